using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.IO.Ports;
using System.Reflection;
using System.Windows.Forms;

namespace PELDAVIA
{
    /// <summary>
    /// The main window: the tree of pages on the left, the shown page on the right, the menu and
    /// the status bar. The pages reach it through their ParentForm.
    /// </summary>
    public partial class MainFrame : Form
    {
        /// <summary>
        /// Ids of the top-level tree nodes (also their Index and Tag).
        /// </summary>
        private const int NODE_GENERAL_SETUP = 0;
        private const int NODE_GPS_SETUP = 1;
        private const int NODE_MEMORY_BOOK = 2;
        private const int NODE_WEATHER_CHANNEL = 3;

        /// <summary>
        /// Model code of the shipped factory image.
        /// </summary>
        private const int FACTORY_MODEL_CODE = 0x1601;

        /// <summary>
        /// Creates the window, loads the factory image, the pages and the tree, and shows General
        /// Setup.
        /// </summary>
        public MainFrame()
        {
            InitializeComponent();

            YCE16Utility.SetStatusBar(toolStripStatusLabelMain);
            loadFactoryData();

            _pages = new List<Form> { new FormGeneralSetup(), new FormGPSSetup(), new FormMemoryBook(), new FormMemoryBookEdit() };
            foreach (Form page in _pages)
            {
                page.TopLevel = false;
                page.FormBorderStyle = FormBorderStyle.None;
                page.Dock = DockStyle.Fill;
                panelPage.Controls.Add(page);
            }

            treeViewMenu.Nodes.Add(YCE16Resources.Menu01_01).Tag = NODE_GENERAL_SETUP;
            treeViewMenu.Nodes.Add(YCE16Resources.Menu03).Tag = NODE_GPS_SETUP;
            treeViewMenu.Nodes.Add(YCE16Resources.Menu02).Tag = NODE_MEMORY_BOOK;
            treeViewMenu.Nodes.Add(YCE16Resources.Menu04).Tag = NODE_WEATHER_CHANNEL;
            TreeDisplayChanged();
            treeViewMenu.ExpandAll();

            updateTitle();
            SetSelectedNode(NODE_GENERAL_SETUP);
        }

