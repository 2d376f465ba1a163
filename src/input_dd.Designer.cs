namespace caltalia
{
    partial class input_dd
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(input_dd));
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
            this.设置默认排序ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sc1 = new scc();
            this.fastcl = new fast();
            this.fastfhz = new fast();
            this.fastdhz = new fast();
            this.lab29 = new lab();
            this.lab19 = new lab();
            this.tfzyf = new txtn();
            this.tbz = new txt();
            this.lab20 = new lab();
            this.tdzyf = new txtn();
            this.lab13 = new lab();
            this.lab6 = new lab();
            this.lab5 = new lab();
            this.drq = new dtxt();
            this.lab1 = new lab();
            this.fastjsr = new fast();
            this.lab2 = new lab();
            this.bcx = new but();
            this.bprint = new but();
            this.bdy = new but();
            this.lsh = new lab();
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).BeginInit();
            this.m.SuspendLayout();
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
            this.dg1.Location = new System.Drawing.Point(1, 117);
            this.dg1.Name = "dg1";
            this.dg1.RowTemplate.Height = 20;
            this.dg1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg1.Size = new System.Drawing.Size(790, 266);
            this.dg1.TabIndex = 10;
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
            this.设置显示内容ToolStripMenuItem,
            this.设置默认排序ToolStripMenuItem});
            this.m.Name = "mcgrk";
            this.m.Size = new System.Drawing.Size(173, 276);
            // 
            // 装车发货ToolStripMenuItem
            // 
            this.装车发货ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("装车发货ToolStripMenuItem.Image")));
            this.装车发货ToolStripMenuItem.Name = "装车发货ToolStripMenuItem";
            this.装车发货ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.装车发货ToolStripMenuItem.Text = "装车发货";
            this.装车发货ToolStripMenuItem.Click += new System.EventHandler(this.装车发货ToolStripMenuItem_Click);
            // 
            // 取消发货ToolStripMenuItem
            // 
            this.取消发货ToolStripMenuItem.Name = "取消发货ToolStripMenuItem";
            this.取消发货ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.取消发货ToolStripMenuItem.Text = "取消发货";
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
            // 
            // 审核ToolStripMenuItem
            // 
            this.审核ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("审核ToolStripMenuItem.Image")));
            this.审核ToolStripMenuItem.Name = "审核ToolStripMenuItem";
            this.审核ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.审核ToolStripMenuItem.Text = "审核";
            this.审核ToolStripMenuItem.Click += new System.EventHandler(this.审核ToolStripMenuItem_Click);
            // 
            // 取消审核ToolStripMenuItem
            // 
            this.取消审核ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("取消审核ToolStripMenuItem.Image")));
            this.取消审核ToolStripMenuItem.Name = "取消审核ToolStripMenuItem";
            this.取消审核ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.取消审核ToolStripMenuItem.Text = "取消审核";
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
            this.设置显示内容ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("设置显示内容ToolStripMenuItem.Image")));
            this.设置显示内容ToolStripMenuItem.Name = "设置显示内容ToolStripMenuItem";
            this.设置显示内容ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.设置显示内容ToolStripMenuItem.Text = "设置显示内容";
            this.设置显示内容ToolStripMenuItem.Click += new System.EventHandler(this.设置显示内容ToolStripMenuItem_Click);
            // 
            // 设置默认排序ToolStripMenuItem
            // 
            this.设置默认排序ToolStripMenuItem.Name = "设置默认排序ToolStripMenuItem";
            this.设置默认排序ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.设置默认排序ToolStripMenuItem.Text = "设置默认排序";
            this.设置默认排序ToolStripMenuItem.Click += new System.EventHandler(this.设置默认排序ToolStripMenuItem_Click);
            // 
            // sc1
            // 
            this.sc1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.sc1.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sc1.Location = new System.Drawing.Point(3, 389);
            this.sc1.Name = "sc1";
            this.sc1.Size = new System.Drawing.Size(595, 21);
            this.sc1.TabIndex = 19;
            // 
            // fastcl
            // 
            this.fastcl.bh = 0;
            this.fastcl.Enabled = false;
            this.fastcl.Location = new System.Drawing.Point(53, 45);
            this.fastcl.Name = "fastcl";
            this.fastcl.row = 0;
            this.fastcl.Size = new System.Drawing.Size(143, 24);
            this.fastcl.TabIndex = 3;
            // 
            // fastfhz
            // 
            this.fastfhz.bh = 0;
            this.fastfhz.Enabled = false;
            this.fastfhz.Location = new System.Drawing.Point(290, 11);
            this.fastfhz.Name = "fastfhz";
            this.fastfhz.row = 0;
            this.fastfhz.Size = new System.Drawing.Size(106, 24);
            this.fastfhz.TabIndex = 1;
            this.fastfhz.TabStop = false;
            this.fastfhz.Leave += new System.EventHandler(this.drq_Leave);
            // 
            // fastdhz
            // 
            this.fastdhz.bh = 0;
            this.fastdhz.Enabled = false;
            this.fastdhz.Location = new System.Drawing.Point(484, 11);
            this.fastdhz.Name = "fastdhz";
            this.fastdhz.row = 0;
            this.fastdhz.Size = new System.Drawing.Size(119, 24);
            this.fastdhz.TabIndex = 2;
            this.fastdhz.Leave += new System.EventHandler(this.drq_Leave);
            // 
            // lab29
            // 
            this.lab29.AutoSize = true;
            this.lab29.Font = new System.Drawing.Font("宋体", 11F);
            this.lab29.Location = new System.Drawing.Point(411, 16);
            this.lab29.Name = "lab29";
            this.lab29.Size = new System.Drawing.Size(52, 15);
            this.lab29.TabIndex = 4;
            this.lab29.Text = "到货站";
            // 
            // lab19
            // 
            this.lab19.AutoSize = true;
            this.lab19.Font = new System.Drawing.Font("宋体", 11F);
            this.lab19.Location = new System.Drawing.Point(213, 50);
            this.lab19.Name = "lab19";
            this.lab19.Size = new System.Drawing.Size(67, 15);
            this.lab19.TabIndex = 10;
            this.lab19.Text = "发站运费";
            // 
            // tfzyf
            // 
            this.tfzyf.dnn = 2;
            this.tfzyf.Font = new System.Drawing.Font("宋体", 11F);
            this.tfzyf.Location = new System.Drawing.Point(290, 47);
            this.tfzyf.Name = "tfzyf";
            this.tfzyf.Size = new System.Drawing.Size(106, 24);
            this.tfzyf.TabIndex = 4;
            this.tfzyf.TabStop = false;
            // 
            // tbz
            // 
            this.tbz.Font = new System.Drawing.Font("宋体", 11F);
            this.tbz.Location = new System.Drawing.Point(53, 81);
            this.tbz.MaxByteLength = 0;
            this.tbz.Name = "tbz";
            this.tbz.Size = new System.Drawing.Size(343, 24);
            this.tbz.TabIndex = 6;
            // 
            // lab20
            // 
            this.lab20.AutoSize = true;
            this.lab20.Font = new System.Drawing.Font("宋体", 11F);
            this.lab20.Location = new System.Drawing.Point(6, 83);
            this.lab20.Name = "lab20";
            this.lab20.Size = new System.Drawing.Size(37, 15);
            this.lab20.TabIndex = 12;
            this.lab20.Text = "备注";
            // 
            // tdzyf
            // 
            this.tdzyf.dnn = 2;
            this.tdzyf.Font = new System.Drawing.Font("宋体", 11F);
            this.tdzyf.Location = new System.Drawing.Point(484, 47);
            this.tdzyf.Name = "tdzyf";
            this.tdzyf.Size = new System.Drawing.Size(119, 24);
            this.tdzyf.TabIndex = 5;
            // 
            // lab13
            // 
            this.lab13.AutoSize = true;
            this.lab13.Font = new System.Drawing.Font("宋体", 11F);
            this.lab13.Location = new System.Drawing.Point(408, 50);
            this.lab13.Name = "lab13";
            this.lab13.Size = new System.Drawing.Size(67, 15);
            this.lab13.TabIndex = 8;
            this.lab13.Text = "到站运费";
            // 
            // lab6
            // 
            this.lab6.AutoSize = true;
            this.lab6.Font = new System.Drawing.Font("宋体", 11F);
            this.lab6.Location = new System.Drawing.Point(6, 50);
            this.lab6.Name = "lab6";
            this.lab6.Size = new System.Drawing.Size(37, 15);
            this.lab6.TabIndex = 6;
            this.lab6.Text = "车辆";
            // 
            // lab5
            // 
            this.lab5.AutoSize = true;
            this.lab5.Font = new System.Drawing.Font("宋体", 11F);
            this.lab5.Location = new System.Drawing.Point(214, 17);
            this.lab5.Name = "lab5";
            this.lab5.Size = new System.Drawing.Size(52, 15);
            this.lab5.TabIndex = 2;
            this.lab5.Text = "发货站";
            // 
            // drq
            // 
            this.drq.Font = new System.Drawing.Font("宋体", 11F);
            this.drq.Location = new System.Drawing.Point(53, 11);
            this.drq.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.drq.MinDate = new System.DateTime(2009, 1, 1, 0, 0, 0, 0);
            this.drq.Name = "drq";
            this.drq.Size = new System.Drawing.Size(143, 24);
            this.drq.TabIndex = 0;
            this.drq.TabStop = false;
            this.drq.Value = new System.DateTime(2009, 1, 1, 0, 0, 0, 0);
            this.drq.Leave += new System.EventHandler(this.drq_Leave);
            // 
            // lab1
            // 
            this.lab1.AutoSize = true;
            this.lab1.Font = new System.Drawing.Font("宋体", 11F);
            this.lab1.Location = new System.Drawing.Point(6, 16);
            this.lab1.Name = "lab1";
            this.lab1.Size = new System.Drawing.Size(37, 15);
            this.lab1.TabIndex = 0;
            this.lab1.Text = "日期";
            // 
            // fastjsr
            // 
            this.fastjsr.bh = 0;
            this.fastjsr.Enabled = false;
            this.fastjsr.Location = new System.Drawing.Point(484, 81);
            this.fastjsr.Name = "fastjsr";
            this.fastjsr.row = 0;
            this.fastjsr.Size = new System.Drawing.Size(119, 24);
            this.fastjsr.TabIndex = 7;
            // 
            // lab2
            // 
            this.lab2.AutoSize = true;
            this.lab2.Font = new System.Drawing.Font("宋体", 11F);
            this.lab2.Location = new System.Drawing.Point(411, 84);
            this.lab2.Name = "lab2";
            this.lab2.Size = new System.Drawing.Size(52, 15);
            this.lab2.TabIndex = 14;
            this.lab2.Text = "经手人";
            // 
            // bcx
            // 
            this.bcx.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bcx.Font = new System.Drawing.Font("宋体", 11F);
            this.bcx.Image = ((System.Drawing.Image)(resources.GetObject("bcx.Image")));
            this.bcx.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bcx.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bcx.Location = new System.Drawing.Point(622, 386);
            this.bcx.Margin = new System.Windows.Forms.Padding(2);
            this.bcx.Name = "bcx";
            this.bcx.Size = new System.Drawing.Size(95, 27);
            this.bcx.TabIndex = 11;
            this.bcx.Text = "查询运单";
            this.bcx.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bcx.UseVisualStyleBackColor = true;
            this.bcx.Visible = false;
            this.bcx.Click += new System.EventHandler(this.but1_Click);
            // 
            // bprint
            // 
            this.bprint.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bprint.Font = new System.Drawing.Font("宋体", 11F);
            this.bprint.Image = ((System.Drawing.Image)(resources.GetObject("bprint.Image")));
            this.bprint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bprint.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bprint.Location = new System.Drawing.Point(621, 78);
            this.bprint.Margin = new System.Windows.Forms.Padding(2);
            this.bprint.Name = "bprint";
            this.bprint.Size = new System.Drawing.Size(94, 27);
            this.bprint.TabIndex = 8;
            this.bprint.Text = "完成调度";
            this.bprint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bprint.UseVisualStyleBackColor = true;
            this.bprint.Click += new System.EventHandler(this.bprint_Click);
            // 
            // bdy
            // 
            this.bdy.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bdy.Enabled = false;
            this.bdy.Font = new System.Drawing.Font("宋体", 11F);
            this.bdy.Image = ((System.Drawing.Image)(resources.GetObject("bdy.Image")));
            this.bdy.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bdy.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bdy.Location = new System.Drawing.Point(719, 78);
            this.bdy.Margin = new System.Windows.Forms.Padding(2);
            this.bdy.Name = "bdy";
            this.bdy.Size = new System.Drawing.Size(68, 27);
            this.bdy.TabIndex = 9;
            this.bdy.Text = "打印";
            this.bdy.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bdy.UseVisualStyleBackColor = true;
            this.bdy.Click += new System.EventHandler(this.but1_Click_1);
            // 
            // lsh
            // 
            this.lsh.AutoSize = true;
            this.lsh.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold);
            this.lsh.ForeColor = System.Drawing.Color.Blue;
            this.lsh.Location = new System.Drawing.Point(661, 27);
            this.lsh.Name = "lsh";
            this.lsh.Size = new System.Drawing.Size(85, 24);
            this.lsh.TabIndex = 23;
            this.lsh.Text = "已审核";
            this.lsh.Visible = false;
            // 
            // input_dd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(792, 416);
            this.Controls.Add(this.bdy);
            this.Controls.Add(this.bprint);
            this.Controls.Add(this.lsh);
            this.Controls.Add(this.bcx);
            this.Controls.Add(this.fastcl);
            this.Controls.Add(this.fastdhz);
            this.Controls.Add(this.fastfhz);
            this.Controls.Add(this.lab2);
            this.Controls.Add(this.lab29);
            this.Controls.Add(this.fastjsr);
            this.Controls.Add(this.drq);
            this.Controls.Add(this.lab19);
            this.Controls.Add(this.tbz);
            this.Controls.Add(this.lab20);
            this.Controls.Add(this.tfzyf);
            this.Controls.Add(this.lab6);
            this.Controls.Add(this.lab5);
            this.Controls.Add(this.tdzyf);
            this.Controls.Add(this.lab1);
            this.Controls.Add(this.lab13);
            this.Controls.Add(this.sc1);
            this.Controls.Add(this.dg1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.MinimumSize = new System.Drawing.Size(800, 450);
            this.Name = "input_dd";
            this.Text = "发货调度";
            this.Load += new System.EventHandler(this.cx_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).EndInit();
            this.m.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private scc sc1;
        private System.Windows.Forms.ContextMenuStrip m;
        private System.Windows.Forms.ToolStripMenuItem 编辑ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 复制选定行ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 审核ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 取消审核ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private dg dg1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 编号;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem 设置显示内容ToolStripMenuItem;
        private fast fastcl;
        private fast fastfhz;
        private fast fastdhz;
        private lab lab29;
        private lab lab19;
        private txtn tfzyf;
        private txt tbz;
        private lab lab20;
        private txtn tdzyf;
        private lab lab13;
        private lab lab6;
        private lab lab5;
        private dtxt drq;
        private lab lab1;
        private fast fastjsr;
        private lab lab2;
        private but bcx;
        private System.Windows.Forms.ToolStripMenuItem 装车发货ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 取消发货ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem 全选AToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private but bprint;
        private but bdy;
        private lab lsh;
        private System.Windows.Forms.ToolStripMenuItem 设置默认排序ToolStripMenuItem;
    }
}
