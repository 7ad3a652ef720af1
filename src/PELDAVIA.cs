/*
 * Declares plain data holders with settable properties for memory book entries, group names, GPS
 * time setup, usable bands and weather channels, plus an exception that carries only a message.
 * Only MemoryBookData has behaviour: it seeds default values and implements CompareTo, which
 * orders entries by upper-cased TagName using YCE16Utility.CompareChar character by character and
 * falls back to Index when the names match.
 */
using System;

namespace PELDAVIA
{
    internal class YCE16Exception : Exception
    {
        internal YCE16Exception(String message)
            : base(message)
        {
        }
    }

    internal class GroupNamesData
    {
        internal int Id { get; set; }
        internal string GroupName { get; set; }
    }

    internal class MemoryBookData : IComparable<MemoryBookData>
    {
        internal int Index { get; set; }
        internal bool Enable { get; set; }
        internal Byte Address { get; set; }
        internal bool FreqEnable { get; set; }
        internal string Frequency { get; set; }
        internal Byte Group { get; set; }
        internal string TagName { get; set; }
        internal Byte SCANMemory { get; set; }
        internal Byte Shift { get; set; }
        internal Byte MemoryNo { get; set; }
        /// <summary>
        /// Address, Group, Shift and MemoryNo start at 0xFF and SCANMemory at 1; TagName starts
        /// empty rather than null, so CompareTo can call ToUpper on a freshly built entry.
        /// </summary>
        internal MemoryBookData()
        {
            Index = 0;
            Enable = false;
            Address = 0xFF;
            FreqEnable = false;
            Frequency = string.Empty;
            Group = 0xFF;
            SCANMemory = 1;
            Shift = 0xFF;
            TagName = string.Empty;
            MemoryNo = 0xFF;
        }

        public int CompareTo(MemoryBookData data)
        {
            string s1 = TagName.ToUpper();
            string s2 = data.TagName.ToUpper();
            int iRet = 0;
            if (s1 != s2)
            {
                // Stops at the first position where CompareChar reports a difference, so the sign
                // of that result decides the order.
                for (int i = 0; i < s1.Length && i < s2.Length; i++)
                {
                    char c1 = s1[i];
                    char c2 = s2[i];
                    iRet = YCE16Utility.CompareChar(c1, c2);
                    if (iRet != 0)
                    {
                        break;
                    }
                }
                // No difference within the shorter length means one name is a prefix of the other:
                // comparing "AB" with "ABC" gives -1, so the shorter name sorts first.
                if (iRet == 0)
                {
                    if (s1.Length > s2.Length)
                    {
                        iRet = 1;
                    }
                    else
                    {
                        iRet = -1;
                    }
                }
            }
            else
            {
                // Names that are equal ignoring case fall back to Index, and only an equal Index
                // as well yields 0.
                if (Index < data.Index)
                {
                    iRet = -1;
                }
                else if (Index > data.Index)
                {
                    iRet = 1;
                }
            }
            return iRet;
        }
    }

    /// <summary>
    /// GPS time setup: display, offset and format, each a stored value.
    /// </summary>
    internal class GPSTimeSetupData
    {
        internal int Display { get; set; }
        internal int Offset { get; set; }
        internal int Format { get; set; }
    }

    /// <summary>
    /// The usable frequency bands.
    /// </summary>
    internal class UsableFrequencyBandData
    {
        internal bool CommunicationBand { get; set; }
        internal bool WeatherCHBand { get; set; }
    }

    /// <summary>
    /// One weather channel: its number, six-digit frequency, tag name and scan memory flag.
    /// </summary>
    internal class WeatherChannelData
    {
        internal int Address { get; set; }
        internal string Frequency { get; set; }
        internal string TagName { get; set; }
        internal byte SCANMemory { get; set; }
    }
}
