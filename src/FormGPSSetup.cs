/*
 * Edits the GPS settings that live in a shared DataManager, and starts erasing or transferring
 * logger data. The constructor fills each combo box, either with enum member names or with a
 * BindingSource over a collection whose items expose Key and Value. Refresh copies the stored
 * values into the combo boxes. Each SelectedIndexChanged handler writes its selection back with
 * SetData, and the _Initializing flag stops those handlers while code, not the user, is changing
 * selections. Display, offset and format are stored together as one GPSTimeSetupData through
 * setTimeSetup, while every other combo box maps to its own DataManagerID.
 */
#region Using Directives

using System;
using System.Reflection;
using System.Threading;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

using Microsoft.Win32;

#endregion

namespace PELDAVIA
{
    /// <summary>
    /// Acts as a borderless child page through IFormBase, and its validation never rejects input.
    /// </summary>
    public class FormGPSSetup : Form, IFormBase
	{
        #region Member variables

        /// <summary>
        /// True while the constructor or Refresh sets selections. Every SelectedIndexChanged
        /// handler, and setTimeSetup, returns at once while it is true, so loading values never
        /// writes them straight back to the data manager.
        /// </summary>
        private bool _Initializing = false;

        /// <summary>
        /// シグナルのシグナル制御を行うイベントです。
        /// </summary>
        private ManualResetEvent _waitEvent = new ManualResetEvent(false);

        /// <summary>
        /// コマンド送信完了
        /// </summary>
        internal const string COMMAND_END = "$PMTK001,184,3*3D";

        /// <summary>
        /// リトライを要求されたときのコマンド
        /// </summary>
        internal const string COMMAND_RETRY = "$PMTK010,002*2D";

        #endregion

        #region Constractor

        /// <summary>
        /// GPS Setup Formクラスのインスタンスを初期化します。
        /// </summary>
        public FormGPSSetup()
		{
			// Must run first, because it creates the combo boxes used below and attaches their
			// SelectedIndexChanged and Enter handlers.
			InitializeComponent();

            #region GPSセットアップ画面の項目を設定
            // Binding a DataSource selects its first item and raises SelectedIndexChanged, so
            // without this guard each list's first entry would be saved as a setting while the
            // form is being built.
            _Initializing = true;

            // ユニットパワー
            comboBoxGPSSetupUnitPower.Items.AddRange(Enum.GetNames(typeof(YCE16Utility.GPSUnitPower)));

            // パワーセーブ
            comboBoxGPSSetupPowerSave.DisplayMember = "Value";
            // DisplayMember and ValueMember are set before DataSource so that SelectedValue is
            // each item's Key. The handlers unbox SelectedValue to int, so these keys must be
            // ints.
            comboBoxGPSSetupPowerSave.ValueMember = "Key";
            comboBoxGPSSetupPowerSave.DataSource =
                new BindingSource(YCE16Utility.PowerSave, null);

            // 測位表示
            comboBoxGPSSetupDisplay.Items.AddRange(Enum.GetNames(typeof(YCE16Utility.Display)));

            // タイムオフセット
            comboBoxGPSSetupOffset.DisplayMember = "Value";
            comboBoxGPSSetupOffset.ValueMember = "Key";
            comboBoxGPSSetupOffset.DataSource =
                new BindingSource(YCE16Utility.Offset, null);

            // フォーマット
            comboBoxGPSSetupFormat.DisplayMember = "Value";
            comboBoxGPSSetupFormat.ValueMember = "Key";
            comboBoxGPSSetupFormat.DataSource =
                new BindingSource(YCE16Utility.Format, null);

            // 測位距離単位
            comboBoxGPSSetupDistance.DisplayMember = "Value";
            comboBoxGPSSetupDistance.ValueMember = "Key";
            comboBoxGPSSetupDistance.DataSource =
                new BindingSource(YCE16Utility.Distance, null);

            // 測位速度単位
            comboBoxGPSSetupSpeed.DisplayMember = "Value";
            comboBoxGPSSetupSpeed.ValueMember = "Key";
            comboBoxGPSSetupSpeed.DataSource =
                new BindingSource(YCE16Utility.Speed, null);

            // 測位高度単位
            comboBoxGPSSetupAltitude.Items.AddRange(Enum.GetNames(typeof(YCE16Utility.Altitude)));

            // ロケーションフォーマット
            comboBoxGPSSetupLocationFormat.DisplayMember = "Value";
            comboBoxGPSSetupLocationFormat.ValueMember = "Key";
            comboBoxGPSSetupLocationFormat.DataSource =
                new BindingSource(YCE16Utility.LocationFormat, null);

            // ジャンピング
            comboBoxGPSSetupPinning.Items.AddRange(Enum.GetNames(typeof(YCE16Utility.GPSPinning)));

            // 受信SBAS
            comboBoxGPSSetupSBAS.Items.AddRange(Enum.GetNames(typeof(YCE16Utility.GPSSBAS)));

            // レコード間隔
            comboBoxGPSSetupLoggerInterval.DisplayMember = "Value";
            comboBoxGPSSetupLoggerInterval.ValueMember = "Key";
            comboBoxGPSSetupLoggerInterval.DataSource =
                new BindingSource(YCE16Utility.GPSIntervalTime, null);


            // From here on, a selection change comes from the user or from Refresh, and Refresh
            // sets the flag itself.
            _Initializing = false;
            #endregion
        }

        #endregion

