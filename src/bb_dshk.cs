/*
 * Shows a grid of waybill rows with a nonzero dshk amount, filtered by date range, partner,
 * departure and arrival station, shipper text and settled status. The constructor checks
 * permission, builds the controls, loads the three pickers and runs dgcx once. dgcx checks the
 * inputs, builds a WHERE fragment, puts it into the SQL template from lf.getsql and binds the
 * resulting DataView. Each rebind refreshes the total and count boxes. The edit and
 * column-settings dialogs report changes through lf.edit, and the grid is requeried only when it
 * reads 1 afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace caltalia
{
	public class bb_dshk : myform
	{
		private IContainer components;

		private ContextMenuStrip m;

		private ToolStripMenuItem 编辑ToolStripMenuItem;

		private ToolStripSeparator toolStripSeparator2;

		private ToolStripMenuItem 导出ExcelToolStripMenuItem;

		private ToolStripMenuItem 复制选定行ToolStripMenuItem;

		private dg dg1;

		private ToolStripSeparator toolStripSeparator1;

		private ToolStripMenuItem 设置显示内容ToolStripMenuItem;

		private fast fastgys;

		private lab lab5;

		private dtxt d1;

		private lab lab1;

		private dtxt d2;

		private lab lab3;

		private but bcx;

		private RadioButton ryj;

		private RadioButton rwj;

		private RadioButton rall;

		private GroupBox groupBox1;

		private fast fastdhz;

		private fast fastfhz;

		private lab lab29;

		private lab lab2;

		private txt tfhr;

		private lab lab4;

		private scc scc1;

		private ToolStripMenuItem 查看对应总单ToolStripMenuItem;

		private txt tsum;

		private lab lab6;

		private txt txtn;

		private but but1;

		private DataView dv;

		private DataGridViewTextBoxColumn 编号;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(caltalia.bb_dshk));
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
			this.tfhr = new caltalia.txt();
			this.lab4 = new caltalia.lab();
			this.scc1 = new caltalia.scc();
			this.tsum = new caltalia.txt();
			this.lab6 = new caltalia.lab();
			this.txtn = new caltalia.txt();
			this.but1 = new caltalia.but();
			((System.ComponentModel.ISupportInitialize)(this.dg1)).BeginInit();
			this.m.SuspendLayout();
			this.groupBox1.SuspendLayout();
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
			this.bcx.Location = new System.Drawing.Point(656, 45);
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
			this.fastdhz.Size = new System.Drawing.Size(129, 24);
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
			// tfhr
			// 
			this.tfhr.Font = new System.Drawing.Font("宋体", 11F);
			this.tfhr.Location = new System.Drawing.Point(295, 48);
			this.tfhr.MaxByteLength = 0;
			this.tfhr.Name = "tfhr";
			this.tfhr.Size = new System.Drawing.Size(129, 24);
			this.tfhr.TabIndex = 5;
			this.tfhr.TabStop = false;
			// 
			// lab4
			// 
			this.lab4.AutoSize = true;
			this.lab4.Font = new System.Drawing.Font("宋体", 11F);
			this.lab4.Location = new System.Drawing.Point(221, 50);
			this.lab4.Name = "lab4";
			this.lab4.Size = new System.Drawing.Size(52, 15);
			this.lab4.TabIndex = 50;
			this.lab4.Text = "发货人";
			// 
			// scc1
			// 
			this.scc1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.scc1.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.scc1.Location = new System.Drawing.Point(3, 388);
			this.scc1.Name = "scc1";
			this.scc1.Size = new System.Drawing.Size(600, 22);
			this.scc1.TabIndex = 9;
			this.scc1.TabStop = false;
			// 
			// tsum
			// 
			this.tsum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.tsum.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tsum.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
			this.tsum.Location = new System.Drawing.Point(689, 386);
			this.tsum.MaxByteLength = 0;
			this.tsum.Name = "tsum";
			this.tsum.ReadOnly = true;
			this.tsum.Size = new System.Drawing.Size(101, 24);
			this.tsum.TabIndex = 51;
			this.tsum.TabStop = false;
			this.tsum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lab6
			// 
			this.lab6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lab6.AutoSize = true;
			this.lab6.Font = new System.Drawing.Font("宋体", 11F);
			this.lab6.Location = new System.Drawing.Point(605, 392);
			this.lab6.Name = "lab6";
			this.lab6.Size = new System.Drawing.Size(37, 15);
			this.lab6.TabIndex = 52;
			this.lab6.Text = "合计";
			// 
			// txtn
			// 
			this.txtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.txtn.BackColor = System.Drawing.Color.WhiteSmoke;
			this.txtn.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
			this.txtn.Location = new System.Drawing.Point(645, 386);
			this.txtn.MaxByteLength = 0;
			this.txtn.Name = "txtn";
			this.txtn.ReadOnly = true;
			this.txtn.Size = new System.Drawing.Size(45, 24);
			this.txtn.TabIndex = 53;
			this.txtn.TabStop = false;
			this.txtn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// but1
			// 
			this.but1.Font = new System.Drawing.Font("宋体", 10F);
			this.but1.Image = ((System.Drawing.Image)(resources.GetObject("but1.Image")));
			this.but1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.but1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.but1.Location = new System.Drawing.Point(727, 45);
			this.but1.Margin = new System.Windows.Forms.Padding(2);
			this.but1.Name = "but1";
			this.but1.Size = new System.Drawing.Size(60, 28);
			this.but1.TabIndex = 54;
			this.but1.Text = "打印";
			this.but1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.but1.UseVisualStyleBackColor = true;
			this.but1.Click += new System.EventHandler(this.but1_Click);
			// 
			// bb_dshk
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.ClientSize = new System.Drawing.Size(792, 416);
			this.Controls.Add(this.fastdhz);
			this.Controls.Add(this.but1);
			this.Controls.Add(this.txtn);
			this.Controls.Add(this.tsum);
			this.Controls.Add(this.lab6);
			this.Controls.Add(this.scc1);
			this.Controls.Add(this.tfhr);
			this.Controls.Add(this.lab4);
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
			this.Name = "bb_dshk";
			this.Text = "代收货款报表";
			this.Load += new System.EventHandler(this.cx_Load);
			((System.ComponentModel.ISupportInitialize)(this.dg1)).EndInit();
			this.m.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		public bb_dshk()
		{
			string s = "代收货款报表";
			// Without the permission the constructor returns before InitializeComponent, so no
			// controls exist and base.ok is false.
			if (!lf.czqx.Contains(s) && !lf.czqx.Contains("所有"))
			{
				MessageBox.Show("没有 [" + s + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				base.ok = false;
				return;
			}
			this.InitializeComponent();
			// The start date is today minus (N−1) days. For example, a setting of "7" gives 1−7 =
			// −6, so the range covers seven days including today. int.Parse throws if the setting
			// is not an integer.
			this.d1.Value = DateTime.Now.AddDays((double)(1 - int.Parse(lf.set.运单查询天数)));
			this.d2.Value = DateTime.Now;
			this.fastgys.start("筛选_同行表", 0, 250);
			this.fastfhz.start("筛选_站点表", 0, 200);
			this.fastdhz.start("筛选_站点表", 0, 200);
			// During the first query the partner filter becomes " and zzz=-1". It is reset to 0
			// afterwards, so later queries skip that filter until a partner is picked.
			this.fastgys.bh = -1;
			this.dgcx();
			this.fastgys.bh = 0;
		}

		private void cx_Load(object sender, EventArgs e)
		{
			this.dg1_CellEnter(null, null);
		}

		private void 设置显示内容ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// lf.edit is cleared first so that a 1 afterwards can only come from this dialog.
			lf.edit = 0;
			setwz setwz = new setwz("查询_代收货款");
			setwz.ShowDialog();
			if (lf.edit == 1)
			{
				this.dgcx();
			}
		}

		private void dg1_CellEnter(object sender, DataGridViewCellEventArgs e)
		{
		}
        private void 编辑ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lf.edit = 0;
            if (this.dg1.CurrentCell == null) { return; }
            // The cast needs the hidden 编号 cell to hold a boxed int, and the handler returns early
            // if no cell is current.
            int 编号 = (int)this.dg1.CurrentRow.Cells["编号"].Value;
            input_yddj input_yddj = new input_yddj(编号);
            if (input_yddj.ok)
            { input_yddj.ShowDialog(); }
            else { input_yddj.Close(); }
            if (lf.edit == 1) { this.dgcx(); }
        }
		private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (this.dg1.CurrentCell == null)
			{
				return;
			}
			new excelout(this.dg1);
		}

		private void 复制选定行ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (this.dg1.CurrentCell == null)
			{
				return;
			}
			// Copies the selected cells as tab-separated text.
			Clipboard.SetDataObject(this.dg1.GetClipboardContent().GetText());
		}
		private bool dgcx()
		{
			if (this.d2.Value.CompareTo(this.d1.Value) < 0)
			{
				MessageBox.Show("开始日期 不应该大于 结束日期!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}
			// Zero means no station is chosen, so two empty pickers are not treated as the same
			// station.
			if (this.fastfhz.bh == this.fastdhz.bh && this.fastfhz.bh != 0)
			{
				MessageBox.Show("发货站 与 到货站 不应该相同!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}
			// Settled means either gysjzbh or fhrjzbh is nonzero, and unsettled means both are
			// zero. 全部 always clears the filter.
			string str = " ";
			if (this.ryj.Checked)
			{
				str = " and (gysjzbh<>0 or fhrjzbh<>0) ";
			}
			if (this.rwj.Checked)
			{
				str = " and (gysjzbh=0 and fhrjzbh=0) ";
			}
            if (this.rall.Checked) { str = " "; }
            string str2 = "";
			if (this.fastgys.bh != 0)
			{
				str2 = " and zzz=" + this.fastgys.bh;
			}
			string str3 = "";
			if (this.fastfhz.bh != 0)
			{
				str3 = " and fhz=" + this.fastfhz.bh;
			}
			string str4 = "";
			if (this.fastdhz.bh != 0)
			{
				str4 = " and dhz=" + this.fastdhz.bh;
			}
			string str5 = "";
			if (this.tfhr.Text != "")
			{
				// Single quotes are doubled so the shipper text stays inside the LIKE literal.
				str5 = "and fhr like '%" + this.tfhr.Text.Trim().Replace("'", "''") + "%'";
			}
			string str6 = lf.getsql("查询_代收货款");
			// The 日期限制 placeholder is replaced only when the inherited bh is 0; otherwise the
			// template runs unchanged.
			if (this.bh == 0)
			{
				str6 = str6.Replace("日期限制", string.Concat(new string[]
				{
					"rq>='",
					this.d1.Value.ToShortDateString(),
					"' and rq<= '",
					this.d2.Value.ToShortDateString(),
					"' and dshk<>0 ",
					str2,
					str,
					str3,
					str4,
					str5
				}));
			}
			db_class db_class = new db_class(str6);
			if (!db_class.ok)
			{
				base.ok = false;
				return false;
			}
			this.dv = db_class.GetDataView();
			// A null view opens the column-settings dialog for this report.
			if (this.dv == null)
			{
				base.ok = false;
				new setwz("查询_代收货款").ShowDialog();
				return false;
			}
			this.scc1.start(this.dv, "运单号");
			// Clearing the columns drops the designer's 编号 column. The query must return its own
			// 编号 column for edit and dispatch lookup to work.
			this.dg1.Columns.Clear();
			this.dg1.DataSource = this.dv;
			this.dg1.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
			return true;
		}

        private void bcx_Click(object sender, EventArgs e)
		{
			this.dgcx();
		}

		private void 查看对应总单ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (this.dg1.CurrentCell == null)
			{
				return;
			}
			string str = this.dg1.CurrentRow.Cells["编号"].Value.ToString();
			// A ddbh of 0 means the waybill has not been dispatched yet.
			db_class db_class = new db_class("select ddbh from tyd where bh=" + str);
			string oneString = db_class.GetOneString("0");
			if (int.Parse(oneString) == 0)
			{
				MessageBox.Show("此运单还没有进行调度发货!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			cx_ddb cx_ddb = new cx_ddb(oneString);
			cx_ddb.AutoSetSize(this.main);
			if (cx_ddb.ok)
			{
				cx_ddb.Show();
				return;
			}
			cx_ddb.Close();
		}

		private void dg1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
		{
			// Both totals use the view's current RowFilter, so they match the rows shown. The
			// result must contain a 代收货款 column.
			this.tsum.Text = this.dv.Table.Compute("sum(代收货款)", this.dv.RowFilter).ToString();
			this.txtn.Text = this.dv.Table.Compute("count(代收货款)", this.dv.RowFilter).ToString();
		}

		private void dg1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			this.编辑ToolStripMenuItem_Click(null, null);
		}

		private void but1_Click(object sender, EventArgs e)
		{
			ExcelPrint excelPrint = new ExcelPrint();
			excelPrint.Excelname = "代收货款明细报表";
			excelPrint.dgis = this.dg1;
			excelPrint.start();
		}
	}
}
