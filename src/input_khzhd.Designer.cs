namespace caltalia
{
    partial class input_khzhd
    {
        private System.ComponentModel.IContainer components = null;
        private fast fast商品名称;
        private txtn textBox数量;
        private lab lab3;
        private txt txt备注内容;
        private lab lab6;
        private lab lab2;
        private System.Windows.Forms.DateTimePicker dateTimePicker生产日期;
        private lab lab1;
        private fast fast经手人;
        private lab lab4;
        private but but退出;
        private but but保存;
        private dg dg1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 材料名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位用量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 生产用量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 库存数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 差额;
        private fast fast客户名称;
        private lab lab5;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 必需的设计器支持方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(input_khzhd));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.fast商品名称 = new caltalia.fast();
            this.textBox数量 = new caltalia.txtn();
            this.lab3 = new caltalia.lab();
            this.txt备注内容 = new caltalia.txt();
            this.lab6 = new caltalia.lab();
            this.lab2 = new caltalia.lab();
            this.dateTimePicker生产日期 = new System.Windows.Forms.DateTimePicker();
            this.lab1 = new caltalia.lab();
            this.fast经手人 = new caltalia.fast();
            this.lab4 = new caltalia.lab();
            this.but退出 = new caltalia.but();
            this.but保存 = new caltalia.but();
            this.dg1 = new caltalia.dg();
            this.材料名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位用量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.生产用量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.库存数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.差额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fast客户名称 = new caltalia.fast();
            this.lab5 = new caltalia.lab();
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).BeginInit();
            this.SuspendLayout();
            // 
            // fast商品名称
            // 
            this.fast商品名称.bh = 0;
            this.fast商品名称.Enabled = false;
            this.fast商品名称.Location = new System.Drawing.Point(95, 49);
            this.fast商品名称.Name = "fastsp";
            this.fast商品名称.row = 0;
            this.fast商品名称.Size = new System.Drawing.Size(281, 24);
            this.fast商品名称.TabIndex = 2;
            this.fast商品名称.Leave += new System.EventHandler(this.fast商品名称_Leave);
            // 
            // textBox数量
            // 
            this.textBox数量.dnn = 7;
            this.textBox数量.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox数量.Location = new System.Drawing.Point(481, 49);
            this.textBox数量.Name = "tsl";
            this.textBox数量.Size = new System.Drawing.Size(152, 24);
            this.textBox数量.TabIndex = 3;
            this.textBox数量.tnn = 15;
            this.textBox数量.Validated += new System.EventHandler(this.textBox数量_Validated);
            // 
            // lab3
            // 
            this.lab3.AutoSize = true;
            this.lab3.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab3.Location = new System.Drawing.Point(407, 52);
            this.lab3.Name = "lab3";
            this.lab3.Size = new System.Drawing.Size(67, 15);
            this.lab3.TabIndex = 4;
            this.lab3.Text = "生产数量";
            // 
            // txt备注内容
            // 
            this.txt备注内容.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt备注内容.Location = new System.Drawing.Point(95, 85);
            this.txt备注内容.Margin = new System.Windows.Forms.Padding(2);
            this.txt备注内容.MaxByteLength = 40;
            this.txt备注内容.MaxLength = 40;
            this.txt备注内容.Name = "tbz";
            this.txt备注内容.Size = new System.Drawing.Size(281, 24);
            this.txt备注内容.TabIndex = 4;
            // 
            // lab6
            // 
            this.lab6.AutoSize = true;
            this.lab6.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab6.Location = new System.Drawing.Point(13, 88);
            this.lab6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab6.Name = "lab6";
            this.lab6.Size = new System.Drawing.Size(67, 15);
            this.lab6.TabIndex = 74;
            this.lab6.Text = "备注内容";
            // 
            // lab2
            // 
            this.lab2.AutoSize = true;
            this.lab2.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab2.Location = new System.Drawing.Point(13, 49);
            this.lab2.Name = "lab2";
            this.lab2.Size = new System.Drawing.Size(67, 15);
            this.lab2.TabIndex = 75;
            this.lab2.Text = "产品名称";
            // 
            // dateTimePicker生产日期
            // 
            this.dateTimePicker生产日期.Font = new System.Drawing.Font("宋体", 10F);
            this.dateTimePicker生产日期.Location = new System.Drawing.Point(481, 12);
            this.dateTimePicker生产日期.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.dateTimePicker生产日期.MinDate = new System.DateTime(2009, 1, 1, 0, 0, 0, 0);
            this.dateTimePicker生产日期.Name = "drq";
            this.dateTimePicker生产日期.Size = new System.Drawing.Size(151, 23);
            this.dateTimePicker生产日期.TabIndex = 1;
            this.dateTimePicker生产日期.TabStop = false;
            // 
            // lab1
            // 
            this.lab1.AutoSize = true;
            this.lab1.Font = new System.Drawing.Font("宋体", 11F);
            this.lab1.Location = new System.Drawing.Point(407, 15);
            this.lab1.Name = "lab1";
            this.lab1.Size = new System.Drawing.Size(67, 15);
            this.lab1.TabIndex = 76;
            this.lab1.Text = "生产日期";
            // 
            // fast经手人
            // 
            this.fast经手人.bh = 0;
            this.fast经手人.Enabled = false;
            this.fast经手人.Location = new System.Drawing.Point(481, 85);
            this.fast经手人.Name = "fastjsr";
            this.fast经手人.row = 0;
            this.fast经手人.Size = new System.Drawing.Size(152, 24);
            this.fast经手人.TabIndex = 5;
            // 
            // lab4
            // 
            this.lab4.AutoSize = true;
            this.lab4.Font = new System.Drawing.Font("宋体", 11F);
            this.lab4.Location = new System.Drawing.Point(407, 88);
            this.lab4.Name = "lab4";
            this.lab4.Size = new System.Drawing.Size(52, 15);
            this.lab4.TabIndex = 78;
            this.lab4.Text = "经手人";
            // 
            // but退出
            // 
            this.but退出.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.but退出.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.but退出.Font = new System.Drawing.Font("宋体", 11F);
            this.but退出.Image = ((System.Drawing.Image)(resources.GetObject("bexit.Image")));
            this.but退出.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.but退出.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.but退出.Location = new System.Drawing.Point(565, 276);
            this.but退出.Margin = new System.Windows.Forms.Padding(2);
            this.but退出.Name = "bexit";
            this.but退出.Size = new System.Drawing.Size(66, 34);
            this.but退出.TabIndex = 8;
            this.but退出.Text = "退出";
            this.but退出.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.but退出.UseVisualStyleBackColor = true;
            this.but退出.Click += new System.EventHandler(this.butno_Click);
            // 
            // but保存
            // 
            this.but保存.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.but保存.Font = new System.Drawing.Font("宋体", 11F);
            this.but保存.Image = ((System.Drawing.Image)(resources.GetObject("bsave.Image")));
            this.but保存.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.but保存.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.but保存.Location = new System.Drawing.Point(497, 276);
            this.but保存.Margin = new System.Windows.Forms.Padding(2);
            this.but保存.Name = "bsave";
            this.but保存.Size = new System.Drawing.Size(64, 34);
            this.but保存.TabIndex = 7;
            this.but保存.Text = "保存";
            this.but保存.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.but保存.UseVisualStyleBackColor = true;
            this.but保存.Click += new System.EventHandler(this.butyes_Click);
            // 
            // dg1
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(242)))), ((int)(((byte)(250)))));
            this.dg1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dg1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(192)))), ((int)(((byte)(160)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dg1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.材料名称,
            this.单位用量,
            this.生产用量,
            this.库存数量,
            this.差额});
            this.dg1.Location = new System.Drawing.Point(3, 125);
            this.dg1.Name = "dg1";
            this.dg1.RowTemplate.Height = 23;
            this.dg1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg1.Size = new System.Drawing.Size(639, 146);
            this.dg1.TabIndex = 6;
            this.dg1.TabStop = false;
            this.dg1.测试属性 = false;
            // 
            // 材料名称
            // 
            this.材料名称.HeaderText = "材料名称";
            this.材料名称.Name = "材料名称";
            this.材料名称.ReadOnly = true;
            // 
            // 单位用量
            // 
            this.单位用量.HeaderText = "单位用量";
            this.单位用量.Name = "单位用量";
            this.单位用量.ReadOnly = true;
            // 
            // 生产用量
            // 
            this.生产用量.HeaderText = "生产用量";
            this.生产用量.Name = "生产用量";
            this.生产用量.ReadOnly = true;
            // 
            // 库存数量
            // 
            this.库存数量.HeaderText = "库存数量";
            this.库存数量.Name = "库存数量";
            this.库存数量.ReadOnly = true;
            // 
            // 差额
            // 
            this.差额.HeaderText = "差额";
            this.差额.Name = "差额";
            this.差额.ReadOnly = true;
            // 
            // fast客户名称
            // 
            this.fast客户名称.bh = 0;
            this.fast客户名称.Enabled = false;
            this.fast客户名称.Location = new System.Drawing.Point(95, 12);
            this.fast客户名称.Name = "fastkh";
            this.fast客户名称.row = 0;
            this.fast客户名称.Size = new System.Drawing.Size(281, 24);
            this.fast客户名称.TabIndex = 0;
            this.fast客户名称.Leave += new System.EventHandler(this.fast客户名称_Leave);
            // 
            // lab5
            // 
            this.lab5.AutoSize = true;
            this.lab5.Font = new System.Drawing.Font("宋体", 11F);
            this.lab5.Location = new System.Drawing.Point(13, 15);
            this.lab5.Name = "lab5";
            this.lab5.Size = new System.Drawing.Size(67, 15);
            this.lab5.TabIndex = 80;
            this.lab5.Text = "客户名称";
            // 
            // input_khzhd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(642, 316);
            this.Controls.Add(this.fast经手人);
            this.Controls.Add(this.fast客户名称);
            this.Controls.Add(this.fast商品名称);
            this.Controls.Add(this.lab5);
            this.Controls.Add(this.dg1);
            this.Controls.Add(this.but退出);
            this.Controls.Add(this.but保存);
            this.Controls.Add(this.lab4);
            this.Controls.Add(this.dateTimePicker生产日期);
            this.Controls.Add(this.lab1);
            this.Controls.Add(this.lab2);
            this.Controls.Add(this.txt备注内容);
            this.Controls.Add(this.lab6);
            this.Controls.Add(this.textBox数量);
            this.Controls.Add(this.lab3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.MinimumSize = new System.Drawing.Size(650, 350);
            this.Name = "input_khzhd";
            this.Text = "客户组合与拆分录入";
            this.Load += new System.EventHandler(this.input_khzhd_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public int spis = 0;
    }
}
