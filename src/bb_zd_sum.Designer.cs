namespace caltalia
{
    partial class bb_zd_sum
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(bb_zd_sum));
            this.d2 = new dtxt();
            this.lab3 = new lab();
            this.d1 = new dtxt();
            this.lab1 = new lab();
            this.dg1 = new dg();
            this.m = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.查看托运清单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.设置输出表格列ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.复制选定行ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bcx = new but();
            this.bprn = new but();
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).BeginInit();
            this.m.SuspendLayout();
            this.SuspendLayout();
            // 
            // d2
            // 
            this.d2.Font = new System.Drawing.Font("宋体", 10F);
            this.d2.Location = new System.Drawing.Point(302, 6);
            this.d2.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.d2.MinDate = new System.DateTime(2009, 1, 1, 0, 0, 0, 0);
            this.d2.Name = "d2";
            this.d2.Size = new System.Drawing.Size(129, 23);
            this.d2.TabIndex = 1;
            this.d2.TabStop = false;
            this.d2.Value = new System.DateTime(2009, 2, 28, 0, 0, 0, 0);
            // 
            // lab3
            // 
            this.lab3.AutoSize = true;
            this.lab3.Font = new System.Drawing.Font("宋体", 11F);
            this.lab3.Location = new System.Drawing.Point(228, 11);
            this.lab3.Name = "lab3";
            this.lab3.Size = new System.Drawing.Size(67, 15);
            this.lab3.TabIndex = 29;
            this.lab3.Text = "结束日期";
            // 
            // d1
            // 
            this.d1.Font = new System.Drawing.Font("宋体", 10F);
            this.d1.Location = new System.Drawing.Point(81, 6);
            this.d1.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.d1.MinDate = new System.DateTime(2009, 1, 1, 0, 0, 0, 0);
            this.d1.Name = "d1";
            this.d1.Size = new System.Drawing.Size(132, 23);
            this.d1.TabIndex = 0;
            this.d1.TabStop = false;
            this.d1.Value = new System.DateTime(2009, 2, 1, 0, 0, 0, 0);
            // 
            // lab1
            // 
            this.lab1.AutoSize = true;
            this.lab1.Font = new System.Drawing.Font("宋体", 11F);
            this.lab1.Location = new System.Drawing.Point(8, 11);
            this.lab1.Name = "lab1";
            this.lab1.Size = new System.Drawing.Size(67, 15);
            this.lab1.TabIndex = 26;
            this.lab1.Text = "开始日期";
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
            this.dg1.ContextMenuStrip = this.m;
            this.dg1.Location = new System.Drawing.Point(2, 39);
            this.dg1.Name = "dg1";
            this.dg1.RowTemplate.Height = 23;
            this.dg1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dg1.Size = new System.Drawing.Size(787, 322);
            this.dg1.TabIndex = 4;
            this.dg1.测试属性 = false;
            // 
            // m
            // 
            this.m.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.查看托运清单ToolStripMenuItem,
            this.toolStripSeparator1,
            this.设置输出表格列ToolStripMenuItem,
            this.toolStripSeparator2,
            this.导出ExcelToolStripMenuItem,
            this.复制选定行ToolStripMenuItem});
            this.m.Name = "mcgrk";
            this.m.Size = new System.Drawing.Size(173, 104);
            // 
            // 查看托运清单ToolStripMenuItem
            // 
            this.查看托运清单ToolStripMenuItem.Name = "查看托运清单ToolStripMenuItem";
            this.查看托运清单ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.查看托运清单ToolStripMenuItem.Text = "查看托运清单";
            this.查看托运清单ToolStripMenuItem.Click += new System.EventHandler(this.查看托运清单ToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(169, 6);
            // 
            // 设置输出表格列ToolStripMenuItem
            // 
            this.设置输出表格列ToolStripMenuItem.Name = "设置输出表格列ToolStripMenuItem";
            this.设置输出表格列ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.设置输出表格列ToolStripMenuItem.Text = "设置输出表格列";
            this.设置输出表格列ToolStripMenuItem.Click += new System.EventHandler(this.设置输出表格列ToolStripMenuItem_Click);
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
            this.复制选定行ToolStripMenuItem.Click += new System.EventHandler(this.复制ToolStripMenuItem_Click);
            // 
            // bcx
            // 
            this.bcx.Font = new System.Drawing.Font("宋体", 10F);
            this.bcx.Image = ((System.Drawing.Image)(resources.GetObject("bcx.Image")));
            this.bcx.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bcx.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bcx.Location = new System.Drawing.Point(447, 3);
            this.bcx.Margin = new System.Windows.Forms.Padding(2);
            this.bcx.Name = "bcx";
            this.bcx.Size = new System.Drawing.Size(89, 29);
            this.bcx.TabIndex = 2;
            this.bcx.Text = "生成报表";
            this.bcx.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bcx.UseVisualStyleBackColor = true;
            this.bcx.Click += new System.EventHandler(this.but1_Click);
            // 
            // bprn
            // 
            this.bprn.Font = new System.Drawing.Font("宋体", 10F);
            this.bprn.Image = ((System.Drawing.Image)(resources.GetObject("bprn.Image")));
            this.bprn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bprn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bprn.Location = new System.Drawing.Point(540, 3);
            this.bprn.Margin = new System.Windows.Forms.Padding(2);
            this.bprn.Name = "bprn";
            this.bprn.Size = new System.Drawing.Size(60, 29);
            this.bprn.TabIndex = 3;
            this.bprn.Text = "打印";
            this.bprn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bprn.UseVisualStyleBackColor = true;
            this.bprn.Click += new System.EventHandler(this.bprn_Click);
            // 
            // bb_zd_sum
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(790, 364);
            this.Controls.Add(this.bprn);
            this.Controls.Add(this.dg1);
            this.Controls.Add(this.d2);
            this.Controls.Add(this.bcx);
            this.Controls.Add(this.d1);
            this.Controls.Add(this.lab3);
            this.Controls.Add(this.lab1);
            this.MaximizeBox = true;
            this.MinimumSize = new System.Drawing.Size(800, 400);
            this.Name = "bb_zd_sum";
            this.Text = "站点收入汇总报表";
            this.Load += new System.EventHandler(this.bb_zd_sum_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).EndInit();
            this.m.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private dtxt d2;
        private lab lab3;
        private dtxt d1;
        private lab lab1;
        private dg dg1;
        private but bcx;
        private System.Windows.Forms.ContextMenuStrip m;
        private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 复制选定行ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 查看托运清单ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem 设置输出表格列ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private but bprn;
    }
}
