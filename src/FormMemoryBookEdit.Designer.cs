namespace PELDAVIA
{
    partial class FormMemoryBookEdit
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.labelMemoryBookEditFrequency = new System.Windows.Forms.Label();
            this.labelMemoryBookEditGroup = new System.Windows.Forms.Label();
            this.labelMemoryBookEditTagName = new System.Windows.Forms.Label();
            this.labelMemoryBookEditSCANMemory = new System.Windows.Forms.Label();
            this.labelMemoryBookEditShift = new System.Windows.Forms.Label();
            this.comboBoxMemoryBookEditGroup = new System.Windows.Forms.ComboBox();
            this.textBoxMemoryBookEditTagName = new System.Windows.Forms.TextBox();
            this.comboBoxMemoryBookEditSCANMemory = new System.Windows.Forms.ComboBox();
            this.comboBoxMemoryBookEditShift = new System.Windows.Forms.ComboBox();
            this.panelMemoryBookEdit = new System.Windows.Forms.Panel();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.buttonMemoryBookEditSAVE = new System.Windows.Forms.Button();
            this.labelMemoryBookEditNo = new System.Windows.Forms.Label();
            this.textBoxMemoryBookEditMemoryNo = new MemoryNoTextBox();
            this.textBoxMemoryBookEditFrequency = new FrequencyTextBox();
            this.panelMemoryBookEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelMemoryBookEditFrequency
            // 
            this.labelMemoryBookEditFrequency.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelMemoryBookEditFrequency.Location = new System.Drawing.Point(15, 75);
            this.labelMemoryBookEditFrequency.Name = "labelMemoryBookEditFrequency";
            this.labelMemoryBookEditFrequency.Size = new System.Drawing.Size(130, 35);
            this.labelMemoryBookEditFrequency.TabIndex = 1;
            this.labelMemoryBookEditFrequency.Text = "■ Frequency";
            this.labelMemoryBookEditFrequency.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelMemoryBookEditGroup
            // 
            this.labelMemoryBookEditGroup.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelMemoryBookEditGroup.Location = new System.Drawing.Point(15, 5);
            this.labelMemoryBookEditGroup.Name = "labelMemoryBookEditGroup";
            this.labelMemoryBookEditGroup.Size = new System.Drawing.Size(130, 35);
            this.labelMemoryBookEditGroup.TabIndex = 3;
            this.labelMemoryBookEditGroup.Text = "■ Group";
            this.labelMemoryBookEditGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelMemoryBookEditTagName
            // 
            this.labelMemoryBookEditTagName.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelMemoryBookEditTagName.Location = new System.Drawing.Point(15, 110);
            this.labelMemoryBookEditTagName.Name = "labelMemoryBookEditTagName";
            this.labelMemoryBookEditTagName.Size = new System.Drawing.Size(130, 35);
            this.labelMemoryBookEditTagName.TabIndex = 4;
            this.labelMemoryBookEditTagName.Text = "■ Tag Name";
            this.labelMemoryBookEditTagName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelMemoryBookEditSCANMemory
            // 
            this.labelMemoryBookEditSCANMemory.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelMemoryBookEditSCANMemory.Location = new System.Drawing.Point(15, 145);
            this.labelMemoryBookEditSCANMemory.Name = "labelMemoryBookEditSCANMemory";
            this.labelMemoryBookEditSCANMemory.Size = new System.Drawing.Size(130, 35);
            this.labelMemoryBookEditSCANMemory.TabIndex = 5;
            this.labelMemoryBookEditSCANMemory.Text = "■ SCAN Memory";
            this.labelMemoryBookEditSCANMemory.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelMemoryBookEditShift
            // 
            this.labelMemoryBookEditShift.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelMemoryBookEditShift.Location = new System.Drawing.Point(15, 180);
            this.labelMemoryBookEditShift.Name = "labelMemoryBookEditShift";
            this.labelMemoryBookEditShift.Size = new System.Drawing.Size(130, 35);
            this.labelMemoryBookEditShift.TabIndex = 10;
            this.labelMemoryBookEditShift.Text = "■ Shift";
            this.labelMemoryBookEditShift.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBoxMemoryBookEditGroup
            // 
            this.comboBoxMemoryBookEditGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMemoryBookEditGroup.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxMemoryBookEditGroup.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.comboBoxMemoryBookEditGroup.FormattingEnabled = true;
            this.comboBoxMemoryBookEditGroup.Location = new System.Drawing.Point(150, 10);
            this.comboBoxMemoryBookEditGroup.MaxDropDownItems = 9;
            this.comboBoxMemoryBookEditGroup.Name = "comboBoxMemoryBookEditGroup";
            this.comboBoxMemoryBookEditGroup.Size = new System.Drawing.Size(100, 23);
            this.comboBoxMemoryBookEditGroup.TabIndex = 1;
            this.comboBoxMemoryBookEditGroup.SelectedIndexChanged += new System.EventHandler(this.comboBoxMemoryBookEditGroup_SelectedIndexChanged);
            this.comboBoxMemoryBookEditGroup.Enter += new System.EventHandler(this.comboBox_Enter);
            // 
            // textBoxMemoryBookEditTagName
            // 
            this.textBoxMemoryBookEditTagName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxMemoryBookEditTagName.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.textBoxMemoryBookEditTagName.Location = new System.Drawing.Point(150, 115);
            this.textBoxMemoryBookEditTagName.MaxLength = 7;
            this.textBoxMemoryBookEditTagName.Name = "textBoxMemoryBookEditTagName";
            this.textBoxMemoryBookEditTagName.Size = new System.Drawing.Size(140, 21);
            this.textBoxMemoryBookEditTagName.TabIndex = 4;
            this.textBoxMemoryBookEditTagName.Enter += new System.EventHandler(this.textBoxMemoryBookEditTagName_Enter);
            this.textBoxMemoryBookEditTagName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxMemoryBookEditTagName_KeyDown);
            this.textBoxMemoryBookEditTagName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxMemoryBookEditTagName_KeyPress);
            this.textBoxMemoryBookEditTagName.Leave += new System.EventHandler(this.textBoxMemoryBookEditTagName_Leave);
            // 
            // comboBoxMemoryBookEditSCANMemory
            // 
            this.comboBoxMemoryBookEditSCANMemory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMemoryBookEditSCANMemory.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxMemoryBookEditSCANMemory.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.comboBoxMemoryBookEditSCANMemory.FormattingEnabled = true;
            this.comboBoxMemoryBookEditSCANMemory.Location = new System.Drawing.Point(150, 150);
            this.comboBoxMemoryBookEditSCANMemory.Name = "comboBoxMemoryBookEditSCANMemory";
            this.comboBoxMemoryBookEditSCANMemory.Size = new System.Drawing.Size(100, 23);
            this.comboBoxMemoryBookEditSCANMemory.TabIndex = 5;
            this.comboBoxMemoryBookEditSCANMemory.Enter += new System.EventHandler(this.comboBox_Enter);
            // 
            // comboBoxMemoryBookEditShift
            // 
            this.comboBoxMemoryBookEditShift.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMemoryBookEditShift.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxMemoryBookEditShift.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.comboBoxMemoryBookEditShift.FormattingEnabled = true;
            this.comboBoxMemoryBookEditShift.Location = new System.Drawing.Point(150, 185);
            this.comboBoxMemoryBookEditShift.Name = "comboBoxMemoryBookEditShift";
            this.comboBoxMemoryBookEditShift.Size = new System.Drawing.Size(100, 23);
            this.comboBoxMemoryBookEditShift.TabIndex = 6;
            this.comboBoxMemoryBookEditShift.Enter += new System.EventHandler(this.comboBox_Enter);
            // 
            // panelMemoryBookEdit
            // 
            this.panelMemoryBookEdit.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelMemoryBookEdit.Controls.Add(this.btn_cancel);
            this.panelMemoryBookEdit.Controls.Add(this.buttonMemoryBookEditSAVE);
            this.panelMemoryBookEdit.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelMemoryBookEdit.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.panelMemoryBookEdit.Location = new System.Drawing.Point(0, 345);
            this.panelMemoryBookEdit.Name = "panelMemoryBookEdit";
            this.panelMemoryBookEdit.Size = new System.Drawing.Size(531, 41);
            this.panelMemoryBookEdit.TabIndex = 27;
            // 
            // btn_cancel
            // 
            this.btn_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_cancel.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.btn_cancel.Location = new System.Drawing.Point(407, 6);
            this.btn_cancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(110, 24);
            this.btn_cancel.TabIndex = 8;
            this.btn_cancel.Text = "CANCEL";
            this.btn_cancel.UseVisualStyleBackColor = true;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            this.btn_cancel.Enter += new System.EventHandler(this.btn_cancel_Enter);
            // 
            // buttonMemoryBookEditSAVE
            // 
            this.buttonMemoryBookEditSAVE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonMemoryBookEditSAVE.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.buttonMemoryBookEditSAVE.Location = new System.Drawing.Point(291, 6);
            this.buttonMemoryBookEditSAVE.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonMemoryBookEditSAVE.Name = "buttonMemoryBookEditSAVE";
            this.buttonMemoryBookEditSAVE.Size = new System.Drawing.Size(110, 24);
            this.buttonMemoryBookEditSAVE.TabIndex = 7;
            this.buttonMemoryBookEditSAVE.Text = "SAVE";
            this.buttonMemoryBookEditSAVE.UseVisualStyleBackColor = true;
            this.buttonMemoryBookEditSAVE.Click += new System.EventHandler(this.buttonMemoryBookEditSAVE_Click);
            this.buttonMemoryBookEditSAVE.Enter += new System.EventHandler(this.buttonMemoryBookEditSAVE_Enter);
            // 
            // labelMemoryBookEditNo
            // 
            this.labelMemoryBookEditNo.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelMemoryBookEditNo.Location = new System.Drawing.Point(15, 40);
            this.labelMemoryBookEditNo.Name = "labelMemoryBookEditNo";
            this.labelMemoryBookEditNo.Size = new System.Drawing.Size(130, 35);
            this.labelMemoryBookEditNo.TabIndex = 28;
            this.labelMemoryBookEditNo.Text = "■ No.#";
            this.labelMemoryBookEditNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxMemoryBookEditMemoryNo
            // 
            this.textBoxMemoryBookEditMemoryNo.Location = new System.Drawing.Point(150, 47);
            this.textBoxMemoryBookEditMemoryNo.Mask = "000";
            this.textBoxMemoryBookEditMemoryNo.Name = "textBoxMemoryBookEditMemoryNo";
            this.textBoxMemoryBookEditMemoryNo.Size = new System.Drawing.Size(100, 21);
            this.textBoxMemoryBookEditMemoryNo.TabIndex = 2;
            // 
            // textBoxMemoryBookEditFrequency
            // 
            this.textBoxMemoryBookEditFrequency.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.textBoxMemoryBookEditFrequency.Location = new System.Drawing.Point(150, 79);
            this.textBoxMemoryBookEditFrequency.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBoxMemoryBookEditFrequency.Mask = "000\\.000";
            this.textBoxMemoryBookEditFrequency.Name = "textBoxMemoryBookEditFrequency";
            this.textBoxMemoryBookEditFrequency.Size = new System.Drawing.Size(100, 21);
            this.textBoxMemoryBookEditFrequency.TabIndex = 3;
            // 
            // FormMemoryBookEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(531, 386);
            this.Controls.Add(this.textBoxMemoryBookEditMemoryNo);
            this.Controls.Add(this.labelMemoryBookEditNo);
            this.Controls.Add(this.panelMemoryBookEdit);
            this.Controls.Add(this.textBoxMemoryBookEditFrequency);
            this.Controls.Add(this.comboBoxMemoryBookEditShift);
            this.Controls.Add(this.comboBoxMemoryBookEditSCANMemory);
            this.Controls.Add(this.textBoxMemoryBookEditTagName);
            this.Controls.Add(this.comboBoxMemoryBookEditGroup);
            this.Controls.Add(this.labelMemoryBookEditShift);
            this.Controls.Add(this.labelMemoryBookEditSCANMemory);
            this.Controls.Add(this.labelMemoryBookEditTagName);
            this.Controls.Add(this.labelMemoryBookEditGroup);
            this.Controls.Add(this.labelMemoryBookEditFrequency);
            this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormMemoryBookEdit";
            this.panelMemoryBookEdit.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelMemoryBookEditFrequency;
        private System.Windows.Forms.Label labelMemoryBookEditGroup;
        private System.Windows.Forms.Label labelMemoryBookEditTagName;
        private System.Windows.Forms.Label labelMemoryBookEditSCANMemory;
        private System.Windows.Forms.Label labelMemoryBookEditShift;
        private System.Windows.Forms.ComboBox comboBoxMemoryBookEditGroup;
        private System.Windows.Forms.TextBox textBoxMemoryBookEditTagName;
        private System.Windows.Forms.ComboBox comboBoxMemoryBookEditSCANMemory;
        private System.Windows.Forms.ComboBox comboBoxMemoryBookEditShift;
        private FrequencyTextBox textBoxMemoryBookEditFrequency;
        private System.Windows.Forms.Panel panelMemoryBookEdit;
        private System.Windows.Forms.Button buttonMemoryBookEditSAVE;
        private System.Windows.Forms.Label labelMemoryBookEditNo;
        private MemoryNoTextBox textBoxMemoryBookEditMemoryNo;
        private System.Windows.Forms.Button btn_cancel;
    }
}
