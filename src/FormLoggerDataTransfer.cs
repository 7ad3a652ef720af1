using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;

namespace PELDAVIA
{
    /// <summary>
    /// Transfers the sentences of the GPS logger to OutputFilePath: a KML track for a .kml file,
    /// the NMEA sentences one to a line otherwise.
    /// </summary>
    public partial class FormLoggerDataTransfer : Form
    {
        /// <summary>
        /// Log request, and the starts of the sentences before and after the log.
        /// </summary>
        private const string LOG_COMMAND = "$PMTK622,1*29";
        private const string LOG_START = "$PMTKLOX,0,";
        private const string LOG_END = "$PMTKLOX,2*";

        /// <summary>
        /// Constructor.
        /// </summary>
        public FormLoggerDataTransfer()
        {
            InitializeComponent();

            Text = YCE16Resources.CaptionLoggerDataTransfer;
            labelLoggerDataTransfer.Text = YCE16Resources.Dialog01_04;
        }

        /// <summary>
        /// File the sentences are written to.
        /// </summary>
        internal string OutputFilePath { get; set; }

        /// <summary>
        /// Opens the serial link.
        /// </summary>
        internal bool Init()
        {
            _serialManager = new SerialManager();
            _serialManager.SentenceReceived += _serialManager_SentenceReceived;

            return _serialManager.Start();
        }

        /// <summary>
        /// Closes the serial link.
        /// </summary>
        internal void End()
        {
            if (_serialManager != null)
            {
                _serialManager.Close();
            }
        }

        /// <summary>
        /// Sentence received: queued for the worker.
        /// </summary>
        private void _serialManager_SentenceReceived(string sentence)
        {
            _received.Add(sentence);
        }

        /// <summary>
        /// Load: starts the transfer.
        /// </summary>
        private void FormLoggerDataTransfer_Load(object sender, EventArgs e)
        {
            backgroundWorkerLoggerDataTransfer.RunWorkerAsync();
        }

        /// <summary>
        /// Cancel button.
        /// </summary>
        private void buttonLoggerDataTransferCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Closing: stops the transfer and closes the link.
        /// </summary>
        private void FormLoggerDataTransfer_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (backgroundWorkerLoggerDataTransfer.IsBusy)
            {
                backgroundWorkerLoggerDataTransfer.CancelAsync();
            }

            End();
        }

        /// <summary>
        /// Background transfer: asks for the log, collects the sentences between LOG_START and
        /// LOG_END, each within Timeout of the one before, and writes the file.
        /// </summary>
        private void backgroundWorkerLoggerDataTransfer_DoWork(object sender, DoWorkEventArgs e)
        {
            var worker = sender as BackgroundWorker;
            var sentences = new List<string>();
            // Number of sentences announced by LOG_START, -1 until it has come.
            var count = -1;

            e.Result = null;
            _serialManager.SendSentence(LOG_COMMAND);
            while (true)
            {
                string sentence;
                var received = _received.TryTake(out sentence, YCE16Utility.Timeout);
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
                if (!received)
                {
                    e.Result = string.Format(YCE16Resources.Dialog00_12, LOG_COMMAND);
                    return;
                }

                if (sentence.StartsWith(LOG_START))
                {
                    // $PMTKLOX,0,<count>*HH
                    count = int.Parse(sentence.Split('*')[0].Split(',')[2]);
                    worker.ReportProgress(0, count);
                }
                else if (count < 0)
                {
                    // Sentences before LOG_START are not part of the log.
                    continue;
                }
                else if (sentence.StartsWith(LOG_END))
                {
                    break;
                }
                else
                {
                    sentences.Add(sentence);
                    worker.ReportProgress(sentences.Count, count);
                }
            }

            if (OutputFilePath.EndsWith(".kml", StringComparison.OrdinalIgnoreCase))
            {
                createKml(sentences).Save(OutputFilePath);
            }
            else
            {
                File.WriteAllLines(OutputFilePath, sentences);
            }
        }

        /// <summary>
        /// Builds a KML document whose LineString holds the positions of the $GPRMC and $GPGGA
        /// sentences as "lon,lat,0" in decimal degrees.
        /// </summary>
        private static XDocument createKml(List<string> sentences)
        {
            var coordinates = new List<string>();
            foreach (var sentence in sentences)
            {
                var fields = sentence.Split('*')[0].Split(',');
                // Index of the latitude; N/S, longitude and E/W follow it.
                int lat;
                if (fields[0] == "$GPRMC")
                {
                    lat = 3;
                }
                else if (fields[0] == "$GPGGA")
                {
                    lat = 2;
                }
                else
                {
                    continue;
                }
                // Sentences without a fix have empty position fields.
                if (fields.Length < lat + 4 || fields[lat] == string.Empty || fields[lat + 2] == string.Empty)
                {
                    continue;
                }

                var latitude = toDegrees(fields[lat], fields[lat + 1] == "S");
                var longitude = toDegrees(fields[lat + 2], fields[lat + 3] == "W");
                coordinates.Add(string.Format(CultureInfo.InvariantCulture, "{0},{1},0", longitude, latitude));
            }

            XNamespace ns = "http://www.opengis.net/kml/2.2";
            return new XDocument(
                new XElement(ns + "kml",
                    new XElement(ns + "Document",
                        new XElement(ns + "Placemark",
                            new XElement(ns + "LineString",
                                new XElement(ns + "coordinates", string.Join(" ", coordinates)))))));
        }

        /// <summary>
        /// Turns ddmm.mmmm (or dddmm.mmmm) into decimal degrees, negative when negative is true.
        /// For example, "3545.5000" gives 35.758333.
        /// </summary>
        private static double toDegrees(string value, bool negative)
        {
            var number = double.Parse(value, CultureInfo.InvariantCulture);
            var degrees = Math.Floor(number / 100);
            degrees += (number - (degrees * 100)) / 60;
            return negative ? -degrees : degrees;
        }

        /// <summary>
        /// Background progress: the maximum is the count announced by the radio.
        /// </summary>
        private void backgroundWorkerLoggerDataTransfer_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBarLoggerDataTransfer.Maximum = (int)e.UserState;
            progressBarLoggerDataTransfer.Value = Math.Min(e.ProgressPercentage, progressBarLoggerDataTransfer.Maximum);
        }

        /// <summary>
        /// Background end: OK when the file was written, Abort with a message when it failed.
        /// </summary>
        private void backgroundWorkerLoggerDataTransfer_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            buttonLoggerDataTransferCancel.Enabled = false;

            // Cancelled and Error must be checked before Result, because reading Result from a
            // cancelled or failed run throws.
            if (e.Cancelled)
            {
                DialogResult = DialogResult.Cancel;
            }
            else if (e.Error != null)
            {
                DialogResult = DialogResult.Abort;
                MessageBox.Show(YCE16Resources.Dialog01_22, YCE16Resources.CaptionLoggerDataTransfer, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (e.Result != null)
            {
                DialogResult = DialogResult.Abort;
                MessageBox.Show((string)e.Result, YCE16Resources.CaptionLoggerDataTransfer, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                DialogResult = DialogResult.OK;
            }

            Close();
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
        /// Sentences handed from the serial reading thread to the worker.
        /// </summary>
        private BlockingCollection<string> _received = new BlockingCollection<string>();
        #endregion
    }
}
