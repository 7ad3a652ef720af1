namespace PELDAVIA
{
    partial class FormMemoryBook
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle headerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowsCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle indexCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle groupCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle noCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle frequencyCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle tagNameCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle scanMemCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle shiftCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridViewMemoryBook = new System.Windows.Forms.DataGridView();
            this.columnMemoryBookIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnMemoryBookGroup = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnMemoryBookNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnMemoryBookFrequency = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnMemoryBookTagName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnMemoryBookScanMem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnMemoryBookShift = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonMemoryBookNEW = new System.Windows.Forms.Button();
            this.buttonMemoryBookEDIT = new System.Windows.Forms.Button();
            this.buttonMemoryBookDELETE = new System.Windows.Forms.Button();
            this.textBoxMemoryBookNumber = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMemoryBook)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewMemoryBook
            // 
            this.dataGridViewMemoryBook.AllowUserToAddRows = false;
            this.dataGridViewMemoryBook.AllowUserToDeleteRows = false;
            this.dataGridViewMemoryBook.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewMemoryBook.BackgroundColor = System.Drawing.Color.White;
            headerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            headerCellStyle.BackColor = System.Drawing.SystemColors.Control;
            headerCellStyle.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            headerCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewMemoryBook.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.dataGridViewMemoryBook.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewMemoryBook.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnMemoryBookIndex,
            this.columnMemoryBookGroup,
            this.columnMemoryBookNo,
            this.columnMemoryBookFrequency,
            this.columnMemoryBookTagName,
            this.columnMemoryBookScanMem,
            this.columnMemoryBookShift});
            this.dataGridViewMemoryBook.Location = new System.Drawing.Point(6, 5);
            this.dataGridViewMemoryBook.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dataGridViewMemoryBook.Name = "dataGridViewMemoryBook";
            this.dataGridViewMemoryBook.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            this.dataGridViewMemoryBook.RowHeadersVisible = false;
            this.dataGridViewMemoryBook.RowHeadersWidth = 70;
            this.dataGridViewMemoryBook.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            rowsCellStyle.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.dataGridViewMemoryBook.RowsDefaultCellStyle = rowsCellStyle;
            this.dataGridViewMemoryBook.RowTemplate.Height = 21;
            this.dataGridViewMemoryBook.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewMemoryBook.Size = new System.Drawing.Size(525, 340);
            this.dataGridViewMemoryBook.StandardTab = true;
            this.dataGridViewMemoryBook.TabIndex = 0;
            this.dataGridViewMemoryBook.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewMemoryBook_CellDoubleClick);
            this.dataGridViewMemoryBook.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewMemoryBook_ColumnHeaderMouseClick);
            this.dataGridViewMemoryBook.SelectionChanged += new System.EventHandler(this.dataGridViewMemoryBook_SelectionChanged);
            this.dataGridViewMemoryBook.Enter += new System.EventHandler(this.dataGridViewMemoryBook_Enter);
            this.dataGridViewMemoryBook.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridViewMemoryBook_KeyDown);
            // 
            // columnMemoryBookIndex
            // 
            indexCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            indexCellStyle.BackColor = System.Drawing.SystemColors.Control;
            indexCellStyle.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.columnMemoryBookIndex.DefaultCellStyle = indexCellStyle;
            this.columnMemoryBookIndex.HeaderText = "Index";
            this.columnMemoryBookIndex.Name = "columnMemoryBookIndex";
            this.columnMemoryBookIndex.ReadOnly = true;
            this.columnMemoryBookIndex.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.columnMemoryBookIndex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.columnMemoryBookIndex.Visible = false;
            this.columnMemoryBookIndex.Width = 70;
            // 
            // columnMemoryBookGroup
            // 
            groupCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            groupCellStyle.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.columnMemoryBookGroup.DefaultCellStyle = groupCellStyle;
            this.columnMemoryBookGroup.HeaderText = "Group";
            this.columnMemoryBookGroup.Name = "columnMemoryBookGroup";
            this.columnMemoryBookGroup.ReadOnly = true;
            this.columnMemoryBookGroup.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.columnMemoryBookGroup.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.columnMemoryBookGroup.Width = 60;
            // 
            // columnMemoryBookNo
            // 
            noCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            noCellStyle.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.columnMemoryBookNo.DefaultCellStyle = noCellStyle;
            this.columnMemoryBookNo.HeaderText = "No.#";
            this.columnMemoryBookNo.Name = "columnMemoryBookNo";
            this.columnMemoryBookNo.ReadOnly = true;
            this.columnMemoryBookNo.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.columnMemoryBookNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.columnMemoryBookNo.Width = 60;
            // 
            // columnMemoryBookFrequency
            // 
            frequencyCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            frequencyCellStyle.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.columnMemoryBookFrequency.DefaultCellStyle = frequencyCellStyle;
            this.columnMemoryBookFrequency.HeaderText = "Frequency";
            this.columnMemoryBookFrequency.Name = "columnMemoryBookFrequency";
            this.columnMemoryBookFrequency.ReadOnly = true;
            this.columnMemoryBookFrequency.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.columnMemoryBookFrequency.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.columnMemoryBookFrequency.Width = 80;
            // 
            // columnMemoryBookTagName
            // 
            tagNameCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            tagNameCellStyle.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.columnMemoryBookTagName.DefaultCellStyle = tagNameCellStyle;
            this.columnMemoryBookTagName.HeaderText = "Tag Name";
            this.columnMemoryBookTagName.Name = "columnMemoryBookTagName";
            this.columnMemoryBookTagName.ReadOnly = true;
            this.columnMemoryBookTagName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.columnMemoryBookTagName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.columnMemoryBookTagName.Width = 150;
            // 
            // columnMemoryBookScanMem
            // 
            scanMemCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.columnMemoryBookScanMem.DefaultCellStyle = scanMemCellStyle;
            this.columnMemoryBookScanMem.HeaderText = "SCAN MEM";
            this.columnMemoryBookScanMem.Name = "columnMemoryBookScanMem";
            this.columnMemoryBookScanMem.ReadOnly = true;
            this.columnMemoryBookScanMem.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.columnMemoryBookScanMem.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.columnMemoryBookScanMem.Width = 80;
            // 
            // columnMemoryBookShift
            // 
            shiftCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.columnMemoryBookShift.DefaultCellStyle = shiftCellStyle;
            this.columnMemoryBookShift.HeaderText = "Shift";
            this.columnMemoryBookShift.Name = "columnMemoryBookShift";
            this.columnMemoryBookShift.ReadOnly = true;
            this.columnMemoryBookShift.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.columnMemoryBookShift.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.columnMemoryBookShift.Width = 80;
            // 
            // buttonMemoryBookNEW
            // 
            this.buttonMemoryBookNEW.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonMemoryBookNEW.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.buttonMemoryBookNEW.Location = new System.Drawing.Point(12, 356);
            this.buttonMemoryBookNEW.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonMemoryBookNEW.Name = "buttonMemoryBookNEW";
            this.buttonMemoryBookNEW.Size = new System.Drawing.Size(110, 25);
            this.buttonMemoryBookNEW.TabIndex = 1;
            this.buttonMemoryBookNEW.Text = "NEW";
            this.buttonMemoryBookNEW.UseVisualStyleBackColor = true;
            this.buttonMemoryBookNEW.Click += new System.EventHandler(this.buttonMemoryBookNEW_Click);
            this.buttonMemoryBookNEW.Enter += new System.EventHandler(this.buttonMemoryBookNEW_Enter);
            // 
            // buttonMemoryBookEDIT
            // 
            this.buttonMemoryBookEDIT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonMemoryBookEDIT.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.buttonMemoryBookEDIT.Location = new System.Drawing.Point(143, 356);
            this.buttonMemoryBookEDIT.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonMemoryBookEDIT.Name = "buttonMemoryBookEDIT";
            this.buttonMemoryBookEDIT.Size = new System.Drawing.Size(110, 25);
            this.buttonMemoryBookEDIT.TabIndex = 2;
            this.buttonMemoryBookEDIT.Text = "EDIT";
            this.buttonMemoryBookEDIT.UseVisualStyleBackColor = true;
            this.buttonMemoryBookEDIT.Click += new System.EventHandler(this.buttonMemoryBookEDIT_Click);
            this.buttonMemoryBookEDIT.Enter += new System.EventHandler(this.buttonMemoryBookEDIT_Enter);
            // 
            // buttonMemoryBookDELETE
            // 
            this.buttonMemoryBookDELETE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonMemoryBookDELETE.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.buttonMemoryBookDELETE.Location = new System.Drawing.Point(274, 356);
            this.buttonMemoryBookDELETE.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonMemoryBookDELETE.Name = "buttonMemoryBookDELETE";
            this.buttonMemoryBookDELETE.Size = new System.Drawing.Size(110, 25);
            this.buttonMemoryBookDELETE.TabIndex = 3;
            this.buttonMemoryBookDELETE.Text = "DELETE";
            this.buttonMemoryBookDELETE.UseVisualStyleBackColor = true;
            this.buttonMemoryBookDELETE.Click += new System.EventHandler(this.buttonMemoryBookDELETE_Click);
            this.buttonMemoryBookDELETE.Enter += new System.EventHandler(this.buttonMemoryBookDELETE_Enter);
            // 
            // textBoxMemoryBookNumber
            // 
            this.textBoxMemoryBookNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxMemoryBookNumber.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.textBoxMemoryBookNumber.Location = new System.Drawing.Point(419, 356);
            this.textBoxMemoryBookNumber.Name = "textBoxMemoryBookNumber";
            this.textBoxMemoryBookNumber.ReadOnly = true;
            this.textBoxMemoryBookNumber.Size = new System.Drawing.Size(100, 24);
            this.textBoxMemoryBookNumber.TabIndex = 4;
            this.textBoxMemoryBookNumber.TabStop = false;
            this.textBoxMemoryBookNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxMemoryBookNumber.Enter += new System.EventHandler(this.textBoxMemoryBookNumber_Enter);
            // 
            // FormMemoryBook
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(531, 386);
            this.Controls.Add(this.textBoxMemoryBookNumber);
            this.Controls.Add(this.buttonMemoryBookDELETE);
            this.Controls.Add(this.buttonMemoryBookEDIT);
            this.Controls.Add(this.buttonMemoryBookNEW);
            this.Controls.Add(this.dataGridViewMemoryBook);
            this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FormMemoryBook";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMemoryBook)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DataGridView dataGridViewMemoryBook;
        private System.Windows.Forms.Button buttonMemoryBookNEW;
        private System.Windows.Forms.Button buttonMemoryBookEDIT;
        private System.Windows.Forms.Button buttonMemoryBookDELETE;
        private System.Windows.Forms.TextBox textBoxMemoryBookNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnMemoryBookIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnMemoryBookGroup;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnMemoryBookNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnMemoryBookFrequency;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnMemoryBookTagName;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnMemoryBookScanMem;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnMemoryBookShift;
    }
}
