namespace caltalia
{
    partial class bb_rb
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(bb_rb));
            this.d1 = new System.Windows.Forms.DateTimePicker();
            this.d2 = new System.Windows.Forms.DateTimePicker();
            this.fastzh = new fast();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.dg1 = new dg();
            this.编号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg2 = new dg();
            this.m = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.查看单据ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.sc1 = new scc();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
            this.bcx = new System.Windows.Forms.ToolStripButton();
            this.cz = new System.Windows.Forms.ToolStripDropDownButton();
            this.fastck = new fast();
            this.txs = new txt();
            this.lab1 = new lab();
            this.lab2 = new lab();
            this.txj = new txt();
            this.lab3 = new lab();
            this.tgz = new txt();
            this.lab4 = new lab();
            this.tzr = new txt();
            this.lab5 = new lab();
            this.tsk = new txt();
            this.lab6 = new lab();
            this.tfk = new txt();
            this.lab7 = new lab();
            this.tfy = new txt();
            this.lab8 = new lab();
            this.tsr = new txt();
            this.lab9 = new lab();
            this.tjy = new txt();
            this.but1 = new but();
            this.lab10 = new lab();
            this.tzhzc = new txt();
            this.lab11 = new lab();
            this.tzhzr = new txt();
            this.lab12 = new lab();
            this.tjy2 = new txt();
            this.lab13 = new lab();
            this.tjy3 = new txt();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg2)).BeginInit();
            this.m.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // d1
            // 
            this.d1.Location = new System.Drawing.Point(39, 3);
            this.d1.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.d1.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.d1.Name = "d1";
            this.d1.Size = new System.Drawing.Size(107, 21);
            this.d1.TabIndex = 0;
            this.d1.TabStop = false;
            this.d1.Value = new System.DateTime(2008, 8, 1, 0, 0, 0, 0);
            this.d1.ValueChanged += new System.EventHandler(this.d1_ValueChanged);
            // 
            // d2
            // 
            this.d2.Location = new System.Drawing.Point(184, 3);
            this.d2.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.d2.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.d2.Name = "d2";
            this.d2.Size = new System.Drawing.Size(108, 21);
            this.d2.TabIndex = 1;
            this.d2.TabStop = false;
            // 
            // fastzh
            // 
            this.fastzh.bh = 0;
            this.fastzh.Enabled = false;
            this.fastzh.Location = new System.Drawing.Point(489, 2);
            this.fastzh.Name = "fastzh";
            this.fastzh.row = 0;
            this.fastzh.Size = new System.Drawing.Size(116, 24);
            this.fastzh.TabIndex = 3;
            this.fastzh.TabStop = false;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer2.Location = new System.Drawing.Point(2, 29);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.dg1);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.dg2);
            this.splitContainer2.Panel2.Controls.Add(this.sc1);
            this.splitContainer2.Size = new System.Drawing.Size(947, 314);
            this.splitContainer2.SplitterDistance = 299;
            this.splitContainer2.SplitterWidth = 2;
            this.splitContainer2.TabIndex = 0;
            this.splitContainer2.TabStop = false;
            // 
            // dg1
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(237, 242, 250);
            this.dg1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dg1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.RaisedVertical;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(208, 192, 160);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dg1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.编号});
            this.dg1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg1.Location = new System.Drawing.Point(0, 0);
            this.dg1.Name = "dg1";
            this.dg1.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dg1.RowTemplate.Height = 25;
            this.dg1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg1.Size = new System.Drawing.Size(297, 312);
            this.dg1.TabIndex = 0;
            this.dg1.测试属性 = true;
            this.dg1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg1_CellClick);
            // 
            // 编号
            // 
            this.编号.DataPropertyName = "编号";
            this.编号.HeaderText = "编号";
            this.编号.Name = "编号";
            this.编号.ReadOnly = true;
            this.编号.Visible = false;
            // 
            // dg2
            // 
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(237, 242, 250);
            this.dg2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dg2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(208, 192, 160);
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dg2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg2.ContextMenuStrip = this.m;
            this.dg2.Location = new System.Drawing.Point(1, 27);
            this.dg2.Name = "dg2";
            this.dg2.RowTemplate.Height = 23;
            this.dg2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg2.Size = new System.Drawing.Size(642, 284);
            this.dg2.TabIndex = 0;
            this.dg2.测试属性 = false;
            this.dg2.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg2_CellDoubleClick);
            // 
            // m
            // 
            this.m.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.查看单据ToolStripMenuItem,
            this.toolStripSeparator1,
            this.toolStripMenuItem1,
            this.toolStripMenuItem2});
            this.m.Name = "mcgrk";
            this.m.Size = new System.Drawing.Size(173, 76);
            // 
            // 查看单据ToolStripMenuItem
            // 
            this.查看单据ToolStripMenuItem.Name = "查看单据ToolStripMenuItem";
            this.查看单据ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.查看单据ToolStripMenuItem.Text = "查看单据";
            this.查看单据ToolStripMenuItem.Click += new System.EventHandler(this.查看单据ToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(169, 6);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem1.Image")));
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(172, 22);
            this.toolStripMenuItem1.Text = "导出Excel";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.导出ExcelToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(172, 22);
            this.toolStripMenuItem2.Text = "复制(&C)    Ctrl+C";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.复制选定行ToolStripMenuItem_Click);
            // 
            // sc1
            // 
            this.sc1.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sc1.Location = new System.Drawing.Point(2, 3);
            this.sc1.Name = "sc1";
            this.sc1.Size = new System.Drawing.Size(595, 21);
            this.sc1.TabIndex = 3;
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.toolStripLabel2,
            this.toolStripLabel3,
            this.toolStripLabel4,
            this.bcx,
            this.cz});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(952, 28);
            this.toolStrip1.TabIndex = 4;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(29, 25);
            this.toolStripLabel1.Text = "开始";
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Padding = new System.Windows.Forms.Padding(230, 0, 0, 0);
            this.toolStripLabel2.Size = new System.Drawing.Size(259, 25);
            this.toolStripLabel2.Text = "结束";
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(29, 25);
            this.toolStripLabel3.Text = "仓库";
            // 
            // toolStripLabel4
            // 
            this.toolStripLabel4.Margin = new System.Windows.Forms.Padding(125, 1, 0, 2);
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Size = new System.Drawing.Size(29, 25);
            this.toolStripLabel4.Text = "账户";
            // 
            // bcx
            // 
            this.bcx.Image = ((System.Drawing.Image)(resources.GetObject("bcx.Image")));
            this.bcx.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bcx.Margin = new System.Windows.Forms.Padding(130, 1, 0, 2);
            this.bcx.Name = "bcx";
            this.bcx.Size = new System.Drawing.Size(49, 25);
            this.bcx.Text = "查询";
            this.bcx.Click += new System.EventHandler(this.bcx_Click);
            // 
            // cz
            // 
            this.cz.Image = ((System.Drawing.Image)(resources.GetObject("cz.Image")));
            this.cz.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cz.Margin = new System.Windows.Forms.Padding(15, 1, 0, 2);
            this.cz.Name = "cz";
            this.cz.Size = new System.Drawing.Size(58, 25);
            this.cz.Text = "功能";
            // 
            // fastck
            // 
            this.fastck.bh = 0;
            this.fastck.Enabled = false;
            this.fastck.Location = new System.Drawing.Point(332, 2);
            this.fastck.Name = "fastck";
            this.fastck.row = 0;
            this.fastck.Size = new System.Drawing.Size(112, 24);
            this.fastck.TabIndex = 2;
            this.fastck.TabStop = false;
            // 
            // txs
            // 
            this.txs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txs.BackColor = System.Drawing.Color.White;
            this.txs.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txs.ForeColor = System.Drawing.Color.Black;
            this.txs.Location = new System.Drawing.Point(58, 352);
            this.txs.MaxByteLength = 0;
            this.txs.Name = "txs";
            this.txs.ReadOnly = true;
            this.txs.Size = new System.Drawing.Size(77, 22);
            this.txs.TabIndex = 5;
            this.txs.TabStop = false;
            this.txs.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lab1
            // 
            this.lab1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lab1.AutoSize = true;
            this.lab1.Font = new System.Drawing.Font("宋体", 10F);
            this.lab1.Location = new System.Drawing.Point(8, 355);
            this.lab1.Name = "lab1";
            this.lab1.Size = new System.Drawing.Size(49, 14);
            this.lab1.TabIndex = 6;
            this.lab1.Text = "销售额";
            // 
            // lab2
            // 
            this.lab2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lab2.AutoSize = true;
            this.lab2.Font = new System.Drawing.Font("宋体", 10F);
            this.lab2.ForeColor = System.Drawing.Color.Blue;
            this.lab2.Location = new System.Drawing.Point(143, 355);
            this.lab2.Name = "lab2";
            this.lab2.Size = new System.Drawing.Size(35, 14);
            this.lab2.TabIndex = 8;
            this.lab2.Text = "现金";
            // 
            // txj
            // 
            this.txj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txj.BackColor = System.Drawing.Color.White;
            this.txj.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txj.ForeColor = System.Drawing.Color.Blue;
            this.txj.Location = new System.Drawing.Point(178, 352);
            this.txj.MaxByteLength = 0;
            this.txj.Name = "txj";
            this.txj.ReadOnly = true;
            this.txj.Size = new System.Drawing.Size(77, 22);
            this.txj.TabIndex = 7;
            this.txj.TabStop = false;
            this.txj.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lab3
            // 
            this.lab3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lab3.AutoSize = true;
            this.lab3.Font = new System.Drawing.Font("宋体", 10F);
            this.lab3.Location = new System.Drawing.Point(143, 387);
            this.lab3.Name = "lab3";
            this.lab3.Size = new System.Drawing.Size(35, 14);
            this.lab3.TabIndex = 10;
            this.lab3.Text = "挂账";
            // 
            // tgz
            // 
            this.tgz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tgz.BackColor = System.Drawing.Color.White;
            this.tgz.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tgz.ForeColor = System.Drawing.Color.Black;
            this.tgz.Location = new System.Drawing.Point(178, 384);
            this.tgz.MaxByteLength = 0;
            this.tgz.Name = "tgz";
            this.tgz.ReadOnly = true;
            this.tgz.Size = new System.Drawing.Size(77, 22);
            this.tgz.TabIndex = 8;
            this.tgz.TabStop = false;
            this.tgz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lab4
            // 
            this.lab4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lab4.AutoSize = true;
            this.lab4.Font = new System.Drawing.Font("宋体", 10F);
            this.lab4.Location = new System.Drawing.Point(8, 387);
            this.lab4.Name = "lab4";
            this.lab4.Size = new System.Drawing.Size(35, 14);
            this.lab4.TabIndex = 12;
            this.lab4.Text = "折让";
            // 
            // tzr
            // 
            this.tzr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tzr.BackColor = System.Drawing.Color.White;
            this.tzr.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tzr.ForeColor = System.Drawing.Color.Black;
            this.tzr.Location = new System.Drawing.Point(58, 384);
            this.tzr.MaxByteLength = 0;
            this.tzr.Name = "tzr";
            this.tzr.ReadOnly = true;
            this.tzr.Size = new System.Drawing.Size(77, 22);
            this.tzr.TabIndex = 6;
            this.tzr.TabStop = false;
            this.tzr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lab5
            // 
            this.lab5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lab5.AutoSize = true;
            this.lab5.Font = new System.Drawing.Font("宋体", 10F);
            this.lab5.ForeColor = System.Drawing.Color.Blue;
            this.lab5.Location = new System.Drawing.Point(265, 355);
            this.lab5.Name = "lab5";
            this.lab5.Size = new System.Drawing.Size(35, 14);
            this.lab5.TabIndex = 14;
            this.lab5.Text = "收款";
            // 
            // tsk
            // 
            this.tsk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tsk.BackColor = System.Drawing.Color.White;
            this.tsk.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsk.ForeColor = System.Drawing.Color.Blue;
            this.tsk.Location = new System.Drawing.Point(302, 352);
            this.tsk.MaxByteLength = 0;
            this.tsk.Name = "tsk";
            this.tsk.ReadOnly = true;
            this.tsk.Size = new System.Drawing.Size(77, 22);
            this.tsk.TabIndex = 9;
            this.tsk.TabStop = false;
            this.tsk.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lab6
            // 
            this.lab6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lab6.AutoSize = true;
            this.lab6.Font = new System.Drawing.Font("宋体", 10F);
            this.lab6.Location = new System.Drawing.Point(265, 387);
            this.lab6.Name = "lab6";
            this.lab6.Size = new System.Drawing.Size(35, 14);
            this.lab6.TabIndex = 16;
            this.lab6.Text = "付款";
            // 
            // tfk
            // 
            this.tfk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tfk.BackColor = System.Drawing.Color.White;
            this.tfk.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tfk.ForeColor = System.Drawing.Color.Black;
            this.tfk.Location = new System.Drawing.Point(302, 384);
            this.tfk.MaxByteLength = 0;
            this.tfk.Name = "tfk";
            this.tfk.ReadOnly = true;
            this.tfk.Size = new System.Drawing.Size(77, 22);
            this.tfk.TabIndex = 10;
            this.tfk.TabStop = false;
            this.tfk.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lab7
            // 
            this.lab7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lab7.AutoSize = true;
            this.lab7.Font = new System.Drawing.Font("宋体", 10F);
            this.lab7.Location = new System.Drawing.Point(389, 387);
            this.lab7.Name = "lab7";
            this.lab7.Size = new System.Drawing.Size(35, 14);
            this.lab7.TabIndex = 20;
            this.lab7.Text = "费用";
            // 
            // tfy
            // 
            this.tfy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tfy.BackColor = System.Drawing.Color.White;
            this.tfy.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tfy.ForeColor = System.Drawing.Color.Black;
            this.tfy.Location = new System.Drawing.Point(426, 384);
            this.tfy.MaxByteLength = 0;
            this.tfy.Name = "tfy";
            this.tfy.ReadOnly = true;
            this.tfy.Size = new System.Drawing.Size(77, 22);
            this.tfy.TabIndex = 12;
            this.tfy.TabStop = false;
            this.tfy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lab8
            // 
            this.lab8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lab8.AutoSize = true;
            this.lab8.Font = new System.Drawing.Font("宋体", 10F);
            this.lab8.ForeColor = System.Drawing.Color.Blue;
            this.lab8.Location = new System.Drawing.Point(389, 355);
            this.lab8.Name = "lab8";
            this.lab8.Size = new System.Drawing.Size(35, 14);
            this.lab8.TabIndex = 18;
            this.lab8.Text = "收入";
            // 
            // tsr
            // 
            this.tsr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tsr.BackColor = System.Drawing.Color.White;
            this.tsr.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsr.ForeColor = System.Drawing.Color.Blue;
            this.tsr.Location = new System.Drawing.Point(426, 352);
            this.tsr.MaxByteLength = 0;
            this.tsr.Name = "tsr";
            this.tsr.ReadOnly = true;
            this.tsr.Size = new System.Drawing.Size(77, 22);
            this.tsr.TabIndex = 11;
            this.tsr.TabStop = false;
            this.tsr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lab9
            // 
            this.lab9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lab9.AutoSize = true;
            this.lab9.Font = new System.Drawing.Font("宋体", 10F);
            this.lab9.ForeColor = System.Drawing.Color.Blue;
            this.lab9.Location = new System.Drawing.Point(640, 355);
            this.lab9.Name = "lab9";
            this.lab9.Size = new System.Drawing.Size(63, 14);
            this.lab9.TabIndex = 22;
            this.lab9.Text = "当日结余";
            // 
            // tjy
            // 
            this.tjy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tjy.BackColor = System.Drawing.Color.White;
            this.tjy.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tjy.ForeColor = System.Drawing.Color.Blue;
            this.tjy.Location = new System.Drawing.Point(707, 352);
            this.tjy.MaxByteLength = 0;
            this.tjy.Name = "tjy";
            this.tjy.ReadOnly = true;
            this.tjy.Size = new System.Drawing.Size(83, 22);
            this.tjy.TabIndex = 13;
            this.tjy.TabStop = false;
            this.tjy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // but1
            // 
            this.but1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.but1.Font = new System.Drawing.Font("宋体", 10F);
            this.but1.Image = ((System.Drawing.Image)(resources.GetObject("but1.Image")));
            this.but1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.but1.Location = new System.Drawing.Point(848, 381);
            this.but1.Name = "but1";
            this.but1.Size = new System.Drawing.Size(99, 28);
            this.but1.TabIndex = 14;
            this.but1.TabStop = false;
            this.but1.Text = "打印报表";
            this.but1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.but1.UseVisualStyleBackColor = true;
            this.but1.Click += new System.EventHandler(this.but1_Click);
            // 
            // lab10
            // 
            this.lab10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lab10.AutoSize = true;
            this.lab10.Font = new System.Drawing.Font("宋体", 10F);
            this.lab10.Location = new System.Drawing.Point(519, 387);
            this.lab10.Name = "lab10";
            this.lab10.Size = new System.Drawing.Size(35, 14);
            this.lab10.TabIndex = 26;
            this.lab10.Text = "转出";
            // 
            // tzhzc
            // 
            this.tzhzc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tzhzc.BackColor = System.Drawing.Color.White;
            this.tzhzc.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tzhzc.ForeColor = System.Drawing.Color.Black;
            this.tzhzc.Location = new System.Drawing.Point(556, 384);
            this.tzhzc.MaxByteLength = 0;
            this.tzhzc.Name = "tzhzc";
            this.tzhzc.ReadOnly = true;
            this.tzhzc.Size = new System.Drawing.Size(77, 22);
            this.tzhzc.TabIndex = 24;
            this.tzhzc.TabStop = false;
            this.tzhzc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lab11
            // 
            this.lab11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lab11.AutoSize = true;
            this.lab11.Font = new System.Drawing.Font("宋体", 10F);
            this.lab11.ForeColor = System.Drawing.Color.Blue;
            this.lab11.Location = new System.Drawing.Point(519, 355);
            this.lab11.Name = "lab11";
            this.lab11.Size = new System.Drawing.Size(35, 14);
            this.lab11.TabIndex = 25;
            this.lab11.Text = "转入";
            // 
            // tzhzr
            // 
            this.tzhzr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tzhzr.BackColor = System.Drawing.Color.White;
            this.tzhzr.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tzhzr.ForeColor = System.Drawing.Color.Blue;
            this.tzhzr.Location = new System.Drawing.Point(556, 352);
            this.tzhzr.MaxByteLength = 0;
            this.tzhzr.Name = "tzhzr";
            this.tzhzr.ReadOnly = true;
            this.tzhzr.Size = new System.Drawing.Size(77, 22);
            this.tzhzr.TabIndex = 23;
            this.tzhzr.TabStop = false;
            this.tzhzr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lab12
            // 
            this.lab12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lab12.AutoSize = true;
            this.lab12.Font = new System.Drawing.Font("宋体", 10F);
            this.lab12.Location = new System.Drawing.Point(640, 387);
            this.lab12.Name = "lab12";
            this.lab12.Size = new System.Drawing.Size(63, 14);
            this.lab12.TabIndex = 28;
            this.lab12.Text = "上日结余";
            // 
            // tjy2
            // 
            this.tjy2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tjy2.BackColor = System.Drawing.Color.White;
            this.tjy2.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tjy2.Location = new System.Drawing.Point(707, 384);
            this.tjy2.MaxByteLength = 0;
            this.tjy2.Name = "tjy2";
            this.tjy2.ReadOnly = true;
            this.tjy2.Size = new System.Drawing.Size(83, 22);
            this.tjy2.TabIndex = 27;
            this.tjy2.TabStop = false;
            this.tjy2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lab13
            // 
            this.lab13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lab13.AutoSize = true;
            this.lab13.Font = new System.Drawing.Font("宋体", 10F);
            this.lab13.ForeColor = System.Drawing.Color.Blue;
            this.lab13.Location = new System.Drawing.Point(800, 354);
            this.lab13.Name = "lab13";
            this.lab13.Size = new System.Drawing.Size(63, 14);
            this.lab13.TabIndex = 30;
            this.lab13.Text = "累计结余";
            // 
            // tjy3
            // 
            this.tjy3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tjy3.BackColor = System.Drawing.Color.White;
            this.tjy3.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tjy3.ForeColor = System.Drawing.Color.Blue;
            this.tjy3.Location = new System.Drawing.Point(863, 352);
            this.tjy3.MaxByteLength = 0;
            this.tjy3.Name = "tjy3";
            this.tjy3.ReadOnly = true;
            this.tjy3.Size = new System.Drawing.Size(83, 22);
            this.tjy3.TabIndex = 29;
            this.tjy3.TabStop = false;
            this.tjy3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // bb_rb
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(952, 416);
            this.Controls.Add(this.lab13);
            this.Controls.Add(this.tjy3);
            this.Controls.Add(this.lab12);
            this.Controls.Add(this.tjy2);
            this.Controls.Add(this.lab10);
            this.Controls.Add(this.tzhzc);
            this.Controls.Add(this.lab11);
            this.Controls.Add(this.tzhzr);
            this.Controls.Add(this.lab9);
            this.Controls.Add(this.but1);
            this.Controls.Add(this.lab7);
            this.Controls.Add(this.tjy);
            this.Controls.Add(this.tfy);
            this.Controls.Add(this.lab8);
            this.Controls.Add(this.tsr);
            this.Controls.Add(this.lab6);
            this.Controls.Add(this.tfk);
            this.Controls.Add(this.lab5);
            this.Controls.Add(this.tsk);
            this.Controls.Add(this.lab3);
            this.Controls.Add(this.lab4);
            this.Controls.Add(this.tzr);
            this.Controls.Add(this.tgz);
            this.Controls.Add(this.lab2);
            this.Controls.Add(this.txj);
            this.Controls.Add(this.lab1);
            this.Controls.Add(this.txs);
            this.Controls.Add(this.fastck);
            this.Controls.Add(this.fastzh);
            this.Controls.Add(this.splitContainer2);
            this.Controls.Add(this.d2);
            this.Controls.Add(this.d1);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.MinimumSize = new System.Drawing.Size(960, 450);
            this.Name = "bb_rb";
            this.Text = "日报表";
            this.Load += new System.EventHandler(this.bb_rb_Load);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg2)).EndInit();
            this.m.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DateTimePicker d1;
        private System.Windows.Forms.DateTimePicker d2;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private scc sc1;
        private dg dg1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 编号;
        private fast fastzh;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripButton bcx;
        private System.Windows.Forms.ToolStripDropDownButton cz;
        private System.Windows.Forms.ContextMenuStrip m;
        private System.Windows.Forms.ToolStripMenuItem 查看单据ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel4;
        private fast fastck;
        private dg dg2;
        private txt txs;
        private lab lab1;
        private lab lab2;
        private txt txj;
        private lab lab3;
        private txt tgz;
        private lab lab4;
        private txt tzr;
        private lab lab5;
        private txt tsk;
        private lab lab6;
        private txt tfk;
        private lab lab7;
        private txt tfy;
        private lab lab8;
        private txt tsr;
        private lab lab9;
        private txt tjy;
        private but but1;
        private lab lab10;
        private txt tzhzc;
        private lab lab11;
        private txt tzhzr;
        private lab lab12;
        private txt tjy2;
        private lab lab13;
        private txt tjy3;
    }
}
