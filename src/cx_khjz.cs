/*
 * Shows customer settlement documents in a Windows Forms window: dgcx loads header rows into dg1,
 * either for the d1–d2 date range or for one document number. Each time the current header row
 * changes, its detail rows are loaded into dg2. The same header DataView is handed to the left
 * tree and the sc1 search strip. dg1.cxbh holds the number of the header whose details are on
 * screen, so re-entering that row skips the query. Delete, audit and cancel-audit write to the
 * database and then patch the grid row in place rather than querying again.
 */
#region 命名空间

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Resources;
using System.Runtime;
using System.Windows.Forms;

#endregion

namespace caltalia
{
    /// <summary>
    /// 客户结算查询界面类
    /// </summary>
    public class cx_khjz : myform
    {
        #region====界面变量
        private dtxt d1;//开始时间
        private dtxt d2;//结束时间
        private SplitContainer splitContainer1;
        private SplitContainer splitContainer2;
        private tree tree1;
        private ToolStrip toolStrip1;
        private ToolStripLabel toolStripLabel1;
        private ToolStripLabel toolStripLabel2;
        private scc sc1;
        private ContextMenuStrip m;/*客户结算主表窗体菜单*/
        private ToolStripMenuItem 编辑ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripDropDownButton cz;
        private ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private ToolStripMenuItem 复制选定行ToolStripMenuItem;
        private ToolStripMenuItem 删除ToolStripMenuItem;
        private ToolStripButton bcx;/*查询菜单按钮*/
        private ToolStripMenuItem 审核ToolStripMenuItem;
        private ToolStripMenuItem 取消审核ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private dg dg1;/*客户结算主表*/
        private DataGridViewTextBoxColumn 编号;
        private System.ComponentModel.IContainer components;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem 设置显示内容ToolStripMenuItem;
        private dg dg2;/*客户结算子表*/
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private ContextMenuStrip m2;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripSeparator toolStripSeparator4;
        #endregion

        //客户结算单主表的DataView
        private DataView dv;

        #region====主窗体变量

        SplitContainer splitContainer3;//右侧窗体分割主表和子表

        #endregion

