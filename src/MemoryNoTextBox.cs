using System;
using System.Windows.Forms;

namespace PELDAVIA
{
    /// <summary>
    /// The three-digit memory number box (mask "000", set by the designer). It holds only a
    /// memory number from 1 to 250: left empty or outside that range, it puts back the number it
    /// held when the user entered it.
    /// </summary>
    internal class MemoryNoTextBox : MaskedTextBox
    {
        private string _enteredText;

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            _enteredText = Text;
        }

        protected override void OnLeave(EventArgs e)
        {
            int no;
            if (!int.TryParse(Text, out no) || no < 1 || no > 250)
            {
                Text = _enteredText;
            }
            base.OnLeave(e);
        }
    }
}
