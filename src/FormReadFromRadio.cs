using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;

namespace PELDAVIA
{
    /// <summary>
    /// Reads the whole memory image from the radio into a new DataManager.
    /// </summary>
    public partial class FormReadFromRadio : Form
    {
        /// <summary>
        /// Bytes asked for by one ReadMemory command.
        /// </summary>
        private const int READ_SIZE = 128;

        /// <summary>
        /// Constructor.
        /// </summary>
        public FormReadFromRadio()
        {
            InitializeComponent();

            Text = YCE16Resources.CaptionReadFromRadio;
            labelReadFromRadio.Text = YCE16Resources.Dialog01_03;

            var bitmap = new System.Drawing.Bitmap(YCE16Resources.Radio);
            bitmap.MakeTransparent();
            pictureBoxReadRadio.Image = bitmap;
            bitmap = new System.Drawing.Bitmap(YCE16Resources.PC);
            bitmap.MakeTransparent();
            pictureBoxReadPC.Image = bitmap;
        }

        /// <summary>
        /// Opens the serial link. With bStartEnabled false the dialog shows no buttons and starts
        /// reading when it loads.
        /// </summary>
        internal bool Init(bool bStartEnabled = true)
        {
            if (!bStartEnabled)
            {
                _bStartEnabled = false;
                buttonReadFromRadioStart.Visible = false;
                buttonReadFromRadioCancel.Visible = false;
                labelReadFromRadio.Text = string.Empty;
            }

            _serialManager = new SerialManager();
            _serialManager.DataReceived += _serialManager_DataReceived;
            _serialManager.ReadReceived += _serialManager_ReadReceived;

            return _serialManager.Start();
        }

        /// <summary>
        /// Gives the DataManager read from the radio (null until a read has succeeded).
        /// </summary>
        internal DataManager GetDataManager()
        {
            return _dataManager;
        }

        /// <summary>
        /// Serial reply received.
        /// </summary>
        private void _serialManager_DataReceived(SerialManager.ReceiveResult result)
        {
            // Replies are ignored while the current command has no checker in the table, and a
            // null result from Check means the wait goes on.
            if (!YCE16Utility.SerialResultTable.ContainsKey(_currentCommand))
            {
                return;
            }

            bool? ret = YCE16Utility.SerialResultTable[_currentCommand].Check(result);
            if (ret == null)
            {
                return;
            }

            _status = ret == true ? SerialStatus.Success : SerialStatus.Error;
            _waitEvent.Set();
        }

        /// <summary>
        /// Read data received. Data for another position than the one asked for is ignored.
        /// </summary>
        private void _serialManager_ReadReceived(byte[] data, int position, int size)
        {
            if (position != _readPosition)
            {
                return;
            }

            _readData = data;
            _status = SerialStatus.Success;
            _waitEvent.Set();
        }

        /// <summary>
        /// Start button.
        /// </summary>
        private void buttonReadFromRadioStart_Click(object sender, EventArgs e)
        {
            readFromRadio();
        }

        /// <summary>
        /// Starts the background read.
        /// </summary>
        private void readFromRadio()
        {
            if (backgroundWorkerReadFromRadio.IsBusy)
            {
                return;
            }

            buttonReadFromRadioStart.Enabled = false;
            buttonReadFromRadioCancel.Enabled = true;

            progressBarReadFromRadio.Minimum = 0;
            progressBarReadFromRadio.Maximum = YCE16Utility.MemoryMapSize;

            backgroundWorkerReadFromRadio.WorkerReportsProgress = true;
            backgroundWorkerReadFromRadio.WorkerSupportsCancellation = true;

            backgroundWorkerReadFromRadio.RunWorkerAsync();
        }

        /// <summary>
        /// Cancel button.
        /// </summary>
        private void buttonReadFromRadioCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();

            // Close has asked the worker to cancel, so it sees the cancel when this wakes it.
            _waitEvent.Set();
        }

        /// <summary>
        /// Closing: stops the read and closes the link.
        /// </summary>
        private void FormReadFromRadio_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (backgroundWorkerReadFromRadio.IsBusy)
            {
                backgroundWorkerReadFromRadio.CancelAsync();
            }

