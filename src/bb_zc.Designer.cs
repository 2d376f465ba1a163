namespace caltalia
{
    public partial class bb_zc : myform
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(bb_zc));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.d1 = new System.Windows.Forms.DateTimePicker();
            this.d2 = new System.Windows.Forms.DateTimePicker();
            this.dg1 = new caltalia.dg();
            this.类型 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.期初金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.本期增加 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.本期减少 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.期末金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.变动金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.m = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.复制选定行ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lab1 = new caltalia.lab();
            this.lab2 = new caltalia.lab();
            this.but1 = new caltalia.but();
            this.lab3 = new caltalia.lab();
            this.tqczc = new caltalia.txtn();
            this.txsml = new caltalia.txtn();
            this.tskzr = new caltalia.txtn();
            this.txszr = new caltalia.txtn();
            this.tqmzc = new caltalia.txtn();
            this.tfyzc = new caltalia.txtn();
            this.tfkzr = new caltalia.txtn();
            this.tsyje = new caltalia.txtn();
            this.tzscb = new caltalia.txtn();
            this.tthsy = new caltalia.txtn();
            this.dg2 = new caltalia.dg();
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).BeginInit();
            this.m.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg2)).BeginInit();
            this.SuspendLayout();
            // 
            // d1
            // 
            this.d1.CustomFormat = "yyyy年MM月01日";
            this.d1.Font = new System.Drawing.Font("宋体", 12F);
            this.d1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.d1.Location = new System.Drawing.Point(81, 10);
            this.d1.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.d1.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.d1.Name = "d1";
            this.d1.Size = new System.Drawing.Size(161, 26);
            this.d1.TabIndex = 5;
            this.d1.TabStop = false;
            // 
            // d2
            // 
            this.d2.CustomFormat = "yyyy年MM月dd日";
            this.d2.Font = new System.Drawing.Font("宋体", 12F);
            this.d2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.d2.Location = new System.Drawing.Point(328, 10);
            this.d2.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.d2.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.d2.Name = "d2";
            this.d2.Size = new System.Drawing.Size(162, 26);
            this.d2.TabIndex = 6;
            this.d2.TabStop = false;
            // 
            // dg1
            // 
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(242)))), ((int)(((byte)(250)))));
            this.dg1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dg1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dg1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.RaisedVertical;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(192)))), ((int)(((byte)(160)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 10F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dg1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.类型,
            this.期初金额,
            this.本期增加,
            this.本期减少,
            this.期末金额,
            this.变动金额});
            this.dg1.ContextMenuStrip = this.m;
            this.dg1.Location = new System.Drawing.Point(9, 47);
            this.dg1.Name = "dg1";
            this.dg1.RowHeadersVisible = false;
            this.dg1.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dg1.RowTemplate.Height = 28;
            this.dg1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg1.Size = new System.Drawing.Size(607, 303);
            this.dg1.TabIndex = 1;
            this.dg1.测试属性 = true;
            this.dg1.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg1_CellEnter);
            // 
            // 类型
            // 
            this.类型.DataPropertyName = "类型";
            this.类型.HeaderText = "类型";
            this.类型.Name = "类型";
            this.类型.ReadOnly = true;
            this.类型.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.类型.Width = 90;
            // 
            // 期初金额
            // 
            this.期初金额.DataPropertyName = "期初金额";
            this.期初金额.HeaderText = "期初金额";
            this.期初金额.Name = "期初金额";
            this.期初金额.ReadOnly = true;
            this.期初金额.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 本期增加
            // 
            this.本期增加.DataPropertyName = "本期增加";
            this.本期增加.HeaderText = "本期增加";
            this.本期增加.Name = "本期增加";
            this.本期增加.ReadOnly = true;
            this.本期增加.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 本期减少
            // 
            this.本期减少.DataPropertyName = "本期减少";
            this.本期减少.HeaderText = "本期减少";
            this.本期减少.Name = "本期减少";
            this.本期减少.ReadOnly = true;
            this.本期减少.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 期末金额
            // 
            this.期末金额.DataPropertyName = "期末金额";
            this.期末金额.HeaderText = "期末金额";
            this.期末金额.Name = "期末金额";
            this.期末金额.ReadOnly = true;
            this.期末金额.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 变动金额
            // 
            this.变动金额.DataPropertyName = "变动金额";
            this.变动金额.HeaderText = "变动金额";
            this.变动金额.Name = "变动金额";
            this.变动金额.ReadOnly = true;
            this.变动金额.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.变动金额.Width = 95;
            // 
            // m
            // 
            this.m.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.导出ExcelToolStripMenuItem,
            this.复制选定行ToolStripMenuItem});
            this.m.Name = "mcgrk";
            this.m.Size = new System.Drawing.Size(173, 48);
            // 
            // 导出ExcelToolStripMenuItem
            // 
            this.导出ExcelToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("导出ExcelToolStripMenuItem.Image")));
            this.导出ExcelToolStripMenuItem.Name = "导出ExcelToolStripMenuItem";
            this.导出ExcelToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.导出ExcelToolStripMenuItem.Text = "导出Excel";
            this.导出ExcelToolStripMenuItem.Click += new System.EventHandler(this.导出ExcelToolStripMenuItem_Click);
            // 
            // 复制选定行ToolStripMenuItem
            // 
            this.复制选定行ToolStripMenuItem.Name = "复制选定行ToolStripMenuItem";
            this.复制选定行ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.复制选定行ToolStripMenuItem.Text = "复制(&C)    Ctrl+C";
            this.复制选定行ToolStripMenuItem.Click += new System.EventHandler(this.复制选定行ToolStripMenuItem_Click);
            // 
            // lab1
            // 
            this.lab1.AutoSize = true;
            this.lab1.Font = new System.Drawing.Font("宋体", 11F);
            this.lab1.Location = new System.Drawing.Point(8, 16);
            this.lab1.Name = "lab1";
            this.lab1.Size = new System.Drawing.Size(67, 15);
            this.lab1.TabIndex = 7;
            this.lab1.Text = "开始日期";
            // 
            // lab2
            // 
            this.lab2.AutoSize = true;
            this.lab2.Font = new System.Drawing.Font("宋体", 11F);
            this.lab2.Location = new System.Drawing.Point(255, 16);
            this.lab2.Name = "lab2";
            this.lab2.Size = new System.Drawing.Size(67, 15);
            this.lab2.TabIndex = 8;
            this.lab2.Text = "结束日期";
            // 
            // but1
            // 
            this.but1.Font = new System.Drawing.Font("宋体", 11F);
            this.but1.Image = ((System.Drawing.Image)(resources.GetObject("but1.Image")));
            this.but1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.but1.Location = new System.Drawing.Point(496, 9);
            this.but1.Name = "but1";
            this.but1.Size = new System.Drawing.Size(94, 28);
            this.but1.TabIndex = 9;
            this.but1.Text = "进行汇总";
            this.but1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.but1.UseVisualStyleBackColor = true;
            this.but1.Click += new System.EventHandler(this.but1_Click);
            // 
            // lab3
            // 
            this.lab3.AutoSize = true;
            this.lab3.Font = new System.Drawing.Font("宋体", 10F);
            this.lab3.Location = new System.Drawing.Point(26, 448);
            this.lab3.Name = "lab3";
            this.lab3.Size = new System.Drawing.Size(777, 14);
            this.lab3.TabIndex = 10;
            this.lab3.Text = "期初资产 + 销售毛利 - 销售折让 - 收款折让 + 付款折让 - 费用支出 + 损益成本 - 赠送成本 - 入库退货差 = 期末资产 ";
            this.lab3.Visible = false;
            // 
            // tqczc
            // 
            this.tqczc.dnn = 2;
            this.tqczc.Location = new System.Drawing.Point(18, 467);
            this.tqczc.Name = "tqczc";
            this.tqczc.ReadOnly = true;
            this.tqczc.Size = new System.Drawing.Size(79, 21);
            this.tqczc.TabIndex = 11;
            this.tqczc.tnn = 12;
            this.tqczc.Visible = false;
            // 
            // txsml
            // 
            this.txsml.dnn = 2;
            this.txsml.Location = new System.Drawing.Point(96, 467);
            this.txsml.Name = "txsml";
            this.txsml.ReadOnly = true;
            this.txsml.Size = new System.Drawing.Size(79, 21);
            this.txsml.TabIndex = 12;
            this.txsml.tnn = 12;
            this.txsml.Visible = false;
            // 
            // tskzr
            // 
            this.tskzr.dnn = 2;
            this.tskzr.Location = new System.Drawing.Point(252, 467);
            this.tskzr.Name = "tskzr";
            this.tskzr.ReadOnly = true;
            this.tskzr.Size = new System.Drawing.Size(79, 21);
            this.tskzr.TabIndex = 14;
            this.tskzr.tnn = 12;
            this.tskzr.Visible = false;
            // 
            // txszr
            // 
            this.txszr.dnn = 2;
            this.txszr.Location = new System.Drawing.Point(174, 467);
            this.txszr.Name = "txszr";
            this.txszr.ReadOnly = true;
            this.txszr.Size = new System.Drawing.Size(79, 21);
            this.txszr.TabIndex = 13;
            this.txszr.tnn = 12;
            this.txszr.Visible = false;
            // 
            // tqmzc
            // 
            this.tqmzc.dnn = 2;
            this.tqmzc.Location = new System.Drawing.Point(720, 467);
            this.tqmzc.Name = "tqmzc";
            this.tqmzc.ReadOnly = true;
            this.tqmzc.Size = new System.Drawing.Size(85, 21);
            this.tqmzc.TabIndex = 17;
            this.tqmzc.tnn = 12;
            this.tqmzc.Visible = false;
            // 
            // tfyzc
            // 
            this.tfyzc.dnn = 2;
            this.tfyzc.Location = new System.Drawing.Point(408, 467);
            this.tfyzc.Name = "tfyzc";
            this.tfyzc.ReadOnly = true;
            this.tfyzc.Size = new System.Drawing.Size(79, 21);
            this.tfyzc.TabIndex = 16;
            this.tfyzc.tnn = 12;
            this.tfyzc.Visible = false;
            // 
            // tfkzr
            // 
            this.tfkzr.dnn = 2;
            this.tfkzr.Location = new System.Drawing.Point(330, 467);
            this.tfkzr.Name = "tfkzr";
            this.tfkzr.ReadOnly = true;
            this.tfkzr.Size = new System.Drawing.Size(79, 21);
            this.tfkzr.TabIndex = 15;
            this.tfkzr.tnn = 12;
            this.tfkzr.Visible = false;
            // 
            // tsyje
            // 
            this.tsyje.dnn = 2;
            this.tsyje.Location = new System.Drawing.Point(486, 467);
            this.tsyje.Name = "tsyje";
            this.tsyje.ReadOnly = true;
            this.tsyje.Size = new System.Drawing.Size(79, 21);
            this.tsyje.TabIndex = 18;
            this.tsyje.tnn = 12;
            this.tsyje.Visible = false;
            // 
            // tzscb
            // 
            this.tzscb.dnn = 2;
            this.tzscb.Location = new System.Drawing.Point(564, 467);
            this.tzscb.Name = "tzscb";
            this.tzscb.ReadOnly = true;
            this.tzscb.Size = new System.Drawing.Size(79, 21);
            this.tzscb.TabIndex = 19;
            this.tzscb.tnn = 12;
            this.tzscb.Visible = false;
            // 
            // tthsy
            // 
            this.tthsy.dnn = 2;
            this.tthsy.Location = new System.Drawing.Point(642, 467);
            this.tthsy.Name = "tthsy";
            this.tthsy.ReadOnly = true;
            this.tthsy.Size = new System.Drawing.Size(79, 21);
            this.tthsy.TabIndex = 20;
            this.tthsy.tnn = 12;
            this.tthsy.Visible = false;
            // 
            // dg2
            // 
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(242)))), ((int)(((byte)(250)))));
            this.dg2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dg2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg2.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.RaisedVertical;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(192)))), ((int)(((byte)(160)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 10F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dg2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg2.ContextMenuStrip = this.m;
            this.dg2.Location = new System.Drawing.Point(618, 47);
            this.dg2.Name = "dg2";
            this.dg2.RowHeadersVisible = false;
            this.dg2.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dg2.RowTemplate.Height = 28;
            this.dg2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg2.Size = new System.Drawing.Size(257, 303);
            this.dg2.TabIndex = 22;
            this.dg2.测试属性 = false;
            // 
            // bb_zc
            // 
            this.AutoScroll = false;
            this.ClientSize = new System.Drawing.Size(882, 358);
            this.Controls.Add(this.dg2);
            this.Controls.Add(this.but1);
            this.Controls.Add(this.tthsy);
            this.Controls.Add(this.lab2);
            this.Controls.Add(this.tzscb);
            this.Controls.Add(this.tsyje);
            this.Controls.Add(this.tfyzc);
            this.Controls.Add(this.tfkzr);
            this.Controls.Add(this.tqczc);
            this.Controls.Add(this.tqmzc);
            this.Controls.Add(this.tskzr);
            this.Controls.Add(this.txszr);
            this.Controls.Add(this.txsml);
            this.Controls.Add(this.lab3);
            this.Controls.Add(this.lab1);
            this.Controls.Add(this.d2);
            this.Controls.Add(this.dg1);
            this.Controls.Add(this.d1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MinimumSize = new System.Drawing.Size(828, 392);
            this.Name = "bb_zc";
            this.Text = "资产平衡报表";
            this.Load += new System.EventHandler(this.bb_zc_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).EndInit();
            this.m.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DateTimePicker d1;
        private System.Windows.Forms.DateTimePicker d2;
        private dg dg1;
        private System.Windows.Forms.ContextMenuStrip m;
        private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 复制选定行ToolStripMenuItem;
        private lab lab1;
        private lab lab2;
        private but but1;
        private lab lab3;
        private txtn tqczc;
        private txtn txsml;
        private txtn tskzr;
        private txtn txszr;
        private txtn tqmzc;
        private txtn tfyzc;
        private txtn tfkzr;
        private txtn tsyje;
        private txtn tzscb;
        private txtn tthsy;
        private System.Data.DataView dv;
        private dg dg2;
        private System.Windows.Forms.DataGridViewTextBoxColumn 类型;
        private System.Windows.Forms.DataGridViewTextBoxColumn 期初金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 本期增加;
        private System.Windows.Forms.DataGridViewTextBoxColumn 本期减少;
        private System.Windows.Forms.DataGridViewTextBoxColumn 期末金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 变动金额;
        private System.Data.DataView dv2;
    }
}
