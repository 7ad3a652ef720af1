/*
 * Shows the enabled memory book entries held by the data manager as grid rows, with a count
 * against the maximum, and hands NEW, EDIT, double-click and Enter over to the parent MainFrame,
 * which opens the edit screen for a chosen entry index. Refresh rebuilds every row from the data
 * list, then calls updateDisplay to set the count text and button states, then sorts the rows with
 * RowComparer using the remembered sort column. Header clicks change the shared sort column and
 * direction fields and sort again. The hidden Index column carries each entry's index as text, and
 * it is parsed back whenever an action must name an entry.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace PELDAVIA
{
    public partial class FormMemoryBook : Form, IFormBase
    {
        /// <summary>
        /// Grid column index used for sorting; columns are added in the order Index 0, Group 1, No
        /// 2, Frequency 3, Tag Name 4, SCAN MEM 5, Shift 6, so the starting value sorts by Group,
        /// and RowComparer's cases depend on these positions.
        /// </summary>
        private int _CurrentSortIndex = 1;
        /// <summary>
        /// Refresh sets this to None; RowComparer then leaves its modifier at 1, so a refresh sorts
        /// ascending by the remembered column.
        /// </summary>
        private SortOrder _CurrentSortOrder = SortOrder.Ascending;

        /// <summary>
        /// True while Enabled changes (see OnEnabledChanged).
        /// </summary>
        private bool _EnabledChanging;
        
        /// <summary>
        /// FormMemoryBookのコンストラクタです
        /// </summary>
        public FormMemoryBook()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Mono calls Refresh when a dialog disables or enables the page; while Enabled changes,
        /// Refresh only repaints, so a message box leaves what the page shows as it is.
        /// </summary>
        protected override void OnEnabledChanged(EventArgs e)
        {
            // The flag is raised only for the duration of the base call, so any Refresh raised
            // from inside it takes the repaint-only branch.
            _EnabledChanging = true;
            base.OnEnabledChanged(e);
            _EnabledChanging = false;
        }

        /// <summary>
        /// 画面を描画します
        /// </summary>
        public override void Refresh()
        {
            // During an Enabled change the rows are not rebuilt, so selection and scroll position
            // stay as they are.
            if (_EnabledChanging)
            {
                base.Refresh();
                return;
            }
            DataManager dataMan = YCE16Utility.GetDataManager();
            // GetData returns a general object for the MemoryBook id, and it is cast here to the
            // list type this form reads.
            List<MemoryBookData> dataList = (List<MemoryBookData>)dataMan.GetData(DataManager.DataManagerID.MemoryBook);

            // ソートグリフを非表示にする為、現在のソート情報をクリアする
            _CurrentSortOrder = SortOrder.None;

            // Every row is rebuilt from the data list, so the grid never keeps stale or deleted
            // entries.
            dataGridViewMemoryBook.Rows.Clear();
            foreach (MemoryBookData mdata in dataList)
            {
                // Disabled entries get no row, so they count neither toward the displayed total
                // nor toward the limit checked for NEW.
                if (mdata.Enable == false)
                {
                    continue;
                }

                int ri = dataGridViewMemoryBook.Rows.Add();
                DataGridViewRow row = dataGridViewMemoryBook.Rows[ri];

                row.Resizable = DataGridViewTriState.False;

                // Three-digit text, e.g. index 7 becomes "007"; moveMemoryBookEdit, EDIT and
                // DELETE parse this back with int.TryParse, which yields 7.
                row.Cells[this.columnMemoryBookIndex.Index].Value = mdata.Index.ToString("D3"); 
                row.Cells[this.columnMemoryBookIndex.Index].Style = row.DefaultCellStyle;    // 色を戻す

                row.Cells[this.columnMemoryBookTagName.Index].Value = mdata.TagName;
                row.Cells[this.columnMemoryBookTagName.Index].Style = row.DefaultCellStyle;
                
                string frequency;
                if (string.IsNullOrEmpty(mdata.Frequency) == false)
                {
                    // Expects at least three characters of digits, e.g. "145250" becomes
                    // "145.250"; String.Insert throws if the text is shorter than the insert
                    // position.
                    frequency = mdata.Frequency.Insert(3, ".");
                }
                else
                {
                    // This placeholder equals the empty marker RowComparer uses for column 3, so
                    // entries without a frequency sort after all others when ascending.
                    frequency = "---.---";
                }
                row.Cells[this.columnMemoryBookFrequency.Index].Value = frequency;
                row.Cells[this.columnMemoryBookFrequency.Index].Style = row.DefaultCellStyle;

                // The group number is turned into its display name through the data manager, and
                // the Group column and its sort use that name.
                string group = dataMan.GetGroupNameData(mdata.Group).GroupName;
                row.Cells[this.columnMemoryBookGroup.Index].Value = group;
                row.Cells[this.columnMemoryBookGroup.Index].Style = row.DefaultCellStyle;

                // Fixed three-digit text, e.g. 5 becomes "005", so Group-sorted rows tie-break on
                // equal-width strings.
                row.Cells[this.columnMemoryBookNo.Index].Value = mdata.MemoryNo.ToString("000");
                // The stored number is cast to the enum, so a defined value shows its member name
                // and an undefined one shows the number itself.
                row.Cells[this.columnMemoryBookScanMem.Index].Value = (YCE16Utility.SCANMemory)mdata.SCANMemory;
                row.Cells[this.columnMemoryBookScanMem.Index].Style = row.DefaultCellStyle;

                string shiftStr;
                // A Shift value outside the enum is shown as Off instead of as a raw number.
                if (Enum.IsDefined(typeof(YCE16Utility.Shift), mdata.Shift))
                {
                    YCE16Utility.Shift shift = (YCE16Utility.Shift)mdata.Shift;
                    shiftStr = shift.ToString();
                }
                else
                {
                    shiftStr = YCE16Utility.Shift.Off.ToString();
                }
                row.Cells[this.columnMemoryBookShift.Index].Value = shiftStr;
                row.Cells[this.columnMemoryBookShift.Index].Style = row.DefaultCellStyle;
            }
            // Runs after the rows are rebuilt so the count and button states match the new list.
            this.updateDisplay();

            // ソート
            this.dataGridViewMemoryBook.Sort(new RowComparer(_CurrentSortOrder, _CurrentSortIndex));

            // DataGridが横スクロールしすぎて編集行が見えなくなるのを防ぐ
            dataGridViewMemoryBook.FirstDisplayedScrollingColumnIndex = this.columnMemoryBookTagName.Index;

            // The rebuilt and sorted grid is repainted last.
            base.Refresh();

        }

        /// <summary>
        /// 件数表示とボタンの有効状態を更新する
        /// </summary>
        private void updateDisplay()
        {
            // Row count equals the number of enabled entries, e.g. 12 rows with a maximum of 100
            // would show "012 / 100".
            int mbookCnt = this.dataGridViewMemoryBook.Rows.Count;

            this.textBoxMemoryBookNumber.Text = string.Format("{0:D3} / {1:D3}", mbookCnt, YCE16Utility.MaxMemoryBookCount);
            // NEW is disabled once the grid holds the maximum number of entries.
            if (mbookCnt < YCE16Utility.MaxMemoryBookCount)
            {
                this.buttonMemoryBookNEW.Enabled = true;
            }
            else
            {
                this.buttonMemoryBookNEW.Enabled = false;
            }
            // EDIT needs exactly one selected row, while DELETE accepts one or more.
            int selectCnt = this.dataGridViewMemoryBook.SelectedRows.Count;
            if (selectCnt == 1)
            {
                this.buttonMemoryBookEDIT.Enabled = true;
            }
            else
            {
                this.buttonMemoryBookEDIT.Enabled = false;
            }
            if (selectCnt >= 1)
            {
                this.buttonMemoryBookDELETE.Enabled = true;
            }
            else
            {
                this.buttonMemoryBookDELETE.Enabled = false;
            }
        }

        /// <summary>
        /// dataGridViewMemoryBookのダブルクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridViewMemoryBook_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the column header gives RowIndex -1, which moveMemoryBookEdit
            // ignores.
            this.moveMemoryBookEdit(e.RowIndex);
        }

        /// <summary>
        /// Edit Memory Book 画面への移動
        /// </summary>
        /// <param name="rowIndex"></param>
        private void moveMemoryBookEdit(int rowIndex)
        {
            // Negative indexes come from header cells and have no entry to edit.
            if (rowIndex < 0)
            {
                return;
            }

            // Navigation goes through the parent MainFrame; hosted anywhere else, this does
            // nothing.
            MainFrame mainFrame = this.ParentForm as MainFrame;
            if (mainFrame == null)
            {
                return;
            }

            int index;
            // The hidden Index column holds the "D3" text written by Refresh; a value that does
            // not parse leaves the screen unchanged.
            bool parseRet = int.TryParse((string)this.dataGridViewMemoryBook.Rows[rowIndex].Cells[this.columnMemoryBookIndex.Index].Value, out index);
            if (parseRet)
            {
                // The sub node is selected before the display switches to FormMemoryBookEdit, and
                // the edit form is activated last.
                mainFrame.SetSelectedSubNode(index);
                mainFrame.UpdateDisplay(typeof(FormMemoryBookEdit).Name);
                mainFrame.ActiveDispForm();
            }
        }

        /// <summary>
        /// NEWボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonMemoryBookNEW_Click(object sender, EventArgs e)
        {
            // Checked again here so that a click never goes past the maximum, whatever the button
            // state.
            if (this.dataGridViewMemoryBook.Rows.Count >= YCE16Utility.MaxMemoryBookCount)
            {
                return;
            }

            // A negative result means the data manager gave no usable index, so no edit screen
            // opens.
            int newIndex = YCE16Utility.GetDataManager().GetNewMemoryBookIndex();
            if (newIndex < 0)
            {
                return;
            }

            MainFrame mainFrame = this.ParentForm as MainFrame;
            if (mainFrame == null)
            {
                return;
            }

            // Unlike EDIT, the new-entry flag is set and the sub nodes rebuilt before the new
            // index is selected, because that index has no row in the grid yet.
            mainFrame.MemoryBookNewNode = true;
            mainFrame.SetMemoryBookSubNode();
            mainFrame.SetSelectedSubNode(newIndex);
            mainFrame.UpdateDisplay(typeof(FormMemoryBookEdit).Name);
            mainFrame.ActiveDispForm();
        }

        /// <summary>
        /// EDITボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonMemoryBookEDIT_Click(object sender, EventArgs e)
        {
            // EDIT works on exactly one selected row; with none or several it does nothing.
            if (this.dataGridViewMemoryBook.SelectedRows.Count != 1)
            {
                return;
            }

            MainFrame mainFrame = this.ParentForm as MainFrame;
            if (mainFrame == null)
            {
                return;
            }

            int index;
            bool parseRet = int.TryParse((string)this.dataGridViewMemoryBook.SelectedRows[0].Cells[this.columnMemoryBookIndex.Index].Value, out index);
            if (parseRet)
            {
                mainFrame.SetSelectedSubNode(index);
                mainFrame.UpdateDisplay(typeof(FormMemoryBookEdit).Name);
                mainFrame.ActiveDispForm();
            }
        }

        /// <summary>
        /// DELETEボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonMemoryBookDELETE_Click(object sender, EventArgs e)
        {
            // Deletion runs only when the user answers Yes in the warning dialog.
            DialogResult res = MessageBox.Show(YCE16Resources.Dialog04_02, YCE16Resources.Menu02, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (res != DialogResult.Yes)
            {
                return;
            }

            List<int> selectIndex = new List<int>();

            // Every selected row contributes its parsed entry index; rows whose hidden text does
            // not parse are skipped.
            foreach (DataGridViewRow row in this.dataGridViewMemoryBook.SelectedRows)
            {
                int index;
                if (int.TryParse((string)row.Cells[this.columnMemoryBookIndex.Index].Value, out index) )
                {
                    selectIndex.Add(index);
                }
            }

            // Entries are removed from the data manager, not from the grid; the following Refresh
            // rebuilds the rows without them.
            YCE16Utility.GetDataManager().DeleteMemoryBook(selectIndex);

            // 画面の再描画
            MainFrame mainFrame = this.ParentForm as MainFrame;
            if (mainFrame != null)
            {
                // The parent's memory book sub nodes are rebuilt so they match the reduced list.
                mainFrame.SetMemoryBookSubNode();
            }
            this.Refresh();

            // Shown after the refresh, so the list already reflects the deletion when the message
            // appears.
            MessageBox.Show(YCE16Resources.Dialog00_01, YCE16Resources.Menu02, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// dataGridViewMemoryBook.SelectionChangedイベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridViewMemoryBook_SelectionChanged(object sender, EventArgs e)
        {
            // Selection changes only update the button states and leave the data alone.
            this.updateDisplay();
        }

        /// <summary>
        /// dataGridViewMemoryBook.Enterイベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridViewMemoryBook_Enter(object sender, EventArgs e)
        {
            // Each control's Enter handler puts its own status bar text, so the message follows
            // the keyboard focus.
            YCE16Utility.SetStatusBarMessage(YCE16Resources.Status04);
        }

        /// <summary>
        /// buttonNew.Enterイベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonMemoryBookNEW_Enter(object sender, EventArgs e)
        {
            YCE16Utility.SetStatusBarMessage(YCE16Resources.Status16);
        }

        /// <summary>
        /// buttonEdit.Enterイベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonMemoryBookEDIT_Enter(object sender, EventArgs e)
        {
            YCE16Utility.SetStatusBarMessage(YCE16Resources.Status17);
        }

        /// <summary>
        /// buttonDelete.Enterイベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonMemoryBookDELETE_Enter(object sender, EventArgs e)
        {
            YCE16Utility.SetStatusBarMessage(YCE16Resources.Status18);
        }

        /// <summary>
        /// textBoxMemoryBookNumber.Enterイベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBoxMemoryBookNumber_Enter(object sender, EventArgs e)
        {
            YCE16Utility.SetStatusBarMessage(YCE16Resources.Status12);
        }

        /// <summary>
        /// ヘッダクリックイベントハンドラ Tage Name/Freq/Groupのみソートする
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridViewMemoryBook_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only Group, Frequency and Tag Name are sortable, and these are the three columns
            // RowComparer.Compare handles.
            if ((e.ColumnIndex != columnMemoryBookTagName.Index)
                && (e.ColumnIndex != columnMemoryBookFrequency.Index)
                && (e.ColumnIndex != columnMemoryBookGroup.Index))
            {
                return;
            }

            // Clicking the current sort column toggles its direction; any other order, including
            // None after a refresh, becomes Ascending.
            if (_CurrentSortIndex == e.ColumnIndex)
            {
                if (_CurrentSortOrder == SortOrder.Ascending)
                {
                    _CurrentSortOrder = SortOrder.Descending;
                }
                else
                {
                    _CurrentSortOrder = SortOrder.Ascending;
                }
            }
            else
            {
                // A newly chosen column always starts ascending.
                _CurrentSortOrder = SortOrder.Ascending;
            }

            _CurrentSortIndex = e.ColumnIndex;

            // The grid is sorted with the custom comparer instead of by column, so its own column
            // sort modes are not used.
            this.dataGridViewMemoryBook.Sort(new RowComparer(_CurrentSortOrder, _CurrentSortIndex));

        }

        /// <summary>
        /// データの整合性をチェックする
        /// </summary>
        /// <param name="errMessage">errMessage</param>
        /// <returns></returns>
        public bool CheckData(out string errMessage)
        {
            // No checks exist for this screen, so it always reports the data as valid with no
            // message.
            errMessage = null;
            return true;
        }


        /// <summary>
        /// 親フォーム(FormMainFrame)からアクティベイトを指示された時に呼ばれるメソッド
        /// </summary>
        public void ActivateForm()
        {
            // Called when the parent activates this page, so keyboard input goes to the grid.
            this.dataGridViewMemoryBook.Focus();
        }

        /// <summary>
        /// dataGridViewMemoryBookキーダウン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridViewMemoryBook_KeyDown(object sender, KeyEventArgs e)
        {
            // エンターはダブルクリックと同じ
            if ((this.dataGridViewMemoryBook.SelectedRows != null) &&
                (this.dataGridViewMemoryBook.SelectedRows.Count == 1) &&
                (this.dataGridViewMemoryBook.SelectedRows[0].Index >= 0) &&
                (e.KeyCode == Keys.Return))
            {
                // Enter acts like a double-click, but only with exactly one row selected.
                this.moveMemoryBookEdit(this.dataGridViewMemoryBook.SelectedRows[0].Index);
            }
        }

        /// <summary>
        /// DataGridViewの並べ替え(Sort)に渡す比較クラス
        /// </summary>
        public class RowComparer : System.Collections.IComparer
        {
            // DataGridViewの列(Column)のIndex
            int _ColumnIndex;

            // Freqの値無し
            string _EmptyString;

            // 変更修飾(数値)
            int _SortOrderModifier = 1;

            /// <summary>
            /// RowComparerコンストラクタ
            /// </summary>
            /// <param name="sortOrder">ソート方向</param>
            /// <param name="columnIndex">ソート対象の列のIndex</param>
            public RowComparer(SortOrder sortOrder, int columnIndex)
            {
                // 昇順か？
                if (sortOrder == SortOrder.Descending)
                {
                    // Descending flips every result; SortOrder.None leaves the default of 1, so it
                    // sorts ascending.
                    _SortOrderModifier = -1;
                }
                else if (sortOrder == SortOrder.Ascending)
                {
                    _SortOrderModifier = 1;
                }

                _ColumnIndex = columnIndex;

                // Column 3 is Frequency, whose empty rows show "---.---"; other columns treat an
                // empty string as having no value.
                if (_ColumnIndex == 3)
                {
                    _EmptyString = "---.---";
                }
                else
                {
                    _EmptyString = "";
                }
            }

            /// <summary>
            /// Rowを比較する
            /// </summary>
            /// <param name="x"></param>
            /// <param name="y"></param>
            /// <returns>xが小さい値→-1,等しい→0,大きい→1</returns>
            public int Compare(Object x, Object y)
            {
                // Rows are taken as DataGridViewRow; Sort passes grid rows here.
                DataGridViewRow row1 = x as DataGridViewRow;
                DataGridViewRow row2 = y as DataGridViewRow;

                int result = 0;
                
                // ソートしたい列によって比較先の列が異なるので、、
                switch (_ColumnIndex)
                {
                    // Group, then No as a tie-breaker.
                    case 1:
                        result = this.compare(row1, row2, 1);
                        if (result == 0)
                        {
                            result = this.compare(row1, row2, 2);
                        }
                        break;
                    // Frequency, then Group, then No.
                    case 3:
                        result = this.compare(row1, row2, 3);
                        if (result == 0)
                        {
                            result = this.compare(row1, row2, 1);
                            if (result == 0)
                            {
                                result = this.compare(row1, row2, 2);
                            }
                        }
                        break;
                    // Tag Name, then Group, then No.
                    case 4:
                        result = this.compare(row1, row2, 4);
                        if (result == 0)
                        {
                            result = this.compare(row1, row2, 1);
                            if (result == 0)
                            {
                                result = this.compare(row1, row2, 2);
                            }
                        }
                        break;
                    // Any other column makes every pair equal, so the comparer puts no order on
                    // the rows.
                    default:
                        break;
                }

                // The direction applies to the whole chained result, so in descending order the
                // tie-breakers are reversed too.
                return result * _SortOrderModifier;
            }

            /// <summary>
            /// Rowの指定されたidxを比較する
            /// </summary>
            /// <param name="x"></param>
            /// <param name="y"></param>
            /// <param name="idx">比較する列のIndex</param>
            /// <returns></returns>
            private int compare(DataGridViewRow x, DataGridViewRow y, int idx)
            {
                // A null cell is compared as an empty string.
                string str1 = (x.Cells[idx].Value == null) ? "" : x.Cells[idx].Value.ToString();
                string str2 = (y.Cells[idx].Value == null) ? "" : y.Cells[idx].Value.ToString();

                // Upper-casing makes the comparison ignore letter case, e.g. "abc" and "ABC" are
                // equal.
                string strUpper1 = str1.ToUpper();
                string strUpper2 = str2.ToUpper();

                int result = 0;
                // Strings equal after upper-casing give 0 and go on to the next tie-breaker
                // column.
                if (strUpper1 != strUpper2)
                {
                    // 値無しの場合は大きい値
                    if (str1 == _EmptyString)
                    {
                        // An empty-marker value counts as larger, so it goes last in ascending
                        // order and first once descending flips the sign.
                        return 1;
                    }
                    else if (str2 == _EmptyString)
                    {
                        return -1;
                    }

                    // Characters are compared one at a time through YCE16Utility.CompareChar, over
                    // the length of the shorter string only.
                    for (int i = 0; i < strUpper1.Length && i < strUpper2.Length; i++)
                    {
                        char x1 = strUpper1[i];
                        char y1 = strUpper2[i];
                        result = YCE16Utility.CompareChar(x1, y1);

                        // 差が出た時点で比較終了
                        if (result != 0)
                        {
                            break;
                        }
                    }

                    // A zero here means one string is a prefix of the other, and since they differ
                    // the longer one is larger, e.g. "AB" against "ABC" gives -1.
                    if (result == 0)
                    {
                        // ここまでに比較が出来無かったので文字数で判断する
                        // 文字数が多い方が大きい
                        if (strUpper1.Length > strUpper2.Length)
                        {
                            result = 1;
                        }
                        else
                        {
                            result = -1;
                        }
                    }
                }

                return result;
            }

        }

    }

}
