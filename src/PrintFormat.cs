/*
 * Builds plain-text printouts of the radio's settings, memory book and weather channels from
 * values held by the DataManager, laid out in fixed-width columns. GetPrintingText reads a
 * print-option bitmask from the registry. For each enabled section it fills one StringBuilder and
 * adds the result to a list, so the list holds up to three strings in the order setup, memory
 * book, weather channel. Private helpers turn raw values into labels through enums or int-keyed
 * dictionaries from YCE16Utility, pad them with composite-format alignment, and put dashes in
 * place of missing values. The location format is copied into a static field at the start of
 * GetPrintingText and read by the position helpers, so those helpers rely on GetPrintingText
 * having run first.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace PELDAVIA
{
    /// <summary>
    /// Every member is static, and the only shared state is the location-format field, which
    /// GetPrintingText overwrites on each call.
    /// </summary>
    class PrintFormat
    {
        /// <summary>
        /// 位置情報の緯度経度の形式を示します。
        /// </summary>
        private static YCE16Utility.LocationFormatType _LocationFormatType;

        /// <summary>
        /// Comparison passed to List.Sort for the memory book: valid entries (Group below 10) come
        /// first, ordered by Group and then by MemoryNo.
        /// </summary>
        internal static int Compare(MemoryBookData x, MemoryBookData y)
        {
            int result = 0;
            // Within one group, equal MemoryNo values still return -1, so two such entries order
            // either way.
            if (Object.ReferenceEquals(x, y))
            {
                return 0;
            }
            // A null entry or one whose Group is 10 or more sorts after every valid entry. Two
            // such entries compare as equal.
            if (x == null || x.Group >= 10)
            {
                return (y == null || y.Group >= 10) ? 0 : 1;
            }
            if (y == null || y.Group >= 10)
            {
                return -1;
            }
            // Same group: the lower MemoryNo sorts first, e.g. (Group 1, No 5) before (Group 1, No
            // 9).
            if (x.Group == y.Group)
            {
                if (x.MemoryNo > y.MemoryNo)
                {
                    result = 1;
                }
                else
                {
                    result = -1;
                }
            }
            else if (x.Group > y.Group)
            {
                result = 1;
            }
            else
            {
                result = -1;
            }
            return result;
        }

        /// <summary>
        /// 印刷用テキストを作成します。
        /// </summary>
        /// <returns>印刷用テキストを返します。</returns>
        internal static System.Collections.Generic.List<string> GetPrintingText()
        {
            DataManager dataManager = YCE16Utility.GetDataManager();
            // Stored in the static field so that getPositionLat and getPositionLon format
            // coordinates the same way for the whole print run.
            _LocationFormatType = (YCE16Utility.LocationFormatType)dataManager.GetData(DataManager.DataManagerID.LocationFormat);

            // All bits set is the default, so when the registry has no PrintOption value every
            // section below is printed.
            int printOption = 0xffff;
            object tmp = YCE16Utility.GetRegistoryData(YCE16Utility.RegistoryDataType.PrintOption);
            if (tmp != null)
            {
                // Unboxing requires the registry value to be a boxed int; any other boxed type
                // throws InvalidCastException here.
                printOption = (int)tmp;
            }
            // Only bits 0x01, 0x02 and 0x20 are read; e.g. printOption 0x21 prints setup and
            // weather channels but no memory book.
            bool isSetup = (printOption & 0x01) > 0;
            bool isMemoryBook = (printOption & 0x02) > 0;
            bool isWeatherChannel = (printOption & 0x20) > 0;

            // Each enabled section adds one string, so an option value with none of the three
            // bits, such as 0x04, yields an empty list.
            System.Collections.Generic.List<string> retString = new System.Collections.Generic.List<string>();
            if (isSetup)
            {
                System.Text.StringBuilder stbSetup = new System.Text.StringBuilder();
                stbSetup.Append(getTitle(YCE16Resources.Menu01_01));
                // Settings with a dictionary argument look up their label by int key, while the
                // typeof overloads below use enum names; in both cases an unknown value prints as
                // "---".
                stbSetup.Append(getString("Backlit", YCE16Utility.Dimmer, dataManager.GetData(DataManager.DataManagerID.Dimmer)));
                stbSetup.Append(getString("Backlit Timer", YCE16Utility.BacklitTimer, dataManager.GetData(DataManager.DataManagerID.BacklitTimer)));
                stbSetup.Append(getString("Contrast", YCE16Utility.Contrast, dataManager.GetData(DataManager.DataManagerID.Contrast)));
                stbSetup.Append(getString("Key Beep", YCE16Utility.KeyBeep, dataManager.GetData(DataManager.DataManagerID.KeyBeep)));
                stbSetup.Append(getString("Battery Save", YCE16Utility.BatterySaver, dataManager.GetData(DataManager.DataManagerID.BatterySaver)));
                stbSetup.Append(getString("PTT Lock", typeof(YCE16Utility.PTTLock), dataManager.GetData(DataManager.DataManagerID.PTTLock)));
                // A plain heading line; the two soft-key rows that follow supply their own indent
                // and numbered slots 1-3 and 4-6.
                stbSetup.Append("Key Assignment");
                stbSetup.Append(Environment.NewLine);
                stbSetup.Append(getSoftKeyGroupString("Key Group1", 1));
                stbSetup.Append(getSoftKeyGroupString("Key Group2", 2));
                stbSetup.Append(Environment.NewLine);
                stbSetup.Append(getTitle(YCE16Resources.Menu01_02));
                stbSetup.Append(getSubTitle("Usable Frequency Band"));
                // One UsableFrequencyBandData object supplies both the communication-band and
                // weather-band flags printed below.
                UsableFrequencyBandData data = (UsableFrequencyBandData)dataManager.GetData(DataManager.DataManagerID.ModeEnableBit);
                stbSetup.Append(getString("Communication Band", data.CommunicationBand ? "Enable" : "Disable"));
                stbSetup.Append(getString("8.33kHz", typeof(YCE16Utility.EnableBit833kHz), dataManager.GetData(DataManager.DataManagerID.EnableBit833kHz)));
                stbSetup.Append(getString("Weather Band", data.WeatherCHBand ? "Enable" : "Disable"));
                stbSetup.Append(getString("Weather Alert", typeof(YCE16Utility.WeatherAlert), dataManager.GetData(DataManager.DataManagerID.WeatherAlert)));
                stbSetup.Append(Environment.NewLine);
                stbSetup.Append(getString("Emergency Call", typeof(YCE16Utility.EmergencyCall), dataManager.GetData(DataManager.DataManagerID.EmergencyCall)));
                stbSetup.Append(getString("Auto Noise Reduction (ANL)", typeof(YCE16Utility.ANL), dataManager.GetData(DataManager.DataManagerID.ANL)));
                // The stored frequency is a digit string; getFrequencyString inserts the decimal
                // point, or prints "---.---" when the string is empty.
                stbSetup.Append(getString("Priority Frequency", getFrequencyString((string)dataManager.GetData(DataManager.DataManagerID.PriorityFrequency))));
                stbSetup.Append(Environment.NewLine);
                stbSetup.Append(getString("SCAN", typeof(YCE16Utility.SCAN), dataManager.GetData(DataManager.DataManagerID.SCAN)));
                stbSetup.Append(getString("Resume Time", YCE16Utility.ResumeTime, dataManager.GetData(DataManager.DataManagerID.ResumeTime)));
                stbSetup.Append(getString("PTT SCAN Stop", typeof(YCE16Utility.PTTScanStop), dataManager.GetData(DataManager.DataManagerID.PTTScanStop)));
                stbSetup.Append(getString("SCAN Stop Type", YCE16Utility.ScanStopType, dataManager.GetData(DataManager.DataManagerID.ScanStopType)));
                stbSetup.Append(getString("Dual Watch", typeof(YCE16Utility.DualWatch), dataManager.GetData(DataManager.DataManagerID.DualWatch)));
                stbSetup.Append(getString("Memory SCAN Type", YCE16Utility.MemoryScanType, dataManager.GetData(DataManager.DataManagerID.MemoryScanType)));
                stbSetup.Append(Environment.NewLine);
                stbSetup.Append("Noise Cancel");
                stbSetup.Append(Environment.NewLine);
                // TX and RX share one NoiseCancel value: TX is taken from bit 7 upward and RX from
                // the low four bits, e.g. 0x83 gives TX 1 and RX 3.
                stbSetup.Append(getStringAddIndent("TX", YCE16Utility.NoiseCancelTX, (int)dataManager.GetData(DataManager.DataManagerID.NoiseCancel) >> 7));
                stbSetup.Append(getStringAddIndent("RX", YCE16Utility.NoiseCancelRX, (int)dataManager.GetData(DataManager.DataManagerID.NoiseCancel) & 0x0F));
                stbSetup.Append(getString("TX TOT", YCE16Utility.TOT, dataManager.GetData(DataManager.DataManagerID.TOT)));
                stbSetup.Append(getString("MIC Select", YCE16Utility.MICSelect, dataManager.GetData(DataManager.DataManagerID.MICSelect)));
                stbSetup.Append(getString("Side Tone", YCE16Utility.SideTone, dataManager.GetData(DataManager.DataManagerID.SideTone)));
                stbSetup.Append(getString("AF Pitch CONT.", YCE16Utility.AFPitch, dataManager.GetData(DataManager.DataManagerID.AFPitch)));
                stbSetup.Append(getString("VOX", typeof(YCE16Utility.VOX), dataManager.GetData(DataManager.DataManagerID.VOX)));
                stbSetup.Append(getString("VOX Sensitivity", YCE16Utility.VOXSensitivity, dataManager.GetData(DataManager.DataManagerID.VOXSensitivity)));
                stbSetup.Append(getString("VOX Delay Time", YCE16Utility.VOXDelayTime, dataManager.GetData(DataManager.DataManagerID.VOXDelayTime)));
                stbSetup.Append(Environment.NewLine);
                retString.Add(stbSetup.ToString());
            }
            if (isMemoryBook)
            {
                System.Text.StringBuilder stbMemoryBook = new System.Text.StringBuilder();
                stbMemoryBook.Append(getTitle(YCE16Resources.Menu02));
                stbMemoryBook.Append(getMemoryHeader());
                System.Collections.Generic.List<MemoryBookData> list = (System.Collections.Generic.List<MemoryBookData>)dataManager.GetData(DataManager.DataManagerID.MemoryBook);
                // List.Sort reorders the list in place using Compare, so entries with Group 10 or
                // more, including 0xff placeholders, are printed last.
                list.Sort(Compare);
                foreach (MemoryBookData item in list)
                {
                    stbMemoryBook.Append(getMemoryString(item));
                }
                stbMemoryBook.Append(Environment.NewLine);
                retString.Add(stbMemoryBook.ToString());
            }
            if (isWeatherChannel)
            {
                System.Text.StringBuilder stbWeatherChannel = new System.Text.StringBuilder();
                stbWeatherChannel.Append(getTitle(YCE16Resources.Menu04));
                stbWeatherChannel.Append(getWeatherChannelHeader());
                System.Collections.Generic.List<WeatherChannelData> list = (System.Collections.Generic.List<WeatherChannelData>)dataManager.GetData(DataManager.DataManagerID.WeatherChannel);
                // Weather channels are printed in the order GetData returns them; unlike the
                // memory book, they are not sorted.
                foreach (WeatherChannelData item in list)
                {
                    stbWeatherChannel.Append(getWeatherChannelString(item));
                }
                stbWeatherChannel.Append(Environment.NewLine);
                retString.Add(stbWeatherChannel.ToString());
            }
            return retString;
        }

        /// <summary>
        /// タイトルの文字列を作成します。
        /// </summary>
        /// <param name="title">出力したいタイトルを入力します。</param>
        /// <returns>作成した文字列を返します。</returns>
        private static string getTitle(string title)
        {
            // Wraps the title in five hashes on each side, e.g. "Memory" becomes "##### Memory
            // #####" followed by a line break.
            return String.Format("##### {0} #####{1}", title, Environment.NewLine);
        }

        /// <summary>
        /// タイトルの文字列を作成します。
        /// </summary>
        /// <param name="title">出力したいタイトルを入力します。</param>
        /// <returns>作成した文字列を返します。</returns>
        private static string getSubTitle(string title)
        {
            return String.Format("[{0}]{1}", title, Environment.NewLine);
        }

        /// <summary>
        /// Key : Val形式の文字列を作成します。
        /// </summary>
        /// <param name="key">印刷したいアイテム名を入力します。</param>
        /// <param name="value">印刷したい値を入力します。</param>
        /// <returns>作成した文字列を返します。</returns>
        private static string getString(string key, string value)
        {
            // A null or empty value prints as "---", so every key line has something in its value
            // column.
            string strValue;
            if (String.IsNullOrEmpty(value))
            {
                strValue = "---";
            }
            else
            {
                strValue = value;
            }
            // The key and colon are left-aligned in a 32-character column, e.g. "Backlit:" is
            // followed by 24 spaces. A longer key is not cut off, so the value then comes straight
            // after it.
            return String.Format("{0,-32}{1}{2}", key + ":", strValue, Environment.NewLine);
        }

        /// <summary>
        /// Key : Val形式の文字列を作成します。
        /// </summary>
        /// <param name="key">印刷したいアイテム名を入力します。</param>
        /// <param name="value">印刷したい値を入力します。</param>
        /// <param name="indent">文頭にインデントを付けるかどうかを入力します。</param>
        /// <returns>作成した文字列を返します。</returns>
        private static string getString(string key, string value, bool  indent)
        {
            // Same "---" rule as the two-argument overload, but getStringFormat formats the line
            // so it can add an indent.
            string strValue;
            if (String.IsNullOrEmpty(value))
            {
                strValue = "---";
            }
            else
            {
                strValue = value;
            }
            return getStringFormat(key, strValue, indent);
        }

        /// <summary>
        /// Key : Val形式の文字列を作成します。
        /// </summary>
        /// <param name="key">印刷したいアイテム名を入力します。</param>
        /// <param name="type">変換するデータの型を入力します。</param>
        /// <param name="value">印刷したい値を入力します。</param>
        private static string getString(string key, Type type, object value)
        {
            string strValue = null;
            // Enum.IsDefined throws ArgumentException unless value is boxed as the enum type or
            // its underlying integer type, so callers must pass matching data. An undefined value
            // leaves strValue null, which prints as "---".
            if (Enum.IsDefined(type, value))
            {
                strValue = Enum.GetName(type, value);
            }
            return getString(key, strValue);
        }

        /// <summary>
        /// Key : Val形式の文字列を作成します。
        /// </summary>
        /// <param name="key">印刷したいアイテム名を入力します。</param>
        /// <param name="type">変換するデータの型を入力します。</param>
        /// <param name="value">印刷したい値を入力します。</param>
        /// <param name="strDefault">型が変換できない場合に返す文字列を入力します。</param>
        /// <returns>作成した文字列を返します。</returns>
        private static string getString(string key, Type type, object value, string strDefault)
        {
            string strValue = null;
            if (System.Enum.IsDefined(type, value))
            {
                strValue = Enum.GetName(type, value);
            }
            else
            {
                // When value is not a member of the enum, the caller's fallback text is printed
                // instead of "---", unless that fallback is itself null or empty.
                strValue = strDefault;
            }
            return getString(key, strValue);
        }

        /// <summary>
        /// Key : Val形式の文字列を作成します。
        /// </summary>
        /// <param name="key">印刷したいアイテム名を入力します。</param>
        /// <param name="dic">値に対応する文字列を含んだDictionaryを入力します。</param>
        /// <param name="value">印刷したい値を入力します。</param>
        /// <returns>作成した文字列を返します。</returns>
        private static string getString(string key, System.Collections.Generic.Dictionary<int, string> dic, object value)
        {
            string strValue = null;
            // Unboxing with (int) requires value to be a boxed int. A key that is not in dic
            // leaves strValue null, which prints as "---".
            if (dic.ContainsKey((int)value))
            {
                strValue = dic[(int)value];
            }
            return getString(key, strValue);
        }

        private static string getStringFormat(string key, string value)
        {
            // This overload pads to 34 characters, not 32, and does not replace an empty value
            // with dashes.
            return String.Format("{0,-34}{1}{2}", key + ":", value, Environment.NewLine);
        }

        private static string getStringFormat(string key, string value, bool indent)
        {
            if (indent)
            {
                // The four spaces go inside the 32-character padding, so indented keys keep the
                // value column aligned with unindented ones.
                key = "    " + key;
            }
            return String.Format("{0,-32}{1}{2}", key + ":", value, Environment.NewLine);
        }

        private static string getStringAddIndent(string key, System.Collections.Generic.Dictionary<int, string> dic, object value)
        {
            string strValue = null;
            // A boxed bool cannot be unboxed as int, so it is first converted to 0 or 1 for the
            // dictionary lookup.
            if (value is bool)
            {
                value = System.Convert.ToInt32(value);
            }
            if (dic.ContainsKey((int)value))
            {
                strValue = dic[(int)value];
            }
            return getString(key, strValue, true);
        }

        private static string getTagName(string value)
        {
            if (!String.IsNullOrEmpty(value))
            {
                return value;
            }
            else
            {
                // Fifteen spaces stand in for a missing tag so that the columns after it stay
                // aligned.
                return "               ";
            }
        }

        private static string getSoftKeyGroupString(string key, int groupNumber)
        {
            DataManager dataManager = YCE16Utility.GetDataManager();
            key = "    ";
            string key1 = String.Empty;
            string key2 = String.Empty;
            string key3 = String.Empty;
            switch (groupNumber)
            {
                case 1:
                    key1 = getStrFromDictionary(YCE16Utility.SoftKey, (int)dataManager.GetData(DataManager.DataManagerID.SoftKeyGroup1_1));
                    key2 = getStrFromDictionary(YCE16Utility.SoftKey, (int)dataManager.GetData(DataManager.DataManagerID.SoftKeyGroup1_2));
                    key3 = getStrFromDictionary(YCE16Utility.SoftKey, (int)dataManager.GetData(DataManager.DataManagerID.SoftKeyGroup1_3));
                    // The first 32 columns are left blank, then three soft-key labels follow, each
                    // padded to 13 characters after its slot number 1, 2 and 3.
                    return String.Format("{0,-32}1: {1, -13}2: {2, -13}3: {3, -13}{4}", key, key1, key2, key3, Environment.NewLine);
                case 2:
                    key1 = getStrFromDictionary(YCE16Utility.SoftKey, (int)dataManager.GetData(DataManager.DataManagerID.SoftKeyGroup2_1));
                    key2 = getStrFromDictionary(YCE16Utility.SoftKey, (int)dataManager.GetData(DataManager.DataManagerID.SoftKeyGroup2_2));
                    key3 = getStrFromDictionary(YCE16Utility.SoftKey, (int)dataManager.GetData(DataManager.DataManagerID.SoftKeyGroup2_3));
                    return String.Format("{0,-32}4: {1, -13}5: {2, -13}6: {3, -13}{4}", key, key1, key2, key3, Environment.NewLine);
            }
            // A groupNumber other than 1 or 2 produces a line holding just a space.
            return " " + Environment.NewLine;
        }

        /// <summary>
        /// Returns an empty string rather than null for an unknown key, so the 13-character slot is
        /// still padded.
        /// </summary>
        private static string getStrFromDictionary(Dictionary<int, string> dic, int value)
        {
            string retVal = String.Empty;
            if (dic.ContainsKey(value))
            {
                retVal = dic[value];
            }
            return retVal;
        }

        private static string getFrequencyString(string value)
        {
            if (!String.IsNullOrEmpty(value))
            {
                // The dot goes after the third character, e.g. "118000" becomes "118.000"; a
                // string shorter than three characters makes Insert throw
                // ArgumentOutOfRangeException.
                return value.Insert(3, ".");
            }
            else
            {
                return "---.---";
            }
        }

        private static string getPositionLat(string lat, byte ns)
        {
            StringBuilder stb = new StringBuilder();
            string strUIText;
            // Formats with the location format captured by GetPrintingText; until that method
            // runs, the field keeps its default value.
            YCE16Utility.CreateUIText(lat, _LocationFormatType, true, out strUIText);
            stb.Append(strUIText + " ");
            if (Enum.IsDefined(typeof(YCE16Utility.NS), ns))
            {
                // Appending the enum value writes its member name. A byte with no NS member prints
                // "-" instead.
                stb.Append((YCE16Utility.NS)ns);
            }
            else
            {
                stb.Append("-");
            }
            return stb.ToString();
        }

        private static string getPositionLon(string lon, byte ew)
        {
            StringBuilder stb = new StringBuilder();
            string strUIText;
            // Mirrors getPositionLat, but passes false and checks the byte against the EW enum.
            YCE16Utility.CreateUIText(lon, _LocationFormatType, false, out strUIText);
            stb.Append(strUIText + " ");
            if (Enum.IsDefined(typeof(YCE16Utility.EW), ew))
            {
                stb.Append((YCE16Utility.EW)ew);
            }
            else
            {
                stb.Append("-");
            }
            return stb.ToString();
        }

        private static string getMv(string mv, byte ew)
        {
            StringBuilder stb = new StringBuilder();
            string strUIText;
            // Uses the magnetic-variation angle format rather than the location format, then adds
            // the E/W suffix, or "-" when the byte is not an EW member.
            YCE16Utility.CreateUIText(mv, YCE16Utility.AngleType.MagneticVariation, out strUIText);
            stb.Append(strUIText + " ");
            if (Enum.IsDefined(typeof(YCE16Utility.EW), ew))
            {
                stb.Append((YCE16Utility.EW)ew);
            }
            else
            {
                stb.Append("-");
            }
            return stb.ToString();
        }

        private static string getTrueCourse(string trueCourse)
        {
            string strUIText;
            // Formats the course with the runway true-course angle type; unlike the other angle
            // helpers, no direction letter is added.
            YCE16Utility.CreateUIText(trueCourse, YCE16Utility.AngleType.RWYTrueCourse, out strUIText);
            return strUIText;
        }


        private static string getGroup(byte group)
        {
            // Looks up the DataManager again on each call and returns whatever group name it holds
            // for this byte.
            return YCE16Utility.GetDataManager().GetGroupName(group);
        }

        private static string getShift(byte shift)
        {
            StringBuilder stb = new StringBuilder();
            if (System.Enum.IsDefined(typeof(YCE16Utility.Shift), shift))
            {
                // An undefined shift byte prints the name of Shift.Off, so this column never shows
                // a raw number.
                stb.Append((YCE16Utility.Shift)shift);
            }
            else
            {
                stb.Append(YCE16Utility.Shift.Off);
            }
            return stb.ToString();
        }

        private static string getMemoryHeader()
        {
            StringBuilder stb = new StringBuilder();
            // The column headings line up with the field widths used in getMemoryString.
            stb.Append("Group No.#  Freq.    Tag Name  SCAN MEM  Shift");
            stb.Append(Environment.NewLine);
            stb.Append("----- ----  -------  --------  --------  -----");
            stb.Append(Environment.NewLine);
            return stb.ToString();
        }

        private static string getMemoryString(MemoryBookData data)
        {
            StringBuilder stb = new StringBuilder();
            // A Group of 0xff marks an empty slot, which prints as a row of dashes instead of real
            // values.
            if (data.Group != 0xff)
            {
                stb.Append(String.Format("  {0,-3} ", getGroup(data.Group)));
                // MemoryNo is zero-padded to three digits, e.g. 7 prints as "007".
                stb.Append(String.Format(" {0,-3}  ", data.MemoryNo.ToString("000")));
                stb.Append(String.Format("{0,-7}  ", getFrequencyString(data.Frequency)));
                stb.Append(String.Format("{0,-7}  ", getTagName(data.TagName)));
                // Casting to the enum prints the member name; an undefined value prints as its
                // number.
                stb.Append(String.Format("   {0,-3}    ", ((YCE16Utility.SCANMemory)data.SCANMemory).ToString()));
                stb.Append(String.Format(" {0}", getShift(data.Shift)));
                stb.Append(Environment.NewLine);
            }
            else
            {
                stb.Append("  -    ---  ---.---              ---     ---" + Environment.NewLine);
            }

            return stb.ToString();
        }

        private static string getGroupNameHeader()
        {
            StringBuilder stb = new StringBuilder();
            stb.Append("Group Number  Group Name");
            stb.Append(Environment.NewLine);
            stb.Append("------------  ----------");
            stb.Append(Environment.NewLine);
            return stb.ToString();
        }

        private static string getGroupNameString(GroupNamesData data)
        {
            StringBuilder stb = new StringBuilder();
            // The Id is prefixed with "GP" and padded to 14 characters, e.g. Id 3 becomes "GP3"
            // followed by 11 spaces.
            stb.Append(String.Format("{0,-14}", "GP" + data.Id.ToString()));
            stb.Append(String.Format("{0,-12}", data.GroupName));
            stb.Append(Environment.NewLine);
            return stb.ToString();
        }

        private static string getWeatherChannelHeader()
        {
            StringBuilder stb = new StringBuilder();
            // The heading widths (9, 9, 17 and 10 characters including gaps) match the padding
            // used in getWeatherChannelString.
            stb.Append("WX CH    Freq.    Tag Name         SCAN MEM");
            stb.Append(Environment.NewLine);
            stb.Append("-------  -------  ---------------  --------");
            stb.Append(Environment.NewLine);
            return stb.ToString();
        }

        private static string getWeatherChannelString(WeatherChannelData data)
        {
            StringBuilder stb = new StringBuilder();
            // The address is printed with at least two digits after "WX" and padded to nine
            // characters in total, e.g. 3 becomes "WX03" followed by five spaces.
            stb.Append(String.Format("WX{0,-7}", data.Address.ToString("D2")));
            stb.Append(String.Format("{0,-9}", getFrequencyString(data.Frequency)));
            stb.Append(String.Format("{0,-17}", getTagName(data.TagName)));
            // SCANMemory is cast to the same enum used by the memory book, so both sections print
            // the same labels.
            stb.Append(String.Format("{0,-10}", ((YCE16Utility.SCANMemory)data.SCANMemory).ToString()));
            stb.Append(Environment.NewLine);
            return stb.ToString();
        }
    }
}
