using System.Data.SqlClient;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ServiceProcess;
using System.Media;
using System.Net.Sockets;
using Microsoft.Office.Interop.Excel;
using System.Drawing;
using System;


namespace caltalia
{
    public partial class cx_khdj_kh : myform
    {
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ContextMenuStrip m;
        private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 复制选定行ToolStripMenuItem;
        private dg dg1;
        private DataGridViewTextBoxColumn 编号;

        #region Dispose
        // 清理所有正在使用的资源。
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region 组件设计器生成的代码
        // 设计器支持所需的方法 - 不要
        // 使用代码编辑器修改此方法的内容。
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(caltalia.cx_khdj_kh));
            DataGridViewCellStyle4 dataGridViewCellStyle1 = new DataGridViewCellStyle4();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            DataGridViewCellStyle4 dataGridViewCellStyle3 = new DataGridViewCellStyle4();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.bstart = new caltalia.but();
            this.fastkh = new caltalia.fast();
            this.lab3 = new caltalia.lab();
            this.dg1 = new caltalia.dg();
            this.编号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tin = new caltalia.but();
            this.scc1 = new caltalia.scc();
            this.dg2 = new caltalia.dg();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.m = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.显示已禁用ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.复制选定行ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.设置显示内容ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.批量删除已禁用商品ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.查看库存明细ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg2)).BeginInit();
            this.m.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.AutoScroll = true;
            this.splitContainer1.Panel1.Controls.Add(this.bstart);
            this.splitContainer1.Panel1.Controls.Add(this.fastkh);
            this.splitContainer1.Panel1.Controls.Add(this.lab3);
            this.splitContainer1.Panel1.Controls.Add(this.dg1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.scc1);
            this.splitContainer1.Panel2.Controls.Add(this.dg2);
            this.splitContainer1.Panel2.Controls.Add(this.tin);
            this.splitContainer1.Size = new System.Drawing.Size(918, 416);
            this.splitContainer1.SplitterDistance = 309;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 6;
            // 
            // bstart
            // 
            this.bstart.Font = new System.Drawing.Font("宋体", 10F);
            this.bstart.Image = ((System.Drawing.Image)(resources.GetObject("bstart.Image")));
            this.bstart.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.bstart.Location = new System.Drawing.Point(240, 3);
            this.bstart.Name = "bstart";
            this.bstart.Size = new System.Drawing.Size(66, 26);
            this.bstart.TabIndex = 56;
            this.bstart.Text = "查询";
            this.bstart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bstart.UseVisualStyleBackColor = true;
            this.bstart.Click += new System.EventHandler(this.bstart_Click);
            // 
            // fastkh
            // 
            this.fastkh.bh = 0;
            this.fastkh.Enabled = false;
            this.fastkh.Location = new System.Drawing.Point(42, 4);
            this.fastkh.Name = "fastkh";
            this.fastkh.row = 0;
            this.fastkh.Size = new System.Drawing.Size(198, 25);
            this.fastkh.TabIndex = 54;
            // 
            // lab3
            // 
            this.lab3.AutoSize = true;
            this.lab3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab3.Location = new System.Drawing.Point(5, 10);
            this.lab3.Name = "lab3";
            this.lab3.Size = new System.Drawing.Size(35, 14);
            this.lab3.TabIndex = 55;
            this.lab3.Text = "客户";
            // 
            // dg1
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(242)))), ((int)(((byte)(250)))));
            this.dg1.AlternatingRowsDefaultCellStyle = ((System.Windows.Forms.DataGridViewCellStyle)(dataGridViewCellStyle1));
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
            this.dg1.Location = new System.Drawing.Point(3, 32);
            this.dg1.Name = "dg1";
            this.dg1.RowTemplate.Height = 20;
            this.dg1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg1.Size = new System.Drawing.Size(304, 381);
            this.dg1.TabIndex = 1;
            this.dg1.测试属性 = false;
            this.dg1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg1_CellDoubleClick);
            // 
            // 编号
            // 
            this.编号.DataPropertyName = "编号";
            this.编号.HeaderText = "编号";
            this.编号.Name = "编号";
            this.编号.ReadOnly = true;
            this.编号.Visible = false;
            // 
            // tin
            // 
            this.tin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tin.Font = new System.Drawing.Font("宋体", 10F);
            this.tin.Image = ((System.Drawing.Image)(resources.GetObject("tin.Image")));
            this.tin.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tin.Location = new System.Drawing.Point(514, 3);
            this.tin.Name = "tin";
            this.tin.Size = new System.Drawing.Size(90, 26);
            this.tin.TabIndex = 9;
            this.tin.Text = "进行导入";
            this.tin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tin.UseVisualStyleBackColor = true;
            this.tin.Visible = false;
            // 
            // scc1
            // 
            this.scc1.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.scc1.Location = new System.Drawing.Point(4, 5);
            this.scc1.Name = "scc1";
            this.scc1.Size = new System.Drawing.Size(603, 22);
            this.scc1.TabIndex = 8;
            // 
            // dg2
            // 
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(242)))), ((int)(((byte)(250)))));
            this.dg2.AlternatingRowsDefaultCellStyle = ((System.Windows.Forms.DataGridViewCellStyle)(dataGridViewCellStyle3));
            this.dg2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg2.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.RaisedVertical;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(192)))), ((int)(((byte)(160)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dg2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1});
            this.dg2.ContextMenuStrip = this.m;
            this.dg2.Location = new System.Drawing.Point(0, 32);
            this.dg2.Name = "dg2";
            this.dg2.RowTemplate.Height = 20;
            this.dg2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg2.Size = new System.Drawing.Size(604, 381);
            this.dg2.TabIndex = 7;
            this.dg2.测试属性 = false;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "编号";
            this.dataGridViewTextBoxColumn1.HeaderText = "编号";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Visible = false;
            // 
            // m
            // 
            this.m.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.显示已禁用ToolStripMenuItem,
            this.toolStripSeparator4,
            this.导出ExcelToolStripMenuItem,
            this.复制选定行ToolStripMenuItem,
            this.toolStripSeparator1,
            this.设置显示内容ToolStripMenuItem,
            this.toolStripSeparator2,
            this.批量删除已禁用商品ToolStripMenuItem,
            this.toolStripSeparator3,
            this.查看库存明细ToolStripMenuItem});
            this.m.Name = "mcgrk";
            this.m.Size = new System.Drawing.Size(185, 182);
            // 
            // 显示已禁用ToolStripMenuItem
            // 
            this.显示已禁用ToolStripMenuItem.Name = "显示已禁用ToolStripMenuItem";
            this.显示已禁用ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.显示已禁用ToolStripMenuItem.Text = "显示已禁用";
            this.显示已禁用ToolStripMenuItem.Click += new System.EventHandler(this.显示已禁用ToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(181, 6);
            // 
            // 导出ExcelToolStripMenuItem
            // 
            this.导出ExcelToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("导出ExcelToolStripMenuItem.Image")));
            this.导出ExcelToolStripMenuItem.Name = "导出ExcelToolStripMenuItem";
            this.导出ExcelToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.导出ExcelToolStripMenuItem.Text = "导出Excel";
            this.导出ExcelToolStripMenuItem.Click += new System.EventHandler(this.导出ExcelToolStripMenuItem_Click);
            // 
            // 复制选定行ToolStripMenuItem
            // 
            this.复制选定行ToolStripMenuItem.Name = "复制选定行ToolStripMenuItem";
            this.复制选定行ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.复制选定行ToolStripMenuItem.Text = "复制(&C)    Ctrl+C";
            this.复制选定行ToolStripMenuItem.Click += new System.EventHandler(this.复制选定行ToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(181, 6);
            // 
            // 设置显示内容ToolStripMenuItem
            // 
            this.设置显示内容ToolStripMenuItem.Name = "设置显示内容ToolStripMenuItem";
            this.设置显示内容ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.设置显示内容ToolStripMenuItem.Text = "设置显示内容";
            this.设置显示内容ToolStripMenuItem.Click += new System.EventHandler(this.设置显示内容ToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(181, 6);
            // 
            // 批量删除已禁用商品ToolStripMenuItem
            // 
            this.批量删除已禁用商品ToolStripMenuItem.Name = "批量删除已禁用商品ToolStripMenuItem";
            this.批量删除已禁用商品ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.批量删除已禁用商品ToolStripMenuItem.Text = "批量删除已禁用商品";
            this.批量删除已禁用商品ToolStripMenuItem.Click += new System.EventHandler(this.批量删除已禁用商品ToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(181, 6);
            // 
            // 查看库存明细ToolStripMenuItem
            // 
            this.查看库存明细ToolStripMenuItem.Name = "查看库存明细ToolStripMenuItem";
            this.查看库存明细ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.查看库存明细ToolStripMenuItem.Text = "查看库存明细";
            this.查看库存明细ToolStripMenuItem.Click += new System.EventHandler(this.查看库存明细ToolStripMenuItem_Click);
            // 
            // cx_khdj_kh
            // 
            this.ClientSize = new System.Drawing.Size(918, 416);
            this.Controls.Add(this.splitContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.MinimumSize = new System.Drawing.Size(934, 450);
            this.Name = "cx_khdj_kh";
            this.Text = "客户定价查询";
            this.Load += new System.EventHandler(this.cx_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg2)).EndInit();
            this.m.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        public but tin;
        scc scc1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private ToolStripSeparator toolStripSeparator1;
        private fast fastkh;
        private lab lab3;
        private ToolStripMenuItem 查看库存明细ToolStripMenuItem;
        private ToolStripMenuItem 批量删除已禁用商品ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem 设置显示内容ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator4;
        private but bstart;
        private ToolStripMenuItem 显示已禁用ToolStripMenuItem;
        private dg dg2;
    }
}
