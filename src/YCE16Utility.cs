using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;

namespace PELDAVIA
{
    /// <summary>
    /// Constants, value tables, enums and shared helpers of the program.
    /// </summary>
    internal static class YCE16Utility
    {
        #region Constants

        /// <summary>
        /// Size of the radio's memory image in bytes.
        /// </summary>
        internal const int MemoryMapSize = 8192;

        /// <summary>
        /// Number of memory book slots.
        /// </summary>
        internal const int MaxMemoryBookCount = 200;

        /// <summary>
        /// Time to wait for a reply of the radio, in milliseconds.
        /// </summary>
        internal const int Timeout = 1000;

        /// <summary>
        /// First wait before a status check, in milliseconds.
        /// </summary>
        internal const int RetryInterval = 20;

        /// <summary>
        /// Number of tries of a command.
        /// </summary>
        internal const int RetryCount = 3;

        /// <summary>
        /// Characters a tag name may hold, in the radio's order.
        /// </summary>
        private const string TagCharacters = " 0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ-/.+()";

        /// <summary>
        /// Registry key under HKEY_CURRENT_USER that holds the settings.
        /// </summary>
        private const string RegistoryKeyName = @"Software\PELDAVIA";

        #endregion

        #region Write areas

        /// <summary>
        /// One area of the image written to the radio.
        /// </summary>
        internal class WriteAreaData
        {
            internal int Position { get; set; }
            internal int Size { get; set; }
        }

        /// <summary>
        /// Areas written to the radio: the settings and the memory book with the weather channels.
        /// The model codes are not among them.
        /// </summary>
        internal static readonly List<WriteAreaData> WriteAreaTable = new List<WriteAreaData>
        {
            new WriteAreaData { Position = 0x0100, Size = 0x0080 },
            new WriteAreaData { Position = 0x0400, Size = 0x0D20 },
        };

        /// <summary>
        /// Sum of the sizes of WriteAreaTable.
        /// </summary>
        internal static readonly int WriteAreaSize = WriteAreaTable.Sum(area => area.Size);

        #endregion

        #region Serial results

        /// <summary>
        /// Tells which replies of the radio end a command well or badly.
        /// </summary>
        internal class SerialResult
        {
            private readonly SerialManager.ReceiveResult[] _ok;
            private readonly SerialManager.ReceiveResult[] _ng;

            internal SerialResult(SerialManager.ReceiveResult[] ok, SerialManager.ReceiveResult[] ng)
            {
                _ok = ok;
                _ng = ng;
            }

            /// <summary>
            /// True for an OK reply, false for an NG reply, null for any other reply.
            /// </summary>
            internal bool? Check(SerialManager.ReceiveResult result)
            {
                if (_ok.Contains(result))
                {
                    return true;
                }
                if (_ng.Contains(result))
                {
                    return false;
                }
                return null;
            }
        }

        /// <summary>
        /// Reply checks of the commands that wait for a reply.
        /// </summary>
        internal static readonly Dictionary<SerialManager.SendCommand, SerialResult> SerialResultTable = new Dictionary<SerialManager.SendCommand, SerialResult>
        {
            { SerialManager.SendCommand.Sync, new SerialResult(new[] { SerialManager.ReceiveResult.Cmd00 }, new[] { SerialManager.ReceiveResult.CmdNG }) },
            { SerialManager.SendCommand.FirmVer, new SerialResult(new[] { SerialManager.ReceiveResult.CmdFirmVer }, new[] { SerialManager.ReceiveResult.CmdNG }) },
            { SerialManager.SendCommand.CheckStatus, new SerialResult(new[] { SerialManager.ReceiveResult.Cmd00 }, new[] { SerialManager.ReceiveResult.CmdNG }) },
            { SerialManager.SendCommand.ReadMemory, new SerialResult(new SerialManager.ReceiveResult[0], new[] { SerialManager.ReceiveResult.CmdNG }) },
            { SerialManager.SendCommand.WriteMemory, new SerialResult(new[] { SerialManager.ReceiveResult.Cmd00, SerialManager.ReceiveResult.CmdCEPWR }, new[] { SerialManager.ReceiveResult.CmdNG }) },
        };

