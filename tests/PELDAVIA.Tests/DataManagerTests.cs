/*
 * Unit tests of DataManager, each starting from a fresh DataManager loaded with the full factory
 * image at address 0. They write through SetData, SetMemoryBookData, DeleteMemoryBook and
 * SetMemory, then check both the raw BinaryData bytes and what the getters read back. Results
 * depend only on the calls inside each test, except that one test also registers its DataManager
 * through YCE16Utility.SetDataManager before printing.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;
using ID = PELDAVIA.DataManager.DataManagerID;

namespace PELDAVIA.Tests
{
    public class DataManagerTests
    {
        private static DataManager factory()
        {
            var dataManager = new DataManager();
            dataManager.SetMemory(0, Ui.FactoryImage());
            return dataManager;
        }

        /// <summary>
        /// Builds an enabled entry for the given slot, group and memory number, always with
        /// frequency "118100" and tag "TWR", so tests differ only in placement.
        /// </summary>
        private static MemoryBookData entry(int index, byte group, byte no)
        {
            return new MemoryBookData { Index = index, Enable = true, Group = group, MemoryNo = no, Frequency = "118100", TagName = "TWR", SCANMemory = 1, Shift = 0 };
        }

        /// <summary>
        /// Runs the change and checks that it altered exactly the given bytes.
        /// </summary>
        private static void assertChanges(DataManager dataManager, System.Action change, params int[] addresses)
        {
            byte[] before = (byte[])dataManager.BinaryData.Clone();
            change();
            // Changed addresses come out in ascending order, so the expected addresses must be
            // listed ascending, with none missing and none extra.
            var changed = Enumerable.Range(0, before.Length).Where(i => before[i] != dataManager.BinaryData[i]).ToArray();
            Assert.Equal(addresses, changed);
        }

        [Fact]
        public void EachSettingLandsAtItsOwnBytes()
        {
            DataManager dm = factory();
            assertChanges(dm, () => dm.SetData(ID.Contrast, 8), 0x0102);
            Assert.Equal(8, (int)dm.GetData(ID.Contrast));
            // Packed bits: 8.33 kHz shares the band byte and leaves the two band flags alone.
            assertChanges(dm, () => dm.SetData(ID.EnableBit833kHz, (int)YCE16Utility.EnableBit833kHz.Enable), 0x0120);
            // Setting the 8.33 kHz flag gives 0x07 here; clearing the weather band flag then gives
            // 0x05, so that flag is the 0x02 bit.
            Assert.Equal(0x07, dm.BinaryData[0x0120]);
            assertChanges(dm, () => dm.SetData(ID.ModeEnableBit, new UsableFrequencyBandData { CommunicationBand = true, WeatherCHBand = false }), 0x0120);
            Assert.Equal(0x05, dm.BinaryData[0x0120]);
            var band = (UsableFrequencyBandData)dm.GetData(ID.ModeEnableBit);
            Assert.True(band.CommunicationBand && !band.WeatherCHBand);
            Assert.Equal((int)YCE16Utility.EnableBit833kHz.Enable, (int)dm.GetData(ID.EnableBit833kHz));
            // Offset 21 is "+09:00" in YCE16Utility.Offset (21 - 12 = 9).
            assertChanges(dm, () => dm.SetData(ID.TimeSetup, new GPSTimeSetupData { Display = 1, Offset = 21, Format = 1 }), 0x0142, 0x0143);
            var time = (GPSTimeSetupData)dm.GetData(ID.TimeSetup);
            Assert.Equal(new[] { 1, 21, 1 }, new[] { time.Display, time.Offset, time.Format });
            assertChanges(dm, () => dm.SetData(ID.PriorityFrequency, "121500"), 0x0123, 0x0124, 0x0125);
            // Each pair of frequency digits is packed into one byte: "121500" becomes 0x12, 0x15,
            // 0x00.
            Assert.Equal(new byte[] { 0x12, 0x15, 0x00 }, dm.BinaryData.Skip(0x0123).Take(3));
            Assert.Equal("121500", dm.GetData(ID.PriorityFrequency));
            Assert.True(dm.Edited);
        }

        [Fact]
        public void NoiseCancelPacksTxInBit7AndRxInTheLowNibble()
        {
            DataManager dm = factory();
            // PrintFormat.GetPrintingText is called with no arguments, so dm is registered first
            // as the data that YCE16Utility.GetDataManager returns.
            YCE16Utility.SetDataManager(dm);
            // TX on (1 << 7 = 0x80) plus RX level 3 makes 0x83.
            dm.SetData(ID.NoiseCancel, (1 << 7) | 3);
            Assert.Equal(0x83, dm.BinaryData[0x012C]);
            string text = string.Join("", PrintFormat.GetPrintingText());
            // Each printed line is its label padded to 32 characters, followed by the table text:
            // "On" for TX 1 and "3" for RX 3.
            Assert.Contains("    TX:".PadRight(32) + YCE16Utility.NoiseCancelTX[1], text);
            Assert.Contains("    RX:".PadRight(32) + YCE16Utility.NoiseCancelRX[3], text);
        }

        [Fact]
        public void MemoryBookEntryAndWeatherChannelHaveTheirOwnSlots()
        {
            DataManager dm = factory();
            MemoryBookData data = entry(5, 2, 7);
            assertChanges(dm, () => dm.SetMemoryBookData(data), Enumerable.Range(0x0450, 14).ToArray());
            // Expected layout: group, number, "118100" as 0x11 0x81 0x00, scan flag, shift, then
            // "TWR" padded with spaces (32) to seven characters. The two 0xFF bytes after it stay
            // untouched.
            Assert.Equal(new byte[] { 2, 7, 0x11, 0x81, 0x00, 1, 0, (byte)'T', (byte)'W', (byte)'R', 32, 32, 32, 32, 0xFF, 0xFF }, dm.BinaryData.Skip(0x0450).Take(16));
            MemoryBookData read = dm.GetMemoryBookData(5);
            Assert.Equal(new object[] { true, (byte)2, (byte)7, "118100", "TWR" }, new object[] { read.Enable, read.Group, read.MemoryNo, read.Frequency, read.TagName });
            // A copy: changing it leaves the image alone.
            read.TagName = "OTHER";
            Assert.Equal("TWR", dm.GetMemoryBookData(5).TagName);

            var channels = (List<WeatherChannelData>)dm.GetData(ID.WeatherChannel);
            Assert.Equal(new object[] { 1, "162550" }, new object[] { channels[0].Address, channels[0].Frequency });
            dm.SetMemory(0x10A1, new byte[] { 0x16, 0x24, 0x00 });
            channels = (List<WeatherChannelData>)dm.GetData(ID.WeatherChannel);
            // Only the channel at address 3 takes the three written bytes; the next channel keeps
            // "162425".
            Assert.Equal(new object[] { 3, "162400", "162425" }, new object[] { channels[2].Address, channels[2].Frequency, channels[3].Frequency });
        }

        [Fact]
        public void MemoryBookRulesFollowGroupsNumbersAndFreeSlots()
        {
            DataManager dm = factory();
            Assert.Equal(0, dm.GetNewMemoryBookIndex());
            Assert.Equal(1, dm.CheckMemoryBookMinimumNo(1));
            dm.SetMemoryBookData(entry(0, 1, 1));
            dm.SetMemoryBookData(entry(1, 1, 2));
            dm.SetMemoryBookData(entry(3, 1, 4));
            dm.SetMemoryBookData(entry(4, 2, 3));
            // The lowest free number of the group, not of the book.
            Assert.Equal(3, dm.CheckMemoryBookMinimumNo(1));
            Assert.Equal(1, dm.CheckMemoryBookMinimumNo(2));
            // Number 2 of group 1 sits in slot 1; a number a group doesn't hold gives -1.
            Assert.Equal(1, dm.CheckMemoryBookMemoryNo(1, 2));
            Assert.Equal(-1, dm.CheckMemoryBookMemoryNo(2, 2));
            // Slots 0, 1, 3 and 4 are used, so slot 2 is the first free one.
            Assert.Equal(2, dm.GetNewMemoryBookIndex());

            dm.Edited = false;
            dm.DeleteMemoryBook(new List<int> { 1, 4 });
            Assert.True(dm.Edited);
            MemoryBookData freed = dm.GetMemoryBookData(1);
            Assert.False(freed.Enable);
            // A deleted slot is disabled and its group byte is reset to 0xFF.
            Assert.Equal(0xFF, freed.Group);
            Assert.Equal(2, dm.CheckMemoryBookMinimumNo(1));
            Assert.Equal(-1, dm.CheckMemoryBookMemoryNo(2, 3));

            for (int i = 0; i < YCE16Utility.MaxMemoryBookCount; i++)
            {
                // Fills all 200 slots using groups 1 and 2 with numbers 1 to 100, so no number
                // repeats within a group; after that no free slot remains (-1).
                dm.SetMemoryBookData(entry(i, (byte)(1 + i / 100), (byte)(1 + i % 100)));
            }
            Assert.Equal(-1, dm.GetNewMemoryBookIndex());
            Assert.Equal(YCE16Utility.MaxMemoryBookCount, ((List<MemoryBookData>)dm.GetData(ID.MemoryBook)).Count(m => m.Enable));
        }

        [Fact]
        public void CheckMemoryFindsTheFirstBadByteAndDifferingModelCodes()
        {
            uint index;
            Assert.True(factory().CheckMemory(out index));

            DataManager dm = factory();
            dm.BinaryData[0x0145] = 0x77;
            dm.BinaryData[0x0101] = 0x77;
            Assert.False(dm.CheckMemory(out index));
            // With two bad bytes, the lower address 0x0101 is reported, not the one written first.
            Assert.Equal(0x0101u, index);

            dm = factory();
            dm.BinaryData[8191] ^= 0x01;
            Assert.False(dm.CheckMemory(out index));
            // Flipping the last image byte makes the check fail with index 8190, one below the
            // flipped byte.
            Assert.Equal(8190u, index);
        }
    }
}
