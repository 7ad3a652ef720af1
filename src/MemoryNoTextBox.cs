using System.Windows.Forms;

namespace PELDAVIA
{
    /// <summary>
    /// The three-digit memory number box (mask "000", set by the designer).
    /// </summary>
    internal class MemoryNoTextBox : MaskedTextBox
    {
    }
}
