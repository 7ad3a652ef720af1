/*
 * Tests the radio-specific helpers: YCE16Utility's character ordering and input filtering, and
 * FrequencyTextBox's rejection of frequencies that are not channels of the selected band.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace PELDAVIA.Tests
{
    public class UtilityTests
    {
        [Fact]
        public void TagsSortInTheRadiosCharacterOrder()
        {
            // The radio's set puts space, then digits, then letters, then symbols: '-' comes after
            // 'Z', unlike the ordinal order.
            Assert.True(YCE16Utility.CompareChar('Z', '-') < 0);
            Assert.True(YCE16Utility.CompareChar('9', 'A') < 0);
            Assert.True(YCE16Utility.CompareChar(' ', '0') < 0);
            Assert.Equal(0, YCE16Utility.CompareChar('Q', 'Q'));

            var tags = new[] { "-1", "ab", "1", "A", "AB" };
            // Index records each tag's position, so the tie-break between "ab" and "AB" can be
            // checked after sorting.
            var list = tags.Select((tag, i) => new MemoryBookData { Index = i, TagName = tag }).ToList();
            list.Sort();
            // Case is ignored; equal names keep their index order.
            Assert.Equal(new[] { "1", "A", "ab", "AB", "-1" }, list.Select(m => m.TagName));
        }

        [Fact]
        public void TagInputTakesOnlyTheRadiosCharacters()
        {
            Assert.True(YCE16Utility.CheckInputChar('K'));
            Assert.True(YCE16Utility.CheckInputChar('k'));
            // Backspace is accepted too, along with upper- and lower-case letters.
            Assert.True(YCE16Utility.CheckInputChar('\b'));
            Assert.False(YCE16Utility.CheckInputChar('!'));
            Assert.True(YCE16Utility.CheckInputString("RJTT-1"));
            // An empty string counts as valid.
            Assert.True(YCE16Utility.CheckInputString(""));
            Assert.False(YCE16Utility.CheckInputString("RJ_TT"));
        }

        [Fact]
        public void FrequencyBoxGivesOnlyChannelsOfTheBand()
        {
            var box = new FrequencyTextBox { Mask = "000\\.000" };
            // Before any value is set, Text reads empty rather than null.
            Assert.Equal(string.Empty, box.Text);
            box.BandSelection = FrequencyTextBox.BandSelectionValue.Comm25;
            box.Text = "118025";
            Assert.Equal("118025", box.Text);
            // The base class's Text shows the mask applied, while the derived Text gives bare
            // digits.
            Assert.Equal("118.025", ((System.Windows.Forms.MaskedTextBox)box).Text);
            // 118.005 is not on the 25 kHz grid, so Text reads null.
            box.Text = "118005";
            Assert.Null(box.Text);
            box.BandSelection = FrequencyTextBox.BandSelectionValue.Comm25and833;
            // Changing the band re-checks the stored digits, so the same value now passes.
            Assert.Equal("118005", box.Text);
            box.Text = "118020";
            Assert.Null(box.Text);
            // 137.000 and 117.975 are refused as outside the band.
            box.Text = "137000";
            Assert.Null(box.Text);
            box.Text = "117975";
            Assert.Null(box.Text);
        }
    }
}