        /// <summary>
        /// RDMのデータに更新し、イベントコントロールに通達するメソッド
        /// </summary>
        public override void Refresh()
        {
            // Setting SelectedItem or SelectedValue below raises the handlers. Without the guard,
            // setTimeSetup could save a time setup mixing the new display with the old offset and
            // format, before all three are loaded.
            _Initializing = true;

            #region GPSセットアップ画面の項目を設定
            DataManager rdm = YCE16Utility.GetDataManager();

            // ユニットパワー
            YCE16Utility.GPSUnitPower unitPower =
                (YCE16Utility.GPSUnitPower)rdm.GetData(DataManager.DataManagerID.GPSUnitPower);
            // Enum-name combo boxes hold strings, so the stored int is cast to the enum and
            // matched by its ToString name. The handlers reverse this with Enum.Parse.
            comboBoxGPSSetupUnitPower.SelectedItem = unitPower.ToString();

            // パワーセーブ
            comboBoxGPSSetupPowerSave.SelectedValue =
                (int)rdm.GetData(DataManager.DataManagerID.GPSPowerSave);

            // 測位表示、タイムオフセット、フォーマット
            GPSTimeSetupData gpsTimeSetupData =
                (GPSTimeSetupData)rdm.GetData(DataManager.DataManagerID.TimeSetup);
            // Display is stored as an int inside GPSTimeSetupData and is turned into a member name
            // to find the matching item, while offset and format below are matched by Key through
            // SelectedValue.
            YCE16Utility.Display display = (YCE16Utility.Display)gpsTimeSetupData.Display;
            comboBoxGPSSetupDisplay.SelectedItem = display.ToString();
            comboBoxGPSSetupOffset.SelectedValue = gpsTimeSetupData.Offset;
            comboBoxGPSSetupFormat.SelectedValue = gpsTimeSetupData.Format;

            // 測位距離、速度、高度単位
            comboBoxGPSSetupDistance.SelectedValue =
                (int)rdm.GetData(DataManager.DataManagerID.Distance);
            // Distance and speed are keyed lists, while altitude, like unit power, is selected by
            // enum name.
            comboBoxGPSSetupSpeed.SelectedValue =
                (int)rdm.GetData(DataManager.DataManagerID.Speed);
            YCE16Utility.Altitude altitude =
                (YCE16Utility.Altitude)rdm.GetData(DataManager.DataManagerID.Altitude);
            comboBoxGPSSetupAltitude.SelectedItem = altitude.ToString();

            // ロケーションフォーマット
            comboBoxGPSSetupLocationFormat.SelectedValue =
                (int)rdm.GetData(DataManager.DataManagerID.LocationFormat);

            // ジャンピング
            YCE16Utility.GPSPinning gpsPinning = YCE16Utility.GPSPinning.On;
            // If the stored value is not a defined GPSPinning member, the default On is shown
            // instead, so the selected name is always one the list contains. The fallback is not
            // saved back, because _Initializing is still true.
            int pinnigValue = (int)rdm.GetData(DataManager.DataManagerID.GPSPinning);
            if (Enum.IsDefined(typeof(YCE16Utility.GPSPinning), pinnigValue))
            {
                gpsPinning = (YCE16Utility.GPSPinning)pinnigValue;
            }
            comboBoxGPSSetupPinning.SelectedItem = gpsPinning.ToString();

            // 受信SBAS
            YCE16Utility.GPSSBAS gpsSBAS = YCE16Utility.GPSSBAS.On;
            // Same fallback as pinning: an undefined stored value shows On, and a defined one
            // shows its own name.
            int gpsSBASValue = (int)rdm.GetData(DataManager.DataManagerID.GPSSBAS);
            if (Enum.IsDefined(typeof(YCE16Utility.GPSSBAS), gpsSBASValue))
            {
                gpsSBAS = (YCE16Utility.GPSSBAS)gpsSBASValue;
            }
            comboBoxGPSSetupSBAS.SelectedItem = gpsSBAS.ToString();

            // レコード間隔
            comboBoxGPSSetupLoggerInterval.SelectedValue =
                (int)rdm.GetData(DataManager.DataManagerID.GPSIntervalTime);

            // The flag is cleared before base.Refresh, so only selections made after this point
            // are written back.
            _Initializing = false;
            #endregion

            // コントロールに変更通知
            base.Refresh();
        }

        #region Event method

        ////////////////////////////////////////////////////////////////////////
        #region コンボボックスイベント

        /// <summary>
        /// ユニットパワー コンボボックスの選択項目が変更された時の処理です。
        /// 変更後の値を電波航法データ管理クラスにセットします。
        /// 設定値が"OFF"をセットされた時は、ログを取る設定に更新します。
        /// </summary>
        private void comboBoxGPSSetupUnitPower_SelectedIndexChanged(
            object sender, EventArgs e)
        {
            // Ignores changes made by the constructor or Refresh.
            if (_Initializing)
            {
                return;
            }

            DataManager rdm = YCE16Utility.GetDataManager();
            // The sender is the unit power combo box, because this handler is attached to it
            // alone.
            ComboBox comboBox = sender as ComboBox;
            // コンボボックスの選択項目なしの場合は処理終了
            if (comboBox.SelectedIndex < 0)
            {
                // A selection can be empty, for example when the list is cleared. Parsing would
                // then fail, so nothing is saved.
                return;
            }

            #region ユニットパワー
            // 選択項目名
            string propertyName = comboBox.SelectedItem as string;

            // ユニットパワーデータを取得
            YCE16Utility.GPSUnitPower unitPower =
                (YCE16Utility.GPSUnitPower)Enum.Parse(typeof(YCE16Utility.GPSUnitPower), propertyName);

            // GPS設定データを設定
            rdm.SetData(DataManager.DataManagerID.GPSUnitPower, (int)unitPower);

            // ユニットパワーが"OFF"をセットされたらログを取る設定に更新
            if (unitPower == YCE16Utility.GPSUnitPower.Off)
            {
                // Choosing Off also sets the Logger entry to 0. Choosing any other power value
                // leaves Logger as it is.
                rdm.SetData(DataManager.DataManagerID.Logger, 0);
            }
            #endregion
        }

        /// <summary>
        /// パワーセーブ コンボボックスの選択項目が変更された時の処理です。
        /// 変更後の値を電波航法データ管理クラスにセットします。
        /// </summary>
        private void comboBoxGPSSetupPowerSave_SelectedIndexChanged(
            object sender, EventArgs e)
        {
            if (_Initializing)
            {
                return;
            }

            DataManager rdm = YCE16Utility.GetDataManager();
            ComboBox comboBox = sender as ComboBox;
            // コンボボックスの選択項目なしの場合は処理終了
            if (comboBox.SelectedIndex < 0)
            {
                return;
            }

            #region パワーセーブコンボボックスにチェックが入った時の時の処理
            // SelectedValue is the Key of the chosen BindingSource item, for example the key of
            // whichever power save entry is picked.
            int value = (int)comboBox.SelectedValue;

            // GPS設定データを設定
            rdm.SetData(DataManager.DataManagerID.GPSPowerSave, value);
            #endregion
        }

        /// <summary>
        /// 測位表示 コンボボックスの選択項目が変更された時の処理です。
        /// 変更後の値を電波航法データ管理クラスにセットします。
        /// </summary>
        private void comboBoxGPSSetupDisplay_SelectedIndexChanged(
            object sender, EventArgs e)
        {
            // The three time controls share one stored object, so any of them changing rewrites
            // all three through setTimeSetup.
            setTimeSetup();
        }

        /// <summary>
        /// タイムオフセット コンボボックスの選択項目が変更された時の処理です。
        /// 変更後の値を電波航法データ管理クラスにセットします。
        /// </summary>
        private void comboBoxGPSSetupOffset_SelectedIndexChanged(
            object sender, EventArgs e)
        {
            setTimeSetup();
        }

        /// <summary>
        /// フォーマット コンボボックスの選択項目が変更された時の処理です。
        /// 変更後の値を電波航法データ管理クラスにセットします。
        /// </summary>
        private void comboBoxGPSSetupFormat_SelectedIndexChanged(
            object sender, EventArgs e)
        {
            setTimeSetup();
        }

