/*
 * Lists waybills in a date range whose fhrjzbh is 0, lets the user mark some of them, and records
 * the marked set as one customer freight settlement. The constructor checks permission, sets the
 * default range and calls dgcx, which builds the query, adds a hidden 选择 flag column and binds the
 * DataView dv to dg1. Double-click, the context menu and Enter in the number boxes set 选择 to "1"
 * or "0". Each of them then calls getje, which recomputes counts and amounts into the bottom boxes
 * and into yssl. Saving runs in one serializable transaction: it writes a khjzb header, then
 * stamps each marked waybill with that header's number.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace caltalia
{
    public class input_khjz : myform
    {
        #region 窗体生成部分
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.ContextMenuStrip m;
        private System.Windows.Forms.ToolStripMenuItem 编辑ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem 复制选定行ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private caltalia.dg dg1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 编号;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem 设置显示内容ToolStripMenuItem;

        private txt tbz;
        private lab lab20;
        private txtn tys;
        private lab lab13;
        private dtxt drq;
        private lab lab1;
        private fast fastjsr;
        private lab lab2;
        private ToolStripMenuItem 装车发货ToolStripMenuItem;
        private ToolStripMenuItem 取消发货ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem 全选AToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator5;
        private but bsave;
        private dtxt drq2;
        private lab lab3;
        private but bcx;
        private txtn tyssl;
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
        private txt tfhr;
        private lab lab4;
        private txt tydh;
        private lab lab5;
        private but but2;
        private lab lab6;
        private but but1;
        private txtn tdh;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem 显示全部ToolStripMenuItem;
        private ToolStripMenuItem 显示已选择ToolStripMenuItem;
        /// <summary>
        /// View bound to dg1; every filter set below keeps 选择='1' rows, so marked rows stay in
        /// dg1.Rows where getje and the save loop read them.
        /// </summary>
        private DataView dv;
        /// <summary>
        /// Count of marked rows from the last getje call; bprint_Click refuses to save while it is
        /// 0.
        /// </summary>
        private int yssl;

        #region Windows 窗体设计器生成的代码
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(input_khjz));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dg1 = new caltalia.dg();
            this.编号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.m = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.装车发货ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.取消发货ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.全选AToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.编辑ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.复制选定行ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.设置显示内容ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.显示全部ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.显示已选择ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tbz = new caltalia.txt();
            this.lab20 = new caltalia.lab();
            this.tys = new caltalia.txtn();
            this.lab13 = new caltalia.lab();
            this.drq = new caltalia.dtxt();
            this.lab1 = new caltalia.lab();
            this.fastjsr = new caltalia.fast();
            this.lab2 = new caltalia.lab();
            this.bsave = new caltalia.but();
            this.drq2 = new caltalia.dtxt();
            this.lab3 = new caltalia.lab();
            this.bcx = new caltalia.but();
            this.tyssl = new caltalia.txtn();
            this.lab7 = new caltalia.lab();
            this.tqt = new caltalia.txtn();
            this.bexit = new caltalia.but();
            this.djzrq = new caltalia.dtxt();
            this.lab8 = new caltalia.lab();
            this.tdssl = new caltalia.txtn();
            this.tdsje = new caltalia.txtn();
            this.lab9 = new caltalia.lab();
            this.tsxf = new caltalia.txtn();
            this.lab10 = new caltalia.lab();
            this.thjje = new caltalia.txtn();
            this.lab11 = new caltalia.lab();
            this.tfhr = new caltalia.txt();
            this.lab4 = new caltalia.lab();
            this.tydh = new caltalia.txt();
            this.lab5 = new caltalia.lab();
            this.but2 = new caltalia.but();
            this.lab6 = new caltalia.lab();
            this.but1 = new caltalia.but();
            this.tdh = new caltalia.txtn();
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
            this.dg1.Location = new System.Drawing.Point(2, 86);
            this.dg1.Name = "dg1";
            this.dg1.RowTemplate.Height = 20;
            this.dg1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg1.Size = new System.Drawing.Size(790, 241);
            this.dg1.TabIndex = 10;
            this.dg1.TabStop = false;
            this.dg1.测试属性 = false;
            this.dg1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg1_CellDoubleClick);
            this.dg1.Paint += new System.Windows.Forms.PaintEventHandler(this.dg1_Paint);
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
            this.toolStripSeparator3,
            this.导出ExcelToolStripMenuItem,
            this.复制选定行ToolStripMenuItem,
            this.toolStripSeparator1,
            this.设置显示内容ToolStripMenuItem,
            this.toolStripSeparator2,
            this.显示全部ToolStripMenuItem,
            this.显示已选择ToolStripMenuItem});
            this.m.Name = "mcgrk";
            this.m.Size = new System.Drawing.Size(173, 232);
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
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(169, 6);
            // 
            // 显示全部ToolStripMenuItem
            // 
            this.显示全部ToolStripMenuItem.Name = "显示全部ToolStripMenuItem";
            this.显示全部ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.显示全部ToolStripMenuItem.Text = "显示全部";
            this.显示全部ToolStripMenuItem.Click += new System.EventHandler(this.显示全部ToolStripMenuItem_Click);
            // 
            // 显示已选择ToolStripMenuItem
            // 
            this.显示已选择ToolStripMenuItem.Name = "显示已选择ToolStripMenuItem";
            this.显示已选择ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.显示已选择ToolStripMenuItem.Text = "显示已选择";
            this.显示已选择ToolStripMenuItem.Click += new System.EventHandler(this.显示已选择ToolStripMenuItem_Click);
            // 
            // tbz
            // 
            this.tbz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbz.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbz.Location = new System.Drawing.Point(490, 379);
            this.tbz.MaxByteLength = 0;
            this.tbz.Name = "tbz";
            this.tbz.Size = new System.Drawing.Size(136, 24);
            this.tbz.TabIndex = 18;
            this.tbz.TabStop = false;
            // 
            // lab20
            // 
            this.lab20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lab20.AutoSize = true;
            this.lab20.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab20.Location = new System.Drawing.Point(432, 382);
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
            this.tys.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tys.ForeColor = System.Drawing.Color.Blue;
            this.tys.Location = new System.Drawing.Point(126, 342);
            this.tys.Name = "tys";
            this.tys.ReadOnly = true;
            this.tys.Size = new System.Drawing.Size(86, 24);
            this.tys.TabIndex = 12;
            this.tys.TabStop = false;
            // 
            // lab13
            // 
            this.lab13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lab13.AutoSize = true;
            this.lab13.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab13.Location = new System.Drawing.Point(6, 347);
            this.lab13.Name = "lab13";
            this.lab13.Size = new System.Drawing.Size(67, 15);
            this.lab13.TabIndex = 8;
            this.lab13.Text = "应收运费";
            // 
            // drq
            // 
            this.drq.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.drq.Location = new System.Drawing.Point(74, 11);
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
            this.lab1.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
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
            this.fastjsr.Location = new System.Drawing.Point(490, 11);
            this.fastjsr.Name = "fastjsr";
            this.fastjsr.row = 0;
            this.fastjsr.Size = new System.Drawing.Size(91, 24);
            this.fastjsr.TabIndex = 2;
            this.fastjsr.TabStop = false;
            // 
            // lab2
            // 
            this.lab2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lab2.AutoSize = true;
            this.lab2.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab2.Location = new System.Drawing.Point(429, 15);
            this.lab2.Name = "lab2";
            this.lab2.Size = new System.Drawing.Size(52, 15);
            this.lab2.TabIndex = 5;
            this.lab2.Text = "经手人";
            // 
            // bsave
            // 
            this.bsave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bsave.Enabled = false;
            this.bsave.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bsave.Image = ((System.Drawing.Image)(resources.GetObject("bsave.Image")));
            this.bsave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bsave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bsave.Location = new System.Drawing.Point(632, 373);
            this.bsave.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.bsave.Name = "bsave";
            this.bsave.Size = new System.Drawing.Size(86, 30);
            this.bsave.TabIndex = 19;
            this.bsave.TabStop = false;
            this.bsave.Text = "保存 F8";
            this.bsave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bsave.UseVisualStyleBackColor = true;
            this.bsave.Click += new System.EventHandler(this.bprint_Click);
            // 
            // drq2
            // 
            this.drq2.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.drq2.Location = new System.Drawing.Point(287, 11);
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
            this.lab3.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab3.Location = new System.Drawing.Point(217, 16);
            this.lab3.Name = "lab3";
            this.lab3.Size = new System.Drawing.Size(67, 15);
            this.lab3.TabIndex = 24;
            this.lab3.Text = "结束日期";
            // 
            // bcx
            // 
            this.bcx.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bcx.Image = ((System.Drawing.Image)(resources.GetObject("bcx.Image")));
            this.bcx.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bcx.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bcx.Location = new System.Drawing.Point(490, 49);
            this.bcx.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.bcx.Name = "bcx";
            this.bcx.Size = new System.Drawing.Size(61, 26);
            this.bcx.TabIndex = 7;
            this.bcx.TabStop = false;
            this.bcx.Text = "查找";
            this.bcx.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bcx.UseVisualStyleBackColor = true;
            this.bcx.Click += new System.EventHandler(this.bcx_Click);
            // 
            // tyssl
            // 
            this.tyssl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tyssl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.tyssl.dnn = 2;
            this.tyssl.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tyssl.Location = new System.Drawing.Point(76, 342);
            this.tyssl.Name = "tyssl";
            this.tyssl.ReadOnly = true;
            this.tyssl.Size = new System.Drawing.Size(51, 24);
            this.tyssl.TabIndex = 11;
            this.tyssl.TabStop = false;
            // 
            // lab7
            // 
            this.lab7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lab7.AutoSize = true;
            this.lab7.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab7.Location = new System.Drawing.Point(3, 382);
            this.lab7.Name = "lab7";
            this.lab7.Size = new System.Drawing.Size(67, 15);
            this.lab7.TabIndex = 32;
            this.lab7.Text = "其他费用";
            // 
            // tqt
            // 
            this.tqt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tqt.dnn = 2;
            this.tqt.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tqt.Location = new System.Drawing.Point(76, 379);
            this.tqt.Name = "tqt";
            this.tqt.Size = new System.Drawing.Size(136, 24);
            this.tqt.TabIndex = 16;
            this.tqt.TabStop = false;
            this.tqt.TextChanged += new System.EventHandler(this.tqt_TextChanged);
            // 
            // bexit
            // 
            this.bexit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bexit.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bexit.Image = ((System.Drawing.Image)(resources.GetObject("bexit.Image")));
            this.bexit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bexit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bexit.Location = new System.Drawing.Point(718, 373);
            this.bexit.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.bexit.Name = "bexit";
            this.bexit.Size = new System.Drawing.Size(64, 30);
            this.bexit.TabIndex = 20;
            this.bexit.TabStop = false;
            this.bexit.Text = "退出";
            this.bexit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bexit.UseVisualStyleBackColor = true;
            this.bexit.Click += new System.EventHandler(this.but1_Click_1);
            // 
            // djzrq
            // 
            this.djzrq.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.djzrq.Checked = false;
            this.djzrq.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.djzrq.Location = new System.Drawing.Point(663, 11);
            this.djzrq.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.djzrq.MinDate = new System.DateTime(2009, 1, 1, 0, 0, 0, 0);
            this.djzrq.Name = "djzrq";
            this.djzrq.Size = new System.Drawing.Size(119, 23);
            this.djzrq.TabIndex = 3;
            this.djzrq.TabStop = false;
            // 
            // lab8
            // 
            this.lab8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lab8.AutoSize = true;
            this.lab8.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab8.Location = new System.Drawing.Point(591, 14);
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
            this.tdssl.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tdssl.Location = new System.Drawing.Point(291, 342);
            this.tdssl.Name = "tdssl";
            this.tdssl.ReadOnly = true;
            this.tdssl.Size = new System.Drawing.Size(51, 24);
            this.tdssl.TabIndex = 13;
            this.tdssl.TabStop = false;
            // 
            // tdsje
            // 
            this.tdsje.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tdsje.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tdsje.dnn = 2;
            this.tdsje.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tdsje.ForeColor = System.Drawing.Color.Blue;
            this.tdsje.Location = new System.Drawing.Point(340, 342);
            this.tdsje.Name = "tdsje";
            this.tdsje.ReadOnly = true;
            this.tdsje.Size = new System.Drawing.Size(86, 24);
            this.tdsje.TabIndex = 14;
            this.tdsje.TabStop = false;
            // 
            // lab9
            // 
            this.lab9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lab9.AutoSize = true;
            this.lab9.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab9.Location = new System.Drawing.Point(218, 347);
            this.lab9.Name = "lab9";
            this.lab9.Size = new System.Drawing.Size(67, 15);
            this.lab9.TabIndex = 38;
            this.lab9.Text = "代收货款";
            // 
            // tsxf
            // 
            this.tsxf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tsxf.dnn = 2;
            this.tsxf.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsxf.Location = new System.Drawing.Point(490, 342);
            this.tsxf.Name = "tsxf";
            this.tsxf.Size = new System.Drawing.Size(135, 24);
            this.tsxf.TabIndex = 15;
            this.tsxf.TabStop = false;
            this.tsxf.TextChanged += new System.EventHandler(this.tsxf_TextChanged);
            // 
            // lab10
            // 
            this.lab10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lab10.AutoSize = true;
            this.lab10.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab10.Location = new System.Drawing.Point(432, 347);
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
            this.thjje.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.thjje.ForeColor = System.Drawing.Color.Red;
            this.thjje.Location = new System.Drawing.Point(290, 379);
            this.thjje.Name = "thjje";
            this.thjje.ReadOnly = true;
            this.thjje.Size = new System.Drawing.Size(136, 24);
            this.thjje.TabIndex = 17;
            this.thjje.TabStop = false;
            // 
            // lab11
            // 
            this.lab11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lab11.AutoSize = true;
            this.lab11.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab11.Location = new System.Drawing.Point(217, 384);
            this.lab11.Name = "lab11";
            this.lab11.Size = new System.Drawing.Size(67, 15);
            this.lab11.TabIndex = 43;
            this.lab11.Text = "合计金额";
            // 
            // tfhr
            // 
            this.tfhr.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tfhr.Location = new System.Drawing.Point(74, 50);
            this.tfhr.MaxByteLength = 0;
            this.tfhr.Name = "tfhr";
            this.tfhr.Size = new System.Drawing.Size(132, 24);
            this.tfhr.TabIndex = 2;
            this.tfhr.TabStop = false;
            // 
            // lab4
            // 
            this.lab4.AutoSize = true;
            this.lab4.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab4.Location = new System.Drawing.Point(6, 53);
            this.lab4.Name = "lab4";
            this.lab4.Size = new System.Drawing.Size(52, 15);
            this.lab4.TabIndex = 45;
            this.lab4.Text = "发货人";
            // 
            // tydh
            // 
            this.tydh.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tydh.ImeMode = System.Windows.Forms.ImeMode.Close;
            this.tydh.Location = new System.Drawing.Point(345, 50);
            this.tydh.MaxByteLength = 0;
            this.tydh.Name = "tydh";
            this.tydh.Size = new System.Drawing.Size(144, 24);
            this.tydh.TabIndex = 1;
            this.tydh.TabStop = false;
            this.tydh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tydh_KeyDown);
            this.tydh.Enter += new System.EventHandler(this.tydh_Enter);
            // 
            // lab5
            // 
            this.lab5.AutoSize = true;
            this.lab5.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab5.Location = new System.Drawing.Point(288, 53);
            this.lab5.Name = "lab5";
            this.lab5.Size = new System.Drawing.Size(52, 15);
            this.lab5.TabIndex = 47;
            this.lab5.Text = "运单号";
            // 
            // but2
            // 
            this.but2.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.but2.Image = ((System.Drawing.Image)(resources.GetObject("but2.Image")));
            this.but2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.but2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.but2.Location = new System.Drawing.Point(206, 49);
            this.but2.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.but2.Name = "but2";
            this.but2.Size = new System.Drawing.Size(66, 26);
            this.but2.TabIndex = 5;
            this.but2.TabStop = false;
            this.but2.Text = "查询";
            this.but2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.but2.UseVisualStyleBackColor = true;
            this.but2.Click += new System.EventHandler(this.but2_Click);
            // 
            // lab6
            // 
            this.lab6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lab6.AutoSize = true;
            this.lab6.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab6.Location = new System.Drawing.Point(569, 53);
            this.lab6.Name = "lab6";
            this.lab6.Size = new System.Drawing.Size(37, 15);
            this.lab6.TabIndex = 50;
            this.lab6.Text = "单号";
            // 
            // but1
            // 
            this.but1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.but1.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.but1.Image = ((System.Drawing.Image)(resources.GetObject("but1.Image")));
            this.but1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.but1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.but1.Location = new System.Drawing.Point(722, 49);
            this.but1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.but1.Name = "but1";
            this.but1.Size = new System.Drawing.Size(60, 26);
            this.but1.TabIndex = 9;
            this.but1.TabStop = false;
            this.but1.Text = "查找";
            this.but1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.but1.UseVisualStyleBackColor = true;
            this.but1.Click += new System.EventHandler(this.but1_Click_2);
            // 
            // tdh
            // 
            this.tdh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tdh.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tdh.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tdh.ForeColor = System.Drawing.Color.Blue;
            this.tdh.Location = new System.Drawing.Point(612, 50);
            this.tdh.Name = "tdh";
            this.tdh.Size = new System.Drawing.Size(109, 24);
            this.tdh.TabIndex = 0;
            this.tdh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tdh_KeyDown);
            this.tdh.Enter += new System.EventHandler(this.tdh_Enter);
            // 
            // input_khjz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(792, 416);
            this.Controls.Add(this.tdh);
            this.Controls.Add(this.but2);
            this.Controls.Add(this.but1);
            this.Controls.Add(this.tfhr);
            this.Controls.Add(this.lab4);
            this.Controls.Add(this.tydh);
            this.Controls.Add(this.djzrq);
            this.Controls.Add(this.lab6);
            this.Controls.Add(this.lab5);
            this.Controls.Add(this.lab8);
            this.Controls.Add(this.lab10);
            this.Controls.Add(this.bexit);
            this.Controls.Add(this.lab11);
            this.Controls.Add(this.tdsje);
            this.Controls.Add(this.thjje);
            this.Controls.Add(this.tsxf);
            this.Controls.Add(this.tdssl);
            this.Controls.Add(this.lab9);
            this.Controls.Add(this.drq2);
            this.Controls.Add(this.tyssl);
            this.Controls.Add(this.lab3);
            this.Controls.Add(this.drq);
            this.Controls.Add(this.fastjsr);
            this.Controls.Add(this.lab7);
            this.Controls.Add(this.tqt);
            this.Controls.Add(this.lab1);
            this.Controls.Add(this.bcx);
            this.Controls.Add(this.lab2);
            this.Controls.Add(this.bsave);
            this.Controls.Add(this.dg1);
            this.Controls.Add(this.tys);
            this.Controls.Add(this.lab13);
            this.Controls.Add(this.lab20);
            this.Controls.Add(this.tbz);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.MaximizeBox = true;
            this.MinimumSize = new System.Drawing.Size(800, 450);
            this.Name = "input_khjz";
            this.Text = "客户运费结算";
            this.Load += new System.EventHandler(this.input_khjz_Load);
            this.Activated += new System.EventHandler(this.input_khjz_Activated);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.input_khjz_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).EndInit();
            this.m.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #endregion

        /// <summary>
        /// Extra SQL condition appended after the date condition in dgcx; but2_Click sets it to a
        /// sender filter and a successful save clears it.
        /// </summary>
        string cxfs = "";



        public input_khjz()
        {
            
            string mname = "客户运费结算";
            // Without the permission, the constructor returns before InitializeComponent, so the
            // form has no controls and ok is left false.
            if (!lf.czqx.Contains(mname) && !lf.czqx.Contains("所有"))
            {
                MessageBox.Show("没有 [" + mname + "] 的权限,无法进行操作!", lf.ts,
                                 MessageBoxButtons.OK, MessageBoxIcon.Error);
                ok = false;  
                return;
            }
            
            InitializeComponent();
            
      
      
            DateTime dt = DateTime.Now;
            drq2.Value = dt;
            // Start date is the 1st of the month four months back: on the 15th, AddDays(-14) lands
            // on the 1st, then AddMonths(-4).
            drq.Value = dt.AddDays(1 - dt.Day).AddMonths(-4);

            fastjsr.start("筛选_员工表",0,120);

            dgcx();
        }


        private void 设置显示内容ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // lf.edit is reset first so that dgcx reruns only when the dialog leaves it at 1.
            lf.edit = 0;
            setwz fm = new setwz("查询_客户结算");
            fm.ShowDialog();
            if (lf.edit == 1)
            {
                dgcx();
            }

        }

        private void 编辑ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lf.edit = 0;
            if (dg1.CurrentCell == null)
            {
                return;
            }
            int mybh;
            // The cast needs 编号 to be a non-null int in the bound data; any other value throws.
            mybh = (int)dg1.CurrentRow.Cells["编号"].Value;

            input_yddj fm = new input_yddj(mybh);
            // The edit form is shown only when its own construction succeeded, otherwise it is
            // closed unshown.
            if (fm.ok)
            {
                fm.ShowDialog();
            }
            else
            {
                fm.Close();
            }
            if (lf.edit == 1)
            {
                dgcx();
            }

        }


        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null)
            {
                return;
            }
            new excelout(dg1);
        }



        private void 复制选定行ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null || dg1.GetClipboardContent() == null)
            {
                return;
            }
            // Copies the selected cells as plain text, in the tab-separated form that DataGridView
            // produces.
            Clipboard.SetDataObject(dg1.GetClipboardContent().GetText());
        }




        private bool dgcx()
        {
          

            string mysql;
        
            // The stored query text must contain the placeholder 日期限制, which is replaced by the
            // date range, the fixed waybill conditions and cxfs. Dates go in as culture-formatted
            // short date strings.
            mysql = lf.getsql("查询_客户结算");
            mysql = mysql.Replace("日期限制", "rq>='" + drq.Value.ToShortDateString()
                                + "' and rq<= '" + drq2.Value.ToShortDateString() + "' and ydlx<>2 and fhrjzbh=0 and (dshk<>0 or fkfs>2) " + cxfs);

            // Prepends a constant '0' column named 选择 to every uppercase SELECT in the text. That
            // column becomes column 0, which later code reads by index.
            mysql = mysql.Replace("SELECT", "SELECT \'0\' as 选择,");
 
            db_class dbs = new db_class(mysql);
            // A failed query leaves ok false and the grid unchanged.
            if (!dbs.ok)
            {
               
                ok = false;
                return false;
            }

            dv = dbs.GetDataView();
            // No view means the stored layout is unusable, so the display settings dialog opens
            // for the user to fix it.
            if (dv == null)
            {
                ok = false;
                setwz fm = new setwz("查询_客户结算");
                fm.ShowDialog();
                return false;
            }


            // Clearing the columns drops the designer's hidden 编号 column, so the columns generated
            // from dv replace it. Each reload also resets every mark to '0'.
            dg1.Columns.Clear();
            dg1.DataSource = dv;

            // The 选择 flag column is hidden; dg1_Paint shows it as a yellow row instead.
            dg1.Columns[0].Visible = false;
            dg1.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);

            if (dv.Count > 0)
            {
                bsave.Enabled = true;
            }
            else
            {
                bsave.Enabled = false;
            }

            getje();


            return true;

        }

        private void dg1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dg1.CurrentRow == null)
            {
                return;
            }
            string mycx;
            // Toggles the row's flag, then deselects the row so the selection highlight does not
            // cover the yellow marking.
            mycx = dg1.CurrentRow.Cells["选择"].Value.ToString();

            if (mycx == "1")
            {
                dg1.CurrentRow.Cells["选择"].Value = "0";
            }
            else
            {
                dg1.CurrentRow.Cells["选择"].Value = "1";
            }
            dg1.CurrentRow.Selected = false;
            getje();
        }

        private void but1_Click(object sender, EventArgs e)
        {
            dgcx();
        }

        private void bprint_Click(object sender, EventArgs e)
        {

            if (yssl == 0)
            {
                MessageBox.Show("没有选择任何运单! 无法保存!", lf.ts,
                                 MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Clears the filter so the loop below walks every row of dv.
            dv.RowFilter = "";
            // The same command object is reused for every step: each step swaps CommandText and
            // parameters, and all of them run under myTrans.
            db_class dbs = new db_class("select * from ckb");
            SqlTransaction myTrans = lf.conis.BeginTransaction(IsolationLevel.Serializable);
            dbs.cmd.Transaction = myTrans;
            int cxbh = 0;
            // bh, the inherited field, is nonzero when an existing settlement is being re-saved.
            // Its khjzb row must delete exactly one row, and the follow-up tyd update fails only
            // when it returns -2, so zero updated rows are accepted.
            if (bh != 0)
            {
                cxbh = bh;
                dbs.cmd.CommandText = "delete from khjzb where bh=" + bh;

                if (dbs.GetRunRowNum() != 1)
                {
                    myTrans.Rollback();
                    MessageBox.Show("删除 客户结账表 失败！", lf.ts,
                                      MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                dbs.cmd.CommandText = "update tyd set fhrzbh=0 where fhrjzbh = " + bh;
                if (dbs.GetRunRowNum() == -2)
                {
                    myTrans.Rollback();
                    MessageBox.Show("清除客户结账记录 失败！", lf.ts,
                                      MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            // 插入检测单据号正确
            string mydh;
            if (bh == 0)
            {
                // A new settlement number is max(bh)+1, read inside the serializable transaction:
                // a current maximum of 41 gives 42. A null result aborts the save.
                dbs.cmd.CommandText = "select max(bh) as bh from khjzb";
                mydh = dbs.GetOneString("0");
                if (mydh == null)
                {
                    myTrans.Rollback();
                    MessageBox.Show("计算最大单据号错误！", lf.ts,
                                     MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;

                }
                cxbh = int.Parse(mydh) + 1;
            }

            // The header stores the displayed totals: jzje from thjje, qtfy from tqt and sxf from
            // tsxf, as last computed by getje.
            dbs.cmd.CommandText = @"INSERT into khjzb (bh, rq,jzje,qtfy,bz,jsr,czy,sxf) 
                                    values (@bh, @rq,@jzje,@qtfy,@bz,@jsr,@czy,@sxf)";
            dbs.cmd.Parameters.Clear();
            dbs.add("bh", cxbh);
            dbs.add("rq", djzrq.Value.ToShortDateString());
            dbs.add("jsr", fastjsr.bh);
            dbs.add("jzje", thjje.getvalue());
            dbs.add("qtfy", tqt.getvalue());
            dbs.add("sxf", tsxf.getvalue());
            dbs.add("bz", tbz.Text.Trim());
            dbs.add("czy", lf.czybh);

            if (dbs.GetRunRowNum() != 1)
            {
                myTrans.Rollback();
                MessageBox.Show("写单据错误！", lf.ts,
                                 MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }

            for (int i = 0; i < dg1.Rows.Count; i++)
            {
                // Column 0 is the 选择 flag, so unmarked rows are skipped.
                if (dg1.Rows[i].Cells[0].Value.ToString() == "0")
                {
                    continue;
                }
                // Any marked waybill dated later than the settlement date rolls back the whole
                // transaction, including the header insert. For example, a waybill dated the 20th
                // with a settlement date of the 10th stops the save and names its waybill number.
                if (DateTime.Parse(dg1.Rows[i].Cells["日期"].Value.ToString()).CompareTo(djzrq.Value)>0)
                {
                    myTrans.Rollback();
                    MessageBox.Show("结账日期不能在单据日期之前！\n\n" + dg1.Rows[i].Cells["运单号"].Value.ToString(), lf.ts,
                                      MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                dbs.cmd.CommandText = "update tyd set fhrjzbh=@fhrjzbh where bh=@bh";
                dbs.cmd.Parameters.Clear();
                dbs.add("fhrjzbh", cxbh);
                dbs.add("bh", lf.dgcell_c(dg1.Rows[i].Cells["编号"]));

                // Each marked waybill must update exactly one tyd row, or everything is rolled
                // back.
                if (dbs.GetRunRowNum() != 1)
                {
                    myTrans.Rollback();
                    MessageBox.Show("写托运单对应调度数据错误！", lf.ts,
                                     MessageBoxButtons.OK, MessageBoxIcon.Error);

                    return;
                }
 

            }
            myTrans.Commit();

            // After commit, the saved waybills no longer have fhrjzbh 0, so the reload drops them
            // from the list.
            lf.edit = 1;
            tfhr.Text = "";
            cxfs = "";
            dgcx();
            tdh.Focus();
            MessageBox.Show("保存结账数据成功！", lf.ts,
                            MessageBoxButtons.OK, MessageBoxIcon.Information);



        }

        private void drq_Leave(object sender, EventArgs e)
        {
            dgcx();
        }



        /// <summary>
        /// Recolours every row on each paint, so the colour follows 选择 without updating it at each
        /// place that changes a flag.
        /// </summary>
        private void dg1_Paint(object sender, PaintEventArgs e)
        {
            for (int i = 0; i < dg1.Rows.Count; i++)
            {
                string cxs = lf.dgcell_c(dg1[0, i]);
                if (cxs.Trim() == "1")
                {
                    dg1.Rows[i].DefaultCellStyle.BackColor = Color.Yellow;
                }
                else
                {
                    dg1.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }
            }
        }


        private void 装车发货ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Marks every selected row, then deselects all rows so the yellow colour shows.
            for (int i = 0; i < dg1.SelectedRows.Count; i++)
            {
                dg1.SelectedRows[i].Cells[0].Value="1";
            }
            foreach (DataGridViewRow rw in dg1.Rows)
            {
                rw.Selected = false;
            }
            getje();
        }

        private void 取消发货ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dg1.SelectedRows.Count; i++)
            {
                dg1.SelectedRows[i].Cells[0].Value = "0";
            }
            foreach (DataGridViewRow rw in dg1.Rows)
            {
                rw.Selected = false;
            }
            getje();
        }

        /// <summary>
        /// Only selects rows; marking them still needs 进行结账.
        /// </summary>
        private void 全选AToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow rw in dg1.Rows)
            {
                rw.Selected = true;
            }

        }
        /// <summary>
        /// Sums only marked rows; the 回扣金额, 应收运费 and 代收货款 columns must exist in the query result.
        /// Example: two marked rows with 应收运费 100 and 50, 代收货款 0 and 30, 手续费 5 and 其他费用 0 give 2单,
        /// 1单, 150, 30 and a total of 150 - 30 + 5 + 0 = 125.
        /// </summary>
        public void getje()
        {
            int mysl = 0;
            yssl = 0;
            decimal ysje = 0;
            decimal dsje = 0;
            decimal hhje = 0;
            for (int i = 0; i < dg1.Rows.Count; i++)
            {
                if (lf.dgcell_c(dg1["选择", i]) == "0")
                {
                    continue;
                }
                hhje += lf.dgcell_n(dg1["回扣金额", i]);
                decimal _ysje=lf.dgcell_n(dg1["应收运费", i]);
                yssl += 1;
                ysje += _ysje;
               
                decimal _dsje = lf.dgcell_n(dg1["代收货款", i]);
                if (_dsje != 0)
                {
                    mysl += 1;
                    dsje += _dsje;
                }
               
            }

            tyssl.Text = yssl.ToString() + "单";
            tdssl.Text = mysl.ToString() + "单";
            tys.Text = ysje.ToString();
            tdsje.Text = dsje.ToString();

            // In 冲减运费 mode the other-fee box is overwritten with the negated rebate sum. Setting
            // tqt.Text raises tqt_TextChanged, which calls getje again.
            if (lf.set.回扣金额处理方式 == "冲减运费")
            {
                tqt.Text = (0 - hhje).ToString();
            }

            thjje.Text = (ysje - dsje + tsxf.getvalue() + tqt.getvalue()).ToString();
        }

        private void bcx_Click(object sender, EventArgs e)
        {
            // Shows marked rows plus those whose waybill number contains the typed text, escaped
            // for the DataView LIKE syntax.
            dv.RowFilter = "选择='1' or 运单号 like '%" + filterLikeText(tydh.Text.Trim()) + "%'";
            if (dg1.CurrentRow != null)
            {
                dg1.CurrentRow.Selected = false;
            }
        }

        /// <summary>
        /// Wraps [, ], * and % in brackets so LIKE treats them as literals, and doubles single
        /// quotes for the string literal: A%1' becomes A[%]1''.
        /// </summary>
        private static string filterLikeText(string s)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder(s.Length);
            foreach (char c in s)
            {
                if (c == '[' || c == ']' || c == '*' || c == '%')
                {
                    sb.Append('[').Append(c).Append(']');
                }
                else if (c == '\'')
                {
                    sb.Append("''");
                }
                else
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }

        private void but1_Click_1(object sender, EventArgs e)
        {
            Close();
        }

        private void tsxf_TextChanged(object sender, EventArgs e)
        {
            getje();
        }

        private void tqt_TextChanged(object sender, EventArgs e)
        {
            getje();
        }

        private void but2_Click(object sender, EventArgs e)
        {
            // Quotes in the sender text are doubled before it goes into the SQL; the reload clears
            // all current marks.
            cxfs = "and fhr like '%" + tfhr.Text.Trim().Replace("'", "''") + "%'";
            dgcx();
        }

        private void input_khjz_Load(object sender, EventArgs e)
        {
            
        }

        private void but1_Click_2(object sender, EventArgs e)
        {
            // Shows marked rows plus the row whose 单号 equals the number typed in tdh.
            dv.RowFilter = "选择='1' or 单号 =" + tdh.getvalue();
            if (dg1.CurrentRow != null)
            {
                dg1.CurrentRow.Selected = false;
            }
        }

        private void tdh_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Return)
            {

                if (tdh.Text == "")
                {
                    MessageBox.Show("单号不能为空!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            

                int i, j;

                j=0;
                // Searches dv.Table, so rows hidden by the current filter are found too. Only the
                // first match is marked.
                for (i = 0; i < dv.Table.Rows.Count; i++)
                {
                    string tmp = dv.Table.Rows[i]["单号"].ToString();

                    if (tmp == tdh.getvalue().ToString())
                    {
                        dv.Table.Rows[i]["选择"] = "1";
                        j = 1;
                        break;
                    }
                }

                // Whether found or not, the view then shows only marked rows; only the message
                // differs.
                if (j == 1)
                {
                    dv.RowFilter = "选择='1'";
                }

                if (j == 0)
                {
                    MessageBox.Show("找不到对应单据! ", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    dv.RowFilter = "选择='1'";
                }

                if (dg1.CurrentRow != null)
                {
                    dg1.CurrentCell.Selected = false;
                }
                tdh.SelectAll();
                getje();
            }
            
        }

        private void 显示全部ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dv.RowFilter="";
        }

        private void 显示已选择ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dv.RowFilter = "选择='1'";
        }

        private void input_khjz_Activated(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Only the number box entered last keeps TabStop, since almost every other control has it
        /// turned off.
        /// </summary>
        private void tdh_Enter(object sender, EventArgs e)
        {
            tdh.TabStop = true;
            tydh.TabStop = false;
        }

        private void tydh_Enter(object sender, EventArgs e)
        {
            tdh.TabStop = false;
            tydh.TabStop = true;
        }

        private void tydh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {

                if (tydh.Text == "")
                {
                    MessageBox.Show("运单号不能为空!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }


                int i, j;

                j = 0;
                for (i = 0; i < dv.Table.Rows.Count; i++)
                {
                    string tmp = dv.Table.Rows[i]["运单号"].ToString();

                    // The typed waybill number, trimmed, must equal the column text exactly;
                    // unlike the 查找 button, this is not a partial match.
                    if (tmp == tydh.Text.Trim())
                    {
                        dv.Table.Rows[i]["选择"] = "1";
                        j = 1;
                        break;
                    }
                }

                if (j == 1)
                {
                    dv.RowFilter = "选择='1'";
                }

                if (j == 0)
                {
                    MessageBox.Show("找不到对应单据!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    dv.RowFilter = "选择='1'";
                }

                if (dg1.CurrentRow != null)
                {
                    dg1.CurrentCell.Selected = false;
                }
                tydh.SelectAll();
                getje();
            }
        }

        private void input_khjz_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                // KeyPreview lets the form see F8 before the focused control. The save handler
                // runs directly, guarded only by its yssl check.
                bprint_Click(null, null);
            }
        }
    }
}
