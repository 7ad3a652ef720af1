namespace PELDAVIA
{
    partial class FormLoggerDataTransfer
    {
        /// <summary>
        /// Designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer support method; do not change its contents with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelLoggerDataTransfer = new System.Windows.Forms.Label();
            this.progressBarLoggerDataTransfer = new System.Windows.Forms.ProgressBar();
            this.buttonLoggerDataTransferCancel = new System.Windows.Forms.Button();
            this.backgroundWorkerLoggerDataTransfer = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // 
            // labelLoggerDataTransfer
            // 
            this.labelLoggerDataTransfer.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelLoggerDataTransfer.Location = new System.Drawing.Point(29, 0);
            this.labelLoggerDataTransfer.Name = "labelLoggerDataTransfer";
            this.labelLoggerDataTransfer.Size = new System.Drawing.Size(336, 100);
            this.labelLoggerDataTransfer.TabIndex = 0;
            this.labelLoggerDataTransfer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // progressBarLoggerDataTransfer
            // 
            this.progressBarLoggerDataTransfer.Location = new System.Drawing.Point(47, 110);
            this.progressBarLoggerDataTransfer.Name = "progressBarLoggerDataTransfer";
            this.progressBarLoggerDataTransfer.Size = new System.Drawing.Size(300, 23);
            this.progressBarLoggerDataTransfer.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBarLoggerDataTransfer.TabIndex = 1;
            // 
            // buttonLoggerDataTransferCancel
            // 
            this.buttonLoggerDataTransferCancel.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.buttonLoggerDataTransferCancel.Location = new System.Drawing.Point(147, 155);
            this.buttonLoggerDataTransferCancel.Name = "buttonLoggerDataTransferCancel";
            this.buttonLoggerDataTransferCancel.Size = new System.Drawing.Size(100, 30);
            this.buttonLoggerDataTransferCancel.TabIndex = 2;
            this.buttonLoggerDataTransferCancel.Text = "Cancel";
            this.buttonLoggerDataTransferCancel.UseVisualStyleBackColor = true;
            this.buttonLoggerDataTransferCancel.Click += new System.EventHandler(this.buttonLoggerDataTransferCancel_Click);
            // 
            // backgroundWorkerLoggerDataTransfer
            // 
            this.backgroundWorkerLoggerDataTransfer.WorkerReportsProgress = true;
            this.backgroundWorkerLoggerDataTransfer.WorkerSupportsCancellation = true;
            this.backgroundWorkerLoggerDataTransfer.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerLoggerDataTransfer_RunWorkerCompleted);
            this.backgroundWorkerLoggerDataTransfer.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorkerLoggerDataTransfer_ProgressChanged);
            this.backgroundWorkerLoggerDataTransfer.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerLoggerDataTransfer_DoWork);
            // 
            // FormLoggerDataTransfer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(394, 207);
            this.Controls.Add(this.buttonLoggerDataTransferCancel);
            this.Controls.Add(this.progressBarLoggerDataTransfer);
            this.Controls.Add(this.labelLoggerDataTransfer);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormLoggerDataTransfer";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormLoggerDataTransfer_FormClosing);
            this.Load += new System.EventHandler(this.FormLoggerDataTransfer_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelLoggerDataTransfer;
        private System.Windows.Forms.ProgressBar progressBarLoggerDataTransfer;
        private System.Windows.Forms.Button buttonLoggerDataTransferCancel;
        private System.ComponentModel.BackgroundWorker backgroundWorkerLoggerDataTransfer;
    }
}
