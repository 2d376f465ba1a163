namespace caltalia
{
    partial class pos_xs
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(pos_xs));
            this.lab1 = new lab();
            this.ttm = new txt();
            this.dg1 = new System.Windows.Forms.DataGridView();
            this.序号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.零售价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.折扣 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.价格_2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.状态 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.编号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mm = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.更改数量或单价ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.全部打折ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.上移ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.下移ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.设置表格ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.设置前台参数ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.数量加一ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.数量录入ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.快速帮助ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lab2 = new lab();
            this.tsl = new txtn();
            this.tje = new txtn();
            this.lab3 = new lab();
            this.but1 = new but();
            this.but2 = new but();
            this.but3 = new but();
            this.but4 = new but();
            this.but5 = new but();
            this.ldw = new lab();
            this.fastkh = new fast();
            this.lab4 = new lab();
            this.tlsje = new txtn();
            this.lab5 = new lab();
            this.lzk = new lab();
            this.t1 = new System.Windows.Forms.Timer(this.components);
            this.lsave = new lab();
            this.fastjsr = new fast();
            this.lab6 = new lab();
            this.lab7 = new lab();
            this.tjf = new txtn();
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).BeginInit();
            this.mm.SuspendLayout();
            this.SuspendLayout();
            // 
            // lab1
            // 
            this.lab1.AutoSize = true;
            this.lab1.Font = new System.Drawing.Font("宋体", 20F);
            this.lab1.Location = new System.Drawing.Point(5, 72);
            this.lab1.Name = "lab1";
            this.lab1.Size = new System.Drawing.Size(80, 27);
            this.lab1.TabIndex = 0;
            this.lab1.Text = "条码:";
            // 
            // ttm
            // 
            this.ttm.Font = new System.Drawing.Font("宋体", 20F);
            this.ttm.Location = new System.Drawing.Point(88, 66);
            this.ttm.MaxByteLength = 0;
            this.ttm.MaxLength = 20;
            this.ttm.Name = "ttm";
            this.ttm.Size = new System.Drawing.Size(268, 38);
            this.ttm.TabIndex = 1;
            this.ttm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt1_KeyDown);
            this.ttm.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ttm_KeyPress);
            // 
            // dg1
            // 
            this.dg1.AllowUserToAddRows = false;
            this.dg1.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(242)))), ((int)(((byte)(250)))));
            this.dg1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dg1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg1.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dg1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.RaisedVertical;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(192)))), ((int)(((byte)(160)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 11F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dg1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.序号,
            this.条码,
            this.品名,
            this.数量,
            this.单位,
            this.零售价,
            this.折扣,
            this.单价,
            this.金额,
            this.价格_2,
            this.状态,
            this.编号,
            this.备注});
            this.dg1.ContextMenuStrip = this.mm;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 11F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dg1.DefaultCellStyle = dataGridViewCellStyle3;
            this.dg1.Location = new System.Drawing.Point(2, 110);
            this.dg1.MultiSelect = false;
            this.dg1.Name = "dg1";
            this.dg1.RowHeadersVisible = false;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 11F);
            this.dg1.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dg1.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("宋体", 11F);
            this.dg1.RowTemplate.Height = 25;
            this.dg1.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dg1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg1.Size = new System.Drawing.Size(828, 157);
            this.dg1.TabIndex = 2;
            this.dg1.TabStop = false;
            this.dg1.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dg1_RowsAdded);
            this.dg1.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dg1_CellMouseDoubleClick);
            this.dg1.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dg1_RowsRemoved);
            this.dg1.Click += new System.EventHandler(this.dg1_Click);
            // 
            // 序号
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.序号.DefaultCellStyle = dataGridViewCellStyle5;
            this.序号.Frozen = true;
            this.序号.HeaderText = "序号";
            this.序号.Name = "序号";
            this.序号.ReadOnly = true;
            this.序号.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.序号.Width = 45;
            // 
            // 条码
            // 
            this.条码.HeaderText = "条码";
            this.条码.Name = "条码";
            this.条码.ReadOnly = true;
            this.条码.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.条码.Width = 120;
            // 
            // 品名
            // 
            this.品名.HeaderText = "商品名称";
            this.品名.Name = "品名";
            this.品名.ReadOnly = true;
            this.品名.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.品名.Width = 220;
            // 
            // 数量
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.数量.DefaultCellStyle = dataGridViewCellStyle6;
            this.数量.HeaderText = "数量";
            this.数量.Name = "数量";
            this.数量.ReadOnly = true;
            this.数量.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.数量.Width = 60;
            // 
            // 单位
            // 
            this.单位.HeaderText = "单位";
            this.单位.Name = "单位";
            this.单位.ReadOnly = true;
            this.单位.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.单位.Width = 50;
            // 
            // 零售价
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.零售价.DefaultCellStyle = dataGridViewCellStyle7;
            this.零售价.HeaderText = "单价";
            this.零售价.Name = "零售价";
            this.零售价.ReadOnly = true;
            this.零售价.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.零售价.Width = 70;
            // 
            // 折扣
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.折扣.DefaultCellStyle = dataGridViewCellStyle8;
            this.折扣.HeaderText = "折扣";
            this.折扣.Name = "折扣";
            this.折扣.ReadOnly = true;
            this.折扣.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.折扣.Width = 50;
            // 
            // 单价
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.单价.DefaultCellStyle = dataGridViewCellStyle9;
            this.单价.HeaderText = "折后价";
            this.单价.Name = "单价";
            this.单价.ReadOnly = true;
            this.单价.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.单价.Width = 70;
            // 
            // 金额
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.金额.DefaultCellStyle = dataGridViewCellStyle10;
            this.金额.HeaderText = "金额";
            this.金额.Name = "金额";
            this.金额.ReadOnly = true;
            this.金额.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.金额.Width = 80;
            // 
            // 价格_2
            // 
            this.价格_2.DataPropertyName = "价格_2";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.价格_2.DefaultCellStyle = dataGridViewCellStyle11;
            this.价格_2.HeaderText = "价格_2";
            this.价格_2.Name = "价格_2";
            this.价格_2.ReadOnly = true;
            this.价格_2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.价格_2.Visible = false;
            // 
            // 状态
            // 
            this.状态.HeaderText = "状态";
            this.状态.Name = "状态";
            this.状态.Visible = false;
            // 
            // 编号
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.编号.DefaultCellStyle = dataGridViewCellStyle12;
            this.编号.HeaderText = "编号";
            this.编号.Name = "编号";
            this.编号.ReadOnly = true;
            this.编号.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.编号.Visible = false;
            // 
            // 备注
            // 
            this.备注.HeaderText = "备注";
            this.备注.Name = "备注";
            this.备注.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // mm
            // 
            this.mm.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.删除ToolStripMenuItem,
            this.更改数量或单价ToolStripMenuItem,
            this.toolStripSeparator1,
            this.全部打折ToolStripMenuItem,
            this.toolStripSeparator2,
            this.上移ToolStripMenuItem,
            this.下移ToolStripMenuItem,
            this.toolStripSeparator11,
            this.toolStripMenuItem9,
            this.toolStripSeparator3,
            this.设置表格ToolStripMenuItem,
            this.设置前台参数ToolStripMenuItem,
            this.toolStripSeparator4,
            this.数量加一ToolStripMenuItem,
            this.数量录入ToolStripMenuItem,
            this.toolStripSeparator5,
            this.快速帮助ToolStripMenuItem});
            this.mm.Name = "mm";
            this.mm.Size = new System.Drawing.Size(173, 282);
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("删除ToolStripMenuItem.Image")));
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.删除ToolStripMenuItem.Text = "删除 Del";
            this.删除ToolStripMenuItem.Click += new System.EventHandler(this.删除ToolStripMenuItem_Click);
            // 
            // 更改数量或单价ToolStripMenuItem
            // 
            this.更改数量或单价ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("更改数量或单价ToolStripMenuItem.Image")));
            this.更改数量或单价ToolStripMenuItem.Name = "更改数量或单价ToolStripMenuItem";
            this.更改数量或单价ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.更改数量或单价ToolStripMenuItem.Text = "更改数量或单价 F9";
            this.更改数量或单价ToolStripMenuItem.Click += new System.EventHandler(this.更改数量或单价ToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(169, 6);
            // 
            // 全部打折ToolStripMenuItem
            // 
            this.全部打折ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("全部打折ToolStripMenuItem.Image")));
            this.全部打折ToolStripMenuItem.Name = "全部打折ToolStripMenuItem";
            this.全部打折ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.全部打折ToolStripMenuItem.Text = "全部打折 F5";
            this.全部打折ToolStripMenuItem.Click += new System.EventHandler(this.全部打折ToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(169, 6);
            // 
            // 上移ToolStripMenuItem
            // 
            this.上移ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("上移ToolStripMenuItem.Image")));
            this.上移ToolStripMenuItem.Name = "上移ToolStripMenuItem";
            this.上移ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Up)));
            this.上移ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.上移ToolStripMenuItem.Text = "上移(&W)";
            this.上移ToolStripMenuItem.Click += new System.EventHandler(this.上移ToolStripMenuItem_Click);
            // 
            // 下移ToolStripMenuItem
            // 
            this.下移ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("下移ToolStripMenuItem.Image")));
            this.下移ToolStripMenuItem.Name = "下移ToolStripMenuItem";
            this.下移ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Down)));
            this.下移ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.下移ToolStripMenuItem.Text = "下移(&S)";
            this.下移ToolStripMenuItem.Click += new System.EventHandler(this.下移ToolStripMenuItem_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(169, 6);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem9.Image")));
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(172, 22);
            this.toolStripMenuItem9.Text = "导出Excel";
            this.toolStripMenuItem9.Click += new System.EventHandler(this.toolStripMenuItem9_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(169, 6);
            // 
            // 设置表格ToolStripMenuItem
            // 
            this.设置表格ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("设置表格ToolStripMenuItem.Image")));
            this.设置表格ToolStripMenuItem.Name = "设置表格ToolStripMenuItem";
            this.设置表格ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.设置表格ToolStripMenuItem.Text = "设置表格";
            this.设置表格ToolStripMenuItem.Click += new System.EventHandler(this.设置表格ToolStripMenuItem_Click);
            // 
            // 设置前台参数ToolStripMenuItem
            // 
            this.设置前台参数ToolStripMenuItem.Name = "设置前台参数ToolStripMenuItem";
            this.设置前台参数ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.设置前台参数ToolStripMenuItem.Text = "设置前台参数";
            this.设置前台参数ToolStripMenuItem.Click += new System.EventHandler(this.设置前台参数ToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(169, 6);
            // 
            // 数量加一ToolStripMenuItem
            // 
            this.数量加一ToolStripMenuItem.Checked = true;
            this.数量加一ToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.数量加一ToolStripMenuItem.Name = "数量加一ToolStripMenuItem";
            this.数量加一ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.数量加一ToolStripMenuItem.Text = "数量加一";
            this.数量加一ToolStripMenuItem.Click += new System.EventHandler(this.数量加一ToolStripMenuItem_Click);
            // 
            // 数量录入ToolStripMenuItem
            // 
            this.数量录入ToolStripMenuItem.Name = "数量录入ToolStripMenuItem";
            this.数量录入ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.数量录入ToolStripMenuItem.Text = "数量录入";
            this.数量录入ToolStripMenuItem.Click += new System.EventHandler(this.数量录入ToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(169, 6);
            // 
            // 快速帮助ToolStripMenuItem
            // 
            this.快速帮助ToolStripMenuItem.Name = "快速帮助ToolStripMenuItem";
            this.快速帮助ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.快速帮助ToolStripMenuItem.Text = "常用快捷键";
            this.快速帮助ToolStripMenuItem.Click += new System.EventHandler(this.快速帮助ToolStripMenuItem_Click);
            // 
            // lab2
            // 
            this.lab2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lab2.AutoSize = true;
            this.lab2.Font = new System.Drawing.Font("宋体", 20F);
            this.lab2.Location = new System.Drawing.Point(166, 290);
            this.lab2.Name = "lab2";
            this.lab2.Size = new System.Drawing.Size(80, 27);
            this.lab2.TabIndex = 3;
            this.lab2.Text = "数量:";
            // 
            // tsl
            // 
            this.tsl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tsl.BackColor = System.Drawing.Color.White;
            this.tsl.Font = new System.Drawing.Font("宋体", 28F, System.Drawing.FontStyle.Bold);
            this.tsl.Location = new System.Drawing.Point(252, 278);
            this.tsl.Name = "tsl";
            this.tsl.ReadOnly = true;
            this.tsl.Size = new System.Drawing.Size(152, 50);
            this.tsl.TabIndex = 4;
            this.tsl.TabStop = false;
            // 
            // tje
            // 
            this.tje.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tje.BackColor = System.Drawing.Color.White;
            this.tje.Font = new System.Drawing.Font("宋体", 28F, System.Drawing.FontStyle.Bold);
            this.tje.ForeColor = System.Drawing.Color.Red;
            this.tje.Location = new System.Drawing.Point(626, 278);
            this.tje.Name = "tje";
            this.tje.ReadOnly = true;
            this.tje.Size = new System.Drawing.Size(194, 50);
            this.tje.TabIndex = 6;
            this.tje.TabStop = false;
            // 
            // lab3
            // 
            this.lab3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lab3.AutoSize = true;
            this.lab3.Font = new System.Drawing.Font("宋体", 20F);
            this.lab3.Location = new System.Drawing.Point(486, 290);
            this.lab3.Name = "lab3";
            this.lab3.Size = new System.Drawing.Size(134, 27);
            this.lab3.TabIndex = 5;
            this.lab3.Text = "应收金额:";
            // 
            // but1
            // 
            this.but1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.but1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.but1.Font = new System.Drawing.Font("宋体", 10F);
            this.but1.Image = ((System.Drawing.Image)(resources.GetObject("but1.Image")));
            this.but1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.but1.Location = new System.Drawing.Point(3, 273);
            this.but1.Name = "but1";
            this.but1.Size = new System.Drawing.Size(143, 30);
            this.but1.TabIndex = 7;
            this.but1.TabStop = false;
            this.but1.Text = "更改数量单价 F9";
            this.but1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.but1.UseVisualStyleBackColor = true;
            this.but1.Click += new System.EventHandler(this.but1_Click);
            // 
            // but2
            // 
            this.but2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.but2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.but2.Font = new System.Drawing.Font("宋体", 10F);
            this.but2.Image = ((System.Drawing.Image)(resources.GetObject("but2.Image")));
            this.but2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.but2.Location = new System.Drawing.Point(3, 311);
            this.but2.Name = "but2";
            this.but2.Size = new System.Drawing.Size(143, 30);
            this.but2.TabIndex = 8;
            this.but2.TabStop = false;
            this.but2.Text = "删除选定商品 Del";
            this.but2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.but2.UseVisualStyleBackColor = true;
            this.but2.Click += new System.EventHandler(this.but2_Click);
            // 
            // but3
            // 
            this.but3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.but3.Font = new System.Drawing.Font("宋体", 12F);
            this.but3.Image = ((System.Drawing.Image)(resources.GetObject("but3.Image")));
            this.but3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.but3.Location = new System.Drawing.Point(739, 339);
            this.but3.Name = "but3";
            this.but3.Size = new System.Drawing.Size(81, 41);
            this.but3.TabIndex = 12;
            this.but3.TabStop = false;
            this.but3.Text = "取消";
            this.but3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.but3.UseVisualStyleBackColor = true;
            this.but3.Click += new System.EventHandler(this.but3_Click);
            // 
            // but4
            // 
            this.but4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.but4.Font = new System.Drawing.Font("宋体", 12F);
            this.but4.Image = ((System.Drawing.Image)(resources.GetObject("but4.Image")));
            this.but4.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.but4.Location = new System.Drawing.Point(626, 339);
            this.but4.Name = "but4";
            this.but4.Size = new System.Drawing.Size(109, 41);
            this.but4.TabIndex = 11;
            this.but4.TabStop = false;
            this.but4.Text = "收款 F12";
            this.but4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.but4.UseVisualStyleBackColor = true;
            this.but4.Click += new System.EventHandler(this.but4_Click);
            // 
            // but5
            // 
            this.but5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.but5.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.but5.Font = new System.Drawing.Font("宋体", 10F);
            this.but5.Image = ((System.Drawing.Image)(resources.GetObject("but5.Image")));
            this.but5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.but5.Location = new System.Drawing.Point(5, 350);
            this.but5.Name = "but5";
            this.but5.Size = new System.Drawing.Size(141, 30);
            this.but5.TabIndex = 13;
            this.but5.TabStop = false;
            this.but5.Text = "商品全部打折 F5";
            this.but5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.but5.UseVisualStyleBackColor = true;
            this.but5.Click += new System.EventHandler(this.but5_Click);
            // 
            // ldw
            // 
            this.ldw.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.ldw.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ldw.Font = new System.Drawing.Font("宋体", 25F, System.Drawing.FontStyle.Bold);
            this.ldw.ForeColor = System.Drawing.Color.Blue;
            this.ldw.Location = new System.Drawing.Point(-1, 10);
            this.ldw.Name = "ldw";
            this.ldw.Size = new System.Drawing.Size(833, 37);
            this.ldw.TabIndex = 14;
            this.ldw.Text = "单位名称";
            this.ldw.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // fastkh
            // 
            this.fastkh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.fastkh.bh = 0;
            this.fastkh.Location = new System.Drawing.Point(475, 80);
            this.fastkh.Name = "fastkh";
            this.fastkh.row = 0;
            this.fastkh.Size = new System.Drawing.Size(192, 24);
            this.fastkh.TabIndex = 15;
            this.fastkh.TabStop = false;
            this.fastkh.Leave += new System.EventHandler(this.fastkh_Leave);
            // 
            // lab4
            // 
            this.lab4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lab4.Font = new System.Drawing.Font("宋体", 11F);
            this.lab4.Location = new System.Drawing.Point(407, 84);
            this.lab4.Name = "lab4";
            this.lab4.Size = new System.Drawing.Size(62, 20);
            this.lab4.TabIndex = 16;
            this.lab4.Text = "会员F7:";
            // 
            // tlsje
            // 
            this.tlsje.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tlsje.BackColor = System.Drawing.Color.White;
            this.tlsje.Font = new System.Drawing.Font("宋体", 22F, System.Drawing.FontStyle.Bold);
            this.tlsje.Location = new System.Drawing.Point(252, 338);
            this.tlsje.Name = "tlsje";
            this.tlsje.ReadOnly = true;
            this.tlsje.Size = new System.Drawing.Size(152, 41);
            this.tlsje.TabIndex = 17;
            this.tlsje.TabStop = false;
            // 
            // lab5
            // 
            this.lab5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lab5.AutoSize = true;
            this.lab5.Font = new System.Drawing.Font("宋体", 20F);
            this.lab5.Location = new System.Drawing.Point(166, 341);
            this.lab5.Name = "lab5";
            this.lab5.Size = new System.Drawing.Size(80, 27);
            this.lab5.TabIndex = 18;
            this.lab5.Text = "金额:";
            // 
            // lzk
            // 
            this.lzk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lzk.AutoSize = true;
            this.lzk.Font = new System.Drawing.Font("宋体", 20F);
            this.lzk.Location = new System.Drawing.Point(515, 344);
            this.lzk.Name = "lzk";
            this.lzk.Size = new System.Drawing.Size(0, 27);
            this.lzk.TabIndex = 19;
            // 
            // t1
            // 
            this.t1.Enabled = true;
            this.t1.Interval = 500000;
            this.t1.Tick += new System.EventHandler(this.t1_Tick);
            // 
            // lsave
            // 
            this.lsave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lsave.AutoSize = true;
            this.lsave.Font = new System.Drawing.Font("宋体", 10F);
            this.lsave.ForeColor = System.Drawing.Color.Blue;
            this.lsave.Location = new System.Drawing.Point(457, 62);
            this.lsave.Name = "lsave";
            this.lsave.Size = new System.Drawing.Size(0, 14);
            this.lsave.TabIndex = 20;
            // 
            // fastjsr
            // 
            this.fastjsr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.fastjsr.bh = 0;
            this.fastjsr.Location = new System.Drawing.Point(738, 80);
            this.fastjsr.Name = "fastjsr";
            this.fastjsr.row = 0;
            this.fastjsr.Size = new System.Drawing.Size(90, 24);
            this.fastjsr.TabIndex = 21;
            this.fastjsr.TabStop = false;
            // 
            // lab6
            // 
            this.lab6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lab6.Font = new System.Drawing.Font("宋体", 11F);
            this.lab6.Location = new System.Drawing.Point(675, 84);
            this.lab6.Name = "lab6";
            this.lab6.Size = new System.Drawing.Size(68, 15);
            this.lab6.TabIndex = 22;
            this.lab6.Text = "经手F6:";
            // 
            // lab7
            // 
            this.lab7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lab7.AutoSize = true;
            this.lab7.Font = new System.Drawing.Font("宋体", 15F);
            this.lab7.Location = new System.Drawing.Point(410, 347);
            this.lab7.Name = "lab7";
            this.lab7.Size = new System.Drawing.Size(59, 20);
            this.lab7.TabIndex = 24;
            this.lab7.Text = "积分:";
            // 
            // tjf
            // 
            this.tjf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tjf.BackColor = System.Drawing.Color.White;
            this.tjf.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold);
            this.tjf.Location = new System.Drawing.Point(475, 344);
            this.tjf.Name = "tjf";
            this.tjf.ReadOnly = true;
            this.tjf.Size = new System.Drawing.Size(102, 30);
            this.tjf.TabIndex = 23;
            this.tjf.TabStop = false;
            // 
            // pos_xs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = false;
            this.ClientSize = new System.Drawing.Size(832, 388);
            this.Controls.Add(this.lab7);
            this.Controls.Add(this.tjf);
            this.Controls.Add(this.fastkh);
            this.Controls.Add(this.fastjsr);
            this.Controls.Add(this.lab6);
            this.Controls.Add(this.lzk);
            this.Controls.Add(this.lsave);
            this.Controls.Add(this.lab5);
            this.Controls.Add(this.tlsje);
            this.Controls.Add(this.ldw);
            this.Controls.Add(this.but3);
            this.Controls.Add(this.tje);
            this.Controls.Add(this.lab4);
            this.Controls.Add(this.but4);
            this.Controls.Add(this.dg1);
            this.Controls.Add(this.lab1);
            this.Controls.Add(this.ttm);
            this.Controls.Add(this.but1);
            this.Controls.Add(this.lab3);
            this.Controls.Add(this.but2);
            this.Controls.Add(this.but5);
            this.Controls.Add(this.tsl);
            this.Controls.Add(this.lab2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.MaximizeBox = true;
            this.MinimumSize = new System.Drawing.Size(840, 400);
            this.Name = "pos_xs";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "前台销售";
            this.Load += new System.EventHandler(this.pos_xs_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.pos_xs_FormClosed);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.pos_xs_KeyPress);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.pos_xs_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).EndInit();
            this.mm.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private lab lab1;
        private txt ttm;
        private System.Windows.Forms.DataGridView dg1;
        private lab lab2;
        private txtn tsl;
        private txtn tje;
        private lab lab3;
        private but but1;
        private System.Windows.Forms.ContextMenuStrip mm;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 更改数量或单价ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem 全部打折ToolStripMenuItem;
        private but but2;
        private but but3;
        private but but4;
        private but but5;
        private lab ldw;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem 设置表格ToolStripMenuItem;
        private lab lab4;
        private txtn tlsje;
        private lab lab5;
        private lab lzk;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem 数量加一ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 数量录入ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 上移ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 下移ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.Timer t1;
        private System.Windows.Forms.ToolStripMenuItem 设置前台参数ToolStripMenuItem;
        private fast fastjsr;
        private lab lab6;
        private lab lab7;
        private txtn tjf;
        public fast fastkh;
        public lab lsave;
        private System.Windows.Forms.DataGridViewTextBoxColumn 序号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 零售价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 折扣;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 价格_2;
        private System.Windows.Forms.DataGridViewTextBoxColumn 状态;
        private System.Windows.Forms.DataGridViewTextBoxColumn 编号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem 快速帮助ToolStripMenuItem;
    }
}