        /// <summary>
        /// Loads the factory image from the exe's folder into the first DataManager. When the
        /// file can't be opened the data stays blank (all 0xFF).
        /// </summary>
        private void loadFactoryData()
        {
            DataManager dataManager = new DataManager();
            string directory = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
            string path = Path.Combine(directory, String.Format(YCE16Resources.IniFileFormat, 0, FACTORY_MODEL_CODE));
            try
            {
                dataManager.SetMemory(0, File.ReadAllBytes(path));
            }
            catch
            {
                MessageBox.Show(YCE16Resources.Dialog00_05, YCE16Resources.CaptionStart, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            YCE16Utility.SetDataManager(dataManager);
        }

        #region Members the pages call

        /// <summary>
        /// While true, the Memory Book node also shows the sub node of the new entry.
        /// </summary>
        internal bool MemoryBookNewNode { get; set; }

        /// <summary>
        /// Id of the top-level node that holds the current selection, -1 when none.
        /// </summary>
        internal int SelectedID
        {
            get
            {
                TreeNode node = treeViewMenu.SelectedNode;
                if (node == null)
                {
                    return -1;
                }
                while (node.Parent != null)
                {
                    node = node.Parent;
                }
                return (int)node.Tag;
            }
        }

        /// <summary>
        /// Index of the memory-book entry whose sub node is selected, -1 when none.
        /// </summary>
        internal int SelectedSubID
        {
            get
            {
                TreeNode node = treeViewMenu.SelectedNode;
                if (node == null || node.Parent != treeViewMenu.Nodes[NODE_MEMORY_BOOK])
                {
                    return -1;
                }
                return (int)node.Tag;
            }
        }

        /// <summary>
        /// Shows the page of that type name, hides the others and refreshes it.
        /// </summary>
        internal void UpdateDisplay(string formName)
        {
            Form shown = _pages.Find(page => page.GetType().Name == formName);
            if (shown == null)
            {
                return;
            }
            foreach (Form page in _pages)
            {
                if (page != shown)
                {
                    page.Hide();
                }
            }
            shown.Show();
            _currentPage = shown;
            shown.Refresh();
        }

        /// <summary>
        /// Gives the focus to the first control of the shown page.
        /// </summary>
        internal void ActiveDispForm()
        {
            IFormBase page = _currentPage as IFormBase;
            if (page != null)
            {
                page.ActivateForm();
            }
        }

        /// <summary>
        /// Selects a top-level node.
        /// </summary>
        internal void SetSelectedNode(int id)
        {
            treeViewMenu.SelectedNode = treeViewMenu.Nodes[id];
        }

        /// <summary>
        /// Selects the memory-book sub node of the entry with that Index.
        /// </summary>
        internal void SetSelectedSubNode(int index)
        {
            foreach (TreeNode node in treeViewMenu.Nodes[NODE_MEMORY_BOOK].Nodes)
            {
                if ((int)node.Tag == index)
                {
                    treeViewMenu.SelectedNode = node;
                    return;
                }
            }
        }

        /// <summary>
        /// Rebuilds the Memory Book sub nodes: one for each enabled entry, ordered by group and
        /// number, plus the new entry's node while MemoryBookNewNode.
        /// </summary>
        internal void SetMemoryBookSubNode()
        {
            DataManager dataManager = YCE16Utility.GetDataManager();
            List<MemoryBookData> list = ((List<MemoryBookData>)dataManager.GetData(DataManager.DataManagerID.MemoryBook)).FindAll(data => data.Enable);
            list.Sort((x, y) => (x.Group != y.Group) ? x.Group.CompareTo(y.Group) : x.MemoryNo.CompareTo(y.MemoryNo));

            TreeNode bookNode = treeViewMenu.Nodes[NODE_MEMORY_BOOK];
            treeViewMenu.BeginUpdate();
            bookNode.Nodes.Clear();
            foreach (MemoryBookData data in list)
            {
                bookNode.Nodes.Add(String.Format("{0}-{1:D3} {2}", data.Group, data.MemoryNo, data.TagName)).Tag = data.Index;
            }
            _newNode = null;
            if (MemoryBookNewNode)
            {
                _newNode = bookNode.Nodes.Add("New");
                _newNode.Tag = dataManager.GetNewMemoryBookIndex();
            }
            treeViewMenu.EndUpdate();
        }

        /// <summary>
        /// Rebuilds the Weather Channel sub nodes, one for each channel.
        /// </summary>
        internal void SetWeatherChannelSubNode()
        {
            List<WeatherChannelData> list = (List<WeatherChannelData>)YCE16Utility.GetDataManager().GetData(DataManager.DataManagerID.WeatherChannel);

            TreeNode weatherNode = treeViewMenu.Nodes[NODE_WEATHER_CHANNEL];
            treeViewMenu.BeginUpdate();
            weatherNode.Nodes.Clear();
            foreach (WeatherChannelData data in list)
            {
                string frequency = String.IsNullOrEmpty(data.Frequency) ? "---.---" : data.Frequency.Insert(3, ".");
                weatherNode.Nodes.Add(String.Format("WX{0:D2} {1}", data.Address, frequency)).Tag = data.Address;
            }
            treeViewMenu.EndUpdate();
        }

        /// <summary>
        /// Brings the tree's sub nodes in line with a new DataManager.
        /// </summary>
        internal void TreeDisplayChanged()
        {
            SetMemoryBookSubNode();
            SetWeatherChannelSubNode();
        }

        /// <summary>
        /// Forgets the current file: the data is no longer that file's.
        /// </summary>
        internal void FilePathReset()
        {
            _filePath = null;
            updateTitle();
        }

        #endregion

        #region Tree

        /// <summary>
        /// Keeps the user on a page whose data does not pass its check. Selection by code is not
        /// stopped.
        /// </summary>
        private void treeViewMenu_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            if (e.Action != TreeViewAction.ByMouse && e.Action != TreeViewAction.ByKeyboard)
            {
                return;
            }
            IFormBase page = _currentPage as IFormBase;
            string errMessage;
            if (page != null && !page.CheckData(out errMessage))
            {
                string caption = (_currentPage is FormMemoryBookEdit) ? YCE16Resources.Menu02 : YCE16Resources.CaptionStart;
                MessageBox.Show(errMessage, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Shows the page of the selected node. Weather Channel nodes have no page of their own.
        /// </summary>
        private void treeViewMenu_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Leaving the new entry drops its node.
            if (_newNode != null && e.Node != _newNode)
            {
                MemoryBookNewNode = false;
                _newNode.Remove();
                _newNode = null;
            }

            switch (SelectedID)
            {
                case NODE_GENERAL_SETUP:
                    UpdateDisplay(typeof(FormGeneralSetup).Name);
                    break;
                case NODE_GPS_SETUP:
                    UpdateDisplay(typeof(FormGPSSetup).Name);
                    break;
                case NODE_MEMORY_BOOK:
                    UpdateDisplay((e.Node.Parent == null) ? typeof(FormMemoryBook).Name : typeof(FormMemoryBookEdit).Name);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Shows a new DataManager: leaves any sub node, rebuilds the tree and refreshes the page.
        /// </summary>
        private void refreshData()
        {
            MemoryBookNewNode = false;
            if (treeViewMenu.SelectedNode != null && treeViewMenu.SelectedNode.Parent != null)
            {
                SetSelectedNode(SelectedID);
            }
            TreeDisplayChanged();
            if (_currentPage != null)
            {
                _currentPage.Refresh();
            }
        }

        #endregion

        #region Menu File

        private void toolStripMenuItemOpen_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = FILE_FILTER;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    openFile(dialog.FileName);
                }
            }
        }

        /// <summary>
        /// Reads a raw image file and, when it passes CheckMemory, makes it the current data.
        /// </summary>
        private void openFile(string path)
        {
            byte[] data;
            try
            {
                data = File.ReadAllBytes(path);
            }
            catch
            {
                data = null;
            }
            if (data == null || data.Length != YCE16Utility.MemoryMapSize)
            {
                MessageBox.Show(YCE16Resources.Dialog05_03, YCE16Resources.CaptionOpen, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            DataManager dataManager = new DataManager();
            dataManager.SetMemory(0, data);
            uint index;
            if (!dataManager.CheckMemory(out index))
            {
                MessageBox.Show(String.Format(YCE16Resources.Dialog02_13, index), YCE16Resources.CaptionOpen, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            dataManager.CurrentDestination = YCE16Utility.GetDataManager().CurrentDestination;
            YCE16Utility.SetDataManager(dataManager);
            refreshData();
            dataManager.Edited = false;
            _filePath = path;
            updateTitle();
        }

        /// <summary>
        /// Writes the current file, and asks for a name when there is none.
        /// </summary>
        private void toolStripMenuItemSave_Click(object sender, EventArgs e)
        {
            string path = _filePath;
            if (path == null)
            {
                using (SaveFileDialog dialog = new SaveFileDialog())
                {
                    dialog.Filter = FILE_FILTER;
                    if (dialog.ShowDialog(this) != DialogResult.OK)
                    {
                        return;
                    }
                    path = dialog.FileName;
                }
            }
            saveFile(path);
        }

        /// <summary>
        /// Writes the current image to the file and makes it the current file.
        /// </summary>
        private void saveFile(string path)
        {
            DataManager dataManager = YCE16Utility.GetDataManager();
            try
            {
                File.WriteAllBytes(path, dataManager.BinaryData);
            }
            catch
            {
                MessageBox.Show(YCE16Resources.Dialog05_04, YCE16Resources.CaptionSave, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            dataManager.Edited = false;
            _filePath = path;
            updateTitle();
        }

        private void toolStripMenuItemPrint_Click(object sender, EventArgs e)
        {
            using (PrintDocument document = createPrintDocument())
            using (PrintDialog dialog = new PrintDialog())
            {
                dialog.Document = document;
                dialog.UseEXDialog = true;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    try
                    {
                        document.Print();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, YCE16Resources.CaptionPrint, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Builds a document of PrintFormat's lines and starts it at the first line.
        /// </summary>
        private PrintDocument createPrintDocument()
        {
            _printLines = new List<string>();
            foreach (string text in PrintFormat.GetPrintingText())
            {
                string[] lines = text.Replace("\r\n", "\n").Split('\n');
                // A text that ends with a line break has no line after it.
                int count = (lines[lines.Length - 1].Length == 0) ? lines.Length - 1 : lines.Length;
                for (int i = 0; i < count; i++)
                {
                    _printLines.Add(lines[i]);
                }
            }
            _printLineIndex = 0;

            PrintDocument document = new PrintDocument();
            document.DocumentName = YCE16Resources.CaptionStart;
            document.PrintPage += printDocument_PrintPage;
            return document;
        }

        /// <summary>
        /// Draws the lines that fit on the page, from _printLineIndex on.
        /// </summary>
        private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            // MarginBounds is in hundredths of an inch. Drawing in points, with the bounds turned
            // into points, puts the lines in the same place whatever unit the printer's graphics
            // takes by default (Mono's takes points).
            e.Graphics.PageUnit = GraphicsUnit.Point;
            float left = e.MarginBounds.Left * 0.72F;
            float bottom = e.MarginBounds.Bottom * 0.72F;
            using (Font font = new Font(FontFamily.GenericMonospace, 9F))
            {
                float lineHeight = font.GetHeight(e.Graphics);
                float y = e.MarginBounds.Top * 0.72F;
                // At least one line goes on every page, so printing always ends.
                do
                {
                    if (_printLineIndex >= _printLines.Count)
                    {
                        break;
                    }
                    e.Graphics.DrawString(_printLines[_printLineIndex], font, Brushes.Black, left, y);
                    _printLineIndex++;
                    y += lineHeight;
                } while (y + lineHeight <= bottom);
            }
            e.HasMorePages = _printLineIndex < _printLines.Count;
        }

        private void toolStripMenuItemExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Asks before closing while the data has unsaved changes.
        /// </summary>
        private void MainFrame_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (YCE16Utility.GetDataManager().Edited)
            {
                if (MessageBox.Show(YCE16Resources.Dialog05_01, YCE16Resources.CaptionStart, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Title: the application's name, and the current file's name when there is one.
        /// </summary>
        private void updateTitle()
        {
            if (_filePath == null)
            {
                Text = YCE16Resources.CaptionStart;
            }
            else
            {
                Text = YCE16Resources.CaptionStart + " - " + Path.GetFileName(_filePath);
            }
        }

        #endregion

        #region Menu Radio

        private void toolStripMenuItemReadFromRadio_Click(object sender, EventArgs e)
        {
            var form = new FormReadFromRadio();
            if (form.Init(true))
            {
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    var dataManager = form.GetDataManager();
                    dataManager.CurrentDestination = YCE16Utility.GetDataManager().CurrentDestination;
                    YCE16Utility.SetDataManager(dataManager);
                    refreshData();
                    FilePathReset();
                }
            }
            else
            {
                MessageBox.Show(YCE16Resources.Dialog01_14, YCE16Resources.CaptionReadFromRadio, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            form.Dispose();
        }

        private void toolStripMenuItemProgramToRadio_Click(object sender, EventArgs e)
        {
            var form = new FormProgramToRadio();
            if (form.Init())
            {
                form.ShowDialog(this);
            }
            else
            {
                MessageBox.Show(YCE16Resources.Dialog01_14, YCE16Resources.CaptionProgramToRadio, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            form.Dispose();
        }

        private void toolStripMenuItemCOMPort_Click(object sender, EventArgs e)
        {
            showCOMPortDialog();
        }

        /// <summary>
        /// Asks for the COM port: a listed port name or a typed path.
        /// </summary>
        private void showCOMPortDialog()
        {
            using (Form dialog = new Form())
            {
                Label label = new Label();
                label.Text = YCE16Resources.Dialog05_02;
                label.Location = new Point(12, 12);
                label.Size = new Size(276, 20);

                ComboBox comboBox = new ComboBox();
                comboBox.DropDownStyle = ComboBoxStyle.DropDown;
                comboBox.Location = new Point(12, 36);
                comboBox.Size = new Size(276, 23);
                comboBox.Items.AddRange(SerialPort.GetPortNames());
                comboBox.Text = YCE16Utility.GetRegistoryData(YCE16Utility.RegistoryDataType.COMPort) as string;

                Button buttonOK = new Button();
                buttonOK.Text = "OK";
                buttonOK.DialogResult = DialogResult.OK;
                buttonOK.Location = new Point(132, 72);
                buttonOK.Size = new Size(75, 25);

                Button buttonCancel = new Button();
                buttonCancel.Text = "Cancel";
                buttonCancel.DialogResult = DialogResult.Cancel;
                buttonCancel.Location = new Point(213, 72);
                buttonCancel.Size = new Size(75, 25);

                dialog.Text = YCE16Resources.CaptionCOMPort;
                dialog.ClientSize = new Size(300, 109);
                dialog.FormBorderStyle = FormBorderStyle.FixedDialog;
                dialog.MaximizeBox = false;
                dialog.MinimizeBox = false;
                dialog.ShowInTaskbar = false;
                dialog.StartPosition = FormStartPosition.CenterParent;
                dialog.Controls.AddRange(new Control[] { label, comboBox, buttonOK, buttonCancel });
                dialog.AcceptButton = buttonOK;
                dialog.CancelButton = buttonCancel;

                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    YCE16Utility.SetRegistoryData(YCE16Utility.RegistoryDataType.COMPort, comboBox.Text.Trim());
                }
            }
        }

        #endregion

        #region Member variables
        private const string FILE_FILTER = "Data files (*.dat)|*.dat|All files (*.*)|*.*";
        private List<Form> _pages;
        private Form _currentPage;
        private TreeNode _newNode;
        private string _filePath;
        private List<string> _printLines;
        private int _printLineIndex;
        #endregion
    }
}
