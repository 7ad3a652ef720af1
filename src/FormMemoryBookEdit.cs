/*
 * Edits one memory book entry. Refresh loads the entry for the hosting MainFrame's SelectedSubID
 * from the DataManager into the controls. createData rebuilds a MemoryBookData from the controls
 * and reports whether it is valid and whether anything changed. The Save handler writes it back,
 * first offering to delete an entry that already holds the chosen group and number. Save and
 * Cancel both end with the same MainFrame calls that rebuild and reactivate the display.
 * _MemoryBookData is the shared baseline: Refresh must run before createData, CheckData or Save,
 * which read it without a null check.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace PELDAVIA
{
    public partial class FormMemoryBookEdit : Form, IFormBase
    {
        /// <summary>
        /// Entry as loaded by Refresh; createData compares every control against it to detect
        /// changes, and Save replaces it with the data just written.
        /// </summary>
        private MemoryBookData _MemoryBookData;

        /// <summary>
        /// True while Enabled changes (see OnEnabledChanged).
        /// </summary>
        private bool _EnabledChanging;

        /// <summary>
        /// The Group combo shows each Value and uses Key as SelectedValue, which the rest of the
        /// form treats as the int group number. The SCAN Memory and Shift combos hold enum names as
        /// strings, so selecting and parsing both go by name.
        /// </summary>
        public FormMemoryBookEdit()
        {
            InitializeComponent();
            textBoxMemoryBookEditFrequency.Tag = YCE16Resources.Status06;
            comboBoxMemoryBookEditGroup.DisplayMember = "Value";
            comboBoxMemoryBookEditGroup.ValueMember = "Key";
            // If binding raises SelectedIndexChanged here, the handler returns early because
            // _MemoryBookData is still null.
            comboBoxMemoryBookEditGroup.DataSource = new BindingSource(YCE16Utility.GroupSel, null);
            comboBoxMemoryBookEditSCANMemory.Items.AddRange(Enum.GetNames(typeof(YCE16Utility.SCANMemory)));
            comboBoxMemoryBookEditShift.Items.AddRange(Enum.GetNames(typeof(YCE16Utility.Shift)));
        }

        //入力フィルター(TagName)
        private void textBoxMemoryBookEditTagName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Dropping the keystroke keeps the character out of the box; text that arrives another
            // way, such as a paste, is caught by the Leave check instead.
            if (!YCE16Utility.CheckInputChar(e.KeyChar))
            {
                e.Handled = true;
                return;
            }
        }

        /// <summary>
        /// Mono calls Refresh when a dialog disables or enables the page; while Enabled changes,
        /// Refresh only repaints, so a message box leaves what the page shows as it is.
        /// </summary>
        protected override void OnEnabledChanged(EventArgs e)
        {
            _EnabledChanging = true;
            base.OnEnabledChanged(e);
            _EnabledChanging = false;
        }

        //表示更新
        public override void Refresh()
        {
            if (_EnabledChanging)
            {
                base.Refresh();
                return;
            }
            //データ取得
            DataManager dataManager = YCE16Utility.GetDataManager();
            MainFrame frm = this.ParentForm as MainFrame;
            _MemoryBookData = dataManager.GetMemoryBookData(frm.SelectedSubID);

            //表示エリア更新
            YCE16Utility.EnableBit833kHz en833 = (YCE16Utility.EnableBit833kHz)dataManager.GetData(DataManager.DataManagerID.EnableBit833kHz);
            // The band selection is set before Text is assigned below.
            if (en833 == YCE16Utility.EnableBit833kHz.Enable)
            {
                textBoxMemoryBookEditFrequency.BandSelection = FrequencyTextBox.BandSelectionValue.Comm25and833;
            }
            else
            {
                textBoxMemoryBookEditFrequency.BandSelection = FrequencyTextBox.BandSelectionValue.Comm25;
            }
            textBoxMemoryBookEditFrequency.Text = _MemoryBookData.Frequency;
            // A stored group of 255 is shown as group 1, and _MemoryBookData itself is changed.
            // createData therefore compares against 1, so leaving group 1 selected does not count
            // as a change.
            if (_MemoryBookData.Group == 255)
            {
                _MemoryBookData.Group = 1;
            }
            // This can fire SelectedIndexChanged, which rewrites the memory number box. The
            // assignment further down runs afterwards and sets the final value.
            comboBoxMemoryBookEditGroup.SelectedValue = (int)_MemoryBookData.Group;
            textBoxMemoryBookEditTagName.Text = _MemoryBookData.TagName;
            YCE16Utility.SCANMemory sm = (YCE16Utility.SCANMemory)_MemoryBookData.SCANMemory;
            comboBoxMemoryBookEditSCANMemory.SelectedItem = sm.ToString();
            // Values outside the Shift enum, such as 255, are shown as Off. The 255 rule in
            // createData keeps that pairing from counting as a change.
            if (Enum.IsDefined(typeof(YCE16Utility.Shift), _MemoryBookData.Shift))
            {
                YCE16Utility.Shift sf = (YCE16Utility.Shift)_MemoryBookData.Shift;
                comboBoxMemoryBookEditShift.SelectedItem = sf.ToString();
            }
            else
            {
                comboBoxMemoryBookEditShift.SelectedItem = (YCE16Utility.Shift.Off).ToString();
            }

            //Memory No.初期化
            int groupNum = _MemoryBookData.Group;
            byte memoryNo = _MemoryBookData.MemoryNo;
            // Numbers above 250 are treated as unassigned and replaced with the value
            // CheckMemoryBookMinimumNo returns for the group. The "000" format pads to the mask
            // width, e.g. 7 becomes "007".
            if (memoryNo > 250)
            {
                memoryNo = dataManager.CheckMemoryBookMinimumNo(groupNum);
            }
            textBoxMemoryBookEditMemoryNo.Text = memoryNo.ToString("000");

            //更新
            base.Refresh();
        }

        #region エンターコントロールイベント
        //エンター時ステータスエリア表示(Group)
        private void comboBox_Enter(object sender, EventArgs e)
        {
            // Shared by all three combo boxes, so each of them shows Status03.
            YCE16Utility.SetStatusBarMessage(YCE16Resources.Status03);
        }

        //エンター時ステータスエリア表示(TagName)
        private void textBoxMemoryBookEditTagName_Enter(object sender, EventArgs e)
        {
            YCE16Utility.SetStatusBarMessage(YCE16Resources.Status05);
        }

        //エンター時ステータスエリア表示(Save)
        private void buttonMemoryBookEditSAVE_Enter(object sender, EventArgs e)
        {
            YCE16Utility.SetStatusBarMessage(YCE16Resources.Status21);
        }
        #endregion

        #region キー変更チェック
        private void textBoxMemoryBookEditTagName_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.A) && (e.Control))    //Ctrl+A（全選択）
            {
                textBoxMemoryBookEditTagName.SelectAll();
            }
        }
        #endregion

        #region フォーカス変更チェック
        private void textBoxMemoryBookEditTagName_Leave(object sender, EventArgs e)
        {
            String str = (sender as TextBox).Text;
            // On invalid text the warning is shown and focus goes back to the tag box, so the user
            // is returned to fix it.
            if (!YCE16Utility.CheckInputString(str))
            {
                System.Windows.Forms.MessageBox.Show(YCE16Resources.Dialog00_03, YCE16Resources.Menu02, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBoxMemoryBookEditTagName.Focus();
                return;
            }
            return;
        }
        #endregion

        #region フォームデータ生成
        /// <summary>
        /// フォームデータ生成メソッド
        /// </summary>
        /// <param name="outputData">出力データ</param>
        /// <returns>生成判定</returns>
        private Boolean createData(out MemoryBookData outputData)
        {
            // Three outcomes: false for invalid input; true with null output when nothing differs
            // from _MemoryBookData; true with the new data when something changed and passed the
            // checks. Callers tell the last two apart by the null.
            outputData = null;
            Boolean isDataChange = false;
            MemoryBookData tmpData = new MemoryBookData();

            // Index and Address are carried over unchanged. Enable is always set true, so an entry
            // loaded as disabled always counts as changed and must pass the tag and frequency
            // checks.
            tmpData.Index = _MemoryBookData.Index;
            tmpData.Address = _MemoryBookData.Address;
            tmpData.Enable = true;
            if (_MemoryBookData.Enable != tmpData.Enable)
            {
                isDataChange = true;
            }

            //TagName
            tmpData.TagName = textBoxMemoryBookEditTagName.Text;
            if (_MemoryBookData.TagName != tmpData.TagName)
            {
                isDataChange = true;
            }

            //Frequency
            tmpData.Frequency = textBoxMemoryBookEditFrequency.Text;
            // A null frequency text fails at once, before any comparison.
            if (tmpData.Frequency == null)
            {
                return false;
            }
            if (_MemoryBookData.Frequency != tmpData.Frequency)
            {
                isDataChange = true;
            }

            //Group
            int group = (int)comboBoxMemoryBookEditGroup.SelectedValue;
            // A negative selected value is stored as group 0; any other value is cast to byte.
            if (group >= 0)
            {
                tmpData.Group = (byte)group;
            }
            else
            {
                tmpData.Group = 0;
            }
            if (_MemoryBookData.Group != tmpData.Group)
            {
                isDataChange = true;
            }

            //Memory No.
            tmpData.MemoryNo = byte.Parse(textBoxMemoryBookEditMemoryNo.Text);
            if (_MemoryBookData.MemoryNo != tmpData.MemoryNo)
            {
                isDataChange = true;
            }

            //SCANMemory
            String scanSt = comboBoxMemoryBookEditSCANMemory.SelectedItem as String;
            // The selected name is parsed back to its enum value and stored as a byte.
            tmpData.SCANMemory = (byte)Enum.Parse(typeof(YCE16Utility.SCANMemory), scanSt);
            if (_MemoryBookData.SCANMemory != tmpData.SCANMemory)
            {
                isDataChange = true;
            }

            //Shift
            String shfStr = comboBoxMemoryBookEditShift.SelectedItem as String;
            // With no Shift item selected, tmpData.Shift keeps its default value.
            if (shfStr != null)
            {
                tmpData.Shift = (byte)Enum.Parse(typeof(YCE16Utility.Shift), shfStr);
            }
            if (_MemoryBookData.Shift != tmpData.Shift)
            {
                // A stored 255 against a selected 0 is not a change, e.g. stored 255 with Off
                // selected, if Off parses to 0. Any other difference is a change.
                if ((_MemoryBookData.Shift != 255) || (tmpData.Shift != 0))
                {
                    isDataChange = true;
                }
            }

            //入力チェック
            if (isDataChange == true)//変更があれば
            {
                // These checks run only when something changed: an empty tag fails, and FreqEnable
                // is true exactly when the frequency text is non-empty, so an empty frequency also
                // fails.
                if (tmpData.TagName.Length == 0)
                {
                    return false;
                }
                //Frequency Enable
                if (tmpData.Frequency.Length > 0)//周波数に情報があれば
                {
                    tmpData.FreqEnable = true;
                }
                else
                {
                    tmpData.FreqEnable = false;
                }

                if (tmpData.FreqEnable == true)
                {
                    outputData = tmpData;
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return true;
            }

        }
        #endregion

        #region Saveボタン
        //Saveボタン処理
        private void buttonMemoryBookEditSAVE_Click(object sender, EventArgs e)
        {
            MemoryBookData memData;
            // A true result with null data means nothing changed. Nothing is written, but the
            // display still moves on below.
            if (createData(out memData) == true)//入力チェック判定
            {
                if (memData != null)
                {
                    DataManager dataManager = YCE16Utility.GetDataManager();
                    //Memory Noに変更があるかを確認
                    if ((memData.Group != _MemoryBookData.Group) || (memData.MemoryNo != _MemoryBookData.MemoryNo))
                    {
                        int result = dataManager.CheckMemoryBookMemoryNo(memData.Group, memData.MemoryNo);
                        if (result >= 0)
                        {
                            //上書き確認
                            if (MessageBox.Show(YCE16Resources.Dialog04_03, YCE16Resources.Menu02, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                            {
                                List<int> deleteBookList = new List<int>();
                                deleteBookList.Add(result);
                                dataManager.DeleteMemoryBook(deleteBookList);
                            }
                            else
                            {
                                return;
                            }
                        }
                    }

                    //修正後の登録データを更新
                    dataManager.SetMemoryBookData(memData);
                    // Updating the baseline lets a later CheckData see no unsaved change.
                    _MemoryBookData = memData;
                }

                //新規行の場合次へ
                MainFrame ownerFm = this.ParentForm as MainFrame;
                if (ownerFm != null)
                {
                    ownerFm.MemoryBookNewNode = false;
                    ownerFm.SetSelectedNode(ownerFm.SelectedID);
                    ownerFm.UpdateDisplay(typeof(FormMemoryBook).Name);
                    ownerFm.SetMemoryBookSubNode();
                    ownerFm.ActiveDispForm();
                }
            }
            else
            {
                // Any createData failure, including an empty tag or frequency, gets this one
                // warning.
                System.Windows.Forms.MessageBox.Show(YCE16Resources.Dialog00_03, YCE16Resources.Menu02, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
        }
        #endregion

        #region 外部共通メソッド
        //フォーム入力データチェック
        public Boolean CheckData(out String errMessage)
        {
            MemoryBookData memData;
            // Passes only when createData returns true with null data, meaning nothing changed.
            // Invalid input and valid but unsaved changes both fail. The message depends on
            // whether the loaded entry was enabled.
            if ((createData(out memData) != true) || (memData != null))
            {
                if (_MemoryBookData.Enable == false)
                {
                    errMessage = YCE16Resources.Message00_02;
                }
                else
                {
                    errMessage = YCE16Resources.Message00_01;
                }
                return false;
            }
            //未保存の変更がなければ次へ進める
            else
            {
                errMessage = null;
                return true;
            }
        }

        //フォームアクティベート
        public void ActivateForm()
        {
            // Focusing the Group combo also fires comboBox_Enter, which shows its status message.
            comboBoxMemoryBookEditGroup.Focus();//フォーカスセット
        }
        #endregion

        /// <summary>
        /// Keeps the memory number box in step with the chosen group.
        /// </summary>
        private void comboBoxMemoryBookEditGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_MemoryBookData == null)
            {
                return;
            }
            byte no;
            ComboBox cb = sender as ComboBox;

            DataManager dataManager = YCE16Utility.GetDataManager();
            // SelectedIndex plus one is used as the group number, so the list order must match
            // group numbers; e.g. index 0 is group 1.
            int group = cb.SelectedIndex;
            group++;    //GROUP番号は1スタートなので補正
            // A different group, or a stored number of 255, gets that group's smallest free number
            // from the DataManager. Switching back to the loaded group restores the stored number.
            if (group != _MemoryBookData.Group || _MemoryBookData.MemoryNo == 255)
            {
                no = dataManager.CheckMemoryBookMinimumNo(group);
            }
            else
            {
                no = _MemoryBookData.MemoryNo;
            }
            textBoxMemoryBookEditMemoryNo.Text = no.ToString("000");
        }

        /// <summary>
        /// Nothing is written; the MainFrame reloads its display, leaving the edits behind.
        /// </summary>
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            MainFrame ownerFm = this.ParentForm as MainFrame;
            if (ownerFm != null)
            {
                ownerFm.MemoryBookNewNode = false;
                ownerFm.SetSelectedNode(ownerFm.SelectedID);
                ownerFm.UpdateDisplay(typeof(FormMemoryBook).Name);
                ownerFm.SetMemoryBookSubNode();
                ownerFm.ActiveDispForm();
            }
        }

        //エンター時ステータスエリア表示(Cancel)
        private void btn_cancel_Enter(object sender, EventArgs e)
        {
            YCE16Utility.SetStatusBarMessage(YCE16Resources.Status26);
        }
    }
}
