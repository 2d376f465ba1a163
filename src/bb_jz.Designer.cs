namespace caltalia
{
    partial class bb_jz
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(bb_jz));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dg1 = new dg();
            this.m = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.计算合计数ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.不计算合计数ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.使用彩色分组ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.不使用彩色分组ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.按发货日期ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.按录入日期ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.设置显示内容ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.导出ExcelToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.复制ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.d2 = new dtxt();
            this.d1 = new dtxt();
            this.but1 = new but();
            this.lab1 = new lab();
            this.lab2 = new lab();
            this.but2 = new but();
            this.fastdhz = new fast();
            this.fastfhz = new fast();
            this.lab3 = new lab();
            this.lab29 = new lab();
            this.dg2 = new dg();
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).BeginInit();
            this.m.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg2)).BeginInit();
            this.SuspendLayout();
            // 
            // dg1
            // 
            this.dg1.AllowUserToResizeRows = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(237, 242, 250);
            this.dg1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dg1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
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
            this.dg1.ContextMenuStrip = this.m;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dg1.DefaultCellStyle = dataGridViewCellStyle3;
            this.dg1.Location = new System.Drawing.Point(3, 67);
            this.dg1.Name = "dg1";
            this.dg1.RowTemplate.Height = 20;
            this.dg1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dg1.Size = new System.Drawing.Size(787, 88);
            this.dg1.TabIndex = 6;
            this.dg1.测试属性 = false;
            this.dg1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg1_CellDoubleClick);
            this.dg1.Paint += new System.Windows.Forms.PaintEventHandler(this.dg1_Paint);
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
            this.按发货日期ToolStripMenuItem,
            this.按录入日期ToolStripMenuItem,
            this.toolStripSeparator3,
            this.设置显示内容ToolStripMenuItem,
            this.toolStripSeparator1,
            this.导出ExcelToolStripMenuItem1,
            this.复制ToolStripMenuItem});
            this.m.Name = "contextMenuStrip1";
            this.m.Size = new System.Drawing.Size(167, 226);
            // 
            // 计算合计数ToolStripMenuItem
            // 
            this.计算合计数ToolStripMenuItem.Name = "计算合计数ToolStripMenuItem";
            this.计算合计数ToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.计算合计数ToolStripMenuItem.Text = "计算合计数";
            this.计算合计数ToolStripMenuItem.Click += new System.EventHandler(this.计算合计数ToolStripMenuItem_Click);
            // 
            // 不计算合计数ToolStripMenuItem
            // 
            this.不计算合计数ToolStripMenuItem.Checked = true;
            this.不计算合计数ToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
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
            this.使用彩色分组ToolStripMenuItem.Name = "使用彩色分组ToolStripMenuItem";
            this.使用彩色分组ToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.使用彩色分组ToolStripMenuItem.Text = "使用彩色分组";
            this.使用彩色分组ToolStripMenuItem.Click += new System.EventHandler(this.使用彩色分组ToolStripMenuItem_Click);
            // 
            // 不使用彩色分组ToolStripMenuItem
            // 
            this.不使用彩色分组ToolStripMenuItem.Checked = true;
            this.不使用彩色分组ToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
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
            // 按发货日期ToolStripMenuItem
            // 
            this.按发货日期ToolStripMenuItem.Checked = true;
            this.按发货日期ToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.按发货日期ToolStripMenuItem.Name = "按发货日期ToolStripMenuItem";
            this.按发货日期ToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.按发货日期ToolStripMenuItem.Text = "按发货日期";
            this.按发货日期ToolStripMenuItem.Click += new System.EventHandler(this.按发货日期ToolStripMenuItem_Click);
            // 
            // 按录入日期ToolStripMenuItem
            // 
            this.按录入日期ToolStripMenuItem.Name = "按录入日期ToolStripMenuItem";
            this.按录入日期ToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.按录入日期ToolStripMenuItem.Text = "按录入日期";
            this.按录入日期ToolStripMenuItem.Click += new System.EventHandler(this.按录入日期ToolStripMenuItem_Click);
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
            // d2
            // 
            this.d2.Checked = false;
            this.d2.Font = new System.Drawing.Font("宋体", 10F);
            this.d2.Location = new System.Drawing.Point(272, 7);
            this.d2.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.d2.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.d2.Name = "d2";
            this.d2.Size = new System.Drawing.Size(119, 23);
            this.d2.TabIndex = 1;
            // 
            // d1
            // 
            this.d1.CalendarFont = new System.Drawing.Font("宋体", 11F);
            this.d1.Font = new System.Drawing.Font("宋体", 10F);
            this.d1.Location = new System.Drawing.Point(79, 7);
            this.d1.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.d1.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.d1.Name = "d1";
            this.d1.Size = new System.Drawing.Size(118, 23);
            this.d1.TabIndex = 0;
            this.d1.Value = new System.DateTime(2008, 8, 1, 0, 0, 0, 0);
            // 
            // but1
            // 
            this.but1.AutoSize = true;
            this.but1.Font = new System.Drawing.Font("宋体", 10F);
            this.but1.Location = new System.Drawing.Point(403, 34);
            this.but1.Name = "but1";
            this.but1.Size = new System.Drawing.Size(81, 28);
            this.but1.TabIndex = 4;
            this.but1.Text = "生成报表";
            this.but1.Click += new System.EventHandler(this.cx_Click);
            // 
            // lab1
            // 
            this.lab1.AutoSize = true;
            this.lab1.Font = new System.Drawing.Font("宋体", 10F);
            this.lab1.Location = new System.Drawing.Point(10, 11);
            this.lab1.Name = "lab1";
            this.lab1.Size = new System.Drawing.Size(63, 14);
            this.lab1.TabIndex = 18;
            this.lab1.Text = "开始日期";
            // 
            // lab2
            // 
            this.lab2.AutoSize = true;
            this.lab2.Font = new System.Drawing.Font("宋体", 10F);
            this.lab2.Location = new System.Drawing.Point(203, 11);
            this.lab2.Name = "lab2";
            this.lab2.Size = new System.Drawing.Size(63, 14);
            this.lab2.TabIndex = 19;
            this.lab2.Text = "结束日期";
            // 
            // but2
            // 
            this.but2.Font = new System.Drawing.Font("宋体", 10F);
            this.but2.Image = ((System.Drawing.Image)(resources.GetObject("but2.Image")));
            this.but2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.but2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.but2.Location = new System.Drawing.Point(489, 34);
            this.but2.Margin = new System.Windows.Forms.Padding(2);
            this.but2.Name = "but2";
            this.but2.Size = new System.Drawing.Size(67, 28);
            this.but2.TabIndex = 5;
            this.but2.Text = "打印";
            this.but2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.but2.UseVisualStyleBackColor = true;
            this.but2.Click += new System.EventHandler(this.but2_Click);
            // 
            // fastdhz
            // 
            this.fastdhz.bh = 0;
            this.fastdhz.Enabled = false;
            this.fastdhz.Location = new System.Drawing.Point(272, 36);
            this.fastdhz.Name = "fastdhz";
            this.fastdhz.row = 0;
            this.fastdhz.Size = new System.Drawing.Size(119, 24);
            this.fastdhz.TabIndex = 3;
            // 
            // fastfhz
            // 
            this.fastfhz.bh = 0;
            this.fastfhz.Enabled = false;
            this.fastfhz.Location = new System.Drawing.Point(79, 36);
            this.fastfhz.Name = "fastfhz";
            this.fastfhz.row = 0;
            this.fastfhz.Size = new System.Drawing.Size(118, 24);
            this.fastfhz.TabIndex = 2;
            this.fastfhz.TabStop = false;
            // 
            // lab3
            // 
            this.lab3.AutoSize = true;
            this.lab3.Font = new System.Drawing.Font("宋体", 11F);
            this.lab3.Location = new System.Drawing.Point(12, 40);
            this.lab3.Name = "lab3";
            this.lab3.Size = new System.Drawing.Size(52, 15);
            this.lab3.TabIndex = 51;
            this.lab3.Text = "发货站";
            // 
            // lab29
            // 
            this.lab29.AutoSize = true;
            this.lab29.Font = new System.Drawing.Font("宋体", 11F);
            this.lab29.Location = new System.Drawing.Point(203, 40);
            this.lab29.Name = "lab29";
            this.lab29.Size = new System.Drawing.Size(52, 15);
            this.lab29.TabIndex = 52;
            this.lab29.Text = "到货站";
            // 
            // dg2
            // 
            this.dg2.AllowUserToResizeRows = true;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(237, 242, 250);
            this.dg2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dg2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dg2.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.RaisedVertical;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(208, 192, 160);
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dg2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dg2.DefaultCellStyle = dataGridViewCellStyle6;
            this.dg2.Location = new System.Drawing.Point(3, 156);
            this.dg2.Name = "dg2";
            this.dg2.RowTemplate.Height = 20;
            this.dg2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dg2.Size = new System.Drawing.Size(787, 264);
            this.dg2.TabIndex = 53;
            this.dg2.测试属性 = false;
            // 
            // bb_jz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(792, 421);
            this.Controls.Add(this.fastdhz);
            this.Controls.Add(this.fastfhz);
            this.Controls.Add(this.dg2);
            this.Controls.Add(this.lab3);
            this.Controls.Add(this.lab29);
            this.Controls.Add(this.but2);
            this.Controls.Add(this.lab2);
            this.Controls.Add(this.lab1);
            this.Controls.Add(this.but1);
            this.Controls.Add(this.dg1);
            this.Controls.Add(this.d1);
            this.Controls.Add(this.d2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.MinimumSize = new System.Drawing.Size(800, 450);
            this.Name = "bb_jz";
            this.Text = "站点结账汇总报表";
            this.Load += new System.EventHandler(this.bb_jz_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).EndInit();
            this.m.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip m;
        private System.Windows.Forms.ToolStripMenuItem 设置显示内容ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 复制ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private dtxt d2;
        private dtxt d1;
        private dg dg1;
        private System.Windows.Forms.ToolStripMenuItem 计算合计数ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 不计算合计数ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem 使用彩色分组ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 不使用彩色分组ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem 按发货日期ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 按录入日期ToolStripMenuItem;
        private but but1;
        private lab lab1;
        private lab lab2;
        private but but2;
        private fast fastdhz;
        private fast fastfhz;
        private lab lab3;
        private lab lab29;
        private dg dg2;
    }
}
