using System;
using Excel=Microsoft.Office.Interop.Excel;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace caltalia
{
    public class bb_db_sum : myform
    {
        private IContainer components;

        private ToolTip t = new ToolTip();
        string sqlname = "报表_调拨明细表";
        private tree tree1;
        private SplitContainer splitContainer1;
        private scc sc1;
        private ContextMenuStrip m;
        private ToolStripMenuItem 设置显示内容ToolStripMenuItem;
        private ToolStripMenuItem 导出ExcelToolStripMenuItem1;
        private ToolStripMenuItem 复制ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private DateTimePicker d2;
        private DateTimePicker d1;
        private dg dg1;
        private ToolStripMenuItem 计算合计数ToolStripMenuItem;
        private ToolStripMenuItem 不计算合计数ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem 使用彩色分组ToolStripMenuItem;
        private ToolStripMenuItem 不使用彩色分组ToolStripMenuItem;

        private com c1;
        private com c2;
        private com c3;
        private lab lab1;
        private lab lab2;
        private lab lab3;
        private fast fastck;
        private lab lab4;
        private fast fastck2;
        private lab lab5;
        private but but1;
        public DataView dvkhdjb;
        public DataView dv2;
        int fz;
        bool ysis = true;
        public bb_db_sum()
        {

            string qxmc = "库存报表";
            if (lf.czqx.Contains(qxmc) == false && lf.czqx.Contains("所有") == false)
            {
                MessageBox.Show("没有 [" + qxmc + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                this.ok = false;
                return;
            }

            InitializeComponent();

            fastck.start("筛选_仓库表", 0,200);
            fastck.SetValue(1);
            fastck2.start("筛选_仓库表", 0, 200);
           
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器 
        /// 修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(bb_db_sum));
            this.tree1 = new caltalia.tree();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dg1 = new caltalia.dg();
            this.m = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.计算合计数ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.不计算合计数ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.使用彩色分组ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.不使用彩色分组ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.设置显示内容ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.导出ExcelToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.复制ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sc1 = new caltalia.scc();
            this.d2 = new System.Windows.Forms.DateTimePicker();
            this.d1 = new System.Windows.Forms.DateTimePicker();
            this.c1 = new caltalia.com();
            this.c2 = new caltalia.com();
            this.c3 = new caltalia.com();
            this.lab1 = new caltalia.lab();
            this.lab2 = new caltalia.lab();
            this.lab3 = new caltalia.lab();
            this.fastck = new caltalia.fast();
            this.lab4 = new caltalia.lab();
            this.fastck2 = new caltalia.fast();
            this.lab5 = new caltalia.lab();
            this.but1 = new caltalia.but();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).BeginInit();
            this.m.SuspendLayout();
            this.SuspendLayout();
            // 
            // tree1
            // 
            this.tree1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tree1.Location = new System.Drawing.Point(0, 0);
            this.tree1.Name = "tree1";
            this.tree1.Size = new System.Drawing.Size(109, 296);
            this.tree1.TabIndex = 0;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.splitContainer1.Location = new System.Drawing.Point(1, 69);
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
            this.splitContainer1.Size = new System.Drawing.Size(690, 296);
            this.splitContainer1.SplitterDistance = 109;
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
            this.dg1.Location = new System.Drawing.Point(2, 0);
            this.dg1.Name = "dg1";
            this.dg1.RowTemplate.Height = 20;
            this.dg1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg1.Size = new System.Drawing.Size(575, 294);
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
            this.toolStripSeparator3,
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
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(163, 6);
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
            // d2
            // 
            this.d2.Checked = false;
            this.d2.Font = new System.Drawing.Font("宋体", 10F);
            this.d2.Location = new System.Drawing.Point(75, 40);
            this.d2.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.d2.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.d2.Name = "d2";
            this.d2.Size = new System.Drawing.Size(123, 23);
            this.d2.TabIndex = 1;
            // 
            // d1
            // 
            this.d1.Font = new System.Drawing.Font("宋体", 10F);
            this.d1.Location = new System.Drawing.Point(76, 7);
            this.d1.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.d1.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.d1.Name = "d1";
            this.d1.Size = new System.Drawing.Size(122, 23);
            this.d1.TabIndex = 0;
            this.d1.Value = new System.DateTime(2008, 8, 1, 0, 0, 0, 0);
            // 
            // c1
            // 
            this.c1.DropDownHeight = 200;
            this.c1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.c1.Font = new System.Drawing.Font("宋体", 11F);
            this.c1.FormattingEnabled = true;
            this.c1.IntegralHeight = false;
            this.c1.Items.AddRange(new object[] {
            "供应商",
            "类别",
            "品牌",
            "品名",
            "月份",
            "日期",
            "单号",
            "出仓",
            "入仓",
            "小类",
            "经手人",
            "条码品名",
            "别名"});
            this.c1.Location = new System.Drawing.Point(260, 7);
            this.c1.Name = "c1";
            this.c1.Size = new System.Drawing.Size(89, 23);
            this.c1.TabIndex = 2;
            // 
            // c2
            // 
            this.c2.DropDownHeight = 200;
            this.c2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.c2.Font = new System.Drawing.Font("宋体", 11F);
            this.c2.FormattingEnabled = true;
            this.c2.IntegralHeight = false;
            this.c2.Items.AddRange(new object[] {
            "",
            "供应商",
            "类别",
            "品牌",
            "品名",
            "月份",
            "日期",
            "单号",
            "出仓",
            "入仓",
            "小类",
            "经手人",
            "条码品名",
            "别名"});
            this.c2.Location = new System.Drawing.Point(355, 7);
            this.c2.Name = "c2";
            this.c2.Size = new System.Drawing.Size(89, 23);
            this.c2.TabIndex = 3;
            // 
            // c3
            // 
            this.c3.DropDownHeight = 200;
            this.c3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.c3.Font = new System.Drawing.Font("宋体", 11F);
            this.c3.FormattingEnabled = true;
            this.c3.IntegralHeight = false;
            this.c3.Items.AddRange(new object[] {
            "",
            "供应商",
            "类别",
            "品牌",
            "品名",
            "月份",
            "日期",
            "单号",
            "出仓",
            "入仓",
            "小类",
            "经手人",
            "条码品名",
            "别名"});
            this.c3.Location = new System.Drawing.Point(450, 7);
            this.c3.Name = "c3";
            this.c3.Size = new System.Drawing.Size(89, 23);
            this.c3.TabIndex = 4;
            // 
            // lab1
            // 
            this.lab1.AutoSize = true;
            this.lab1.Font = new System.Drawing.Font("宋体", 10F);
            this.lab1.Location = new System.Drawing.Point(5, 12);
            this.lab1.Name = "lab1";
            this.lab1.Size = new System.Drawing.Size(63, 14);
            this.lab1.TabIndex = 20;
            this.lab1.Text = "开始日期";
            // 
            // lab2
            // 
            this.lab2.AutoSize = true;
            this.lab2.Font = new System.Drawing.Font("宋体", 10F);
            this.lab2.Location = new System.Drawing.Point(5, 43);
            this.lab2.Name = "lab2";
            this.lab2.Size = new System.Drawing.Size(63, 14);
            this.lab2.TabIndex = 21;
            this.lab2.Text = "结束日期";
            // 
            // lab3
            // 
            this.lab3.AutoSize = true;
            this.lab3.Font = new System.Drawing.Font("宋体", 10F);
            this.lab3.Location = new System.Drawing.Point(218, 12);
            this.lab3.Name = "lab3";
            this.lab3.Size = new System.Drawing.Size(35, 14);
            this.lab3.TabIndex = 22;
            this.lab3.Text = "分组";
            // 
            // fastck
            // 
            this.fastck.bh = 0;
            this.fastck.Enabled = false;
            this.fastck.Location = new System.Drawing.Point(260, 38);
            this.fastck.Name = "fastck";
            this.fastck.row = 0;
            this.fastck.Size = new System.Drawing.Size(118, 25);
            this.fastck.TabIndex = 5;
            // 
            // lab4
            // 
            this.lab4.AutoSize = true;
            this.lab4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab4.Location = new System.Drawing.Point(218, 43);
            this.lab4.Name = "lab4";
            this.lab4.Size = new System.Drawing.Size(35, 14);
            this.lab4.TabIndex = 24;
            this.lab4.Text = "出仓";
            // 
            // fastck2
            // 
            this.fastck2.bh = 0;
            this.fastck2.Enabled = false;
            this.fastck2.Location = new System.Drawing.Point(422, 38);
            this.fastck2.Name = "fastck2";
            this.fastck2.row = 0;
            this.fastck2.Size = new System.Drawing.Size(118, 25);
            this.fastck2.TabIndex = 6;
            // 
            // lab5
            // 
            this.lab5.AutoSize = true;
            this.lab5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab5.Location = new System.Drawing.Point(384, 43);
            this.lab5.Name = "lab5";
            this.lab5.Size = new System.Drawing.Size(35, 14);
            this.lab5.TabIndex = 26;
            this.lab5.Text = "入仓";
            // 
            // but1
            // 
            this.but1.Font = new System.Drawing.Font("宋体", 10F);
            this.but1.Location = new System.Drawing.Point(546, 36);
            this.but1.Name = "but1";
            this.but1.Size = new System.Drawing.Size(77, 27);
            this.but1.TabIndex = 7;
            this.but1.Text = "生成报表";
            this.but1.UseVisualStyleBackColor = true;
            this.but1.Click += new System.EventHandler(this.cx_Click);
            // 
            // bb_db_sum
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(692, 366);
            this.Controls.Add(this.fastck);
            this.Controls.Add(this.lab4);
            this.Controls.Add(this.lab5);
            this.Controls.Add(this.fastck2);
            this.Controls.Add(this.but1);
            this.Controls.Add(this.lab3);
            this.Controls.Add(this.lab1);
            this.Controls.Add(this.lab2);
            this.Controls.Add(this.c2);
            this.Controls.Add(this.c3);
            this.Controls.Add(this.c1);
            this.Controls.Add(this.d1);
            this.Controls.Add(this.d2);
            this.Controls.Add(this.splitContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.MinimumSize = new System.Drawing.Size(700, 400);
            this.Name = "bb_db_sum";
            this.Text = "调拨汇总报表";
            this.Load += new System.EventHandler(this.bbdb_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.bbdb_FormClosed);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).EndInit();
            this.m.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private void bbdb_Load(object sender, EventArgs e)
        {
            
            d1.Value = d2.Value.AddDays(1 - d2.Value.Day).AddMonths(-1);
            c1.Text = "供应商";
            cx_Click(null, null);
         
        }

        private void fastkh_Leave(object sender, EventArgs e)
        {
            
        }

        //生成报表
        void cx_Click(object sender, EventArgs e)
        {
            dg1.Focus();
            string sql = lf.getsql("报表_调拨分析表");
            string c = c1.Text.Trim();
            string c2txt = c2.Text.Trim();
            string c3txt = c3.Text.Trim();


            if (c2txt == "")
            {
                fz = 1;
                sql = sql.Replace("'' as 分组选择", "case when grouping([分组一])=1 then ' 合计' else isnull(分组一,'无') end as 分组一");
                sql = sql.Replace("分组一", c);
                sql = sql.Replace("分组设置", c);
            }
            if (c2txt != "" && c3txt == "")
            {
                if (c == c2txt)
                {
                    MessageBox.Show("分组内容不能相同!请重新选择!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                fz = 2;
                if (计算合计数ToolStripMenuItem.Checked)
                {

                    sql = sql.Replace("'' as 分组选择", @"case when grouping(分组一)=1 then ' 合计' else isnull(分组一,'无') end as 分组一,
                                        case when grouping([分组二])=1 and grouping([分组一])=0 then ' 小计 '   else isnull(分组二,'') end as 分组二");
                }
                else 
                {
                    sql = sql.Replace("'' as 分组选择", "分组一,分组二");
                    sql = sql.Replace("with rollup", "");
                } 
                sql = sql.Replace("分组一", c);
                sql = sql.Replace("分组二", c2txt);
                sql = sql.Replace("分组设置", c + "," + c2txt);
            }

            if (c2txt != "" && c3txt != "")
            {
                if (c == c2txt || c == c3txt || c2txt == c3txt)
                {
                    MessageBox.Show("分组内容不能相同!请重新选择!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                fz = 3;

                if (计算合计数ToolStripMenuItem.Checked)
                {
                    sql = sql.Replace("'' as 分组选择", @"case when grouping(分组一)=1 then ' 合计' else isnull(分组一,'无') end as 分组一,
                                        case when grouping([分组二])=1 and grouping([分组一])=0 then ' 小计 '   else isnull(分组二,'') end as 分组二,
                                        case when grouping([分组三])=1 and grouping([分组二])=0 and grouping([分组一])=0   then ' 小计 ' else isnull(分组三,'') end as 分组三");
                }
                else 
                {
                    sql = sql.Replace("'' as 分组选择", "分组一,分组二,分组三");
                    sql = sql.Replace("with rollup", "");
                } 
                sql = sql.Replace("分组一", c);
                sql = sql.Replace("分组二", c2txt);
                sql = sql.Replace("分组三", c3txt);
                sql = sql.Replace("分组设置", c + "," + c2txt + "," + c3txt);
            }

            string spsql0 = lf.getsql(sqlname);
            
            string spsqlck = "and 1=1";
            if (fastck.bh != 0)
                spsqlck += " and dbd.ckout=" + fastck.bh.ToString();
            if (fastck2.bh != 0)
                spsqlck += " and dbd.ckint=" + fastck2.bh.ToString();

            spsql0 = spsql0.Replace("日期限制", "rq>='" + d1.Value.ToShortDateString() + "' and rq<='" + d2.Value.ToShortDateString()
                + "' " + spsqlck);

            sql = sql.Replace("流水明细表", spsql0);

            db_class db = new db_class(sql);

            dvkhdjb = db.GetDataView();
            if (dvkhdjb == null) return;

            dg1.Columns.Clear();
            dg1.DataSource = dvkhdjb;
            dg1.AutoResizeColumns();
            sc1.start(dvkhdjb,"");
            if (fz == 1)
                tree1.addmenu(new string[] { c }, c, dvkhdjb);
            if (fz == 2)
                tree1.addmenu(new string[] { c, c2txt }, c, dvkhdjb);
            if (fz == 3)
                tree1.addmenu(new string[] { c, c2txt ,c3txt}, c, dvkhdjb);
        }

        private void bbdb_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

     

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new excelout(dg1);
        }

    
     

        private void 设置显示内容ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lf.edit = 0;
            setwz p1 = new setwz("报表_调拨分析表");
            p1.ShowDialog((IWin32Window)this);
            if (lf.edit > 0)
            {
                cx_Click(null, null);
            }
        }

      
        private void 复制ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null) return;
            Clipboard.SetDataObject(dg1.GetClipboardContent().GetText());
        }

        private void dg1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
          
        }

        private void 导出ExcelToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            new excelout(dg1);
        }

       
        private void dg1_Paint(object sender, PaintEventArgs e)
        {
            if (!ysis) return;

            string xto = "";
            bool bllso = true;
            string xtotw = "";
            bool bllso2 = true;
            for (int i = 0; i < dg1.Rows.Count; i++)
            {
                string iname = lf.dgcell_c(dg1[0, i]);
                if (fz > 1 && iname != "合计")
                {
                    if (lf.dgcell_c(dg1[0, i]) != xto)
                    {
                        dg1.Rows[i].Cells[0].Style.BackColor = bllso ? Color.FromArgb(192, 255, 255) : Color.SkyBlue;
                        if (lf.dgcell_c(dg1[1,i]) =="小计")
                        {
                            for (int j = 1; j < dg1.Columns.Count; j++)
                            {
                                dg1.Rows[i].Cells[j].Style.BackColor = bllso ? Color.FromArgb(192, 255, 255) : Color.SkyBlue;
                            }
                           
                        }
                        xto = lf.dgcell_c(dg1[0, i]);
                        bllso = !bllso;
                    }
                    else
                    {
                        dg1.Rows[i].Cells[0].Style.BackColor = !bllso ? Color.FromArgb(192, 255, 255) : Color.SkyBlue;
                        dg1.Rows[i].Cells[0].Style.ForeColor = dg1.Rows[i].Cells[0].Style.BackColor;

                        if (lf.dgcell_c(dg1[1, i]) == "小计")
                        {
                            for (int j = 1; j < dg1.Columns.Count; j++)
                            {
                                dg1.Rows[i].Cells[j].Style.BackColor = !bllso ? Color.FromArgb(192, 255, 255) : Color.SkyBlue;
                            }
                        }
                    }
                }

                if (iname.Trim() == "合计")
                {
                    dg1.Rows[i].Height = 30;
                    dg1.Rows[i].DefaultCellStyle.BackColor = Color.Yellow;
                    dg1.Rows[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomCenter;
                }
                if (fz > 1)
                {
                    string iname2 = lf.dgcell_c(dg1[1, i]);
                    if (iname2.Trim() == "小计")
                    {
                        dg1.Rows[i].Height = 40;
                        dg1.Rows[i].DefaultCellStyle.ForeColor = Color.Blue;
                        dg1.Rows[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;
                    }
                }
                if (fz > 2)
                {
                    if (lf.dgcell_c(dg1[1, i]) != "小计" && iname != "合计")
                    {
                        if (lf.dgcell_c(dg1[1, i]) != xtotw)
                        {
                            for (int j = 1; j < dg1.Columns.Count; j++)
                            {
                                dg1.Rows[i].Cells[j].Style.BackColor = bllso2 ? Color.PapayaWhip : Color.SeaShell;
                            }
                            xtotw = lf.dgcell_c(dg1[1, i]);
                            bllso2 = !bllso2;
                        }
                        else
                        {
                            for (int j = 1; j < dg1.Columns.Count; j++)
                            {
                                dg1.Rows[i].Cells[j].Style.BackColor = !bllso2 ? Color.PapayaWhip : Color.SeaShell;
                            }
                            dg1.Rows[i].Cells[1].Style.ForeColor = dg1.Rows[i].Cells[1].Style.BackColor;
                        }
                    }


                    string iname2 = lf.dgcell_c(dg1[2, i]);
                    if (iname2.Trim() == "小计")
                    {
                        dg1.Rows[i].Height = 35;
                        dg1.Rows[i].DefaultCellStyle.ForeColor = Color.DarkGreen;
                        dg1.Rows[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;
                    }
                }
            }
           
        }

        private void 计算合计数ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            计算合计数ToolStripMenuItem.Checked = true;
            不计算合计数ToolStripMenuItem.Checked = false;
        }

        private void 不计算合计数ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            计算合计数ToolStripMenuItem.Checked = false;
            不计算合计数ToolStripMenuItem.Checked = true;
        }

        private void 使用彩色分组ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            使用彩色分组ToolStripMenuItem.Checked = true;
            不使用彩色分组ToolStripMenuItem.Checked = false;
            ysis = true;
        }

        private void 不使用彩色分组ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            使用彩色分组ToolStripMenuItem.Checked = false;
            不使用彩色分组ToolStripMenuItem.Checked = true;
            ysis = false;
        }

       
      

    }
}
