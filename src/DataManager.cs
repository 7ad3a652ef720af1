using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace PELDAVIA
{
    /// <summary>
    /// The radio's memory image. Nothing is kept beside BinaryData: every getter decodes its
    /// bytes and every setter encodes into them, at the places _table gives.
    /// </summary>
    internal class DataManager
    {
        /// <summary>
        /// Every item of the image that the program reads or writes.
        /// </summary>
        internal enum DataManagerID
        {
            AFPitch, ANL, Altitude, BacklitTimer, BatterySaver, Contrast, Dimmer, Distance, DualWatch,
            EmergencyCall, EnableBit833kHz, GPSIntervalTime, GPSPinning, GPSPowerSave, GPSSBAS,
            GPSUnitPower, HeaderModelCode, KeyBeep, LocationFormat, Logger, MICSelect, MemoryBook,
            MemoryScanType, ModeEnableBit, NoiseCancel, PTTLock, PTTScanStop, PriorityFrequency,
            ResumeTime, SCAN, ScanStopType, ServiceMode, SideTone, SoftKeyGroup1_1, SoftKeyGroup1_2,
            SoftKeyGroup1_3, SoftKeyGroup2_1, SoftKeyGroup2_2, SoftKeyGroup2_3, Speed, TOT, TimeSetup,
            VOX, VOXDelayTime, VOXSensitivity, WeatherAlert, WeatherChannel,
        }

        #region Memory map

        /// <summary>
        /// One field of the image: the ID it belongs to, its address and size in bytes (read high
        /// byte first), its bits and the values CheckMemory allows (null: not checked).
        /// </summary>
        private class Field
        {
            internal readonly DataManagerID ID;
            internal readonly int Address;
            internal readonly IEnumerable<int> Values;
            internal readonly int Mask;
            internal readonly int Shift;
            internal readonly int Size;

            internal Field(DataManagerID id, int address, IEnumerable<int> values, int mask = 0xFF, int shift = 0, int size = 1)
            {
                ID = id;
                Address = address;
                Values = values;
                Mask = mask;
                Shift = shift;
                Size = size;
            }
        }

        /// <summary>
        /// Address of the second copy of the model code.
        /// </summary>
        private const int FooterModelCodeAddress = YCE16Utility.MemoryMapSize - 2;

        /// <summary>
        /// Bytes of one memory book slot or weather channel.
        /// </summary>
        private const int SlotSize = 16;

        private const int WeatherChannelCount = 10;

        private const int TagNameLength = 7;

        /// <summary>
        /// Where each ID lives. TimeSetup has three fields (Display, Format, Offset) and
        /// ModeEnableBit two (CommunicationBand, WeatherCHBand), in that order. PriorityFrequency is
        /// three BCD bytes, MemoryBook and WeatherChannel are areas of 16-byte slots.
        /// </summary>
        private static readonly Field[] _table =
        {
            new Field(DataManagerID.HeaderModelCode, 0x0080, null, 0xFFFF, 0, 2),

            new Field(DataManagerID.Dimmer, 0x0100, YCE16Utility.Dimmer.Keys),
            new Field(DataManagerID.BacklitTimer, 0x0101, YCE16Utility.BacklitTimer.Keys),
            new Field(DataManagerID.Contrast, 0x0102, YCE16Utility.Contrast.Keys),
            new Field(DataManagerID.KeyBeep, 0x0103, YCE16Utility.KeyBeep.Keys),
            new Field(DataManagerID.BatterySaver, 0x0104, YCE16Utility.BatterySaver.Keys),
            new Field(DataManagerID.PTTLock, 0x0105, enumValues(typeof(YCE16Utility.PTTLock))),
            new Field(DataManagerID.SoftKeyGroup1_1, 0x0106, YCE16Utility.SoftKey.Keys),
            new Field(DataManagerID.SoftKeyGroup1_2, 0x0107, YCE16Utility.SoftKey.Keys),
            new Field(DataManagerID.SoftKeyGroup1_3, 0x0108, YCE16Utility.SoftKey.Keys),
            new Field(DataManagerID.SoftKeyGroup2_1, 0x0109, YCE16Utility.SoftKey.Keys),
            new Field(DataManagerID.SoftKeyGroup2_2, 0x010A, YCE16Utility.SoftKey.Keys),
            new Field(DataManagerID.SoftKeyGroup2_3, 0x010B, YCE16Utility.SoftKey.Keys),

            new Field(DataManagerID.ModeEnableBit, 0x0120, null, 0x01, 0),
            new Field(DataManagerID.ModeEnableBit, 0x0120, null, 0x02, 1),
            new Field(DataManagerID.EnableBit833kHz, 0x0120, enumValues(typeof(YCE16Utility.EnableBit833kHz)), 0x04, 2),
            new Field(DataManagerID.WeatherAlert, 0x0120, enumValues(typeof(YCE16Utility.WeatherAlert)), 0x08, 3),
            new Field(DataManagerID.EmergencyCall, 0x0121, enumValues(typeof(YCE16Utility.EmergencyCall))),
            new Field(DataManagerID.ANL, 0x0122, enumValues(typeof(YCE16Utility.ANL))),
            new Field(DataManagerID.PriorityFrequency, 0x0123, null, 0xFFFFFF, 0, 3),
            new Field(DataManagerID.SCAN, 0x0126, enumValues(typeof(YCE16Utility.SCAN))),
            new Field(DataManagerID.ResumeTime, 0x0127, YCE16Utility.ResumeTime.Keys),
            new Field(DataManagerID.PTTScanStop, 0x0128, enumValues(typeof(YCE16Utility.PTTScanStop))),
            new Field(DataManagerID.ScanStopType, 0x0129, YCE16Utility.ScanStopType.Keys),
            new Field(DataManagerID.DualWatch, 0x012A, enumValues(typeof(YCE16Utility.DualWatch))),
            new Field(DataManagerID.MemoryScanType, 0x012B, YCE16Utility.MemoryScanType.Keys),
            // TX in bit 7, RX in the low nibble; GetData gives the whole byte.
            new Field(DataManagerID.NoiseCancel, 0x012C,
                from tx in YCE16Utility.NoiseCancelTX.Keys from rx in YCE16Utility.NoiseCancelRX.Keys select (tx << 7) | rx),
            new Field(DataManagerID.TOT, 0x012D, YCE16Utility.TOT.Keys),
            new Field(DataManagerID.MICSelect, 0x012E, YCE16Utility.MICSelect.Keys),
            new Field(DataManagerID.SideTone, 0x012F, YCE16Utility.SideTone.Keys),
            new Field(DataManagerID.AFPitch, 0x0130, YCE16Utility.AFPitch.Keys),
            new Field(DataManagerID.VOX, 0x0131, enumValues(typeof(YCE16Utility.VOX))),
            new Field(DataManagerID.VOXSensitivity, 0x0132, YCE16Utility.VOXSensitivity.Keys),
            new Field(DataManagerID.VOXDelayTime, 0x0133, YCE16Utility.VOXDelayTime.Keys),

            new Field(DataManagerID.GPSUnitPower, 0x0140, enumValues(typeof(YCE16Utility.GPSUnitPower))),
            new Field(DataManagerID.GPSPowerSave, 0x0141, YCE16Utility.PowerSave.Keys),
            new Field(DataManagerID.TimeSetup, 0x0142, enumValues(typeof(YCE16Utility.Display)), 0x0F, 0),
            new Field(DataManagerID.TimeSetup, 0x0142, YCE16Utility.Format.Keys, 0xF0, 4),
            new Field(DataManagerID.TimeSetup, 0x0143, YCE16Utility.Offset.Keys),
            new Field(DataManagerID.Distance, 0x0144, YCE16Utility.Distance.Keys),
            new Field(DataManagerID.Speed, 0x0145, YCE16Utility.Speed.Keys),
            new Field(DataManagerID.Altitude, 0x0146, enumValues(typeof(YCE16Utility.Altitude))),
            new Field(DataManagerID.LocationFormat, 0x0147, YCE16Utility.LocationFormat.Keys),
            new Field(DataManagerID.GPSPinning, 0x0148, enumValues(typeof(YCE16Utility.GPSPinning))),
            new Field(DataManagerID.GPSSBAS, 0x0149, enumValues(typeof(YCE16Utility.GPSSBAS))),
            new Field(DataManagerID.GPSIntervalTime, 0x014A, YCE16Utility.GPSIntervalTime.Keys),
            new Field(DataManagerID.Logger, 0x014B, null),

            new Field(DataManagerID.ServiceMode, 0x0160, null),

            new Field(DataManagerID.MemoryBook, 0x0400, null),
            new Field(DataManagerID.WeatherChannel, 0x1080, null),
        };

        #endregion

        #region Properties

        /// <summary>
        /// The image itself, MemoryMapSize bytes.
        /// </summary>
        internal byte[] BinaryData { get; }

        /// <summary>
        /// True once the data was changed through SetData, SetMemoryBookData or DeleteMemoryBook.
        /// </summary>
        internal bool Edited { get; set; }

        /// <summary>
        /// Destination of the radio; kept here, not in the image.
        /// </summary>
        internal int CurrentDestination { get; set; }

        /// <summary>
        /// Model code at the head of the image.
        /// </summary>
        internal int CurrentModel
        {
            get
            {
                return (int)GetData(DataManagerID.HeaderModelCode);
            }
        }

        #endregion

        /// <summary>
        /// An image of MemoryMapSize bytes, all 0xFF.
        /// </summary>
        internal DataManager()
        {
            BinaryData = Enumerable.Repeat((byte)0xFF, YCE16Utility.MemoryMapSize).ToArray();
        }

        #region Settings

        /// <summary>
        /// A boxed int for a setting; TimeSetup gives a GPSTimeSetupData, ModeEnableBit a
        /// UsableFrequencyBandData, PriorityFrequency six digits ("" when none), MemoryBook a
        /// List of MemoryBookData (every slot) and WeatherChannel a List of WeatherChannelData.
        /// </summary>
        internal object GetData(DataManagerID id)
        {
            Field[] f = fields(id);
            switch (id)
            {
                case DataManagerID.TimeSetup:
                    return new GPSTimeSetupData { Display = read(f[0]), Format = read(f[1]), Offset = read(f[2]) };
                case DataManagerID.ModeEnableBit:
                    return new UsableFrequencyBandData { CommunicationBand = read(f[0]) == 1, WeatherCHBand = read(f[1]) == 1 };
                case DataManagerID.PriorityFrequency:
                    return readFrequency(f[0].Address);
                case DataManagerID.MemoryBook:
                    return Enumerable.Range(0, YCE16Utility.MaxMemoryBookCount).Select(GetMemoryBookData).ToList();
                case DataManagerID.WeatherChannel:
                    return Enumerable.Range(0, WeatherChannelCount).Select(readWeatherChannel).ToList();
                default:
                    return read(f[0]);
            }
        }

        /// <summary>
        /// Stores a value of the type GetData gives for that ID (a setting; the memory book is
        /// written with SetMemoryBookData).
        /// </summary>
        internal void SetData(DataManagerID id, object value)
        {
            Field[] f = fields(id);
            switch (id)
            {
                case DataManagerID.TimeSetup:
                    GPSTimeSetupData time = (GPSTimeSetupData)value;
                    write(f[0], time.Display);
                    write(f[1], time.Format);
                    write(f[2], time.Offset);
                    break;
                case DataManagerID.ModeEnableBit:
                    UsableFrequencyBandData band = (UsableFrequencyBandData)value;
                    write(f[0], band.CommunicationBand ? 1 : 0);
                    write(f[1], band.WeatherCHBand ? 1 : 0);
                    break;
                case DataManagerID.PriorityFrequency:
                    writeFrequency(f[0].Address, (string)value);
                    break;
                default:
                    write(f[0], (int)value);
                    break;
            }
            Edited = true;
        }

        /// <summary>
        /// Copies data into BinaryData at index.
        /// </summary>
        internal void SetMemory(int index, byte[] data)
        {
            Array.Copy(data, 0, BinaryData, index, data.Length);
        }

        /// <summary>
        /// False when a setting holds a value outside its range (index: its address, the lowest
        /// first) or when the two model codes differ (index: the second one's address).
        /// </summary>
        internal bool CheckMemory(out uint index)
        {
            index = 0;
            foreach (Field f in _table.Where(field => field.Values != null).OrderBy(field => field.Address))
            {
                if (!f.Values.Contains(read(f)))
                {
                    index = (uint)f.Address;
                    return false;
                }
            }
            int footer = (BinaryData[FooterModelCodeAddress] << 8) | BinaryData[FooterModelCodeAddress + 1];
            if (footer != CurrentModel)
            {
                index = FooterModelCodeAddress;
                return false;
            }
            return true;
        }

        #endregion

        #region Memory book

        /// <summary>
        /// A new copy of the slot; an empty slot gives a new MemoryBookData with Index and Address
        /// set.
        /// </summary>
        internal MemoryBookData GetMemoryBookData(int index)
        {
            int a = slotAddress(DataManagerID.MemoryBook, index);
            MemoryBookData data = new MemoryBookData();
            data.Index = index;
            data.Address = (byte)index;
            if (BinaryData[a] == 0xFF)
            {
                return data;
            }
            data.Enable = true;
            data.Group = BinaryData[a];
            data.MemoryNo = BinaryData[a + 1];
            data.Frequency = readFrequency(a + 2);
            data.FreqEnable = data.Frequency.Length > 0;
            data.SCANMemory = BinaryData[a + 5];
            data.Shift = BinaryData[a + 6];
            data.TagName = readTagName(a + 7);
            return data;
        }

        /// <summary>
        /// Stores the entry in slot data.Index.
        /// </summary>
        internal void SetMemoryBookData(MemoryBookData data)
        {
            writeMemoryBook(data);
            Edited = true;
        }

        /// <summary>
        /// Empties the slots (all 0xFF).
        /// </summary>
        internal void DeleteMemoryBook(List<int> indexes)
        {
            foreach (int index in indexes)
            {
                clear(slotAddress(DataManagerID.MemoryBook, index), SlotSize);
            }
            Edited = true;
        }

        /// <summary>
        /// The first empty slot, -1 when the book is full.
        /// </summary>
        internal int GetNewMemoryBookIndex()
        {
            for (int i = 0; i < YCE16Utility.MaxMemoryBookCount; i++)
            {
                if (BinaryData[slotAddress(DataManagerID.MemoryBook, i)] == 0xFF)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// The lowest memory number not used in the group.
        /// </summary>
        internal byte CheckMemoryBookMinimumNo(int group)
        {
            byte no = 1;
            while (CheckMemoryBookMemoryNo((byte)group, no) >= 0)
            {
                no++;
            }
            return no;
        }

        /// <summary>
        /// The index of the entry that holds that group and memory number, else -1.
        /// </summary>
        internal int CheckMemoryBookMemoryNo(byte group, byte memoryNo)
        {
            for (int i = 0; i < YCE16Utility.MaxMemoryBookCount; i++)
            {
                int a = slotAddress(DataManagerID.MemoryBook, i);
                if (BinaryData[a] != 0xFF && BinaryData[a] == group && BinaryData[a + 1] == memoryNo)
                {
                    return i;
                }
            }
            return -1;
        }

        #endregion

        #region Groups

        /// <summary>
        /// The group's number and its name from YCE16Utility.GroupSel, "-" when it has none.
        /// </summary>
        internal GroupNamesData GetGroupNameData(byte group)
        {
            string name;
            if (!YCE16Utility.GroupSel.TryGetValue(group, out name))
            {
                name = "-";
            }
            return new GroupNamesData { Id = group, GroupName = name };
        }

        /// <summary>
        /// The group's name, "-" when it has none.
        /// </summary>
        internal string GetGroupName(byte group)
        {
            return GetGroupNameData(group).GroupName;
        }

        #endregion

        #region Private helpers

        private static IEnumerable<int> enumValues(Type enumType)
        {
            return Enum.GetValues(enumType).Cast<int>();
        }

        private static Field[] fields(DataManagerID id)
        {
            return _table.Where(f => f.ID == id).ToArray();
        }

        private static int slotAddress(DataManagerID id, int index)
        {
            return fields(id)[0].Address + index * SlotSize;
        }

        private int read(Field f)
        {
            return (readBytes(f) & f.Mask) >> f.Shift;
        }

        private void write(Field f, int value)
        {
            int bytes = (readBytes(f) & ~f.Mask) | ((value << f.Shift) & f.Mask);
            for (int i = f.Size - 1; i >= 0; i--)
            {
                BinaryData[f.Address + i] = (byte)bytes;
                bytes >>= 8;
            }
        }

        /// <summary>
        /// The field's bytes as one number, high byte first.
        /// </summary>
        private int readBytes(Field f)
        {
            int bytes = 0;
            for (int i = 0; i < f.Size; i++)
            {
                bytes = (bytes << 8) | BinaryData[f.Address + i];
            }
            return bytes;
        }

        private void clear(int address, int size)
        {
            for (int i = 0; i < size; i++)
            {
                BinaryData[address + i] = 0xFF;
            }
        }

        /// <summary>
        /// Three BCD bytes as six digits ("118000"); "" for FF FF FF.
        /// </summary>
        private string readFrequency(int address)
        {
            if (BinaryData[address] == 0xFF)
            {
                return string.Empty;
            }
            return BinaryData[address].ToString("X2") + BinaryData[address + 1].ToString("X2") + BinaryData[address + 2].ToString("X2");
        }

        private void writeFrequency(int address, string frequency)
        {
            if (string.IsNullOrEmpty(frequency))
            {
                clear(address, 3);
                return;
            }
            for (int i = 0; i < 3; i++)
            {
                BinaryData[address + i] = Convert.ToByte(frequency.Substring(i * 2, 2), 16);
            }
        }

        private string readTagName(int address)
        {
            return Encoding.ASCII.GetString(BinaryData, address, TagNameLength).TrimEnd(' ');
        }

        private void writeTagName(int address, string tagName)
        {
            Array.Copy(Encoding.ASCII.GetBytes(tagName.PadRight(TagNameLength)), 0, BinaryData, address, TagNameLength);
        }

        /// <summary>
        /// Writes the entry in slot data.Index; an entry that is not enabled empties the slot.
        /// </summary>
        private void writeMemoryBook(MemoryBookData data)
        {
            int a = slotAddress(DataManagerID.MemoryBook, data.Index);
            clear(a, SlotSize);
            if (!data.Enable)
            {
                return;
            }
            BinaryData[a] = data.Group;
            BinaryData[a + 1] = data.MemoryNo;
            writeFrequency(a + 2, data.Frequency);
            BinaryData[a + 5] = data.SCANMemory;
            BinaryData[a + 6] = data.Shift;
            writeTagName(a + 7, data.TagName);
        }

        private WeatherChannelData readWeatherChannel(int index)
        {
            int a = slotAddress(DataManagerID.WeatherChannel, index);
            return new WeatherChannelData
            {
                Address = BinaryData[a],
                Frequency = readFrequency(a + 1),
                SCANMemory = BinaryData[a + 4],
                TagName = readTagName(a + 5),
            };
        }

        #endregion
    }
}
