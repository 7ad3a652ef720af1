/*
 * Drives the main window as a user would. Each test gets a newly shown MainFrame from Ui.Start,
 * finds pages and controls by name through Ui.Find and Ui.Page, changes them, and then checks the
 * DataManager returned by YCE16Utility.GetDataManager and the menu tree. Ui.Answer answers every
 * message box and returns their texts, so each test also pins down which boxes appeared and in
 * what order. Private handlers and methods such as saveFile or the grid header click are invoked
 * by reflection through Ui.Call. Dispose closes the window after each test, and the assembly turns
 * off parallel test runs.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ID = PELDAVIA.DataManager.DataManagerID;

namespace PELDAVIA.Tests
{
    /// <summary>
    /// The jobs that run through the main window and its pages.
    /// </summary>
    public class MainFrameTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts with a window of its
        /// own. Dispose hands it to Ui.Close, which sets Edited back to false before closing and
        /// disposing it.
        /// </summary>
        private readonly MainFrame _frame = Ui.Start();

        public void Dispose()
        {
            Ui.Close(_frame);
        }

        /// <summary>
        /// The tree is looked up again on each read, so later asserts see the nodes the window has
        /// rebuilt since the last read.
        /// </summary>
        private TreeView tree
        {
            get { return Ui.Find<TreeView>(_frame, "treeViewMenu"); }
        }

        /// <summary>
        /// Builds an enabled memory book entry for slot index. Group and memory number are bytes,
        /// the frequency is a digit string such as "118100", and SCANMemory and Shift are fixed at
        /// 1 and 0. SerialTests also uses it to seed radio images.
        /// </summary>
        internal static MemoryBookData Entry(int index, byte group, byte no, string frequency, string tag)
        {
            return new MemoryBookData { Index = index, Enable = true, Group = group, MemoryNo = no, Frequency = frequency, TagName = tag, SCANMemory = 1, Shift = 0 };
        }

        [Fact]
        public void StartShowsTheTreeTheFirstPageAndTheFactoryData()
        {
            // On start the data equals the factory file byte for byte, is marked unedited and
            // carries the model value 0x1601.
            DataManager dm = YCE16Utility.GetDataManager();
            Assert.Equal(0x1601, dm.CurrentModel);
            Assert.Equal(Ui.FactoryImage(), dm.BinaryData);
            Assert.False(dm.Edited);
            // Root node order is Menu01_01, Menu03, Menu02, Menu04. SetSelectedNode(1) therefore
            // opens the GPS page and SetSelectedNode(2) opens the memory book, whose child nodes
            // hold the entries.
            Assert.Equal(new[] { YCE16Resources.Menu01_01, YCE16Resources.Menu03, YCE16Resources.Menu02, YCE16Resources.Menu04 }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.Equal(10, tree.Nodes[3].Nodes.Count);
            Assert.Equal("WX01 162.550", tree.Nodes[3].Nodes[0].Text);
            // The factory image has no enabled memory book entries, so the memory book node starts
            // with no children.
            Assert.Empty(tree.Nodes[2].Nodes);
            var page = Ui.Page<FormGeneralSetup>(_frame);
            Assert.True(page.Visible);
            // The page's combo boxes are bound to DataManager values, so SelectedValue shows the
            // stored setting directly.
            Assert.Equal(dm.GetData(ID.Dimmer), Ui.Find<ComboBox>(page, "comboBoxGeneralSetupDimmer").SelectedValue);
            Assert.Equal(YCE16Resources.CaptionStart, _frame.Text);
        }

        [Fact]
        public void StatusBarShowsTheHelpOfTheFocusedControl()
        {
            _frame.SetSelectedNode(2);
            // DoEvents lets the focus messages reach the focused control, which writes its help
            // text into the first item of the status strip.
            _frame.ActiveDispForm();
            Application.DoEvents();
            Assert.Equal(YCE16Resources.Status04, Ui.Find<StatusStrip>(_frame, "statusStripMain").Items[0].Text);
        }

        [Fact]
        public void GeneralSetupChangesLandInTheData()
        {
            DataManager dm = YCE16Utility.GetDataManager();
            var page = Ui.Page<FormGeneralSetup>(_frame);
            var timer = Ui.Find<ComboBox>(page, "comboBoxGeneralSetupBacklitTimer");
            // Setting SelectedValue is enough: the page writes the change into DataManager at
            // once, with no save step, and the change also sets Edited.
            timer.SelectedValue = 4;
            Assert.Equal(4, dm.GetData(ID.BacklitTimer));
            // This combo is set by its item text, and the stored value is the integer of the
            // matching PTTLock member.
            Ui.Find<ComboBox>(page, "comboBoxGeneralSetupPTTLock").SelectedItem = "On";
            Assert.Equal((int)YCE16Utility.PTTLock.On, dm.GetData(ID.PTTLock));
            // Find searches the page recursively, so a control named for Configuration is found
            // here on the general setup page.
            Ui.Find<ComboBox>(page, "comboBoxConfigurationKeyGroup2_3").SelectedValue = 9;
            Assert.Equal(9, dm.GetData(ID.SoftKeyGroup2_3));
            Assert.True(dm.Edited);
        }

        [Fact]
        public void GPSSetupChangesLandInTheDataAndUnitPowerOffStopsTheLogger()
        {
            DataManager dm = YCE16Utility.GetDataManager();
            // Logger is first set to 1, so its drop to 0 below shows that the unit power change
            // cleared it.
            dm.SetData(ID.Logger, 1);
            _frame.SetSelectedNode(1);
            var page = Ui.Page<FormGPSSetup>(_frame);
            Assert.True(page.Visible);
            Ui.Find<ComboBox>(page, "comboBoxGPSSetupOffset").SelectedValue = 21;
            // The offset is not a value of its own: it sits inside the GPSTimeSetupData object
            // stored under TimeSetup.
            var time = (GPSTimeSetupData)dm.GetData(ID.TimeSetup);
            Assert.Equal(21, time.Offset);
            Ui.Find<ComboBox>(page, "comboBoxGPSSetupSpeed").SelectedValue = 0;
            Assert.Equal(0, dm.GetData(ID.Speed));
            Ui.Find<ComboBox>(page, "comboBoxGPSSetupUnitPower").SelectedItem = "Off";
            Assert.Equal((int)YCE16Utility.GPSUnitPower.Off, dm.GetData(ID.GPSUnitPower));
            Assert.Equal(0, dm.GetData(ID.Logger));
        }

        [Fact]
        public void MemoryBookNewEditAndDelete()
        {
            // Both the memory book list and the edit form are children of the frame at all times.
            // Switching between them changes only which one is visible.
            _frame.SetSelectedNode(2);
            var book = Ui.Page<FormMemoryBook>(_frame);
            var edit = Ui.Page<FormMemoryBookEdit>(_frame);
            var grid = Ui.Find<DataGridView>(book, "dataGridViewMemoryBook");
            var tag = Ui.Find<TextBox>(edit, "textBoxMemoryBookEditTagName");

            Ui.Find<Button>(book, "buttonMemoryBookNEW").PerformClick();
            Assert.True(edit.Visible);
            // NEW fills in the memory number with "001", zero-padded to three digits.
            Assert.Equal("001", Ui.Find<MaskedTextBox>(edit, "textBoxMemoryBookEditMemoryNo").Text);
            tag.Text = "TOWER";
            Ui.Find<FrequencyTextBox>(edit, "textBoxMemoryBookEditFrequency").Text = "118100";
            Ui.Find<Button>(edit, "buttonMemoryBookEditSAVE").PerformClick();
            Assert.True(book.Visible);
            Assert.Equal(1, grid.Rows.Count);
            // Cells 1 to 4 are group, memory number, frequency and tag. The frequency digits
            // "118100" show as "118.100", and cell 0 is skipped.
            Assert.Equal(new object[] { "1", "001", "118.100", "TOWER" }, grid.Rows[0].Cells.Cast<DataGridViewCell>().Skip(1).Take(4).Select(c => c.Value));
            // The counter reads as the used count over 200, zero-padded, so one entry gives "001 /
            // 200".
            Assert.Equal("001 / 200", Ui.Find<TextBox>(book, "textBoxMemoryBookNumber").Text);
            // The tree node text is group, dash, padded memory number, space, tag; for example
            // group 1, number 1 and TOWER give "1-001 TOWER".
            Assert.Equal("1-001 TOWER", tree.Nodes[2].Nodes.Cast<TreeNode>().Single().Text);

            grid.Rows[0].Selected = true;
            Ui.Find<Button>(book, "buttonMemoryBookEDIT").PerformClick();
            Assert.True(edit.Visible);
            Assert.Equal("TOWER", tag.Text);
            tag.Text = "GROUND";
            Ui.Find<Button>(edit, "buttonMemoryBookEditSAVE").PerformClick();
            Assert.Equal("GROUND", grid.Rows[0].Cells[4].Value);
            // SAVE on an existing entry writes back to the same slot, so slot 0 now holds GROUND.
            Assert.Equal("GROUND", YCE16Utility.GetDataManager().GetMemoryBookData(0).TagName);

            // The question box leaves the selection alone: the second of two entries is deleted.
            YCE16Utility.GetDataManager().SetMemoryBookData(Entry(1, 1, 2, "119100", "BRAVO"));
            // Refresh rebuilds the grid from the DataManager so the directly added slot 1 shows up
            // as the second row.
            book.Refresh();
            grid.ClearSelection();
            grid.Rows[1].Selected = true;
            // Two boxes appear: the delete question, then a second one, both answered Yes.
            var texts = Ui.Answer(DialogResult.Yes, () => Ui.Find<Button>(book, "buttonMemoryBookDELETE").PerformClick());
            Assert.Equal(new[] { YCE16Resources.Dialog04_02, YCE16Resources.Dialog00_01 }, texts);
            Assert.Equal(1, grid.Rows.Count);
            Assert.Equal("1-001 GROUND", tree.Nodes[2].Nodes.Cast<TreeNode>().Single().Text);
            // Deletion clears Enable on the slot instead of moving entries, so slot 1 is disabled
            // and slot 0 is untouched.
            Assert.True(YCE16Utility.GetDataManager().GetMemoryBookData(0).Enable);
            Assert.False(YCE16Utility.GetDataManager().GetMemoryBookData(1).Enable);
        }

        [Fact]
        public void SavingOverATakenNumberAsksAndReplacesThatEntry()
        {
            DataManager dm = YCE16Utility.GetDataManager();
            dm.SetMemoryBookData(Entry(0, 1, 1, "118100", "TOWER"));
            dm.SetMemoryBookData(Entry(1, 1, 2, "121900", "GROUND"));
            // SetMemoryBookSubNode rebuilds the memory book children from the data, and
            // SetSelectedSubNode(1) opens the second entry, GROUND, in the edit form.
            _frame.SetMemoryBookSubNode();
            _frame.SetSelectedSubNode(1);
            var edit = Ui.Page<FormMemoryBookEdit>(_frame);
            // Memory number 1 in group 1 is already held by TOWER in slot 0.
            Ui.Find<MaskedTextBox>(edit, "textBoxMemoryBookEditMemoryNo").Text = "001";
            var texts = Ui.Answer(DialogResult.Yes, () => Ui.Find<Button>(edit, "buttonMemoryBookEditSAVE").PerformClick());
            Assert.Equal(new[] { YCE16Resources.Dialog04_03 }, texts);
            // Answering Yes disables the entry that held the number, and the edited entry keeps
            // slot 1 with memory number 1.
            Assert.False(dm.GetMemoryBookData(0).Enable);
            Assert.Equal(1, dm.GetMemoryBookData(1).MemoryNo);
        }

        [Fact]
        public void MemoryNumberLeftOutsideOneTo250IsPutBack()
        {
            _frame.SetSelectedNode(2);
            Ui.Find<Button>(Ui.Page<FormMemoryBook>(_frame), "buttonMemoryBookNEW").PerformClick();
            var edit = Ui.Page<FormMemoryBookEdit>(_frame);
            var no = Ui.Find<MaskedTextBox>(edit, "textBoxMemoryBookEditMemoryNo");
            var save = Ui.Find<Button>(edit, "buttonMemoryBookEditSAVE");
            Ui.Find<TextBox>(edit, "textBoxMemoryBookEditTagName").Text = "TEST";
            Ui.Find<FrequencyTextBox>(edit, "textBoxMemoryBookEditFrequency").Text = "118100";
            // The range check runs when focus leaves the box, so "300" is replaced by "001" once
            // focus moves to SAVE, before any click.
            no.Focus();
            no.Text = "300";
            save.Focus();
            Assert.Equal("001", no.Text);
            save.PerformClick();
            Assert.Equal(1, YCE16Utility.GetDataManager().GetMemoryBookData(0).MemoryNo);
        }

        [Fact]
        public void MemoryBookSortsByTheClickedHeaderWithNoFrequencyLast()
        {
            DataManager dm = YCE16Utility.GetDataManager();
            // The grid first lists the entries by group: CHARLIE in group 1, ALPHA in group 2,
            // then BRAVO in group 3.
            dm.SetMemoryBookData(Entry(0, 2, 1, "", "ALPHA"));
            dm.SetMemoryBookData(Entry(1, 1, 1, "121900", "CHARLIE"));
            dm.SetMemoryBookData(Entry(2, 3, 1, "118100", "BRAVO"));
            _frame.SetSelectedNode(2);
            var book = Ui.Page<FormMemoryBook>(_frame);
            var grid = Ui.Find<DataGridView>(book, "dataGridViewMemoryBook");
            // The header click handler is private and receives a header cell (row -1) for the
            // given column. The tag names in column 4 then show the new row order.
            Func<int, string[]> clickHeader = column =>
            {
                Ui.Call(book, "dataGridViewMemoryBook_ColumnHeaderMouseClick", grid, new DataGridViewCellMouseEventArgs(column, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
                return grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[4].Value).ToArray();
            };
            Assert.Equal(new[] { "CHARLIE", "ALPHA", "BRAVO" }, grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[4].Value));
            // First click on frequency sorts ascending with the empty frequency last: 118.100
            // BRAVO, 121.900 CHARLIE, then ALPHA.
            Assert.Equal(new[] { "BRAVO", "CHARLIE", "ALPHA" }, clickHeader(3));
            // A second click on the same column reverses that order completely, so the entry with
            // no frequency comes first.
            Assert.Equal(new[] { "ALPHA", "CHARLIE", "BRAVO" }, clickHeader(3));
            // Clicking another column, here the tag, sorts ascending by it again.
            Assert.Equal(new[] { "ALPHA", "BRAVO", "CHARLIE" }, clickHeader(4));
        }

        [Fact]
        public void LeavingAnEditWithUnsavedChangesStays()
        {
            YCE16Utility.GetDataManager().SetMemoryBookData(Entry(0, 1, 1, "118100", "TOWER"));
            _frame.SetMemoryBookSubNode();
            _frame.SetSelectedSubNode(0);
            var edit = Ui.Page<FormMemoryBookEdit>(_frame);
            Assert.True(edit.Visible);
            Ui.Find<TextBox>(edit, "textBoxMemoryBookEditTagName").Text = "GROUND";
            // The frame's BeforeSelect handler is called directly with a cancelable event for the
            // first root node, as a mouse click would raise it.
            var e = new TreeViewCancelEventArgs(tree.Nodes[0], false, TreeViewAction.ByMouse);
            var texts = Ui.Answer(DialogResult.OK, () => Ui.Call(_frame, "treeViewMenu_BeforeSelect", tree, e));
            // The unsaved tag edit makes the handler set Cancel and show one OK box, and the typed
            // text is left in the form.
            Assert.True(e.Cancel);
            Assert.Equal(new[] { YCE16Resources.Message00_01 }, texts);
            Assert.Equal("GROUND", Ui.Find<TextBox>(edit, "textBoxMemoryBookEditTagName").Text);
            // CANCEL leaves without saving.
            Ui.Find<Button>(edit, "btn_cancel").PerformClick();
            Assert.True(Ui.Page<FormMemoryBook>(_frame).Visible);
            // CANCEL returns to the list, and slot 0 still holds TOWER because the edit was never
            // saved.
            Assert.Equal("TOWER", YCE16Utility.GetDataManager().GetMemoryBookData(0).TagName);
        }

        [Fact]
        public void MemoryResetWithNoCOMPortPutsBackTheFactoryBytesOfItsMask()
        {
            DataManager dm = YCE16Utility.GetDataManager();
            dm.SetMemoryBookData(Entry(0, 1, 1, "118100", "TOWER"));
            dm.SetData(ID.Dimmer, 5);
            _frame.SetMemoryBookSubNode();
            // A copy of the bytes is taken before the reset, because the expected result is built
            // byte by byte from it.
            byte[] before = (byte[])dm.BinaryData.Clone();
            var page = Ui.Page<FormGeneralSetup>(_frame);
            var texts = Ui.Answer(DialogResult.Yes, () => Ui.Find<Button>(page, "buttonGeneralSetupMemoryReset").PerformClick());
            // With no COM port the reset shows three boxes: the question, Dialog02_14 (which the
            // port case in SerialTests does not show), and Dialog00_01.
            Assert.Equal(new[] { YCE16Resources.Dialog02_08, YCE16Resources.Dialog02_14, YCE16Resources.Dialog00_01 }, texts);
            byte[] mask = YCE16Resources.MemoryReset;
            byte[] factory = Ui.FactoryImage();
            // Each byte whose mask entry is nonzero takes the factory byte, and every other byte
            // keeps its earlier value.
            Assert.Equal(before.Select((b, i) => mask[i] != 0 ? factory[i] : b), YCE16Utility.GetDataManager().BinaryData);
            // Dimmer 5 survives the reset, so its byte lies outside the mask, while the now empty
            // memory book node shows that the entries lie inside it.
            Assert.Equal(5, YCE16Utility.GetDataManager().GetData(ID.Dimmer));
            Assert.Empty(tree.Nodes[2].Nodes);
        }

        [Fact]
        public void OpenAndSaveRoundTripAndOpenRefusesABadImage()
        {
            string path = Path.GetTempFileName();
            try
            {
                DataManager dm = YCE16Utility.GetDataManager();
                dm.SetData(ID.Dimmer, 2);
                // saveFile writes the raw image, clears Edited and puts the file name at the end
                // of the caption.
                Ui.Call(_frame, "saveFile", path);
                Assert.Equal(dm.BinaryData, File.ReadAllBytes(path));
                Assert.False(dm.Edited);
                Assert.EndsWith(Path.GetFileName(path), _frame.Text);

                dm.SetData(ID.Dimmer, 4);
                // Opening the saved file brings Dimmer back from 4 to 2, both in the data and in
                // the combo box of the visible page.
                Ui.Call(_frame, "openFile", path);
                Assert.Equal(2, YCE16Utility.GetDataManager().GetData(ID.Dimmer));
                Assert.Equal(2, Ui.Find<ComboBox>(Ui.Page<FormGeneralSetup>(_frame), "comboBoxGeneralSetupDimmer").SelectedValue);

                byte[] bad = File.ReadAllBytes(path);
                // Byte 8191 is the second byte of the two-byte model value that SerialTests'
                // image() writes at 8190. Flipping one bit in it makes the file no longer open.
                bad[8191] ^= 1;
                File.WriteAllBytes(path, bad);
                DataManager current = YCE16Utility.GetDataManager();
                var texts = Ui.Answer(DialogResult.OK, () => Ui.Call(_frame, "openFile", path));
                // The refusal shows one box formatted with 8190.
                Assert.Equal(new[] { string.Format(YCE16Resources.Dialog02_13, 8190) }, texts);
                // The DataManager object is the same instance as before the failed open.
                Assert.Same(current, YCE16Utility.GetDataManager());
            }
            finally
            {
                File.Delete(path);
            }
        }

        /// <summary>
        /// Prints on the printer stand-in (CUPS with cups-pdf, the default printer) and reads the
        /// PDF back: every line of PrintFormat's text is there, in order, over several pages.
        /// </summary>
        [Fact]
        public void PrintCarriesEveryLineInOrderOverSeveralPages()
        {
            // The PDF is expected in the PDF folder under HOME.
            var folder = new DirectoryInfo(Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF"));
            // Only a PDF written after this moment, less one second of slack for file time
            // rounding, counts as the output of this print.
            DateTime start = DateTime.Now.AddSeconds(-1);
            using (var document = (PrintDocument)Ui.Call(_frame, "createPrintDocument"))
            {
                document.Print();
            }
            FileInfo pdf = null;
            // Polls every 500 ms for at most 60 rounds, about 30 seconds, for a new PDF that is
            // not empty.
            for (int i = 0; i < 60 && pdf == null; i++)
            {
                System.Threading.Thread.Sleep(500);
                pdf = folder.Exists ? folder.GetFiles("*.pdf").FirstOrDefault(f => f.LastWriteTime > start && f.Length > 0) : null;
            }
            Assert.NotNull(pdf);
            // Waits one more second after the file appears before reading it.
            System.Threading.Thread.Sleep(1000);
            var pdftotext = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("pdftotext", "-layout \"" + pdf.FullName + "\" -") { UseShellExecute = false, RedirectStandardOutput = true });
            // pdftotext -layout writes the text to standard output. The U+FB00 ligature it can
            // emit is turned back into "ff" so words match the source text.
            string text = pdftotext.StandardOutput.ReadToEnd().Replace("\uFB00", "ff");
            pdf.Delete();
            // Runs of spaces are collapsed to one, since layout mode pads columns with spaces that
            // the source text does not have.
            Func<string, string> words = line => string.Join(" ", line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries));
            // pdftotext ends each page with a form feed, so the lines are split on both newline
            // and form feed, and blank lines are dropped.
            var printed = text.Split('\n', '\f').Select(words).Where(line => line.Length > 0).ToList();
            // The expected lines are PrintFormat's joined text split on the platform newline and
            // normalised the same way.
            var expected = string.Join("", PrintFormat.GetPrintingText()).Split(new[] { Environment.NewLine }, StringSplitOptions.None).Select(words).Where(line => line.Length > 0).ToList();
            Assert.Equal(expected, printed);
            // More than one form feed means the output ran over more than one page.
            Assert.True(text.Count(c => c == '\f') > 1);
        }
    }
}
