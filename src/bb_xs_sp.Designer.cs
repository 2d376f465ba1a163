namespace caltalia
{
    partial class bb_xs_sp
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源,为 true；否则为 false。</param>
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(bb_xs_sp));
            this.d1 = new System.Windows.Forms.DateTimePicker();
            this.d2 = new System.Windows.Forms.DateTimePicker();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.tree1 = new caltalia.tree();
            this.but6 = new caltalia.but();
            this.but8 = new caltalia.but();
            this.but7 = new caltalia.but();
            this.but4 = new caltalia.but();
            this.but5 = new caltalia.but();
            this.but3 = new caltalia.but();
            this.but2 = new caltalia.but();
            this.dg1 = new caltalia.dg();
            this.编号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.m = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.刷新ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.计算周转率ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.更改商品状态ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.查看库存明细ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.复制选定行ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.选择格式打印ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.设置显示内容ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.全部选择ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.全部取消ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.已选择商品ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.未选择商品ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.全部显示ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sc1 = new caltalia.scc();
            this.lab1 = new caltalia.lab();
            this.lab2 = new caltalia.lab();
            this.but1 = new caltalia.but();
            this.chth = new System.Windows.Forms.CheckBox();
            this.chxs = new System.Windows.Forms.CheckBox();
            this.计算周转率ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.chfh = new System.Windows.Forms.CheckBox();
            this.显示已禁用ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).BeginInit();
            this.m.SuspendLayout();
            this.SuspendLayout();
            // 
            // d1
            // 
            this.d1.Font = new System.Drawing.Font("宋体", 10F);
            this.d1.Location = new System.Drawing.Point(49, 7);
            this.d1.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.d1.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.d1.Name = "d1";
            this.d1.Size = new System.Drawing.Size(126, 23);
            this.d1.TabIndex = 5;
            this.d1.TabStop = false;
            this.d1.Value = new System.DateTime(2008, 8, 1, 0, 0, 0, 0);
            // 
            // d2
            // 
            this.d2.Font = new System.Drawing.Font("宋体", 10F);
            this.d2.Location = new System.Drawing.Point(222, 7);
            this.d2.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.d2.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.d2.Name = "d2";
            this.d2.Size = new System.Drawing.Size(127, 23);
            this.d2.TabIndex = 6;
            this.d2.TabStop = false;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer2.Location = new System.Drawing.Point(3, 39);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.tree1);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.but6);
            this.splitContainer2.Panel2.Controls.Add(this.but8);
            this.splitContainer2.Panel2.Controls.Add(this.but7);
            this.splitContainer2.Panel2.Controls.Add(this.but4);
            this.splitContainer2.Panel2.Controls.Add(this.but5);
            this.splitContainer2.Panel2.Controls.Add(this.but3);
            this.splitContainer2.Panel2.Controls.Add(this.but2);
            this.splitContainer2.Panel2.Controls.Add(this.dg1);
            this.splitContainer2.Panel2.Controls.Add(this.sc1);
            this.splitContainer2.Size = new System.Drawing.Size(787, 376);
            this.splitContainer2.SplitterDistance = 120;
            this.splitContainer2.SplitterWidth = 2;
            this.splitContainer2.TabIndex = 0;
            // 
            // tree1
            // 
            this.tree1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tree1.Location = new System.Drawing.Point(0, 0);
            this.tree1.Name = "tree1";
            this.tree1.Size = new System.Drawing.Size(118, 374);
            this.tree1.TabIndex = 2;
            this.tree1.TabStop = false;
            // 
            // but6
            // 
            this.but6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.but6.Location = new System.Drawing.Point(447, 345);
            this.but6.Name = "but6";
            this.but6.Size = new System.Drawing.Size(90, 25);
            this.but6.TabIndex = 24;
            this.but6.Text = "更改商品状态";
            this.but6.UseVisualStyleBackColor = true;
            this.but6.Click += new System.EventHandler(this.更改商品状态ToolStripMenuItem_Click);
            // 
            // but8
            // 
            this.but8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.but8.Location = new System.Drawing.Point(354, 345);
            this.but8.Name = "but8";
            this.but8.Size = new System.Drawing.Size(76, 25);
            this.but8.TabIndex = 23;
            this.but8.Text = "计算周转率";
            this.but8.UseVisualStyleBackColor = true;
            this.but8.Click += new System.EventHandler(this.but8_Click);
            // 
            // but7
            // 
            this.but7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.but7.Location = new System.Drawing.Point(273, 345);
            this.but7.Name = "but7";
            this.but7.Size = new System.Drawing.Size(63, 25);
            this.but7.TabIndex = 21;
            this.but7.Text = "全部显示";
            this.but7.UseVisualStyleBackColor = true;
            this.but7.Click += new System.EventHandler(this.but7_Click);
            // 
            // but4
            // 
            this.but4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.but4.Location = new System.Drawing.Point(210, 345);
            this.but4.Name = "but4";
            this.but4.Size = new System.Drawing.Size(63, 25);
            this.but4.TabIndex = 20;
            this.but4.Text = "未选商品";
            this.but4.UseVisualStyleBackColor = true;
            this.but4.Click += new System.EventHandler(this.but4_Click);
            // 
            // but5
            // 
            this.but5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.but5.Location = new System.Drawing.Point(147, 345);
            this.but5.Name = "but5";
            this.but5.Size = new System.Drawing.Size(63, 25);
            this.but5.TabIndex = 19;
            this.but5.Text = "已选商品";
            this.but5.UseVisualStyleBackColor = true;
            this.but5.Click += new System.EventHandler(this.but5_Click);
            // 
            // but3
            // 
            this.but3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.but3.Location = new System.Drawing.Point(67, 345);
            this.but3.Name = "but3";
            this.but3.Size = new System.Drawing.Size(63, 25);
            this.but3.TabIndex = 18;
            this.but3.Text = "全部取消";
            this.but3.UseVisualStyleBackColor = true;
            this.but3.Click += new System.EventHandler(this.but3_Click);
            // 
            // but2
            // 
            this.but2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.but2.Location = new System.Drawing.Point(4, 345);
            this.but2.Name = "but2";
            this.but2.Size = new System.Drawing.Size(63, 25);
            this.but2.TabIndex = 17;
            this.but2.Text = "全部选择";
            this.but2.UseVisualStyleBackColor = true;
            this.but2.Click += new System.EventHandler(this.but2_Click);
            // 
            // dg1
            // 
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(242)))), ((int)(((byte)(250)))));
            this.dg1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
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
            this.dg1.Location = new System.Drawing.Point(2, 25);
            this.dg1.Name = "dg1";
            this.dg1.RowTemplate.Height = 20;
            this.dg1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dg1.Size = new System.Drawing.Size(659, 318);
            this.dg1.TabIndex = 1;
            this.dg1.测试属性 = false;
            this.dg1.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dg1_CellMouseDoubleClick);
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
            this.刷新ToolStripMenuItem,
            this.计算周转率ToolStripMenuItem1,
            this.toolStripSeparator1,
            this.更改商品状态ToolStripMenuItem,
            this.toolStripSeparator2,
            this.查看库存明细ToolStripMenuItem,
            this.toolStripSeparator3,
            this.导出ExcelToolStripMenuItem,
            this.复制选定行ToolStripMenuItem,
            this.toolStripSeparator7,
            this.选择格式打印ToolStripMenuItem,
            this.toolStripSeparator8,
            this.显示已禁用ToolStripMenuItem,
            this.设置显示内容ToolStripMenuItem,
            this.toolStripSeparator4,
            this.全部选择ToolStripMenuItem,
            this.全部取消ToolStripMenuItem,
            this.toolStripSeparator5,
            this.已选择商品ToolStripMenuItem,
            this.未选择商品ToolStripMenuItem,
            this.toolStripSeparator6,
            this.全部显示ToolStripMenuItem});
            this.m.Name = "mcgrk";
            this.m.Size = new System.Drawing.Size(173, 382);
            // 
            // 刷新ToolStripMenuItem
            // 
            this.刷新ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("刷新ToolStripMenuItem.Image")));
            this.刷新ToolStripMenuItem.Name = "刷新ToolStripMenuItem";
            this.刷新ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.刷新ToolStripMenuItem.Text = "刷新";
            this.刷新ToolStripMenuItem.Click += new System.EventHandler(this.bcx_Click);
            // 
            // 计算周转率ToolStripMenuItem1
            // 
            this.计算周转率ToolStripMenuItem1.Name = "计算周转率ToolStripMenuItem1";
            this.计算周转率ToolStripMenuItem1.Size = new System.Drawing.Size(172, 22);
            this.计算周转率ToolStripMenuItem1.Text = "计算周转率";
            this.计算周转率ToolStripMenuItem1.Click += new System.EventHandler(this.but8_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(169, 6);
            // 
            // 更改商品状态ToolStripMenuItem
            // 
            this.更改商品状态ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("更改商品状态ToolStripMenuItem.Image")));
            this.更改商品状态ToolStripMenuItem.Name = "更改商品状态ToolStripMenuItem";
            this.更改商品状态ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.更改商品状态ToolStripMenuItem.Text = "更改商品状态";
            this.更改商品状态ToolStripMenuItem.Click += new System.EventHandler(this.更改商品状态ToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(169, 6);
            // 
            // 查看库存明细ToolStripMenuItem
            // 
            this.查看库存明细ToolStripMenuItem.Name = "查看库存明细ToolStripMenuItem";
            this.查看库存明细ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.查看库存明细ToolStripMenuItem.Text = "查看库存明细";
            this.查看库存明细ToolStripMenuItem.Click += new System.EventHandler(this.查看库存明细ToolStripMenuItem_Click);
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
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(169, 6);
            // 
            // 选择格式打印ToolStripMenuItem
            // 
            this.选择格式打印ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("选择格式打印ToolStripMenuItem.Image")));
            this.选择格式打印ToolStripMenuItem.Name = "选择格式打印ToolStripMenuItem";
            this.选择格式打印ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.选择格式打印ToolStripMenuItem.Text = "选择格式打印";
            this.选择格式打印ToolStripMenuItem.Click += new System.EventHandler(this.选择格式打印ToolStripMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(169, 6);
            // 
            // 设置显示内容ToolStripMenuItem
            // 
            this.设置显示内容ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("设置显示内容ToolStripMenuItem.Image")));
            this.设置显示内容ToolStripMenuItem.Name = "设置显示内容ToolStripMenuItem";
            this.设置显示内容ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.设置显示内容ToolStripMenuItem.Text = "设置显示内容";
            this.设置显示内容ToolStripMenuItem.Click += new System.EventHandler(this.设置显示内容ToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(169, 6);
            // 
            // 全部选择ToolStripMenuItem
            // 
            this.全部选择ToolStripMenuItem.Name = "全部选择ToolStripMenuItem";
            this.全部选择ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.全部选择ToolStripMenuItem.Text = "全部选择";
            this.全部选择ToolStripMenuItem.Click += new System.EventHandler(this.but2_Click);
            // 
            // 全部取消ToolStripMenuItem
            // 
            this.全部取消ToolStripMenuItem.Name = "全部取消ToolStripMenuItem";
            this.全部取消ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.全部取消ToolStripMenuItem.Text = "全部取消";
            this.全部取消ToolStripMenuItem.Click += new System.EventHandler(this.but3_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(169, 6);
            // 
            // 已选择商品ToolStripMenuItem
            // 
            this.已选择商品ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("已选择商品ToolStripMenuItem.Image")));
            this.已选择商品ToolStripMenuItem.Name = "已选择商品ToolStripMenuItem";
            this.已选择商品ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.已选择商品ToolStripMenuItem.Text = "已选择商品";
            this.已选择商品ToolStripMenuItem.Click += new System.EventHandler(this.已选择商品ToolStripMenuItem_Click);
            // 
            // 未选择商品ToolStripMenuItem
            // 
            this.未选择商品ToolStripMenuItem.Name = "未选择商品ToolStripMenuItem";
            this.未选择商品ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.未选择商品ToolStripMenuItem.Text = "未选择商品";
            this.未选择商品ToolStripMenuItem.Click += new System.EventHandler(this.未选择商品ToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(169, 6);
            // 
            // 全部显示ToolStripMenuItem
            // 
            this.全部显示ToolStripMenuItem.Name = "全部显示ToolStripMenuItem";
            this.全部显示ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.全部显示ToolStripMenuItem.Text = "全部显示";
            this.全部显示ToolStripMenuItem.Click += new System.EventHandler(this.but7_Click);
            // 
            // sc1
            // 
            this.sc1.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sc1.Location = new System.Drawing.Point(2, 2);
            this.sc1.Name = "sc1";
            this.sc1.Size = new System.Drawing.Size(595, 21);
            this.sc1.TabIndex = 3;
            // 
            // lab1
            // 
            this.lab1.AutoSize = true;
            this.lab1.Font = new System.Drawing.Font("宋体", 10F);
            this.lab1.Location = new System.Drawing.Point(8, 10);
            this.lab1.Name = "lab1";
            this.lab1.Size = new System.Drawing.Size(35, 14);
            this.lab1.TabIndex = 7;
            this.lab1.Text = "开始";
            // 
            // lab2
            // 
            this.lab2.AutoSize = true;
            this.lab2.Font = new System.Drawing.Font("宋体", 10F);
            this.lab2.Location = new System.Drawing.Point(181, 11);
            this.lab2.Name = "lab2";
            this.lab2.Size = new System.Drawing.Size(35, 14);
            this.lab2.TabIndex = 8;
            this.lab2.Text = "结束";
            // 
            // but1
            // 
            this.but1.Font = new System.Drawing.Font("宋体", 10F);
            this.but1.Image = ((System.Drawing.Image)(resources.GetObject("but1.Image")));
            this.but1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.but1.Location = new System.Drawing.Point(585, 6);
            this.but1.Name = "but1";
            this.but1.Size = new System.Drawing.Size(90, 25);
            this.but1.TabIndex = 10;
            this.but1.Text = "销售分析";
            this.but1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.but1.UseVisualStyleBackColor = true;
            this.but1.Click += new System.EventHandler(this.but1_Click);
            // 
            // chth
            // 
            this.chth.AutoSize = true;
            this.chth.Checked = true;
            this.chth.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chth.Font = new System.Drawing.Font("宋体", 10F);
            this.chth.Location = new System.Drawing.Point(423, 11);
            this.chth.Name = "chth";
            this.chth.Size = new System.Drawing.Size(54, 18);
            this.chth.TabIndex = 11;
            this.chth.Text = "退货";
            this.chth.UseVisualStyleBackColor = true;
            // 
            // chxs
            // 
            this.chxs.AutoSize = true;
            this.chxs.Checked = true;
            this.chxs.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chxs.Font = new System.Drawing.Font("宋体", 10F);
            this.chxs.Location = new System.Drawing.Point(483, 11);
            this.chxs.Name = "chxs";
            this.chxs.Size = new System.Drawing.Size(96, 18);
            this.chxs.TabIndex = 12;
            this.chxs.Text = "未销售商品";
            this.chxs.UseVisualStyleBackColor = true;
            // 
            // 计算周转率ToolStripMenuItem
            // 
            this.计算周转率ToolStripMenuItem.Name = "计算周转率ToolStripMenuItem";
            this.计算周转率ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.计算周转率ToolStripMenuItem.Text = "计算周转率";
            // 
            // chfh
            // 
            this.chfh.AutoSize = true;
            this.chfh.Checked = true;
            this.chfh.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chfh.Font = new System.Drawing.Font("宋体", 10F);
            this.chfh.Location = new System.Drawing.Point(363, 11);
            this.chfh.Name = "chfh";
            this.chfh.Size = new System.Drawing.Size(54, 18);
            this.chfh.TabIndex = 13;
            this.chfh.TabStop = false;
            this.chfh.Text = "发货";
            this.chfh.UseVisualStyleBackColor = true;
            // 
            // 显示已禁用ToolStripMenuItem
            // 
            this.显示已禁用ToolStripMenuItem.Name = "显示已禁用ToolStripMenuItem";
            this.显示已禁用ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.显示已禁用ToolStripMenuItem.Text = "显示已禁用";
            this.显示已禁用ToolStripMenuItem.Click += new System.EventHandler(this.显示已禁用ToolStripMenuItem_Click);
            // 
            // bb_xs_sp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(792, 416);
            this.Controls.Add(this.chfh);
            this.Controls.Add(this.chth);
            this.Controls.Add(this.chxs);
            this.Controls.Add(this.lab2);
            this.Controls.Add(this.but1);
            this.Controls.Add(this.lab1);
            this.Controls.Add(this.splitContainer2);
            this.Controls.Add(this.d2);
            this.Controls.Add(this.d1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.MinimumSize = new System.Drawing.Size(800, 450);
            this.Name = "bb_xs_sp";
            this.Text = "商品销售分析报表";
            this.Load += new System.EventHandler(this.bb_xs_sp_Load);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).EndInit();
            this.m.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Data.DataView dv;
        private System.Windows.Forms.DateTimePicker d1;
        private System.Windows.Forms.DateTimePicker d2;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private tree tree1;
        private scc sc1;
        private System.Windows.Forms.ContextMenuStrip m;
        private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 复制选定行ToolStripMenuItem;
        private dg dg1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 编号;
        private System.Windows.Forms.ToolStripMenuItem 设置显示内容ToolStripMenuItem;
        private lab lab1;
        private lab lab2;
        private but but1;
        private System.Windows.Forms.CheckBox chth;
        private System.Windows.Forms.CheckBox chxs;
        private System.Windows.Forms.ToolStripMenuItem 查看库存明细ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem 更改商品状态ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private but but7;
        private but but4;
        private but but5;
        private but but3;
        private but but2;
        private but but8;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem 全部选择ToolStripMenuItem;
        private but but6;
        private System.Windows.Forms.ToolStripMenuItem 刷新ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 计算周转率ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem 全部取消ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem 已选择商品ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 未选择商品ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem 全部显示ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 计算周转率ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 选择格式打印ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.CheckBox chfh;
        private System.Windows.Forms.ToolStripMenuItem 显示已禁用ToolStripMenuItem;
    }
}
