/*
 * Runs a dialog that writes the in-memory configuration image to a radio over a serial link on a
 * BackgroundWorker thread. Init must run first: it creates the SerialManager, hooks its reply
 * events and, when the start button is hidden, makes Load start the write at once. For each
 * command the worker sends, it blocks on _waitEvent until a serial callback sets _status and
 * signals, or until the timeout or a cancel wakes it. It syncs twice, reads the firmware version,
 * checks the model code stored at the radio's header and footer against the loaded data, then
 * writes each area of WriteAreaTable in blocks of at most 32 bytes. RunWorkerCompleted turns the
 * outcome into a DialogResult and a message, then closes the form.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;

namespace PELDAVIA
{
    public partial class FormProgramToRadio : Form
    {
        /// <summary>
        /// 定数
        /// </summary>
        private const int MAX_WRITE_SIZE = 32;      // 最大書き込みサイズ
        /// <summary>
        /// Radio memory address of a two-byte model code, read back through sendReadSerial before
        /// anything is written.
        /// </summary>
        private const int HEADER_POSITION = 128;    // ヘッダ位置
        /// <summary>
        /// Address of the second copy of the model code, which must match the one at the header
        /// address.
        /// </summary>
        private const int FOOTER_POSITION = 8190;   // フッタ位置

        /// <summary>
        /// コンストラクタ処理
        /// </summary>
        public FormProgramToRadio()
        {
            InitializeComponent();

            Text = YCE16Resources.CaptionProgramToRadio;
            labelProgramToRadio.Text = YCE16Resources.Dialog01_02;

            // Each image is copied into a new Bitmap, so MakeTransparent acts on this form's own
            // copy.
            var bitmap = new System.Drawing.Bitmap(YCE16Resources.Radio);
            bitmap.MakeTransparent();
            pictureBoxProgramRadio.Image = bitmap;
            bitmap = new System.Drawing.Bitmap(YCE16Resources.PC);
            bitmap.MakeTransparent();
            pictureBoxProgramPC.Image = bitmap;
        }

        /// <summary>
        /// 初期化処理
        /// </summary>
        internal bool Init(bool bStartEnabled = true, bool bCompMessage = true)
        {
            // With the start button disabled the dialog runs unattended: both buttons are hidden,
            // the prompt is cleared, Load starts the write and CreateParams removes the close
            // button. Call Init before the form is shown, since Load and handle creation read
            // _bStartEnabled.
            if (!bStartEnabled)
            {
                _bStartEnabled = false;
                buttonProgramToRadioStart.Visible = false;
                buttonProgramToRadioCancel.Visible = false;
                labelProgramToRadio.Text = string.Empty;
            }

            // Decides whether a completion message box appears after a successful write.
            _bCompMessage = bCompMessage;

            // The serial manager exists only after Init; DoWork and FormClosing rely on it.
            _serialManager = new SerialManager();
            _serialManager.DataReceived += _serialManager_DataReceived;
            _serialManager.ReadReceived += _serialManager_ReadReceived;

            // Returns whatever Start reports; nothing here acts on a false result.
            return _serialManager.Start();
        }

        /// <summary>
        /// シリアルデータ受信
        /// </summary>
        private void _serialManager_DataReceived(SerialManager.ReceiveResult result)
        {
            // Runs on the serial manager's callback thread. Replies go to the checker registered
            // for _currentCommand; a command with no checker leaves the worker waiting until
            // timeout.
            if (!YCE16Utility.SerialResultTable.ContainsKey(_currentCommand))
            {
                return;
            }

            // Check returns null for a reply that does not settle the command, so the worker keeps
            // waiting; true means success and false a rejected reply.
            bool? ret = YCE16Utility.SerialResultTable[_currentCommand].Check(result);
            if (ret == null)
            {
                return;
            }

            if (ret == true)
            {
                // 写し込みは２つ受信する
                if (SerialManager.SendCommand.WriteMemory == _currentCommand)
                {
                    // _wr_status is a two-bit mask: Cmd00 sets bit 0 and CmdCEPWR bit 1. Only when
                    // both have arrived, in either order (value 3), does the write count as done;
                    // a repeated Cmd00 leaves it at 1 and the worker keeps waiting.
                    if (result == SerialManager.ReceiveResult.Cmd00)
                    {
                        _wr_status |= 0x01;
                    }
                    else if (result == SerialManager.ReceiveResult.CmdCEPWR)
                    {
                        _wr_status |= 0x02;
                    }

                    if (_wr_status < 0x03)
                    {
                        return;
                    }
                }

                _status = SerialStatus.Success;
            }
            else
            {
                // A rejected reply fails at once, even for a write still waiting on its second
                // reply.
                _status = SerialStatus.Error;
            }

            // Wakes wait() in the worker, which then reads _status.
            _waitEvent.Set();
        }

        /// <summary>
        /// シリアルリードデータ受信
        /// </summary>
        private void _serialManager_ReadReceived(byte[] data, int position, int size)
        {
            // Read
            if (size==2)
            { 
                // Only two-byte reads at the header or footer address store a model code, high
                // byte first: bytes 0x12 and 0x34 give 0x12 * 256 + 0x34 = 0x1234.
                if (position == HEADER_POSITION)
                {
                    _headerModelCode = (data[0] * 256) + data[1];
                }
                else if (position == FOOTER_POSITION)
                {
                    _footerModelCode = (data[0] * 256) + data[1];
                }
            }

            // Any read reply counts as success, whatever its address or size.
            _status = SerialStatus.Success;

            _waitEvent.Set();
        }

        /// <summary>
        /// Startボタンクリック処理
        /// </summary>
        private void buttonProgramToRadioStart_Click(object sender, EventArgs e)
        {
            // レジスタ書き込み開始
            programToRadio();
        }

        /// <summary>
        /// 	Startボタンクリック処理
        /// </summary>
        private void programToRadio()
        {
            // Ignores a second start while a write is running.
            if (backgroundWorkerProgramToRadio.IsBusy)
            {
                return;
            }

            // Startボタンを無効
            buttonProgramToRadioStart.Enabled = false;
            // Cancelボタンを有効
            buttonProgramToRadioCancel.Enabled = true;

            // プログレスバーの進行状態を初期化
            progressBarProgramToRadio.Minimum = 0;
            // The bar's range becomes the total bytes to write, replacing the designer's 8192, so
            // ReportProgress passes byte counts rather than percentages.
            progressBarProgramToRadio.Maximum = YCE16Utility.WriteAreaSize;

            // 進行状況が発生するかどうか設定
            backgroundWorkerProgramToRadio.WorkerReportsProgress = true;
            // キャンセルが可能かどうか設定
            backgroundWorkerProgramToRadio.WorkerSupportsCancellation = true;

            // The total size is the worker argument so DoWork can fill the bar at the end.
            backgroundWorkerProgramToRadio.RunWorkerAsync(YCE16Utility.WriteAreaSize);
        }

        /// <summary>
        /// Cancelボタンクリック処理
        /// </summary>
        private void buttonProgramToRadioCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();

            // レジスタ書き込みの中断
            // Close has asked the worker to cancel, so it sees the cancel when this wakes it.
            _waitEvent.Set();
        }

        /// <summary>
        /// UIイベント処理
        /// </summary>
        private void FormProgramToRadio_FormClosing(object sender, FormClosingEventArgs e)
        {
            // CancelAsync only sets CancellationPending; the worker sees it when wait() returns or
            // between status-check retries.
            if (backgroundWorkerProgramToRadio.IsBusy)
            {
                // バックグラウンド処理のキャンセル
                backgroundWorkerProgramToRadio.CancelAsync();
            }

            // _serialManager is null if Init was never called.
            if (_serialManager != null)
            {
                _serialManager.Close();
            }
        }

        /// <summary>
        /// バックグラウンドイベント処理
        /// </summary>
        private void backgroundWorkerProgramToRadio_DoWork(object sender, DoWorkEventArgs e)
        {
            var worker = sender as BackgroundWorker;

            // キャンセル処理用に初期化
            e.Result = null;

            // 非同期処理の引数取得（書き込みサイズ取得）
            var lastValue = (int)e.Argument;

            // Every failure returns early with e.Result holding a message or with e.Cancel set; a
            // run that reaches the end leaves Result null, which RunWorkerCompleted treats as
            // success.
            try
            {
                // CharCode50h & CharCode30h & StartCP
                _serialManager.SendSerial(SerialManager.SendCommand.CharCode50h);
                // These three commands are sent without waiting for any reply, and their send
                // results are not checked.
                _serialManager.SendSerial(SerialManager.SendCommand.CharCode30h);
                _serialManager.SendSerial(SerialManager.SendCommand.StartCP);

                // 無線機と接続確立 (1回目）
                var ret = sendSerial(SerialManager.SendCommand.Sync);
                // Each step maps Cancel to e.Cancel, Error to a response-error message and TimeOut
                // to a timeout message, both formatted with the pending command.
                if (ret == SerialStatus.Cancel)
                {
                    // キャンセルの場合
                    e.Cancel = true;
                    return;
                }
                else if (ret == SerialStatus.Error)
                {
                    // レスポンスエラーの場合
                    e.Result = string.Format(YCE16Resources.Dialog00_04, _currentCommand);
                    return;
                }
                else if (ret == SerialStatus.TimeOut)
                {
                    // タイムアウトの場合
                    e.Result = string.Format(YCE16Resources.Dialog00_12, _currentCommand);
                    return;
                }

                // 無線機と接続確立 (2回目）
                ret = sendSerial(SerialManager.SendCommand.Sync);
                if (ret == SerialStatus.Cancel)
                {
                    // キャンセルの場合
                    e.Cancel = true;
                    return;
                }
                else if (ret == SerialStatus.Error)
                {
                    // レスポンスエラーの場合
                    e.Result = string.Format(YCE16Resources.Dialog00_04, _currentCommand);
                    return;
                }
                else if (ret == SerialStatus.TimeOut)
                {
                    // タイムアウトの場合
                    e.Result = string.Format(YCE16Resources.Dialog00_12, _currentCommand);
                    return;
                }

                // A rejected firmware-version reply gets its own message, Dialog00_24, instead of
                // the usual response error.
                ret = sendSerial(SerialManager.SendCommand.FirmVer);
                if (ret == SerialStatus.Cancel)
                {
                    // キャンセルの場合
                    e.Cancel = true;
                    return;
                }
                else if (ret == SerialStatus.Error)
                {
                    // レスポンスエラーの場合
                    e.Result = string.Format(YCE16Resources.Dialog00_24, _currentCommand);
                    return;
                }
                else if (ret == SerialStatus.TimeOut)
                {
                    // タイムアウトの場合
                    e.Result = string.Format(YCE16Resources.Dialog00_12, _currentCommand);
                    return;
                }

                // Reads two bytes at each model-code address; ReadReceived stores them in
                // _headerModelCode and _footerModelCode.
                ret = sendReadSerial(HEADER_POSITION, 2);
                if (ret == SerialStatus.Cancel)
                {
                    // キャンセルの場合
                    e.Cancel = true;
                    return;
                }
                else if (ret == SerialStatus.Error)
                {
                    // レスポンスエラーの場合
                    e.Result = string.Format(YCE16Resources.Dialog00_04, _currentCommand);
                    return;
                }
                else if (ret == SerialStatus.TimeOut)
                {
                    // タイムアウトの場合
                    e.Result = string.Format(YCE16Resources.Dialog00_12, _currentCommand);
                    return;
                }

                ret = sendReadSerial(FOOTER_POSITION, 2);
                if (ret == SerialStatus.Cancel)
                {
                    // キャンセルの場合
                    e.Cancel = true;
                    return;
                }
                else if (ret == SerialStatus.Error)
                {
                    // レスポンスエラーの場合
                    e.Result = string.Format(YCE16Resources.Dialog00_04, _currentCommand);
                    return;
                }
                else if (ret == SerialStatus.TimeOut)
                {
                    // タイムアウトの場合
                    e.Result = string.Format(YCE16Resources.Dialog00_12, _currentCommand);
                    return;
                }

                var dataManager = YCE16Utility.GetDataManager();
                var headerCode = (int)dataManager.GetData(DataManager.DataManagerID.HeaderModelCode);
                // The write goes ahead only when the radio's header and footer codes agree with
                // each other and with the header model code held by the data manager; otherwise
                // the run ends before any block is written.
                if (_headerModelCode != _footerModelCode || _headerModelCode != headerCode)
                {
                    e.Result = YCE16Resources.Dialog01_17;
                    return;
                }

                // ServiceMode is set to 0 in the data manager before any block is copied from
                // BinaryData.
                dataManager.SetData(DataManager.DataManagerID.ServiceMode, 0);

                // Running count of bytes sent across all areas, used as the progress value.
                var addr = 0;
                foreach (var data in YCE16Utility.WriteAreaTable)
                {
                    var last = data.Position + data.Size;
                    for (var i = data.Position; i < last; i += MAX_WRITE_SIZE)
                    {
                        // プログレスバーの値を設定
                        worker.ReportProgress(addr);

                        var sendSize = MAX_WRITE_SIZE;
                        // The last block of an area is shortened: Position 100 and Size 70 give
                        // last = 170 and blocks at 100, 132 and 164 of 32, 32 and 6 bytes, since
                        // 164 + 32 = 196 passes 170.
                        if (i + MAX_WRITE_SIZE > last)
                        {
                            sendSize = last - i;
                        }
                        var buffer = new byte[sendSize];
                        // BinaryData is indexed by radio address, so the block sent to address i
                        // is copied from offset i.
                        Array.Copy(dataManager.BinaryData, i, buffer, 0, sendSize);
                        addr += sendSize;

                        // データが送信可能になるまで確認
                        var j = 0;
                        // Each attempt first polls the radio's status, then sends the block; at
                        // most RetryCount attempts are made.
                        do
                        {
                            // チェックステータス送信
                            ret = sendCheckStatusSerial();
                            if (ret == SerialStatus.Cancel)
                            {
                                e.Cancel = true;
                                return;
                            }
                            else if (ret == SerialStatus.Error)
                            {
                                e.Result = string.Format(YCE16Resources.Dialog00_04, _currentCommand);
                                return;
                            }
                            else if (ret == SerialStatus.TimeOut)
                            {
                                e.Result = string.Format(YCE16Resources.Dialog00_12, _currentCommand);
                                return;
                            }

                            // State is reset before the send so a stale signal or reply bits from
                            // an earlier attempt cannot count for this block.
                            _status = SerialStatus.Processing;
                            _waitEvent.Reset();
                            _currentCommand = SerialManager.SendCommand.WriteMemory;
                            _wr_status = 0;
                            // データ送信
                            if (_serialManager.SendSerial(_currentCommand, i, (byte)sendSize, buffer))
                            {
                                if (wait() == SerialStatus.Cancel)
                                {
                                    e.Cancel = true;
                                    return;
                                }
                            }

                            // A send call that returns false skips the wait and leaves _status at
                            // Processing, so the attempt counts as failed and is retried.
                            if (_status == SerialStatus.Success)
                            {
                                break;
                            }

                            j++;
                        } while (j < YCE16Utility.RetryCount);    // 指定回数リトライ

                        // After the last attempt, a timeout gives the timeout message; any other
                        // failure, including a block that never went out, gives the response-error
                        // message.
                        if (_status != SerialStatus.Success)
                        {
                            if (_status == SerialStatus.TimeOut)
                            {
                                e.Result = string.Format(YCE16Resources.Dialog00_12, _currentCommand);
                            }
                            else
                            {
                                e.Result = string.Format(YCE16Resources.Dialog00_04, _currentCommand);
                            }
                            return;
                        }
                    }
                }

                // 進捗をリセット
                worker.ReportProgress(lastValue);
            }
            catch
            {
                // Any exception in the sequence ends here rather than in e.Error: with no serial
                // manager the run counts as cancelled, otherwise a general error message is set.
                if (_serialManager == null)
                {
                    // 通信ポートが切断された場合はキャンセル
                    e.Cancel = true;
                }
                else
                {
                    e.Result = YCE16Resources.Dialog01_22;
                }
            }
        }

        /// <summary>
        /// バックグラウンド進行状況変更処理
        /// </summary>
        private void backgroundWorkerProgramToRadio_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // プログレスバーの値を設定
            if (progressBarProgramToRadio.Value < e.ProgressPercentage)
            {
                // The value only moves forward, so the final report of the full write size takes
                // the bar to its Maximum.
                progressBarProgramToRadio.Value = e.ProgressPercentage;
            }
        }

        private SerialStatus wait()
        {
            // The wait ends on a reply, on a cancel, or after Timeout. Only a pending cancellation
            // makes this return Cancel. A timeout sets _status to TimeOut but still returns
            // Success, so callers judge the outcome by _status.
            if (!_waitEvent.WaitOne(YCE16Utility.Timeout, false))
            {
                _status = SerialStatus.TimeOut;
            }

            // キャンセルボタンが押された場合
            if (backgroundWorkerProgramToRadio.CancellationPending)
            {
                // A pending cancel wins over any reply or timeout.
                return SerialStatus.Cancel;
            }

            return SerialStatus.Success;
        }

        /// <summary>
        /// Sends one command, retrying up to RetryCount times until the reply handler reports
        /// success. Returns Success, Cancel, or the status the last attempt left.
        /// </summary>
        private SerialStatus sendSerial(SerialManager.SendCommand serialCommand)
        {
            var j = 0;
            _status = SerialStatus.Processing;
            _currentCommand = serialCommand;
            do
            {
                // Reset before each send so a signal from an earlier reply cannot end this wait
                // early.
                _waitEvent.Reset();
                if (_serialManager.SendSerial(serialCommand))
                {
                    if (wait() == SerialStatus.Cancel)
                    {
                        return SerialStatus.Cancel;
                    }
                }

                if (_status == SerialStatus.Success)
                {
                    return SerialStatus.Success;
                }
                
                j++;
            } while (j < YCE16Utility.RetryCount);    // 同期とれるまでリトライ

            return _status;
        }

        /// <summary>
        /// Polls the radio's status with a doubling delay: with a RetryInterval of 100 ms it sleeps
        /// 100 ms first, then 200, 400, 800 ms after successive failures, for at most RetryCount
        /// tries.
        /// </summary>
        private SerialStatus sendCheckStatusSerial()
        {
            var interval = YCE16Utility.RetryInterval;
            Thread.Sleep(interval);             // 指定秒待機
            var i = 0;

            _status = SerialStatus.Processing;
            _currentCommand = SerialManager.SendCommand.CheckStatus;
            do
            {
                // Each try sends CheckStatus and, unless it timed out, acknowledges the reply with
                // RepOK, whether it was a success or an error.
                _waitEvent.Reset();
                if (_serialManager.SendSerial(_currentCommand))
                {
                    if (wait() == SerialStatus.Cancel)
                    {
                        return SerialStatus.Cancel;
                    }
                }

                // 送信ステータスがタイムアウト以外の場合
                if (_status != SerialStatus.TimeOut)
                {
                    // Rep OK送信
                    _serialManager.SendSerial(SerialManager.SendCommand.RepOK);
                }

                // Only a success ends the loop; an error or timeout waits twice as long as before
                // and tries again.
                if (_status == SerialStatus.Success)
                {
                    return SerialStatus.Success;
                }

                interval = interval * 2;
                Thread.Sleep(interval);         // 指定秒待機
                i++;

                // キャンセルボタンが押された場合
                if (backgroundWorkerProgramToRadio.CancellationPending)
                {
                    // Cancellation is checked again after the sleep, since Thread.Sleep does not
                    // watch for it.
                    return SerialStatus.Cancel;
                }
            } while (i < YCE16Utility.RetryCount);    // 指定回数リトライ

            return _status;
        }

        /// <summary>
        /// Reads size bytes at position, preceded on every attempt by a status check whose failure
        /// is returned unchanged. The reply comes through ReadReceived and is acknowledged with
        /// RepOK unless it timed out.
        /// </summary>
        private SerialStatus sendReadSerial(int position, byte size)
        {
            var i = 0;
            do
            {
                // チェックステータス送信
                var ret = sendCheckStatusSerial();
                if (ret != SerialStatus.Success)
                {
                    return ret;
                }

                _status = SerialStatus.Processing;
                _waitEvent.Reset();
                _currentCommand = SerialManager.SendCommand.ReadMemory;
                // データ要求送信
                if (_serialManager.SendSerial(_currentCommand, position, size))
                {
                    if (wait() == SerialStatus.Cancel)
                    {
                        return SerialStatus.Cancel;
                    }
                }

                // 送信ステータスがタイムアウト以外の場合
                if (_status != SerialStatus.TimeOut)
                {
                    // Rep OK送信
                    _serialManager.SendSerial(SerialManager.SendCommand.RepOK);
                }

                if (_status == SerialStatus.Success)
                {
                    break;
                }
                
                i++;
            } while (i < YCE16Utility.RetryCount);    // 指定回数リトライ

            return _status;
        }

        /// <summary>
        /// バックグラウンド完了処理
        /// </summary>
        private void backgroundWorkerProgramToRadio_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Cancelボタンを無効
            buttonProgramToRadioCancel.Enabled = false;

            // Cancelled is tested before Result is read, since reading Result of a cancelled run
            // throws.
            if (e.Cancelled)
            {
                DialogResult = DialogResult.Cancel;
            }
            else if (e.Result != null)
            {
                // A non-null Result is always an error message string set by DoWork.
                DialogResult = DialogResult.Abort;
                MessageBox.Show((string)e.Result, YCE16Resources.CaptionProgramToRadio, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (e.Error != null)
            {
                DialogResult = DialogResult.Abort;
                MessageBox.Show(YCE16Resources.Dialog01_22, YCE16Resources.CaptionProgramToRadio, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                DialogResult = DialogResult.OK;
                if (_bCompMessage)
                {
                    string caption = YCE16Resources.CaptionProgramToRadio;
                    // An unattended run titles its completion message with the reset caption.
                    if (_bStartEnabled == false)
                    {
                        caption = YCE16Resources.CaptionReset;
                    }
                    // データ送信完了
                    MessageBox.Show(YCE16Resources.Dialog00_01, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }

            // Closes the form in every outcome; the worker is no longer busy here, so FormClosing
            // only closes the serial manager.
            Close();
        }

        /// <summary>
        /// ロード時処理
        /// </summary>
        private void FormProgramToRadio_Load(object sender, EventArgs e)
        {
            if (!_bStartEnabled)
            {
                // レジスタ書き込み開始
                programToRadio();
            }
        }

        protected override System.Windows.Forms.CreateParams CreateParams
        {
            [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Demand, Flags = System.Security.Permissions.SecurityPermissionFlag.UnmanagedCode)]
            get
            {
                System.Windows.Forms.CreateParams param = base.CreateParams;
                // 0x200 is the Win32 CS_NOCLOSE class style. It is read when the window handle is
                // created, so _bStartEnabled must already be set by Init.
                if (!_bStartEnabled)
                {
                    // 閉じるボタンを無効化
                    param.ClassStyle |= 0x200;
                }

                return param;
            }
        }

        /// <summary>
        /// ダイアログを破棄する。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region メンバ変数
        private SerialManager _serialManager;
        /// <summary>
        /// Manual-reset event shared by the worker and the serial callbacks; it stays signalled
        /// until the next Reset, so every send resets it first.
        /// </summary>
        private ManualResetEvent _waitEvent = new ManualResetEvent(false);
        /// <summary>
        /// Selects the reply checker in DataReceived and names the command in error messages.
        /// </summary>
        private SerialManager.SendCommand _currentCommand;
        /// <summary>
        /// Written by the serial callbacks and the worker; the worker reads it after each wait.
        /// </summary>
        private SerialStatus _status;
        private int _headerModelCode;
        private int _footerModelCode;
        /// <summary>
        /// Bit mask of the write replies received for the current block.
        /// </summary>
        private int _wr_status;
        /// <summary>
        /// False when Init was called with bStartEnabled false, making the dialog run unattended.
        /// </summary>
        private bool _bStartEnabled = true;
        private bool _bCompMessage = true;
        #endregion
    }
}
