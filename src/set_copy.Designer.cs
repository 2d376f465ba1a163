namespace caltalia{
    partial class set_copy{
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System. ComponentModel. IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源,为 true;否则为 false。</param>
        protected override void Dispose(bool disposing){
            if (disposing && (components != null)){
                components. Dispose();
            }
            base. Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent(){
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle4 dataGridViewCellStyleLg = new DataGridViewCellStyle4();
            System. Windows. Forms. DataGridViewCellStyle d = new System. Windows. Forms. DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof (set_copy));
            DataGridViewCellStyle4 dataGridViewCellStyleC = new DataGridViewCellStyle4();
            System. Windows. Forms. DataGridViewCellStyle e = new System. Windows. Forms. DataGridViewCellStyle();
            this.dg1 = new caltalia. dg();
            this.mmx = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.dg2 = new caltalia. dg();
            this.录入列名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.对应列名 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.butno = new caltalia.but();
            this.butyes = new caltalia.but();
            this.chpm = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).BeginInit();
            this.mmx.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg2)).BeginInit();
            this.SuspendLayout();
            // 
            // dg1
            // 
            dataGridViewCellStyleLg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(242)))), ((int)(((byte)(250)))));
            this.dg1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyleLg;
            this.dg1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.RaisedVertical;
            d.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            d.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(192)))), ((int)(((byte)(160)))));
            d.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            d.ForeColor = System.Drawing.SystemColors.WindowText;
            d.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            d.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            d.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg1.ColumnHeadersDefaultCellStyle = d;
            this.dg1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg1.ContextMenuStrip = this.mmx;
            this.dg1.Location = new System.Drawing.Point(1, 0);
            this.dg1.Name = "dg1";
            this.dg1.ReadOnly = false;
            this.dg1.RowTemplate.Height = 23;
            this.dg1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg1.Size = new System.Drawing.Size(556, 409);
            this.dg1.TabIndex = 0;
            this.dg1.测试属性 = false;
            // 
            // mmx
            // 
            this.mmx.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem8,
            this.toolStripMenuItem9});
            this.mmx.Name = "mcgrk";
            this.mmx.Size = new System.Drawing.Size(173, 48);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem8.Image")));
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(172, 22);
            this.toolStripMenuItem8.Text = "导出Excel";
            this.toolStripMenuItem8.Click += new System.EventHandler(this.toolStripMenuItem8_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(172, 22);
            this.toolStripMenuItem9.Text = "复制(&C)    Ctrl+C";
            this.toolStripMenuItem9.Click += new System.EventHandler(this.toolStripMenuItem9_Click);
            // 
            // dg2
            // 
            dataGridViewCellStyleC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(242)))), ((int)(((byte)(250)))));
            this.dg2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyleC;
            this.dg2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg2.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.RaisedVertical;
            e.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            e.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(192)))), ((int)(((byte)(160)))));
            e.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            e.ForeColor = System.Drawing.SystemColors.WindowText;
            e.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            e.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            e.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg2.ColumnHeadersDefaultCellStyle = e;
            this.dg2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.录入列名,
            this.对应列名});
            this.dg2.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dg2.Location = new System.Drawing.Point(558, 0);
            this.dg2.Name = "dg2";
            this.dg2.ReadOnly = false;
            this.dg2.RowHeadersVisible = false;
            this.dg2.RowTemplate.Height = 23;
            this.dg2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dg2.Size = new System.Drawing.Size(198, 347);
            this.dg2.TabIndex = 2;
            this.dg2.测试属性 = false;
            // 
            // 录入列名
            // 
            this.录入列名.DataPropertyName = "录入列名";
            this.录入列名.HeaderText = "录入列名";
            this.录入列名.Name = "录入列名";
            this.录入列名.ReadOnly = true;
            this.录入列名.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.录入列名.Width = 80;
            // 
            // 对应列名
            // 
            this.对应列名.HeaderText = "对应列名";
            this.对应列名.Items.AddRange(new object[] {
            "列1",
            "列2"});
            this.对应列名.MaxDropDownItems = 15;
            this.对应列名.Name = "对应列名";
            this.对应列名.Width = 90;
            // 
            // butno
            // 
            this.butno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.butno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butno.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.butno.Image = ((System.Drawing.Image)(resources.GetObject("butno.Image")));
            this.butno.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butno.Location = new System.Drawing.Point(659, 374);
            this.butno.Margin = new System.Windows.Forms.Padding(2);
            this.butno.Name = "butno";
            this.butno.Size = new System.Drawing.Size(93, 32);
            this.butno.TabIndex = 14;
            this.butno.Text = "取消操作";
            this.butno.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butno.UseVisualStyleBackColor = true;
            this.butno.Click += new System.EventHandler(this.butno_Click);
            // 
            // butyes
            // 
            this.butyes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.butyes.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.butyes.Image = ((System.Drawing.Image)(resources.GetObject("butyes.Image")));
            this.butyes.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butyes.Location = new System.Drawing.Point(563, 374);
            this.butyes.Margin = new System.Windows.Forms.Padding(2);
            this.butyes.Name = "butyes";
            this.butyes.Size = new System.Drawing.Size(93, 32);
            this.butyes.TabIndex = 13;
            this.butyes.Text = "进行粘贴";
            this.butyes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butyes.UseVisualStyleBackColor = true;
            this.butyes.Click += new System.EventHandler(this.butyes_Click);
            // 
            // chpm
            // 
            this.chpm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chpm.AutoSize = true;
            this.chpm.Checked = true;
            this.chpm.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chpm.Enabled = false;
            this.chpm.Location = new System.Drawing.Point(563, 353);
            this.chpm.Name = "chpm";
            this.chpm.Size = new System.Drawing.Size(150, 16);
            this.chpm.TabIndex = 15;
            this.chpm.Text = "使用品名/条码全等搜索";
            this.chpm.UseVisualStyleBackColor = true;
            this.chpm.CheckedChanged += new System.EventHandler(this.chpm_CheckedChanged);
            // 
            // set_copy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(757, 410);
            this.Controls.Add(this.butno);
            this.Controls.Add(this.chpm);
            this.Controls.Add(this.butyes);
            this.Controls.Add(this.dg1);
            this.Controls.Add(this.dg2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MinimumSize = new System.Drawing.Size(700, 400);
            this.Name = "set_copy";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "粘贴";
            this.Load += new System.EventHandler(this.set_copy_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.set_copy_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).EndInit();
            this.mmx.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public dg dg1;
        public dg dg2;
        public but butno;
        public but butyes;
        public System. Windows. Forms. DataGridViewComboBoxColumn 对应列名;
        public System. Windows. Forms. DataGridViewTextBoxColumn 录入列名;
        public System.Windows.Forms.CheckBox chpm;
        private System.Windows.Forms.ContextMenuStrip mmx;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
        public dginput dginput1;
    }
}
