namespace caltalia
{
    partial class input_th2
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(input_th2));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btf = new but();
            this.dg1 = new dg();
            this.编号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.m = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.提货ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.取消提货ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.提付ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.取消提付ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.编辑ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.查看调度发货单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.复制选定行ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.设置显示内容ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.d1 = new dtxt();
            this.lab1 = new lab();
            this.d2 = new dtxt();
            this.lab3 = new lab();
            this.bcxydh = new but();
            this.tydh = new txt();
            this.lab4 = new lab();
            this.bcxdh = new but();
            this.lab2 = new lab();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tdh = new txtn();
            this.bdh = new but();
            this.bcxall = new but();
            this.dth = new dtxt();
            this.lab5 = new lab();
            this.bth = new but();
            this.bthno = new but();
            this.btfno = new but();
            this.bedit = new but();
            this.txt1 = new txt();
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).BeginInit();
            this.m.SuspendLayout();
            this.SuspendLayout();
            // 
            // btf
            // 
            this.btf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btf.Font = new System.Drawing.Font("宋体", 10F);
            this.btf.Image = ((System.Drawing.Image)(resources.GetObject("btf.Image")));
            this.btf.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btf.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btf.Location = new System.Drawing.Point(562, 337);
            this.btf.Margin = new System.Windows.Forms.Padding(2);
            this.btf.Name = "btf";
            this.btf.Size = new System.Drawing.Size(115, 28);
            this.btf.TabIndex = 35;
            this.btf.TabStop = false;
            this.btf.Text = "确认提付";
            this.btf.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btf.UseVisualStyleBackColor = true;
            this.btf.Click += new System.EventHandler(this.提付ToolStripMenuItem_Click);
            // 
            // dg1
            // 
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
            this.dg1.Location = new System.Drawing.Point(1, 73);
            this.dg1.MultiSelect = false;
            this.dg1.Name = "dg1";
            this.dg1.RowTemplate.Height = 20;
            this.dg1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg1.Size = new System.Drawing.Size(790, 261);
            this.dg1.TabIndex = 6;
            this.dg1.TabStop = false;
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
            this.提货ToolStripMenuItem,
            this.取消提货ToolStripMenuItem,
            this.toolStripSeparator4,
            this.提付ToolStripMenuItem,
            this.取消提付ToolStripMenuItem,
            this.toolStripSeparator6,
            this.编辑ToolStripMenuItem,
            this.toolStripSeparator3,
            this.查看调度发货单ToolStripMenuItem,
            this.toolStripSeparator2,
            this.导出ExcelToolStripMenuItem,
            this.复制选定行ToolStripMenuItem,
            this.toolStripSeparator1,
            this.设置显示内容ToolStripMenuItem});
            this.m.Name = "mcgrk";
            this.m.Size = new System.Drawing.Size(173, 232);
            // 
            // 提货ToolStripMenuItem
            // 
            this.提货ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("提货ToolStripMenuItem.Image")));
            this.提货ToolStripMenuItem.Name = "提货ToolStripMenuItem";
            this.提货ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.提货ToolStripMenuItem.Text = "提货";
            this.提货ToolStripMenuItem.Click += new System.EventHandler(this.提货ToolStripMenuItem_Click);
            // 
            // 取消提货ToolStripMenuItem
            // 
            this.取消提货ToolStripMenuItem.Name = "取消提货ToolStripMenuItem";
            this.取消提货ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.取消提货ToolStripMenuItem.Text = "取消提货";
            this.取消提货ToolStripMenuItem.Click += new System.EventHandler(this.取消提货ToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(169, 6);
            // 
            // 提付ToolStripMenuItem
            // 
            this.提付ToolStripMenuItem.Name = "提付ToolStripMenuItem";
            this.提付ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.提付ToolStripMenuItem.Text = "提付";
            this.提付ToolStripMenuItem.Click += new System.EventHandler(this.提付ToolStripMenuItem_Click);
            // 
            // 取消提付ToolStripMenuItem
            // 
            this.取消提付ToolStripMenuItem.Name = "取消提付ToolStripMenuItem";
            this.取消提付ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.取消提付ToolStripMenuItem.Text = "取消提付";
            this.取消提付ToolStripMenuItem.Click += new System.EventHandler(this.取消提付ToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(169, 6);
            // 
            // 编辑ToolStripMenuItem
            // 
            this.编辑ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("编辑ToolStripMenuItem.Image")));
            this.编辑ToolStripMenuItem.Name = "编辑ToolStripMenuItem";
            this.编辑ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.编辑ToolStripMenuItem.Text = "编辑运单";
            this.编辑ToolStripMenuItem.Click += new System.EventHandler(this.编辑ToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(169, 6);
            // 
            // 查看调度发货单ToolStripMenuItem
            // 
            this.查看调度发货单ToolStripMenuItem.Name = "查看调度发货单ToolStripMenuItem";
            this.查看调度发货单ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.查看调度发货单ToolStripMenuItem.Text = "查看调度发货单";
            this.查看调度发货单ToolStripMenuItem.Click += new System.EventHandler(this.查看调度发货单ToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(169, 6);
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
            // d1
            // 
            this.d1.Font = new System.Drawing.Font("宋体", 10F);
            this.d1.Location = new System.Drawing.Point(82, 6);
            this.d1.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.d1.MinDate = new System.DateTime(2009, 1, 1, 0, 0, 0, 0);
            this.d1.Name = "d1";
            this.d1.Size = new System.Drawing.Size(132, 23);
            this.d1.TabIndex = 4;
            this.d1.TabStop = false;
            this.d1.Value = new System.DateTime(2009, 1, 1, 0, 0, 0, 0);
            // 
            // lab1
            // 
            this.lab1.AutoSize = true;
            this.lab1.Font = new System.Drawing.Font("宋体", 11F);
            this.lab1.Location = new System.Drawing.Point(5, 11);
            this.lab1.Name = "lab1";
            this.lab1.Size = new System.Drawing.Size(67, 15);
            this.lab1.TabIndex = 0;
            this.lab1.Text = "开始日期";
            // 
            // d2
            // 
            this.d2.Font = new System.Drawing.Font("宋体", 10F);
            this.d2.Location = new System.Drawing.Point(82, 39);
            this.d2.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.d2.MinDate = new System.DateTime(2009, 1, 1, 0, 0, 0, 0);
            this.d2.Name = "d2";
            this.d2.Size = new System.Drawing.Size(132, 23);
            this.d2.TabIndex = 5;
            this.d2.TabStop = false;
            this.d2.Value = new System.DateTime(2009, 1, 1, 0, 0, 0, 0);
            // 
            // lab3
            // 
            this.lab3.AutoSize = true;
            this.lab3.Font = new System.Drawing.Font("宋体", 11F);
            this.lab3.Location = new System.Drawing.Point(5, 42);
            this.lab3.Name = "lab3";
            this.lab3.Size = new System.Drawing.Size(67, 15);
            this.lab3.TabIndex = 24;
            this.lab3.Text = "结束日期";
            // 
            // bcxydh
            // 
            this.bcxydh.Font = new System.Drawing.Font("宋体", 10F);
            this.bcxydh.Image = ((System.Drawing.Image)(resources.GetObject("bcxydh.Image")));
            this.bcxydh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bcxydh.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bcxydh.Location = new System.Drawing.Point(422, 6);
            this.bcxydh.Margin = new System.Windows.Forms.Padding(2);
            this.bcxydh.Name = "bcxydh";
            this.bcxydh.Size = new System.Drawing.Size(66, 28);
            this.bcxydh.TabIndex = 1;
            this.bcxydh.TabStop = false;
            this.bcxydh.Text = "查询";
            this.bcxydh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bcxydh.UseVisualStyleBackColor = true;
            this.bcxydh.Click += new System.EventHandler(this.bcxydh_Click);
            // 
            // tydh
            // 
            this.tydh.Font = new System.Drawing.Font("宋体", 12F);
            this.tydh.Location = new System.Drawing.Point(283, 6);
            this.tydh.MaxByteLength = 0;
            this.tydh.Name = "tydh";
            this.tydh.Size = new System.Drawing.Size(132, 26);
            this.tydh.TabIndex = 0;
            this.tydh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tydh_KeyDown);
            this.tydh.Enter += new System.EventHandler(this.tydh_Enter);
            // 
            // lab4
            // 
            this.lab4.AutoSize = true;
            this.lab4.Font = new System.Drawing.Font("宋体", 11F);
            this.lab4.Location = new System.Drawing.Point(226, 45);
            this.lab4.Name = "lab4";
            this.lab4.Size = new System.Drawing.Size(52, 15);
            this.lab4.TabIndex = 28;
            this.lab4.Text = "单据号";
            // 
            // bcxdh
            // 
            this.bcxdh.Font = new System.Drawing.Font("宋体", 10F);
            this.bcxdh.Image = ((System.Drawing.Image)(resources.GetObject("bcxdh.Image")));
            this.bcxdh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bcxdh.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bcxdh.Location = new System.Drawing.Point(422, 38);
            this.bcxdh.Margin = new System.Windows.Forms.Padding(2);
            this.bcxdh.Name = "bcxdh";
            this.bcxdh.Size = new System.Drawing.Size(66, 28);
            this.bcxdh.TabIndex = 3;
            this.bcxdh.TabStop = false;
            this.bcxdh.Text = "查询";
            this.bcxdh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bcxdh.UseVisualStyleBackColor = true;
            this.bcxdh.Click += new System.EventHandler(this.bcxdh_Click);
            // 
            // lab2
            // 
            this.lab2.AutoSize = true;
            this.lab2.Font = new System.Drawing.Font("宋体", 11F);
            this.lab2.Location = new System.Drawing.Point(226, 12);
            this.lab2.Name = "lab2";
            this.lab2.Size = new System.Drawing.Size(52, 15);
            this.lab2.TabIndex = 26;
            this.lab2.Text = "运单号";
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(169, 6);
            // 
            // tdh
            // 
            this.tdh.Font = new System.Drawing.Font("宋体", 12F);
            this.tdh.Location = new System.Drawing.Point(283, 39);
            this.tdh.Name = "tdh";
            this.tdh.Size = new System.Drawing.Size(132, 26);
            this.tdh.TabIndex = 2;
            this.tdh.TabStop = false;
            this.tdh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tdh_KeyDown);
            this.tdh.Enter += new System.EventHandler(this.tdh_Enter);
            // 
            // bdh
            // 
            this.bdh.Font = new System.Drawing.Font("宋体", 10F);
            this.bdh.Image = ((System.Drawing.Image)(resources.GetObject("bdh.Image")));
            this.bdh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bdh.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bdh.Location = new System.Drawing.Point(493, 38);
            this.bdh.Margin = new System.Windows.Forms.Padding(2);
            this.bdh.Name = "bdh";
            this.bdh.Size = new System.Drawing.Size(122, 28);
            this.bdh.TabIndex = 29;
            this.bdh.TabStop = false;
            this.bdh.Text = "单号模糊查询";
            this.bdh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bdh.UseVisualStyleBackColor = true;
            this.bdh.Click += new System.EventHandler(this.bdh_Click);
            // 
            // bcxall
            // 
            this.bcxall.Font = new System.Drawing.Font("宋体", 10F);
            this.bcxall.Image = ((System.Drawing.Image)(resources.GetObject("bcxall.Image")));
            this.bcxall.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bcxall.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bcxall.Location = new System.Drawing.Point(493, 6);
            this.bcxall.Margin = new System.Windows.Forms.Padding(2);
            this.bcxall.Name = "bcxall";
            this.bcxall.Size = new System.Drawing.Size(122, 28);
            this.bcxall.TabIndex = 30;
            this.bcxall.TabStop = false;
            this.bcxall.Text = "查询所有单据";
            this.bcxall.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bcxall.UseVisualStyleBackColor = true;
            this.bcxall.Click += new System.EventHandler(this.bcxall_Click);
            // 
            // dth
            // 
            this.dth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.dth.Checked = false;
            this.dth.Font = new System.Drawing.Font("宋体", 10F);
            this.dth.Location = new System.Drawing.Point(74, 339);
            this.dth.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.dth.MinDate = new System.DateTime(2009, 1, 1, 0, 0, 0, 0);
            this.dth.Name = "dth";
            this.dth.Size = new System.Drawing.Size(121, 23);
            this.dth.TabIndex = 31;
            this.dth.TabStop = false;
            // 
            // lab5
            // 
            this.lab5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lab5.AutoSize = true;
            this.lab5.Font = new System.Drawing.Font("宋体", 11F);
            this.lab5.Location = new System.Drawing.Point(5, 343);
            this.lab5.Name = "lab5";
            this.lab5.Size = new System.Drawing.Size(67, 15);
            this.lab5.TabIndex = 32;
            this.lab5.Text = "提货日期";
            // 
            // bth
            // 
            this.bth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bth.Font = new System.Drawing.Font("宋体", 10F);
            this.bth.Image = ((System.Drawing.Image)(resources.GetObject("bth.Image")));
            this.bth.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bth.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bth.Location = new System.Drawing.Point(325, 337);
            this.bth.Margin = new System.Windows.Forms.Padding(2);
            this.bth.Name = "bth";
            this.bth.Size = new System.Drawing.Size(115, 28);
            this.bth.TabIndex = 33;
            this.bth.TabStop = false;
            this.bth.Text = "确认提货";
            this.bth.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bth.UseVisualStyleBackColor = true;
            this.bth.Click += new System.EventHandler(this.提货ToolStripMenuItem_Click);
            // 
            // bthno
            // 
            this.bthno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bthno.Font = new System.Drawing.Font("宋体", 10F);
            this.bthno.Image = ((System.Drawing.Image)(resources.GetObject("bthno.Image")));
            this.bthno.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bthno.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bthno.Location = new System.Drawing.Point(440, 337);
            this.bthno.Margin = new System.Windows.Forms.Padding(2);
            this.bthno.Name = "bthno";
            this.bthno.Size = new System.Drawing.Size(115, 28);
            this.bthno.TabIndex = 34;
            this.bthno.TabStop = false;
            this.bthno.Text = "取消提货";
            this.bthno.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bthno.UseVisualStyleBackColor = true;
            this.bthno.Click += new System.EventHandler(this.取消提货ToolStripMenuItem_Click);
            // 
            // btfno
            // 
            this.btfno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btfno.Font = new System.Drawing.Font("宋体", 10F);
            this.btfno.Image = ((System.Drawing.Image)(resources.GetObject("btfno.Image")));
            this.btfno.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btfno.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btfno.Location = new System.Drawing.Point(676, 337);
            this.btfno.Margin = new System.Windows.Forms.Padding(2);
            this.btfno.Name = "btfno";
            this.btfno.Size = new System.Drawing.Size(115, 28);
            this.btfno.TabIndex = 36;
            this.btfno.TabStop = false;
            this.btfno.Text = "取消提付";
            this.btfno.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btfno.UseVisualStyleBackColor = true;
            this.btfno.Click += new System.EventHandler(this.取消提付ToolStripMenuItem_Click);
            // 
            // bedit
            // 
            this.bedit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bedit.Font = new System.Drawing.Font("宋体", 10F);
            this.bedit.Image = ((System.Drawing.Image)(resources.GetObject("bedit.Image")));
            this.bedit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bedit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bedit.Location = new System.Drawing.Point(210, 337);
            this.bedit.Margin = new System.Windows.Forms.Padding(2);
            this.bedit.Name = "bedit";
            this.bedit.Size = new System.Drawing.Size(115, 28);
            this.bedit.TabIndex = 37;
            this.bedit.TabStop = false;
            this.bedit.Text = "修改金额";
            this.bedit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bedit.UseVisualStyleBackColor = true;
            this.bedit.Click += new System.EventHandler(this.bedit_Click);
            // 
            // txt1
            // 
            this.txt1.Font = new System.Drawing.Font("宋体", 12F);
            this.txt1.Location = new System.Drawing.Point(629, 7);
            this.txt1.MaxByteLength = 0;
            this.txt1.Name = "txt1";
            this.txt1.Size = new System.Drawing.Size(132, 26);
            this.txt1.TabIndex = 38;
            this.txt1.Visible = false;
            // 
            // input_th2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(792, 367);
            this.Controls.Add(this.txt1);
            this.Controls.Add(this.bedit);
            this.Controls.Add(this.btfno);
            this.Controls.Add(this.btf);
            this.Controls.Add(this.bthno);
            this.Controls.Add(this.dth);
            this.Controls.Add(this.bth);
            this.Controls.Add(this.lab5);
            this.Controls.Add(this.bcxall);
            this.Controls.Add(this.bdh);
            this.Controls.Add(this.lab2);
            this.Controls.Add(this.d1);
            this.Controls.Add(this.bcxdh);
            this.Controls.Add(this.lab4);
            this.Controls.Add(this.tdh);
            this.Controls.Add(this.lab1);
            this.Controls.Add(this.tydh);
            this.Controls.Add(this.d2);
            this.Controls.Add(this.bcxydh);
            this.Controls.Add(this.dg1);
            this.Controls.Add(this.lab3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.MaximizeBox = true;
            this.MinimumSize = new System.Drawing.Size(800, 300);
            this.Name = "input_th2";
            this.Text = "提货录入";
            this.Load += new System.EventHandler(this.cx_Load);
            this.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.input_th2_MouseDoubleClick);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.input_th2_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).EndInit();
            this.m.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ContextMenuStrip m;
        private System.Windows.Forms.ToolStripMenuItem 编辑ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 复制选定行ToolStripMenuItem;
        private dg dg1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 编号;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem 设置显示内容ToolStripMenuItem;
        private dtxt d1;
        private lab lab1;
        private dtxt d2;
        private lab lab3;
        private but bcxydh;
        private txt tydh;
        private lab lab4;
        private but bcxdh;
        private lab lab2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private txtn tdh;
        private but bdh;
        private but bcxall;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem 查看调度发货单ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 提货ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 取消提货ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private dtxt dth;
        private lab lab5;
        private but bth;
        private but bthno;
        private but btfno;
        private System.Windows.Forms.ToolStripMenuItem 提付ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 取消提付ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private but bedit;
        private but btf;
        private txt txt1;
    }
}
