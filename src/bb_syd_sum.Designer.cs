namespace caltalia
{
    partial class bb_syd_sum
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(bb_syd_sum));
            this.tree1 = new caltalia.tree();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dg1 = new caltalia.dg();
            this.m = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.计算合计数ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.不计算合计数ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.使用彩色分组ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.不使用彩色分组ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.设置显示内容ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.导出ExcelToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.复制ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sc1 = new caltalia.scc();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.c1 = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel6 = new System.Windows.Forms.ToolStripLabel();
            this.c2 = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel7 = new System.Windows.Forms.ToolStripLabel();
            this.c3 = new System.Windows.Forms.ToolStripComboBox();
            this.cz = new System.Windows.Forms.ToolStripDropDownButton();
            this.bcx = new System.Windows.Forms.ToolStripButton();
            this.d2 = new System.Windows.Forms.DateTimePicker();
            this.d1 = new System.Windows.Forms.DateTimePicker();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).BeginInit();
            this.m.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tree1
            // 
            this.tree1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tree1.Location = new System.Drawing.Point(0, 0);
            this.tree1.Name = "tree1";
            this.tree1.Size = new System.Drawing.Size(152, 394);
            this.tree1.TabIndex = 0;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(1, 27);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tree1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dg1);
            this.splitContainer1.Panel2.Controls.Add(this.sc1);
            this.splitContainer1.Size = new System.Drawing.Size(829, 394);
            this.splitContainer1.SplitterDistance = 152;
            this.splitContainer1.SplitterWidth = 2;
            this.splitContainer1.TabIndex = 9;
            // 
            // dg1
            // 
            this.dg1.AllowUserToResizeRows = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(242)))), ((int)(((byte)(250)))));
            this.dg1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dg1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.RaisedVertical;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(192)))), ((int)(((byte)(160)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dg1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg1.ContextMenuStrip = this.m;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dg1.DefaultCellStyle = dataGridViewCellStyle3;
            this.dg1.Location = new System.Drawing.Point(2, 0);
            this.dg1.Name = "dg1";
            this.dg1.RowTemplate.Height = 20;
            this.dg1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg1.Size = new System.Drawing.Size(671, 392);
            this.dg1.TabIndex = 0;
            this.dg1.测试属性 = false;
            this.dg1.Paint += new System.Windows.Forms.PaintEventHandler(this.dg1_Paint);
            this.dg1.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg1_CellEnter);
            // 
            // m
            // 
            this.m.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.计算合计数ToolStripMenuItem,
            this.不计算合计数ToolStripMenuItem,
            this.toolStripSeparator2,
            this.使用彩色分组ToolStripMenuItem,
            this.不使用彩色分组ToolStripMenuItem,
            this.toolStripSeparator4,
            this.设置显示内容ToolStripMenuItem,
            this.toolStripSeparator1,
            this.导出ExcelToolStripMenuItem1,
            this.复制ToolStripMenuItem});
            this.m.Name = "contextMenuStrip1";
            this.m.Size = new System.Drawing.Size(167, 176);
            // 
            // 计算合计数ToolStripMenuItem
            // 
            this.计算合计数ToolStripMenuItem.Checked = true;
            this.计算合计数ToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.计算合计数ToolStripMenuItem.Name = "计算合计数ToolStripMenuItem";
            this.计算合计数ToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.计算合计数ToolStripMenuItem.Text = "计算合计数";
            this.计算合计数ToolStripMenuItem.Click += new System.EventHandler(this.计算合计数ToolStripMenuItem_Click);
            // 
            // 不计算合计数ToolStripMenuItem
            // 
            this.不计算合计数ToolStripMenuItem.Name = "不计算合计数ToolStripMenuItem";
            this.不计算合计数ToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.不计算合计数ToolStripMenuItem.Text = "不计算合计数";
            this.不计算合计数ToolStripMenuItem.Click += new System.EventHandler(this.不计算合计数ToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(163, 6);
            // 
            // 使用彩色分组ToolStripMenuItem
            // 
            this.使用彩色分组ToolStripMenuItem.Checked = true;
            this.使用彩色分组ToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.使用彩色分组ToolStripMenuItem.Name = "使用彩色分组ToolStripMenuItem";
            this.使用彩色分组ToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.使用彩色分组ToolStripMenuItem.Text = "使用彩色分组";
            this.使用彩色分组ToolStripMenuItem.Click += new System.EventHandler(this.使用彩色分组ToolStripMenuItem_Click);
            // 
            // 不使用彩色分组ToolStripMenuItem
            // 
            this.不使用彩色分组ToolStripMenuItem.Name = "不使用彩色分组ToolStripMenuItem";
            this.不使用彩色分组ToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.不使用彩色分组ToolStripMenuItem.Text = "不使用彩色分组";
            this.不使用彩色分组ToolStripMenuItem.Click += new System.EventHandler(this.不使用彩色分组ToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(163, 6);
            // 
            // 设置显示内容ToolStripMenuItem
            // 
            this.设置显示内容ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("设置显示内容ToolStripMenuItem.Image")));
            this.设置显示内容ToolStripMenuItem.Name = "设置显示内容ToolStripMenuItem";
            this.设置显示内容ToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.设置显示内容ToolStripMenuItem.Text = "设置显示内容";
            this.设置显示内容ToolStripMenuItem.Click += new System.EventHandler(this.设置显示内容ToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(163, 6);
            // 
            // 导出ExcelToolStripMenuItem1
            // 
            this.导出ExcelToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("导出ExcelToolStripMenuItem1.Image")));
            this.导出ExcelToolStripMenuItem1.Name = "导出ExcelToolStripMenuItem1";
            this.导出ExcelToolStripMenuItem1.Size = new System.Drawing.Size(166, 22);
            this.导出ExcelToolStripMenuItem1.Text = "导出Excel";
            this.导出ExcelToolStripMenuItem1.Click += new System.EventHandler(this.导出ExcelToolStripMenuItem1_Click);
            // 
            // 复制ToolStripMenuItem
            // 
            this.复制ToolStripMenuItem.Name = "复制ToolStripMenuItem";
            this.复制ToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.复制ToolStripMenuItem.Text = "复制(C)   Ctrl+C";
            this.复制ToolStripMenuItem.Click += new System.EventHandler(this.复制ToolStripMenuItem_Click);
            // 
            // sc1
            // 
            this.sc1.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sc1.Location = new System.Drawing.Point(1, 2);
            this.sc1.Name = "sc1";
            this.sc1.Size = new System.Drawing.Size(608, 23);
            this.sc1.TabIndex = 15;
            this.sc1.Visible = false;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.toolStripLabel4,
            this.toolStripLabel3,
            this.c1,
            this.toolStripLabel6,
            this.c2,
            this.toolStripLabel7,
            this.c3,
            this.cz,
            this.bcx});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(831, 25);
            this.toolStrip1.TabIndex = 14;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(29, 22);
            this.toolStripLabel1.Text = "开始";
            // 
            // toolStripLabel4
            // 
            this.toolStripLabel4.Margin = new System.Windows.Forms.Padding(120, 1, 0, 2);
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Size = new System.Drawing.Size(29, 22);
            this.toolStripLabel4.Text = "结束";
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Margin = new System.Windows.Forms.Padding(120, 1, 0, 2);
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(53, 22);
            this.toolStripLabel3.Text = "选择分组";
            // 
            // c1
            // 
            this.c1.DropDownHeight = 220;
            this.c1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.c1.DropDownWidth = 75;
            this.c1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.c1.Font = new System.Drawing.Font("宋体", 10F);
            this.c1.IntegralHeight = false;
            this.c1.Items.AddRange(new object[] {
            "客户",
            "品牌",
            "类别",
            "小类",
            "品名",
            "供应商",
            "业务员",
            "月份",
            "日期",
            "仓库",
            "经手人",
            "操作员",
            "单号"});
            this.c1.Margin = new System.Windows.Forms.Padding(10, 0, 1, 0);
            this.c1.Name = "c1";
            this.c1.Size = new System.Drawing.Size(75, 25);
            // 
            // toolStripLabel6
            // 
            this.toolStripLabel6.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
            this.toolStripLabel6.Name = "toolStripLabel6";
            this.toolStripLabel6.Size = new System.Drawing.Size(17, 22);
            this.toolStripLabel6.Text = "->";
            // 
            // c2
            // 
            this.c2.DropDownHeight = 250;
            this.c2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.c2.DropDownWidth = 75;
            this.c2.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.c2.Font = new System.Drawing.Font("宋体", 10F);
            this.c2.IntegralHeight = false;
            this.c2.Items.AddRange(new object[] {
            "",
            "客户",
            "品牌",
            "类别",
            "小类",
            "品名",
            "供应商",
            "业务员",
            "月份",
            "日期",
            "仓库",
            "经手人",
            "操作员",
            "单号"});
            this.c2.Margin = new System.Windows.Forms.Padding(5, 0, 1, 0);
            this.c2.Name = "c2";
            this.c2.Size = new System.Drawing.Size(75, 25);
            // 
            // toolStripLabel7
            // 
            this.toolStripLabel7.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
            this.toolStripLabel7.Name = "toolStripLabel7";
            this.toolStripLabel7.Size = new System.Drawing.Size(17, 22);
            this.toolStripLabel7.Text = "->";
            // 
            // c3
            // 
            this.c3.DropDownHeight = 250;
            this.c3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.c3.DropDownWidth = 75;
            this.c3.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.c3.Font = new System.Drawing.Font("宋体", 10F);
            this.c3.IntegralHeight = false;
            this.c3.Items.AddRange(new object[] {
            "",
            "客户",
            "品牌",
            "类别",
            "小类",
            "品名",
            "供应商",
            "业务员",
            "月份",
            "日期",
            "仓库",
            "经手人",
            "操作员",
            "单号"});
            this.c3.Margin = new System.Windows.Forms.Padding(5, 0, 1, 0);
            this.c3.Name = "c3";
            this.c3.Size = new System.Drawing.Size(75, 25);
            // 
            // cz
            // 
            this.cz.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.cz.Image = ((System.Drawing.Image)(resources.GetObject("cz.Image")));
            this.cz.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cz.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cz.Name = "cz";
            this.cz.Size = new System.Drawing.Size(58, 22);
            this.cz.Text = "功能";
            this.cz.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bcx
            // 
            this.bcx.Image = ((System.Drawing.Image)(resources.GetObject("bcx.Image")));
            this.bcx.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bcx.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.bcx.Name = "bcx";
            this.bcx.Size = new System.Drawing.Size(73, 22);
            this.bcx.Text = "生成报表";
            this.bcx.Click += new System.EventHandler(this.bcx_Click);
            // 
            // d2
            // 
            this.d2.Checked = false;
            this.d2.Location = new System.Drawing.Point(189, 2);
            this.d2.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.d2.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.d2.Name = "d2";
            this.d2.Size = new System.Drawing.Size(107, 21);
            this.d2.TabIndex = 16;
            // 
            // d1
            // 
            this.d1.Location = new System.Drawing.Point(42, 2);
            this.d1.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.d1.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.d1.Name = "d1";
            this.d1.Size = new System.Drawing.Size(107, 21);
            this.d1.TabIndex = 15;
            this.d1.Value = new System.DateTime(2008, 8, 1, 0, 0, 0, 0);
            // 
            // bb_syd_sum
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(831, 421);
            this.Controls.Add(this.d2);
            this.Controls.Add(this.d1);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.MinimumSize = new System.Drawing.Size(800, 450);
            this.Name = "bb_syd_sum";
            this.Text = "损益分析报表";
            this.Load += new System.EventHandler(this.bb_syd_sum_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.bb_syd_sum_FormClosed);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).EndInit();
            this.m.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private tree tree1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private scc sc1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ContextMenuStrip m;
        private System.Windows.Forms.ToolStripMenuItem 设置显示内容ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 复制ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.DateTimePicker d2;
        private System.Windows.Forms.DateTimePicker d1;
        private dg dg1;
        private System.Windows.Forms.ToolStripComboBox c1;
        private System.Windows.Forms.ToolStripComboBox c2;
        private System.Windows.Forms.ToolStripComboBox c3;
        private System.Windows.Forms.ToolStripMenuItem 计算合计数ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 不计算合计数ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem 使用彩色分组ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 不使用彩色分组ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripLabel toolStripLabel6;
        private System.Windows.Forms.ToolStripLabel toolStripLabel7;
        private System.Windows.Forms.ToolStripLabel toolStripLabel4;
        private System.Windows.Forms.ToolStripDropDownButton cz;
        private System.Windows.Forms.ToolStripButton bcx;

    }
}
