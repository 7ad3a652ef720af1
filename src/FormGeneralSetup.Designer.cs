using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace PELDAVIA
{
    public partial class FormGeneralSetup
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.labelGeneralSetupBacklitTimer = new System.Windows.Forms.Label();
            this.labelGeneralSetupKeyBeep = new System.Windows.Forms.Label();
            this.labelGeneralSetupBatterySave = new System.Windows.Forms.Label();
            this.labelGeneralSetupLockKeySelect = new System.Windows.Forms.Label();
            this.labelGeneralSetupContrast = new System.Windows.Forms.Label();
            this.labelGeneralSetupReset = new System.Windows.Forms.Label();
            this.labelGeneralSetupFunction = new System.Windows.Forms.Label();
            this.labelGeneralSetupMemory = new System.Windows.Forms.Label();
            this.labelGeneralSetupCOMMGPS = new System.Windows.Forms.Label();
            this.labelGeneralSetupDimmer = new System.Windows.Forms.Label();
            this.comboBoxGeneralSetupBacklitTimer = new System.Windows.Forms.ComboBox();
            this.comboBoxGeneralSetupKeyBeep = new System.Windows.Forms.ComboBox();
            this.comboBoxGeneralSetupBatterySave = new System.Windows.Forms.ComboBox();
            this.comboBoxGeneralSetupContrast = new System.Windows.Forms.ComboBox();
            this.comboBoxGeneralSetupDimmer = new System.Windows.Forms.ComboBox();
            this.buttonGeneralSetupFunctionReset = new System.Windows.Forms.Button();
            this.buttonGeneralSetupMemoryReset = new System.Windows.Forms.Button();
            this.buttonGeneralSetupCOMMGPSReset = new System.Windows.Forms.Button();
            this.labelGeneralSetupConfiguration = new System.Windows.Forms.Label();
            this.labelGeneralSetupFactory = new System.Windows.Forms.Label();
            this.buttonGeneralSetupConfigurationReset = new System.Windows.Forms.Button();
            this.buttonGeneralSetupFactoryReset = new System.Windows.Forms.Button();
            this.labelGeneralSetupA = new System.Windows.Forms.Label();
            this.comboBoxGeneralSetupPTTLock = new System.Windows.Forms.ComboBox();
            this.labelConfigurationLine1 = new System.Windows.Forms.Label();
            this.comboBoxConfigurationKeyGroup1_1 = new System.Windows.Forms.ComboBox();
            this.comboBoxConfigurationKeyGroup2_1 = new System.Windows.Forms.ComboBox();
            this.comboBoxConfigurationKeyGroup2_2 = new System.Windows.Forms.ComboBox();
            this.comboBoxConfigurationKeyGroup2_3 = new System.Windows.Forms.ComboBox();
            this.comboBoxConfigurationKeyGroup1_2 = new System.Windows.Forms.ComboBox();
            this.comboBoxConfigurationKeyGroup1_3 = new System.Windows.Forms.ComboBox();
            this.labelConfigurationSoftKeys = new System.Windows.Forms.Label();
            this.labelConfigurationKey1 = new System.Windows.Forms.Label();
            this.labelConfigurationKey2 = new System.Windows.Forms.Label();
            this.labelConfigurationKey3 = new System.Windows.Forms.Label();
            this.labelConfigurationKey4 = new System.Windows.Forms.Label();
            this.labelConfigurationKey5 = new System.Windows.Forms.Label();
            this.labelConfigurationKey6 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelGeneralSetupBacklitTimer
            // 
            this.labelGeneralSetupBacklitTimer.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelGeneralSetupBacklitTimer.Location = new System.Drawing.Point(15, 40);
            this.labelGeneralSetupBacklitTimer.Name = "labelGeneralSetupBacklitTimer";
            this.labelGeneralSetupBacklitTimer.Size = new System.Drawing.Size(129, 30);
            this.labelGeneralSetupBacklitTimer.TabIndex = 0;
            this.labelGeneralSetupBacklitTimer.Text = "■ Backlit Timer";
            this.labelGeneralSetupBacklitTimer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelGeneralSetupKeyBeep
            // 
            this.labelGeneralSetupKeyBeep.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelGeneralSetupKeyBeep.Location = new System.Drawing.Point(15, 110);
            this.labelGeneralSetupKeyBeep.Name = "labelGeneralSetupKeyBeep";
            this.labelGeneralSetupKeyBeep.Size = new System.Drawing.Size(129, 30);
            this.labelGeneralSetupKeyBeep.TabIndex = 1;
            this.labelGeneralSetupKeyBeep.Text = "■ Key Beep";
            this.labelGeneralSetupKeyBeep.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelGeneralSetupBatterySave
            // 
            this.labelGeneralSetupBatterySave.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelGeneralSetupBatterySave.Location = new System.Drawing.Point(15, 145);
            this.labelGeneralSetupBatterySave.Name = "labelGeneralSetupBatterySave";
            this.labelGeneralSetupBatterySave.Size = new System.Drawing.Size(129, 30);
            this.labelGeneralSetupBatterySave.TabIndex = 4;
            this.labelGeneralSetupBatterySave.Text = "■ Battery Save";
            this.labelGeneralSetupBatterySave.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelGeneralSetupLockKeySelect
            // 
            this.labelGeneralSetupLockKeySelect.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelGeneralSetupLockKeySelect.Location = new System.Drawing.Point(15, 180);
            this.labelGeneralSetupLockKeySelect.Name = "labelGeneralSetupLockKeySelect";
            this.labelGeneralSetupLockKeySelect.Size = new System.Drawing.Size(129, 30);
            this.labelGeneralSetupLockKeySelect.TabIndex = 6;
            this.labelGeneralSetupLockKeySelect.Text = "■ PTT Lock";
            this.labelGeneralSetupLockKeySelect.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelGeneralSetupContrast
            // 
            this.labelGeneralSetupContrast.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelGeneralSetupContrast.Location = new System.Drawing.Point(15, 75);
            this.labelGeneralSetupContrast.Name = "labelGeneralSetupContrast";
            this.labelGeneralSetupContrast.Size = new System.Drawing.Size(129, 30);
            this.labelGeneralSetupContrast.TabIndex = 9;
            this.labelGeneralSetupContrast.Text = "■ Contrast";
            this.labelGeneralSetupContrast.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelGeneralSetupReset
            // 
            this.labelGeneralSetupReset.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelGeneralSetupReset.Location = new System.Drawing.Point(285, 5);
            this.labelGeneralSetupReset.Name = "labelGeneralSetupReset";
            this.labelGeneralSetupReset.Size = new System.Drawing.Size(95, 35);
            this.labelGeneralSetupReset.TabIndex = 15;
            this.labelGeneralSetupReset.Text = "■ Reset";
            this.labelGeneralSetupReset.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelGeneralSetupFunction
            // 
            this.labelGeneralSetupFunction.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelGeneralSetupFunction.Location = new System.Drawing.Point(296, 40);
            this.labelGeneralSetupFunction.Name = "labelGeneralSetupFunction";
            this.labelGeneralSetupFunction.Size = new System.Drawing.Size(85, 35);
            this.labelGeneralSetupFunction.TabIndex = 16;
            this.labelGeneralSetupFunction.Text = "Function";
            this.labelGeneralSetupFunction.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelGeneralSetupMemory
            // 
            this.labelGeneralSetupMemory.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelGeneralSetupMemory.Location = new System.Drawing.Point(296, 75);
            this.labelGeneralSetupMemory.Name = "labelGeneralSetupMemory";
            this.labelGeneralSetupMemory.Size = new System.Drawing.Size(85, 35);
            this.labelGeneralSetupMemory.TabIndex = 17;
            this.labelGeneralSetupMemory.Text = "Memory";
            this.labelGeneralSetupMemory.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelGeneralSetupCOMMGPS
            // 
            this.labelGeneralSetupCOMMGPS.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelGeneralSetupCOMMGPS.Location = new System.Drawing.Point(296, 110);
            this.labelGeneralSetupCOMMGPS.Name = "labelGeneralSetupCOMMGPS";
            this.labelGeneralSetupCOMMGPS.Size = new System.Drawing.Size(85, 35);
            this.labelGeneralSetupCOMMGPS.TabIndex = 18;
            this.labelGeneralSetupCOMMGPS.Text = "COMM";
            this.labelGeneralSetupCOMMGPS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelGeneralSetupCOMMGPS.UseMnemonic = false;
            // 
            // labelGeneralSetupDimmer
            // 
            this.labelGeneralSetupDimmer.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelGeneralSetupDimmer.Location = new System.Drawing.Point(15, 5);
            this.labelGeneralSetupDimmer.Name = "labelGeneralSetupDimmer";
            this.labelGeneralSetupDimmer.Size = new System.Drawing.Size(129, 30);
            this.labelGeneralSetupDimmer.TabIndex = 19;
            this.labelGeneralSetupDimmer.Text = "■ Backlit";
            this.labelGeneralSetupDimmer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBoxGeneralSetupBacklitTimer
            // 
            this.comboBoxGeneralSetupBacklitTimer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxGeneralSetupBacklitTimer.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxGeneralSetupBacklitTimer.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.comboBoxGeneralSetupBacklitTimer.FormattingEnabled = true;
            this.comboBoxGeneralSetupBacklitTimer.Location = new System.Drawing.Point(122, 45);
            this.comboBoxGeneralSetupBacklitTimer.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBoxGeneralSetupBacklitTimer.Name = "comboBoxGeneralSetupBacklitTimer";
            this.comboBoxGeneralSetupBacklitTimer.Size = new System.Drawing.Size(130, 23);
            this.comboBoxGeneralSetupBacklitTimer.TabIndex = 1;
            this.comboBoxGeneralSetupBacklitTimer.SelectedIndexChanged += new System.EventHandler(this.comboBoxGeneralSetupBacklitTimer_SelectedIndexChanged);
            this.comboBoxGeneralSetupBacklitTimer.Enter += new System.EventHandler(this.comboBoxGeneralSetup_Enter);
            // 
            // comboBoxGeneralSetupKeyBeep
            // 
            this.comboBoxGeneralSetupKeyBeep.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxGeneralSetupKeyBeep.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxGeneralSetupKeyBeep.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.comboBoxGeneralSetupKeyBeep.FormattingEnabled = true;
            this.comboBoxGeneralSetupKeyBeep.Location = new System.Drawing.Point(122, 115);
            this.comboBoxGeneralSetupKeyBeep.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBoxGeneralSetupKeyBeep.Name = "comboBoxGeneralSetupKeyBeep";
            this.comboBoxGeneralSetupKeyBeep.Size = new System.Drawing.Size(130, 23);
            this.comboBoxGeneralSetupKeyBeep.TabIndex = 3;
            this.comboBoxGeneralSetupKeyBeep.SelectedIndexChanged += new System.EventHandler(this.comboBoxGeneralSetupKeyBeep_SelectedIndexChanged);
            this.comboBoxGeneralSetupKeyBeep.Enter += new System.EventHandler(this.comboBoxGeneralSetup_Enter);
            // 
            // comboBoxGeneralSetupBatterySave
            // 
            this.comboBoxGeneralSetupBatterySave.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxGeneralSetupBatterySave.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxGeneralSetupBatterySave.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.comboBoxGeneralSetupBatterySave.FormattingEnabled = true;
            this.comboBoxGeneralSetupBatterySave.Location = new System.Drawing.Point(122, 150);
            this.comboBoxGeneralSetupBatterySave.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBoxGeneralSetupBatterySave.Name = "comboBoxGeneralSetupBatterySave";
            this.comboBoxGeneralSetupBatterySave.Size = new System.Drawing.Size(130, 23);
            this.comboBoxGeneralSetupBatterySave.TabIndex = 4;
            this.comboBoxGeneralSetupBatterySave.SelectedIndexChanged += new System.EventHandler(this.comboBoxGeneralSetupBatterySave_SelectedIndexChanged);
            this.comboBoxGeneralSetupBatterySave.Enter += new System.EventHandler(this.comboBoxGeneralSetup_Enter);
            // 
            // comboBoxGeneralSetupContrast
            // 
            this.comboBoxGeneralSetupContrast.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxGeneralSetupContrast.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxGeneralSetupContrast.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.comboBoxGeneralSetupContrast.FormattingEnabled = true;
            this.comboBoxGeneralSetupContrast.Location = new System.Drawing.Point(122, 80);
            this.comboBoxGeneralSetupContrast.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBoxGeneralSetupContrast.Name = "comboBoxGeneralSetupContrast";
            this.comboBoxGeneralSetupContrast.Size = new System.Drawing.Size(130, 23);
            this.comboBoxGeneralSetupContrast.TabIndex = 2;
            this.comboBoxGeneralSetupContrast.SelectedIndexChanged += new System.EventHandler(this.comboBoxGeneralSetupContrast_SelectedIndexChanged);
            this.comboBoxGeneralSetupContrast.Enter += new System.EventHandler(this.comboBoxGeneralSetup_Enter);
            // 
            // comboBoxGeneralSetupDimmer
            // 
            this.comboBoxGeneralSetupDimmer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxGeneralSetupDimmer.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxGeneralSetupDimmer.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.comboBoxGeneralSetupDimmer.FormattingEnabled = true;
            this.comboBoxGeneralSetupDimmer.Location = new System.Drawing.Point(122, 10);
            this.comboBoxGeneralSetupDimmer.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBoxGeneralSetupDimmer.Name = "comboBoxGeneralSetupDimmer";
            this.comboBoxGeneralSetupDimmer.Size = new System.Drawing.Size(130, 23);
            this.comboBoxGeneralSetupDimmer.TabIndex = 0;
            this.comboBoxGeneralSetupDimmer.SelectedIndexChanged += new System.EventHandler(this.comboBoxGeneralSetupDimmer_SelectedIndexChanged);
            this.comboBoxGeneralSetupDimmer.Enter += new System.EventHandler(this.comboBoxGeneralSetup_Enter);
            // 
            // buttonGeneralSetupFunctionReset
            // 
            this.buttonGeneralSetupFunctionReset.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.buttonGeneralSetupFunctionReset.Location = new System.Drawing.Point(386, 45);
            this.buttonGeneralSetupFunctionReset.Name = "buttonGeneralSetupFunctionReset";
            this.buttonGeneralSetupFunctionReset.Size = new System.Drawing.Size(129, 23);
            this.buttonGeneralSetupFunctionReset.TabIndex = 11;
            this.buttonGeneralSetupFunctionReset.Text = "Reset";
            this.buttonGeneralSetupFunctionReset.UseVisualStyleBackColor = true;
            this.buttonGeneralSetupFunctionReset.Click += new System.EventHandler(this.buttonGeneralSetupFunctionReset_Click);
            this.buttonGeneralSetupFunctionReset.Enter += new System.EventHandler(this.buttonGeneralSetupFunctionReset_Enter);
            // 
            // buttonGeneralSetupMemoryReset
            // 
            this.buttonGeneralSetupMemoryReset.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.buttonGeneralSetupMemoryReset.Location = new System.Drawing.Point(386, 80);
            this.buttonGeneralSetupMemoryReset.Name = "buttonGeneralSetupMemoryReset";
            this.buttonGeneralSetupMemoryReset.Size = new System.Drawing.Size(129, 23);
            this.buttonGeneralSetupMemoryReset.TabIndex = 12;
            this.buttonGeneralSetupMemoryReset.Text = "Reset";
            this.buttonGeneralSetupMemoryReset.UseVisualStyleBackColor = true;
            this.buttonGeneralSetupMemoryReset.Click += new System.EventHandler(this.buttonGeneralSetupMemoriyReset_Click);
            this.buttonGeneralSetupMemoryReset.Enter += new System.EventHandler(this.buttonGeneralSetupMemoriyReset_Enter);
            // 
            // buttonGeneralSetupCOMMGPSReset
            // 
            this.buttonGeneralSetupCOMMGPSReset.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.buttonGeneralSetupCOMMGPSReset.Location = new System.Drawing.Point(386, 115);
            this.buttonGeneralSetupCOMMGPSReset.Name = "buttonGeneralSetupCOMMGPSReset";
            this.buttonGeneralSetupCOMMGPSReset.Size = new System.Drawing.Size(129, 23);
            this.buttonGeneralSetupCOMMGPSReset.TabIndex = 13;
            this.buttonGeneralSetupCOMMGPSReset.Text = "Reset";
            this.buttonGeneralSetupCOMMGPSReset.UseVisualStyleBackColor = true;
            this.buttonGeneralSetupCOMMGPSReset.Click += new System.EventHandler(this.buttonGeneralSetupCOMMGPSReset_Click);
            this.buttonGeneralSetupCOMMGPSReset.Enter += new System.EventHandler(this.buttonGeneralSetupCOMMGPSReset_Enter);
            // 
            // labelGeneralSetupConfiguration
            // 
            this.labelGeneralSetupConfiguration.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelGeneralSetupConfiguration.Location = new System.Drawing.Point(296, 145);
            this.labelGeneralSetupConfiguration.Name = "labelGeneralSetupConfiguration";
            this.labelGeneralSetupConfiguration.Size = new System.Drawing.Size(85, 35);
            this.labelGeneralSetupConfiguration.TabIndex = 45;
            this.labelGeneralSetupConfiguration.Text = "Configuration";
            this.labelGeneralSetupConfiguration.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelGeneralSetupFactory
            // 
            this.labelGeneralSetupFactory.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelGeneralSetupFactory.Location = new System.Drawing.Point(296, 180);
            this.labelGeneralSetupFactory.Name = "labelGeneralSetupFactory";
            this.labelGeneralSetupFactory.Size = new System.Drawing.Size(85, 35);
            this.labelGeneralSetupFactory.TabIndex = 46;
            this.labelGeneralSetupFactory.Text = "Factory";
            this.labelGeneralSetupFactory.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonGeneralSetupConfigurationReset
            // 
            this.buttonGeneralSetupConfigurationReset.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.buttonGeneralSetupConfigurationReset.Location = new System.Drawing.Point(386, 150);
            this.buttonGeneralSetupConfigurationReset.Name = "buttonGeneralSetupConfigurationReset";
            this.buttonGeneralSetupConfigurationReset.Size = new System.Drawing.Size(129, 23);
            this.buttonGeneralSetupConfigurationReset.TabIndex = 14;
            this.buttonGeneralSetupConfigurationReset.Text = "Reset";
            this.buttonGeneralSetupConfigurationReset.UseVisualStyleBackColor = true;
            this.buttonGeneralSetupConfigurationReset.Click += new System.EventHandler(this.buttonGeneralSetupConfigurationReset_Click);
            this.buttonGeneralSetupConfigurationReset.Enter += new System.EventHandler(this.buttonGeneralSetupConfigurationReset_Enter);
            // 
            // buttonGeneralSetupFactoryReset
            // 
            this.buttonGeneralSetupFactoryReset.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.buttonGeneralSetupFactoryReset.Location = new System.Drawing.Point(386, 185);
            this.buttonGeneralSetupFactoryReset.Name = "buttonGeneralSetupFactoryReset";
            this.buttonGeneralSetupFactoryReset.Size = new System.Drawing.Size(129, 23);
            this.buttonGeneralSetupFactoryReset.TabIndex = 15;
            this.buttonGeneralSetupFactoryReset.Text = "Reset";
            this.buttonGeneralSetupFactoryReset.UseVisualStyleBackColor = true;
            this.buttonGeneralSetupFactoryReset.Click += new System.EventHandler(this.buttonGeneralSetupFactoryReset_Click);
            this.buttonGeneralSetupFactoryReset.Enter += new System.EventHandler(this.buttonGeneralSetupFactoryReset_Enter);
            // 
            // labelGeneralSetupA
            // 
            this.labelGeneralSetupA.BackColor = System.Drawing.Color.Black;
            this.labelGeneralSetupA.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelGeneralSetupA.Location = new System.Drawing.Point(15, 224);
            this.labelGeneralSetupA.Name = "labelGeneralSetupA";
            this.labelGeneralSetupA.Size = new System.Drawing.Size(500, 1);
            this.labelGeneralSetupA.TabIndex = 49;
            // 
            // comboBoxGeneralSetupPTTLock
            // 
            this.comboBoxGeneralSetupPTTLock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxGeneralSetupPTTLock.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxGeneralSetupPTTLock.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.comboBoxGeneralSetupPTTLock.FormattingEnabled = true;
            this.comboBoxGeneralSetupPTTLock.Location = new System.Drawing.Point(122, 185);
            this.comboBoxGeneralSetupPTTLock.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBoxGeneralSetupPTTLock.Name = "comboBoxGeneralSetupPTTLock";
            this.comboBoxGeneralSetupPTTLock.Size = new System.Drawing.Size(130, 23);
            this.comboBoxGeneralSetupPTTLock.TabIndex = 5;
            this.comboBoxGeneralSetupPTTLock.SelectedIndexChanged += new System.EventHandler(this.comboBoxGeneralSetupPTTLock_SelectedIndexChanged);
            this.comboBoxGeneralSetupPTTLock.Enter += new System.EventHandler(this.comboBoxGeneralSetup_Enter);
            // 
            // labelConfigurationLine1
            // 
            this.labelConfigurationLine1.BackColor = System.Drawing.Color.Black;
            this.labelConfigurationLine1.Location = new System.Drawing.Point(267, 9);
            this.labelConfigurationLine1.Name = "labelConfigurationLine1";
            this.labelConfigurationLine1.Size = new System.Drawing.Size(1, 200);
            this.labelConfigurationLine1.TabIndex = 52;
            // 
            // comboBoxConfigurationKeyGroup1_1
            // 
            this.comboBoxConfigurationKeyGroup1_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxConfigurationKeyGroup1_1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxConfigurationKeyGroup1_1.FormattingEnabled = true;
            this.comboBoxConfigurationKeyGroup1_1.Location = new System.Drawing.Point(79, 280);
            this.comboBoxConfigurationKeyGroup1_1.Name = "comboBoxConfigurationKeyGroup1_1";
            this.comboBoxConfigurationKeyGroup1_1.Size = new System.Drawing.Size(110, 23);
            this.comboBoxConfigurationKeyGroup1_1.TabIndex = 21;
            this.comboBoxConfigurationKeyGroup1_1.SelectedIndexChanged += new System.EventHandler(this.comboBoxConfigurationKeyGroup1_1_SelectedIndexChanged);
            this.comboBoxConfigurationKeyGroup1_1.Enter += new System.EventHandler(this.comboBoxConfigurationKeyGroup1_1_Enter);
            // 
            // comboBoxConfigurationKeyGroup2_1
            // 
            this.comboBoxConfigurationKeyGroup2_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxConfigurationKeyGroup2_1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxConfigurationKeyGroup2_1.FormattingEnabled = true;
            this.comboBoxConfigurationKeyGroup2_1.Location = new System.Drawing.Point(79, 315);
            this.comboBoxConfigurationKeyGroup2_1.Name = "comboBoxConfigurationKeyGroup2_1";
            this.comboBoxConfigurationKeyGroup2_1.Size = new System.Drawing.Size(110, 23);
            this.comboBoxConfigurationKeyGroup2_1.TabIndex = 24;
            this.comboBoxConfigurationKeyGroup2_1.SelectedIndexChanged += new System.EventHandler(this.comboBoxConfigurationKeyGroup2_1_SelectedIndexChanged);
            this.comboBoxConfigurationKeyGroup2_1.Enter += new System.EventHandler(this.comboBoxConfigurationKeyGroup2_1_Enter);
            // 
            // comboBoxConfigurationKeyGroup2_2
            // 
            this.comboBoxConfigurationKeyGroup2_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxConfigurationKeyGroup2_2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxConfigurationKeyGroup2_2.FormattingEnabled = true;
            this.comboBoxConfigurationKeyGroup2_2.Location = new System.Drawing.Point(234, 315);
            this.comboBoxConfigurationKeyGroup2_2.Name = "comboBoxConfigurationKeyGroup2_2";
            this.comboBoxConfigurationKeyGroup2_2.Size = new System.Drawing.Size(110, 23);
            this.comboBoxConfigurationKeyGroup2_2.TabIndex = 25;
            this.comboBoxConfigurationKeyGroup2_2.SelectedIndexChanged += new System.EventHandler(this.comboBoxConfigurationKeyGroup2_2_SelectedIndexChanged);
            this.comboBoxConfigurationKeyGroup2_2.Enter += new System.EventHandler(this.comboBoxConfigurationKeyGroup2_2_Enter);
            // 
            // comboBoxConfigurationKeyGroup2_3
            // 
            this.comboBoxConfigurationKeyGroup2_3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxConfigurationKeyGroup2_3.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxConfigurationKeyGroup2_3.FormattingEnabled = true;
            this.comboBoxConfigurationKeyGroup2_3.Location = new System.Drawing.Point(389, 315);
            this.comboBoxConfigurationKeyGroup2_3.Name = "comboBoxConfigurationKeyGroup2_3";
            this.comboBoxConfigurationKeyGroup2_3.Size = new System.Drawing.Size(110, 23);
            this.comboBoxConfigurationKeyGroup2_3.TabIndex = 26;
            this.comboBoxConfigurationKeyGroup2_3.SelectedIndexChanged += new System.EventHandler(this.comboBoxConfigurationKeyGroup2_3_SelectedIndexChanged);
            this.comboBoxConfigurationKeyGroup2_3.Enter += new System.EventHandler(this.comboBoxConfigurationKeyGroup2_3_Enter);
            // 
            // comboBoxConfigurationKeyGroup1_2
            // 
            this.comboBoxConfigurationKeyGroup1_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxConfigurationKeyGroup1_2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxConfigurationKeyGroup1_2.FormattingEnabled = true;
            this.comboBoxConfigurationKeyGroup1_2.Location = new System.Drawing.Point(234, 280);
            this.comboBoxConfigurationKeyGroup1_2.Name = "comboBoxConfigurationKeyGroup1_2";
            this.comboBoxConfigurationKeyGroup1_2.Size = new System.Drawing.Size(110, 23);
            this.comboBoxConfigurationKeyGroup1_2.TabIndex = 22;
            this.comboBoxConfigurationKeyGroup1_2.SelectedIndexChanged += new System.EventHandler(this.comboBoxConfigurationKeyGroup1_2_SelectedIndexChanged);
            this.comboBoxConfigurationKeyGroup1_2.Enter += new System.EventHandler(this.comboBoxConfigurationKeyGroup1_2_Enter);
            // 
            // comboBoxConfigurationKeyGroup1_3
            // 
            this.comboBoxConfigurationKeyGroup1_3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxConfigurationKeyGroup1_3.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxConfigurationKeyGroup1_3.FormattingEnabled = true;
            this.comboBoxConfigurationKeyGroup1_3.Location = new System.Drawing.Point(389, 280);
            this.comboBoxConfigurationKeyGroup1_3.Name = "comboBoxConfigurationKeyGroup1_3";
            this.comboBoxConfigurationKeyGroup1_3.Size = new System.Drawing.Size(110, 23);
            this.comboBoxConfigurationKeyGroup1_3.TabIndex = 23;
            this.comboBoxConfigurationKeyGroup1_3.SelectedIndexChanged += new System.EventHandler(this.comboBoxConfigurationKeyGroup1_3_SelectedIndexChanged);
            this.comboBoxConfigurationKeyGroup1_3.Enter += new System.EventHandler(this.comboBoxConfigurationKeyGroup1_3_Enter);
            // 
            // labelConfigurationSoftKeys
            // 
            this.labelConfigurationSoftKeys.Location = new System.Drawing.Point(15, 243);
            this.labelConfigurationSoftKeys.Name = "labelConfigurationSoftKeys";
            this.labelConfigurationSoftKeys.Size = new System.Drawing.Size(120, 30);
            this.labelConfigurationSoftKeys.TabIndex = 53;
            this.labelConfigurationSoftKeys.Text = "■ Key Assignment";
            this.labelConfigurationSoftKeys.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelConfigurationKey1
            // 
            this.labelConfigurationKey1.Location = new System.Drawing.Point(54, 275);
            this.labelConfigurationKey1.Name = "labelConfigurationKey1";
            this.labelConfigurationKey1.Size = new System.Drawing.Size(20, 30);
            this.labelConfigurationKey1.TabIndex = 56;
            this.labelConfigurationKey1.Text = "1:";
            this.labelConfigurationKey1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelConfigurationKey2
            // 
            this.labelConfigurationKey2.Location = new System.Drawing.Point(209, 275);
            this.labelConfigurationKey2.Name = "labelConfigurationKey2";
            this.labelConfigurationKey2.Size = new System.Drawing.Size(20, 30);
            this.labelConfigurationKey2.TabIndex = 61;
            this.labelConfigurationKey2.Text = "2:";
            this.labelConfigurationKey2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelConfigurationKey3
            // 
            this.labelConfigurationKey3.Location = new System.Drawing.Point(364, 275);
            this.labelConfigurationKey3.Name = "labelConfigurationKey3";
            this.labelConfigurationKey3.Size = new System.Drawing.Size(20, 30);
            this.labelConfigurationKey3.TabIndex = 62;
            this.labelConfigurationKey3.Text = "3:";
            this.labelConfigurationKey3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelConfigurationKey4
            // 
            this.labelConfigurationKey4.Location = new System.Drawing.Point(54, 310);
            this.labelConfigurationKey4.Name = "labelConfigurationKey4";
            this.labelConfigurationKey4.Size = new System.Drawing.Size(20, 30);
            this.labelConfigurationKey4.TabIndex = 63;
            this.labelConfigurationKey4.Text = "4:";
            this.labelConfigurationKey4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelConfigurationKey5
            // 
            this.labelConfigurationKey5.Location = new System.Drawing.Point(209, 310);
            this.labelConfigurationKey5.Name = "labelConfigurationKey5";
            this.labelConfigurationKey5.Size = new System.Drawing.Size(20, 30);
            this.labelConfigurationKey5.TabIndex = 64;
            this.labelConfigurationKey5.Text = "5:";
            this.labelConfigurationKey5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelConfigurationKey6
            // 
            this.labelConfigurationKey6.Location = new System.Drawing.Point(364, 310);
            this.labelConfigurationKey6.Name = "labelConfigurationKey6";
            this.labelConfigurationKey6.Size = new System.Drawing.Size(20, 30);
            this.labelConfigurationKey6.TabIndex = 65;
            this.labelConfigurationKey6.Text = "6:";
            this.labelConfigurationKey6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FormGeneralSetup
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(528, 417);
            this.Controls.Add(this.labelConfigurationKey6);
            this.Controls.Add(this.labelConfigurationKey5);
            this.Controls.Add(this.labelConfigurationKey4);
            this.Controls.Add(this.labelConfigurationKey3);
            this.Controls.Add(this.labelConfigurationKey2);
            this.Controls.Add(this.comboBoxConfigurationKeyGroup1_1);
            this.Controls.Add(this.comboBoxConfigurationKeyGroup2_1);
            this.Controls.Add(this.comboBoxConfigurationKeyGroup2_2);
            this.Controls.Add(this.comboBoxConfigurationKeyGroup2_3);
            this.Controls.Add(this.comboBoxConfigurationKeyGroup1_2);
            this.Controls.Add(this.comboBoxConfigurationKeyGroup1_3);
            this.Controls.Add(this.labelConfigurationSoftKeys);
            this.Controls.Add(this.labelConfigurationKey1);
            this.Controls.Add(this.labelConfigurationLine1);
            this.Controls.Add(this.labelGeneralSetupA);
            this.Controls.Add(this.buttonGeneralSetupFactoryReset);
            this.Controls.Add(this.buttonGeneralSetupConfigurationReset);
            this.Controls.Add(this.labelGeneralSetupFactory);
            this.Controls.Add(this.labelGeneralSetupConfiguration);
            this.Controls.Add(this.buttonGeneralSetupCOMMGPSReset);
            this.Controls.Add(this.buttonGeneralSetupMemoryReset);
            this.Controls.Add(this.buttonGeneralSetupFunctionReset);
            this.Controls.Add(this.comboBoxGeneralSetupDimmer);
            this.Controls.Add(this.comboBoxGeneralSetupContrast);
            this.Controls.Add(this.comboBoxGeneralSetupBatterySave);
            this.Controls.Add(this.comboBoxGeneralSetupKeyBeep);
            this.Controls.Add(this.comboBoxGeneralSetupBacklitTimer);
            this.Controls.Add(this.labelGeneralSetupDimmer);
            this.Controls.Add(this.labelGeneralSetupCOMMGPS);
            this.Controls.Add(this.labelGeneralSetupMemory);
            this.Controls.Add(this.labelGeneralSetupFunction);
            this.Controls.Add(this.labelGeneralSetupReset);
            this.Controls.Add(this.labelGeneralSetupContrast);
            this.Controls.Add(this.labelGeneralSetupBatterySave);
            this.Controls.Add(this.labelGeneralSetupKeyBeep);
            this.Controls.Add(this.labelGeneralSetupBacklitTimer);
            this.Controls.Add(this.comboBoxGeneralSetupPTTLock);
            this.Controls.Add(this.labelGeneralSetupLockKeySelect);
            this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FormGeneralSetup";
            this.ResumeLayout(false);

        }

        #endregion

        private Label labelGeneralSetupBacklitTimer;
        private Label labelGeneralSetupKeyBeep;
        private Label labelGeneralSetupBatterySave;
        private Label labelGeneralSetupLockKeySelect;
        private Label labelGeneralSetupContrast;
        private Label labelGeneralSetupReset;
        private Label labelGeneralSetupFunction;
        private Label labelGeneralSetupMemory;
        private Label labelGeneralSetupCOMMGPS;
        private Label labelGeneralSetupDimmer;
        private ComboBox comboBoxGeneralSetupBacklitTimer;
        private ComboBox comboBoxGeneralSetupKeyBeep;
        private ComboBox comboBoxGeneralSetupBatterySave;
        private ComboBox comboBoxGeneralSetupContrast;
        private ComboBox comboBoxGeneralSetupDimmer;
        private Button buttonGeneralSetupFunctionReset;
        private Button buttonGeneralSetupMemoryReset;
        private Button buttonGeneralSetupCOMMGPSReset;
        private Label labelGeneralSetupConfiguration;
        private Label labelGeneralSetupFactory;
        private Button buttonGeneralSetupConfigurationReset;
        private Button buttonGeneralSetupFactoryReset;
        private Label labelGeneralSetupA;
        private ComboBox comboBoxGeneralSetupPTTLock;
        private Label labelConfigurationLine1;
        private ComboBox comboBoxConfigurationKeyGroup1_1;
        private ComboBox comboBoxConfigurationKeyGroup2_1;
        private ComboBox comboBoxConfigurationKeyGroup2_2;
        private ComboBox comboBoxConfigurationKeyGroup2_3;
        private ComboBox comboBoxConfigurationKeyGroup1_2;
        private ComboBox comboBoxConfigurationKeyGroup1_3;
        private Label labelConfigurationSoftKeys;
        private Label labelConfigurationKey1;
        private Label labelConfigurationKey2;
        private Label labelConfigurationKey3;
        private Label labelConfigurationKey4;
        private Label labelConfigurationKey5;
        private Label labelConfigurationKey6;
    }
}
