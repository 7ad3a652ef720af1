using System;
using System.Linq;
using System.Windows.Forms;

namespace PELDAVIA
{
    /// <summary>
    /// Airband frequency box (mask "000\.000", set by the designer). Text gives the six digits
    /// ("118000"), "" when nothing is entered and null when the digits are not a channel of the
    /// selected band. Its Tag holds the status bar text shown when it gets the focus.
    /// </summary>
    internal class FrequencyTextBox : MaskedTextBox
    {
        /// <summary>
        /// The channels the box takes: 25 kHz only, or 25 kHz and the 8.33 kHz channel names.
        /// </summary>
        internal enum BandSelectionValue { Comm25, Comm25and833 }

        private const int LowestFrequency = 118000;
        private const int HighestFrequency = 136975;

        /// <summary>
        /// Last two digits of the 25 kHz channels.
        /// </summary>
        private static readonly string[] _channelEnds25 = { "00", "25", "50", "75" };

        /// <summary>
        /// Last two digits of the 8.33 kHz channel names that are not 25 kHz channels.
        /// </summary>
        private static readonly string[] _channelEnds833 = { "05", "10", "15", "30", "35", "40", "55", "60", "65", "80", "85", "90" };

        internal BandSelectionValue BandSelection { get; set; }

        /// <summary>
        /// Mono sets TextMaskFormat back to IncludeLiterals when Mask is set, so the getter picks
        /// the digits out of the text whatever the format. Setting six digits shows them. It hides
        /// MaskedTextBox.Text instead of overriding it: Mono's TextBoxBase reads the virtual Text
        /// itself (when the caret moves) and fails on null.
        /// </summary>
        public new string Text
        {
            get
            {
                string digits = new string(base.Text.Where(char.IsDigit).ToArray());
                if (digits.Length == 0)
                {
                    return string.Empty;
                }
                if (digits.Length != 6 || !isChannel(digits))
                {
                    return null;
                }
                return digits;
            }
            set
            {
                base.Text = value;
            }
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            YCE16Utility.SetStatusBarMessage((string)Tag);
        }

        /// <summary>
        /// True when the six digits are a channel of the band.
        /// </summary>
        private bool isChannel(string digits)
        {
            int frequency = int.Parse(digits);
            if (frequency < LowestFrequency || frequency > HighestFrequency)
            {
                return false;
            }
            string end = digits.Substring(4);
            return _channelEnds25.Contains(end)
                || (BandSelection == BandSelectionValue.Comm25and833 && _channelEnds833.Contains(end));
        }
    }
}
