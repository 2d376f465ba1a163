namespace caltalia
{
    partial class bb_th_mx
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(bb_th_mx));
            this.dg1 = new caltalia.dg();
            this.编号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.m = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.编辑ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.查看对应总单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.复制选定行ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.设置显示内容ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fastgys = new caltalia.fast();
            this.lab5 = new caltalia.lab();
            this.d1 = new caltalia.dtxt();
            this.lab1 = new caltalia.lab();
            this.d2 = new caltalia.dtxt();
            this.lab3 = new caltalia.lab();
            this.bcx = new caltalia.but();
            this.ryj = new System.Windows.Forms.RadioButton();
            this.rwj = new System.Windows.Forms.RadioButton();
            this.rall = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.fastdhz = new caltalia.fast();
            this.fastfhz = new caltalia.fast();
            this.lab29 = new caltalia.lab();
            this.lab2 = new caltalia.lab();
            this.tshr = new caltalia.txt();
            this.lab4 = new caltalia.lab();
            this.scc1 = new caltalia.scc();
            this.tsum = new caltalia.txtn();
            this.lab6 = new caltalia.lab();
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).BeginInit();
            this.m.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dg1
            // 
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(242)))), ((int)(((byte)(250)))));
            this.dg1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dg1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dg1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.RaisedVertical;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(192)))), ((int)(((byte)(160)))));
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dg1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.编号});
            this.dg1.ContextMenuStrip = this.m;
            this.dg1.Location = new System.Drawing.Point(1, 85);
            this.dg1.Name = "dg1";
            this.dg1.RowTemplate.Height = 20;
            this.dg1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg1.Size = new System.Drawing.Size(790, 296);
            this.dg1.TabIndex = 8;
            this.dg1.TabStop = false;
            this.dg1.测试属性 = false;
            this.dg1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg1_CellDoubleClick);
            this.dg1.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg1_CellEnter);
            this.dg1.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dg1_DataBindingComplete);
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
            this.编辑ToolStripMenuItem,
            this.查看对应总单ToolStripMenuItem,
            this.toolStripSeparator2,
            this.导出ExcelToolStripMenuItem,
            this.复制选定行ToolStripMenuItem,
            this.toolStripSeparator1,
            this.设置显示内容ToolStripMenuItem});
            this.m.Name = "mcgrk";
            this.m.Size = new System.Drawing.Size(173, 126);
            // 
            // 编辑ToolStripMenuItem
            // 
            this.编辑ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("编辑ToolStripMenuItem.Image")));
            this.编辑ToolStripMenuItem.Name = "编辑ToolStripMenuItem";
            this.编辑ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.编辑ToolStripMenuItem.Text = "编辑";
            this.编辑ToolStripMenuItem.Click += new System.EventHandler(this.编辑ToolStripMenuItem_Click);
            // 
            // 查看对应总单ToolStripMenuItem
            // 
            this.查看对应总单ToolStripMenuItem.Name = "查看对应总单ToolStripMenuItem";
            this.查看对应总单ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.查看对应总单ToolStripMenuItem.Text = "查看调度发货单";
            this.查看对应总单ToolStripMenuItem.Click += new System.EventHandler(this.查看对应总单ToolStripMenuItem_Click);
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
            // fastgys
            // 
            this.fastgys.bh = 0;
            this.fastgys.Enabled = false;
            this.fastgys.Location = new System.Drawing.Point(83, 48);
            this.fastgys.Name = "fastgys";
            this.fastgys.row = 0;
            this.fastgys.Size = new System.Drawing.Size(132, 24);
            this.fastgys.TabIndex = 4;
            this.fastgys.TabStop = false;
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
            // d1
            // 
            this.d1.Font = new System.Drawing.Font("宋体", 10F);
            this.d1.Location = new System.Drawing.Point(83, 11);
            this.d1.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.d1.MinDate = new System.DateTime(2009, 1, 1, 0, 0, 0, 0);
            this.d1.Name = "d1";
            this.d1.Size = new System.Drawing.Size(132, 23);
            this.d1.TabIndex = 0;
            this.d1.TabStop = false;
            this.d1.Value = new System.DateTime(2009, 1, 1, 0, 0, 0, 0);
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
            // d2
            // 
            this.d2.Font = new System.Drawing.Font("宋体", 10F);
            this.d2.Location = new System.Drawing.Point(295, 11);
            this.d2.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.d2.MinDate = new System.DateTime(2009, 1, 1, 0, 0, 0, 0);
            this.d2.Name = "d2";
            this.d2.Size = new System.Drawing.Size(129, 23);
            this.d2.TabIndex = 1;
            this.d2.TabStop = false;
            this.d2.Value = new System.DateTime(2009, 1, 1, 0, 0, 0, 0);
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
            // bcx
            // 
            this.bcx.Font = new System.Drawing.Font("宋体", 10F);
            this.bcx.Image = ((System.Drawing.Image)(resources.GetObject("bcx.Image")));
            this.bcx.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bcx.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bcx.Location = new System.Drawing.Point(658, 45);
            this.bcx.Margin = new System.Windows.Forms.Padding(2);
            this.bcx.Name = "bcx";
            this.bcx.Size = new System.Drawing.Size(67, 28);
            this.bcx.TabIndex = 7;
            this.bcx.Text = "查询";
            this.bcx.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bcx.UseVisualStyleBackColor = true;
            this.bcx.Click += new System.EventHandler(this.bcx_Click);
            // 
            // ryj
            // 
            this.ryj.AutoSize = true;
            this.ryj.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ryj.Location = new System.Drawing.Point(14, 12);
            this.ryj.Name = "ryj";
            this.ryj.Size = new System.Drawing.Size(53, 18);
            this.ryj.TabIndex = 0;
            this.ryj.Text = "已结";
            this.ryj.UseVisualStyleBackColor = true;
            // 
            // rwj
            // 
            this.rwj.AutoSize = true;
            this.rwj.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rwj.Location = new System.Drawing.Point(73, 12);
            this.rwj.Name = "rwj";
            this.rwj.Size = new System.Drawing.Size(53, 18);
            this.rwj.TabIndex = 1;
            this.rwj.Text = "未结";
            this.rwj.UseVisualStyleBackColor = true;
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
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rall);
            this.groupBox1.Controls.Add(this.rwj);
            this.groupBox1.Controls.Add(this.ryj);
            this.groupBox1.Location = new System.Drawing.Point(445, 39);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(200, 36);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            // 
            // fastdhz
            // 
            this.fastdhz.bh = 0;
            this.fastdhz.Enabled = false;
            this.fastdhz.Location = new System.Drawing.Point(658, 10);
            this.fastdhz.Name = "fastdhz";
            this.fastdhz.row = 0;
            this.fastdhz.Size = new System.Drawing.Size(119, 24);
            this.fastdhz.TabIndex = 3;
            // 
            // fastfhz
            // 
            this.fastfhz.bh = 0;
            this.fastfhz.Enabled = false;
            this.fastfhz.Location = new System.Drawing.Point(488, 10);
            this.fastfhz.Name = "fastfhz";
            this.fastfhz.row = 0;
            this.fastfhz.Size = new System.Drawing.Size(106, 24);
            this.fastfhz.TabIndex = 2;
            this.fastfhz.TabStop = false;
            // 
            // lab29
            // 
            this.lab29.AutoSize = true;
            this.lab29.Font = new System.Drawing.Font("宋体", 11F);
            this.lab29.Location = new System.Drawing.Point(600, 14);
            this.lab29.Name = "lab29";
            this.lab29.Size = new System.Drawing.Size(52, 15);
            this.lab29.TabIndex = 48;
            this.lab29.Text = "到货站";
            // 
            // lab2
            // 
            this.lab2.AutoSize = true;
            this.lab2.Font = new System.Drawing.Font("宋体", 11F);
            this.lab2.Location = new System.Drawing.Point(430, 14);
            this.lab2.Name = "lab2";
            this.lab2.Size = new System.Drawing.Size(52, 15);
            this.lab2.TabIndex = 46;
            this.lab2.Text = "发货站";
            // 
            // tshr
            // 
            this.tshr.Font = new System.Drawing.Font("宋体", 11F);
            this.tshr.Location = new System.Drawing.Point(295, 48);
            this.tshr.MaxByteLength = 0;
            this.tshr.Name = "tshr";
            this.tshr.Size = new System.Drawing.Size(129, 24);
            this.tshr.TabIndex = 5;
            this.tshr.TabStop = false;
            // 
            // lab4
            // 
            this.lab4.AutoSize = true;
            this.lab4.Font = new System.Drawing.Font("宋体", 11F);
            this.lab4.Location = new System.Drawing.Point(221, 50);
            this.lab4.Name = "lab4";
            this.lab4.Size = new System.Drawing.Size(52, 15);
            this.lab4.TabIndex = 50;
            this.lab4.Text = "收货人";
            // 
            // scc1
            // 
            this.scc1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.scc1.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.scc1.Location = new System.Drawing.Point(3, 388);
            this.scc1.Name = "scc1";
            this.scc1.Size = new System.Drawing.Size(596, 22);
            this.scc1.TabIndex = 9;
            this.scc1.TabStop = false;
            // 
            // tsum
            // 
            this.tsum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tsum.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tsum.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.tsum.Location = new System.Drawing.Point(652, 386);
            this.tsum.Name = "tsum";
            this.tsum.ReadOnly = true;
            this.tsum.Size = new System.Drawing.Size(125, 24);
            this.tsum.TabIndex = 51;
            this.tsum.TabStop = false;
            // 
            // lab6
            // 
            this.lab6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lab6.AutoSize = true;
            this.lab6.Font = new System.Drawing.Font("宋体", 11F);
            this.lab6.Location = new System.Drawing.Point(609, 392);
            this.lab6.Name = "lab6";
            this.lab6.Size = new System.Drawing.Size(37, 15);
            this.lab6.TabIndex = 52;
            this.lab6.Text = "合计";
            // 
            // bb_th_mx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(792, 416);
            this.Controls.Add(this.tsum);
            this.Controls.Add(this.lab6);
            this.Controls.Add(this.scc1);
            this.Controls.Add(this.tshr);
            this.Controls.Add(this.lab4);
            this.Controls.Add(this.fastdhz);
            this.Controls.Add(this.fastfhz);
            this.Controls.Add(this.lab29);
            this.Controls.Add(this.lab2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.d2);
            this.Controls.Add(this.bcx);
            this.Controls.Add(this.lab3);
            this.Controls.Add(this.d1);
            this.Controls.Add(this.fastgys);
            this.Controls.Add(this.lab1);
            this.Controls.Add(this.lab5);
            this.Controls.Add(this.dg1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.MinimumSize = new System.Drawing.Size(800, 450);
            this.Name = "bb_th_mx";
            this.Text = "提货应收报表";
            this.Load += new System.EventHandler(this.cx_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).EndInit();
            this.m.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion
    }
}