        /// <summary>
        /// Reads display, offset and format from their combo boxes and stores them as one new
        /// GPSTimeSetupData under TimeSetup. It writes nothing if any of the three has no
        /// selection. For example, when the user changes only the offset, the current display and
        /// format are read again and saved with it.
        /// </summary>
        private void setTimeSetup()
        {
            if (_Initializing)
            {
                return;
            }

            DataManager rdm = YCE16Utility.GetDataManager();
            // 測位表示
            if (comboBoxGPSSetupDisplay.SelectedIndex < 0)
            {
                return;
            }
            string strDisplay = comboBoxGPSSetupDisplay.SelectedItem as string;
            // Converts the selected member name back to its int value, the form GPSTimeSetupData
            // keeps.
            int display = (int)Enum.Parse(typeof(YCE16Utility.Display), strDisplay);

            // タイムオフセット
            if (comboBoxGPSSetupOffset.SelectedIndex < 0)
            {
                return;
            }
            int offset = (int)comboBoxGPSSetupOffset.SelectedValue;
            // フォーマット
            if (comboBoxGPSSetupFormat.SelectedIndex < 0)
            {
                return;
            }
            int format = (int)comboBoxGPSSetupFormat.SelectedValue;

            // タイムオフセット設定データを設定
            GPSTimeSetupData gpsTimeSetupData = new GPSTimeSetupData();
            gpsTimeSetupData.Display = display;
            gpsTimeSetupData.Offset = offset;
            gpsTimeSetupData.Format = format;
            // A fresh object replaces the stored one, so the instance Refresh read is never
            // changed in place.
            rdm.SetData(DataManager.DataManagerID.TimeSetup, gpsTimeSetupData);
        }

        /// <summary>
        /// 測位距離単位 コンボボックスの選択項目が変更された時の処理です。
        /// 変更後の値を電波航法データ管理クラスにセットします。
        /// </summary>
        private void comboBoxGPSSetupDistance_SelectedIndexChanged(
            object sender, EventArgs e)
        {
            // Ignores selections made while the form is loading.
            if (_Initializing)
            {
                return;
            }

            DataManager rdm = YCE16Utility.GetDataManager();
            ComboBox comboBox = sender as ComboBox;
            // コンボボックスの選択項目なしの場合は処理終了
            if (comboBox.SelectedIndex < 0)
            {
                return;
            }

            #region 測位距離単位コンボボックスにチェックが入った時の時の処理
            // The Key of the chosen distance item, stored as an int under Distance.
            int value = (int)comboBox.SelectedValue;

            // GPS設定データを設定
            rdm.SetData(DataManager.DataManagerID.Distance, value);
            #endregion
        }

        /// <summary>
        /// 測位速度単位 コンボボックスの選択項目が変更された時の処理です。
        /// 変更後の値を電波航法データ管理クラスにセットします。
        /// </summary>
        private void comboBoxGPSSetupSpeed_SelectedIndexChanged(
            object sender, EventArgs e)
        {
            if (_Initializing)
            {
                return;
            }

            DataManager rdm = YCE16Utility.GetDataManager();
            ComboBox comboBox = sender as ComboBox;
            // コンボボックスの選択項目なしの場合は処理終了
            if (comboBox.SelectedIndex < 0)
            {
                return;
            }

            #region 測位速度単位コンボボックスにチェックが入った時の時の処理
            // The Key of the chosen speed item, stored under Speed.
            int value = (int)comboBox.SelectedValue;

            // GPS設定データを設定
            rdm.SetData(DataManager.DataManagerID.Speed, value);
            #endregion
        }

        /// <summary>
        /// 測位高度単位 コンボボックスの選択項目が変更された時の処理です。
        /// 変更後の値を電波航法データ管理クラスにセットします。
        /// </summary>
        private void comboBoxGPSSetupAltitude_SelectedIndexChanged(
            object sender, EventArgs e)
        {
            if (_Initializing)
            {
                return;
            }

            // Altitude is an enum-name list, so the stored value comes from Enum.Parse, not
            // SelectedValue.
            DataManager rdm = YCE16Utility.GetDataManager();
            ComboBox comboBox = sender as ComboBox;
            // コンボボックスの選択項目なしの場合は処理終了
            if (comboBox.SelectedIndex < 0)
            {
                // No selection, nothing to parse or save.
                return;
            }

            #region 測位高度単位コンボボックスにチェックが入った時の時の処理
            // 選択項目名
            string propertyName = comboBox.SelectedItem as string;

            // 測位高度単位データを取得
            YCE16Utility.Altitude altitude =
                (YCE16Utility.Altitude)Enum.Parse(typeof(YCE16Utility.Altitude), propertyName);

            // GPS設定データを設定
            rdm.SetData(DataManager.DataManagerID.Altitude, (int)altitude);
            #endregion
        }

        /// <summary>
        /// ロケーションフォーマット コンボボックスの選択項目が変更された時の処理です。
        /// 変更後の値を電波航法データ管理クラスにセットします。
        /// </summary>
        private void comboBoxGPSSetupLocationFormat_SelectedIndexChanged(
            object sender, EventArgs e)
        {
            if (_Initializing)
            {
                return;
            }

            DataManager rdm = YCE16Utility.GetDataManager();
            ComboBox comboBox = sender as ComboBox;
            // コンボボックスの選択項目なしの場合は処理終了
            if (comboBox.SelectedIndex < 0)
            {
                return;
            }

            #region ロケーションフォーマットコンボボックスにチェックが入った時の時の処理
            // The chosen location format's Key, saved without further checks.
            int value = (int)comboBox.SelectedValue;

            rdm.SetData(DataManager.DataManagerID.LocationFormat, value);
            #endregion
        }

        /// <summary>
        /// ジャンピング機能コンボボックスの選択項目が変更された時の処理です。
        /// </summary>
        private void comboBoxGPSSetupPinningFunction_SelectedIndexChanged(
            object sender, EventArgs e)
        {
            if (_Initializing)
            {
                return;
            }

            DataManager rdm = YCE16Utility.GetDataManager();
            // This handler is attached to comboBoxGPSSetupPinning, even though its name ends in
            // PinningFunction.
            ComboBox comboBox = sender as ComboBox;
            // コンボボックスの選択項目なしの場合は処理終了
            if (comboBox.SelectedIndex < 0)
            {
                // Skips an empty selection before Enum.Parse could throw on a null name.
                return;
            }

            #region ジャンピング機能にチェックが入った時の時の処理
            // 選択項目名
            string propertyName = comboBox.SelectedItem as string;

            // ジャンピングデータを取得
            YCE16Utility.GPSPinning gpsPinning =
                (YCE16Utility.GPSPinning)Enum.Parse(typeof(YCE16Utility.GPSPinning), propertyName);

            // GPS設定データを設定
            rdm.SetData(DataManager.DataManagerID.GPSPinning, (int)gpsPinning);
            #endregion
        }

        /// <summary>
        /// 受信SBASコンボボックスの選択項目が変更された時の処理です。
        /// </summary>
        private void comboBoxGPSSetupSBAS_SelectedIndexChanged(
            object sender, EventArgs e)
        {
            if (_Initializing)
            {
                return;
            }

            // The SBAS handler follows the same name-to-enum-to-int path as pinning.
            DataManager rdm = YCE16Utility.GetDataManager();
            ComboBox comboBox = sender as ComboBox;
            // コンボボックスの選択項目なしの場合は処理終了
            if (comboBox.SelectedIndex < 0)
            {
                // Nothing to save when the list has no selection.
                return;
            }

            #region 受信SBASにチェックが入った時の時の処理
            // 選択項目名
            string propertyName = comboBox.SelectedItem as string;

            // 受信SBASデータを取得
            YCE16Utility.GPSSBAS gpsSBAS =
                (YCE16Utility.GPSSBAS)Enum.Parse(typeof(YCE16Utility.GPSSBAS), propertyName);