        #endregion

        #region Enums

        internal enum GPSUnitPower { Off, On }
        internal enum Display { UTC, Local }
        internal enum Altitude { Feet, Meters }
        internal enum GPSPinning { Off, On }
        internal enum GPSSBAS { Off, On }
        internal enum PTTLock { Off, On }
        internal enum SCANMemory : byte { Off, On }
        internal enum Shift : byte { Off, On }

        /// <summary>
        /// Latitude and longitude formats; the values are the keys of LocationFormat.
        /// </summary>
        internal enum LocationFormatType { DegMin = 0, DegMinSec = 1, Deg = 2 }

        internal enum EnableBit833kHz { Disable, Enable }
        internal enum NS : byte { N, S }
        internal enum EW : byte { E, W }
        internal enum AngleType { MagneticVariation, RWYTrueCourse }
        internal enum EmergencyCall { Off, On }
        internal enum ANL { Off, On }
        internal enum SCAN { Off, On }
        internal enum PTTScanStop { Off, On }
        internal enum DualWatch { Off, On }
        internal enum VOX { Off, On }
        internal enum WeatherAlert { Off, On }

        /// <summary>
        /// Names of the values kept in the registry.
        /// </summary>
        internal enum RegistoryDataType { COMPort, SavePathLoggerData, PrintOption }

        #endregion

        #region Tables

        // Each table maps the stored value to the text shown.

        internal static readonly Dictionary<int, string> PowerSave = new Dictionary<int, string>
        {
            { 0, "Off" }, { 1, "On" },
        };

        /// <summary>
        /// Time offsets from UTC, in hours: key 0 is -12:00, key 12 is +00:00, key 26 is +14:00.
        /// </summary>
        internal static readonly Dictionary<int, string> Offset = Enumerable.Range(0, 27).ToDictionary(
            key => key, key => (key < 12 ? "-" : "+") + Math.Abs(key - 12).ToString("00") + ":00");

        internal static readonly Dictionary<int, string> Format = new Dictionary<int, string>
        {
            { 0, "24H" }, { 1, "12H" },
        };

        internal static readonly Dictionary<int, string> Distance = new Dictionary<int, string>
        {
            { 0, "km" }, { 1, "mi" }, { 2, "nm" },
        };

        internal static readonly Dictionary<int, string> Speed = new Dictionary<int, string>
        {
            { 0, "km/h" }, { 1, "mph" }, { 2, "kt" },
        };

        internal static readonly Dictionary<int, string> LocationFormat = new Dictionary<int, string>
        {
            { (int)LocationFormatType.DegMin, "DD°MM.MMM'" },
            { (int)LocationFormatType.DegMinSec, "DD°MM'SS\"" },
            { (int)LocationFormatType.Deg, "DD.DDDDD°" },
        };

        internal static readonly Dictionary<int, string> GPSIntervalTime = new Dictionary<int, string>
        {
            { 0, "1 s" }, { 1, "5 s" }, { 2, "10 s" }, { 3, "30 s" }, { 4, "60 s" },
        };

        internal static readonly Dictionary<int, string> Dimmer = new Dictionary<int, string>
        {
            { 0, "Off" }, { 1, "1" }, { 2, "2" }, { 3, "3" }, { 4, "4" }, { 5, "5" },
        };

        internal static readonly Dictionary<int, string> BacklitTimer = new Dictionary<int, string>
        {
            { 0, "Off" }, { 1, "3 s" }, { 2, "5 s" }, { 3, "10 s" }, { 4, "Always" },
        };

