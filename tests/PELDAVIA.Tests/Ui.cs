using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace PELDAVIA.Tests
{
    /// <summary>
    /// Drives the program's windows as a user does: starts the main window, finds controls by
    /// name, and answers message boxes from a timer.
    /// </summary>
    internal static class Ui
    {
        internal static MainFrame Start()
        {
            YCE16Utility.SetRegistoryData(YCE16Utility.RegistoryDataType.COMPort, string.Empty);
            var frame = new MainFrame();
            frame.Show();
            Application.DoEvents();
            return frame;
        }

        internal static void Close(MainFrame frame)
        {
            YCE16Utility.GetDataManager().Edited = false;
            frame.Close();
            frame.Dispose();
        }

        internal static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).Single();
        }

        internal static T Page<T>(MainFrame frame) where T : Form
        {
            return All(frame).OfType<T>().Single();
        }

        private static IEnumerable<Control> All(Control root)
        {
            foreach (Control child in root.Controls)
            {
                yield return child;
                foreach (Control grandChild in All(child))
                {
                    yield return grandChild;
                }
            }
        }

        internal static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
        }

        internal static object Field(object target, string field)
        {
            return target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }

        /// <summary>
        /// Runs the action, answering every message box it shows with the answer, and returns the
        /// texts of those boxes in order. A thread timer looks for the boxes and answers each on
        /// its own thread.
        /// </summary>
        internal static List<string> Answer(DialogResult answer, Action action)
        {
            var texts = new List<string>();
            var field = typeof(MessageBox).GetNestedType("MessageBoxForm", BindingFlags.NonPublic).GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            Action<Form> close = form =>
            {
                if (form.Visible && form.DialogResult == DialogResult.None)
                {
                    texts.Add((string)field.GetValue(form));
                    form.DialogResult = answer;
                }
            };
            var seen = new HashSet<Form>();
            using (new System.Threading.Timer(state =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    // A box is answered once it has been seen open one round before.
                    if (form.GetType() == field.DeclaringType && !seen.Add(form))
                    {
                        form.BeginInvoke(close, form);
                    }
                }
            }, null, 100, 100))
            {
                action();
            }
            return texts;
        }

        internal static byte[] FactoryImage()
        {
            return File.ReadAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "YCE16_00_1601.dat"));
        }
    }

    /// <summary>
    /// The radio stand-in of stubs/radio, started on a link of its own, with the COM Port setting
    /// pointed at it.
    /// </summary>
    internal sealed class Radio : IDisposable
    {
        private readonly Process _process;
        private readonly string _folder;

        internal Radio(byte[] image, string log = "")
        {
            _folder = Path.Combine(Path.GetTempPath(), "radio-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(_folder);
            Link = Path.Combine(_folder, "tty");
            ImagePath = Path.Combine(_folder, "image.dat");
            LogPath = Path.Combine(_folder, "log.nmea");
            File.WriteAllBytes(ImagePath, image);
            File.WriteAllText(LogPath, log);
            var root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "stubs", "radio", "radio.py")))
            {
                root = Path.GetDirectoryName(root.TrimEnd('/'));
            }
            var info = new ProcessStartInfo("python3", string.Format("\"{0}\" \"{1}\" \"{2}\" \"{3}\"", Path.Combine(root, "stubs", "radio", "radio.py"), Link, ImagePath, LogPath))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
            _process = Process.Start(info);
            _process.StandardOutput.ReadLine();
            YCE16Utility.SetRegistoryData(YCE16Utility.RegistoryDataType.COMPort, Link);
        }

        internal string Link { get; }
        internal string ImagePath { get; }
        internal string LogPath { get; }

        internal byte[] Image
        {
            get { return File.ReadAllBytes(ImagePath); }
        }

        /// <summary>Stops the stand-in answering, as a radio that is switched off.</summary>
        internal void Silence()
        {
            Process.Start("kill", "-STOP " + _process.Id).WaitForExit();
        }

        public void Dispose()
        {
            Process.Start("kill", "-CONT " + _process.Id).WaitForExit();
            _process.Kill();
            _process.WaitForExit();
            YCE16Utility.SetRegistoryData(YCE16Utility.RegistoryDataType.COMPort, string.Empty);
            Directory.Delete(_folder, true);
        }
    }
}
