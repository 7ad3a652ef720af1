using System.Threading;
using System.Windows.Forms;

namespace PELDAVIA
{
    /// <summary>
    /// Erases the GPS logger of the radio.
    /// </summary>
    internal class LogErase
    {
        /// <summary>
        /// Erase sentence sent to the GPS.
        /// </summary>
        private const string ERASE_COMMAND = "$PMTK184,1*22";

        /// <summary>
        /// serialManager is the link to use. With null, Start opens its own from the COM Port
        /// setting and closes it when done.
        /// </summary>
        internal LogErase(SerialManager serialManager)
        {
            _serialManager = serialManager;
        }

        /// <summary>
        /// Sends the erase sentence until the GPS answers COMMAND_END, again on COMMAND_RETRY, at
        /// most RetryCount times, and tells the user how it ended.
        /// </summary>
        internal void Start(IWin32Window owner)
        {
            var serialManager = _serialManager;
            if (serialManager == null)
            {
                serialManager = new SerialManager();
                if (!serialManager.Start())
                {
                    MessageBox.Show(owner, YCE16Resources.Dialog01_14, YCE16Resources.CaptionLoggerDataErase, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }

            serialManager.SentenceReceived += serialManager_SentenceReceived;
            var erased = false;
            for (var i = 0; i < YCE16Utility.RetryCount; i++)
            {
                _reply = null;
                _waitEvent.Reset();
                serialManager.SendSentence(ERASE_COMMAND);
                // No reply within Timeout ends the erase; COMMAND_RETRY sends it again.
                if (!_waitEvent.WaitOne(YCE16Utility.Timeout, false))
                {
                    break;
                }
                if (_reply == FormGPSSetup.COMMAND_END)
                {
                    erased = true;
                    break;
                }
            }
            serialManager.SentenceReceived -= serialManager_SentenceReceived;

            if (_serialManager == null)
            {
                serialManager.Close();
            }

            if (erased)
            {
                MessageBox.Show(owner, YCE16Resources.Dialog00_01, YCE16Resources.CaptionLoggerDataErase, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show(owner, string.Format(YCE16Resources.Dialog00_12, ERASE_COMMAND), YCE16Resources.CaptionLoggerDataErase, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sentence received: only the two replies of the erase end the wait.
        /// </summary>
        private void serialManager_SentenceReceived(string sentence)
        {
            if (sentence == FormGPSSetup.COMMAND_END || sentence == FormGPSSetup.COMMAND_RETRY)
            {
                _reply = sentence;
                _waitEvent.Set();
            }
        }

        #region Member variables
        private SerialManager _serialManager;
        private ManualResetEvent _waitEvent = new ManualResetEvent(false);
        private volatile string _reply;
        #endregion
    }
}
