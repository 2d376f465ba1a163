/*
 * Builds a grouped summary report from two SQL templates, filtered by a date range and by up to
 * three grouping columns chosen in c1 to c3. cx_Click fills the placeholder tokens in those
 * templates and runs the query. It binds the resulting DataView to the grid dg1, to sc1 and to
 * tree1. dg1_Paint then recolours rows by runs of equal group values. The two methods share fz,
 * the grouping depth that cx_Click sets and the paint handler reads. The menu handlers change
 * tjstr, ysis or the checked state of the total items, and those changes take effect only on the
 * next query or repaint.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace caltalia
{
    public class bb_khpd_sum : caltalia.myform
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose, not when called from a
            // finalizer.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(bb_khpd_sum));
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
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.只计算亏损ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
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
            this.只计算盈余ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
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
            this.复制ToolStripMenuItem,
            this.toolStripSeparator3,
            this.只计算亏损ToolStripMenuItem,
            this.只计算盈余ToolStripMenuItem});
            this.m.Name = "contextMenuStrip1";
            this.m.Size = new System.Drawing.Size(167, 248);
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
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(163, 6);
            // 
            // 只计算亏损ToolStripMenuItem
            // 
            this.只计算亏损ToolStripMenuItem.Name = "只计算亏损ToolStripMenuItem";
            this.只计算亏损ToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.只计算亏损ToolStripMenuItem.Text = "计算亏损";
            this.只计算亏损ToolStripMenuItem.Click += new System.EventHandler(this.只计算亏损ToolStripMenuItem_Click);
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
            // 只计算盈余ToolStripMenuItem
            // 
            this.只计算盈余ToolStripMenuItem.Name = "只计算盈余ToolStripMenuItem";
            this.只计算盈余ToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.只计算盈余ToolStripMenuItem.Text = "计算盈余";
            this.只计算盈余ToolStripMenuItem.Click += new System.EventHandler(this.只计算盈余ToolStripMenuItem_Click);
            // 
            // bb_khpd_sum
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
            this.Name = "bb_khpd_sum";
            this.Text = "客户盘点盈亏汇总报表";
            this.Load += new System.EventHandler(this.bb_khpd_sum_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.bb_khpd_sum_FormClosed);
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

        ToolTip t = new ToolTip();
        cxtj tj = new cxtj();

        /// <summary>
        /// Template name passed to lf.getsqlall; its text replaces the 流水明细表 token in the outer
        /// query.
        /// </summary>
        string sqlname = "报表_盘点流水明细表";
        /// <summary>
        /// Extra WHERE condition placed into the 流水表条件 token; blank means no filter.
        /// </summary>
        string tjstr = "";
        /// <summary>
        /// Result of the latest successful query; it stays unchanged when a query fails or is
        /// rejected.
        /// </summary>
        public DataView dvkhdjb;
        public DataView dv2;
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
        /// <summary>
        /// Grouping depth of the last query (1 to 3); it stays 0 until a query first runs.
        /// </summary>
        int fz;
        private System.Windows.Forms.ToolStripComboBox c1;
        private System.Windows.Forms.ToolStripComboBox c2;
        private System.Windows.Forms.ToolStripComboBox c3;
        /// <summary>
        /// Read by dg1_Paint; false turns off all row colouring and sizing.
        /// </summary>
        bool ysis = true;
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
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem 只计算亏损ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 只计算盈余ToolStripMenuItem;

        /// <summary>
        /// Checks the permission before building controls. If the permission is missing, it sets
        /// the inherited ok flag to false and returns before InitializeComponent, so the form has
        /// no controls.
        /// </summary>
        public bb_khpd_sum()
        {
            string czqx = "库存报表";
            if (!lf.czqx.Contains(czqx) && !lf.czqx.Contains("所有"))
            {
                MessageBox.Show("没有 [" + czqx + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ok = false;
                return;
            }
            InitializeComponent();
        }
        private void bb_khpd_sum_Load(object sender, EventArgs e)
        {//加载
            // Sets d1 to the first day of the month before d2. For example, 15 March gives
            // AddDays(1-15), which is 1 March, and then AddMonths(-1), which is 1 February.
            d1.Value = d2.Value.AddDays(1 - d2.Value.Day).AddMonths(-1);
            c1.Text = "客户";
            cx_Click();
        }
        private void fastkh_Leave(object sender, EventArgs e)
        {

        }
        private void cx_Click()
        {
            dg1.Focus();
            // The tokens are replaced in order. The '' as 分组选择 token is replaced first with text
            // that still contains 分组一 to 分组三, and the later Replace calls turn those into the
            // chosen column names. Swapping the order would leave placeholders in the SQL.
            string sql = lf.getsql("报表_盘点分析表");
            string fzxz1 = c1.Text.Trim();
            string fzxz2 = c2.Text.Trim();
            string fzxz3 = c3.Text.Trim();
            // A blank c2 means one level, even if c3 is set, because c3 is read only when c2 is
            // filled. The total menu is not consulted here, and with rollup is kept.
            if (fzxz2 == "")
            {//分组1
                fz = 1;
                sql = sql.Replace("'' as 分组选择", "case when grouping([分组一])=1 then ' 合计' else isnull(分组一,'无') end as 分组一");
                sql = sql.Replace("分组一", fzxz1);
                sql = sql.Replace("分组设置", fzxz1);
            }
            if (fzxz2 != "" && fzxz3 == "")
            {//分组2
                // Equal columns are rejected before any query runs, so the grid and fz keep their
                // previous values.
                if (fzxz1 == fzxz2)
                {
                    MessageBox.Show("分组内容不能相同!请重新选择!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                fz = 2;
                // The grouping() tests mark rows added by rollup. The grand-total row gets ' 合计'
                // and each subtotal gets ' 小计 ', while null group values show as '无' or ''.
                if (计算合计数ToolStripMenuItem.Checked)
                {
                    sql = sql.Replace("'' as 分组选择", @"case when grouping(分组一)=1 then ' 合计' else isnull(分组一,'无') end as 分组一,
                                        case when grouping([分组二])=1 and grouping([分组一])=0 then ' 小计 '   else isnull(分组二,'') end as 分组二");
                }
                else
                {
                    // Without totals, the columns are selected plainly and with rollup becomes an
                    // ORDER BY, so no total rows come back.
                    sql = sql.Replace("'' as 分组选择", "分组一,分组二");
                    sql = sql.Replace("with rollup", "order by 分组一,分组二");
                }
                sql = sql.Replace("分组一", fzxz1);
                sql = sql.Replace("分组二", fzxz2);
                sql = sql.Replace("分组设置", fzxz1 + "," + fzxz2);
            }
            if (fzxz2 != "" && fzxz3 != "")
            {//分组3
                // All three pairs are compared, so any repeated column stops the query.
                if (fzxz1 == fzxz2 || fzxz1 == fzxz3 || fzxz2 == fzxz3)
                {
                    MessageBox.Show("分组内容不能相同!请重新选择!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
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
                    sql = sql.Replace("with rollup", "order by 分组一,分组二,分组三");
                }
                sql = sql.Replace("分组一", fzxz1);
                sql = sql.Replace("分组二", fzxz2);
                sql = sql.Replace("分组三", fzxz3);
                sql = sql.Replace("分组设置", fzxz1 + "," + fzxz2 + "," + fzxz3);
            }
            string sql1 = lf.getsqlall(sqlname);
            // Dates are inlined as text in the current culture's short date format.
            sql1 = sql1.Replace("日期限制", "rq>='" + d1.Value.ToShortDateString() + "' and rq<='" + d2.Value.ToShortDateString() + "'");
            // These are plain substring replacements on the whole template text, so every
            // occurrence of 仓库, ck and pdd changes, including those inside longer names.
            sql1 = sql1.Replace("仓库", "客户");
            sql1 = sql1.Replace("ck", "kh");
            sql1 = sql1.Replace("pdd", "khpdd");
            sql = sql.Replace("流水明细表", sql1);
            if (tjstr.Trim() == "")
            {
                // Using 1=1 keeps the WHERE clause valid when no filter is set. The field keeps
                // this value afterwards.
                tjstr = "1=1";
            }
            sql = sql.Replace("流水表条件", tjstr);
            db_class DB = new db_class(sql);
            dvkhdjb = DB.GetDataView();
            // If the query returns nothing, the method returns before the columns are cleared, so
            // the old results stay on screen.
            if (dvkhdjb == null) return;
            // The columns are cleared before rebinding so the grid's column set follows the new
            // query's select list.
            dg1.Columns.Clear(); //清除表格列
            dg1.DataSource = dvkhdjb; //载入数据源
            dg1.AutoResizeColumns();
            sc1.start(dvkhdjb, "");
            // tree1 gets the same ordered list of group columns used in the SQL.
            if (fz == 1)
            {
                tree1.addmenu(new string[] { fzxz1 }, fzxz1, dvkhdjb);
            }
            if (fz == 2)
            {
                tree1.addmenu(new string[] { fzxz1, fzxz2 }, fzxz1, dvkhdjb);
            }
            if (fz == 3)
            {
                tree1.addmenu(new string[] { fzxz1, fzxz2, fzxz3 }, fzxz1, dvkhdjb);
            }
            // The toolbar drop-down reuses the grid's context menu once a query has run.
            cz.DropDown = m;
        }
        private void bb_khpd_sum_FormClosed(object sender, FormClosedEventArgs e)
        {


        }
        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            excelout c = new excelout(dg1);
        }
        private void 设置显示内容ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // lf.edit is reset before the dialog opens; the query is rerun only if the dialog
            // raised it above zero.
            lf.edit = 0;
            setwz sz = new setwz("报表_盘点分析表");
            sz.ShowDialog(this);
            if (lf.edit > 0)
            {
                cx_Click();
            }
        }

        private void 复制ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Returns when no cell is current. Otherwise it copies the text of the selected cells.
            if (dg1.CurrentCell == null) return;
            Clipboard.SetDataObject(dg1.GetClipboardContent().GetText(), true);
        }

        private void dg1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
        }
        private void 导出ExcelToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Builds an excelout from dg1; the instance is not kept.
            excelout c = new excelout(dg1); 
        }
        /// <summary>
        /// Runs on every grid paint and restyles each row. Only depths 2 and 3 get alternating
        /// colours. The grand-total row is always styled yellow and 30 pixels tall.
        /// </summary>
        private void dg1_Paint(object sender, PaintEventArgs e)
        {
            if (!ysis) return;
            string g1s = "";
            bool cy1 = true;
            string g2s = "";
            bool cy2 = true;
            // g1s holds the first-column value of the current run, and cy1 flips at each new
            // value. For example, with the values A, A, B: row 0 is new and cy1 is true, so it is
            // light cyan and cy1 becomes false. Row 1 repeats A, so !cy1 gives light cyan again
            // with the text colour set equal to the background, which hides the repeat. Row 2 is
            // new, so it becomes SkyBlue.
            for (int i = 0; i < dg1.Rows.Count; i++)
            {
                string s1 = lf.dgcell_c(dg1[0, i]);
                if (fz > 1 && s1 != "合计")
                {
                    if (lf.dgcell_c(dg1[0, i]) != g1s)
                    {
                        dg1.Rows[i].Cells[0].Style.BackColor = cy1 ? Color.FromArgb(192, 255, 255) : Color.SkyBlue;
                        // A level-2 subtotal row takes its group's colour across every column.
                        if (lf.dgcell_c(dg1[1, i]) == "小计")
                        {
                            for (int k = 1; k < dg1.Columns.Count; k++)
                            {
                                dg1.Rows[i].Cells[k].Style.BackColor = cy1 ? Color.FromArgb(192, 255, 255) : Color.SkyBlue;
                            }
                        }

                        g1s = lf.dgcell_c(dg1[0, i]);
                        cy1 = !cy1;
                    }
                    else
                    {
                        dg1.Rows[i].Cells[0].Style.BackColor = !cy1 ? Color.FromArgb(192, 255, 255) : Color.SkyBlue;
                        dg1.Rows[i].Cells[0].Style.ForeColor = dg1.Rows[i].Cells[0].Style.BackColor;
                        if (lf.dgcell_c(dg1[1, i]) == "小计")
                        {
                            for (int k = 1; k < dg1.Columns.Count; k++)
                            {
                                dg1.Rows[i].Cells[k].Style.BackColor = !cy1 ? Color.FromArgb(192, 255, 255) : Color.SkyBlue;
                            }
                        }
                    }
                }
                // Total and subtotal sizing is applied after the colouring, so the row-level
                // styles add to the cell colours set above.
                if (s1.Trim() == "合计")
                {
                    dg1.Rows[i].Height = 30;
                    dg1.Rows[i].DefaultCellStyle.BackColor = Color.Yellow;
                    dg1.Rows[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomCenter;
                }
                if (fz > 1)
                {
                    string s2 = lf.dgcell_c(dg1[1, i]);
                    if (s2.Trim() == "小计")
                    {
                        dg1.Rows[i].Height = 40;
                        dg1.Rows[i].DefaultCellStyle.ForeColor = Color.Blue;
                        dg1.Rows[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;
                    }
                }
                // At depth 3, the second column gets the same run logic using g2s and cy2,
                // colouring columns 1 onward PapayaWhip or SeaShell. Total rows and level-2
                // subtotal rows are skipped.
                if (fz > 2)
                {
                    if (lf.dgcell_c(dg1[1, i]) != "小计" && s1 != "合计")
                    {
                        if (lf.dgcell_c(dg1[1, i]) != g2s)
                        {
                            for (int k = 1; k < dg1.Columns.Count; k++)
                            {
                                dg1.Rows[i].Cells[k].Style.BackColor = cy2 ? Color.PapayaWhip : Color.SeaShell;
                            }

                            g2s = lf.dgcell_c(dg1[1, i]);
                            cy2 = !cy2;
                        }
                        else
                        {
                            for (int k = 1; k < dg1.Columns.Count; k++)
                            {
                                dg1.Rows[i].Cells[k].Style.BackColor = !cy2 ? Color.PapayaWhip : Color.SeaShell;
                            }
                            dg1.Rows[i].Cells[1].Style.ForeColor = dg1.Rows[i].Cells[1].Style.BackColor;
                        }
                    }

                    string s3 = lf.dgcell_c(dg1[2, i]);
                    // A level-3 subtotal appears in the third column and is given its own height
                    // and colour.
                    if (s3.Trim() == "小计")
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
            // Keeps the two total items exclusive. The choice is read only by the next cx_Click.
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
            // There is no explicit Invalidate call, so the change shows on the grid's next
            // repaint.
            ysis = true;
        }

        private void 不使用彩色分组ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            使用彩色分组ToolStripMenuItem.Checked = false;
            不使用彩色分组ToolStripMenuItem.Checked = true;
            ysis = false;
        }

        private void bcx_Click(object sender, EventArgs e)
        {
            // Reruns the query with the current dates, groups, total setting and tjstr.
            cx_Click();
        }

        private void 只计算亏损ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The filter is set only for this one query and cleared afterwards, so later queries
            // are unfiltered. This holds even if cx_Click returns early.
            tjstr = " 数量<0";
            cx_Click();
            tjstr = "";
        }

        private void 只计算盈余ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This mirrors the handler above, keeping only rows where 数量 is positive for this one
            // query.
            tjstr = " 数量>0";
            cx_Click();
            tjstr = "";
        }

    }
}
