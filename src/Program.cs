using System;
using System.Windows.Forms;

namespace PELDAVIA
{
    /// <summary>
    /// The start of the program.
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// Runs the main window.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainFrame());
        }
    }
}