            // GPS設定データを設定
            rdm.SetData(DataManager.DataManagerID.GPSSBAS, (int)gpsSBAS);
            #endregion
        }

        /// <summary>
        /// レコード間隔 コンボボックスの選択項目が変更された時の処理です。
        /// 変更後の値を電波航法データ管理クラスにセットします。
        /// </summary>
        private void comboBoxGPSSetupLoggerInterval_SelectedIndexChanged(
            object sender, EventArgs e)
        {
            // Guarded like the other keyed handlers.
            if (_Initializing)
            {
                return;
            }

            DataManager rdm = YCE16Utility.GetDataManager();
            ComboBox comboBox = sender as ComboBox;
            // コンボボックスの選択項目なしの場合は処理終了
            if (comboBox.SelectedIndex < 0)
            {
                return;
            }

            #region レコード間隔コンボボックスにチェックが入った時の時の処理
            // The Key of the chosen interval, stored under GPSIntervalTime.
            int value = (int)comboBox.SelectedValue;

            // GPS設定データを設定
            rdm.SetData(DataManager.DataManagerID.GPSIntervalTime, value);
            #endregion
        }

        /// <summary>
        /// ロガーデータ消去ボタンを押したときの処理
        /// </summary>
        /// <remarks>
        /// ロガーデータ消去
        /// 設問-PF-AD-01
        /// </remarks>
        private void buttonGPSSetupErase_Click(object sender, EventArgs e)
        {
            // 消去確認ダイアログ
            if (MessageBox.Show(YCE16Resources.Dialog02_01, YCE16Resources.CaptionLoggerDataErase,
                MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
            {
                // Any answer other than Yes leaves the logger data alone.
                return;
            }

            // Erasure starts only after the user confirms. The form is passed to Start, and the
            // LogErase object is not kept after this call.
            LogErase util = new LogErase(null);
            util.Start(this);
        }

        /// <summary>
        /// ロガーデータ転送ボタンを押したときの処理
        /// </summary>
        private void buttonGPSSetupStart_Click(object sender, EventArgs e)
        {
            // 転送確認ダイアログ
            if (MessageBox.Show(YCE16Resources.Dialog02_02, YCE16Resources.CaptionLoggerDataTransfer,
                MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
            {
                // Declining the confirmation opens no window and no file dialog.
                return;
            }

            // The transfer window is created first. If its Init fails, the file dialog is skipped
            // and a message is shown instead.
            FormLoggerDataTransfer window = new FormLoggerDataTransfer();

            // The save dialog opens only when Init returns true.
            if (window.Init())
            {
                // Created and disposed only on this branch.
                SaveFileDialog fileDialog = new SaveFileDialog();

                // DialogBoxに表示する文字列を指定
                fileDialog.Filter = "NMEA data|*.nmea|KML data|*.kml|All files|*.*";

                // SavePath取得
                string strSavePath = (string)YCE16Utility.GetRegistoryData(YCE16Utility.RegistoryDataType.SavePathLoggerData);

                // With no saved path in the registry, the dialog starts in the directory of the
                // running executable.
                if (string.IsNullOrEmpty(strSavePath))
                {
                    // 実行ファイルの格納先を取得
                    strSavePath =
                        System.IO.Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
                }

                // The dialog starts in the last directory a successful transfer saved to, or in
                // the fallback above.
                fileDialog.InitialDirectory = strSavePath;

                if (fileDialog.ShowDialog(this) == DialogResult.OK)
                {
                    // The chosen file path must be set before the transfer window is shown, since
                    // that window receives it only through this property.
                    window.OutputFilePath = fileDialog.FileName;

                    // 出力ファイルの確認
                    if (window.ShowDialog(this) == DialogResult.OK)
                    {
                        // The directory is written to the registry only when the transfer window
                        // returns OK, so a cancelled transfer keeps the previous start folder.
                        string newSavePath = Path.GetDirectoryName(fileDialog.FileName);

                        // SavePath更新
                         YCE16Utility.SetRegistoryData(YCE16Utility.RegistoryDataType.SavePathLoggerData, newSavePath);
                    }
                }
                // Runs whether or not a file was chosen.
                fileDialog.Dispose();
            }
            else
            {
                // Shown when Init returns false. No file dialog appears on this path.
                MessageBox.Show(YCE16Resources.Dialog01_14, YCE16Resources.CaptionLoggerDataDownload,
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            // End and then Dispose run on both the success and the failure path of Init.
            window.End();
            window.Dispose();
        }

        #endregion


        #region ステータスバー設定処理

        /// <summary>
        /// GPSセットアップのコンボボックスにカーソルが入った時の処理
        /// </summary>
        private void comboBoxGPSSetup_Enter(
            object sender, EventArgs e)
        {
            // Every settings combo box shares this Enter handler and shows the same status text.
            YCE16Utility.SetStatusBarMessage(YCE16Resources.Status03);
        }

        /// <summary>
        /// ロガーデータ消去ボタンにカーソルが入った時の処理
        /// </summary>
        private void buttonGPSSetupErase_Enter(object sender, EventArgs e)
        {
            // Status text for the erase button.
            YCE16Utility.SetStatusBarMessage(YCE16Resources.Status09);
        }

        /// <summary>
        /// ロガーデータ転送ボタンにカーソルが入った時の処理
        /// </summary>
        private void buttonGPSSetupStart_Enter(object sender, EventArgs e)
        {
            // Status text for the transfer button.
            YCE16Utility.SetStatusBarMessage(YCE16Resources.Status10);
        }

        #endregion
        #endregion


        #region IFormBase メンバー

        /// <summary>
        /// データ入力チェック
        /// </summary>
        /// <param name="errMessage">エラーメッセージ</param>
        /// <returns>true:OK false:NG</returns>
        public bool CheckData(out string errMessage)
        {
            // No message is ever produced, because the method accepts every state.
            errMessage = null;

            // Input needs no checking here, since every value comes from a fixed drop-down list.
            return true;
        }

        /// <summary>
        /// 最初にフォーカスを与えるコントロールのある画面へ遷移した時に呼ばれる
        /// </summary>
        public void ActivateForm()
        {
            // Unit power is the first control, with TabIndex 0.
            comboBoxGPSSetupUnitPower.Focus();
        }
        #endregion

        #region Windows フォーム デザイナー

        /// <summary>
        /// Passed to Dispose below, which disposes it only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Label labelGPSSetupUnitPower;
        private Label labelGPSSetupTimeSetup;
        private Label labelGPSSetupDisplay;
        private Label labelGPSSetupOffset;
        private Label labelGPSSetupFormat;
        private Label labelGPSSetupUnitOfMeasureSetup;
        private Label labelGPSSetupDistance;
        private Label labelGPSSetupSpeed;
        private Label labelGPSSetupAltitude;
        private Label labelGPSSetupLocationFormat;
        private Label labelGPSSetupPinning;
        private Label labelGPSSetupDifferentialGPS;
        private Label labelGPSSetupSBAS;
        private ComboBox comboBoxGPSSetupUnitPower;
        private ComboBox comboBoxGPSSetupDisplay;
        private ComboBox comboBoxGPSSetupOffset;
        private ComboBox comboBoxGPSSetupFormat;
        private ComboBox comboBoxGPSSetupDistance;
        private ComboBox comboBoxGPSSetupSpeed;
        private ComboBox comboBoxGPSSetupAltitude;
        private ComboBox comboBoxGPSSetupLocationFormat;
        private ComboBox comboBoxGPSSetupPinning;
        private ComboBox comboBoxGPSSetupSBAS;
        /// <summary>
        /// Set up in InitializeComponent as a 500 by 1 black label, so it draws a horizontal rule
        /// above the logger section.
        /// </summary>
        private Label labelGPSSetupA;
        private Button buttonGPSSetupStart;
        private Button buttonGPSSetupErase;
        private Label labelGPSSetupLoggerDataTransfer;
        private Label labelGPSSetupLoggerDataErase;
        private ComboBox comboBoxGPSSetupLoggerInterval;
        private Label labelGPSSetupLoggerInterval;
        private ComboBox comboBoxGPSSetupPowerSave;
        private Label labelGPSSetupPowerSave;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true</param>
        protected override void Dispose(bool disposing)
        {
            // Only an explicit dispose releases components. A finalizer call skips managed
            // objects.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base Form disposes the child controls added in InitializeComponent.
            base.Dispose(disposing);
        }

        /// <summary>
        /// 画面のコントロールを生成し、配置します。
        /// </summary>
        private void InitializeComponent()
        {
            this.labelGPSSetupUnitPower = new Label();
            this.labelGPSSetupTimeSetup = new Label();
            this.labelGPSSetupDisplay = new Label();
            this.labelGPSSetupOffset = new Label();
            this.labelGPSSetupFormat = new Label();
            this.labelGPSSetupUnitOfMeasureSetup = new Label();
            this.labelGPSSetupDistance = new Label();
            this.labelGPSSetupSpeed = new Label();
            this.labelGPSSetupAltitude = new Label();
            this.labelGPSSetupLocationFormat = new Label();
            this.labelGPSSetupPinning = new Label();
            this.labelGPSSetupDifferentialGPS = new Label();
            this.labelGPSSetupSBAS = new Label();
            this.comboBoxGPSSetupUnitPower = new ComboBox();
            this.comboBoxGPSSetupDisplay = new ComboBox();
            this.comboBoxGPSSetupOffset = new ComboBox();
            this.comboBoxGPSSetupFormat = new ComboBox();
            this.comboBoxGPSSetupDistance = new ComboBox();
            this.comboBoxGPSSetupSpeed = new ComboBox();
            this.comboBoxGPSSetupAltitude = new ComboBox();
            this.comboBoxGPSSetupLocationFormat = new ComboBox();
            this.comboBoxGPSSetupPinning = new ComboBox();
            this.comboBoxGPSSetupSBAS = new ComboBox();
            this.labelGPSSetupA = new Label();
            this.buttonGPSSetupStart = new Button();
            this.buttonGPSSetupErase = new Button();
            this.labelGPSSetupLoggerDataTransfer = new Label();
            this.labelGPSSetupLoggerDataErase = new Label();
            this.comboBoxGPSSetupLoggerInterval = new ComboBox();
            this.labelGPSSetupLoggerInterval = new Label();
            this.comboBoxGPSSetupPowerSave = new ComboBox();
            this.labelGPSSetupPowerSave = new Label();
            this.SuspendLayout();
            // 
            // labelGPSSetupUnitPower
            // 
            this.labelGPSSetupUnitPower.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
            this.labelGPSSetupUnitPower.Location = new Point(15, 5);
            this.labelGPSSetupUnitPower.Name = "labelGPSSetupUnitPower";
            this.labelGPSSetupUnitPower.Size = new Size(131, 35);
            this.labelGPSSetupUnitPower.TabIndex = 0;
            this.labelGPSSetupUnitPower.Text = "■ Unit Power";
            this.labelGPSSetupUnitPower.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelGPSSetupTimeSetup
            // 
            this.labelGPSSetupTimeSetup.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
            this.labelGPSSetupTimeSetup.Location = new Point(15, 145);
            this.labelGPSSetupTimeSetup.Name = "labelGPSSetupTimeSetup";
            this.labelGPSSetupTimeSetup.Size = new Size(131, 35);
            this.labelGPSSetupTimeSetup.TabIndex = 2;
            this.labelGPSSetupTimeSetup.Text = "■ Time Setup";
            this.labelGPSSetupTimeSetup.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelGPSSetupDisplay
            // 
            this.labelGPSSetupDisplay.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
            this.labelGPSSetupDisplay.Location = new Point(15, 169);
            this.labelGPSSetupDisplay.Name = "labelGPSSetupDisplay";
            this.labelGPSSetupDisplay.Size = new Size(91, 35);
            this.labelGPSSetupDisplay.TabIndex = 3;
            this.labelGPSSetupDisplay.Text = "Display";
            this.labelGPSSetupDisplay.TextAlign = ContentAlignment.MiddleRight;
            // 
            // labelGPSSetupOffset
            // 
            this.labelGPSSetupOffset.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
            this.labelGPSSetupOffset.Location = new Point(207, 169);
            this.labelGPSSetupOffset.Name = "labelGPSSetupOffset";
            this.labelGPSSetupOffset.Size = new Size(55, 35);
            this.labelGPSSetupOffset.TabIndex = 4;
            this.labelGPSSetupOffset.Text = "Offset";
            this.labelGPSSetupOffset.TextAlign = ContentAlignment.MiddleRight;
            // 
            // labelGPSSetupFormat
            // 
            this.labelGPSSetupFormat.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
            this.labelGPSSetupFormat.Location = new Point(357, 169);
            this.labelGPSSetupFormat.Name = "labelGPSSetupFormat";
            this.labelGPSSetupFormat.Size = new Size(68, 35);
            this.labelGPSSetupFormat.TabIndex = 5;
            this.labelGPSSetupFormat.Text = "Format";
            this.labelGPSSetupFormat.TextAlign = ContentAlignment.MiddleRight;
            // 
            // labelGPSSetupUnitOfMeasureSetup
            // 
            this.labelGPSSetupUnitOfMeasureSetup.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
            this.labelGPSSetupUnitOfMeasureSetup.Location = new Point(15, 200);
            this.labelGPSSetupUnitOfMeasureSetup.Name = "labelGPSSetupUnitOfMeasureSetup";
            this.labelGPSSetupUnitOfMeasureSetup.Size = new Size(171, 35);
            this.labelGPSSetupUnitOfMeasureSetup.TabIndex = 6;
            this.labelGPSSetupUnitOfMeasureSetup.Text = "■ Unit of Measure Setup";
            this.labelGPSSetupUnitOfMeasureSetup.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelGPSSetupDistance
            // 
            this.labelGPSSetupDistance.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
            this.labelGPSSetupDistance.Location = new Point(15, 224);
            this.labelGPSSetupDistance.Name = "labelGPSSetupDistance";
            this.labelGPSSetupDistance.Size = new Size(91, 35);
            this.labelGPSSetupDistance.TabIndex = 7;
            this.labelGPSSetupDistance.Text = "Distance";
            this.labelGPSSetupDistance.TextAlign = ContentAlignment.MiddleRight;
            // 
            // labelGPSSetupSpeed
            // 
            this.labelGPSSetupSpeed.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
            this.labelGPSSetupSpeed.Location = new Point(207, 224);
            this.labelGPSSetupSpeed.Name = "labelGPSSetupSpeed";
            this.labelGPSSetupSpeed.Size = new Size(55, 35);
            this.labelGPSSetupSpeed.TabIndex = 8;
            this.labelGPSSetupSpeed.Text = "Speed";
            this.labelGPSSetupSpeed.TextAlign = ContentAlignment.MiddleRight;
            // 
            // labelGPSSetupAltitude
            // 
            this.labelGPSSetupAltitude.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
            this.labelGPSSetupAltitude.Location = new Point(357, 224);
            this.labelGPSSetupAltitude.Name = "labelGPSSetupAltitude";
            this.labelGPSSetupAltitude.Size = new Size(68, 35);
            this.labelGPSSetupAltitude.TabIndex = 9;
            this.labelGPSSetupAltitude.Text = "Altitude";
            this.labelGPSSetupAltitude.TextAlign = ContentAlignment.MiddleRight;
            // 
            // labelGPSSetupLocationFormat
            // 
            this.labelGPSSetupLocationFormat.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
            this.labelGPSSetupLocationFormat.Location = new Point(15, 75);
            this.labelGPSSetupLocationFormat.Name = "labelGPSSetupLocationFormat";
            this.labelGPSSetupLocationFormat.Size = new Size(131, 35);
            this.labelGPSSetupLocationFormat.TabIndex = 10;
            this.labelGPSSetupLocationFormat.Text = "■ Location Format";
            this.labelGPSSetupLocationFormat.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelGPSSetupPinning
            // 
            this.labelGPSSetupPinning.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
            this.labelGPSSetupPinning.Location = new Point(15, 109);
            this.labelGPSSetupPinning.Name = "labelGPSSetupPinning";
            this.labelGPSSetupPinning.Size = new Size(131, 35);
            this.labelGPSSetupPinning.TabIndex = 11;
            this.labelGPSSetupPinning.Text = "■ Pinning";
            this.labelGPSSetupPinning.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelGPSSetupDifferentialGPS
            // 
            this.labelGPSSetupDifferentialGPS.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
            this.labelGPSSetupDifferentialGPS.Location = new Point(15, 255);
            this.labelGPSSetupDifferentialGPS.Name = "labelGPSSetupDifferentialGPS";
            this.labelGPSSetupDifferentialGPS.Size = new Size(131, 35);
            this.labelGPSSetupDifferentialGPS.TabIndex = 12;
            this.labelGPSSetupDifferentialGPS.Text = "■ Differential GPS";
            this.labelGPSSetupDifferentialGPS.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelGPSSetupSBAS
            // 
            this.labelGPSSetupSBAS.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
            this.labelGPSSetupSBAS.Location = new Point(15, 279);
            this.labelGPSSetupSBAS.Name = "labelGPSSetupSBAS";
            this.labelGPSSetupSBAS.Size = new Size(91, 35);
            this.labelGPSSetupSBAS.TabIndex = 15;
            this.labelGPSSetupSBAS.Text = "SBAS";
            this.labelGPSSetupSBAS.TextAlign = ContentAlignment.MiddleRight;
            // 
            // comboBoxGPSSetupUnitPower
            // 
            this.comboBoxGPSSetupUnitPower.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxGPSSetupUnitPower.FlatStyle = FlatStyle.System;
            this.comboBoxGPSSetupUnitPower.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
            this.comboBoxGPSSetupUnitPower.FormattingEnabled = true;
            this.comboBoxGPSSetupUnitPower.Location = new Point(161, 11);
            this.comboBoxGPSSetupUnitPower.Name = "comboBoxGPSSetupUnitPower";
            this.comboBoxGPSSetupUnitPower.Size = new Size(129, 23);
            this.comboBoxGPSSetupUnitPower.TabIndex = 0;
            this.comboBoxGPSSetupUnitPower.SelectedIndexChanged += new EventHandler(this.comboBoxGPSSetupUnitPower_SelectedIndexChanged);
            this.comboBoxGPSSetupUnitPower.Enter += new EventHandler(this.comboBoxGPSSetup_Enter);
            // 
            // comboBoxGPSSetupDisplay
            // 
            this.comboBoxGPSSetupDisplay.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxGPSSetupDisplay.FlatStyle = FlatStyle.System;
            this.comboBoxGPSSetupDisplay.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
            this.comboBoxGPSSetupDisplay.FormattingEnabled = true;
            this.comboBoxGPSSetupDisplay.Location = new Point(111, 176);
            this.comboBoxGPSSetupDisplay.Name = "comboBoxGPSSetupDisplay";
            this.comboBoxGPSSetupDisplay.Size = new Size(100, 23);
            this.comboBoxGPSSetupDisplay.TabIndex = 4;
            this.comboBoxGPSSetupDisplay.SelectedIndexChanged += new EventHandler(this.comboBoxGPSSetupDisplay_SelectedIndexChanged);
            this.comboBoxGPSSetupDisplay.Enter += new EventHandler(this.comboBoxGPSSetup_Enter);
            // 
            // comboBoxGPSSetupOffset
            // 
            this.comboBoxGPSSetupOffset.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxGPSSetupOffset.FlatStyle = FlatStyle.System;
            this.comboBoxGPSSetupOffset.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
            this.comboBoxGPSSetupOffset.FormattingEnabled = true;
            this.comboBoxGPSSetupOffset.Location = new Point(268, 176);
            this.comboBoxGPSSetupOffset.Name = "comboBoxGPSSetupOffset";
            this.comboBoxGPSSetupOffset.Size = new Size(89, 23);
            this.comboBoxGPSSetupOffset.TabIndex = 5;
            this.comboBoxGPSSetupOffset.SelectedIndexChanged += new EventHandler(this.comboBoxGPSSetupOffset_SelectedIndexChanged);
            this.comboBoxGPSSetupOffset.Enter += new EventHandler(this.comboBoxGPSSetup_Enter);
            // 
            // comboBoxGPSSetupFormat
            // 
            this.comboBoxGPSSetupFormat.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxGPSSetupFormat.FlatStyle = FlatStyle.System;
            this.comboBoxGPSSetupFormat.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
            this.comboBoxGPSSetupFormat.FormattingEnabled = true;
            this.comboBoxGPSSetupFormat.Location = new Point(425, 176);
            this.comboBoxGPSSetupFormat.Name = "comboBoxGPSSetupFormat";
            this.comboBoxGPSSetupFormat.Size = new Size(89, 23);
            this.comboBoxGPSSetupFormat.TabIndex = 6;
            this.comboBoxGPSSetupFormat.SelectedIndexChanged += new EventHandler(this.comboBoxGPSSetupFormat_SelectedIndexChanged);
            this.comboBoxGPSSetupFormat.Enter += new EventHandler(this.comboBoxGPSSetup_Enter);
            // 
            // comboBoxGPSSetupDistance
            // 
            this.comboBoxGPSSetupDistance.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxGPSSetupDistance.FlatStyle = FlatStyle.System;
            this.comboBoxGPSSetupDistance.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
            this.comboBoxGPSSetupDistance.FormattingEnabled = true;
            this.comboBoxGPSSetupDistance.Location = new Point(111, 231);
            this.comboBoxGPSSetupDistance.Name = "comboBoxGPSSetupDistance";
            this.comboBoxGPSSetupDistance.Size = new Size(100, 23);
            this.comboBoxGPSSetupDistance.TabIndex = 7;
            this.comboBoxGPSSetupDistance.SelectedIndexChanged += new EventHandler(this.comboBoxGPSSetupDistance_SelectedIndexChanged);
            this.comboBoxGPSSetupDistance.Enter += new EventHandler(this.comboBoxGPSSetup_Enter);
            // 
            // comboBoxGPSSetupSpeed
            // 
            this.comboBoxGPSSetupSpeed.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxGPSSetupSpeed.FlatStyle = FlatStyle.System;
            this.comboBoxGPSSetupSpeed.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
            this.comboBoxGPSSetupSpeed.FormattingEnabled = true;
            this.comboBoxGPSSetupSpeed.Location = new Point(268, 231);
            this.comboBoxGPSSetupSpeed.Name = "comboBoxGPSSetupSpeed";
            this.comboBoxGPSSetupSpeed.Size = new Size(89, 23);
            this.comboBoxGPSSetupSpeed.TabIndex = 8;
            this.comboBoxGPSSetupSpeed.SelectedIndexChanged += new EventHandler(this.comboBoxGPSSetupSpeed_SelectedIndexChanged);
            this.comboBoxGPSSetupSpeed.Enter += new EventHandler(this.comboBoxGPSSetup_Enter);
            // 
            // comboBoxGPSSetupAltitude
            // 
            this.comboBoxGPSSetupAltitude.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxGPSSetupAltitude.FlatStyle = FlatStyle.System;
            this.comboBoxGPSSetupAltitude.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
            this.comboBoxGPSSetupAltitude.FormattingEnabled = true;
            this.comboBoxGPSSetupAltitude.Location = new Point(425, 231);
            this.comboBoxGPSSetupAltitude.Name = "comboBoxGPSSetupAltitude";
            this.comboBoxGPSSetupAltitude.Size = new Size(89, 23);
            this.comboBoxGPSSetupAltitude.TabIndex = 9;
            this.comboBoxGPSSetupAltitude.SelectedIndexChanged += new EventHandler(this.comboBoxGPSSetupAltitude_SelectedIndexChanged);
            this.comboBoxGPSSetupAltitude.Enter += new EventHandler(this.comboBoxGPSSetup_Enter);
            // 
            // comboBoxGPSSetupLocationFormat
            // 
            this.comboBoxGPSSetupLocationFormat.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxGPSSetupLocationFormat.FlatStyle = FlatStyle.System;
            this.comboBoxGPSSetupLocationFormat.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
            this.comboBoxGPSSetupLocationFormat.FormattingEnabled = true;
            this.comboBoxGPSSetupLocationFormat.Location = new Point(161, 80);
            this.comboBoxGPSSetupLocationFormat.Name = "comboBoxGPSSetupLocationFormat";
            this.comboBoxGPSSetupLocationFormat.Size = new Size(129, 23);
            this.comboBoxGPSSetupLocationFormat.TabIndex = 2;
            this.comboBoxGPSSetupLocationFormat.SelectedIndexChanged += new EventHandler(this.comboBoxGPSSetupLocationFormat_SelectedIndexChanged);
            this.comboBoxGPSSetupLocationFormat.Enter += new EventHandler(this.comboBoxGPSSetup_Enter);
            // 
            // comboBoxGPSSetupPinning
            // 
            this.comboBoxGPSSetupPinning.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxGPSSetupPinning.FlatStyle = FlatStyle.System;
            this.comboBoxGPSSetupPinning.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
            this.comboBoxGPSSetupPinning.FormattingEnabled = true;
            this.comboBoxGPSSetupPinning.Location = new Point(161, 115);
            this.comboBoxGPSSetupPinning.Name = "comboBoxGPSSetupPinning";
            this.comboBoxGPSSetupPinning.Size = new Size(129, 23);
            this.comboBoxGPSSetupPinning.TabIndex = 3;
            this.comboBoxGPSSetupPinning.SelectedIndexChanged += new EventHandler(this.comboBoxGPSSetupPinningFunction_SelectedIndexChanged);
            this.comboBoxGPSSetupPinning.Enter += new EventHandler(this.comboBoxGPSSetup_Enter);
            // 
            // comboBoxGPSSetupSBAS
            // 
            this.comboBoxGPSSetupSBAS.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxGPSSetupSBAS.FlatStyle = FlatStyle.System;
            this.comboBoxGPSSetupSBAS.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
            this.comboBoxGPSSetupSBAS.FormattingEnabled = true;
            this.comboBoxGPSSetupSBAS.Location = new Point(111, 285);
            this.comboBoxGPSSetupSBAS.Name = "comboBoxGPSSetupSBAS";
            this.comboBoxGPSSetupSBAS.Size = new Size(100, 23);
            this.comboBoxGPSSetupSBAS.TabIndex = 10;
            this.comboBoxGPSSetupSBAS.SelectedIndexChanged += new EventHandler(this.comboBoxGPSSetupSBAS_SelectedIndexChanged);
            this.comboBoxGPSSetupSBAS.Enter += new EventHandler(this.comboBoxGPSSetup_Enter);
            // 
            // labelGPSSetupA
            // 
            this.labelGPSSetupA.BackColor = Color.Black;
            this.labelGPSSetupA.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(128)));
            this.labelGPSSetupA.Location = new Point(16, 319);
            this.labelGPSSetupA.Name = "labelGPSSetupA";
            this.labelGPSSetupA.Size = new Size(500, 1);
            this.labelGPSSetupA.TabIndex = 30;
            // 
            // buttonGPSSetupStart
            // 
            this.buttonGPSSetupStart.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
            this.buttonGPSSetupStart.Location = new Point(180, 400);
            this.buttonGPSSetupStart.Name = "buttonGPSSetupStart";
            this.buttonGPSSetupStart.Size = new Size(131, 23);
            this.buttonGPSSetupStart.TabIndex = 13;
            this.buttonGPSSetupStart.Text = "Start";
            this.buttonGPSSetupStart.UseVisualStyleBackColor = true;
            this.buttonGPSSetupStart.Click += new EventHandler(this.buttonGPSSetupStart_Click);
            this.buttonGPSSetupStart.Enter += new EventHandler(this.buttonGPSSetupStart_Enter);
            // 
            // buttonGPSSetupErase
            // 
            this.buttonGPSSetupErase.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
            this.buttonGPSSetupErase.Location = new Point(180, 365);
            this.buttonGPSSetupErase.Name = "buttonGPSSetupErase";
            this.buttonGPSSetupErase.Size = new Size(131, 23);
            this.buttonGPSSetupErase.TabIndex = 12;
            this.buttonGPSSetupErase.Text = "Erase";
            this.buttonGPSSetupErase.UseVisualStyleBackColor = true;
            this.buttonGPSSetupErase.Click += new EventHandler(this.buttonGPSSetupErase_Click);
            this.buttonGPSSetupErase.Enter += new EventHandler(this.buttonGPSSetupErase_Enter);
            // 
            // labelGPSSetupLoggerDataTransfer
            // 
            this.labelGPSSetupLoggerDataTransfer.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
            this.labelGPSSetupLoggerDataTransfer.Location = new Point(15, 395);
            this.labelGPSSetupLoggerDataTransfer.Name = "labelGPSSetupLoggerDataTransfer";
            this.labelGPSSetupLoggerDataTransfer.Size = new Size(165, 35);
            this.labelGPSSetupLoggerDataTransfer.TabIndex = 27;
            this.labelGPSSetupLoggerDataTransfer.Text = "■ Logger Data Transfer";
            this.labelGPSSetupLoggerDataTransfer.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelGPSSetupLoggerDataErase
            // 
            this.labelGPSSetupLoggerDataErase.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
            this.labelGPSSetupLoggerDataErase.Location = new Point(15, 360);
            this.labelGPSSetupLoggerDataErase.Name = "labelGPSSetupLoggerDataErase";
            this.labelGPSSetupLoggerDataErase.Size = new Size(165, 35);
            this.labelGPSSetupLoggerDataErase.TabIndex = 26;
            this.labelGPSSetupLoggerDataErase.Text = "■ Logger Data Erase";
            this.labelGPSSetupLoggerDataErase.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // comboBoxGPSSetupLoggerInterval
            // 
            this.comboBoxGPSSetupLoggerInterval.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxGPSSetupLoggerInterval.FlatStyle = FlatStyle.System;
            this.comboBoxGPSSetupLoggerInterval.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
            this.comboBoxGPSSetupLoggerInterval.FormattingEnabled = true;
            this.comboBoxGPSSetupLoggerInterval.Location = new Point(180, 331);
            this.comboBoxGPSSetupLoggerInterval.Name = "comboBoxGPSSetupLoggerInterval";
            this.comboBoxGPSSetupLoggerInterval.Size = new Size(129, 23);
            this.comboBoxGPSSetupLoggerInterval.TabIndex = 11;
            this.comboBoxGPSSetupLoggerInterval.SelectedIndexChanged += new EventHandler(this.comboBoxGPSSetupLoggerInterval_SelectedIndexChanged);
            this.comboBoxGPSSetupLoggerInterval.Enter += new EventHandler(this.comboBoxGPSSetup_Enter);
            // 
            // labelGPSSetupLoggerInterval
            // 
            this.labelGPSSetupLoggerInterval.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
            this.labelGPSSetupLoggerInterval.Location = new Point(15, 325);
            this.labelGPSSetupLoggerInterval.Name = "labelGPSSetupLoggerInterval";
            this.labelGPSSetupLoggerInterval.Size = new Size(165, 35);
            this.labelGPSSetupLoggerInterval.TabIndex = 31;
            this.labelGPSSetupLoggerInterval.Text = "■ Logger Interval";
            this.labelGPSSetupLoggerInterval.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // comboBoxGPSSetupPowerSave
            // 
            this.comboBoxGPSSetupPowerSave.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxGPSSetupPowerSave.FlatStyle = FlatStyle.System;
            this.comboBoxGPSSetupPowerSave.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
            this.comboBoxGPSSetupPowerSave.FormattingEnabled = true;
            this.comboBoxGPSSetupPowerSave.Location = new Point(161, 45);
            this.comboBoxGPSSetupPowerSave.Name = "comboBoxGPSSetupPowerSave";
            this.comboBoxGPSSetupPowerSave.Size = new Size(129, 23);
            this.comboBoxGPSSetupPowerSave.TabIndex = 1;
            this.comboBoxGPSSetupPowerSave.SelectedIndexChanged += new EventHandler(this.comboBoxGPSSetupPowerSave_SelectedIndexChanged);
            this.comboBoxGPSSetupPowerSave.Enter += new EventHandler(this.comboBoxGPSSetup_Enter);
            // 
            // labelGPSSetupPowerSave
            // 
            this.labelGPSSetupPowerSave.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
            this.labelGPSSetupPowerSave.Location = new Point(15, 40);
            this.labelGPSSetupPowerSave.Name = "labelGPSSetupPowerSave";
            this.labelGPSSetupPowerSave.Size = new Size(131, 35);
            this.labelGPSSetupPowerSave.TabIndex = 32;
            this.labelGPSSetupPowerSave.Text = "■ Power Save";
            this.labelGPSSetupPowerSave.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // FormGPSSetup
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(529, 451);
            this.Controls.Add(this.comboBoxGPSSetupPowerSave);
            this.Controls.Add(this.labelGPSSetupPowerSave);
            this.Controls.Add(this.comboBoxGPSSetupLoggerInterval);
            this.Controls.Add(this.labelGPSSetupLoggerInterval);
            this.Controls.Add(this.labelGPSSetupA);
            this.Controls.Add(this.buttonGPSSetupStart);
            this.Controls.Add(this.buttonGPSSetupErase);
            this.Controls.Add(this.labelGPSSetupLoggerDataTransfer);
            this.Controls.Add(this.labelGPSSetupLoggerDataErase);
            this.Controls.Add(this.comboBoxGPSSetupSBAS);
            this.Controls.Add(this.comboBoxGPSSetupPinning);
            this.Controls.Add(this.comboBoxGPSSetupLocationFormat);
            this.Controls.Add(this.comboBoxGPSSetupAltitude);
            this.Controls.Add(this.comboBoxGPSSetupSpeed);
            this.Controls.Add(this.comboBoxGPSSetupDistance);
            this.Controls.Add(this.comboBoxGPSSetupFormat);
            this.Controls.Add(this.comboBoxGPSSetupOffset);
            this.Controls.Add(this.comboBoxGPSSetupDisplay);
            this.Controls.Add(this.comboBoxGPSSetupUnitPower);
            this.Controls.Add(this.labelGPSSetupSBAS);
            this.Controls.Add(this.labelGPSSetupDifferentialGPS);
            this.Controls.Add(this.labelGPSSetupPinning);
            this.Controls.Add(this.labelGPSSetupLocationFormat);
            this.Controls.Add(this.labelGPSSetupAltitude);
            this.Controls.Add(this.labelGPSSetupSpeed);
            this.Controls.Add(this.labelGPSSetupDistance);
            this.Controls.Add(this.labelGPSSetupUnitOfMeasureSetup);
            this.Controls.Add(this.labelGPSSetupFormat);
            this.Controls.Add(this.labelGPSSetupOffset);
            this.Controls.Add(this.labelGPSSetupDisplay);
            this.Controls.Add(this.labelGPSSetupTimeSetup);
            this.Controls.Add(this.labelGPSSetupUnitPower);
            this.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(128)));
            this.FormBorderStyle = FormBorderStyle.None;
            this.Margin = new Padding(4, 3, 4, 3);
            this.Name = "FormGPSSetup";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
