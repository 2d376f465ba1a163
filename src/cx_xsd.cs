/*
 * Shows sales documents: a header list in dg1 for the date range in d1 and d2 (or for one document
 * number), and the lines of the current header row in dg2. Both SQL texts come from lf.getsql and
 * have placeholder words (日期限制, 条件) replaced before they run. Menu and key handlers act on the
 * current or selected rows of dg1; after a change they either re-run dgcx or write the new value
 * into the bound cell. The fields bhold and cxmx decide when the detail grid is reloaded. Deletion
 * undoes balances and stock inside one serializable transaction before removing the document.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace caltalia
{
	public class cx_xsd : myform
	{
		/// <summary>
		/// Container that owns the two context menus; it is disposed in Dispose.
		/// </summary>
		private IContainer components;
		private DateTimePicker d1;
		private DateTimePicker d2;
		private SplitContainer splitContainer1;
		private SplitContainer splitContainer2;
		private tree tree1;
		private dg dg2;
		private dg dg1;
		private ToolStrip toolStrip1;
		private ToolStripLabel toolStripLabel1;
		private ToolStripLabel toolStripLabel2;
		private scc sc1;
		private DataGridViewTextBoxColumn 编号;
		private ToolStripDropDownButton cz;
		private ContextMenuStrip mmx;
		private ToolStripMenuItem toolStripMenuItem8;
		private ToolStripMenuItem toolStripMenuItem9;
		private SplitContainer splitContainer3;
		private ContextMenuStrip m;
		/// <summary>
		/// When not empty, the next dgcx queries only this document number instead of the date
		/// range. dgcx then clears it, so later queries use the dates again.
		/// </summary>
		private string cxdgbh = "";
		/// <summary>
		/// 编号 of the document whose lines are shown in dg2. dg1_CellEnter skips the detail query
		/// when the current row has this same 编号. Setting it to "" forces the next call to reload.
		/// </summary>
		private string bhold = "";
		/// <summary>
		/// Detail query text. Its word 条件 is replaced with a filter on xsdmx.bh. It is re-read
		/// after the detail column setup changes.
		/// </summary>
		private string sqljlb = lf.getsql("查询_销售单明细");
		private ToolStripMenuItem 打印ToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator5;
		private ToolStripMenuItem 编辑ToolStripMenuItem;
		private ToolStripMenuItem 删除ToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripMenuItem 审核ToolStripMenuItem;
		private ToolStripMenuItem 取消审核ToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripMenuItem 审批ToolStripMenuItem;
		private ToolStripMenuItem 取消审批ToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator3;
		private ToolStripMenuItem 导出ExcelToolStripMenuItem;
		private ToolStripMenuItem 复制选定行ToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator4;
		private ToolStripMenuItem 设置汇总表显示内容ToolStripMenuItem;
		private ToolStripMenuItem 设置明细表显示内容ToolStripMenuItem;
		private ToolStripMenuItem 设置打印格式ToolStripMenuItem;
		private ToolStripMenuItem 选择格式打印ToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator6;
		private ToolStripMenuItem 更改单据状态ToolStripMenuItem;
		private ToolStripLabel tabje;
		private txtn tgz;
		private ToolStripMenuItem 打印小票ToolStripMenuItem;
		private ToolStripMenuItem 打印小票2ToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator7;
		private ToolStripMenuItem 设置默认状态ToolStripMenuItem;
		private txtn txj;
		private ToolStripLabel tabgz;
		private ToolStripMenuItem 打印ToolStripMenuItem1;
		private ToolStripSeparator toolStripSeparator8;
		private ToolStripMenuItem 打印标签ToolStripMenuItem;
		private ToolStripMenuItem toolStripMenuItem1;
		private ToolStripSeparator toolStripSeparator10;
		private ToolStripMenuItem 导出商品资料ToolStripMenuItem;
		private ToolStripMenuItem 打印销售单合并ToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator11;
		private ToolStripMenuItem toolStripMenuItem2;
		private ToolStripMenuItem 查看库存明细ToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator12;
		private ToolStripMenuItem 修改记录查询ToolStripMenuItem;
		private ToolStripLabel tlab;
		private ToolStripMenuItem 批量修改ToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator13;
		private ToolStripMenuItem 打印条码ToolStripMenuItem;

		/// <summary>
		/// Header query text with a 日期限制 placeholder. If the text is empty, dgcx fails and sets ok
		/// to false.
		/// </summary>
		private string sqlxsd = lf.getsql("查询_销售单");

		/// <summary>
		/// Gate for dg1_CellEnter. It stays false during construction, so moving the current cell
		/// inside dgcx loads no lines. cx_Load turns it on, and the input_xsd edit path turns it
		/// off while it refreshes.
		/// </summary>
		private bool cxmx;

		/// <summary>
		/// View bound to dg1. Its RowFilter is reused for the totals in dg1_DataBindingComplete and
		/// is carried across refreshes by the edit handlers.
		/// </summary>
		private DataView dv;

		/// <summary>
		/// View bound to dg2, replaced on every detail load.
		/// </summary>
		private DataView dv2;

		public ToolStripButton bcx;

		/// <summary>
		/// When 1, the form works as a picker. A double-click puts the row's 编号 into lf.edit and
		/// closes the form; editing is disabled and tlab is shown.
		/// </summary>
		public int lxis;

		/// <summary>
		/// While false and the 前后台分开查询 setting is 是, dgcx leaves out documents whose dh starts with
		/// POS.
		/// </summary>
		private bool cxall = false;

		/// <summary>
		/// Builds the layout: a fixed 25-pixel top strip with the date pickers, toolbar and two
		/// read-only totals boxes, and below it tree1 on the left with dg1 over dg2 on the right.
		/// dg1 uses menu m and dg2 uses menu mmx. A hidden 编号 column is added to dg1 before any
		/// binding. Some handlers are shared: the 打印标签 items of both menus, the two 打印销售单(合并)
		/// items, and the two 设置子表显示内容 items.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(caltalia.cx_xsd));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			this.d1 = new System.Windows.Forms.DateTimePicker();
			this.d2 = new System.Windows.Forms.DateTimePicker();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.txj = new caltalia.txtn();
			this.tgz = new caltalia.txtn();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
			this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
			this.bcx = new System.Windows.Forms.ToolStripButton();
			this.cz = new System.Windows.Forms.ToolStripDropDownButton();
			this.tabgz = new System.Windows.Forms.ToolStripLabel();
			this.tabje = new System.Windows.Forms.ToolStripLabel();
			this.tlab = new System.Windows.Forms.ToolStripLabel();
			this.splitContainer2 = new System.Windows.Forms.SplitContainer();
			this.tree1 = new caltalia.tree();
			this.splitContainer3 = new System.Windows.Forms.SplitContainer();
			this.dg1 = new caltalia.dg();
			this.编号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.m = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.打印ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.选择格式打印ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.设置打印格式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
			this.批量修改ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.打印小票ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.打印小票2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.打印标签ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.编辑ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
			this.修改记录查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.审核ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.取消审核ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.更改单据状态ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.设置默认状态ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.审批ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.取消审批ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.复制选定行ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.设置汇总表显示内容ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.设置明细表显示内容ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.dg2 = new caltalia.dg();
			this.mmx = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.打印条码ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.打印ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.打印销售单合并ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
			this.导出商品资料ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.查看库存明细ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.sc1 = new caltalia.scc();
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
			this.mmx.SuspendLayout();
			base.SuspendLayout();
			this.d1.Location = new System.Drawing.Point(68, 2);
			this.d1.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
			this.d1.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
			this.d1.Name = "d1";
			this.d1.Size = new System.Drawing.Size(107, 21);
			this.d1.TabIndex = 0;
			this.d1.TabStop = false;
			this.d1.Value = new System.DateTime(2008, 8, 1, 0, 0, 0, 0);
			this.d2.Location = new System.Drawing.Point(241, 2);
			this.d2.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
			this.d2.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
			this.d2.Name = "d2";
			this.d2.Size = new System.Drawing.Size(108, 21);
			this.d2.TabIndex = 1;
			this.d2.TabStop = false;
			this.d2.Value = new System.DateTime(2009, 9, 1, 0, 0, 0, 0);
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitContainer1.IsSplitterFixed = true;
			this.splitContainer1.Location = new System.Drawing.Point(0, 0);
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.splitContainer1.Panel1.AutoScroll = true;
			this.splitContainer1.Panel1.Controls.Add(this.txj);
			this.splitContainer1.Panel1.Controls.Add(this.tgz);
			this.splitContainer1.Panel1.Controls.Add(this.d2);
			this.splitContainer1.Panel1.Controls.Add(this.d1);
			this.splitContainer1.Panel1.Controls.Add(this.toolStrip1);
			this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
			this.splitContainer1.Size = new System.Drawing.Size(852, 366);
			this.splitContainer1.SplitterDistance = 25;
			this.splitContainer1.SplitterWidth = 1;
			this.splitContainer1.TabIndex = 6;
			this.txj.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.txj.BackColor = System.Drawing.Color.White;
			this.txj.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
			this.txj.Location = new System.Drawing.Point(619, 2);
			this.txj.Name = "txj";
			this.txj.ReadOnly = true;
			this.txj.Size = new System.Drawing.Size(84, 21);
			this.txj.TabIndex = 5;
			this.txj.TabStop = false;
			this.tgz.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.tgz.BackColor = System.Drawing.Color.White;
			this.tgz.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
			this.tgz.Location = new System.Drawing.Point(765, 2);
			this.tgz.Name = "tgz";
			this.tgz.ReadOnly = true;
			this.tgz.Size = new System.Drawing.Size(84, 21);
			this.tgz.TabIndex = 4;
			this.tgz.TabStop = false;
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[7]
			{
				this.toolStripLabel1,
				this.toolStripLabel2,
				this.bcx,
				this.cz,
				this.tabgz,
				this.tabje,
				this.tlab
			});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(852, 25);
			this.toolStrip1.TabIndex = 3;
			this.toolStrip1.Text = "toolStrip1";
			this.toolStripLabel1.Name = "toolStripLabel1";
			this.toolStripLabel1.Size = new System.Drawing.Size(56, 22);
			this.toolStripLabel1.Text = "开始时间";
			this.toolStripLabel2.Name = "toolStripLabel2";
			this.toolStripLabel2.Padding = new System.Windows.Forms.Padding(230, 0, 0, 0);
			this.toolStripLabel2.Size = new System.Drawing.Size(286, 22);
			this.toolStripLabel2.Text = "结束时间";
			this.bcx.Image = (System.Drawing.Image)resources.GetObject("bcx.Image");
			this.bcx.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.bcx.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
			this.bcx.Name = "bcx";
			this.bcx.Size = new System.Drawing.Size(52, 22);
			this.bcx.Text = "查询";
			this.bcx.Click += new System.EventHandler(bcx_Click);
			this.cz.Image = (System.Drawing.Image)resources.GetObject("cz.Image");
			this.cz.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.cz.Margin = new System.Windows.Forms.Padding(20, 1, 0, 2);
			this.cz.Name = "cz";
			this.cz.Size = new System.Drawing.Size(61, 22);
			this.cz.Text = "功能";
			this.tabgz.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.tabgz.Margin = new System.Windows.Forms.Padding(20, 1, 90, 2);
			this.tabgz.Name = "tabgz";
			this.tabgz.Size = new System.Drawing.Size(35, 22);
			this.tabgz.Text = "挂账:";
			this.tabje.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.tabje.Margin = new System.Windows.Forms.Padding(20, 1, 90, 2);
			this.tabje.Name = "tabje";
			this.tabje.Size = new System.Drawing.Size(35, 22);
			this.tabje.Text = "现金:";
			this.tlab.Font = new System.Drawing.Font("宋体", 10f);
			this.tlab.ForeColor = System.Drawing.Color.Blue;
			this.tlab.Margin = new System.Windows.Forms.Padding(15, 1, 0, 2);
			this.tlab.Name = "tlab";
			this.tlab.Size = new System.Drawing.Size(133, 14);
			this.tlab.Text = "提示: 鼠标双击选择";
			this.tlab.Visible = false;
			this.splitContainer2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer2.Location = new System.Drawing.Point(0, 0);
			this.splitContainer2.Name = "splitContainer2";
			this.splitContainer2.Panel1.Controls.Add(this.tree1);
			this.splitContainer2.Panel2.Controls.Add(this.splitContainer3);
			this.splitContainer2.Panel2.Controls.Add(this.sc1);
			this.splitContainer2.Size = new System.Drawing.Size(852, 340);
			this.splitContainer2.SplitterDistance = 181;
			this.splitContainer2.SplitterWidth = 2;
			this.splitContainer2.TabIndex = 0;
			this.tree1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tree1.Location = new System.Drawing.Point(0, 0);
			this.tree1.Name = "tree1";
			this.tree1.Size = new System.Drawing.Size(179, 338);
			this.tree1.TabIndex = 0;
			this.splitContainer3.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.splitContainer3.Location = new System.Drawing.Point(2, 25);
			this.splitContainer3.Name = "splitContainer3";
			this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.splitContainer3.Panel1.Controls.Add(this.dg1);
			this.splitContainer3.Panel2.Controls.Add(this.dg2);
			this.splitContainer3.Size = new System.Drawing.Size(663, 311);
			this.splitContainer3.SplitterDistance = 181;
			this.splitContainer3.SplitterWidth = 3;
			this.splitContainer3.TabIndex = 4;
			dataGridViewCellStyle.BackColor = System.Drawing.Color.FromArgb(237, 242, 250);
			this.dg1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
			this.dg1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.RaisedVertical;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(208, 192, 160);
			dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dg1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.dg1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dg1.Columns.AddRange(this.编号);
			this.dg1.ContextMenuStrip = this.m;
			this.dg1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dg1.Location = new System.Drawing.Point(0, 0);
			this.dg1.Name = "dg1";
			this.dg1.RowTemplate.Height = 20;
			this.dg1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dg1.Size = new System.Drawing.Size(663, 181);
			this.dg1.TabIndex = 0;
			this.dg1.测试属性 = false;
			this.dg1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(dg1_CellDoubleClick);
			this.dg1.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(dg1_CellEnter);
			this.dg1.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(dg1_DataBindingComplete);
			this.dg1.KeyDown += new System.Windows.Forms.KeyEventHandler(dg1_KeyDown);
			this.编号.DataPropertyName = "编号";
			this.编号.HeaderText = "编号";
			this.编号.Name = "编号";
			this.编号.ReadOnly = true;
			this.编号.Visible = false;
			this.m.Items.AddRange(new System.Windows.Forms.ToolStripItem[30]
			{
				this.打印ToolStripMenuItem,
				this.选择格式打印ToolStripMenuItem,
				this.设置打印格式ToolStripMenuItem,
				this.toolStripSeparator7,
				this.批量修改ToolStripMenuItem,
				this.toolStripSeparator13,
				this.toolStripMenuItem2,
				this.打印小票ToolStripMenuItem,
				this.打印小票2ToolStripMenuItem,
				this.打印标签ToolStripMenuItem,
				this.toolStripSeparator5,
				this.编辑ToolStripMenuItem,
				this.删除ToolStripMenuItem,
				this.toolStripSeparator12,
				this.修改记录查询ToolStripMenuItem,
				this.toolStripSeparator2,
				this.审核ToolStripMenuItem,
				this.取消审核ToolStripMenuItem,
				this.toolStripSeparator6,
				this.更改单据状态ToolStripMenuItem,
				this.设置默认状态ToolStripMenuItem,
				this.toolStripSeparator1,
				this.审批ToolStripMenuItem,
				this.取消审批ToolStripMenuItem,
				this.toolStripSeparator3,
				this.导出ExcelToolStripMenuItem,
				this.复制选定行ToolStripMenuItem,
				this.toolStripSeparator4,
				this.设置汇总表显示内容ToolStripMenuItem,
				this.设置明细表显示内容ToolStripMenuItem
			});
			this.m.Name = "mcgrk";
			this.m.Size = new System.Drawing.Size(209, 520);
			this.打印ToolStripMenuItem.Image = (System.Drawing.Image)resources.GetObject("打印ToolStripMenuItem.Image");
			this.打印ToolStripMenuItem.Name = "打印ToolStripMenuItem";
			this.打印ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
			this.打印ToolStripMenuItem.Text = "打印 (按住Ctrl直接打印)";
			this.打印ToolStripMenuItem.Click += new System.EventHandler(打印ToolStripMenuItem_Click);
			this.选择格式打印ToolStripMenuItem.Name = "选择格式打印ToolStripMenuItem";
			this.选择格式打印ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
			this.选择格式打印ToolStripMenuItem.Text = "选择格式打印";
			this.选择格式打印ToolStripMenuItem.Click += new System.EventHandler(选择格式打印ToolStripMenuItem_Click);
			this.设置打印格式ToolStripMenuItem.Image = (System.Drawing.Image)resources.GetObject("设置打印格式ToolStripMenuItem.Image");
			this.设置打印格式ToolStripMenuItem.Name = "设置打印格式ToolStripMenuItem";
			this.设置打印格式ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
			this.设置打印格式ToolStripMenuItem.Text = "修改打印格式";
			this.设置打印格式ToolStripMenuItem.Visible = false;
			this.设置打印格式ToolStripMenuItem.Click += new System.EventHandler(设置打印格式ToolStripMenuItem_Click);
			this.toolStripSeparator7.Name = "toolStripSeparator7";
			this.toolStripSeparator7.Size = new System.Drawing.Size(205, 6);
			this.批量修改ToolStripMenuItem.Name = "批量修改ToolStripMenuItem";
			this.批量修改ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
			this.批量修改ToolStripMenuItem.Text = "批量修改...";
			this.批量修改ToolStripMenuItem.Click += new System.EventHandler(批量修改ToolStripMenuItem_Click);
			this.toolStripSeparator13.Name = "toolStripSeparator13";
			this.toolStripSeparator13.Size = new System.Drawing.Size(205, 6);
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(208, 22);
			this.toolStripMenuItem2.Text = "打印销售单(合并)";
			this.toolStripMenuItem2.Click += new System.EventHandler(打印销售单合并ToolStripMenuItem_Click);
			this.打印小票ToolStripMenuItem.Name = "打印小票ToolStripMenuItem";
			this.打印小票ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
			this.打印小票ToolStripMenuItem.Text = "打印小票1";
			this.打印小票ToolStripMenuItem.Click += new System.EventHandler(打印小票ToolStripMenuItem_Click);
			this.打印小票2ToolStripMenuItem.Name = "打印小票2ToolStripMenuItem";
			this.打印小票2ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
			this.打印小票2ToolStripMenuItem.Text = "打印小票2";
			this.打印小票2ToolStripMenuItem.Click += new System.EventHandler(打印小票2ToolStripMenuItem_Click);
			this.打印标签ToolStripMenuItem.Name = "打印标签ToolStripMenuItem";
			this.打印标签ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
			this.打印标签ToolStripMenuItem.Text = "打印标签";
			this.打印标签ToolStripMenuItem.Visible = false;
			this.打印标签ToolStripMenuItem.Click += new System.EventHandler(打印ToolStripMenuItem1_Click_1);
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(205, 6);
			this.编辑ToolStripMenuItem.Image = (System.Drawing.Image)resources.GetObject("编辑ToolStripMenuItem.Image");
			this.编辑ToolStripMenuItem.Name = "编辑ToolStripMenuItem";
			this.编辑ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
			this.编辑ToolStripMenuItem.Text = "编辑";
			this.编辑ToolStripMenuItem.Click += new System.EventHandler(编辑ToolStripMenuItem_Click);
			this.删除ToolStripMenuItem.Image = (System.Drawing.Image)resources.GetObject("删除ToolStripMenuItem.Image");
			this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
			this.删除ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
			this.删除ToolStripMenuItem.Text = "删除";
			this.删除ToolStripMenuItem.Click += new System.EventHandler(删除ToolStripMenuItem_Click);
			this.toolStripSeparator12.Name = "toolStripSeparator12";
			this.toolStripSeparator12.Size = new System.Drawing.Size(205, 6);
			this.修改记录查询ToolStripMenuItem.Name = "修改记录查询ToolStripMenuItem";
			this.修改记录查询ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
			this.修改记录查询ToolStripMenuItem.Text = "修改记录查询...";
			this.修改记录查询ToolStripMenuItem.Click += new System.EventHandler(修改记录查询ToolStripMenuItem_Click);
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(205, 6);
			this.审核ToolStripMenuItem.Image = (System.Drawing.Image)resources.GetObject("审核ToolStripMenuItem.Image");
			this.审核ToolStripMenuItem.Name = "审核ToolStripMenuItem";
			this.审核ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
			this.审核ToolStripMenuItem.Text = "审核";
			this.审核ToolStripMenuItem.Click += new System.EventHandler(审核ToolStripMenuItem_Click);
			this.取消审核ToolStripMenuItem.Image = (System.Drawing.Image)resources.GetObject("取消审核ToolStripMenuItem.Image");
			this.取消审核ToolStripMenuItem.Name = "取消审核ToolStripMenuItem";
			this.取消审核ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
			this.取消审核ToolStripMenuItem.Text = "取消审核";
			this.取消审核ToolStripMenuItem.Click += new System.EventHandler(取消审核ToolStripMenuItem_Click);
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			this.toolStripSeparator6.Size = new System.Drawing.Size(205, 6);
			this.更改单据状态ToolStripMenuItem.Name = "更改单据状态ToolStripMenuItem";
			this.更改单据状态ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
			this.更改单据状态ToolStripMenuItem.Text = "更改单据状态";
			this.更改单据状态ToolStripMenuItem.Click += new System.EventHandler(更改单据状态ToolStripMenuItem_Click);
			this.设置默认状态ToolStripMenuItem.Name = "设置默认状态ToolStripMenuItem";
			this.设置默认状态ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
			this.设置默认状态ToolStripMenuItem.Text = "设置默认状态";
			this.设置默认状态ToolStripMenuItem.Click += new System.EventHandler(设置默认状态ToolStripMenuItem_Click);
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(205, 6);
			this.toolStripSeparator1.Visible = false;
			this.审批ToolStripMenuItem.Image = (System.Drawing.Image)resources.GetObject("审批ToolStripMenuItem.Image");
			this.审批ToolStripMenuItem.Name = "审批ToolStripMenuItem";
			this.审批ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
			this.审批ToolStripMenuItem.Text = "审批";
			this.审批ToolStripMenuItem.Visible = false;
			this.审批ToolStripMenuItem.Click += new System.EventHandler(审批ToolStripMenuItem_Click);
			this.取消审批ToolStripMenuItem.Image = (System.Drawing.Image)resources.GetObject("取消审批ToolStripMenuItem.Image");
			this.取消审批ToolStripMenuItem.Name = "取消审批ToolStripMenuItem";
			this.取消审批ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
			this.取消审批ToolStripMenuItem.Text = "取消审批";
			this.取消审批ToolStripMenuItem.Visible = false;
			this.取消审批ToolStripMenuItem.Click += new System.EventHandler(取消审批ToolStripMenuItem_Click);
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(205, 6);
			this.导出ExcelToolStripMenuItem.Image = (System.Drawing.Image)resources.GetObject("导出ExcelToolStripMenuItem.Image");
			this.导出ExcelToolStripMenuItem.Name = "导出ExcelToolStripMenuItem";
			this.导出ExcelToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
			this.导出ExcelToolStripMenuItem.Text = "导出Excel";
			this.导出ExcelToolStripMenuItem.Click += new System.EventHandler(导出ExcelToolStripMenuItem_Click);
			this.复制选定行ToolStripMenuItem.Name = "复制选定行ToolStripMenuItem";
			this.复制选定行ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
			this.复制选定行ToolStripMenuItem.Text = "复制(&C)    Ctrl+C";
			this.复制选定行ToolStripMenuItem.Click += new System.EventHandler(复制选定行ToolStripMenuItem_Click);
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(205, 6);
			this.设置汇总表显示内容ToolStripMenuItem.Image = (System.Drawing.Image)resources.GetObject("设置汇总表显示内容ToolStripMenuItem.Image");
			this.设置汇总表显示内容ToolStripMenuItem.Name = "设置汇总表显示内容ToolStripMenuItem";
			this.设置汇总表显示内容ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
			this.设置汇总表显示内容ToolStripMenuItem.Text = "设置主表显示内容";
			this.设置汇总表显示内容ToolStripMenuItem.Click += new System.EventHandler(设置显示内容及顺序ToolStripMenuItem_Click);
			this.设置明细表显示内容ToolStripMenuItem.Name = "设置明细表显示内容ToolStripMenuItem";
			this.设置明细表显示内容ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
			this.设置明细表显示内容ToolStripMenuItem.Text = "设置子表显示内容";
			this.设置明细表显示内容ToolStripMenuItem.Click += new System.EventHandler(设置明细表显示内容ToolStripMenuItem_Click);
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(237, 242, 250);
			this.dg2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
			this.dg2.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.RaisedVertical;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(208, 192, 160);
			dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dg2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
			this.dg2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dg2.ContextMenuStrip = this.mmx;
			this.dg2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dg2.Location = new System.Drawing.Point(0, 0);
			this.dg2.Name = "dg2";
			this.dg2.RowTemplate.Height = 20;
			this.dg2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dg2.Size = new System.Drawing.Size(663, 127);
			this.dg2.TabIndex = 0;
			this.dg2.测试属性 = false;
			this.mmx.Items.AddRange(new System.Windows.Forms.ToolStripItem[11]
			{
				this.打印条码ToolStripMenuItem,
				this.打印ToolStripMenuItem1,
				this.打印销售单合并ToolStripMenuItem,
				this.toolStripSeparator11,
				this.toolStripMenuItem8,
				this.toolStripMenuItem9,
				this.toolStripSeparator8,
				this.toolStripMenuItem1,
				this.toolStripSeparator10,
				this.导出商品资料ToolStripMenuItem,
				this.查看库存明细ToolStripMenuItem
			});
			this.mmx.Name = "mcgrk";
			this.mmx.Size = new System.Drawing.Size(173, 220);
			this.打印条码ToolStripMenuItem.Name = "打印条码ToolStripMenuItem";
			this.打印条码ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.打印条码ToolStripMenuItem.Text = "打印条码";
			this.打印条码ToolStripMenuItem.Click += new System.EventHandler(打印条码ToolStripMenuItem_Click);
			this.打印ToolStripMenuItem1.Name = "打印ToolStripMenuItem1";
			this.打印ToolStripMenuItem1.Size = new System.Drawing.Size(172, 22);
			this.打印ToolStripMenuItem1.Text = "打印标签";
			this.打印ToolStripMenuItem1.Click += new System.EventHandler(打印ToolStripMenuItem1_Click_1);
			this.打印销售单合并ToolStripMenuItem.Name = "打印销售单合并ToolStripMenuItem";
			this.打印销售单合并ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.打印销售单合并ToolStripMenuItem.Text = "打印销售单(合并)";
			this.打印销售单合并ToolStripMenuItem.Click += new System.EventHandler(打印销售单合并ToolStripMenuItem_Click);
			this.toolStripSeparator11.Name = "toolStripSeparator11";
			this.toolStripSeparator11.Size = new System.Drawing.Size(169, 6);
			this.toolStripMenuItem8.Image = (System.Drawing.Image)resources.GetObject("toolStripMenuItem8.Image");
			this.toolStripMenuItem8.Name = "toolStripMenuItem8";
			this.toolStripMenuItem8.Size = new System.Drawing.Size(172, 22);
			this.toolStripMenuItem8.Text = "导出Excel";
			this.toolStripMenuItem8.Click += new System.EventHandler(toolStripMenuItem8_Click);
			this.toolStripMenuItem9.Name = "toolStripMenuItem9";
			this.toolStripMenuItem9.Size = new System.Drawing.Size(172, 22);
			this.toolStripMenuItem9.Text = "复制(&C)    Ctrl+C";
			this.toolStripMenuItem9.Click += new System.EventHandler(toolStripMenuItem9_Click);
			this.toolStripSeparator8.Name = "toolStripSeparator8";
			this.toolStripSeparator8.Size = new System.Drawing.Size(169, 6);
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(172, 22);
			this.toolStripMenuItem1.Text = "设置子表显示内容";
			this.toolStripMenuItem1.Click += new System.EventHandler(设置明细表显示内容ToolStripMenuItem_Click);
			this.toolStripSeparator10.Name = "toolStripSeparator10";
			this.toolStripSeparator10.Size = new System.Drawing.Size(169, 6);
			this.导出商品资料ToolStripMenuItem.Name = "导出商品资料ToolStripMenuItem";
			this.导出商品资料ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.导出商品资料ToolStripMenuItem.Text = "导出商品资料";
			this.导出商品资料ToolStripMenuItem.Click += new System.EventHandler(导出商品资料ToolStripMenuItem_Click);
			this.查看库存明细ToolStripMenuItem.Name = "查看库存明细ToolStripMenuItem";
			this.查看库存明细ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.查看库存明细ToolStripMenuItem.Text = "查看库存明细";
			this.查看库存明细ToolStripMenuItem.Click += new System.EventHandler(查看库存明细ToolStripMenuItem_Click);
			this.sc1.Font = new System.Drawing.Font("宋体", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.sc1.Location = new System.Drawing.Point(-1, 2);
			this.sc1.Name = "sc1";
			this.sc1.Size = new System.Drawing.Size(595, 21);
			this.sc1.TabIndex = 0;
			base.ClientSize = new System.Drawing.Size(852, 366);
			base.Controls.Add(this.splitContainer1);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			base.MaximizeBox = true;
			this.MinimumSize = new System.Drawing.Size(750, 400);
			base.Name = "cx_xsd";
			this.Text = "销售单查询";
			base.Load += new System.EventHandler(cx_Load);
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
			this.mmx.ResumeLayout(false);
			base.ResumeLayout(false);
		}

		/// <summary>
		/// Disposes the component container (the menus) before the base form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Checks that the permission text lf.czqx contains 销售单查询 or 所有. Without it, a message is
		/// shown, ok becomes false and InitializeComponent never runs, so the form has no controls.
		/// </summary>
		public cx_xsd()
		{
			string czkz = "销售单查询";
			if (!lf.czqx.Contains(czkz) && !lf.czqx.Contains("所有"))
			{
				MessageBox.Show("没有 [" + czkz + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				this.ok = false;
			}
			else
			{
				this.InitializeComponent();
				// d2 is set to tomorrow so the rq<=d2 bound covers all of today. For example, with
				// 单据查询天数 at 30, d1 is tomorrow minus 30 days. int.Parse throws if that setting is
				// not an integer.
				this.d2.Value = DateTime.Now.Date.AddDays(1.0);
				this.d1.Value = this.d2.Value.AddDays((double)(-int.Parse(lf.set.单据查询天数)));
				// Runs while cxmx is still false, so dg2 stays empty until cx_Load.
				this.dgcx();
			}
		}

		/// <summary>
		/// Opens the form on one document: cxdgbh makes dgcx filter by xsd.bh. This constructor
		/// makes no permission check.
		/// </summary>
		public cx_xsd(string dgbh)
		{
			this.InitializeComponent();
			this.cxdgbh = dgbh;
			this.dgcx();
			// Both pickers take the found document's 日期, so a later 查询 press searches that day.
			if (this.dg1.Rows.Count > 0 && this.dg1.Columns.Contains("日期"))
			{
				this.d1.Value = DateTime.Parse(lf.dgcell_c(this.dg1.Rows[0].Cells["日期"]));
				this.d2.Value = DateTime.Parse(lf.dgcell_c(this.dg1.Rows[0].Cells["日期"]));
			}
			// With an empty permission text, the toolbar and both context menus are disabled.
			if (lf.czqx == "")
			{
				this.toolStrip1.Enabled = false;
				this.m.Enabled = false;
				this.mmx.Enabled = false;
			}
		}

		/// <summary>
		/// Hides 打印小票2 unless 前台编辑功能 is 是 and adds the configured shortcut names to the menu texts.
		/// It then enables cxmx and calls dg1_CellEnter directly, so the lines of the row that dgcx
		/// made current are loaded.
		/// </summary>
		private void cx_Load(object sender, EventArgs e)
		{
			if (lf.set.前台编辑功能 != "是")
			{
				this.打印小票2ToolStripMenuItem.Visible = false;
			}
			this.审核ToolStripMenuItem.Text = "审核   " + lf.set.快捷键_审核;
			this.更改单据状态ToolStripMenuItem.Text = "更改单据状态   " + lf.set.快捷键_状态更改;
			this.cxmx = true;
			this.dg1_CellEnter(null, null);
			if (this.lxis == 1)
			{
				this.tlab.Visible = true;
				this.编辑ToolStripMenuItem.Enabled = false;
			}
		}

		/// <summary>
		/// Resets lf.edit to 0 before the setwz dialog and treats a value of 1 afterwards as a
		/// saved change. The header query text is then re-read and the list re-queried.
		/// </summary>
		private void 设置显示内容及顺序ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			lf.edit = 0;
			setwz f = new setwz("查询_销售单");
			f.ShowDialog();
			if (lf.edit == 1)
			{
				this.sqlxsd = lf.getsql("查询_销售单");
				this.dgcx();
			}
		}

		/// <summary>
		/// Same as the header setup, but for the detail query. bhold is cleared so the same current
		/// row is loaded again with the new columns.
		/// </summary>
		private void 设置明细表显示内容ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			lf.edit = 0;
			setwz f = new setwz("查询_销售单明细");
			f.ShowDialog();
			if (lf.edit == 1)
			{
				this.sqljlb = lf.getsql("查询_销售单明细");
				this.bhold = "";
				this.dg1_CellEnter(null, null);
			}
		}

		/// <summary>
		/// Loads dg2 for the current dg1 row. Nothing happens while cxmx is false, when there is no
		/// current cell, when more than one row is selected, or when the row's 编号 equals bhold.
		/// Other methods also call it with null arguments to force a refresh.
		/// </summary>
		private void dg1_CellEnter(object sender, DataGridViewCellEventArgs e)
		{
			if (this.cxmx && this.dg1.CurrentCell != null && this.dg1.SelectedRows.Count <= 1 && !(lf.dgcell_c(this.dg1.CurrentCell.OwningRow.Cells["编号"]) == this.bhold))
			{
				string getsql = this.sqljlb;
				if (!(getsql == ""))
				{
					// For example, 编号 125 turns 条件 into "xsdmx.bh=125 ".
					getsql = getsql.Replace("条件", "xsdmx.bh=" + lf.dgcell_c(this.dg1.CurrentCell.OwningRow.Cells["编号"]) + " ");
					db_class db = new db_class(getsql);
					if (db.ok)
					{
						this.dv2 = db.GetDataView();
						if (this.dv2 != null)
						{
							// Old columns are removed before binding, so a changed detail layout
							// does not keep stale columns.
							this.dg2.Columns.Clear();
							this.dg2.DataSource = this.dv2;
							if (this.dg2.Columns.Contains("编号"))
							{
								this.dg2.Columns["编号"].Visible = false;
							}
							this.dg2.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
							this.bhold = lf.dgcell_c(this.dg1.CurrentCell.OwningRow.Cells["编号"]);
							// The toolbar's 功能 button gets menu m only after a detail load
							// succeeds.
							this.cz.DropDown = this.m;
							// An empty 审核 cell means the document is not yet audited. Then edit,
							// delete and audit are on and cancel-audit is off; otherwise the
							// reverse. A null cell value would throw here.
							if (this.dg1.CurrentCell.OwningRow.Cells["审核"].Value.ToString() == "")
							{
								this.审核ToolStripMenuItem.Enabled = true;
								this.取消审核ToolStripMenuItem.Enabled = false;
								this.编辑ToolStripMenuItem.Enabled = true;
								this.删除ToolStripMenuItem.Enabled = true;
							}
							else
							{
								this.编辑ToolStripMenuItem.Enabled = false;
								this.删除ToolStripMenuItem.Enabled = false;
								this.审核ToolStripMenuItem.Enabled = false;
								this.取消审核ToolStripMenuItem.Enabled = true;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Opens pos_xs when 前台编辑功能 is 是, otherwise input_xsd, for the current 编号. lf.edit is reset
		/// to 0 first, and a non-zero value after the dialog means something was saved.
		/// </summary>
		private void 编辑ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (this.dg1.CurrentCell != null)
			{
				// The cast requires 编号 to hold an int.
				int bh = (int)this.dg1.CurrentRow.Cells["编号"].Value;
				lf.edit = 0;
				if (lf.set.前台编辑功能 == "是")
				{
					pos_xs j = new pos_xs(bh);
					j.WindowState = FormWindowState.Maximized;
					if (j.ok)
					{
						j.ShowDialog();
					}
					else
					{
						j.Close();
					}
					if (lf.edit != 0)
					{
						// dgcx builds a new unfiltered view, so the user's RowFilter is saved and
						// applied again. The loop then makes the row with the same 编号 current; dg1
						// rows follow the view's order.
						string sx = this.dv.RowFilter;
						this.bhold = "";
						this.dgcx();
						this.dv.RowFilter = sx;
						for (int k = 0; k < this.dv.Count; k++)
						{
							if (int.Parse(this.dg1["编号", k].Value.ToString()) == bh)
							{
								this.dg1.CurrentCell = this.dg1[0, k];
								break;
							}
						}
					}
				}
				else
				{
					input_xsd z = new input_xsd(bh);
					if (z.ok)
					{
						z.ShowDialog();
					}
					else
					{
						z.Close();
					}
					if (lf.edit != 0)
					{
						string sx = this.dv.RowFilter;
						this.bhold = "";
						// cxmx is off while dgcx rebinds, so no detail query runs for the interim
						// current row. If dgcx fails, cxmx is restored and the handler stops.
						this.cxmx = false;
						if (!this.dgcx())
						{
							this.cxmx = true;
							return;
						}
						this.dv.RowFilter = sx;
						for (int k = 0; k < this.dv.Count; k++)
						{
							if (int.Parse(this.dg1["编号", k].Value.ToString()) == bh)
							{
								// cxmx is turned back on just before the reselect, so moving to
								// the edited row loads its lines.
								this.cxmx = true;
								this.dg1.CurrentCell = this.dg1[0, k];
								break;
							}
						}
						// Restores cxmx when no row matched the edited 编号.
						this.cxmx = true;
					}
				}
			}
		}

		private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (this.dg1.CurrentCell != null)
			{
				// Passes the whole dg1 grid to excelout; the instance is not used afterwards.
				excelout ae = new excelout(this.dg1);
			}
		}

		private void 复制选定行ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (this.dg1.CurrentCell != null && this.dg1.GetClipboardContent() != null)
			{
				// Copies the text of the selected cells; the true argument keeps it on the
				// clipboard after the program exits.
				Clipboard.SetDataObject(this.dg1.GetClipboardContent().GetText(), true);
			}
		}

		private void toolStripMenuItem8_Click(object sender, EventArgs e)
		{
			// Same export, but for the detail grid.
			if (this.dg2.CurrentCell != null)
			{
				excelout ae = new excelout(this.dg2);
			}
		}

		private void toolStripMenuItem9_Click(object sender, EventArgs e)
		{
			// Same copy, but for the detail grid.
			if (this.dg2.CurrentCell != null)
			{
				Clipboard.SetDataObject(this.dg2.GetClipboardContent().GetText(), true);
			}
		}

		/// <summary>
		/// Builds and runs the header query, binds dg1 and feeds tree1 and sc1 with the same view.
		/// Returns false for an empty query text, a failed db_class or a null view. An empty result
		/// still returns true after the message.
		/// </summary>
		private bool dgcx()
		{
			string getsql = this.sqlxsd;
			if (getsql == "")
			{
				this.ok = false;
				return false;
			}
			this.dg1.Focus();
			string cxts = "";
			// Under 前台销售 only POS-prefixed documents are listed, and 订单号 in the query text becomes
			// 单据号. Otherwise 前后台分开查询 may exclude them.
			if (lf.set.前台销售 == "是")
			{
				cxts = " and xsd.dh like 'POS%'";
				getsql = getsql.Replace("订单号", "单据号");
			}
			else if (lf.set.前后台分开查询 == "是" && !this.cxall)
			{
				cxts = " and not xsd.dh like 'POS%'";
			}
			if (this.cxdgbh == "")
			{
				// Dates are written with ToShortDateString, so their format follows the current
				// culture.
				getsql = getsql.Replace("日期限制", "rq>='" + this.d1.Value.ToShortDateString() + "' and rq<='" + this.d2.Value.ToShortDateString() + "' " + cxts);
			}
			else
			{
				getsql = getsql.Replace("日期限制", "xsd.bh=" + this.cxdgbh);
				// Single-document mode runs only once.
				this.cxdgbh = "";
			}
			db_class db = new db_class(getsql);
			if (!db.ok)
			{
				this.ok = false;
				return false;
			}
			this.dv = db.GetDataView();
			if (this.dv == null)
			{
				return false;
			}
			// Columns are cleared before rebinding so a changed column setup takes effect.
			this.dg1.Columns.Clear();
			this.dg1.SetSumList("查询_销售单", "总金额,现金,未结金额", true);
			this.dg2.SetSumList("查询_销售单明细", "数量,金额", false);
			this.dg1.DataSource = this.dv;
			this.dg1.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
			if (this.dv.Count > 0)
			{
				// Making the last row current fires dg1_CellEnter, which loads its lines once cxmx
				// is on.
				this.dg1.CurrentCell = this.dg1[0, this.dv.Count - 1];
			}
			else
			{
				MessageBox.Show("未查询到任何单据,请更改时间或进行单据录入!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			this.tree1.start("查询_销售单", this.dv);
			this.sc1.start(this.dv, "客户");
			// Cleared so the next CellEnter reloads even if the same 编号 becomes current again.
			this.bhold = "";
			if (this.dg1.Columns.Contains("状态"))
			{
				this.dg1.Columns["状态"].SortMode = DataGridViewColumnSortMode.NotSortable;
			}
			return true;
		}

		private void bcx_Click(object sender, EventArgs e)
		{
			this.dgcx();
		}

		/// <summary>
		/// Refuses deletion without permission, when the document date is on or before lf.jzrq
		/// (after lf.gxjzrq) while 月结账功能 is 是, when any receipt line refers to it, or when an
		/// audited stocktake (general, or for this customer) is dated on or after it. After the
		/// user confirms, every later step must succeed or the transaction rolls back.
		/// </summary>
		private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			string czkz = "销售单删除";
			if (!lf.czqx.Contains(czkz) && !lf.czqx.Contains("所有"))
			{
				MessageBox.Show("没有 [" + czkz + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				this.ok = false;
			}
			else
			{
				if (this.dg1.CurrentCell == null)
				{
					return;
				}
				int bh = int.Parse(this.dg1.CurrentCell.OwningRow.Cells["编号"].Value.ToString());
				lf.gxjzrq();
				if (lf.set.月结账功能 == "是")
				{
					DateTime xjrq = Convert.ToDateTime(this.dg1.CurrentCell.OwningRow.Cells["日期"].Value.ToString());
					if (xjrq.CompareTo(lf.jzrq) <= 0)
					{
						MessageBox.Show("月结账日期为 " + lf.jzrq.ToShortDateString() + " ,此单已月结,无法删除! \n\n如要删除,请先在 [系统-月结账] 中进行反结账!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
						return;
					}
				}
				// The db_class opened here serves only as a holder for cmd, which is reused for
				// every following statement.
				db_class t = new db_class("select * from ygb");
				if (!t.ok)
				{
					return;
				}
				// Any receipt line of type 销售 for this document blocks deletion; the first
				// receipt's date and amount are shown.
				t.cmd.CommandText = "select (select convert(varchar(10),rq,120) from khskd where bh=khskdmx.bh) as rq,je from khskdmx where lx='销售' and dh=" + bh;
				DataView dv = t.GetDataView();
				if (dv == null)
				{
					return;
				}
				if (dv.Count > 0)
				{
					MessageBox.Show("此单已收款! 无法删除!  收款日期:" + dv.Table.Rows[0]["rq"].ToString() + " 金额: " + dv.Table.Rows[0]["je"].ToString(), lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}
				t.cmd.CommandText = "select convert(varchar(10),rq,120) as rq from pdd where sh>0 and rq>=(select rq from xsd where bh=" + bh + ")";
				DataView pdrqs = t.GetDataView();
				if (pdrqs == null)
				{
					return;
				}
				if (pdrqs.Count > 0)
				{
					MessageBox.Show("已存在经审核的盘点表,无法删除单据!  盘点日期:" + pdrqs.Table.Rows[0]["rq"].ToString(), lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}
				t.cmd.CommandText = "select convert(varchar(10),rq,120) as rq from khpdd where sh>0 and rq>=(select rq from xsd where bh=" + bh + ") and kh=(select kh from xsd where bh=" + bh + ")";
				pdrqs = t.GetDataView();
				if (pdrqs == null)
				{
					return;
				}
				if (pdrqs.Count > 0)
				{
					MessageBox.Show("已存在经审核的客户盘点表,无法删除单据!  盘点日期:" + pdrqs.Table.Rows[0]["rq"].ToString(), lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
				else
				{
					if (MessageBox.Show("确定删除此单? 客户:" + lf.dgcell_c(this.dg1.CurrentCell.OwningRow.Cells["客户"]), lf.ts, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
					{
						return;
					}
					// From here on, each failure rolls back and returns, and the only Commit is at
					// the end.
					SqlTransaction tr = lf.conis.BeginTransaction(IsolationLevel.Serializable);
					t.cmd.Transaction = tr;
					// A null jsfs means the customer lookup failed. For any jsfs other than "1",
					// the customer's je is reduced by the document's gz, charged to zdbh when
					// above 0, else to kh; exactly one row must change.
					t.cmd.CommandText = "select jsfs from khb where bh=(select kh from xsd where bh=@dgbh)";
					t.add("dgbh", bh);
					string jsfs = t.GetOneString("0");
					if (jsfs == null)
					{
						tr.Rollback();
						MessageBox.Show("查询客户资料错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
						return;
					}
					if (jsfs != "1")
					{
						t.cmd.CommandText = "update khb set je=je-(select gz from xsd where bh=@dgbh) where bh=(select (case when zdbh>0 then zdbh else kh end) from xsd where bh=@dgbh)";
						if (t.GetRunRowNum() != 1)
						{
							tr.Rollback();
							MessageBox.Show("写欠款余额错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
							return;
						}
					}
					// The account is reduced by the document's xj. Zero updated rows is accepted;
					// only a negative count fails.
					t.cmd.CommandText = "update zhb set je=je-(select xj from xsd where bh=@dgbh) where bh=(select zh from xsd where bh=@dgbh)";
					if (t.GetRunRowNum() < 0)
					{
						tr.Rollback();
						MessageBox.Show("写账户余额错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					}
					else
					{
						// Each line's sl is added back to kcb for its ck and hh, and exactly one
						// stock row must match. Parameters are cleared after each line so the
						// names can be added again.
						t.cmd.CommandText = "select sl,ck,hh,hhout from xsdmx where bh=@dgbh";
						DataView dvxsdmx = t.GetDataView();
						if (dvxsdmx == null)
						{
							tr.Rollback();
							this.ok = false;
						}
						else
						{
							for (int j = 0; j < dvxsdmx.Count; j++)
							{
								t.cmd.Parameters.Clear();
								t.cmd.CommandText = "update kcb set sl= sl+@sl where ck=@ck and hh=@hh";
								t.add("sl", dvxsdmx.Table.Rows[j]["sl"].ToString());
								t.add("ck", dvxsdmx.Table.Rows[j]["ck"].ToString());
								t.add("hh", dvxsdmx.Table.Rows[j]["hh"].ToString());
								t.add("hhout", dvxsdmx.Table.Rows[j]["hhout"].ToString());
								if (t.GetRunRowNum() != 1)
								{
									tr.Rollback();
									MessageBox.Show("写商品库存错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
									return;
								}
								// With 门店库存计算 set to 使用, customer stock khkcb is reduced by the
								// same sl. It matches hhout when above 0, else hh, and zero
								// matching rows is accepted.
								if (lf.set.门店库存计算 == "使用")
								{
									t.cmd.CommandText = "update khkcb set sl= sl-@sl where kh=(select kh from xsd where xsd.bh=@dgbh) and hh=(case when @hhout>0 then @hhout else @hh end)";
									t.add("dgbh", bh);
									int rows = t.GetRunRowNum();
									if (rows < 0)
									{
										tr.Rollback();
										MessageBox.Show("写商品门店库存错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
										return;
									}
								}
								t.cmd.Parameters.Clear();
							}
							// Copies the header into oldxsd under max(bh)+1, which is 1 when that
							// table is empty. _czy becomes the operator number and _bs becomes
							// lf.jqmis without its first five characters.
							t.cmd.CommandText = "insert into oldxsd (bh,rq,oldbh,oldrq,oldkh,oldck,oldje,czy,bs)                                     select isnull((select max(bh) from oldxsd),0)+1 as newbh,getdate(),bh,rq,kh,ck,je,_czy,_bs                                         from xsd where bh=" + bh;
							t.cmd.CommandText = t.cmd.CommandText.Replace("_czy", lf.czybh.ToString());
							t.cmd.CommandText = t.cmd.CommandText.Replace("_bs", "'" + lf.jqmis.Substring(5) + "'");
							if (t.GetRunRowNum() != 1)
							{
								tr.Rollback();
								MessageBox.Show("写入单据修改总表错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
							}
							else
							{
								// The lines go under max(bh) of oldxsd, which inside this
								// serializable transaction is the header just inserted.
								t.cmd.CommandText = "insert into oldxsdmx (bh,hh,oldsl,olddj)                                     select (select max(bh) from oldxsd) as newbh,hh,sl,dj                                         from xsdmx where bh=" + bh;
								if (t.GetRunRowNum() < 0)
								{
									tr.Rollback();
									MessageBox.Show("写入单据修改明细表错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
								}
								else
								{
									// The date is read before the delete because the stocktake
									// recompute needs it; "no" marks a failed read.
									t.cmd.CommandText = "select convert(varchar(10),rq,120) from xsd where bh=" + bh;
									string xsdrq = t.GetOneString("no", "no");
									if (xsdrq == "no")
									{
										tr.Rollback();
									}
									else
									{
										// The header delete must remove exactly one row. For the
										// lines, only a result of -2 counts as failure, so a
										// document without lines still deletes.
										t.cmd.CommandText = "delete from xsd where bh=" + bh;
										if (t.GetRunRowNum() != 1)
										{
											tr.Rollback();
											MessageBox.Show("删除原单据总表失败！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
										}
										else
										{
											t.cmd.CommandText = "delete from xsdmx where bh=" + bh;
											if (t.GetRunRowNum() == -2)
											{
												tr.Rollback();
												MessageBox.Show("删除原单据明细表失败！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
											}
											else
											{
												// With 实盘数锁定 set to 是, stocktake data is recomputed
												// inside the transaction for the line items. For
												// lines with hh 12, empty and 30, the list becomes
												// "12,30" once the trailing comma is cut.
												if (lf.set.实盘数锁定 == "是")
												{
													string hhs = "";
													DateTime rq = DateTime.Parse(xsdrq);
													for (int i = 0; i < dvxsdmx.Count; i++)
													{
														string hh = dvxsdmx.Table.Rows[i]["hh"].ToString();
														if (!(hh == ""))
														{
															hhs = hhs + hh + ",";
														}
													}
													if (hhs != "")
													{
														hhs = hhs.Substring(0, hhs.Length - 1);
													}
													if (!t.gxpdb(rq.ToShortDateString(), hhs))
													{
														tr.Rollback();
														MessageBox.Show("计算盘点数据错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
														return;
													}
												}
												tr.Commit();
												// The row is removed locally instead of re-querying,
												// so the filter and position in the list are kept.
												// The bound row is deleted from the view, which drops it from the grid. No cell is current
												// meanwhile (Mono's grid would enter the next row by a stale index); then the row that
												// took its place becomes current, as Windows makes it.
												int r = this.dg1.CurrentCell.RowIndex, c = this.dg1.CurrentCell.ColumnIndex;
												DataRowView v = (DataRowView)this.dg1.CurrentCell.OwningRow.DataBoundItem;
												this.dg1.CurrentCell = null;
												v.Delete();
												// For example, deleting row 4 of 5 leaves 4 rows,
												// and Math.Min(4, 3) makes row 3 current in the same
												// column.
												if (this.dg1.Rows.Count > 0) this.dg1.CurrentCell = this.dg1[c, Math.Min(r, this.dg1.Rows.Count - 1)];
												MessageBox.Show("删除成功！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Audits each selected row whose 审核 cell is empty. The where sh=0 guard means a row
		/// already audited elsewhere updates nothing and stops the loop with a message. Rows
		/// written before such a failure keep their audit.
		/// </summary>
		private void 审核ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			string czkz = "销售单审核";
			if (!lf.czqx.Contains(czkz) && !lf.czqx.Contains("所有"))
			{
				MessageBox.Show("没有 [" + czkz + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			else
			{
				if (this.dg1.CurrentCell == null)
				{
					return;
				}
				int slct = this.dg1.SelectedRows.Count;
				// With no selected rows nothing happens. The confirmation defaults to No.
				if (slct > 0 && MessageBox.Show("是否确定对选定的 " + slct.ToString() + " 行进行审核?\n\n经审核的单据将不能编辑!", lf.ts, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.No)
				{
					for (int i = 0; i < slct; i++)
					{
						int bh = (int)this.dg1.SelectedRows[i].Cells["编号"].Value;
						if (!(lf.dgcell_c(this.dg1.SelectedRows[i].Cells["审核"]) != ""))
						{
							string sql = "update xsd set sh=@sh,shrq=@shrq where sh=0 and bh=" + bh;
							if (lf.set.开单人无法审核 == "使用")
							{
								// With 开单人无法审核 set to 使用, the operator who created a document
								// cannot audit it; the update then matches no row.
								sql = sql + " and czy!=" + lf.czybh;
							}
							db_class db = new db_class(sql);
							db.add("sh", lf.czybh);
							db.add("shrq", DateTime.Now.ToShortDateString());
							if (db.GetRunRowNum() != 1)
							{
								MessageBox.Show("写入审核数据错误! " + ((lf.set.开单人无法审核 == "使用") ? "开单人无法审核自己录入的单据!" : ""), lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
								return;
							}
							// The cell is updated in place instead of re-querying; the next two
							// steps recompute the menu states for the current row.
							this.dg1.SelectedRows[i].Cells["审核"].Value = lf.czy;
						}
					}
					this.bhold = "";
					this.dg1_CellEnter(null, null);
					this.dg1.ClearSelection();
					MessageBox.Show("审核成功!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
		}

		/// <summary>
		/// Reverses audit on each selected audited row, setting sh and shrq to 0 only where sh is
		/// non-zero. The confirmation appears even when the selection is empty.
		/// </summary>
		private void 取消审核ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			string czkz = "销售单反审核";
			if (!lf.czqx.Contains(czkz) && !lf.czqx.Contains("所有"))
			{
				MessageBox.Show("没有 [" + czkz + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				this.ok = false;
			}
			else
			{
				if (this.dg1.CurrentCell == null)
				{
					return;
				}
				int slct = this.dg1.SelectedRows.Count;
				if (MessageBox.Show("是否确定对选定的 " + slct.ToString() + " 行进行反审核?\n", lf.ts, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.No)
				{
					for (int i = 0; i < slct; i++)
					{
						int bh = (int)this.dg1.SelectedRows[i].Cells["编号"].Value;
						if (!(lf.dgcell_c(this.dg1.SelectedRows[i].Cells["审核"]) == ""))
						{
							db_class db = new db_class("update xsd set sh=0,shrq=0 where sh<>0 and bh=" + bh);
							if (db.GetRunRowNum() != 1)
							{
								MessageBox.Show("写入审核数据错误!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
								return;
							}
							this.dg1.SelectedRows[i].Cells["审核"].Value = "";
						}
					}
					this.bhold = "";
					this.dg1_CellEnter(null, null);
					this.dg1.ClearSelection();
					MessageBox.Show("取消审核成功!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
		}

		private void 审批ToolStripMenuItem_Click(object sender, EventArgs e)
		{
		}

		private void 取消审批ToolStripMenuItem_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// In picker mode, returns the row's 编号 through lf.edit and closes. Otherwise it behaves
		/// like 编辑.
		/// </summary>
		private void dg1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			if (this.lxis == 1)
			{
				lf.edit = (int)this.dg1.CurrentRow.Cells["编号"].Value;
				base.Close();
			}
			else
			{
				this.编辑ToolStripMenuItem_Click(null, null);
			}
		}

		private void 打印ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Modifier keys are read first. A held Ctrl makes the key name contain "Control",
			// which passes true to lf.PrintXsd.
			Keys c = Control.ModifierKeys;
			string czkz = "销售单打印";
			if (!lf.czqx.Contains(czkz) && !lf.czqx.Contains("所有"))
			{
				MessageBox.Show("没有 [" + czkz + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			else if (this.dg1.CurrentCell != null)
			{
				int bh = (int)this.dg1.CurrentRow.Cells["编号"].Value;
				if (c.ToString().Contains("Control"))
				{
					lf.PrintXsd(bh, "销售单", true, this, false);
				}
				else
				{
					lf.PrintXsd(bh, "销售单", false, this, false);
				}
			}
		}

		/// <summary>
		/// Lets the user pick a 销售单*.xls template under the 打印模板 folder of the current directory.
		/// Its path replaces the default "销售单" argument of lf.PrintXsd.
		/// </summary>
		private void 选择格式打印ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			string czkz = "销售单打印";
			if (!lf.czqx.Contains(czkz) && !lf.czqx.Contains("所有"))
			{
				MessageBox.Show("没有 [" + czkz + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			OpenFileDialog ofd = new OpenFileDialog();
			ofd.InitialDirectory = Environment.CurrentDirectory + "\\打印模板";
			ofd.Filter = "销售单Excel模板|销售单*.xls";
			ofd.FilterIndex = 2;
			ofd.RestoreDirectory = true;
			if (ofd.ShowDialog() == DialogResult.OK)
			{
				string strFileName = ofd.FileName;
				if (this.dg1.CurrentCell != null)
				{
					int bh = (int)this.dg1.CurrentRow.Cells["编号"].Value;
					lf.PrintXsd(bh, strFileName, false, this, false);
				}
			}
		}

		/// <summary>
		/// Opens the chosen template in Excel.exe for editing.
		/// </summary>
		private void 设置打印格式ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			OpenFileDialog ofd = new OpenFileDialog();
			ofd.InitialDirectory = Environment.CurrentDirectory + "\\打印模板";
			ofd.Filter = "销售单Excel模板|销售单*.xls";
			ofd.FilterIndex = 1;
			ofd.RestoreDirectory = true;
			if (ofd.ShowDialog() == DialogResult.OK)
			{
				string strFileName = ofd.FileName;
				System.Diagnostics.Process.Start("Excel.exe", strFileName);
			}
		}

		/// <summary>
		/// lf.temp carries the current 状态 into setdgzt and the chosen value back. When lf.edit is
		/// 1, the value is written to each selected row and stops at the first failed update.
		/// lf.temp is cleared afterwards.
		/// </summary>
		private void 更改单据状态ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (this.dg1.CurrentCell != null)
			{
				string czkz = "销售单审核";
				if (!lf.czqx.Contains(czkz) && !lf.czqx.Contains("所有"))
				{
					MessageBox.Show("没有 [" + czkz + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}
				lf.temp = lf.dgcell_c(this.dg1.CurrentRow.Cells["状态"]);
				setdgzt f = new setdgzt();
				f.ShowDialog();
				if (lf.edit == 1)
				{
					int slct = this.dg1.SelectedRows.Count;
					for (int i = 0; i < slct; i++)
					{
						int bh = (int)this.dg1.SelectedRows[i].Cells["编号"].Value;
						db_class db = new db_class("update xsd set zt=@zt where bh=" + bh);
						db.add("zt", lf.temp);
						if (db.GetRunRowNum() != 1)
						{
							MessageBox.Show("写入单据状态错误!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
							return;
						}
						this.dg1.SelectedRows[i].Cells["状态"].Value = lf.temp;
					}
				}
				lf.temp = "";
			}
		}

		/// <summary>
		/// Totals are computed over dv.Table with dv.RowFilter, so filtered-out rows are excluded.
		/// F2 shows 1234.5 as "1234.50". 现金 is preferred; without it, 总金额 is summed and the label
		/// changes to 金额.
		/// </summary>
		private void dg1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
		{
			if (this.dg1.Columns.Contains("挂账"))
			{
				this.tgz.Text = lf.StringToDecimal(this.dv.Table.Compute("sum(挂账)", this.dv.RowFilter).ToString()).ToString("F2");
			}
			if (this.dg1.Columns.Contains("现金"))
			{
				this.tabje.Text = "现金:";
				this.txj.Text = lf.StringToDecimal(this.dv.Table.Compute("sum(现金)", this.dv.RowFilter).ToString()).ToString("F2");
			}
			else if (this.dg1.Columns.Contains("总金额"))
			{
				this.tabje.Text = "金额:";
				this.txj.Text = lf.StringToDecimal(this.dv.Table.Compute("sum(总金额)", this.dv.RowFilter).ToString()).ToString("F2");
			}
		}

		private void 打印小票ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (this.dg1.CurrentCell != null && MessageBox.Show("是否确实打印小票? 客户:" + lf.dgcell_c(this.dg1.CurrentCell.OwningRow.Cells["客户"]) + " \n\n些功能只适用于小票打印机", lf.ts, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.No)
			{
				int bh = (int)this.dg1.CurrentRow.Cells["编号"].Value;
				// The print mode is 小票机打印模式 parsed as an int, which throws if the setting is not
				// numeric.
				lf.PrintPos(bh, int.Parse(lf.set.小票机打印模式));
			}
		}

		private void 打印小票2ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (this.dg1.CurrentCell != null && MessageBox.Show("是否确实打印小票? 客户:" + lf.dgcell_c(this.dg1.CurrentCell.OwningRow.Cells["客户"]) + " \n\n些功能只适用于小票打印机", lf.ts, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.No)
			{
				int bh = (int)this.dg1.CurrentRow.Cells["编号"].Value;
				lf.PrintPos2(bh, int.Parse(lf.set.小票机打印模式));
			}
		}

		/// <summary>
		/// Compares the key name with three configured shortcuts, each in its own block; if two
		/// settings name the same key, both run. After each action the next row becomes current, so
		/// repeated presses walk down the list. The status shortcuts also accept the 状态更改
		/// permission.
		/// </summary>
		private void dg1_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode.ToString() == lf.set.快捷键_审核)
			{
				string czkz = "销售单审核";
				if (!lf.czqx.Contains(czkz) && !lf.czqx.Contains("所有"))
				{
					MessageBox.Show("没有 [" + czkz + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}
				if (this.dg1.CurrentCell == null)
				{
					return;
				}
				int bh = (int)this.dg1.CurrentRow.Cells["编号"].Value;
				// Audit by key uses the same guarded update as the menu, but only for the current
				// row. An already audited row is just skipped.
				if (lf.dgcell_c(this.dg1.CurrentRow.Cells["审核"]) == "")
				{
					string sql = "update xsd set sh=@sh,shrq=@shrq where sh=0 and bh=" + bh;
					if (lf.set.开单人无法审核 == "使用")
					{
						sql = sql + " and czy!=" + lf.czybh;
					}
					db_class db = new db_class(sql);
					db.add("sh", lf.czybh);
					db.add("shrq", DateTime.Now.ToShortDateString());
					if (db.GetRunRowNum() != 1)
					{
						MessageBox.Show("写入审核数据错误!" + ((lf.set.开单人无法审核 == "使用") ? "开单人无法审核自己录入的单据!" : ""), lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
						return;
					}
					this.dg1.CurrentCell.OwningRow.Cells["审核"].Value = lf.czy;
					this.bhold = "";
				}
				if (this.dg1.CurrentCell.RowIndex != this.dg1.Rows.Count - 1)
				{
					this.dg1.CurrentCell = this.dg1[0, this.dg1.CurrentCell.RowIndex + 1];
				}
			}
			if (e.KeyCode.ToString() == lf.set.快捷键_状态更改)
			{
				string czkz = "销售单审核";
				if (!lf.czqx.Contains(czkz) && !lf.czqx.Contains("所有") && !lf.czqx.Contains("状态更改"))
				{
					MessageBox.Show("没有 [" + czkz + " 或 状态更改] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}
				if (this.dg1.CurrentCell == null)
				{
					return;
				}
				int bh = (int)this.dg1.CurrentRow.Cells["编号"].Value;
				// The first status key writes 销售单默认状态 only into an empty 状态 cell.
				if (lf.dgcell_c(this.dg1.CurrentRow.Cells["状态"]) == "")
				{
					db_class db = new db_class("update xsd set zt=@zt where bh=" + bh);
					db.add("zt", lf.set.销售单默认状态);
					if (db.GetRunRowNum() != 1)
					{
						MessageBox.Show("写入状态错误!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
						return;
					}
					else
					{
						this.dg1.CurrentCell.OwningRow.Cells["状态"].Value = lf.set.销售单默认状态;
						this.bhold = "";
					}
				}
				if (this.dg1.CurrentCell.RowIndex != this.dg1.Rows.Count - 1)
				{
					this.dg1.CurrentCell = this.dg1[0, this.dg1.CurrentCell.RowIndex + 1];
				}
			}
			if (!(e.KeyCode.ToString() == lf.set.快捷键_第二状态更改))
			{
				return;
			}
			string czkz2 = "销售单审核";
			if (!lf.czqx.Contains(czkz2) && !lf.czqx.Contains("所有") && !lf.czqx.Contains("状态更改"))
			{
				MessageBox.Show("没有 [" + czkz2 + " 或 状态更改] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			else
			{
				if (this.dg1.CurrentCell == null)
				{
					return;
				}
				// The second status key always overwrites 状态 with 销售单第二默认状态.
				int bh = (int)this.dg1.CurrentRow.Cells["编号"].Value;
				db_class db = new db_class("update xsd set zt=@zt where bh=" + bh);
				db.add("zt", lf.set.销售单第二默认状态);
				if (db.GetRunRowNum() != 1)
				{
					MessageBox.Show("写入状态错误!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}
				this.dg1.CurrentCell.OwningRow.Cells["状态"].Value = lf.set.销售单第二默认状态;
				this.bhold = "";
				if (this.dg1.CurrentCell.RowIndex != this.dg1.Rows.Count - 1)
				{
					this.dg1.CurrentCell = this.dg1[0, this.dg1.CurrentCell.RowIndex + 1];
				}
			}
		}

		/// <summary>
		/// Edits 销售单默认状态, the value the first status shortcut writes.
		/// </summary>
		private void 设置默认状态ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			setall j = new setall("功能设置", "销售单默认状态");
			j.ShowDialog();
		}

		/// <summary>
		/// Copies every detail row into the Ftm grid as 12 values in a fixed order. 单价 must exist,
		/// and 品名 and 数量 are read in every case. Optional columns that are absent stay "". The two
		/// price columns are looked up by the names in 价格1名称 and 价格2名称.
		/// </summary>
		private void 打印ToolStripMenuItem1_Click_1(object sender, EventArgs e)
		{
			if (!this.dg2.Columns.Contains("单价"))
			{
				MessageBox.Show("表格中不存在价格列 !", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			Ftm ppp = new Ftm(this.dg2);
			string tm = "";
			string dj = "";
			string mc = "";
			string sl = "";
			string gg = "";
			string bm = "";
			string bz = "";
			string jj = "";
			string jj2 = "";
			string cd = "";
			string lb = "";
			string dw = "";
			for (int i = 0; i < this.dg2.Rows.Count; i++)
			{
				if (this.dg2.Columns.Contains("条码"))
				{
					tm = lf.dgcell_c(this.dg2.Rows[i].Cells["条码"]);
				}
				dj = lf.dgcell_c(this.dg2.Rows[i].Cells["单价"]);
				mc = lf.dgcell_c(this.dg2.Rows[i].Cells["品名"]);
				sl = lf.dgcell_c(this.dg2.Rows[i].Cells["数量"]);
				if (this.dg2.Columns.Contains("规格"))
				{
					gg = lf.dgcell_c(this.dg2.Rows[i].Cells["规格"]);
				}
				if (this.dg2.Columns.Contains("单位"))
				{
					dw = lf.dgcell_c(this.dg2.Rows[i].Cells["单位"]);
				}
				if (this.dg2.Columns.Contains("产地"))
				{
					cd = lf.dgcell_c(this.dg2.Rows[i].Cells["产地"]);
				}
				if (this.dg2.Columns.Contains("编码"))
				{
					bm = lf.dgcell_c(this.dg2.Rows[i].Cells["编码"]);
				}
				if (this.dg2.Columns.Contains("别名"))
				{
					lb = lf.dgcell_c(this.dg2.Rows[i].Cells["别名"]);
				}
				if (this.dg2.Columns.Contains("备注"))
				{
					bz = lf.dgcell_c(this.dg2.Rows[i].Cells["备注"]);
				}
				if (this.dg2.Columns.Contains(lf.set.价格1名称))
				{
					jj = lf.dgcell_c(this.dg2.Rows[i].Cells[lf.set.价格1名称]);
				}
				if (this.dg2.Columns.Contains(lf.set.价格2名称))
				{
					jj2 = lf.dgcell_c(this.dg2.Rows[i].Cells[lf.set.价格2名称]);
				}
				ppp.dg1.Rows.Add(tm, mc, dj, sl, dw, gg, cd, bm, lb, bz, jj, jj2);
			}
			if (ppp.ok)
			{
				ppp.ShowDialog();
			}
			else
			{
				ppp.Close();
			}
		}

		/// <summary>
		/// Builds a quoted list for an SQL IN clause that starts with '得到品名列表', with single quotes
		/// in each 品名 doubled. For example, A'B adds ,'A''B'.
		/// </summary>
		private void 导出商品资料ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			string list = "'得到品名列表'";
			for (int i = 0; i < this.dg2.Rows.Count; i++)
			{
				list = list + ",'" + lf.dgcell_c(this.dg2["品名", i]).Replace("'", "''") + "'";
			}
			set_sp_out j = new set_sp_out();
			j.list = list;
			j.ShowDialog();
		}

		/// <summary>
		/// Same as 打印, but passes the merged template name and true as the last argument.
		/// </summary>
		private void 打印销售单合并ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Keys c = Control.ModifierKeys;
			string czkz = "销售单打印";
			if (!lf.czqx.Contains(czkz) && !lf.czqx.Contains("所有"))
			{
				MessageBox.Show("没有 [" + czkz + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			else if (this.dg1.CurrentCell != null)
			{
				int bh = (int)this.dg1.CurrentRow.Cells["编号"].Value;
				if (c.ToString().Contains("Control"))
				{
					lf.PrintXsd(bh, "销售单-合并", true, this, true);
				}
				else
				{
					lf.PrintXsd(bh, "销售单-合并", false, this, true);
				}
			}
		}

		/// <summary>
		/// Opens the stock detail for the current line's 编号 as a non-modal window sized to the MDI
		/// parent.
		/// </summary>
		private void 查看库存明细ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (this.dg2.CurrentCell != null)
			{
				int ohh = int.Parse(this.dg2.CurrentCell.OwningRow.Cells["编号"].Value.ToString());
				bb_kc_mx f = new bb_kc_mx(ohh);
				f.AutoSetSize(base.MdiParent);
				f.Show();
			}
		}

		/// <summary>
		/// Opens cx_old_xsd for the current document's 编号, and shows it only if its ok is set.
		/// </summary>
		private void 修改记录查询ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (this.dg1.CurrentCell != null)
			{
				int bh = (int)this.dg1.CurrentRow.Cells["编号"].Value;
				cx_old_xsd f = new cx_old_xsd(bh.ToString());
				if (f.ok)
				{
					f.ShowDialog();
				}
				else
				{
					f.Close();
				}
			}
		}

		/// <summary>
		/// Builds a comma list of selected 编号 for edit_xsdzt; for example, 7, 9 and 12 give
		/// "7,9,12". With one selected row, the current row's 编号 is used. After a change the list
		/// is re-queried, the filter is restored and the row is reselected, as in 编辑.
		/// </summary>
		private void 批量修改ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (this.dg1.CurrentCell != null)
			{
				int bh = (int)this.dg1.CurrentRow.Cells["编号"].Value;
				lf.edit = 0;
				string bhall = "";
				int slct = this.dg1.SelectedRows.Count;
				if (slct == 0)
				{
					return;
				}
				if (slct == 1)
				{
					bhall = bh.ToString();
				}
				else
				{
					for (int i = 0; i < slct; i++)
					{
						int xsdbh = (int)this.dg1.SelectedRows[i].Cells["编号"].Value;
						bhall = bhall + xsdbh.ToString() + ",";
					}
					bhall = bhall.Substring(0, bhall.Length - 1);
				}
				edit_xsdzt i2 = new edit_xsdzt();
				i2.bhall = bhall;
				i2.bhnn = slct;
				if (i2.ok)
				{
					i2.ShowDialog();
				}
				else
				{
					i2.Close();
				}
				if (lf.edit != 0)
				{
					string sx = this.dv.RowFilter;
					this.bhold = "";
					this.dgcx();
					this.dv.RowFilter = sx;
					for (int j = 0; j < this.dv.Count; j++)
					{
						if (int.Parse(this.dg1["编号", j].Value.ToString()) == bh)
						{
							this.dg1.CurrentCell = this.dg1[0, j];
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Requires a 条码 column. Each line adds its 条码, 品名, the value of the 价格1名称 column when
		/// present, and 数量 read as a decimal.
		/// </summary>
		private void 打印条码ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (!this.dg2.Columns.Contains("条码"))
			{
				MessageBox.Show("表格中不存在条码列 !", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			pos_tm_prn ppp = new pos_tm_prn(this.dg2);
			for (int i = 0; i < this.dg2.Rows.Count; i++)
			{
				string tm = lf.dgcell_c(this.dg2.Rows[i].Cells["条码"]);
				string dj = "";
				if (this.dg2.Columns.Contains(lf.set.价格1名称))
				{
					dj = lf.dgcell_c(this.dg2.Rows[i].Cells[lf.set.价格1名称]);
				}
				decimal sl = lf.dgcell_n(this.dg2.Rows[i].Cells["数量"]);
				string mc = lf.dgcell_c(this.dg2.Rows[i].Cells["品名"]);
				ppp.dg1.Rows.Add(tm, mc, dj, sl);
			}
			if (ppp.ok)
			{
				ppp.ShowDialog();
			}
			else
			{
				ppp.Close();
			}
		}
	}
}