            if (_serialManager != null)
            {
                _serialManager.Close();
            }
        }

        /// <summary>
        /// Background read: handshake as FormProgramToRadio, then the image in pieces of
        /// READ_SIZE bytes, then the check of the image read.
        /// </summary>
        private void backgroundWorkerReadFromRadio_DoWork(object sender, DoWorkEventArgs e)
        {
            var worker = sender as BackgroundWorker;

            e.Result = null;

            // CharCode50h & CharCode30h & StartCP
            _serialManager.SendSerial(SerialManager.SendCommand.CharCode50h);
            _serialManager.SendSerial(SerialManager.SendCommand.CharCode30h);
            _serialManager.SendSerial(SerialManager.SendCommand.StartCP);

            // Sync twice, then the firmware version. Each step runs only when the one before
            // succeeded.
            var ret = sendSerial(SerialManager.SendCommand.Sync);
            if (ret == SerialStatus.Success)
            {
                ret = sendSerial(SerialManager.SendCommand.Sync);
            }
            if (ret == SerialStatus.Success)
            {
                ret = sendSerial(SerialManager.SendCommand.FirmVer);
            }

            var dataManager = new DataManager();
            for (var i = 0; ret == SerialStatus.Success && i < YCE16Utility.MemoryMapSize; i += READ_SIZE)
            {
                worker.ReportProgress(i);
                ret = sendReadSerial(i, READ_SIZE);
                if (ret == SerialStatus.Success)
                {
                    dataManager.SetMemory(i, _readData);
                }
            }

            if (ret == SerialStatus.Cancel)
            {
                e.Cancel = true;
                return;
            }
            else if (ret == SerialStatus.TimeOut)
            {
                e.Result = string.Format(YCE16Resources.Dialog00_12, _currentCommand);
                return;
            }
            else if (ret != SerialStatus.Success)
            {
                // A refused firmware version has its own text, as in FormProgramToRadio.
                if (_currentCommand == SerialManager.SendCommand.FirmVer)
                {
                    e.Result = string.Format(YCE16Resources.Dialog00_24, _currentCommand);
                }
                else
                {
                    e.Result = string.Format(YCE16Resources.Dialog00_04, _currentCommand);
                }
                return;
            }

            worker.ReportProgress(YCE16Utility.MemoryMapSize);

            uint index;
            if (!dataManager.CheckMemory(out index))
            {
                e.Result = string.Format(YCE16Resources.Dialog02_13, index);
                return;
            }

            _dataManager = dataManager;
        }

        /// <summary>
        /// Background progress.
        /// </summary>
        private void backgroundWorkerReadFromRadio_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (progressBarReadFromRadio.Value < e.ProgressPercentage)
            {
                progressBarReadFromRadio.Value = e.ProgressPercentage;
            }
        }

        /// <summary>
        /// Waits for a reply. Returns Cancel only when a cancellation is pending; a timeout sets
        /// _status to TimeOut, so callers judge the outcome by _status.
        /// </summary>
        private SerialStatus wait()
        {
            if (!_waitEvent.WaitOne(YCE16Utility.Timeout, false))
            {
                _status = SerialStatus.TimeOut;
            }

            if (backgroundWorkerReadFromRadio.CancellationPending)
            {
                return SerialStatus.Cancel;
            }

            return SerialStatus.Success;
        }

        /// <summary>
        /// Sends a command and waits for its reply, up to RetryCount times.
        /// </summary>
        private SerialStatus sendSerial(SerialManager.SendCommand serialCommand)
        {
            var j = 0;
            _status = SerialStatus.Processing;
            _currentCommand = serialCommand;
            do
            {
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
            } while (j < YCE16Utility.RetryCount);

            return _status;
        }

        /// <summary>
        /// Sends CheckStatus until the radio is ready, with a doubling interval between tries.
        /// </summary>
        private SerialStatus sendCheckStatusSerial()
        {
            var interval = YCE16Utility.RetryInterval;
            Thread.Sleep(interval);
            var i = 0;

            _status = SerialStatus.Processing;
            _currentCommand = SerialManager.SendCommand.CheckStatus;
            do
            {
                _waitEvent.Reset();
                if (_serialManager.SendSerial(_currentCommand))
                {
                    if (wait() == SerialStatus.Cancel)
                    {
                        return SerialStatus.Cancel;
                    }
                }

                if (_status != SerialStatus.TimeOut)
                {
                    _serialManager.SendSerial(SerialManager.SendCommand.RepOK);
                }

                if (_status == SerialStatus.Success)
                {
                    return SerialStatus.Success;
                }

                interval = interval * 2;
                Thread.Sleep(interval);
                i++;

                if (backgroundWorkerReadFromRadio.CancellationPending)
                {
                    return SerialStatus.Cancel;
                }
            } while (i < YCE16Utility.RetryCount);

            return _status;
        }

        /// <summary>
        /// Reads size bytes at position into _readData: CheckStatus, ReadMemory and RepOK, up to
        /// RetryCount times.
        /// </summary>
        private SerialStatus sendReadSerial(int position, byte size)
        {
            var i = 0;
            do
            {
                var ret = sendCheckStatusSerial();
                if (ret != SerialStatus.Success)
                {
                    return ret;
                }

                _status = SerialStatus.Processing;
                _waitEvent.Reset();
                _readPosition = position;
                _currentCommand = SerialManager.SendCommand.ReadMemory;
                if (_serialManager.SendSerial(_currentCommand, position, size))
                {
                    if (wait() == SerialStatus.Cancel)
                    {
                        return SerialStatus.Cancel;
                    }
                }

                if (_status != SerialStatus.TimeOut)
                {
                    _serialManager.SendSerial(SerialManager.SendCommand.RepOK);
                }

                if (_status == SerialStatus.Success)
                {
                    break;
                }

                i++;
            } while (i < YCE16Utility.RetryCount);

            return _status;
        }

        /// <summary>
        /// Background end: OK when the image was read, Abort with a message when it failed.
        /// </summary>
        private void backgroundWorkerReadFromRadio_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            buttonReadFromRadioCancel.Enabled = false;

            // Cancelled and Error must be checked before Result, because reading Result from a
            // cancelled or failed run throws.
            if (e.Cancelled)
            {
                DialogResult = DialogResult.Cancel;
            }
            else if (e.Error != null)
            {
                DialogResult = DialogResult.Abort;
                MessageBox.Show(YCE16Resources.Dialog01_22, YCE16Resources.CaptionReadFromRadio, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (e.Result != null)
            {
                DialogResult = DialogResult.Abort;
                MessageBox.Show((string)e.Result, YCE16Resources.CaptionReadFromRadio, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                DialogResult = DialogResult.OK;
            }

            Close();
        }

        /// <summary>
        /// Load: only the hidden-button mode starts on its own.
        /// </summary>
        private void FormReadFromRadio_Load(object sender, EventArgs e)
        {
            if (!_bStartEnabled)
            {
                readFromRadio();
            }
        }

        protected override System.Windows.Forms.CreateParams CreateParams
        {
            [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Demand, Flags = System.Security.Permissions.SecurityPermissionFlag.UnmanagedCode)]
            get
            {
                System.Windows.Forms.CreateParams param = base.CreateParams;
                if (!_bStartEnabled)
                {
                    // Close button disabled
                    param.ClassStyle |= 0x200;
                }

                return param;
            }
        }

        /// <summary>
        /// Disposes the dialog.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Member variables
        private SerialManager _serialManager;
        /// <summary>
        /// Shared between the worker thread and the serial receive handlers, which set it when a
        /// reply is final.
        /// </summary>
        private ManualResetEvent _waitEvent = new ManualResetEvent(false);
        private SerialManager.SendCommand _currentCommand;
        private SerialStatus _status;
        private int _readPosition;
        private byte[] _readData;
        private DataManager _dataManager;
        private bool _bStartEnabled = true;
        #endregion
    }
}
