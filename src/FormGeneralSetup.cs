/*
 * Displays the radio's general settings (backlight, contrast, key beep, battery saving, PTT lock)
 * and six soft-key assignments, and writes each change into the shared DataManager returned by
 * YCE16Utility.GetDataManager as soon as the selection changes. Refresh pulls the stored values
 * back into the controls with _Initializing raised, so the change handlers do not write those
 * values back. The reset buttons ask for confirmation and then call reset. If a COM port is
 * configured, reset first reads the radio. resetDataManager then builds a new memory image byte by
 * byte from a file beside the executable and the current image, installs it, refreshes the views
 * and, when the radio was read, programs the radio with the result.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PELDAVIA
{
    public partial class FormGeneralSetup : Form,IFormBase
    {
        /// <summary>
        /// Selects which per-byte mask resource resetDataManager applies; FACTORY also makes reset
        /// pass false as the comparison flag to FormProgramToRadio.Init, while every other mode
        /// passes true.
        /// </summary>
        private enum RESET_MODE { FUNCTION, MEMORY, COMM_GPS ,CONFIGURATION, FACTORY};
        /// <summary>
        /// True while code, not the user, is filling or selecting the combo boxes; every
        /// SelectedIndexChanged handler returns at once while it is set, so binding or preselecting
        /// values never writes into the DataManager.
        /// </summary>
        private bool _Initializing;
        internal Dictionary<int, string> Function;

        /// <summary>
        /// Binds five setting combos to their YCE16Utility dictionaries (Key stored, Value shown)
        /// and fills the PTT lock combo with enum names; the soft-key combos stay unbound until
        /// setSoftKeyValues runs from Refresh.
        /// </summary>
        public FormGeneralSetup()
        {
            InitializeComponent();

            // Assigning a DataSource can move the selection to the first item and raise
            // SelectedIndexChanged; the flag keeps those events from overwriting stored settings
            // with that first entry.
            this._Initializing = true;


            comboBoxGeneralSetupDimmer.DisplayMember = "Value";
            comboBoxGeneralSetupDimmer.ValueMember = "Key";
            comboBoxGeneralSetupDimmer.DataSource = new BindingSource(YCE16Utility.Dimmer, null);

            comboBoxGeneralSetupBacklitTimer.DisplayMember = "Value";
            comboBoxGeneralSetupBacklitTimer.ValueMember = "Key";
            comboBoxGeneralSetupBacklitTimer.DataSource = new BindingSource(YCE16Utility.BacklitTimer, null);

            comboBoxGeneralSetupContrast.DisplayMember = "Value";
            comboBoxGeneralSetupContrast.ValueMember = "Key";
            comboBoxGeneralSetupContrast.DataSource = new BindingSource(YCE16Utility.Contrast, null);

            comboBoxGeneralSetupKeyBeep.DisplayMember = "Value";
            comboBoxGeneralSetupKeyBeep.ValueMember = "Key";
            comboBoxGeneralSetupKeyBeep.DataSource = new BindingSource(YCE16Utility.KeyBeep, null);

            comboBoxGeneralSetupBatterySave.DisplayMember = "Value";
            comboBoxGeneralSetupBatterySave.ValueMember = "Key";
            comboBoxGeneralSetupBatterySave.DataSource = new BindingSource(YCE16Utility.BatterySaver, null);
            // This combo holds plain strings rather than bound pairs, so Refresh selects it by the
            // enum member's name and its handler converts the name back with Enum.Parse.
            comboBoxGeneralSetupPTTLock.Items.AddRange(Enum.GetNames(typeof(YCE16Utility.PTTLock)));

            this._Initializing = false;
        }

        /// <summary>
        /// Rebuilds the soft-key choices from YCE16Utility.SoftKey on every call and binds all six
        /// soft-key combos to it. Each combo gets its own BindingSource over the same dictionary
        /// because controls that share one BindingSource share its current position, and picking a
        /// key in one combo would then change all six.
        /// </summary>
        private void setSoftKeyValues()
        {
            Dictionary<int, string> SoftKeyList = new Dictionary<int, string>();
            foreach (KeyValuePair<int,string> kvp in YCE16Utility.SoftKey)
            {
                SoftKeyList.Add(kvp.Key, kvp.Value);
            }

            comboBoxConfigurationKeyGroup1_1.DisplayMember = "Value";
            comboBoxConfigurationKeyGroup1_1.ValueMember = "Key";
            comboBoxConfigurationKeyGroup1_1.DataSource = new BindingSource(SoftKeyList,null);

            comboBoxConfigurationKeyGroup1_2.DisplayMember = "Value";
            comboBoxConfigurationKeyGroup1_2.ValueMember = "Key";
            comboBoxConfigurationKeyGroup1_2.DataSource = new BindingSource(SoftKeyList, null);
            
            comboBoxConfigurationKeyGroup1_3.DisplayMember = "Value";
            comboBoxConfigurationKeyGroup1_3.ValueMember = "Key";
            comboBoxConfigurationKeyGroup1_3.DataSource = new BindingSource(SoftKeyList, null);
            
            comboBoxConfigurationKeyGroup2_1.DisplayMember = "Value";
            comboBoxConfigurationKeyGroup2_1.ValueMember = "Key";
            comboBoxConfigurationKeyGroup2_1.DataSource = new BindingSource(SoftKeyList, null);
            
            comboBoxConfigurationKeyGroup2_2.DisplayMember = "Value";
            comboBoxConfigurationKeyGroup2_2.ValueMember = "Key";
            comboBoxConfigurationKeyGroup2_2.DataSource = new BindingSource(SoftKeyList, null);
            
            comboBoxConfigurationKeyGroup2_3.DisplayMember = "Value";
            comboBoxConfigurationKeyGroup2_3.ValueMember = "Key";
            comboBoxConfigurationKeyGroup2_3.DataSource = new BindingSource(SoftKeyList, null);
        }

        #region Overrides

        /// <summary>
        /// Called after any change to the current DataManager, including from resetDataManager. It
        /// raises _Initializing, rebinds the soft-key lists, pushes every stored value into its
        /// control, clears the flag and only then lets the base class repaint.
        /// </summary>
        public override void Refresh()
        {
            this._Initializing = true;

            // Must run before the soft-key values are assigned below, because rebinding replaces
            // each combo's data source and would discard a selection made earlier.
            this.setSoftKeyValues();

            DataManager dataManager = YCE16Utility.GetDataManager();

            // SelectedValue is matched against the dictionary Keys, so the stored int has to be
            // one of the bound keys for an entry to be shown.
            comboBoxGeneralSetupDimmer.SelectedValue = (int)dataManager.GetData(DataManager.DataManagerID.Dimmer);
            comboBoxGeneralSetupBacklitTimer.SelectedValue = (int)dataManager.GetData(DataManager.DataManagerID.BacklitTimer);
            comboBoxGeneralSetupContrast.SelectedValue = (int)dataManager.GetData(DataManager.DataManagerID.Contrast);
            comboBoxGeneralSetupKeyBeep.SelectedValue = (int)dataManager.GetData(DataManager.DataManagerID.KeyBeep);
            comboBoxGeneralSetupBatterySave.SelectedValue = (int)dataManager.GetData(DataManager.DataManagerID.BatterySaver);
            // The stored number is cast to the enum and its name is selected; a number with no
            // named member turns into a numeric string that matches none of the combo's items.
            YCE16Utility.PTTLock sw = (YCE16Utility.PTTLock)dataManager.GetData(DataManager.DataManagerID.PTTLock);
            comboBoxGeneralSetupPTTLock.SelectedItem = sw.ToString();

            comboBoxConfigurationKeyGroup1_1.SelectedValue = (int)dataManager.GetData(DataManager.DataManagerID.SoftKeyGroup1_1);
            comboBoxConfigurationKeyGroup1_2.SelectedValue = (int)dataManager.GetData(DataManager.DataManagerID.SoftKeyGroup1_2);
            comboBoxConfigurationKeyGroup1_3.SelectedValue = (int)dataManager.GetData(DataManager.DataManagerID.SoftKeyGroup1_3);
            comboBoxConfigurationKeyGroup2_1.SelectedValue = (int)dataManager.GetData(DataManager.DataManagerID.SoftKeyGroup2_1);
            comboBoxConfigurationKeyGroup2_2.SelectedValue = (int)dataManager.GetData(DataManager.DataManagerID.SoftKeyGroup2_2);
            comboBoxConfigurationKeyGroup2_3.SelectedValue = (int)dataManager.GetData(DataManager.DataManagerID.SoftKeyGroup2_3);

            this._Initializing = false;

            base.Refresh();
        }
        #endregion


        /// <summary>
        /// Shared handler pattern: ignore events while initializing, ignore a cleared selection,
        /// unbox the bound Key and store it under this setting's DataManager ID.
        /// </summary>
        private void comboBoxGeneralSetupBacklitTimer_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this._Initializing) { return; }

            DataManager dataManager = YCE16Utility.GetDataManager();

            ComboBox cb = (sender as ComboBox);
            // SelectedIndex is -1 when nothing is selected; SelectedValue is then null and the
            // (int) unboxing below would throw.
            if (cb.SelectedIndex < 0) { return; }
            int value = (int)cb.SelectedValue;

            dataManager.SetData(DataManager.DataManagerID.BacklitTimer,value);
        }

        private void comboBoxGeneralSetupKeyBeep_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this._Initializing) { return; }

            DataManager dataManager = YCE16Utility.GetDataManager();

            ComboBox cb = (sender as ComboBox);
            if (cb.SelectedIndex < 0) { return; }
            int value = (int)cb.SelectedValue;

            dataManager.SetData(DataManager.DataManagerID.KeyBeep,value);
        }

        /// <summary>
        /// Converts the selected enum name back to its member and stores the member's integer value
        /// under the PTTLock ID.
        /// </summary>
        private void comboBoxGeneralSetupPTTLock_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this._Initializing) { return; }

            DataManager dataManager = YCE16Utility.GetDataManager();

            ComboBox cb = (sender as ComboBox);
            if (cb.SelectedIndex < 0) { return; }
            string selecteItem = cb.SelectedItem as string;
            dataManager.SetData(DataManager.DataManagerID.PTTLock, (int)Enum.Parse(typeof(YCE16Utility.PTTLock),selecteItem));
        }

        private void comboBoxGeneralSetupBatterySave_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this._Initializing) { return; }

            DataManager dataManager = YCE16Utility.GetDataManager();

            ComboBox cb = (sender as ComboBox);
            if (cb.SelectedIndex < 0) { return; }
            int value = (int)cb.SelectedValue;

            dataManager.SetData(DataManager.DataManagerID.BatterySaver,value);
        }

        private void comboBoxGeneralSetupContrast_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this._Initializing) { return; }

            DataManager dataManager = YCE16Utility.GetDataManager();

            ComboBox cb = (sender as ComboBox);
            if (cb.SelectedIndex < 0) { return; }
            int value = (int)cb.SelectedValue;

            dataManager.SetData(DataManager.DataManagerID.Contrast,value);
        }

        private void comboBoxGeneralSetupDimmer_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this._Initializing) { return; }

            DataManager dataManager = YCE16Utility.GetDataManager();

            ComboBox cb = (sender as ComboBox);
            if (cb.SelectedIndex < 0) { return; }
            int value = (int)cb.SelectedValue;

            dataManager.SetData(DataManager.DataManagerID.Dimmer,value);
        }

        /// <summary>
        /// Enter handler shared by the six general-setting combos; it shows the Status03 hint in
        /// the main window's status bar.
        /// </summary>
        private void comboBoxGeneralSetup_Enter(object sender, EventArgs e)
        {
            YCE16Utility.SetStatusBarMessage(YCE16Resources.Status03);
        }


        /// <summary>
        /// Only a Yes answer starts the reset; No leaves the data and the radio untouched.
        /// </summary>
        private void buttonGeneralSetupMemoriyReset_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(YCE16Resources.Dialog02_08, YCE16Resources.Menu01_01, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                this.reset(RESET_MODE.MEMORY);
            }
        }

        private void buttonGeneralSetupFunctionReset_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(YCE16Resources.Dialog02_09, YCE16Resources.Menu01_01, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                this.reset(RESET_MODE.FUNCTION);
            }
        }

        private void buttonGeneralSetupFactoryReset_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(YCE16Resources.Dialog02_10, YCE16Resources.Menu01_01, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                this.reset(RESET_MODE.FACTORY);
            }
        }

        private void buttonGeneralSetupCOMMGPSReset_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(YCE16Resources.Dialog02_11, YCE16Resources.Menu01_01, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                this.reset(RESET_MODE.COMM_GPS);
            }
        }

        private void buttonGeneralSetupConfigurationReset_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(YCE16Resources.Dialog02_12, YCE16Resources.Menu01_01, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                this.reset(RESET_MODE.CONFIGURATION);
            }
        }

        /// <summary>
        /// Runs one reset end to end. With no COM port stored, the user may choose an offline reset
        /// or cancel. With a port, the radio is read first and its image becomes current.
        /// resetDataManager then merges the reset data, and the result is programmed back to the
        /// radio only when the radio was read and the merge succeeded.
        /// </summary>
        private void reset(RESET_MODE mode)
        {
            // Starts as OK so the offline path passes the check after the read block.
            DialogResult diaResult = DialogResult.OK;
            bool isReadFromRadio = true;

            if (String.IsNullOrEmpty((string)YCE16Utility.GetRegistoryData(YCE16Utility.RegistoryDataType.COMPort)))
            {
                // Yes continues as an offline reset; any other answer cancels the whole reset.
                if (MessageBox.Show(YCE16Resources.Dialog02_14,YCE16Resources.CaptionReset,MessageBoxButtons.YesNo,MessageBoxIcon.Information) == DialogResult.Yes)
                {
                    isReadFromRadio = false;
                }else {
                    return;
                }
            }

            if (isReadFromRadio)
            {
                // Starts as No so an Init failure or a cancelled read dialog stops the reset at
                // the check below.
                diaResult = DialogResult.No;
                FormReadFromRadio formReadFromRadio = new FormReadFromRadio();
                if (formReadFromRadio.Init(false)) 
                {
                    diaResult = formReadFromRadio.ShowDialog();
                    if (diaResult == DialogResult.OK)
                    {
                        DataManager currentDataManager = YCE16Utility.GetDataManager();
                        DataManager readDataManager = formReadFromRadio.GetDataManager();
                        // resetDataManager builds its file name from CurrentDestination, so the
                        // read image keeps the destination currently selected in the program.
                        readDataManager.CurrentDestination = currentDataManager.CurrentDestination;
                        YCE16Utility.SetDataManager(readDataManager);
                    }
                }
                else
                {
                    MessageBox.Show(YCE16Resources.Dialog01_14, YCE16Resources.CaptionProgramToRadio, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                // Runs whether Init succeeded or failed.
                formReadFromRadio.Dispose();
            }

            if (diaResult != DialogResult.OK) { return; }

            // Merges onto whichever DataManager is current now: the image just read from the
            // radio, or the in-memory one when offline.
            bool isNeedToWrite = this.resetDataManager(mode);

            // Offline reset: the image changes only in memory and nothing is sent to the radio.
            // The completed message shows only when the new image was installed.
            if (!isReadFromRadio)
            {
                if (isNeedToWrite)
                {
                    MessageBox.Show(YCE16Resources.Dialog00_01, YCE16Resources.CaptionReset, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                return;
            }

            // False means resetDataManager already reported an error and installed nothing, so
            // nothing is programmed.
            if (isNeedToWrite)
            {
                bool isComparisonCheck = true;
                if (mode == RESET_MODE.FACTORY)
                {
                    isComparisonCheck = false;
                }
                FormProgramToRadio formProgramToRadio = new FormProgramToRadio();
                if (formProgramToRadio.Init(false, isComparisonCheck))
                {
                    formProgramToRadio.ShowDialog();
                }
                else
                {
                    MessageBox.Show(YCE16Resources.Dialog01_14, YCE16Resources.CaptionProgramToRadio, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                formProgramToRadio.Dispose();
            }
        }



        /// <summary>
        /// Returns true only after a new image is installed and the views are refreshed; every
        /// false return has already shown an error, and the current DataManager is left in place.
        /// The reset file is chosen by IniFileFormat with the current destination and model, and it
        /// must hold at least MemoryMapSize bytes, since every index up to that size can be read
        /// from it.
        /// </summary>
        private bool resetDataManager(RESET_MODE mode)
        {
            DataManager currentDataManager = YCE16Utility.GetDataManager();

            int modelID = currentDataManager.CurrentModel;

            // The file is looked up next to the entry executable, not in the working directory.
            string currentDirectory = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetEntryAssembly().Location);
            string fileName = null;

            fileName = String.Format(YCE16Resources.IniFileFormat, currentDataManager.CurrentDestination, modelID);

            string filePath = System.IO.Path.Combine(currentDirectory, fileName);
            System.IO.FileStream fStream = null;

            // Any exception while opening the file counts as a missing file and ends the reset
            // with Dialog00_05.
            try
            {
                fStream = new System.IO.FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read);
            }
            catch 
            {
                MessageBox.Show(YCE16Resources.Dialog00_05, YCE16Resources.CaptionStart, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (fStream == null)
            {
                MessageBox.Show(YCE16Resources.Dialog00_05, YCE16Resources.CaptionStart, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // The whole file is loaded into memory, and the stream is closed before the merge
            // starts.
            byte[] iniData = new byte[fStream.Length];
            fStream.Read(iniData, 0, iniData.Length);

            fStream.Close();
            fStream.Dispose();

            DataManager newDataManager = new DataManager();

            byte[] writeMemory;
            switch (mode)
            {
                case RESET_MODE.FUNCTION:
                    writeMemory = YCE16Resources.FunctionReset;
                    break;
                case RESET_MODE.MEMORY:
                    writeMemory = YCE16Resources.MemoryReset;
                    break;
                case RESET_MODE.COMM_GPS:
                    writeMemory = YCE16Resources.CommReset;
                    break;
                case RESET_MODE.CONFIGURATION:
                    writeMemory = YCE16Resources.ConfigurationReset;
                    break;
                case RESET_MODE.FACTORY:
                    writeMemory = YCE16Resources.FactoryReset;
                    break;
                default:
                    writeMemory = null;
                    break;
            }

            // The mask must cover exactly one byte per memory-map position; this also keeps
            // writeMemory[idx] in range in the loop below.
            if (writeMemory == null || writeMemory.Length != YCE16Utility.MemoryMapSize)
            {
                MessageBox.Show(YCE16Resources.Dialog00_16, YCE16Resources.CaptionStart, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }


            // A nonzero mask byte takes the file's byte and a zero keeps the current byte. For
            // example, with mask 00 01, file 11 22 and current AA BB, the new image starts AA 22.
            for (int idx = 0; idx < YCE16Utility.MemoryMapSize; idx++)
            {
                // SetMemory takes an array, so each byte is passed as a one-element buffer.
                byte[] memoryBuffer = new byte[1];
                if (writeMemory[idx] != 0)
                {
                    memoryBuffer[0] = iniData[idx];
                }else{
                    memoryBuffer[0] = currentDataManager.BinaryData[idx];
                }
                newDataManager.SetMemory(idx, memoryBuffer);
            }

            uint comparisonIndex = 0;
            // On failure the index reported by CheckMemory is formatted into Dialog02_13, and the
            // merged image is dropped.
            if (!newDataManager.CheckMemory(out comparisonIndex))
            {
                MessageBox.Show(String.Format(YCE16Resources.Dialog02_13,comparisonIndex), YCE16Resources.CaptionStart, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Marked as edited so the rest of the program treats it as unsaved changes; the
            // destination is carried over like in reset.
            newDataManager.Edited = true;
            newDataManager.CurrentDestination = currentDataManager.CurrentDestination;

            YCE16Utility.SetDataManager(newDataManager);

            #region Display Refresh

            // Reloads this form from the newly installed DataManager, then has the hosting
            // MainFrame rebuild its tree and sub-nodes and reset its file path; this form must be
            // hosted inside a MainFrame, because the cast result is used without a null check.
            this.Refresh();
            MainFrame mainFrame = this.ParentForm as MainFrame;
            mainFrame.TreeDisplayChanged();
            mainFrame.SetMemoryBookSubNode();
            mainFrame.SetWeatherChannelSubNode();
            mainFrame.FilePathReset();
            #endregion

            return true;
        }

        /// <summary>
        /// Each reset button's Enter handler shows its own status-bar hint: Status13 to Status15,
        /// Status22 and Status23.
        /// </summary>
        private void buttonGeneralSetupMemoriyReset_Enter(object sender, EventArgs e)
        {
            YCE16Utility.SetStatusBarMessage(YCE16Resources.Status13);
        }

        private void buttonGeneralSetupFunctionReset_Enter(object sender, EventArgs e)
        {
            YCE16Utility.SetStatusBarMessage(YCE16Resources.Status14);
        }

        private void buttonGeneralSetupFactoryReset_Enter(object sender, EventArgs e)
        {
            YCE16Utility.SetStatusBarMessage(YCE16Resources.Status15);        }

        private void buttonGeneralSetupCOMMGPSReset_Enter(object sender, EventArgs e)
        {
            YCE16Utility.SetStatusBarMessage(YCE16Resources.Status22);        }

        private void buttonGeneralSetupConfigurationReset_Enter(object sender, EventArgs e)
        {
            YCE16Utility.SetStatusBarMessage(YCE16Resources.Status23);        }
        #region IFormBase メンバ

        /// <summary>
        /// Has nothing to validate, because every input is a DropDownList limited to bound values;
        /// it always succeeds with a null message.
        /// </summary>
        public bool CheckData(out string errMessage)
        {
            errMessage = null;
            return true;
        }

        /// <summary>
        /// Focuses the Dimmer combo, first in the tab order; this also raises its Enter event and
        /// shows the Status03 hint.
        /// </summary>
        public void ActivateForm()
        {
            comboBoxGeneralSetupDimmer.Focus();
        }

        #endregion

        /// <summary>
        /// Same pattern as the general setting handlers. The Group1 combos sit beside the labels 1:
        /// to 3: and the Group2 combos beside 4: to 6:, and each writes its own SoftKeyGroup ID.
        /// </summary>
        private void comboBoxConfigurationKeyGroup1_1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this._Initializing) { return; }

            DataManager dataManager = YCE16Utility.GetDataManager();

            ComboBox cb = (sender as ComboBox);
            if (cb.SelectedIndex < 0) { return; }
            int value = (int)cb.SelectedValue;

            dataManager.SetData(DataManager.DataManagerID.SoftKeyGroup1_1,value);
        }

        private void comboBoxConfigurationKeyGroup1_2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this._Initializing) { return; }

            DataManager dataManager = YCE16Utility.GetDataManager();

            ComboBox cb = (sender as ComboBox);
            if (cb.SelectedIndex < 0) { return; }
            int value = (int)cb.SelectedValue;

            dataManager.SetData(DataManager.DataManagerID.SoftKeyGroup1_2,value);
        }

        private void comboBoxConfigurationKeyGroup1_3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this._Initializing) { return; }

            DataManager dataManager = YCE16Utility.GetDataManager();

            ComboBox cb = (sender as ComboBox);
            if (cb.SelectedIndex < 0) { return; }
            int value = (int)cb.SelectedValue;

            dataManager.SetData(DataManager.DataManagerID.SoftKeyGroup1_3,value);
        }

        private void comboBoxConfigurationKeyGroup2_1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this._Initializing) { return; }

            DataManager dataManager = YCE16Utility.GetDataManager();

            ComboBox cb = (sender as ComboBox);
            if (cb.SelectedIndex < 0) { return; }
            int value = (int)cb.SelectedValue;

            dataManager.SetData(DataManager.DataManagerID.SoftKeyGroup2_1,value);
        }

        private void comboBoxConfigurationKeyGroup2_2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this._Initializing) { return; }

            DataManager dataManager = YCE16Utility.GetDataManager();

            ComboBox cb = (sender as ComboBox);
            if (cb.SelectedIndex < 0) { return; }
            int value = (int)cb.SelectedValue;

            dataManager.SetData(DataManager.DataManagerID.SoftKeyGroup2_2,value);
        }

        private void comboBoxConfigurationKeyGroup2_3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this._Initializing) { return; }

            DataManager dataManager = YCE16Utility.GetDataManager();

            ComboBox cb = (sender as ComboBox);
            if (cb.SelectedIndex < 0) { return; }
            int value = (int)cb.SelectedValue;

            dataManager.SetData(DataManager.DataManagerID.SoftKeyGroup2_3,value);
        }

        /// <summary>
        /// Every soft-key combo shows the same Status03 hint as the general-setting combos.
        /// </summary>
        private void comboBoxConfigurationKeyGroup1_1_Enter(object sender, EventArgs e)
        {
            YCE16Utility.SetStatusBarMessage(YCE16Resources.Status03);
        }

        private void comboBoxConfigurationKeyGroup1_2_Enter(object sender, EventArgs e)
        {
            YCE16Utility.SetStatusBarMessage(YCE16Resources.Status03);
        }

        private void comboBoxConfigurationKeyGroup1_3_Enter(object sender, EventArgs e)
        {
            YCE16Utility.SetStatusBarMessage(YCE16Resources.Status03);
        }

        private void comboBoxConfigurationKeyGroup2_1_Enter(object sender, EventArgs e)
        {
            YCE16Utility.SetStatusBarMessage(YCE16Resources.Status03);
        }

        private void comboBoxConfigurationKeyGroup2_2_Enter(object sender, EventArgs e)
        {
            YCE16Utility.SetStatusBarMessage(YCE16Resources.Status03);
        }

        private void comboBoxConfigurationKeyGroup2_3_Enter(object sender, EventArgs e)
        {
            YCE16Utility.SetStatusBarMessage(YCE16Resources.Status03);
        }
    }
}