        internal static readonly Dictionary<int, string> Contrast = new Dictionary<int, string>
        {
            { 1, "1" }, { 2, "2" }, { 3, "3" }, { 4, "4" }, { 5, "5" }, { 6, "6" }, { 7, "7" }, { 8, "8" },
        };

        internal static readonly Dictionary<int, string> KeyBeep = new Dictionary<int, string>
        {
            { 0, "Off" }, { 1, "Low" }, { 2, "High" },
        };

        internal static readonly Dictionary<int, string> BatterySaver = new Dictionary<int, string>
        {
            { 0, "Off" }, { 1, "On" },
        };

        internal static readonly Dictionary<int, string> SoftKey = new Dictionary<int, string>
        {
            { 0, "None" }, { 1, "SCAN" }, { 2, "Dual Watch" }, { 3, "Priority" }, { 4, "Weather" },
            { 5, "Memory Write" }, { 6, "Key Lock" }, { 7, "GPS" }, { 8, "VOX" }, { 9, "Backlight" },
        };

        /// <summary>
        /// Memory book groups 1 to 9, in that order.
        /// </summary>
        internal static readonly Dictionary<int, string> GroupSel = Enumerable.Range(1, 9).ToDictionary(
            key => key, key => key.ToString());

        internal static readonly Dictionary<int, string> ResumeTime = new Dictionary<int, string>
        {
            { 0, "2 s" }, { 1, "3 s" }, { 2, "5 s" }, { 3, "10 s" },
        };

        internal static readonly Dictionary<int, string> ScanStopType = new Dictionary<int, string>
        {
            { 0, "Carrier" }, { 1, "Time" },
        };

        internal static readonly Dictionary<int, string> MemoryScanType = new Dictionary<int, string>
        {
            { 0, "All" }, { 1, "Group" },
        };

        internal static readonly Dictionary<int, string> NoiseCancelTX = new Dictionary<int, string>
        {
            { 0, "Off" }, { 1, "On" },
        };

        internal static readonly Dictionary<int, string> NoiseCancelRX = new Dictionary<int, string>
        {
            { 0, "Off" }, { 1, "1" }, { 2, "2" }, { 3, "3" },
        };

        internal static readonly Dictionary<int, string> TOT = new Dictionary<int, string>
        {
            { 0, "Off" }, { 1, "1 min" }, { 2, "3 min" }, { 3, "5 min" }, { 4, "10 min" },
        };

        internal static readonly Dictionary<int, string> MICSelect = new Dictionary<int, string>
        {
            { 0, "Internal" }, { 1, "External" },
        };

        internal static readonly Dictionary<int, string> SideTone = new Dictionary<int, string>
        {
            { 0, "Off" }, { 1, "Low" }, { 2, "High" },
        };

        internal static readonly Dictionary<int, string> AFPitch = new Dictionary<int, string>
        {
            { 0, "Normal" }, { 1, "Low Boost" }, { 2, "High Boost" },
        };

        internal static readonly Dictionary<int, string> VOXSensitivity = new Dictionary<int, string>
        {
            { 0, "Low" }, { 1, "Middle" }, { 2, "High" },
        };

        internal static readonly Dictionary<int, string> VOXDelayTime = new Dictionary<int, string>
        {
            { 0, "0.5 s" }, { 1, "1.0 s" }, { 2, "1.5 s" }, { 3, "2.0 s" },
        };

        #endregion

        #region Current data and status bar

        private static DataManager _dataManager;
        private static ToolStripStatusLabel _statusLabel;

        /// <summary>
        /// The data the program is editing.
        /// </summary>
        internal static DataManager GetDataManager()
        {
            return _dataManager;
        }

        internal static void SetDataManager(DataManager dataManager)
        {
            _dataManager = dataManager;
        }

        /// <summary>
        /// Registers the main window's status label.
        /// </summary>
        internal static void SetStatusBar(ToolStripStatusLabel label)
        {
            _statusLabel = label;
        }

