/*
 * Implements a form for recording when waybills are signed back and when those signed-back slips
 * are collected, on top of a grid of waybills. The grid is filled by dgcx, which fills a
 * configured SQL template with the date range, a fixed filter and the extra condition in tj, and
 * the query buttons only set tj before calling it. Each state change goes through a context-menu
 * item, a bottom button or a configured hot key, all sharing the same four handlers. Those
 * handlers enforce the order unsigned, signed back, collected, and the reverse when cancelling.
 * They update one tyd row and then patch the grid cell in place rather than re-querying. Which
 * search box last had focus is tracked through TabStop, and every action returns focus to that
 * box.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Collections.Generic;

namespace caltalia
{
    /// <summary>
    /// Like the constructor, dgcx and 查看调度发货单ToolStripMenuItem_Click, it sets ok to false when it
    /// cannot work, and callers that create such forms check ok before showing them.
    /// </summary>
    public class input_qhd : myform
    {
        private System.ComponentModel.IContainer components;
        private ContextMenuStrip contextMenu;
        private ToolStripMenuItem 编辑ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private ToolStripMenuItem 复制选定行ToolStripMenuItem;
        private dg dg1;
        private DataGridViewTextBoxColumn 编号;
        private ToolStripSeparator toolStripSeparator1;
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
        private ToolStripSeparator toolStripSeparator5;
        private txtn tdh;
        private but bdh;
        private but bcxall;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem 查看调度发货单ToolStripMenuItem;
        private ToolStripMenuItem 签回ToolStripMenuItem;
        private ToolStripMenuItem 取消签回ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator4;
        private dtxt drq;
        private lab lab5;
        private but bth;
        private but bthno;
        private but btfno;
        private ToolStripMenuItem 领取ToolStripMenuItem;
        private ToolStripMenuItem 取消领取ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator6;
        private but btf;
        /// <summary>
        /// Result of the last successful dgcx query; the grid is bound to it, so its columns decide
        /// which cell names the handlers can read.
        /// </summary>
        private DataView dv;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// All four bottom buttons reuse the context-menu handlers, so a button and its menu item
        /// always behave the same. KeyPreview lets input_qhd_KeyDown see hot keys before the
        /// focused control does.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(input_qhd));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.btf = new but();
            this.dg1 = new dg();
            this.编号 = new DataGridViewTextBoxColumn();
            this.contextMenu = new ContextMenuStrip(this.components);
            this.签回ToolStripMenuItem = new ToolStripMenuItem();
            this.取消签回ToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.领取ToolStripMenuItem = new ToolStripMenuItem();
            this.取消领取ToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator6 = new ToolStripSeparator();
            this.编辑ToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.查看调度发货单ToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.导出ExcelToolStripMenuItem = new ToolStripMenuItem();
            this.复制选定行ToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.设置显示内容ToolStripMenuItem = new ToolStripMenuItem();
            this.d1 = new dtxt();
            this.lab1 = new lab();
            this.d2 = new dtxt();
            this.lab3 = new lab();
            this.bcxydh = new but();
            this.tydh = new txt();
            this.lab4 = new lab();
            this.bcxdh = new but();
            this.lab2 = new lab();
            this.toolStripSeparator5 = new ToolStripSeparator();
            this.tdh = new txtn();
            this.bdh = new but();
            this.bcxall = new but();
            this.drq = new dtxt();
            this.lab5 = new lab();
            this.bth = new but();
            this.bthno = new but();
            this.btfno = new but();
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).BeginInit();
            this.contextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // btf
            // 
            this.btf.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btf.Font = new Font("宋体", 10F);
            this.btf.Image = ((Image)(resources.GetObject("btf.Image")));
            this.btf.ImageAlign = ContentAlignment.MiddleLeft;
            this.btf.ImeMode = ImeMode.NoControl;
            this.btf.Location = new Point(503, 337);
            this.btf.Margin = new Padding(2);
            this.btf.Name = "btf";
            this.btf.Size = new Size(122, 28);
            this.btf.TabIndex = 35;
            this.btf.TabStop = false;
            this.btf.Text = "确认领取";
            this.btf.TextAlign = ContentAlignment.MiddleRight;
            this.btf.UseVisualStyleBackColor = true;
            this.btf.Click += new EventHandler(this.领取ToolStripMenuItem_Click);
            // 
            // dg1
            // 
            this.dg1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dg1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dg1.CellBorderStyle = DataGridViewCellBorderStyle.RaisedVertical;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(208, 192, 160);
            dataGridViewCellStyle2.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.dg1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dg1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg1.Columns.AddRange(new DataGridViewColumn[] {
            this.编号});
            this.dg1.ContextMenuStrip = this.contextMenu;
            this.dg1.Location = new Point(1, 73);
            this.dg1.MultiSelect = false;
            this.dg1.Name = "dg1";
            this.dg1.RowTemplate.Height = 20;
            this.dg1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dg1.Size = new Size(740, 261);
            this.dg1.TabIndex = 6;
            this.dg1.TabStop = false;
            this.dg1.测试属性 = false;
            this.dg1.CellDoubleClick += new DataGridViewCellEventHandler(this.dg1_CellDoubleClick);
            this.dg1.Paint += new PaintEventHandler(this.dg1_Paint);
            this.dg1.CellEnter += new DataGridViewCellEventHandler(this.dg1_CellEnter);
            // 
            // 编号
            // 
            this.编号.DataPropertyName = "编号";
            this.编号.HeaderText = "编号";
            this.编号.Name = "编号";
            this.编号.ReadOnly = true;
            this.编号.Visible = false;
            // 
            // contextMenu
            // 
            this.contextMenu.Items.AddRange(new ToolStripItem[] {
            this.签回ToolStripMenuItem,
            this.取消签回ToolStripMenuItem,
            this.toolStripSeparator4,
            this.领取ToolStripMenuItem,
            this.取消领取ToolStripMenuItem,
            this.toolStripSeparator6,
            this.编辑ToolStripMenuItem,
            this.toolStripSeparator3,
            this.查看调度发货单ToolStripMenuItem,
            this.toolStripSeparator2,
            this.导出ExcelToolStripMenuItem,
            this.复制选定行ToolStripMenuItem,
            this.toolStripSeparator1,
            this.设置显示内容ToolStripMenuItem});
            this.contextMenu.Name = "mcgrk";
            this.contextMenu.Size = new Size(173, 232);
            // 
            // 签回ToolStripMenuItem
            // 
            this.签回ToolStripMenuItem.Name = "签回ToolStripMenuItem";
            this.签回ToolStripMenuItem.Size = new Size(172, 22);
            this.签回ToolStripMenuItem.Text = "签回 (F12)";
            this.签回ToolStripMenuItem.Click += new EventHandler(this.签回ToolStripMenuItem_Click);
            // 
            // 取消签回ToolStripMenuItem
            // 
            this.取消签回ToolStripMenuItem.Name = "取消签回ToolStripMenuItem";
            this.取消签回ToolStripMenuItem.Size = new Size(172, 22);
            this.取消签回ToolStripMenuItem.Text = "取消签回 (F9)";
            this.取消签回ToolStripMenuItem.Click += new EventHandler(this.取消签回ToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new Size(169, 6);
            // 
            // 领取ToolStripMenuItem
            // 
            this.领取ToolStripMenuItem.Name = "领取ToolStripMenuItem";
            this.领取ToolStripMenuItem.Size = new Size(172, 22);
            this.领取ToolStripMenuItem.Text = "领取";
            this.领取ToolStripMenuItem.Click += new EventHandler(this.领取ToolStripMenuItem_Click);
            // 
            // 取消领取ToolStripMenuItem
            // 
            this.取消领取ToolStripMenuItem.Name = "取消领取ToolStripMenuItem";
            this.取消领取ToolStripMenuItem.Size = new Size(172, 22);
            this.取消领取ToolStripMenuItem.Text = "取消领取";
            this.取消领取ToolStripMenuItem.Click += new EventHandler(this.取消领取ToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new Size(169, 6);
            // 
            // 编辑ToolStripMenuItem
            // 
            this.编辑ToolStripMenuItem.Image = ((Image)(resources.GetObject("编辑ToolStripMenuItem.Image")));
            this.编辑ToolStripMenuItem.Name = "编辑ToolStripMenuItem";
            this.编辑ToolStripMenuItem.Size = new Size(172, 22);
            this.编辑ToolStripMenuItem.Text = "编辑运单";
            this.编辑ToolStripMenuItem.Click += new EventHandler(this.编辑ToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(169, 6);
            // 
            // 查看调度发货单ToolStripMenuItem
            // 
            this.查看调度发货单ToolStripMenuItem.Name = "查看调度发货单ToolStripMenuItem";
            this.查看调度发货单ToolStripMenuItem.Size = new Size(172, 22);
            this.查看调度发货单ToolStripMenuItem.Text = "查看调度发货单";
            this.查看调度发货单ToolStripMenuItem.Click += new EventHandler(this.查看调度发货单ToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(169, 6);
            // 
            // 导出ExcelToolStripMenuItem
            // 
            this.导出ExcelToolStripMenuItem.Image = ((Image)(resources.GetObject("导出ExcelToolStripMenuItem.Image")));
            this.导出ExcelToolStripMenuItem.Name = "导出ExcelToolStripMenuItem";
            this.导出ExcelToolStripMenuItem.Size = new Size(172, 22);
            this.导出ExcelToolStripMenuItem.Text = "导出Excel";
            this.导出ExcelToolStripMenuItem.Click += new EventHandler(this.导出ExcelToolStripMenuItem_Click);
            // 
            // 复制选定行ToolStripMenuItem
            // 
            this.复制选定行ToolStripMenuItem.Name = "复制选定行ToolStripMenuItem";
            this.复制选定行ToolStripMenuItem.Size = new Size(172, 22);
            this.复制选定行ToolStripMenuItem.Text = "复制(&C)    Ctrl+C";
            this.复制选定行ToolStripMenuItem.Click += new EventHandler(this.复制选定行ToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(169, 6);
            // 
            // 设置显示内容ToolStripMenuItem
            // 
            this.设置显示内容ToolStripMenuItem.Name = "设置显示内容ToolStripMenuItem";
            this.设置显示内容ToolStripMenuItem.Size = new Size(172, 22);
            this.设置显示内容ToolStripMenuItem.Text = "设置显示内容";
            this.设置显示内容ToolStripMenuItem.Click += new EventHandler(this.设置显示内容ToolStripMenuItem_Click);
            // 
            // d1
            // 
            this.d1.Font = new Font("宋体", 10F);
            this.d1.Location = new Point(82, 6);
            this.d1.MaxDate = new DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.d1.MinDate = new DateTime(2009, 1, 1, 0, 0, 0, 0);
            this.d1.Name = "d1";
            this.d1.Size = new Size(132, 23);
            this.d1.TabIndex = 4;
            this.d1.TabStop = false;
            // 
            // lab1
            // 
            this.lab1.AutoSize = true;
            this.lab1.Font = new Font("宋体", 11F);
            this.lab1.Location = new Point(5, 11);
            this.lab1.Name = "lab1";
            this.lab1.Size = new Size(67, 15);
            this.lab1.TabIndex = 0;
            this.lab1.Text = "开始日期";
            // 
            // d2
            // 
            this.d2.Font = new Font("宋体", 10F);
            this.d2.Location = new Point(82, 39);
            this.d2.MaxDate = new DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.d2.MinDate = new DateTime(2009, 1, 1, 0, 0, 0, 0);
            this.d2.Name = "d2";
            this.d2.Size = new Size(132, 23);
            this.d2.TabIndex = 5;
            this.d2.TabStop = false;
            // 
            // lab3
            // 
            this.lab3.AutoSize = true;
            this.lab3.Font = new Font("宋体", 11F);
            this.lab3.Location = new Point(5, 42);
            this.lab3.Name = "lab3";
            this.lab3.Size = new Size(67, 15);
            this.lab3.TabIndex = 24;
            this.lab3.Text = "结束日期";
            // 
            // bcxydh
            // 
            this.bcxydh.Font = new Font("宋体", 10F);
            this.bcxydh.Image = ((Image)(resources.GetObject("bcxydh.Image")));
            this.bcxydh.ImageAlign = ContentAlignment.MiddleLeft;
            this.bcxydh.ImeMode = ImeMode.NoControl;
            this.bcxydh.Location = new Point(422, 6);
            this.bcxydh.Margin = new Padding(2);
            this.bcxydh.Name = "bcxydh";
            this.bcxydh.Size = new Size(66, 28);
            this.bcxydh.TabIndex = 1;
            this.bcxydh.TabStop = false;
            this.bcxydh.Text = "查询";
            this.bcxydh.TextAlign = ContentAlignment.MiddleRight;
            this.bcxydh.UseVisualStyleBackColor = true;
            this.bcxydh.Click += new EventHandler(this.bcxydh_Click);
            // 
            // tydh
            // 
            this.tydh.Font = new Font("宋体", 12F);
            this.tydh.Location = new Point(283, 6);
            this.tydh.MaxByteLength = 0;
            this.tydh.Name = "tydh";
            this.tydh.Size = new Size(132, 26);
            this.tydh.TabIndex = 0;
            this.tydh.KeyDown += new KeyEventHandler(this.tydh_KeyDown);
            this.tydh.Enter += new EventHandler(this.tydh_Enter);
            // 
            // lab4
            // 
            this.lab4.AutoSize = true;
            this.lab4.Font = new Font("宋体", 11F);
            this.lab4.Location = new Point(226, 45);
            this.lab4.Name = "lab4";
            this.lab4.Size = new Size(52, 15);
            this.lab4.TabIndex = 28;
            this.lab4.Text = "单据号";
            // 
            // bcxdh
            // 
            this.bcxdh.Font = new Font("宋体", 10F);
            this.bcxdh.Image = ((Image)(resources.GetObject("bcxdh.Image")));
            this.bcxdh.ImageAlign = ContentAlignment.MiddleLeft;
            this.bcxdh.ImeMode = ImeMode.NoControl;
            this.bcxdh.Location = new Point(422, 38);
            this.bcxdh.Margin = new Padding(2);
            this.bcxdh.Name = "bcxdh";
            this.bcxdh.Size = new Size(66, 28);
            this.bcxdh.TabIndex = 3;
            this.bcxdh.TabStop = false;
            this.bcxdh.Text = "查询";
            this.bcxdh.TextAlign = ContentAlignment.MiddleRight;
            this.bcxdh.UseVisualStyleBackColor = true;
            this.bcxdh.Click += new EventHandler(this.bcxdh_Click);
            // 
            // lab2
            // 
            this.lab2.AutoSize = true;
            this.lab2.Font = new Font("宋体", 11F);
            this.lab2.Location = new Point(226, 12);
            this.lab2.Name = "lab2";
            this.lab2.Size = new Size(52, 15);
            this.lab2.TabIndex = 26;
            this.lab2.Text = "运单号";
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new Size(169, 6);
            // 
            // tdh
            // 
            this.tdh.Font = new Font("宋体", 12F);
            this.tdh.Location = new Point(283, 39);
            this.tdh.Name = "tdh";
            this.tdh.Size = new Size(132, 26);
            this.tdh.TabIndex = 2;
            this.tdh.TabStop = false;
            this.tdh.KeyDown += new KeyEventHandler(this.tdh_KeyDown);
            this.tdh.Enter += new EventHandler(this.tdh_Enter);
            // 
            // bdh
            // 
            this.bdh.Font = new Font("宋体", 10F);
            this.bdh.Image = ((Image)(resources.GetObject("bdh.Image")));
            this.bdh.ImageAlign = ContentAlignment.MiddleLeft;
            this.bdh.ImeMode = ImeMode.NoControl;
            this.bdh.Location = new Point(493, 38);
            this.bdh.Margin = new Padding(2);
            this.bdh.Name = "bdh";
            this.bdh.Size = new Size(122, 28);
            this.bdh.TabIndex = 29;
            this.bdh.TabStop = false;
            this.bdh.Text = "单号模糊查询";
            this.bdh.TextAlign = ContentAlignment.MiddleRight;
            this.bdh.UseVisualStyleBackColor = true;
            this.bdh.Click += new EventHandler(this.bdh_Click);
            // 
            // bcxall
            // 
            this.bcxall.Font = new Font("宋体", 10F);
            this.bcxall.Image = ((Image)(resources.GetObject("bcxall.Image")));
            this.bcxall.ImageAlign = ContentAlignment.MiddleLeft;
            this.bcxall.ImeMode = ImeMode.NoControl;
            this.bcxall.Location = new Point(493, 6);
            this.bcxall.Margin = new Padding(2);
            this.bcxall.Name = "bcxall";
            this.bcxall.Size = new Size(122, 28);
            this.bcxall.TabIndex = 30;
            this.bcxall.TabStop = false;
            this.bcxall.Text = "查询所有单据";
            this.bcxall.TextAlign = ContentAlignment.MiddleRight;
            this.bcxall.UseVisualStyleBackColor = true;
            this.bcxall.Click += new EventHandler(this.bcxall_Click);
            // 
            // drq
            // 
            this.drq.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.drq.Checked = false;
            this.drq.Font = new Font("宋体", 10F);
            this.drq.Location = new Point(82, 339);
            this.drq.MaxDate = new DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.drq.MinDate = new DateTime(2009, 1, 1, 0, 0, 0, 0);
            this.drq.Name = "drq";
            this.drq.Size = new Size(121, 23);
            this.drq.TabIndex = 31;
            this.drq.TabStop = false;
            // 
            // lab5
            // 
            this.lab5.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.lab5.AutoSize = true;
            this.lab5.Font = new Font("宋体", 11F);
            this.lab5.Location = new Point(5, 343);
            this.lab5.Name = "lab5";
            this.lab5.Size = new Size(67, 15);
            this.lab5.TabIndex = 32;
            this.lab5.Text = "录入日期";
            // 
            // bth
            // 
            this.bth.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.bth.Font = new Font("宋体", 10F);
            this.bth.Image = ((Image)(resources.GetObject("bth.Image")));
            this.bth.ImageAlign = ContentAlignment.MiddleLeft;
            this.bth.ImeMode = ImeMode.NoControl;
            this.bth.Location = new Point(256, 337);
            this.bth.Margin = new Padding(2);
            this.bth.Name = "bth";
            this.bth.Size = new Size(115, 28);
            this.bth.TabIndex = 33;
            this.bth.TabStop = false;
            this.bth.Text = "确认签回";
            this.bth.TextAlign = ContentAlignment.MiddleRight;
            this.bth.UseVisualStyleBackColor = true;
            this.bth.Click += new EventHandler(this.签回ToolStripMenuItem_Click);
            // 
            // bthno
            // 
            this.bthno.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.bthno.Font = new Font("宋体", 10F);
            this.bthno.Image = ((Image)(resources.GetObject("bthno.Image")));
            this.bthno.ImageAlign = ContentAlignment.MiddleLeft;
            this.bthno.ImeMode = ImeMode.NoControl;
            this.bthno.Location = new Point(374, 337);
            this.bthno.Margin = new Padding(2);
            this.bthno.Name = "bthno";
            this.bthno.Size = new Size(115, 28);
            this.bthno.TabIndex = 34;
            this.bthno.TabStop = false;
            this.bthno.Text = "取消签回";
            this.bthno.TextAlign = ContentAlignment.MiddleRight;
            this.bthno.UseVisualStyleBackColor = true;
            this.bthno.Click += new EventHandler(this.取消签回ToolStripMenuItem_Click);
            // 
            // btfno
            // 
            this.btfno.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btfno.Font = new Font("宋体", 10F);
            this.btfno.Image = ((Image)(resources.GetObject("btfno.Image")));
            this.btfno.ImageAlign = ContentAlignment.MiddleLeft;
            this.btfno.ImeMode = ImeMode.NoControl;
            this.btfno.Location = new Point(626, 337);
            this.btfno.Margin = new Padding(2);
            this.btfno.Name = "btfno";
            this.btfno.Size = new Size(115, 28);
            this.btfno.TabIndex = 36;
            this.btfno.TabStop = false;
            this.btfno.Text = "取消领取";
            this.btfno.TextAlign = ContentAlignment.MiddleRight;
            this.btfno.UseVisualStyleBackColor = true;
            this.btfno.Click += new EventHandler(this.取消领取ToolStripMenuItem_Click);
            // 
            // input_qhd
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.ClientSize = new Size(742, 367);
            this.Controls.Add(this.btfno);
            this.Controls.Add(this.btf);
            this.Controls.Add(this.bthno);
            this.Controls.Add(this.drq);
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
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.MaximizeBox = true;
            this.MinimumSize = new Size(750, 300);
            this.Name = "input_qhd";
            this.Text = "签回单录入";
            this.Load += new EventHandler(this.cx_Load);
            this.KeyDown += new KeyEventHandler(this.input_qhd_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).EndInit();
            this.contextMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Extra SQL condition appended after the date filter. It keeps its value between queries,
        /// so a refresh after editing or changing display settings repeats the last search.
        /// </summary>
        private string tj = "";
        public input_qhd()
        {
            string qx = "签回单管理";            
            string tstr = "没有 [" + qx + "] 的权限,无法进行操作!";
            // On a missing permission it returns before InitializeComponent, so no controls exist;
            // the caller must check ok and not show the form.
            if (!(lf.czqx.Contains(qx) || lf.czqx.Contains("所有"))) { MessageBox.Show(tstr, lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); ok = false; return; }
            InitializeComponent();
            d2.Value = DateTime.Now;
            // The default range covers the last 90 days: if today is the 100th day of the year, d1
            // becomes the 10th.
            d1.Value = d2.Value.AddDays(-90);
            dgcx();
        }

        private void cx_Load(object sender, EventArgs e)
        {
            bth.Text += " " + lf.set.签回单_签回确认;
            bthno.Text += " " + lf.set.签回单_签回取消;
            btf.Text += " " + lf.set.签回单_领取确认;
            btfno.Text += " " + lf.set.签回单_领取取消;

            // Calling tdh_Enter directly makes the document-number box the active search box
            // without moving focus, so later actions return focus there.
            if (lf.set.查询_默认光标位置 == "单号") tdh_Enter(null, null);
        }

        private void 设置显示内容ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The protocol with the child dialog is: reset lf.edit to 0, then reload only if the
            // dialog set it to 1.
            lf.edit = 0;
            setwz wz = new setwz("查询_签回");
            wz.ShowDialog();
            if (lf.edit == 1) dgcx();
        }

        private void dg1_MouseDoubleClick(object sender, MouseEventArgs e)
        {   
            
        }
        private void dg1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
           
        }

        private void 编辑ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lf.edit = 0;
            // Double-clicking a cell lands here too. The clicked column picks the action: a
            // sign-back or collection date cell runs that action instead of opening the editor,
            // and those paths skip the refresh below.
            if (dg1.CurrentCell == null) return;
            int id = int.Parse(dg1.CurrentRow.Cells["编号"].Value.ToString());
            string nm = dg1.CurrentCell.OwningColumn.HeaderText;
            
            if (nm == "签回日期") { 签回ToolStripMenuItem_Click(null, null); return; }
            if (nm == "领取日期") { 领取ToolStripMenuItem_Click(null, null); return; }
                input_yddj yj = new input_yddj(id);
                if (yj.ok)
                    yj.ShowDialog();
                else
                    yj.Close();
            
            if (lf.edit == 1) dgcx();
        }

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null) return;
            new excelout(dg1);
        }

        private void 复制选定行ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null) return;
            // With full-row selection and MultiSelect off, the content is the current row; only
            // its text form goes to the clipboard.
            DataObject d = dg1.GetClipboardContent();
            if (d == null) return;
            Clipboard.SetDataObject(d.GetText());
        }

        private bool dgcx()
        {
            string s = lf.getsql("查询_签回");
            // The placeholder 日期限制 in the template is replaced by the date range, the fixed
            // condition and tj together, so tj must start with " and". Both bounds are day
            // strings, so a d2 of today includes all of today's dates.
            s = s.Replace("日期限制", "rq>='" + d1.Value.ToShortDateString() + "' and rq<= '" + d2.Value.ToShortDateString()
                + "' and (qhd=1 or fkfs=3) " + tj);
            db_class dc = new db_class(s);
            if (!dc.ok) { ok = false; return false; }

            dv = dc.GetDataView();
            if (dv == null) { ok = false; return false; }
            // Old columns are cleared before binding, and the code below expects the result to
            // contain columns named 签回日期 and 领取日期.
            dg1.Columns.Clear();
            dg1.DataSource = dv;
            // After a load the last row becomes current, using column 1 because the designer's 编号
            // column is hidden.
            if (dv.Count > 0)
                dg1.CurrentCell = dg1[1, dv.Count - 1];
            else
            { 
              // An empty result is reported unless the filter text contains "max"; none of the
              // filters built in this form do.
              if(!tj.Contains("max"))  MessageBox.Show("未查询到任何单据!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            dg1.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells); //自动调整列宽
            dg1.Columns["签回日期"].Width = 80;
            dg1.Columns["领取日期"].Width = 80;
            tdh.SelectAll(); //选中所有字符

            return true;
        }

        //查询运单
        private void bcxydh_Click(object sender, EventArgs e)
        {
            if (tydh.Text == "") { MessageBox.Show("运单号不能为空!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information); tydh.Focus(); return; }
            // The text is a substring match on ydh, with single quotes doubled so they stay inside
            // the literal: A'1 becomes '%A''1%'.
            tj = " and ydh like '%" + tydh.Text.Trim().Replace("'", "''") + "%' ";
            dgcx();
            tydh.Focus();
        }
        //查询单号
        private void bcxdh_Click(object sender, EventArgs e)
        {
            if (tdh.Text == "") { MessageBox.Show("单号不能为空!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information); tdh.Focus(); return; }
            long dh;
            // Exact search accepts only a whole number, so "00123" is parsed and becomes " and dh
            // =123".
            if (!long.TryParse(tdh.Text.Trim(), out dh)) { MessageBox.Show("单号格式错误!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information); tdh.Focus(); return; }
            tj = " and dh =" + dh.ToString() + "  ";
            dgcx();
            tdh.Focus();
        }

        private void tydh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                bcxydh_Click(null, null);
        }

        private void tdh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                bcxdh_Click(null, null);
        }

        private void tdh_Enter(object sender, EventArgs e)
        {
            // Only the box entered last keeps TabStop, and the action handlers use tydh.TabStop to
            // decide where focus goes back.
            tdh.TabStop = true; ;
            tydh.TabStop = false;
        }

        private void tydh_Enter(object sender, EventArgs e)
        {
            tdh.TabStop = false;
             tydh.TabStop = true; 
        }

        private void bdh_Click(object sender, EventArgs e)
        {
            if (tdh.Text == "") { MessageBox.Show("单号不能为空!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information); tdh.Focus(); return; }
            // Fuzzy search turns dh into text so that LIKE can match part of a number: typing 123
            // finds 41239.
            tj = " and str(dh,10) like '%" + tdh.Text.Trim().Replace("'", "''") + "%'  ";
            dgcx();
            tdh.Focus();            
        }

        private void bcxall_Click(object sender, EventArgs e)
        {
            // A blank condition leaves only the date range and the fixed filter.
            tj = "  ";
            dgcx();
            tydh.Focus();
        }

        private void dg1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
          编辑ToolStripMenuItem_Click(null,null);
        }

        private void 查看调度发货单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null) return;
            string bh = dg1.CurrentRow.Cells["编号"].Value.ToString();
            db_class dc = new db_class("select ddbh from tyd where bh=" + bh.ToString());
            // A ddbh of 0 means the waybill has no dispatch record yet. Otherwise the dispatch
            // view opens without a modal dialog, sized against the main window.
            string ddbh = dc.GetOneString("0");
            if (Int32.Parse(ddbh) == 0)
            { MessageBox.Show("此运单还没有进行调度发货!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
            cx_ddb cc = new cx_ddb(ddbh.ToString());
            cc.AutoSetSize(this.main);
            if (cc.ok)
            {
                cc.Show();
            }
            else
                cc.Close();
        }

        private void input_qhd_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys are compared by their Keys name, such as "F12", with the names stored in the
            // settings. The four checks are separate ifs, so a key assigned to two actions
            // triggers both.
            if (e.KeyCode.ToString() == lf.set.签回单_签回确认) 签回ToolStripMenuItem_Click(null,null);
            if (e.KeyCode.ToString() == lf.set.签回单_签回取消) 取消签回ToolStripMenuItem_Click(null,null);
            if (e.KeyCode.ToString() == lf.set.签回单_领取确认) 领取ToolStripMenuItem_Click(null,null);
            if (e.KeyCode.ToString() == lf.set.签回单_领取取消) 取消领取ToolStripMenuItem_Click(null,null);
            

        }

        private void dg1_Paint(object sender, PaintEventArgs e)
        {
            
            // Row colours are recomputed on every paint from the cell text. A collection date wins
            // and gives green, a sign-back date alone gives yellow, and otherwise the row is
            // white.
            for (int i = 0; i < dg1.Rows.Count;i++)
            {
                string qh =  lf.dgcell_c(dg1["签回日期", i]);
                string lq = lf.dgcell_c(dg1["领取日期", i]);

                if (lq.Trim() != "")
                    dg1.Rows[i].DefaultCellStyle.BackColor = Color.PaleGreen;
                else
                    if (qh.Trim() != "")
                        dg1.Rows[i].DefaultCellStyle.BackColor = Color.Yellow;
                    else 
                        if (qh.Trim() == "")
                            dg1.Rows[i].DefaultCellStyle.BackColor = Color.White;
            }
        }

        private void 签回ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null) return;
            int id = int.Parse(dg1.CurrentRow.Cells["编号"].Value.ToString());
            string qh = lf.dgcell_c(dg1.CurrentRow.Cells["签回日期"]);
            // A waybill can be signed back only once; cancelling first clears the date.
            if (qh != "") { MessageBox.Show("此运单已为签回状态!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
            DateTime rq1 = DateTime.Parse(lf.dgcell_c(dg1.CurrentRow.Cells["日期"]));
            // The sign-back date comes from drq and may not be earlier than the waybill date:
            // 2024-03-05 is rejected for a waybill dated 2024-03-06, while the same day passes.
            if (drq.Value.CompareTo(rq1) < 0) { MessageBox.Show("签回日期不能小于单据日期!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
            string rq = drq.Value.ToShortDateString();
            db_class dc = new db_class("update tyd set qhrq='" + rq + "' where bh=" + id.ToString());
            // Exactly one row must change because bh identifies a single waybill. Any other count
            // leaves the grid untouched.
            int runnum = dc.GetRunRowNum();
            if (runnum != 1) { MessageBox.Show("写入签回数据错误!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
            // The cell is updated locally so the row keeps its position and recolours on the next
            // paint without a re-query.
            dg1.CurrentCell.OwningRow.Cells["签回日期"].Value = drq.Value.ToShortDateString();
            dg1.CurrentCell.Selected = false;
            if(lf.set.保存成功提示=="开启") MessageBox.Show("签回写入完成!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
            if (tydh.TabStop)
            {
                tydh.Focus(); tydh.SelectAll();
            }
            else
            {
                tdh.Focus();
            }
        }

        private void 取消签回ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null) return;
            int id = int.Parse(dg1.CurrentRow.Cells["编号"].Value.ToString());
            string qh = lf.dgcell_c(dg1.CurrentRow.Cells["签回日期"]);
            if (qh == "") { MessageBox.Show("此运单为未签回状态!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
            
            string lq = lf.dgcell_c(dg1.CurrentRow.Cells["领取日期"]);
            // Cancelling runs in the reverse order: a collected waybill must first have its
            // collection cancelled.
            if (lq != "") { MessageBox.Show("先取消领取,才能取消签回!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
            
            // Clearing writes 0 to the date column instead of removing the value, and the grid
            // cell is then set to empty text to match.
            db_class dc = new db_class("update tyd set qhrq=0 where bh=" + id.ToString());
            int runnum = dc.GetRunRowNum();
            if (runnum != 1) { MessageBox.Show("写入签回数据错误!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
            dg1.CurrentCell.OwningRow.Cells["签回日期"].Value = "";
            // Unlike the confirm actions, this success message is always shown, whatever the
            // 保存成功提示 setting.
            MessageBox.Show("取消签回 写入完成!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
            if (tydh.TabStop)
            {
                tydh.Focus(); tydh.SelectAll();
            }
            else
            {
                tdh.Focus();
            }
        }

        private void 领取ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null) return;
            int id = int.Parse(dg1.CurrentRow.Cells["编号"].Value.ToString());
            string lq = lf.dgcell_c(dg1.CurrentRow.Cells["领取日期"]);
            if (lq != "") { MessageBox.Show("此运单已为领取状态!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }            
            string qh = lf.dgcell_c(dg1.CurrentRow.Cells["签回日期"]);
            // Collection requires a prior sign-back, and its date is checked against that
            // sign-back date rather than the waybill date.
            if (qh == "") { MessageBox.Show("先进行签回,才能进行领取处理!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }            
            DateTime qhrq = DateTime.Parse(lf.dgcell_c(dg1.CurrentRow.Cells["签回日期"]));
            if (drq.Value.CompareTo(qhrq) < 0) { MessageBox.Show("领取日期不能小于签回日期!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
            string rq = drq.Value.ToShortDateString();
            // The collection date is stored in qhlqrq, separate from qhrq, so both dates are kept.
            db_class dc = new db_class("update tyd set qhlqrq='" + rq + "' where bh=" + id.ToString());
            int runnum = dc.GetRunRowNum();
            if (runnum != 1) { MessageBox.Show("写入领取数据错误!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
            dg1.CurrentCell.OwningRow.Cells["领取日期"].Value = drq.Value.ToShortDateString();
            dg1.CurrentCell.Selected = false;
            if(lf.set.保存成功提示=="开启") MessageBox.Show("领取写入完成!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
            if (tydh.TabStop)
            {
                tydh.Focus(); tydh.SelectAll();
            }
            else
            {
                tdh.Focus();
            }
        }

        private void 取消领取ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null) return;
            int id = int.Parse(dg1.CurrentRow.Cells["编号"].Value.ToString());
            string lq = lf.dgcell_c(dg1.CurrentRow.Cells["领取日期"]);
            // Only a collected waybill can be cancelled. This leaves the sign-back date in place,
            // so the row turns back to yellow.
            if (lq == "") { MessageBox.Show("此运单为未领取状态!无法取消!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }                        
            db_class dc = new db_class("update tyd set qhlqrq=0 where bh=" + id.ToString());
            int runnum = dc.GetRunRowNum();
            if (runnum != 1) { MessageBox.Show("写入领取数据错误!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
            dg1.CurrentCell.OwningRow.Cells["领取日期"].Value = "";
            MessageBox.Show("取消领取 写入完成!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
            if (tydh.TabStop)
            {
                tydh.Focus(); tydh.SelectAll();
            }
            else
            {
                tdh.Focus();
            }
        }    
    }
}
