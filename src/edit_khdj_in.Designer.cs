namespace caltalia
{
    partial class edit_khdj_in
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

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle alternatingStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(edit_khdj_in));
            this.dg1 = new dg();
            this.but1 = new but();
            this.but2 = new but();
            this.lab1 = new lab();
            this.lab2 = new lab();
            this.chmc = new System.Windows.Forms.CheckBox();
            this.导入备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.零售价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.店内编码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.特殊条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.特殊品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).BeginInit();
            this.SuspendLayout();
            // 
            // dg1
            // 
            this.dg1.AllowUserToDeleteRows = true;
            alternatingStyle.BackColor = System.Drawing.Color.FromArgb(237, 242, 250);
            this.dg1.AlternatingRowsDefaultCellStyle = alternatingStyle;
            this.dg1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = System.Drawing.Color.FromArgb(208, 192, 160);
            headerStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg1.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dg1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.导入备注,
            this.名称,
            this.品名,
            this.单价,
            this.零售价,
            this.店内编码,
            this.特殊条码,
            this.特殊品名,
            this.备注});
            this.dg1.Location = new System.Drawing.Point(1, 2);
            this.dg1.Name = "dg1";
            this.dg1.ReadOnly = false;
            this.dg1.RowTemplate.Height = 23;
            this.dg1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dg1.Size = new System.Drawing.Size(723, 399);
            this.dg1.TabIndex = 0;
            this.dg1.测试属性 = false;
            this.dg1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg1_CellDoubleClick);
            // 
            // but1
            // 
            this.but1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.but1.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.but1.Image = ((System.Drawing.Image)(resources.GetObject("but1.Image")));
            this.but1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.but1.Location = new System.Drawing.Point(1, 403);
            this.but1.Name = "but1";
            this.but1.Size = new System.Drawing.Size(149, 43);
            this.but1.TabIndex = 1;
            this.but1.Text = "打开EXCEL表格";
            this.but1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.but1.UseVisualStyleBackColor = true;
            this.but1.Click += new System.EventHandler(this.but1_Click);
            // 
            // but2
            // 
            this.but2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.but2.Enabled = false;
            this.but2.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.but2.Image = ((System.Drawing.Image)(resources.GetObject("but2.Image")));
            this.but2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.but2.Location = new System.Drawing.Point(583, 403);
            this.but2.Name = "but2";
            this.but2.Size = new System.Drawing.Size(139, 43);
            this.but2.TabIndex = 2;
            this.but2.Text = "进行批量导入";
            this.but2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.but2.UseVisualStyleBackColor = true;
            this.but2.Click += new System.EventHandler(this.but2_Click);
            // 
            // lab1
            // 
            this.lab1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lab1.AutoSize = true;
            this.lab1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.lab1.Location = new System.Drawing.Point(161, 410);
            this.lab1.Name = "lab1";
            this.lab1.Size = new System.Drawing.Size(185, 12);
            this.lab1.TabIndex = 3;
            this.lab1.Text = "导入的内容必须存在Sheet1工作表\r\n";
            // 
            // lab2
            // 
            this.lab2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lab2.AutoSize = true;
            this.lab2.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.lab2.Location = new System.Drawing.Point(161, 427);
            this.lab2.Name = "lab2";
            this.lab2.Size = new System.Drawing.Size(269, 12);
            this.lab2.TabIndex = 4;
            this.lab2.Text = "表格第一行的列名要求与上表一致,顺序可以任意.\r\n";
            // 
            // chmc
            // 
            this.chmc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chmc.AutoSize = true;
            this.chmc.Location = new System.Drawing.Point(445, 407);
            this.chmc.Name = "chmc";
            this.chmc.Size = new System.Drawing.Size(132, 16);
            this.chmc.TabIndex = 6;
            this.chmc.Text = "名称重复时进行替换";
            this.chmc.UseVisualStyleBackColor = true;
            this.chmc.CheckedChanged += new System.EventHandler(this.chmc_CheckedChanged);
            // 
            // 导入备注
            // 
            this.导入备注.DataPropertyName = "导入备注";
            this.导入备注.Frozen = true;
            this.导入备注.HeaderText = "导入备注";
            this.导入备注.Name = "导入备注";
            this.导入备注.Visible = false;
            // 
            // 名称
            // 
            this.名称.DataPropertyName = "名称";
            this.名称.HeaderText = "名称";
            this.名称.Name = "名称";
            // 
            // 品名
            // 
            this.品名.DataPropertyName = "品名";
            this.品名.HeaderText = "品名";
            this.品名.Name = "品名";
            // 
            // 单价
            // 
            this.单价.DataPropertyName = "单价";
            this.单价.HeaderText = "单价";
            this.单价.Name = "单价";
            // 
            // 零售价
            // 
            this.零售价.DataPropertyName = "零售价";
            this.零售价.HeaderText = "零售价";
            this.零售价.Name = "零售价";
            // 
            // 店内编码
            // 
            this.店内编码.DataPropertyName = "店内编码";
            this.店内编码.HeaderText = "店内编码";
            this.店内编码.Name = "店内编码";
            // 
            // 特殊条码
            // 
            this.特殊条码.DataPropertyName = "特殊条码";
            this.特殊条码.HeaderText = "特殊条码";
            this.特殊条码.Name = "特殊条码";
            // 
            // 特殊品名
            // 
            this.特殊品名.DataPropertyName = "特殊品名";
            this.特殊品名.HeaderText = "特殊品名";
            this.特殊品名.Name = "特殊品名";
            // 
            // 备注
            // 
            this.备注.DataPropertyName = "备注";
            this.备注.HeaderText = "备注";
            this.备注.Name = "备注";
            // 
            // edit_khdj_in
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(725, 448);
            this.Controls.Add(this.chmc);
            this.Controls.Add(this.lab2);
            this.Controls.Add(this.lab1);
            this.Controls.Add(this.but2);
            this.Controls.Add(this.but1);
            this.Controls.Add(this.dg1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Name = "edit_khdj_in";
            this.Text = "客户定价导入";
            this.Load += new System.EventHandler(this.edit_khdj_in_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private dg dg1;
        private but but1;
        private but but2;
        private lab lab1;
        private lab lab2;
        private System.Windows.Forms.CheckBox chmc;
        private System.Windows.Forms.DataGridViewTextBoxColumn 导入备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 零售价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 店内编码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 特殊条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 特殊品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
    }
}
