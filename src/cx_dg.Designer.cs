using System;
using System.Drawing;
using System.Windows.Forms;

namespace caltalia
{
    partial class cx_dg
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cx_dg));
            this.dg1 = new caltalia.dg();
            this.编号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.m = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.打印运单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.编辑ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.查看调度发货单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.复制选定行ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.设置显示内容ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.d1 = new caltalia.dtxt();
            this.lab1 = new caltalia.lab();
            this.d2 = new caltalia.dtxt();
            this.lab3 = new caltalia.lab();
            this.bcxydh = new caltalia.but();
            this.tydh = new caltalia.txt();
            this.lab4 = new caltalia.lab();
            this.bcxdh = new caltalia.but();
            this.lab2 = new caltalia.lab();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tdh = new caltalia.txtn();
            this.bdh = new caltalia.but();
            this.bcxall = new caltalia.but();
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).BeginInit();
            this.m.SuspendLayout();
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
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(192)))), ((int)(((byte)(160)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dg1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.编号});
            this.dg1.ContextMenuStrip = this.m;
            this.dg1.Location = new System.Drawing.Point(1, 74);
            this.dg1.Name = "dg1";
            this.dg1.RowTemplate.Height = 20;
            this.dg1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg1.Size = new System.Drawing.Size(780, 292);
            this.dg1.TabIndex = 6;
            this.dg1.TabStop = false;
            this.dg1.测试属性 = false;
            this.dg1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg1_CellDoubleClick);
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
            this.打印运单ToolStripMenuItem,
            this.编辑ToolStripMenuItem,
            this.toolStripSeparator3,
            this.查看调度发货单ToolStripMenuItem,
            this.toolStripSeparator2,
            this.导出ExcelToolStripMenuItem,
            this.复制选定行ToolStripMenuItem,
            this.toolStripSeparator1,
            this.设置显示内容ToolStripMenuItem});
            this.m.Name = "mcgrk";
            this.m.Size = new System.Drawing.Size(179, 176);
            // 
            // 打印运单ToolStripMenuItem
            // 
            this.打印运单ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("打印运单ToolStripMenuItem.Image")));
            this.打印运单ToolStripMenuItem.Name = "打印运单ToolStripMenuItem";
            this.打印运单ToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.打印运单ToolStripMenuItem.Text = "打印运单";
            this.打印运单ToolStripMenuItem.Click += new System.EventHandler(this.打印运单ToolStripMenuItem_Click);
            // 
            // 编辑ToolStripMenuItem
            // 
            this.编辑ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("编辑ToolStripMenuItem.Image")));
            this.编辑ToolStripMenuItem.Name = "编辑ToolStripMenuItem";
            this.编辑ToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.编辑ToolStripMenuItem.Text = "编辑运单";
            this.编辑ToolStripMenuItem.Click += new System.EventHandler(this.编辑ToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(175, 6);
            // 
            // 查看调度发货单ToolStripMenuItem
            // 
            this.查看调度发货单ToolStripMenuItem.Name = "查看调度发货单ToolStripMenuItem";
            this.查看调度发货单ToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.查看调度发货单ToolStripMenuItem.Text = "查询对应调度发货单";
            this.查看调度发货单ToolStripMenuItem.Click += new System.EventHandler(this.查看调度发货单ToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(175, 6);
            // 
            // 导出ExcelToolStripMenuItem
            // 
            this.导出ExcelToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("导出ExcelToolStripMenuItem.Image")));
            this.导出ExcelToolStripMenuItem.Name = "导出ExcelToolStripMenuItem";
            this.导出ExcelToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.导出ExcelToolStripMenuItem.Text = "导出Excel";
            this.导出ExcelToolStripMenuItem.Click += new System.EventHandler(this.导出ExcelToolStripMenuItem_Click);
            // 
            // 复制选定行ToolStripMenuItem
            // 
            this.复制选定行ToolStripMenuItem.Name = "复制选定行ToolStripMenuItem";
            this.复制选定行ToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.复制选定行ToolStripMenuItem.Text = "复制(&C)    Ctrl+C";
            this.复制选定行ToolStripMenuItem.Click += new System.EventHandler(this.复制选定行ToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(175, 6);
            // 
            // 设置显示内容ToolStripMenuItem
            // 
            this.设置显示内容ToolStripMenuItem.Name = "设置显示内容ToolStripMenuItem";
            this.设置显示内容ToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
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
            this.tydh.MaxByteLength = ((int)(0));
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
            this.bcxall.Text = "选择条件查询";
            this.bcxall.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bcxall.UseVisualStyleBackColor = true;
            this.bcxall.Click += new System.EventHandler(this.bcxall_Click);
            // 
            // cx_dg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(782, 367);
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
            this.MaximizeBox = true;
            this.MinimumSize = new System.Drawing.Size(650, 300);
            this.Name = "cx_dg";
            this.Text = "快速查询";
            this.Load += new System.EventHandler(this.cx_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).EndInit();
            this.m.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private ContextMenuStrip m;
        private ToolStripMenuItem 编辑ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private ToolStripMenuItem 复制选定行ToolStripMenuItem;
        private caltalia.dg dg1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 编号;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem 设置显示内容ToolStripMenuItem;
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
        private ToolStripMenuItem 查看调度发货单ToolStripMenuItem;
        private ToolStripMenuItem 打印运单ToolStripMenuItem;

        #endregion

    }
}
