namespace caltalia
{
    partial class input_spzhd
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(input_spzhd));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.fastsp = new caltalia.fast();
            this.tsl = new caltalia.txtn();
            this.lab3 = new caltalia.lab();
            this.tbz = new caltalia.txt();
            this.lab6 = new caltalia.lab();
            this.lab2 = new caltalia.lab();
            this.drq = new System.Windows.Forms.DateTimePicker();
            this.lab1 = new caltalia.lab();
            this.fastjsr = new caltalia.fast();
            this.lab4 = new caltalia.lab();
            this.bexit = new caltalia.but();
            this.bsave = new caltalia.but();
            this.dg1 = new caltalia.dg();
            this.材料名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位用量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.生产用量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.库存数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.差额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位成本 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.生产成本 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fastck = new caltalia.fast();
            this.lab5 = new caltalia.lab();
            this.fastgys = new caltalia.fast();
            this.lab7 = new caltalia.lab();
            this.tcb = new caltalia.txtn();
            this.lab8 = new caltalia.lab();
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).BeginInit();
            this.SuspendLayout();
            // 
            // fastsp
            // 
            this.fastsp.bh = 0;
            this.fastsp.Enabled = false;
            this.fastsp.Location = new System.Drawing.Point(95, 83);
            this.fastsp.Name = "fastsp";
            this.fastsp.row = 0;
            this.fastsp.Size = new System.Drawing.Size(231, 24);
            this.fastsp.TabIndex = 4;
            this.fastsp.Leave += new System.EventHandler(this.fastsp_Leave);
            // 
            // tsl
            // 
            this.tsl.dnn = 4;
            this.tsl.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsl.Location = new System.Drawing.Point(423, 83);
            this.tsl.Name = "tsl";
            this.tsl.Size = new System.Drawing.Size(108, 24);
            this.tsl.TabIndex = 5;
            this.tsl.tnn = 12;
            this.tsl.Validated += new System.EventHandler(this.tsl_Validated);
            // 
            // lab3
            // 
            this.lab3.AutoSize = true;
            this.lab3.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab3.Location = new System.Drawing.Point(345, 86);
            this.lab3.Name = "lab3";
            this.lab3.Size = new System.Drawing.Size(67, 15);
            this.lab3.TabIndex = 4;
            this.lab3.Text = "生产数量";
            // 
            // tbz
            // 
            this.tbz.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbz.Location = new System.Drawing.Point(423, 13);
            this.tbz.Margin = new System.Windows.Forms.Padding(2);
            this.tbz.MaxByteLength = 40;
            this.tbz.MaxLength = 40;
            this.tbz.Name = "tbz";
            this.tbz.Size = new System.Drawing.Size(305, 24);
            this.tbz.TabIndex = 7;
            // 
            // lab6
            // 
            this.lab6.AutoSize = true;
            this.lab6.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab6.Location = new System.Drawing.Point(345, 16);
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
            this.lab2.Location = new System.Drawing.Point(12, 85);
            this.lab2.Name = "lab2";
            this.lab2.Size = new System.Drawing.Size(67, 15);
            this.lab2.TabIndex = 75;
            this.lab2.Text = "产品名称";
            // 
            // drq
            // 
            this.drq.Font = new System.Drawing.Font("宋体", 10F);
            this.drq.Location = new System.Drawing.Point(95, 13);
            this.drq.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.drq.MinDate = new System.DateTime(2009, 1, 1, 0, 0, 0, 0);
            this.drq.Name = "drq";
            this.drq.Size = new System.Drawing.Size(127, 23);
            this.drq.TabIndex = 0;
            this.drq.TabStop = false;
            // 
            // lab1
            // 
            this.lab1.AutoSize = true;
            this.lab1.Font = new System.Drawing.Font("宋体", 11F);
            this.lab1.Location = new System.Drawing.Point(13, 16);
            this.lab1.Name = "lab1";
            this.lab1.Size = new System.Drawing.Size(67, 15);
            this.lab1.TabIndex = 76;
            this.lab1.Text = "生产日期";
            // 
            // fastjsr
            // 
            this.fastjsr.bh = 0;
            this.fastjsr.Enabled = false;
            this.fastjsr.Location = new System.Drawing.Point(620, 47);
            this.fastjsr.Name = "fastjsr";
            this.fastjsr.row = 0;
            this.fastjsr.Size = new System.Drawing.Size(108, 24);
            this.fastjsr.TabIndex = 3;
            // 
            // lab4
            // 
            this.lab4.AutoSize = true;
            this.lab4.Font = new System.Drawing.Font("宋体", 11F);
            this.lab4.Location = new System.Drawing.Point(549, 50);
            this.lab4.Name = "lab4";
            this.lab4.Size = new System.Drawing.Size(52, 15);
            this.lab4.TabIndex = 78;
            this.lab4.Text = "经手人";
            // 
            // bexit
            // 
            this.bexit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bexit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bexit.Font = new System.Drawing.Font("宋体", 11F);
            this.bexit.Image = ((System.Drawing.Image)(resources.GetObject("bexit.Image")));
            this.bexit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bexit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bexit.Location = new System.Drawing.Point(665, 326);
            this.bexit.Margin = new System.Windows.Forms.Padding(2);
            this.bexit.Name = "bexit";
            this.bexit.Size = new System.Drawing.Size(66, 34);
            this.bexit.TabIndex = 9;
            this.bexit.Text = "退出";
            this.bexit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bexit.UseVisualStyleBackColor = true;
            this.bexit.Click += new System.EventHandler(this.butno_Click);
            // 
            // bsave
            // 
            this.bsave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bsave.Font = new System.Drawing.Font("宋体", 11F);
            this.bsave.Image = ((System.Drawing.Image)(resources.GetObject("bsave.Image")));
            this.bsave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bsave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bsave.Location = new System.Drawing.Point(597, 326);
            this.bsave.Margin = new System.Windows.Forms.Padding(2);
            this.bsave.Name = "bsave";
            this.bsave.Size = new System.Drawing.Size(64, 34);
            this.bsave.TabIndex = 8;
            this.bsave.Text = "保存";
            this.bsave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bsave.UseVisualStyleBackColor = true;
            this.bsave.Click += new System.EventHandler(this.butyes_Click);
            // 
            // dg1
            // 
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(242)))), ((int)(((byte)(250)))));
            this.dg1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dg1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(192)))), ((int)(((byte)(160)))));
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dg1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.材料名称,
            this.单位用量,
            this.生产用量,
            this.库存数量,
            this.差额,
            this.单位成本,
            this.生产成本});
            this.dg1.Location = new System.Drawing.Point(3, 123);
            this.dg1.Name = "dg1";
            this.dg1.RowTemplate.Height = 23;
            this.dg1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg1.Size = new System.Drawing.Size(739, 195);
            this.dg1.TabIndex = 4;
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
            // 单位成本
            // 
            this.单位成本.HeaderText = "单位成本";
            this.单位成本.Name = "单位成本";
            this.单位成本.ReadOnly = true;
            // 
            // 生产成本
            // 
            this.生产成本.HeaderText = "生产成本";
            this.生产成本.Name = "生产成本";
            this.生产成本.ReadOnly = true;
            // 
            // fastck
            // 
            this.fastck.bh = 0;
            this.fastck.Enabled = false;
            this.fastck.Location = new System.Drawing.Point(423, 47);
            this.fastck.Name = "fastck";
            this.fastck.row = 0;
            this.fastck.Size = new System.Drawing.Size(108, 24);
            this.fastck.TabIndex = 2;
            // 
            // lab5
            // 
            this.lab5.AutoSize = true;
            this.lab5.Font = new System.Drawing.Font("宋体", 11F);
            this.lab5.Location = new System.Drawing.Point(345, 50);
            this.lab5.Name = "lab5";
            this.lab5.Size = new System.Drawing.Size(67, 15);
            this.lab5.TabIndex = 80;
            this.lab5.Text = "生产仓库";
            // 
            // fastgys
            // 
            this.fastgys.bh = 0;
            this.fastgys.Enabled = false;
            this.fastgys.Location = new System.Drawing.Point(95, 47);
            this.fastgys.Name = "fastgys";
            this.fastgys.row = 0;
            this.fastgys.Size = new System.Drawing.Size(231, 24);
            this.fastgys.TabIndex = 1;
            // 
            // lab7
            // 
            this.lab7.AutoSize = true;
            this.lab7.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab7.Location = new System.Drawing.Point(13, 50);
            this.lab7.Name = "lab7";
            this.lab7.Size = new System.Drawing.Size(67, 15);
            this.lab7.TabIndex = 82;
            this.lab7.Text = "生产单位";
            // 
            // tcb
            // 
            this.tcb.dnn = 4;
            this.tcb.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tcb.Location = new System.Drawing.Point(620, 82);
            this.tcb.Name = "tcb";
            this.tcb.Size = new System.Drawing.Size(108, 24);
            this.tcb.TabIndex = 6;
            this.tcb.tnn = 12;
            // 
            // lab8
            // 
            this.lab8.AutoSize = true;
            this.lab8.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab8.Location = new System.Drawing.Point(549, 85);
            this.lab8.Name = "lab8";
            this.lab8.Size = new System.Drawing.Size(67, 15);
            this.lab8.TabIndex = 84;
            this.lab8.Text = "生产成本";
            // 
            // input_spzhd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(740, 364);
            this.Controls.Add(this.fastgys);
            this.Controls.Add(this.fastck);
            this.Controls.Add(this.fastjsr);
            this.Controls.Add(this.tcb);
            this.Controls.Add(this.lab8);
            this.Controls.Add(this.lab7);
            this.Controls.Add(this.lab5);
            this.Controls.Add(this.fastsp);
            this.Controls.Add(this.dg1);
            this.Controls.Add(this.bexit);
            this.Controls.Add(this.bsave);
            this.Controls.Add(this.lab4);
            this.Controls.Add(this.drq);
            this.Controls.Add(this.lab1);
            this.Controls.Add(this.lab2);
            this.Controls.Add(this.tbz);
            this.Controls.Add(this.lab6);
            this.Controls.Add(this.tsl);
            this.Controls.Add(this.lab3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MinimumSize = new System.Drawing.Size(750, 400);
            this.Name = "input_spzhd";
            this.Text = "生产组合与拆分录入";
            this.Load += new System.EventHandler(this.input_spzhd_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private caltalia.fast fastsp;
        private caltalia.txtn tsl;
        private caltalia.lab lab3;
        private caltalia.txt tbz;
        private caltalia.lab lab6;
        private caltalia.lab lab2;
        private System.Windows.Forms.DateTimePicker drq;
        private caltalia.lab lab1;
        private caltalia.fast fastjsr;
        private caltalia.lab lab4;
        private caltalia.but bexit;
        private caltalia.but bsave;
        private caltalia.dg dg1;
        private caltalia.fast fastck;
        private caltalia.lab lab5;
        private caltalia.fast fastgys;
        private caltalia.lab lab7;
        private caltalia.txtn tcb;
        private caltalia.lab lab8;
        private System.Windows.Forms.DataGridViewTextBoxColumn 材料名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位用量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 生产用量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 库存数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 差额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位成本;
        private System.Windows.Forms.DataGridViewTextBoxColumn 生产成本;
        public int spis;
    }
}
