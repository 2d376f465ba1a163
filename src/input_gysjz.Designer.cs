namespace caltalia
{
    partial class input_gysjz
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(input_gysjz));
            this.dg1 = new dg();
            this.编号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.m = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.装车发货ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.取消发货ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.全选AToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.编辑ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.审核ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.取消审核ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.复制选定行ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.设置显示内容ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fastgys = new fast();
            this.tbz = new txt();
            this.lab20 = new lab();
            this.tys = new txtn();
            this.lab13 = new lab();
            this.lab5 = new lab();
            this.drq = new dtxt();
            this.lab1 = new lab();
            this.fastjsr = new fast();
            this.lab2 = new lab();
            this.bsave = new but();
            this.drq2 = new dtxt();
            this.lab3 = new lab();
            this.tyf = new txtn();
            this.lab4 = new lab();
            this.tall = new txtn();
            this.lab6 = new lab();
            this.bcx = new but();
            this.rys = new System.Windows.Forms.RadioButton();
            this.ryf = new System.Windows.Forms.RadioButton();
            this.rall = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tyssl = new txtn();
            this.tyfsl = new txtn();
            this.tallsl = new txtn();
            this.lab7 = new lab();
            this.tqt = new txtn();
            this.bexit = new but();
            this.djzrq = new dtxt();
            this.lab8 = new lab();
            this.tdssl = new txtn();
            this.tdsje = new txtn();
            this.lab9 = new lab();
            this.tsxf = new txtn();
            this.lab10 = new lab();
            this.thjje = new txtn();
            this.lab11 = new lab();
            this.but1 = new but();
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).BeginInit();
            this.m.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dg1
            // 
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
            this.dg1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.编号});
            this.dg1.ContextMenuStrip = this.m;
            this.dg1.Location = new System.Drawing.Point(1, 86);
            this.dg1.Name = "dg1";
            this.dg1.RowTemplate.Height = 20;
            this.dg1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg1.Size = new System.Drawing.Size(790, 216);
            this.dg1.TabIndex = 7;
            this.dg1.测试属性 = false;
            this.dg1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg1_CellDoubleClick);
            this.dg1.Paint += new System.Windows.Forms.PaintEventHandler(this.dg1_Paint);
            this.dg1.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg1_CellEnter);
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
            this.m.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.装车发货ToolStripMenuItem,
            this.取消发货ToolStripMenuItem,
            this.toolStripSeparator4,
            this.全选AToolStripMenuItem,
            this.toolStripSeparator5,
            this.编辑ToolStripMenuItem,
            this.删除ToolStripMenuItem,
            this.toolStripSeparator2,
            this.审核ToolStripMenuItem,
            this.取消审核ToolStripMenuItem,
            this.toolStripSeparator3,
            this.导出ExcelToolStripMenuItem,
            this.复制选定行ToolStripMenuItem,
            this.toolStripSeparator1,
            this.设置显示内容ToolStripMenuItem});
            this.m.Name = "mcgrk";
            this.m.Size = new System.Drawing.Size(173, 254);
            // 
            // 装车发货ToolStripMenuItem
            // 
            this.装车发货ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("装车发货ToolStripMenuItem.Image")));
            this.装车发货ToolStripMenuItem.Name = "装车发货ToolStripMenuItem";
            this.装车发货ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.装车发货ToolStripMenuItem.Text = "进行结账";
            this.装车发货ToolStripMenuItem.Click += new System.EventHandler(this.装车发货ToolStripMenuItem_Click);
            // 
            // 取消发货ToolStripMenuItem
            // 
            this.取消发货ToolStripMenuItem.Name = "取消发货ToolStripMenuItem";
            this.取消发货ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.取消发货ToolStripMenuItem.Text = "取消结账";
            this.取消发货ToolStripMenuItem.Click += new System.EventHandler(this.取消发货ToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(169, 6);
            // 
            // 全选AToolStripMenuItem
            // 
            this.全选AToolStripMenuItem.Name = "全选AToolStripMenuItem";
            this.全选AToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.全选AToolStripMenuItem.Text = "全选(&A)";
            this.全选AToolStripMenuItem.Click += new System.EventHandler(this.全选AToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(169, 6);
            // 
            // 编辑ToolStripMenuItem
            // 
            this.编辑ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("编辑ToolStripMenuItem.Image")));
            this.编辑ToolStripMenuItem.Name = "编辑ToolStripMenuItem";
            this.编辑ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.编辑ToolStripMenuItem.Text = "编辑";
            this.编辑ToolStripMenuItem.Click += new System.EventHandler(this.编辑ToolStripMenuItem_Click);
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("删除ToolStripMenuItem.Image")));
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.删除ToolStripMenuItem.Text = "删除";
            this.删除ToolStripMenuItem.Click += new System.EventHandler(this.删除ToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(169, 6);
            this.toolStripSeparator2.Visible = false;
            // 
            // 审核ToolStripMenuItem
            // 
            this.审核ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("审核ToolStripMenuItem.Image")));
            this.审核ToolStripMenuItem.Name = "审核ToolStripMenuItem";
            this.审核ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.审核ToolStripMenuItem.Text = "审核";
            this.审核ToolStripMenuItem.Visible = false;
            this.审核ToolStripMenuItem.Click += new System.EventHandler(this.审核ToolStripMenuItem_Click);
            // 
            // 取消审核ToolStripMenuItem
            // 
            this.取消审核ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("取消审核ToolStripMenuItem.Image")));
            this.取消审核ToolStripMenuItem.Name = "取消审核ToolStripMenuItem";
            this.取消审核ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.取消审核ToolStripMenuItem.Text = "取消审核";
            this.取消审核ToolStripMenuItem.Visible = false;
            this.取消审核ToolStripMenuItem.Click += new System.EventHandler(this.取消审核ToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(169, 6);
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
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(169, 6);
            // 
            // 设置显示内容ToolStripMenuItem
            // 
            this.设置显示内容ToolStripMenuItem.Name = "设置显示内容ToolStripMenuItem";
            this.设置显示内容ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.设置显示内容ToolStripMenuItem.Text = "设置显示内容";
            this.设置显示内容ToolStripMenuItem.Click += new System.EventHandler(this.设置显示内容ToolStripMenuItem_Click);
            // 
            // fastgys
            // 
            this.fastgys.bh = 0;
            this.fastgys.Enabled = false;
            this.fastgys.Location = new System.Drawing.Point(83, 48);
            this.fastgys.Name = "fastgys";
            this.fastgys.row = 0;
            this.fastgys.Size = new System.Drawing.Size(132, 24);
            this.fastgys.TabIndex = 2;
            this.fastgys.Leave += new System.EventHandler(this.drq_Leave);
            // 
            // tbz
            // 
            this.tbz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbz.Font = new System.Drawing.Font("宋体", 11F);
            this.tbz.Location = new System.Drawing.Point(74, 382);
            this.tbz.MaxByteLength = 0;
            this.tbz.Name = "tbz";
            this.tbz.Size = new System.Drawing.Size(347, 24);
            this.tbz.TabIndex = 11;
            this.tbz.TabStop = false;
            // 
            // lab20
            // 
            this.lab20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lab20.AutoSize = true;
            this.lab20.Font = new System.Drawing.Font("宋体", 11F);
            this.lab20.Location = new System.Drawing.Point(12, 387);
            this.lab20.Name = "lab20";
            this.lab20.Size = new System.Drawing.Size(37, 15);
            this.lab20.TabIndex = 12;
            this.lab20.Text = "备注";
            // 
            // tys
            // 
            this.tys.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tys.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tys.dnn = 2;
            this.tys.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.tys.ForeColor = System.Drawing.Color.Blue;
            this.tys.Location = new System.Drawing.Point(124, 312);
            this.tys.Name = "tys";
            this.tys.ReadOnly = true;
            this.tys.Size = new System.Drawing.Size(86, 24);
            this.tys.TabIndex = 8;
            this.tys.TabStop = false;
            // 
            // lab13
            // 
            this.lab13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lab13.AutoSize = true;
            this.lab13.Font = new System.Drawing.Font("宋体", 11F);
            this.lab13.Location = new System.Drawing.Point(4, 317);
            this.lab13.Name = "lab13";
            this.lab13.Size = new System.Drawing.Size(67, 15);
            this.lab13.TabIndex = 8;
            this.lab13.Text = "应收运费";
            // 
            // lab5
            // 
            this.lab5.AutoSize = true;
            this.lab5.Font = new System.Drawing.Font("宋体", 11F);
            this.lab5.Location = new System.Drawing.Point(4, 50);
            this.lab5.Name = "lab5";
            this.lab5.Size = new System.Drawing.Size(67, 15);
            this.lab5.TabIndex = 2;
            this.lab5.Text = "同行名称";
            // 
            // drq
            // 
            this.drq.Font = new System.Drawing.Font("宋体", 10F);
            this.drq.Location = new System.Drawing.Point(83, 11);
            this.drq.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.drq.MinDate = new System.DateTime(2009, 1, 1, 0, 0, 0, 0);
            this.drq.Name = "drq";
            this.drq.Size = new System.Drawing.Size(132, 23);
            this.drq.TabIndex = 0;
            this.drq.TabStop = false;
            this.drq.Value = new System.DateTime(2009, 1, 1, 0, 0, 0, 0);
            // 
            // lab1
            // 
            this.lab1.AutoSize = true;
            this.lab1.Font = new System.Drawing.Font("宋体", 11F);
            this.lab1.Location = new System.Drawing.Point(6, 16);
            this.lab1.Name = "lab1";
            this.lab1.Size = new System.Drawing.Size(67, 15);
            this.lab1.TabIndex = 0;
            this.lab1.Text = "开始日期";
            // 
            // fastjsr
            // 
            this.fastjsr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.fastjsr.bh = 0;
            this.fastjsr.Enabled = false;
            this.fastjsr.Location = new System.Drawing.Point(650, 48);
            this.fastjsr.Name = "fastjsr";
            this.fastjsr.row = 0;
            this.fastjsr.Size = new System.Drawing.Size(131, 24);
            this.fastjsr.TabIndex = 6;
            this.fastjsr.TabStop = false;
            // 
            // lab2
            // 
            this.lab2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lab2.AutoSize = true;
            this.lab2.Font = new System.Drawing.Font("宋体", 11F);
            this.lab2.Location = new System.Drawing.Point(589, 52);
            this.lab2.Name = "lab2";
            this.lab2.Size = new System.Drawing.Size(52, 15);
            this.lab2.TabIndex = 5;
            this.lab2.Text = "经手人";
            // 
            // bsave
            // 
            this.bsave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bsave.Enabled = false;
            this.bsave.Font = new System.Drawing.Font("宋体", 11F);
            this.bsave.Image = ((System.Drawing.Image)(resources.GetObject("bsave.Image")));
            this.bsave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bsave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bsave.Location = new System.Drawing.Point(655, 377);
            this.bsave.Margin = new System.Windows.Forms.Padding(2);
            this.bsave.Name = "bsave";
            this.bsave.Size = new System.Drawing.Size(63, 30);
            this.bsave.TabIndex = 14;
            this.bsave.Text = "保存";
            this.bsave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bsave.UseVisualStyleBackColor = true;
            this.bsave.Click += new System.EventHandler(this.bprint_Click);
            // 
            // drq2
            // 
            this.drq2.Font = new System.Drawing.Font("宋体", 10F);
            this.drq2.Location = new System.Drawing.Point(295, 11);
            this.drq2.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.drq2.MinDate = new System.DateTime(2009, 1, 1, 0, 0, 0, 0);
            this.drq2.Name = "drq2";
            this.drq2.Size = new System.Drawing.Size(129, 23);
            this.drq2.TabIndex = 1;
            this.drq2.TabStop = false;
            this.drq2.Value = new System.DateTime(2009, 1, 1, 0, 0, 0, 0);
            // 
            // lab3
            // 
            this.lab3.AutoSize = true;
            this.lab3.Font = new System.Drawing.Font("宋体", 11F);
            this.lab3.Location = new System.Drawing.Point(221, 16);
            this.lab3.Name = "lab3";
            this.lab3.Size = new System.Drawing.Size(67, 15);
            this.lab3.TabIndex = 24;
            this.lab3.Text = "结束日期";
            // 
            // tyf
            // 
            this.tyf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tyf.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tyf.dnn = 2;
            this.tyf.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.tyf.ForeColor = System.Drawing.Color.Blue;
            this.tyf.Location = new System.Drawing.Point(335, 312);
            this.tyf.Name = "tyf";
            this.tyf.ReadOnly = true;
            this.tyf.Size = new System.Drawing.Size(86, 24);
            this.tyf.TabIndex = 9;
            this.tyf.TabStop = false;
            // 
            // lab4
            // 
            this.lab4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lab4.AutoSize = true;
            this.lab4.Font = new System.Drawing.Font("宋体", 11F);
            this.lab4.Location = new System.Drawing.Point(218, 317);
            this.lab4.Name = "lab4";
            this.lab4.Size = new System.Drawing.Size(67, 15);
            this.lab4.TabIndex = 26;
            this.lab4.Text = "应付运费";
            // 
            // tall
            // 
            this.tall.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tall.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tall.dnn = 2;
            this.tall.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.tall.ForeColor = System.Drawing.Color.Blue;
            this.tall.Location = new System.Drawing.Point(553, 312);
            this.tall.Name = "tall";
            this.tall.ReadOnly = true;
            this.tall.Size = new System.Drawing.Size(86, 24);
            this.tall.TabIndex = 10;
            this.tall.TabStop = false;
            // 
            // lab6
            // 
            this.lab6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lab6.AutoSize = true;
            this.lab6.Font = new System.Drawing.Font("宋体", 11F);
            this.lab6.Location = new System.Drawing.Point(430, 317);
            this.lab6.Name = "lab6";
            this.lab6.Size = new System.Drawing.Size(67, 15);
            this.lab6.TabIndex = 28;
            this.lab6.Text = "合计运费";
            // 
            // bcx
            // 
            this.bcx.Font = new System.Drawing.Font("宋体", 10F);
            this.bcx.Image = ((System.Drawing.Image)(resources.GetObject("bcx.Image")));
            this.bcx.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bcx.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bcx.Location = new System.Drawing.Point(431, 46);
            this.bcx.Margin = new System.Windows.Forms.Padding(2);
            this.bcx.Name = "bcx";
            this.bcx.Size = new System.Drawing.Size(66, 28);
            this.bcx.TabIndex = 4;
            this.bcx.Text = "查询";
            this.bcx.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bcx.UseVisualStyleBackColor = true;
            this.bcx.Click += new System.EventHandler(this.bcx_Click);
            // 
            // rys
            // 
            this.rys.AutoSize = true;
            this.rys.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rys.Location = new System.Drawing.Point(14, 12);
            this.rys.Name = "rys";
            this.rys.Size = new System.Drawing.Size(53, 18);
            this.rys.TabIndex = 0;
            this.rys.Text = "应收";
            this.rys.UseVisualStyleBackColor = true;
            // 
            // ryf
            // 
            this.ryf.AutoSize = true;
            this.ryf.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ryf.Location = new System.Drawing.Point(73, 12);
            this.ryf.Name = "ryf";
            this.ryf.Size = new System.Drawing.Size(53, 18);
            this.ryf.TabIndex = 1;
            this.ryf.Text = "应付";
            this.ryf.UseVisualStyleBackColor = true;
            // 
            // rall
            // 
            this.rall.AutoSize = true;
            this.rall.Checked = true;
            this.rall.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rall.Location = new System.Drawing.Point(135, 12);
            this.rall.Name = "rall";
            this.rall.Size = new System.Drawing.Size(53, 18);
            this.rall.TabIndex = 2;
            this.rall.TabStop = true;
            this.rall.Text = "全部";
            this.rall.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rall);
            this.groupBox1.Controls.Add(this.ryf);
            this.groupBox1.Controls.Add(this.rys);
            this.groupBox1.Location = new System.Drawing.Point(224, 38);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(200, 36);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            // 
            // tyssl
            // 
            this.tyssl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tyssl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.tyssl.dnn = 2;
            this.tyssl.Font = new System.Drawing.Font("宋体", 11F);
            this.tyssl.Location = new System.Drawing.Point(74, 312);
            this.tyssl.Name = "tyssl";
            this.tyssl.ReadOnly = true;
            this.tyssl.Size = new System.Drawing.Size(51, 24);
            this.tyssl.TabIndex = 29;
            this.tyssl.TabStop = false;
            // 
            // tyfsl
            // 
            this.tyfsl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tyfsl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.tyfsl.dnn = 2;
            this.tyfsl.Font = new System.Drawing.Font("宋体", 11F);
            this.tyfsl.Location = new System.Drawing.Point(286, 312);
            this.tyfsl.Name = "tyfsl";
            this.tyfsl.ReadOnly = true;
            this.tyfsl.Size = new System.Drawing.Size(51, 24);
            this.tyfsl.TabIndex = 30;
            this.tyfsl.TabStop = false;
            // 
            // tallsl
            // 
            this.tallsl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tallsl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.tallsl.dnn = 2;
            this.tallsl.Font = new System.Drawing.Font("宋体", 11F);
            this.tallsl.Location = new System.Drawing.Point(503, 312);
            this.tallsl.Name = "tallsl";
            this.tallsl.ReadOnly = true;
            this.tallsl.Size = new System.Drawing.Size(51, 24);
            this.tallsl.TabIndex = 31;
            this.tallsl.TabStop = false;
            // 
            // lab7
            // 
            this.lab7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lab7.AutoSize = true;
            this.lab7.Font = new System.Drawing.Font("宋体", 11F);
            this.lab7.Location = new System.Drawing.Point(430, 352);
            this.lab7.Name = "lab7";
            this.lab7.Size = new System.Drawing.Size(67, 15);
            this.lab7.TabIndex = 32;
            this.lab7.Text = "其他费用";
            // 
            // tqt
            // 
            this.tqt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tqt.dnn = 2;
            this.tqt.Font = new System.Drawing.Font("宋体", 11F);
            this.tqt.Location = new System.Drawing.Point(503, 347);
            this.tqt.Name = "tqt";
            this.tqt.Size = new System.Drawing.Size(136, 24);
            this.tqt.TabIndex = 13;
            this.tqt.TextChanged += new System.EventHandler(this.tqt_TextChanged);
            // 
            // bexit
            // 
            this.bexit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bexit.Font = new System.Drawing.Font("宋体", 11F);
            this.bexit.Image = ((System.Drawing.Image)(resources.GetObject("bexit.Image")));
            this.bexit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bexit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bexit.Location = new System.Drawing.Point(723, 377);
            this.bexit.Margin = new System.Windows.Forms.Padding(2);
            this.bexit.Name = "bexit";
            this.bexit.Size = new System.Drawing.Size(63, 30);
            this.bexit.TabIndex = 15;
            this.bexit.Text = "退出";
            this.bexit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bexit.UseVisualStyleBackColor = true;
            this.bexit.Click += new System.EventHandler(this.but1_Click_1);
            // 
            // djzrq
            // 
            this.djzrq.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.djzrq.Checked = false;
            this.djzrq.Font = new System.Drawing.Font("宋体", 10F);
            this.djzrq.Location = new System.Drawing.Point(650, 11);
            this.djzrq.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.djzrq.MinDate = new System.DateTime(2009, 1, 1, 0, 0, 0, 0);
            this.djzrq.Name = "djzrq";
            this.djzrq.Size = new System.Drawing.Size(131, 23);
            this.djzrq.TabIndex = 5;
            this.djzrq.TabStop = false;
            // 
            // lab8
            // 
            this.lab8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lab8.AutoSize = true;
            this.lab8.Font = new System.Drawing.Font("宋体", 11F);
            this.lab8.Location = new System.Drawing.Point(574, 14);
            this.lab8.Name = "lab8";
            this.lab8.Size = new System.Drawing.Size(67, 15);
            this.lab8.TabIndex = 36;
            this.lab8.Text = "结账日期";
            // 
            // tdssl
            // 
            this.tdssl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tdssl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.tdssl.dnn = 2;
            this.tdssl.Font = new System.Drawing.Font("宋体", 11F);
            this.tdssl.Location = new System.Drawing.Point(75, 347);
            this.tdssl.Name = "tdssl";
            this.tdssl.ReadOnly = true;
            this.tdssl.Size = new System.Drawing.Size(51, 24);
            this.tdssl.TabIndex = 39;
            this.tdssl.TabStop = false;
            // 
            // tdsje
            // 
            this.tdsje.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tdsje.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tdsje.dnn = 2;
            this.tdsje.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.tdsje.ForeColor = System.Drawing.Color.Blue;
            this.tdsje.Location = new System.Drawing.Point(124, 347);
            this.tdsje.Name = "tdsje";
            this.tdsje.ReadOnly = true;
            this.tdsje.Size = new System.Drawing.Size(86, 24);
            this.tdsje.TabIndex = 11;
            this.tdsje.TabStop = false;
            // 
            // lab9
            // 
            this.lab9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lab9.AutoSize = true;
            this.lab9.Font = new System.Drawing.Font("宋体", 11F);
            this.lab9.Location = new System.Drawing.Point(2, 352);
            this.lab9.Name = "lab9";
            this.lab9.Size = new System.Drawing.Size(67, 15);
            this.lab9.TabIndex = 38;
            this.lab9.Text = "代收货款";
            // 
            // tsxf
            // 
            this.tsxf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tsxf.dnn = 2;
            this.tsxf.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.tsxf.Location = new System.Drawing.Point(286, 347);
            this.tsxf.Name = "tsxf";
            this.tsxf.Size = new System.Drawing.Size(135, 24);
            this.tsxf.TabIndex = 12;
            this.tsxf.TabStop = false;
            this.tsxf.TextChanged += new System.EventHandler(this.tsxf_TextChanged);
            // 
            // lab10
            // 
            this.lab10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lab10.AutoSize = true;
            this.lab10.Font = new System.Drawing.Font("宋体", 11F);
            this.lab10.Location = new System.Drawing.Point(217, 352);
            this.lab10.Name = "lab10";
            this.lab10.Size = new System.Drawing.Size(52, 15);
            this.lab10.TabIndex = 41;
            this.lab10.Text = "手续费";
            // 
            // thjje
            // 
            this.thjje.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.thjje.BackColor = System.Drawing.Color.WhiteSmoke;
            this.thjje.dnn = 2;
            this.thjje.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.thjje.ForeColor = System.Drawing.Color.Red;
            this.thjje.Location = new System.Drawing.Point(503, 382);
            this.thjje.Name = "thjje";
            this.thjje.ReadOnly = true;
            this.thjje.Size = new System.Drawing.Size(136, 24);
            this.thjje.TabIndex = 42;
            // 
            // lab11
            // 
            this.lab11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lab11.AutoSize = true;
            this.lab11.Font = new System.Drawing.Font("宋体", 11F);
            this.lab11.Location = new System.Drawing.Point(430, 387);
            this.lab11.Name = "lab11";
            this.lab11.Size = new System.Drawing.Size(67, 15);
            this.lab11.TabIndex = 43;
            this.lab11.Text = "合计金额";
            // 
            // but1
            // 
            this.but1.Font = new System.Drawing.Font("宋体", 10F);
            this.but1.Image = ((System.Drawing.Image)(resources.GetObject("but1.Image")));
            this.but1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.but1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.but1.Location = new System.Drawing.Point(501, 46);
            this.but1.Margin = new System.Windows.Forms.Padding(2);
            this.but1.Name = "but1";
            this.but1.Size = new System.Drawing.Size(66, 28);
            this.but1.TabIndex = 44;
            this.but1.Text = "打印";
            this.but1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.but1.UseVisualStyleBackColor = true;
            this.but1.Click += new System.EventHandler(this.but1_Click_2);
            // 
            // input_gysjz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(792, 416);
            this.Controls.Add(this.but1);
            this.Controls.Add(this.lab11);
            this.Controls.Add(this.thjje);
            this.Controls.Add(this.tsxf);
            this.Controls.Add(this.lab10);
            this.Controls.Add(this.tdsje);
            this.Controls.Add(this.djzrq);
            this.Controls.Add(this.bexit);
            this.Controls.Add(this.tdssl);
            this.Controls.Add(this.lab8);
            this.Controls.Add(this.lab9);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.bcx);
            this.Controls.Add(this.lab7);
            this.Controls.Add(this.tqt);
            this.Controls.Add(this.tyfsl);
            this.Controls.Add(this.tallsl);
            this.Controls.Add(this.tyssl);
            this.Controls.Add(this.drq2);
            this.Controls.Add(this.lab6);
            this.Controls.Add(this.tall);
            this.Controls.Add(this.lab4);
            this.Controls.Add(this.tyf);
            this.Controls.Add(this.lab3);
            this.Controls.Add(this.drq);
            this.Controls.Add(this.fastgys);
            this.Controls.Add(this.fastjsr);
            this.Controls.Add(this.lab1);
            this.Controls.Add(this.lab2);
            this.Controls.Add(this.lab5);
            this.Controls.Add(this.bsave);
            this.Controls.Add(this.tys);
            this.Controls.Add(this.tbz);
            this.Controls.Add(this.dg1);
            this.Controls.Add(this.lab13);
            this.Controls.Add(this.lab20);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.MinimumSize = new System.Drawing.Size(800, 450);
            this.Name = "input_gysjz";
            this.Text = "同行运费结算";
            this.Load += new System.EventHandler(this.cx_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).EndInit();
            this.m.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ContextMenuStrip m;
        private System.Windows.Forms.ToolStripMenuItem 编辑ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 复制选定行ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 取消审核ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private dg dg1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 编号;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem 设置显示内容ToolStripMenuItem;
        private fast fastgys;
        private txt tbz;
        private lab lab20;
        private txtn tys;
        private lab lab13;
        private lab lab5;
        private dtxt drq;
        private lab lab1;
        private fast fastjsr;
        private lab lab2;
        private System.Windows.Forms.ToolStripMenuItem 装车发货ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 取消发货ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem 全选AToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private but bsave;
        private dtxt drq2;
        private lab lab3;
        private System.Windows.Forms.ToolStripMenuItem 审核ToolStripMenuItem;
        private txtn tyf;
        private lab lab4;
        private txtn tall;
        private lab lab6;
        private but bcx;
        private System.Windows.Forms.RadioButton rys;
        private System.Windows.Forms.RadioButton ryf;
        private System.Windows.Forms.RadioButton rall;
        private System.Windows.Forms.GroupBox groupBox1;
        private txtn tyssl;
        private txtn tyfsl;
        private txtn tallsl;
        private lab lab7;
        private txtn tqt;
        private but bexit;
        private dtxt djzrq;
        private lab lab8;
        private txtn tdssl;
        private txtn tdsje;
        private lab lab9;
        private txtn tsxf;
        private lab lab10;
        private txtn thjje;
        private lab lab11;
        private but but1;
    }
}