        #region====构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public cx_khjz()
        {           
            //权限获得
            String quanxian = "客户运费结算";
            // Access is granted if the permission list contains this name or "所有". On failure the
            // constructor returns before InitializeComponent, so the form has no controls and
            // ok=false is the only sign of refusal.
            if (!lf.czqx.Contains(quanxian) && !lf.czqx.Contains("所有"))
            {
                MessageBox.Show("没有 [" + quanxian + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.ok = false;               
                return;
            }

            this.InitializeComponent();//组件初始化
            // Must run after InitializeComponent, which creates d1 and d2. It replaces the
            // designer's start value with two days before whatever d2 holds, e.g. d2 on the 10th
            // gives d1 on the 8th, so the first query covers three days inclusive.
            this.d1.Value = this.d2.Value.AddDays(-2);//给开始时间一个初值    
            dgcx();//开启界面时进行一次查询
        }

        /// <summary>
        /// Document number for a single-document query; empty means date-range mode. dgcx consumes
        /// it once and then clears it, so any later dgcx call falls back to the date range.
        /// </summary>
        private String cxdgbh = "";

        public cx_khjz(String dgbh)
        {
            //权限获得
            String quanxian = "客户运费结算";
            if (!lf.czqx.Contains(quanxian) && !lf.czqx.Contains("所有"))
            {
                MessageBox.Show("没有 [" + quanxian + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.ok = false;
                return;
            }

            InitializeComponent();//组件初始化
            cxdgbh = dgbh;//准备查询的单据编号
            
            // The toolbar holds the query button and the dates are the range inputs. Since cxdgbh
            // is cleared after the first query, disabling these keeps this window showing only the
            // requested document.
            toolStrip1.Enabled = false;
            d1.Enabled = false;
            d2.Enabled = false;            
            dgcx();//开启界面时进行一次查询
        }

        #endregion

        #region====dispose

        /// <summary>
        /// Releases the designer container, which owns the two context menus, then lets the base
        /// form dispose the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region====组件初始化

        /// <summary>
        /// Designer layout: splitContainer1 pins the 25-pixel toolbar row on top. splitContainer2
        /// puts the tree on the left. splitContainer3 stacks sc1 and dg1 above dg2. The hidden 编号
        /// columns only exist until dgcx or dg1_CellEnter clear the columns and rebind.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cx_khjz));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            this.d1 = new dtxt();
            this.d2 = new dtxt();
            this.splitContainer1 = new SplitContainer();
            this.toolStrip1 = new ToolStrip();
            this.toolStripLabel1 = new ToolStripLabel();
            this.toolStripLabel2 = new ToolStripLabel();
            this.bcx = new ToolStripButton();
            this.cz = new ToolStripDropDownButton();
            this.splitContainer2 = new SplitContainer();
            this.tree1 = new tree();
            this.splitContainer3 = new SplitContainer();
            this.sc1 = new scc();
            this.dg1 = new dg();
            this.编号 = new DataGridViewTextBoxColumn();
            this.m = new ContextMenuStrip(this.components);
            this.编辑ToolStripMenuItem = new ToolStripMenuItem();
            this.删除ToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.审核ToolStripMenuItem = new ToolStripMenuItem();
            this.取消审核ToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.导出ExcelToolStripMenuItem = new ToolStripMenuItem();
            this.复制选定行ToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.设置显示内容ToolStripMenuItem = new ToolStripMenuItem();
            this.dg2 = new dg();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.m2 = new ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new ToolStripMenuItem();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.toolStripMenuItem5 = new ToolStripMenuItem();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).BeginInit();
            this.m.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg2)).BeginInit();
            this.m2.SuspendLayout();
            this.SuspendLayout();
            // 
            // d1
            // 
            this.d1.Location = new Point(65, 2);
            this.d1.MaxDate = new DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.d1.MinDate = new DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.d1.Name = "d1";
            this.d1.Size = new Size(107, 21);
            this.d1.TabIndex = 0;
            this.d1.TabStop = false;
            this.d1.Value = new DateTime(2008, 8, 1, 0, 0, 0, 0);
            // 
            // d2
            // 
            this.d2.Checked = false;
            this.d2.Location = new Point(235, 2);
            this.d2.MaxDate = new DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.d2.MinDate = new DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.d2.Name = "d2";
            this.d2.Size = new Size(108, 21);
            this.d2.TabIndex = 1;
            this.d2.TabStop = false;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.FixedPanel = FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = Orientation.Horizontal;
            this.splitContainer1.Panel1.AutoScroll = true;
            this.splitContainer1.Panel1.Controls.Add(this.d2);
            this.splitContainer1.Panel1.Controls.Add(this.d1);
            this.splitContainer1.Panel1.Controls.Add(this.toolStrip1);
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new Size(792, 416);
            this.splitContainer1.SplitterDistance = 25;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 6;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripLabel1,
            this.toolStripLabel2,
            this.bcx,
            this.cz});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(792, 25);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new Size(53, 22);
            this.toolStripLabel1.Text = "开始时间";
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Padding = new Padding(230, 0, 0, 0);
            this.toolStripLabel2.Size = new Size(283, 22);
            this.toolStripLabel2.Text = "结束时间";
            // 
            // bcx
            // 
            this.bcx.Image = ((Image)(resources.GetObject("bcx.Image")));
            this.bcx.ImageTransparentColor = Color.Magenta;
            this.bcx.Margin = new Padding(10, 1, 0, 2);
            this.bcx.Name = "bcx";
            this.bcx.Size = new Size(49, 22);
            this.bcx.Text = "查询";
            this.bcx.Click += new EventHandler(this.bcx_Click);
            // 
            // cz
            // 
            this.cz.Image = ((Image)(resources.GetObject("cz.Image")));
            this.cz.ImageTransparentColor = Color.Magenta;
            this.cz.Margin = new Padding(10, 1, 0, 2);
            this.cz.Name = "cz";
            this.cz.Size = new Size(58, 22);
            this.cz.Text = "操作";
            // 
            // splitContainer2
            // 
            this.splitContainer2.BorderStyle = BorderStyle.FixedSingle;
            this.splitContainer2.Dock = DockStyle.Fill;
            this.splitContainer2.Location = new Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Panel1.Controls.Add(this.tree1);
            this.splitContainer2.Panel2.Controls.Add(this.splitContainer3);
            this.splitContainer2.Size = new Size(792, 390);
            this.splitContainer2.SplitterDistance = 171;
            this.splitContainer2.SplitterWidth = 2;
            this.splitContainer2.TabIndex = 0;
            // 
            // tree1
            // 
            this.tree1.Dock = DockStyle.Fill;
            this.tree1.Location = new Point(0, 0);
            this.tree1.Name = "tree1";
            this.tree1.Size = new Size(169, 388);
            this.tree1.TabIndex = 0;
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = DockStyle.Fill;
            this.splitContainer3.Location = new Point(0, 0);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = Orientation.Horizontal;
            this.splitContainer3.Panel1.Controls.Add(this.sc1);
            this.splitContainer3.Panel1.Controls.Add(this.dg1);
            this.splitContainer3.Panel2.Controls.Add(this.dg2);
            this.splitContainer3.Size = new Size(617, 388);
            this.splitContainer3.SplitterDistance = 122;
            this.splitContainer3.SplitterWidth = 3;
            this.splitContainer3.TabIndex = 3;
            // 
            // sc1
            // 
            this.sc1.Font = new Font("宋体", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.sc1.Location = new Point(-1, 3);
            this.sc1.Name = "sc1";
            this.sc1.Size = new Size(611, 21);
            this.sc1.TabIndex = 0;
            // 
            // dg1
            // 
            dataGridViewCellStyle1.BackColor = Color.FromArgb(237, 242, 250);
            this.dg1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dg1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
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
            this.dg1.ContextMenuStrip = this.m;
            this.dg1.Location = new Point(1, 26);
            this.dg1.Name = "dg1";
            this.dg1.RowTemplate.Height = 20;
            this.dg1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dg1.Size = new Size(614, 95);
            this.dg1.TabIndex = 1;
            this.dg1.测试属性 = false;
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
            // m
            // 
            this.m.Items.AddRange(new ToolStripItem[] {
            this.编辑ToolStripMenuItem,
            this.删除ToolStripMenuItem,
            this.toolStripSeparator2,
            this.审核ToolStripMenuItem,
            this.取消审核ToolStripMenuItem,
            this.toolStripSeparator3,
            this.导出ExcelToolStripMenuItem,
            this.复制选定行ToolStripMenuItem,
            this.toolStripSeparator1,
            this.设置显示内容ToolStripMenuItem});
            this.m.Name = "mcgrk";
            this.m.Size = new Size(173, 176);
            // 
            // 编辑ToolStripMenuItem
            // 
            this.编辑ToolStripMenuItem.Enabled = false;
            this.编辑ToolStripMenuItem.Image = ((Image)(resources.GetObject("编辑ToolStripMenuItem.Image")));
            this.编辑ToolStripMenuItem.Name = "编辑ToolStripMenuItem";
            this.编辑ToolStripMenuItem.Size = new Size(172, 22);
            this.编辑ToolStripMenuItem.Text = "编辑";
            this.编辑ToolStripMenuItem.Visible = false;
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Image = ((Image)(resources.GetObject("删除ToolStripMenuItem.Image")));
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.Size = new Size(172, 22);
            this.删除ToolStripMenuItem.Text = "删除";
            this.删除ToolStripMenuItem.Click += new EventHandler(this.删除ToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(169, 6);
            // 
            // 审核ToolStripMenuItem
            // 
            this.审核ToolStripMenuItem.Image = ((Image)(resources.GetObject("审核ToolStripMenuItem.Image")));
            this.审核ToolStripMenuItem.Name = "审核ToolStripMenuItem";
            this.审核ToolStripMenuItem.Size = new Size(172, 22);
            this.审核ToolStripMenuItem.Text = "审核";
            this.审核ToolStripMenuItem.Click += new EventHandler(this.审核ToolStripMenuItem_Click);
            // 
            // 取消审核ToolStripMenuItem
            // 
            this.取消审核ToolStripMenuItem.Image = ((Image)(resources.GetObject("取消审核ToolStripMenuItem.Image")));
            this.取消审核ToolStripMenuItem.Name = "取消审核ToolStripMenuItem";
            this.取消审核ToolStripMenuItem.Size = new Size(172, 22);
            this.取消审核ToolStripMenuItem.Text = "取消审核";
            this.取消审核ToolStripMenuItem.Click += new EventHandler(this.取消审核ToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(169, 6);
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
            // dg2
            // 
            dataGridViewCellStyle3.BackColor = Color.FromArgb(237, 242, 250);
            this.dg2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dg2.CellBorderStyle = DataGridViewCellBorderStyle.RaisedVertical;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = Color.FromArgb(208, 192, 160);
            dataGridViewCellStyle4.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.dg2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dg2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg2.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1});
            this.dg2.ContextMenuStrip = this.m2;
            this.dg2.Dock = DockStyle.Fill;
            this.dg2.Location = new Point(0, 0);
            this.dg2.Name = "dg2";
            this.dg2.RowTemplate.Height = 20;
            this.dg2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dg2.Size = new Size(617, 263);
            this.dg2.TabIndex = 2;
            this.dg2.测试属性 = false;
            this.dg2.CellDoubleClick += new DataGridViewCellEventHandler(this.dg2_CellDoubleClick);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "编号";
            this.dataGridViewTextBoxColumn1.HeaderText = "编号";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Visible = false;
            // 
            // m2
            // 
            this.m2.Items.AddRange(new ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripSeparator4,
            this.toolStripMenuItem5});
            this.m2.Name = "mcgrk";
            this.m2.Size = new Size(125, 54);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new Size(124, 22);
            this.toolStripMenuItem1.Text = "查看运单";
            this.toolStripMenuItem1.Click += new EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new Size(121, 6);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Image = ((Image)(resources.GetObject("toolStripMenuItem5.Image")));
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new Size(124, 22);
            this.toolStripMenuItem5.Text = "导出Excel";
            this.toolStripMenuItem5.Click += new EventHandler(this.toolStripMenuItem5_Click);
            // 
            // cx_khjz
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.ClientSize = new Size(792, 416);
            this.Controls.Add(this.splitContainer1);
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.MinimumSize = new Size(800, 450);
            this.Name = "cx_khjz";
            this.Text = "客户结算查询";
            this.Load += new EventHandler(this.cx_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).EndInit();
            this.m.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg2)).EndInit();
            this.m2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        #region ====窗体加载事件

        /// <summary>
        /// 窗体加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cx_Load(object sender, EventArgs e)
        {
            // Resets the cached header number so the call below always loads details for the
            // current row, unless that row's number is 0. The handler ignores sender and e, so
            // passing nulls is fine.
            dg1.cxbh = 0;
            dg1_CellEnter(null, null);
        }

        #endregion

        #region ====设置显示内容菜单事件

        /// <summary>
        /// 设置显示内容菜单事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 设置显示内容ToolStripMenuItem_Click(object sender, EventArgs e)
        {            
            // lf.edit is cleared first so that only a value of 1 left after the settings dialog
            // closes triggers a reload with the new display settings.
            lf.edit = 0;
            setwz x = new caltalia.setwz("查询_客户结算单");
            x.ShowDialog();
            if (lf.edit == 1)
            {
                dgcx();
            }
        }

        #endregion

        #region ====主表格的改变当前单元格事件

        /// <summary>
        /// 主表格的改变当前单元格事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dg1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // With no current cell there is no row to read, and the menu state is left as it was.
            if (dg1.CurrentCell == null) { return; }
            // The toolbar's 操作 button reuses the grid's context menu, so enable states set below
            // apply to both.
            this.cz.DropDown = this.m;//设置操作菜单

            //根据审核状态设置按钮
            if (dg1.CurrentCell.OwningRow.Cells["审核"].Value.ToString() == "")
            {
                // An empty 审核 cell means unaudited: audit, edit and delete are allowed. Otherwise
                // only cancel-audit is allowed.
                审核ToolStripMenuItem.Enabled = true;
                取消审核ToolStripMenuItem.Enabled = false;
                编辑ToolStripMenuItem.Enabled = true;
                删除ToolStripMenuItem.Enabled = true;
            }
            else
            {
                编辑ToolStripMenuItem.Enabled = false;
                删除ToolStripMenuItem.Enabled = false;
                审核ToolStripMenuItem.Enabled = false;
                取消审核ToolStripMenuItem.Enabled = true;
            }           

            // The cell must hold a boxed int; the cast throws on any other type.
            int x = (int)dg1.CurrentRow.Cells["编号"].Value;//取表格第一列,即单据编号
            // A negative cxbh suppresses detail loading entirely.
            if (dg1.cxbh < 0) { return; }
            if (dg1.cxbh == x) { return; }//当前行,无需刷新下面的子表数据
            // The cache is updated before the query runs. If the query fails, dg2 keeps the
            // previous details and re-entering this row will not retry.
            dg1.cxbh = x;//当前行数值刷新            

            // 根据客户结算单号调入客户结算子表格
            String sql = lf.getsql("查询_客户结算");
            // The detail SQL's placeholder is replaced with a filter on settlement number, e.g.
            // x=57 gives "fhrjzbh=57".
            sql = sql.Replace("日期限制", "fhrjzbh=" + x.ToString());
            db_class cx = new db_class(sql);
            if (cx.ok == false) { return; }
            DataView dvv = cx.GetDataView();
            if (dvv == null) { return; }
            // Clearing the columns before rebinding drops columns from the previous view so the
            // grid takes its columns from the new DataView.
            this.dg2.Columns.Clear();
            this.dg2.DataSource = dvv;
            dg2.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
        }

        #endregion

        #region ====导出excel菜单事件

        /// <summary>
        /// 导出excel菜单事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null) { return; }//没有选中行
            // Constructing excelout with the grid is the whole action; the object is not used
            // afterwards.
            excelout ox = new excelout(this.dg1);//调出导出结果对话框
        }

        #endregion

        #region ====复制菜单事件

        /// <summary>
        /// 复制菜单事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 复制选定行ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null) { return; }
            // Copies the text form of the selected cells, as produced by GetClipboardContent.
            Clipboard.SetDataObject(dg1.GetClipboardContent().GetText());
        }

        #endregion

        #region====按开始结束时间查询

        /// <summary>
        /// 按开始结束时间查询，接着填充左侧树和右侧客户结算单号表
        /// </summary>
        /// <returns></returns>
        private bool dgcx()
        {
            // The header SQL holds the placeholder "日期限制", which is replaced by either a date
            // condition or a number condition.
            String sql = lf.getsql("查询_客户结算单");
            String bhcx = "";
            if (cxdgbh == "")
                sql = sql.Replace("日期限制", "rq>='" + this.d1.Value.ToShortDateString() + "' and rq<='" + this.d2.Value.ToShortDateString() + "' ");
            else
            {//准备查询其他单据编号                
                // Single-document mode uses parameter @bh. Its value is added after the db_class
                // is built but before GetDataView runs, and that order is required.
                sql = sql.Replace("日期限制", "khjzb.bh=@bh");
                bhcx = cxdgbh;
                // Clearing here makes this a one-shot lookup, so the next call queries by date
                // again.
                cxdgbh = "";//清空查询编号
            }           

            db_class cx = new db_class(sql);
            // Failure sets the form's ok flag to false and leaves the grids unchanged.
            if (cx.ok == false) { ok = false; return false; }//出错
            if (bhcx != "") { cx.add("bh", bhcx); }

            this.dv = cx.GetDataView();
            if (dv == null) { ok = false; return false; }//出错

            this.dg1.Columns.Clear();
            dg1.DataSource = dv;
            dg1.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);

            //当前行选中最后一行
            if (dv.Count > 0)
            {
                // Selects the last row. Setting CurrentCell raises CellEnter, which loads that
                // row's details into dg2.
                dg1.CurrentCell = dg1[0, dv.Count - 1];
            }
            else
            {
                // An empty result still goes on to start the tree and search strip with the empty
                // view.
                MessageBox.Show("未查询到任何单据,请更改时间或进行单据录入!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            // The tree and sc1 receive the same dv instance that dg1 is bound to.
            tree1.start("查询_客户结算单", dv);//树开始
            sc1.start(this.dv, "运单号");//进行模糊查找区开始

            return true;
        }

        #endregion

        #region ====从服务器查询菜单事件

        /// <summary>
        /// 从服务器查询菜单事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bcx_Click(object sender, EventArgs e)
        {
            // Moves focus to the grid, then re-runs the date-range query.
            dg1.Focus();
            dgcx();
        }

        #endregion

        #region ====删除菜单事件

        /// <summary>
        /// 删除菜单事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null) { return; }//没有选中行
            // Parses the number from its text form, unlike the direct int casts used elsewhere.
            int bhh = int.Parse(dg1.CurrentCell.OwningRow.Cells["编号"].Value.ToString());//编号            

            DialogResult res = MessageBox.Show("确定删除此单?   编号: " + lf.dgcell_c(dg1.CurrentCell.OwningRow.Cells["编号"]), lf.ts, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (res == DialogResult.No) { return; }

            // The select only serves to obtain a command object; its text is replaced before each
            // statement below.
            db_class jcb_get = new db_class("select * from ygb");//获得本写入声明
            if (jcb_get.ok == false) { return; }

            // Both statements run in one serializable transaction on the shared connection
            // lf.conis, so the header delete and the waybill reset commit or roll back together.
            SqlTransaction ts = lf.conis.BeginTransaction(IsolationLevel.Serializable);
            jcb_get.cmd.Transaction = ts;

            // ①根据结算表编号删除结算表
            jcb_get.cmd.CommandText = "delete from khjzb where bh=" + bhh.ToString();
            // Exactly one header row must be deleted; any other count rolls back.
            if (jcb_get.GetRunRowNum() != 1) { ts.Rollback(); MessageBox.Show("删除 客户结算单 失败！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }

            // ②更新托运单表中对应项目为0
            jcb_get.cmd.CommandText = "update tyd set fhrjzbh=0  where fhrjzbh=" + bhh.ToString();
            // Zero updated waybills is accepted, since a settlement may have none linked. Only a
            // negative count is treated as failure.
            if (jcb_get.GetRunRowNum() < 0) { ts.Rollback(); MessageBox.Show("更新 托运单对应数据 失败！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }

            ts.Commit();
            
            // The grid is patched without requerying the server.
            dg1.Rows.Remove(dg1.CurrentCell.OwningRow);
            MessageBox.Show("删除成功！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); 
        }

        #endregion

        #region ====审核菜单事件

        /// <summary>
        /// 审核菜单事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 审核ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null) { return; }//没有选中行
            //检查权限
            String quanxian = "客户运费审核";
            // Auditing has its own permission, separate from the one checked when the window
            // opens.
            if (!lf.czqx.Contains(quanxian) && !lf.czqx.Contains("所有"))
            {
                MessageBox.Show("没有 [" + quanxian + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            int x = (int)dg1.CurrentRow.Cells["编号"].Value;//取表格第一列,即单据编号

            DialogResult res = MessageBox.Show("是否确定进行审核?\n\n经审核的单据将不能编辑\n\n编号: " + lf.dgcell_c(dg1.CurrentCell.OwningRow.Cells["编号"]), lf.ts, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (res == DialogResult.No) { return; }

            //写入审核数据
            db_class db = new db_class("update khjzb set sh=@sh,shrq=@shrq where sh=0 and bh=" + x.ToString());
            // The database stores the operator number lf.czybh and today's short date. The
            // statement's "sh=0" condition means only an unaudited row matches, so a count of 1
            // proves the state changed; a row already audited elsewhere gives 0 and an error.
            db.add("sh", lf.czybh);
            db.add("shrq", DateTime.Now.ToShortDateString());
            if (db.GetRunRowNum() != 1)
            {
                MessageBox.Show("写入审核数据错误!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return;
            }

            // The grid shows the operator name lf.czy, not the stored number. Any non-empty value
            // marks the row as audited for dg1_CellEnter.
            dg1.CurrentCell.OwningRow.Cells["审核"].Value = lf.czy;
            // Because cxbh already equals this row's number, the call only refreshes the menu
            // state and does not reload details.
            dg1_CellEnter(null, null); //刷新编辑按钮和审核按钮的状态

            MessageBox.Show("审核成功!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        #endregion

        #region ====取消审核菜单事件

        /// <summary>
        /// 取消审核菜单事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 取消审核ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null) { return; }//没有选中行
            //检查权限
            String quanxian = "客户运费反审核";
            if (!lf.czqx.Contains(quanxian) && !lf.czqx.Contains("所有"))
            {
                MessageBox.Show("没有 [" + quanxian + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            int x = (int)dg1.CurrentRow.Cells["编号"].Value;//取表格第一列,即单据编号

            DialogResult res = MessageBox.Show("是否确定取消审核?\n\n编号: " + lf.dgcell_c(dg1.CurrentCell.OwningRow.Cells["编号"]), lf.ts, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (res == DialogResult.No) { return; }

            //写入审核取消数据            
            db_class db = new db_class("update khjzb set sh=0,shrq=0 where sh<>0 and bh=" + x.ToString());
            // The statement's "sh<>0" condition mirrors audit: exactly one previously audited row
            // must be reset, otherwise an error is shown.
            if (db.GetRunRowNum() != 1)
            {
                MessageBox.Show("写入审核数据错误!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return;
            }

            // An empty string returns the row to the unaudited state that dg1_CellEnter tests for.
            dg1.CurrentCell.OwningRow.Cells["审核"].Value = "";
            dg1_CellEnter(null, null); //刷新编辑按钮和审核按钮的状态

            MessageBox.Show("取消审核成功!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        #endregion            

        #region ====右键菜单子项：导出excel

        /// <summary>
        /// 导出菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            if (dg2.CurrentCell == null) { return; }//没有选中行
            excelout eo = new excelout(this.dg2);//导出
        }

        #endregion

        #region ====右键菜单子项：查看此运单

        /// <summary>
        /// 查看此运单菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (dg2.CurrentCell == null) { return; }//没有选中行

            // The detail query's 编号 column is taken as a waybill number and must be a boxed int.
            int bh = (int)dg2.CurrentRow.Cells["编号"].Value;//运单编号

            // Opens the waybill entry form for that number as a modal dialog.
            运单_录入.input_yddj m1 = new caltalia.运单_录入.input_yddj(bh);//打开托运单界面
            m1.ShowDialog();//显示
        }

        #endregion

        #region ====DataGridView事件 - 双击 - 那么动作为子项菜单第一个选项

        /// <summary>
        /// DataGridView事件 - 双击 - 那么动作为子项菜单第一个选项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dg2_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click reuses the 查看运单 handler. It ignores its arguments, so passing nulls
            // is fine.
            toolStripMenuItem1_Click(null, null);
        }

        #endregion            
    }
}