        /// <summary>
        /// Shows the message in the registered status label, if any.
        /// </summary>
        internal static void SetStatusBarMessage(string message)
        {
            if (_statusLabel != null)
            {
                _statusLabel.Text = message;
            }
        }

        #endregion

        #region Registry

        /// <summary>
        /// Reads a setting from HKEY_CURRENT_USER\Software\PELDAVIA; null when it is not set.
        /// </summary>
        internal static object GetRegistoryData(RegistoryDataType type)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(RegistoryKeyName))
            {
                if (key == null)
                {
                    return null;
                }
                return key.GetValue(type.ToString());
            }
        }

        /// <summary>
        /// Writes a setting to HKEY_CURRENT_USER\Software\PELDAVIA.
        /// </summary>
        internal static void SetRegistoryData(RegistoryDataType type, object value)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(RegistoryKeyName))
            {
                key.SetValue(type.ToString(), value);
            }
        }

        #endregion

        #region Tag characters

        /// <summary>
        /// Orders two characters by the radio's character set; characters outside it come after,
        /// by their code.
        /// </summary>
        internal static int CompareChar(char c1, char c2)
        {
            int i1 = TagCharacters.IndexOf(c1);
            int i2 = TagCharacters.IndexOf(c2);
            if (i1 >= 0 && i2 >= 0)
            {
                return i1.CompareTo(i2);
            }
            if (i1 >= 0)
            {
                return -1;
            }
            if (i2 >= 0)
            {
                return 1;
            }
            return c1.CompareTo(c2);
        }

        /// <summary>
        /// True for a character of the set (lower-case letters too, as the tag box upper-cases
        /// them) and for control keys such as Backspace.
        /// </summary>
        internal static bool CheckInputChar(char c)
        {
            return char.IsControl(c) || TagCharacters.IndexOf(char.ToUpperInvariant(c)) >= 0;
        }

        /// <summary>
        /// True when every character of the string is in the set.
        /// </summary>
        internal static bool CheckInputString(string s)
        {
            return s.All(c => TagCharacters.IndexOf(c) >= 0);
        }

        #endregion

        #region UI text

        /// <summary>
        /// Writes a stored latitude ("DDMM.MMMM") or longitude ("DDDMM.MMMM") in the given format;
        /// "---" when there is none.
        /// </summary>
        internal static void CreateUIText(string value, LocationFormatType format, bool isLatitude, out string text)
        {
            double stored;
            if (!double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out stored))
            {
                text = "---";
                return;
            }
            int degrees = (int)(stored / 100);
            double minutes = stored - degrees * 100;
            string degreeFormat = isLatitude ? "00" : "000";
            switch (format)
            {
                case LocationFormatType.DegMinSec:
                    int seconds = (int)((minutes - Math.Floor(minutes)) * 60);
                    text = string.Format(CultureInfo.InvariantCulture, "{0}°{1:00}'{2:00}\"", degrees.ToString(degreeFormat), Math.Floor(minutes), seconds);
                    break;
                case LocationFormatType.Deg:
                    text = (degrees + minutes / 60).ToString(degreeFormat + ".00000", CultureInfo.InvariantCulture) + "°";
                    break;
                default:
                    text = string.Format(CultureInfo.InvariantCulture, "{0}°{1:00.000}'", degrees.ToString(degreeFormat), minutes);
                    break;
            }
        }

        /// <summary>
        /// Writes a stored angle in degrees ("7.5"): a magnetic variation as "07.5°", a runway true
        /// course as "123°"; "---" when there is none.
        /// </summary>
        internal static void CreateUIText(string value, AngleType type, out string text)
        {
            double degrees;
            if (!double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out degrees))
            {
                text = "---";
                return;
            }
            string format = type == AngleType.MagneticVariation ? "00.0" : "000";
            text = degrees.ToString(format, CultureInfo.InvariantCulture) + "°";
        }

        #endregion
    }
}
