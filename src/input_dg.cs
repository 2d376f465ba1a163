/*
 * Manages issued ranges of numbered documents. The top fields take a date range, an issuer, a
 * start number, an end number and a note, and save them as a new row in dglyb. The dg1 grid and
 * tree1 both show the ranges loaded by dgcx. Picking a range runs dg1_CellClick, which lists every
 * number in that range in dg2, adds blank rows for unused numbers and shows totals in the blue
 * labels. The constructor checks the permission first, then builds the controls and then calls
 * dgcx. dgcx ends by calling dg1_CellClick, so both grids are filled in that order.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace caltalia
{
    public class input_dg : myform
    {
        /// <summary>
        /// Both context menus are built with this container, so disposing it also disposes m and
        /// m2.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private but bsave;
        private txtn t1;
        private dtxt d2;
        private dtxt d1;
        private fast fastkpr;
        private dg dg1;
        private DataGridViewTextBoxColumn 编号;
        private txtn t2;
        private txt tbz;
        private ContextMenuStrip m;
        private ToolStripMenuItem 删除ToolStripMenuItem;
        private ToolStripMenuItem 封存ToolStripMenuItem;
        private ToolStripMenuItem 启用ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem 设置表格显示内容ToolStripMenuItem;
        private SplitContainer splitContainer1;
        private tree tree1;
        private SplitContainer splitContainer2;
        private dg dg2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private ToolStrip toolStrip1;
        private ToolStripLabel 结束日期toolStripLabel1;
        private ToolStripLabel toolStripLabel3;
        private ToolStripLabel 开始日期toolStripLabel5;
        private ToolStripLabel 经手人toolStripLabel4;
        private ToolStripLabel toolStripLabel1;
        private ToolStripLabel toolStripLabel2;
        private but but1;
        private ContextMenuStrip m2;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripSeparator toolStripSeparator6;
        private but but2;
        private ToolStripMenuItem 查看托运单ToolStripMenuItem;
        private lab lyy;
        private lab lqb;
        private lab lab4;
        private lab lab3;
        private lab lab2;
        private lab lab1;
        private lab lzf;
        private lab lwy;
        private txtn tdh;
        private but but3;
        /// <summary>
        /// The view bound to dg1, assigned in dgcx. but3_Click filters it in place, so a search
        /// narrows dg1 without reloading from the database.
        /// </summary>
        private DataView dv;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The toolbar labels set to a margin of -60 overlap the 60-wide label before them. Each
        /// pair then shares one slot, with one caption aligned to the bottom and one to the top.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(input_dg));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            this.bsave = new but();
            this.t1 = new txtn();
            this.d2 = new dtxt();
            this.d1 = new dtxt();
            this.fastkpr = new fast();
            this.dg1 = new dg();
            this.编号 = new DataGridViewTextBoxColumn();
            this.m = new ContextMenuStrip(this.components);
            this.启用ToolStripMenuItem = new ToolStripMenuItem();
            this.封存ToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.删除ToolStripMenuItem = new ToolStripMenuItem();
            this.导出ExcelToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.设置表格显示内容ToolStripMenuItem = new ToolStripMenuItem();
            this.t2 = new txtn();
            this.tbz = new txt();
            this.splitContainer1 = new SplitContainer();
            this.tree1 = new tree();
            this.splitContainer2 = new SplitContainer();
            this.but3 = new but();
            this.tdh = new txtn();
            this.lzf = new lab();
            this.lwy = new lab();
            this.lyy = new lab();
            this.lqb = new lab();
            this.lab4 = new lab();
            this.lab3 = new lab();
            this.lab2 = new lab();
            this.lab1 = new lab();
            this.dg2 = new dg();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.m2 = new ContextMenuStrip(this.components);
            this.查看托运单ToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator6 = new ToolStripSeparator();
            this.toolStripMenuItem4 = new ToolStripMenuItem();
            this.toolStrip1 = new ToolStrip();
            this.toolStripLabel3 = new ToolStripLabel();
            this.开始日期toolStripLabel5 = new ToolStripLabel();
            this.toolStripLabel1 = new ToolStripLabel();
            this.结束日期toolStripLabel1 = new ToolStripLabel();
            this.toolStripLabel2 = new ToolStripLabel();
            this.经手人toolStripLabel4 = new ToolStripLabel();
            this.but1 = new but();
            this.but2 = new but();
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).BeginInit();
            this.m.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg2)).BeginInit();
            this.m2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // bsave
            // 
            this.bsave.Font = new Font("宋体", 10F);
            this.bsave.Image = ((Image)(resources.GetObject("bsave.Image")));
            this.bsave.ImageAlign = ContentAlignment.MiddleLeft;
            this.bsave.ImeMode = ImeMode.NoControl;
            this.bsave.Location = new Point(597, 40);
            this.bsave.Margin = new Padding(2);
            this.bsave.Name = "bsave";
            this.bsave.Size = new Size(64, 28);
            this.bsave.TabIndex = 6;
            this.bsave.Text = "保存";
            this.bsave.TextAlign = ContentAlignment.MiddleRight;
            this.bsave.UseVisualStyleBackColor = true;
            this.bsave.Click += new EventHandler(this.bsave_Click);
            // 
            // t1
            // 
            this.t1.Font = new Font("宋体", 11F);
            this.t1.Location = new Point(80, 42);
            this.t1.Name = "t1";
            this.t1.Size = new Size(122, 24);
            this.t1.TabIndex = 3;
            // 
            // d2
            // 
            this.d2.Font = new Font("宋体", 10F);
            this.d2.Location = new Point(281, 8);
            this.d2.MaxDate = new DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.d2.MinDate = new DateTime(2009, 1, 1, 0, 0, 0, 0);
            this.d2.Name = "d2";
            this.d2.Size = new Size(119, 23);
            this.d2.TabIndex = 1;
            this.d2.TabStop = false;
            this.d2.Value = new DateTime(2009, 1, 1, 0, 0, 0, 0);
            // 
            // d1
            // 
            this.d1.Font = new Font("宋体", 10F);
            this.d1.Location = new Point(80, 8);
            this.d1.MaxDate = new DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.d1.MinDate = new DateTime(2009, 1, 1, 0, 0, 0, 0);
            this.d1.Name = "d1";
            this.d1.Size = new Size(122, 23);
            this.d1.TabIndex = 0;
            this.d1.TabStop = false;
            this.d1.Value = new DateTime(2009, 1, 1, 0, 0, 0, 0);
            // 
            // fastkpr
            // 
            this.fastkpr.bh = 0;
            this.fastkpr.Enabled = false;
            this.fastkpr.Location = new Point(461, 7);
            this.fastkpr.Name = "fastkpr";
            this.fastkpr.row = 0;
            this.fastkpr.Size = new Size(124, 24);
            this.fastkpr.TabIndex = 2;
            this.fastkpr.TabStop = false;
            // 
            // dg1
            // 
            dataGridViewCellStyle1.BackColor = Color.FromArgb(237, 242, 250);
            this.dg1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dg1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dg1.CellBorderStyle = DataGridViewCellBorderStyle.RaisedVertical;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(208, 192, 160);
            dataGridViewCellStyle2.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.dg1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dg1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg1.Columns.AddRange(new DataGridViewColumn[] {
            this.编号});
            this.dg1.ContextMenuStrip = this.m;
            this.dg1.Location = new Point(0, 0);
            this.dg1.Name = "dg1";
            this.dg1.RowTemplate.Height = 20;
            this.dg1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dg1.Size = new Size(383, 306);
            this.dg1.TabIndex = 0;
            this.dg1.测试属性 = false;
            this.dg1.CellClick += new DataGridViewCellEventHandler(this.dg1_CellClick);
            this.dg1.Paint += new PaintEventHandler(this.dg1_Paint);
            this.dg1.CellEnter += new DataGridViewCellEventHandler(this.dg1_CellEnter);
            // 
            // 编号
            // 
            this.编号.DataPropertyName = "编号";
            this.编号.HeaderText = "编号";
            this.编号.Name = "编号";
            this.编号.ReadOnly = true;
            this.编号.Visible = false;
            // 
            // m
            // 
            this.m.Items.AddRange(new ToolStripItem[] {
            this.启用ToolStripMenuItem,
            this.封存ToolStripMenuItem,
            this.toolStripSeparator1,
            this.删除ToolStripMenuItem,
            this.导出ExcelToolStripMenuItem,
            this.toolStripSeparator3,
            this.设置表格显示内容ToolStripMenuItem});
            this.m.Name = "m";
            this.m.Size = new Size(167, 126);
            // 
            // 启用ToolStripMenuItem
            // 
            this.启用ToolStripMenuItem.Image = ((Image)(resources.GetObject("启用ToolStripMenuItem.Image")));
            this.启用ToolStripMenuItem.Name = "启用ToolStripMenuItem";
            this.启用ToolStripMenuItem.Size = new Size(166, 22);
            this.启用ToolStripMenuItem.Text = "启用";
            this.启用ToolStripMenuItem.Click += new EventHandler(this.启用ToolStripMenuItem_Click);
            // 
            // 封存ToolStripMenuItem
            // 
            this.封存ToolStripMenuItem.Image = ((Image)(resources.GetObject("封存ToolStripMenuItem.Image")));
            this.封存ToolStripMenuItem.Name = "封存ToolStripMenuItem";
            this.封存ToolStripMenuItem.Size = new Size(166, 22);
            this.封存ToolStripMenuItem.Text = "封存";
            this.封存ToolStripMenuItem.Click += new EventHandler(this.封存ToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(163, 6);
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Image = ((Image)(resources.GetObject("删除ToolStripMenuItem.Image")));
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.Size = new Size(166, 22);
            this.删除ToolStripMenuItem.Text = "删除";
            this.删除ToolStripMenuItem.Click += new EventHandler(this.删除ToolStripMenuItem_Click);
            // 
            // 导出ExcelToolStripMenuItem
            // 
            this.导出ExcelToolStripMenuItem.Image = ((Image)(resources.GetObject("导出ExcelToolStripMenuItem.Image")));
            this.导出ExcelToolStripMenuItem.Name = "导出ExcelToolStripMenuItem";
            this.导出ExcelToolStripMenuItem.Size = new Size(166, 22);
            this.导出ExcelToolStripMenuItem.Text = "导出Excel";
            this.导出ExcelToolStripMenuItem.Click += new EventHandler(this.导出ExcelToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(163, 6);
            // 
            // 设置表格显示内容ToolStripMenuItem
            // 
            this.设置表格显示内容ToolStripMenuItem.Image = ((Image)(resources.GetObject("设置表格显示内容ToolStripMenuItem.Image")));
            this.设置表格显示内容ToolStripMenuItem.Name = "设置表格显示内容ToolStripMenuItem";
            this.设置表格显示内容ToolStripMenuItem.Size = new Size(166, 22);
            this.设置表格显示内容ToolStripMenuItem.Text = "设置表格显示内容";
            this.设置表格显示内容ToolStripMenuItem.Click += new EventHandler(this.设置表格显示内容ToolStripMenuItem_Click);
            // 
            // t2
            // 
            this.t2.Font = new Font("宋体", 11F);
            this.t2.Location = new Point(281, 42);
            this.t2.Name = "t2";
            this.t2.Size = new Size(119, 24);
            this.t2.TabIndex = 4;
            // 
            // tbz
            // 
            this.tbz.Font = new Font("宋体", 11F);
            this.tbz.Location = new Point(460, 42);
            this.tbz.MaxByteLength = 0;
            this.tbz.Name = "tbz";
            this.tbz.Size = new Size(124, 24);
            this.tbz.TabIndex = 5;
            this.tbz.TabStop = false;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.splitContainer1.FixedPanel = FixedPanel.Panel1;
            this.splitContainer1.Location = new Point(0, 73);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.tree1);
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new Size(791, 340);
            this.splitContainer1.SplitterDistance = 141;
            this.splitContainer1.SplitterWidth = 2;
            this.splitContainer1.TabIndex = 60;
            // 
            // tree1
            // 
            this.tree1.Dock = DockStyle.Fill;
            this.tree1.Location = new Point(0, 0);
            this.tree1.Name = "tree1";
            this.tree1.Size = new Size(141, 340);
            this.tree1.TabIndex = 0;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = DockStyle.Fill;
            this.splitContainer2.Location = new Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Panel1.Controls.Add(this.but3);
            this.splitContainer2.Panel1.Controls.Add(this.tdh);
            this.splitContainer2.Panel1.Controls.Add(this.dg1);
            this.splitContainer2.Panel2.Controls.Add(this.lzf);
            this.splitContainer2.Panel2.Controls.Add(this.lwy);
            this.splitContainer2.Panel2.Controls.Add(this.lyy);
            this.splitContainer2.Panel2.Controls.Add(this.lqb);
            this.splitContainer2.Panel2.Controls.Add(this.lab4);
            this.splitContainer2.Panel2.Controls.Add(this.lab3);
            this.splitContainer2.Panel2.Controls.Add(this.lab2);
            this.splitContainer2.Panel2.Controls.Add(this.lab1);
            this.splitContainer2.Panel2.Controls.Add(this.dg2);
            this.splitContainer2.Size = new Size(648, 340);
            this.splitContainer2.SplitterDistance = 383;
            this.splitContainer2.SplitterWidth = 2;
            this.splitContainer2.TabIndex = 52;
            // 
            // but3
            // 
            this.but3.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.but3.Font = new Font("宋体", 10F);
            this.but3.Image = ((Image)(resources.GetObject("but3.Image")));
            this.but3.ImageAlign = ContentAlignment.MiddleLeft;
            this.but3.ImeMode = ImeMode.NoControl;
            this.but3.Location = new Point(124, 309);
            this.but3.Margin = new Padding(2);
            this.but3.Name = "but3";
            this.but3.Size = new Size(89, 27);
            this.but3.TabIndex = 64;
            this.but3.TabStop = false;
            this.but3.Text = "搜索单号";
            this.but3.TextAlign = ContentAlignment.MiddleRight;
            this.but3.UseVisualStyleBackColor = true;
            this.but3.Click += new EventHandler(this.but3_Click);
            // 
            // tdh
            // 
            this.tdh.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.tdh.Font = new Font("宋体", 11F);
            this.tdh.Location = new Point(0, 310);
            this.tdh.Name = "tdh";
            this.tdh.Size = new Size(122, 24);
            this.tdh.TabIndex = 4;
            this.tdh.KeyDown += new KeyEventHandler(this.tdh_KeyDown);
            // 
            // lzf
            // 
            this.lzf.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.lzf.Font = new Font("宋体", 10F);
            this.lzf.ForeColor = Color.Blue;
            this.lzf.Location = new Point(231, 315);
            this.lzf.Name = "lzf";
            this.lzf.Size = new Size(28, 14);
            this.lzf.TabIndex = 8;
            this.lzf.Text = "999";
            // 
            // lwy
            // 
            this.lwy.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.lwy.Font = new Font("宋体", 10F);
            this.lwy.ForeColor = Color.Blue;
            this.lwy.Location = new Point(168, 315);
            this.lwy.Name = "lwy";
            this.lwy.Size = new Size(32, 14);
            this.lwy.TabIndex = 7;
            this.lwy.Text = "999";
            // 
            // lyy
            // 
            this.lyy.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.lyy.Font = new Font("宋体", 10F);
            this.lyy.ForeColor = Color.Blue;
            this.lyy.Location = new Point(103, 315);
            this.lyy.Name = "lyy";
            this.lyy.Size = new Size(32, 14);
            this.lyy.TabIndex = 6;
            this.lyy.Text = "999";
            // 
            // lqb
            // 
            this.lqb.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.lqb.Font = new Font("宋体", 10F);
            this.lqb.ForeColor = Color.Blue;
            this.lqb.Location = new Point(36, 315);
            this.lqb.Name = "lqb";
            this.lqb.Size = new Size(32, 14);
            this.lqb.TabIndex = 5;
            this.lqb.Text = "999";
            // 
            // lab4
            // 
            this.lab4.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.lab4.AutoSize = true;
            this.lab4.Font = new Font("宋体", 10F);
            this.lab4.Location = new Point(200, 316);
            this.lab4.Name = "lab4";
            this.lab4.Size = new Size(35, 14);
            this.lab4.TabIndex = 4;
            this.lab4.Text = "作废";
            // 
            // lab3
            // 
            this.lab3.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.lab3.AutoSize = true;
            this.lab3.Font = new Font("宋体", 10F);
            this.lab3.Location = new Point(137, 316);
            this.lab3.Name = "lab3";
            this.lab3.Size = new Size(35, 14);
            this.lab3.TabIndex = 3;
            this.lab3.Text = "未用";
            // 
            // lab2
            // 
            this.lab2.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.lab2.AutoSize = true;
            this.lab2.Font = new Font("宋体", 10F);
            this.lab2.Location = new Point(71, 316);
            this.lab2.Name = "lab2";
            this.lab2.Size = new Size(35, 14);
            this.lab2.TabIndex = 2;
            this.lab2.Text = "已用";
            // 
            // lab1
            // 
            this.lab1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.lab1.AutoSize = true;
            this.lab1.Font = new Font("宋体", 10F);
            this.lab1.Location = new Point(3, 316);
            this.lab1.Name = "lab1";
            this.lab1.Size = new Size(35, 14);
            this.lab1.TabIndex = 1;
            this.lab1.Text = "全部";
            // 
            // dg2
            // 
            dataGridViewCellStyle3.BackColor = Color.FromArgb(237, 242, 250);
            this.dg2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dg2.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dg2.CellBorderStyle = DataGridViewCellBorderStyle.RaisedVertical;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = Color.FromArgb(208, 192, 160);
            dataGridViewCellStyle4.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.dg2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dg2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg2.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1});
            this.dg2.ContextMenuStrip = this.m2;
            this.dg2.Location = new Point(1, 0);
            this.dg2.Name = "dg2";
            this.dg2.RowTemplate.Height = 20;
            this.dg2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dg2.Size = new Size(260, 306);
            this.dg2.TabIndex = 0;
            this.dg2.测试属性 = false;
            this.dg2.CellDoubleClick += new DataGridViewCellEventHandler(this.dg2_CellDoubleClick);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "编号";
            this.dataGridViewTextBoxColumn1.HeaderText = "编号";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Visible = false;
            // 
            // m2
            // 
            this.m2.Items.AddRange(new ToolStripItem[] {
            this.查看托运单ToolStripMenuItem,
            this.toolStripSeparator6,
            this.toolStripMenuItem4});
            this.m2.Name = "m";
            this.m2.Size = new Size(131, 54);
            // 
            // 查看托运单ToolStripMenuItem
            // 
            this.查看托运单ToolStripMenuItem.Name = "查看托运单ToolStripMenuItem";
            this.查看托运单ToolStripMenuItem.Size = new Size(130, 22);
            this.查看托运单ToolStripMenuItem.Text = "编辑托运单";
            this.查看托运单ToolStripMenuItem.Click += new EventHandler(this.查看托运单ToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new Size(127, 6);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Image = ((Image)(resources.GetObject("toolStripMenuItem4.Image")));
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new Size(130, 22);
            this.toolStripMenuItem4.Text = "导出Excel";
            this.toolStripMenuItem4.Click += new EventHandler(this.toolStripMenuItem4_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripLabel3,
            this.开始日期toolStripLabel5,
            this.toolStripLabel1,
            this.结束日期toolStripLabel1,
            this.toolStripLabel2,
            this.经手人toolStripLabel4});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(792, 72);
            this.toolStrip1.TabIndex = 61;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.AutoSize = false;
            this.toolStripLabel3.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripLabel3.Font = new Font("宋体", 10F);
            this.toolStripLabel3.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripLabel3.Margin = new Padding(5, 1, 0, 2);
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Overflow = ToolStripItemOverflow.Never;
            this.toolStripLabel3.Padding = new Padding(0, 10, 0, 0);
            this.toolStripLabel3.Size = new Size(60, 50);
            this.toolStripLabel3.Text = "起始单号";
            this.toolStripLabel3.TextAlign = ContentAlignment.BottomCenter;
            // 
            // 开始日期toolStripLabel5
            // 
            this.开始日期toolStripLabel5.AutoSize = false;
            this.开始日期toolStripLabel5.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.开始日期toolStripLabel5.Font = new Font("宋体", 10F);
            this.开始日期toolStripLabel5.ImageScaling = ToolStripItemImageScaling.None;
            this.开始日期toolStripLabel5.Margin = new Padding(-60, 1, 0, 2);
            this.开始日期toolStripLabel5.Name = "开始日期toolStripLabel5";
            this.开始日期toolStripLabel5.Overflow = ToolStripItemOverflow.Never;
            this.开始日期toolStripLabel5.Padding = new Padding(0, 10, 0, 0);
            this.开始日期toolStripLabel5.Size = new Size(60, 50);
            this.开始日期toolStripLabel5.Text = "开始日期";
            this.开始日期toolStripLabel5.TextAlign = ContentAlignment.TopCenter;
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.AutoSize = false;
            this.toolStripLabel1.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripLabel1.Font = new Font("宋体", 10F);
            this.toolStripLabel1.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripLabel1.Margin = new Padding(140, 1, 0, 2);
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Overflow = ToolStripItemOverflow.Never;
            this.toolStripLabel1.Padding = new Padding(0, 10, 0, 0);
            this.toolStripLabel1.Size = new Size(60, 50);
            this.toolStripLabel1.Text = "结束单号";
            this.toolStripLabel1.TextAlign = ContentAlignment.BottomCenter;
            // 
            // 结束日期toolStripLabel1
            // 
            this.结束日期toolStripLabel1.AutoSize = false;
            this.结束日期toolStripLabel1.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.结束日期toolStripLabel1.Font = new Font("宋体", 10F);
            this.结束日期toolStripLabel1.ImageScaling = ToolStripItemImageScaling.None;
            this.结束日期toolStripLabel1.Margin = new Padding(-60, 1, 0, 2);
            this.结束日期toolStripLabel1.Name = "结束日期toolStripLabel1";
            this.结束日期toolStripLabel1.Overflow = ToolStripItemOverflow.Never;
            this.结束日期toolStripLabel1.Size = new Size(60, 50);
            this.结束日期toolStripLabel1.Text = "结束日期";
            this.结束日期toolStripLabel1.TextAlign = ContentAlignment.TopCenter;
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.AutoSize = false;
            this.toolStripLabel2.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripLabel2.Font = new Font("宋体", 10F);
            this.toolStripLabel2.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripLabel2.Margin = new Padding(130, 1, 0, 2);
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Overflow = ToolStripItemOverflow.Never;
            this.toolStripLabel2.Padding = new Padding(0, 10, 0, 0);
            this.toolStripLabel2.Size = new Size(60, 50);
            this.toolStripLabel2.Text = " 备 注";
            this.toolStripLabel2.TextAlign = ContentAlignment.BottomLeft;
            // 
            // 经手人toolStripLabel4
            // 
            this.经手人toolStripLabel4.AutoSize = false;
            this.经手人toolStripLabel4.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.经手人toolStripLabel4.Font = new Font("宋体", 10F);
            this.经手人toolStripLabel4.ImageScaling = ToolStripItemImageScaling.None;
            this.经手人toolStripLabel4.Margin = new Padding(-60, 1, 0, 2);
            this.经手人toolStripLabel4.Name = "经手人toolStripLabel4";
            this.经手人toolStripLabel4.Overflow = ToolStripItemOverflow.Never;
            this.经手人toolStripLabel4.Padding = new Padding(0, 10, 0, 0);
            this.经手人toolStripLabel4.Size = new Size(60, 50);
            this.经手人toolStripLabel4.Text = "开票人";
            this.经手人toolStripLabel4.TextAlign = ContentAlignment.TopCenter;
            // 
            // but1
            // 
            this.but1.Font = new Font("宋体", 10F);
            this.but1.Image = ((Image)(resources.GetObject("but1.Image")));
            this.but1.ImageAlign = ContentAlignment.MiddleLeft;
            this.but1.ImeMode = ImeMode.NoControl;
            this.but1.Location = new Point(597, 6);
            this.but1.Margin = new Padding(2);
            this.but1.Name = "but1";
            this.but1.Size = new Size(64, 28);
            this.but1.TabIndex = 62;
            this.but1.TabStop = false;
            this.but1.Text = "查询";
            this.but1.TextAlign = ContentAlignment.MiddleRight;
            this.but1.UseVisualStyleBackColor = true;
            this.but1.Click += new EventHandler(this.but1_Click);
            // 
            // but2
            // 
            this.but2.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.but2.Font = new Font("宋体", 10F);
            this.but2.Image = ((Image)(resources.GetObject("but2.Image")));
            this.but2.ImageAlign = ContentAlignment.MiddleLeft;
            this.but2.ImeMode = ImeMode.NoControl;
            this.but2.Location = new Point(671, 40);
            this.but2.Margin = new Padding(2);
            this.but2.Name = "but2";
            this.but2.Size = new Size(117, 28);
            this.but2.TabIndex = 63;
            this.but2.TabStop = false;
            this.but2.Text = "单据作废管理";
            this.but2.TextAlign = ContentAlignment.MiddleRight;
            this.but2.UseVisualStyleBackColor = true;
            this.but2.Click += new EventHandler(this.but2_Click);
            // 
            // input_dg
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.ClientSize = new Size(792, 414);
            this.Controls.Add(this.fastkpr);
            this.Controls.Add(this.but2);
            this.Controls.Add(this.but1);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.t2);
            this.Controls.Add(this.tbz);
            this.Controls.Add(this.bsave);
            this.Controls.Add(this.t1);
            this.Controls.Add(this.d2);
            this.Controls.Add(this.d1);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.MinimumSize = new Size(800, 400);
            this.Name = "input_dg";
            this.Text = "单据领用管理";
            this.Load += new EventHandler(this.input_dg_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).EndInit();
            this.m.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg2)).EndInit();
            this.m2.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// On a failed permission check the constructor sets ok to false and returns before
        /// InitializeComponent. No controls exist in that case, so callers must check ok before
        /// showing the form.
        /// </summary>
        public input_dg()
        {
            string str_title = "单据领用管理";
            if (!lf.czqx.Contains(str_title) && !lf.czqx.Contains("所有"))
            {
                MessageBox.Show("没有 [" + str_title + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ok = false; return;
            }

            InitializeComponent();

            // fastkpr.bh is later read as the chosen issuer, and bsave_Click treats 0 as nothing
            // chosen.
            fastkpr.start("筛选_员工表", 0,120);
            d2.Value = DateTime.Now;
            // The default query window ends now and starts 30 days earlier.
            d1.Value = d2.Value.AddDays(-30);
            // Must follow InitializeComponent, because dgcx binds dg1 and tree1 and then refreshes
            // dg2.
            dgcx();
        }

        /// <summary>
        /// Loads the named query text and substitutes the 日期限制 placeholder. On a database failure
        /// it sets ok to false and returns false without touching the grids.
        /// </summary>
        private bool dgcx()
        {
            string sql = lf.getsql("查询_单据领用");

            // The date bounds use ToShortDateString, so the literal follows the current culture's
            // short date format. When bh is nonzero the text is sent as loaded.
            if(bh==0)
                sql = sql.Replace("日期限制", "rqstart>='" + d1.Value.ToShortDateString() + "' and rqstart<='" + d2.Value.ToShortDateString() + "'");
            db_class dbc = new db_class(sql);
            if (!dbc.ok)
            {
                ok = false;
                return false;
            }

              dv = dbc.GetDataView();
                // Clearing the columns drops the designer's hidden 编号 column, so the grid builds
                // its columns from the view. The handlers read 编号, 状态, 起始单号 and 结束单号, so the query
                // must return those names.
                dg1.Columns.Clear();
            dg1.DataSource = dv;
            dg1.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);//AllCells
            if (dv.Count > 0 && bh == 0)
            {
                // Selects column 1 of the last row. With 5 rows this is dg1[1,4], the range most
                // recently inserted.
                dg1.CurrentCell = dg1[1, dv.Count - 1];//选择最新插入的行
            }
            tree1.start("查询_单据领用", dv);
            // Called directly so dg2 follows the newly selected row. It returns early when no cell
            // is current.
            dg1_CellClick(null, null);
            return true;
        }

       
        private void input_dg_Load(object sender, EventArgs e)
        {

        }

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (dg1.CurrentCell == null) return;

            excelout e00 = new excelout(dg1);
        }

        /// <summary>
        /// lf.edit is reset to 0, and the grid reloads only if it reads 1 after the dialog closes.
        /// </summary>
        private void 设置表格显示内容ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lf.edit = 0;
            setwz setwzf = new setwz("查询_单据领用");
            setwzf.ShowDialog();
            if (lf.edit == 1) dgcx();
        }

        /// <summary>
        /// Each check stops at the first failure and focuses the offending field. The order is
        /// dates, issuer, start, end, start not above end, and range size.
        /// </summary>
        private void bsave_Click(object sender, EventArgs e)
        {
            if (d2.Value.CompareTo(d1.Value) < 0)
            {
                MessageBox.Show("结束日期不能小于开始日期!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                d2.Focus();
                return;
            }

            if (fastkpr.bh == 0)
            {
                MessageBox.Show("开票人 不能为空!请选择或添加!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                fastkpr.Focus();
                return;
            }

            if (t1.getvalue() == 0)
            {
                MessageBox.Show("起始单号不能为空!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                t1.Focus();
                return;
            }

            if (t2.getvalue() == 0)
            {
                MessageBox.Show("结单号不能为空!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                t2.Focus();
                return;
            }

            if (t2.getvalue() - t1.getvalue() < 0)
            {
                MessageBox.Show("开始单号不能大于结束单号!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                t2.Focus();
                return;
            }

            // The difference is limited, not the count. So 1001..1501 passes with 501 numbers,
            // while 1001..1502 is rejected.
            if (t2.getvalue() - t1.getvalue() > 500)
            {
                MessageBox.Show("一本单据的数目不能大于500!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                t2.Focus();
                return;
            }

            string sqlstr; db_class dbc;
            // For bh equal to 0, this command text is replaced below by the max query and then by
            // the insert. The parameters are cleared first so the insert gets only its own set.
            sqlstr = "SELECT bh from spb where mc= @name and bh<>@bh";
            dbc = new db_class(sqlstr);
            if (!dbc.ok) return;

            dbc.cmd.Parameters.Clear();

            int bh0 = 0;
            if (bh == 0)
            {
                // The new id is max plus one. An empty table returns "", which becomes 0 and so
                // gives id 1. A null result aborts the save.
                dbc.cmd.CommandText = "SELECT max(bh) from dglyb ";
                string s1 = dbc.GetOneString("");
                if (s1 == null) return;
                if (s1 == "") s1 = "0";
                bh0 = int.Parse(s1) + 1;
                sqlstr = @"insert into dglyb (bh,rq,rqstart,rqend,bhstart,bhend,czy,bz,kpr) values 
                                        (@bh,@rq,@rqstart,@rqend,@bhstart,@bhend,@czy,@bz,@kpr)";
                dbc.cmd.CommandText = sqlstr;
                dbc.add("bh", bh0);
            }

            dbc.add("rq", DateTime.Now.ToShortDateString());
            dbc.add("rqstart", d1.Value.ToShortDateString());
            dbc.add("rqend", d2.Value.ToShortDateString());
            dbc.add("bhstart", t1.getvalue());
            dbc.add("bhend", t2.getvalue());
            dbc.add("bz",tbz.Text.Trim());
            dbc.add("kpr",fastkpr.bh);
            dbc.add("czy", lf.czybh);
            // Only a negative row count is treated as failure.
            if (dbc.GetRunRowNum() < 0)
            {
                MessageBox.Show("保存失败!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (bh == 0)
            {
                // lf.edit holds the new id. The number fields and the note are cleared, and dgcx
                // reloads so the new range becomes the last, selected row.
                lf.edit = bh0;
                MessageBox.Show("添加成功! ", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                t1.Text = "";
                t2.Text = "";
                tbz.Text = "";
                dgcx();
            }
        }

        private void but1_Click(object sender, EventArgs e)
        {
            dgcx();
        }


        /// <summary>
        /// Enables the menu items by the row's 状态 text. 启用 allows sealing and deleting; any other
        /// value allows only re-enabling. The status handlers call it with null arguments to
        /// refresh the menu.
        /// </summary>
        private void dg1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (dg1.CurrentCell == null) return;

            if (dg1.CurrentCell.OwningRow.Cells["状态"].Value.ToString() == "启用")
            {
                启用ToolStripMenuItem.Enabled = false;
                封存ToolStripMenuItem.Enabled = true;
                删除ToolStripMenuItem.Enabled = true;
            }
            else
            {
                启用ToolStripMenuItem.Enabled = true;
                封存ToolStripMenuItem.Enabled = false;
                删除ToolStripMenuItem.Enabled = false;
            }
        }

        /// <summary>
        /// Needs its own permission. It sets zt to 1 and requires exactly one updated row. The grid
        /// cell is then changed locally instead of reloading.
        /// </summary>
        private void 封存ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string str_title = "单据启用与封存";
            if (!lf.czqx.Contains(str_title) && !lf.czqx.Contains("所有"))
            {
                MessageBox.Show("没有 [" + str_title + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (dg1.CurrentCell == null) return;
            // A direct cast, so the 编号 column must come back as int.
            int bh1 = (int)dg1.CurrentRow.Cells["编号"].Value;

            if (MessageBox.Show("是否确定进行封存?" + "\n\n 编号: " + lf.dgcell_c(dg1.CurrentCell.OwningRow.Cells["编号"]), lf.ts, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No) return;

            db_class dbc = new db_class("update dglyb set zt=1 where bh=" + bh1.ToString());
            if (dbc.GetRunRowNum() != 1)
            {
                MessageBox.Show("写入数据错误!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            dg1.CurrentCell.OwningRow.Cells["状态"].Value = "封存";
            dg1_CellEnter(null, null);//更新右键菜单
            MessageBox.Show("封存成功!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Mirror of the seal handler. It sets zt to 0 and writes 启用 into the row.
        /// </summary>
        private void 启用ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string str_title = "单据启用与封存";
            if (!lf.czqx.Contains(str_title) && !lf.czqx.Contains("所有"))
            {
                MessageBox.Show("没有 [" + str_title + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (dg1.CurrentCell == null) return;
            int bh1 = (int)dg1.CurrentRow.Cells["编号"].Value;

            if (MessageBox.Show("是否确定进行启用?" + "\n\n 编号: " + lf.dgcell_c(dg1.CurrentCell.OwningRow.Cells["编号"]), lf.ts, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No) return;

            db_class dbc = new db_class("update dglyb set zt=0 where bh=" + bh1.ToString());
            if (dbc.GetRunRowNum() != 1)
            {
                MessageBox.Show("写入数据错误!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            dg1.CurrentCell.OwningRow.Cells["状态"].Value = "启用";
            dg1_CellEnter(null, null);//更新右键菜单
            MessageBox.Show("启用成功!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);

        }

        /// <summary>
        /// Deletes the dglyb row only after the user confirms, and requires exactly one deleted
        /// row.
        /// </summary>
        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null) return;

            int bh1 = int.Parse(dg1.CurrentCell.OwningRow.Cells["编号"].Value.ToString());

            if (MessageBox.Show("确定删除此单?   编号: " + lf.dgcell_c(dg1.CurrentCell.OwningRow.Cells["编号"]), lf.ts, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
            db_class dbc = new db_class("delete from dglyb where bh=" + bh1.ToString());
            if (!dbc.ok) return;
            if (dbc.GetRunRowNum() != 1)
            {
                MessageBox.Show("删除单据失败！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Removing the row from the bound grid removes it from dv as well. dg1_CellClick then
            // refreshes dg2 for whichever row becomes current.
            dg1.Rows.Remove(dg1.CurrentCell.OwningRow);
            dg1_CellClick(null, null);

            MessageBox.Show("删除成功！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Lists every number in the selected range. Rows from tyd keep their real 编号, and those
        /// with zt=1 show '  已作废' as issuer. Rows from dgzfb get 运单号 '此单已作废' and 编号 0.
        /// </summary>
        private void dg1_CellClick(object sender, DataGridViewCellEventArgs e)
        {

            if (dg1.CurrentCell == null) return;


            int bh0 = (int)dg1.CurrentRow.Cells["编号"].Value;
            int start1 = (int)dg1.CurrentRow.Cells["起始单号"].Value;
            int end1 = (int)dg1.CurrentRow.Cells["结束单号"].Value;
            String sqlstr;
            sqlstr = "select dh as 单号,convert(varchar(10),rq,120) AS 日期, case when zt=1 then '  已作废' else (select xm from ygb where bh=tyd.kpr) end AS 开票人,ydh as 运单号,\r\n" +
                                     "(select mc from zdb where bh=tyd.dhz) as 到货站,hwmc as 货物名称,yfje as 运费,bh as 编号 from tyd where 日期限制  union all \r\n" +
                                    "select dh as 单号,convert(varchar(10),rq,120) AS 日期, (select xm from ygb where bh=dgzfb.kpr) AS 开票人,'此单已作废' as 运单号,\r\n" +
                                     "'' as 到货站,'' as 货物名称,0 as 运费,0 AS 编号 from dgzfb where 日期限制 order by 单号";
            // Both halves of the union get the same bounds. For a range of 100..150 the text
            // becomes dh>=100 and dh<=150.
            sqlstr = sqlstr.Replace("日期限制", "dh>=" + start1.ToString() + " and dh<=" + end1.ToString());
            db_class dbc = new db_class(sqlstr);
            if (!dbc.ok) return;
            DataView dv1 = dbc.GetDataView();
            if (dv1 == null) return;

            //单号比对

            for(int i=start1;i<=end1;i++)
            {
                // For each number in the range, scans all fetched rows. This is quadratic but
                // bounded, since bsave_Click keeps ranges at 501 numbers or fewer.
                bool find=false;
                for(int j=0;j<dv1.Table.Rows.Count;j++)
                {
                    int  dh1=int.Parse(dv1.Table.Rows[j]["单号"].ToString());
                    if (dh1 == i)
                    {
                        find = true; break;
                    }
                }
                // Rows.Add(i) fills only the first column, 单号, leaving 运单号 and 编号 empty. This
                // marks the number as unused.
                if (find == false) dv1.Table.Rows.Add(i);
            }

            // The total is inclusive, so 100..150 gives 51.
            lqb.Text = (end1 - start1 + 1).ToString();
            // Used rows carry a real 编号, while voided rows carry 0.
            dv1.RowFilter = "编号<>0";
            lyy.Text= dv1.Count.ToString();
            dv1.RowFilter = "运单号='此单已作废'";
            lzf.Text = dv1.Count.ToString();
            // isnull turns an empty 运单号 into a marker string, so the gap rows added above match
            // and are counted as unused.
            dv1.RowFilter = "isnull(运单号,'值为空')='值为空'";
            lwy.Text = dv1.Count.ToString();
            // The filter is cleared and the view sorted by 单号, so appended gap rows sit in number
            // order.
            dv1.RowFilter = "";
            dv1.Sort = "单号";
            

            dg2.Columns.Clear();
            dg2.DataSource = dv1;
            dg2.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);}

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            if (dg2.CurrentCell == null) return;
            excelout e00 = new excelout(dg2);
        }

        /// <summary>
        /// Same pattern as the dg1 layout dialog, but for the detail query, and it refreshes dg2
        /// instead.
        /// </summary>
        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            lf.edit = 0;
            setwz setwzf = new setwz("查询_单据领用明细");
            setwzf.ShowDialog();
            if (lf.edit == 1) dg1_CellClick(null, null);
        }

        /// <summary>
        /// Needs its own permission. It opens the void manager modally and refreshes dg2 when
        /// lf.edit comes back above 0.
        /// </summary>
        private void but2_Click(object sender, EventArgs e)
        {
            string str_title = "单据作废管理";
            if (!lf.czqx.Contains(str_title) && !lf.czqx.Contains("所有"))
            {
                MessageBox.Show("没有 [" + str_title + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            input_dgzf inputf; inputf = new input_dgzf();

            lf.edit = 0;
            inputf.ShowDialog();

            if (lf.edit >0) dg1_CellClick(null, null);
 
        }

        /// <summary>
        /// Only rows whose 编号 reads as nonzero can be edited. Voided numbers carry 0 and are
        /// refused.
        /// </summary>
        private void 查看托运单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg2.CurrentCell == null) return;
            decimal bh1 = lf.dgcell_n(dg2.CurrentRow.Cells["编号"]);
            if(bh1==0)
            {
                MessageBox.Show("已使用的单号才能编辑!请重新选择!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            input_yddj inputf;

            lf.edit = 0;
            inputf = new input_yddj(int.Parse(bh1.ToString()));
            // input_yddj may set its own ok to false. In that case it is closed without being
            // shown.
            if (inputf.ok)
            {
                inputf.ShowDialog();
            }
            else inputf.Close();
            //更新行
            if (lf.edit > 0) dg1_CellClick(null, null);


        }

        /// <summary>
        /// Double-click does the same as the 编辑托运单 menu item.
        /// </summary>
        private void dg2_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            查看托运单ToolStripMenuItem_Click(null, null);
        }

        /// <summary>
        /// Recolours every row on each paint. 启用 rows are white and all others PaleGreen, so a
        /// status change shows without reloading.
        /// </summary>
        private void dg1_Paint(object sender, PaintEventArgs e)
        {

            for (int i = 0; i < dg1.Rows.Count; i++)
            {
                string state1 = lf.dgcell_c(dg1["状态", i]);
                if (state1.Trim() == "启用")
                {
                    dg1.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }
                else
                {
                    dg1.Rows[i].DefaultCellStyle.BackColor = Color.PaleGreen;
                }
            }
        }
       
        /// <summary>
        /// A number of 0 clears the filter and returns without refreshing dg2. Otherwise the filter
        /// keeps ranges containing the number; for 1234 that is 起始单号≤1234 and 结束单号≥1234. dg2 is
        /// then refreshed for the current row.
        /// </summary>
        private void but3_Click(object sender, EventArgs e)
        {
            if (tdh.getvalue() == 0)
            {
                dv.RowFilter = "";
                return;
            }
            decimal dh1 = tdh.getvalue();
            dv.RowFilter = "起始单号<="+dh1.ToString()+" and 结束单号>="+dh1.ToString();
            dg1_CellClick(null, null);
        }

        /// <summary>
        /// Enter in the number box runs the same search as the button.
        /// </summary>
        private void tdh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) but3_Click(null, null);
        }
    }
}
