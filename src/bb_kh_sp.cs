/*
 * Shows, for one customer and a date range, the goods sold with their totals, and the sale and
 * return lines for whichever goods row is selected. dgcx2 loads a stored SQL template via
 * lf.getsql, fills its "条件" placeholder with the dates and customer, and rewrites it by text
 * replacement according to tj2, tj3 and tj4. The result feeds dg1, tree1 and sc1. Entering a dg1
 * row runs detail queries into dg2 (sales) and dg3 (returns), and each dg1 binding refreshes the
 * total box. Menu handlers set the tj fields first and then call dgcx2, so the fields must be set
 * before the query runs.
 */
namespace caltalia
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class bb_kh_sp : myform
    {
        /// <summary>
        /// The tj fields are query modes read by dgcx2, where empty means no rewrite. tj2 replaces
        /// "spb inner" with its own text. tj3 and tj4 are tested only for non-emptiness, and their
        /// contents are never inserted.
        /// </summary>
        private string tj2 = "";
        private string tj3 = "";
        private string tj4 = "";
        /// <summary>
        /// dv is the main result, which dg1_DataBindingComplete reads through its Table and
        /// RowFilter; dv2 and dv3 hold the detail views.
        /// </summary>
        private System.Data.DataView dv;
        private System.Data.DataView dv2;
        private System.Data.DataView dv3;
        private IContainer components = null;
        private DateTimePicker d1;
        private DateTimePicker d2;
        private SplitContainer splitContainer2;
        private tree tree1;
        private scc sc1;
        private ContextMenuStrip m;
        private ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private ToolStripMenuItem 复制选定行ToolStripMenuItem;
        private dg dg1;
        private DataGridViewTextBoxColumn 编号;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem 设置显示内容ToolStripMenuItem;
        private fast fastkh;
        private ToolStrip toolStrip1;
        private ToolStripLabel toolStripLabel1;
        private ToolStripLabel toolStripLabel2;
        private ToolStripLabel toolStripLabel3;
        private ToolStripButton bcx;
        private ToolStripDropDownButton cz;
        private SplitContainer splitContainer1;
        private dg dg2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private ToolStripMenuItem 包含未销售商品ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem 查询未销售商品ToolStripMenuItem;
        private dg dg3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private SplitContainer splitContainer3;
        private ToolStripTextBox tsumje;
        private ToolStripLabel toolStripLabel4;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem 查询替换品名ToolStripMenuItem;

        public bb_kh_sp()
        {
            this.InitializeComponent();
            // d2 is not given a value in InitializeComponent, so it keeps the picker's default of
            // the current date, and the range starts 183 days earlier.
            this.d1.Value = this.d2.Value.AddDays(-183.0);
            this.fastkh.start("筛选_客户表", 0, 0xff);
            string item = "客户报表";
            // Unless lf.czqx contains "客户报表" or "所有", the customer picker, export and copy are
            // disabled, and dg1 and dg2 refuse clipboard copying.
            if ((!lf.czqx.Contains(item) && !lf.czqx.Contains("所有")))
            {
                this.fastkh.Enabled = false;
                this.复制选定行ToolStripMenuItem.Enabled = false;
                this.导出ExcelToolStripMenuItem.Enabled = false;
                this.dg1.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
                this.dg2.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
            }
        }

        private void 设置显示内容ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // lf.edit is cleared before the dialog and checked afterwards, so the grid reloads
            // only when it reads 1 after the dialog.
            lf.edit = 0;
            setwz wzform = new setwz("报表_客户销售品种分析");
            // When wzform.ok is false, the form is closed without being shown.
            if (wzform.ok)
            {
                wzform.ShowDialog();
            }
            else
            {
                wzform.Close();
            }
            if (lf.edit == 1)
            {
                this.dgcx2();
            }
        }

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.dg1.CurrentCell != null)
            {
                new excelout(this.dg1, this.fastkh.txt1.Text + " 销售商品");
            }
        }

        private void 复制选定行ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.dg1.CurrentCell != null)
            {
                Clipboard.SetDataObject(this.dg1.GetClipboardContent().GetText(), true);
            }
        }

        private void bcx_Click(object sender, EventArgs e)
        {
            // Clearing all three modes makes a plain query drop any unsold-goods or replacement
            // view.
            this.tj2 = "";
            this.tj3 = "";
            this.tj4 = "";
            this.dgcx2();
        }

        private void bb_kh_sp_Load(object sender, EventArgs e)
        {
            // A positive base.bh preselects that customer before the first query.
            if (base.bh > 0)
            {
                this.fastkh.SetValue(base.bh);
            }
            this.dgcx2();
            // The toolbar's 功能 button opens the same menu as dg1's context menu.
            this.cz.DropDown = this.m;
        }

        /// <summary>
        /// Returns false and sets ok to false when the query fails or yields no view, leaving the
        /// grids unchanged. Otherwise it rebuilds dg1's columns and sum list, then reloads tree1
        /// and sc1.
        /// </summary>
        private bool dgcx2()
        {
            this.dg1.Focus();

            string v_01 = "" ;
            v_01 = " and kh=" + this.fastkh.bh ;
            string v_0 = lf.getsql("报表_客户销售品种分析");
            // For customer 12, "条件" becomes rq>='start' and rq<='end' and kh=12. ToShortDateString
            // follows the current culture's date format.
            string tsql = v_0.Replace("条件", "rq>='" + this.d1.Value.ToShortDateString() + "' and rq<='" + this.d2.Value.ToShortDateString() + "'" + v_01);
            if (this.tj2 != "")
            {
                // Each rewrite only changes the query if the template contains that exact
                // fragment; otherwise the text stays as it was.
                tsql = tsql.Replace("spb inner", this.tj2);
            }
            if (this.tj3 != "")
            {
                tsql = tsql.Replace("'%查%'", "'%查%' and  isnull(sl,0)=0");
            }
            if (this.tj4 != "")
            {
                // Replacement mode counts by hhout instead of hh and keeps only rows whose hhout
                // is above 0.
                tsql = tsql.Replace("select hh,count(hh) as nn", "select hhout as hh,count(hhout) as nn");
                tsql = tsql.Replace("group by hh", " and hhout>0 group by hhout");
            }
            db_class v_2 = new db_class(tsql);
            if (! v_2.ok)
            {
                this.ok = false;
                return false;
            }
            this.dv = v_2.GetDataView();
            if (this.dv == null)
            {
                this.ok = false;
                return false;
            }
            // Columns are cleared before the sum list and binding, so columns from an earlier
            // layout are not kept.
            this.dg1.Columns.Clear();
            this.dg1.SetSumList("报表_客户销售品种分析", "销售数量,销售金额", true);
            this.dg1.DataSource = this.dv;
            this.dg1.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
            this.tree1.start("报表_客户销售品种分析", this.dv);
            this.sc1.start(this.dv, "品名");
            return true;
        }

        private void dg1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dg1.CurrentRow != null)
            {
                // Reads the hidden 编号 column as the goods number; int.Parse throws if the cell
                // text is not an integer.
                int v_04 = int.Parse(lf.dgcell_c(this.dg1.CurrentRow.Cells["编号"]));
                string cmd = "select rq as 日期,xsd.bh AS 单号,convert(float,xsdmx.sl) AS 数量,convert(float,dj) AS 单价,convert(decimal(10,2),xsdmx.sl*dj) AS 金额,'销售' as 类型,xsd.bz as 备注\r\n                        from xsd inner join xsdmx on xsd.bh=xsdmx.bh where xsd.kh=" + this.fastkh.bh + " and rq>='" + this.d1.Value.ToShortDateString() + "' and rq<='" + this.d2.Value.ToShortDateString() + "' and hh=@hhis order by 日期 desc,单号 desc";
                string cmd2 = cmd;
                if (this.tj4 != "")
                {
                    // In replacement mode, only the sales query gains replacement-name and
                    // goods-name columns.
                    cmd2 = cmd2.Replace("类型,", "类型,(SELECT hh+' '+mc from spb where bh=xsdmx.hhout) as 替换品名,");
                    cmd2 = cmd2.Replace("单号,", "单号,(select hh+' '+mc from spb where bh=xsdmx.hh) as 品名,");
                }
                // Only the sales query matches rows whose hh or hhout equals the goods number; the
                // returns query built from cmd matches hh alone.
                cmd2 = cmd2.Replace("hh=@hhis", "(hh=@hhis or hhout=@hhis)");
                db_class v_4 = new db_class(cmd2);
                v_4.add("hhis", v_04);
                this.dv2 = v_4.GetDataView();
                if (this.dv2 != null)
                {
                    this.dg2.Columns.Clear();
                    this.dg2.DataSource = this.dv2;
                    this.dg2.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
                    // This reuses the same command and its hhis parameter. "xsd" is replaced as a
                    // substring, so xsd.bh becomes xsthd.bh and xsdmx.sl becomes xsthdmx.sl. The
                    // 类型 label changes to 退货. Returns load only when the sales view loaded.
                    v_4.cmd.CommandText = cmd.Replace("xsd", "xsthd").Replace("销售", "退货");
                    this.dv3 = v_4.GetDataView();
                    if (this.dv3 != null)
                    {
                        this.dg3.Columns.Clear();
                        this.dg3.DataSource = this.dv3;
                        this.dg3.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
                    }
                }
            }
        }

        private void 包含未销售商品ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.tj2 = "spb left";
            this.tj3 = "";
            this.tj4 = "";
            this.dgcx2();
        }

        private void dg2_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dg2.CurrentCell != null)
            {
                // Double-clicking opens the document whose number is in the 单号 column, as a 销售
                // document, through lf.cx_dgmx.
                lf.cx_dgmx("销售", lf.dgcell_c(this.dg2.CurrentCell.OwningRow.Cells["单号"]), this.main);
            }
        }

        private void 查询未销售商品ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.tj2 = "spb left";
            this.tj3 = " and 销售数量=0";
            this.tj4 = "";
            this.dgcx2();
        }

        private void dg3_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dg3.CurrentCell != null)
            {
                // Same as the sales grid, but the document is opened as 退货.
                lf.cx_dgmx("退货", lf.dgcell_c(this.dg3.CurrentCell.OwningRow.Cells["单号"]), this.main);
            }
        }

        private void dg1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Sums 销售金额 over the rows matching dv's current RowFilter and shows it with two
            // decimals.
            this.tsumje.Text = lf.StringToDecimal(this.dv.Table.Compute("sum(销售金额)", this.dv.RowFilter).ToString()).ToString("F2");
        }

        private void 查询替换品名ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.tj2 = "";
            this.tj3 = "";
            // Any non-empty value turns on replacement mode; "1" has no other meaning.
            this.tj4 = "1";
            this.dgcx2();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires dg1's CellEnter and DataBindingComplete, the dg2 and dg3
        /// double-clicks, the menu items, bcx and Load to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(bb_kh_sp));
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.d1 = new System.Windows.Forms.DateTimePicker();
            this.d2 = new System.Windows.Forms.DateTimePicker();
            this.fastkh = new caltalia.fast();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.tree1 = new caltalia.tree();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dg1 = new caltalia.dg();
            this.编号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.m = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.复制选定行ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.查询未销售商品ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.包含未销售商品ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.查询替换品名ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.设置显示内容ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.dg2 = new caltalia.dg();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg3 = new caltalia.dg();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sc1 = new caltalia.scc();
            this.cz = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.bcx = new System.Windows.Forms.ToolStripButton();
            this.tsumje = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).BeginInit();
            this.m.SuspendLayout();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg3)).BeginInit();
            this.toolStrip1.SuspendLayout();
            base.SuspendLayout();
            this.d1.Location = new System.Drawing.Point(0x3e, 3);
            this.d1.MaxDate = new DateTime(0x834, 12, 0x1f, 0, 0, 0, 0);
            this.d1.MinDate = new DateTime(0x7d0, 1, 1, 0, 0, 0, 0);
            this.d1.Name = "d1";
            this.d1.Size = new System.Drawing.Size(0x6b, 0x15);
            this.d1.TabIndex = 5;
            this.d1.TabStop = false;
            this.d1.Value = new DateTime(0x7d8, 8, 1, 0, 0, 0, 0);
            this.d2.Location = new System.Drawing.Point(0xe8, 3);
            this.d2.MaxDate = new DateTime(0x834, 12, 0x1f, 0, 0, 0, 0);
            this.d2.MinDate = new DateTime(0x7d0, 1, 1, 0, 0, 0, 0);
            this.d2.Name = "d2";
            this.d2.Size = new System.Drawing.Size(0x6c, 0x15);
            this.d2.TabIndex = 6;
            this.d2.TabStop = false;
            this.fastkh.bh = 0;
            this.fastkh.Enabled = false;
            this.fastkh.Location = new System.Drawing.Point(0x17f, 2);
            this.fastkh.Name = "fastkh";
            this.fastkh.row = 0;
            this.fastkh.Size = new System.Drawing.Size(0xc9, 0x18);
            this.fastkh.TabIndex = 0;
            this.splitContainer2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.splitContainer2.BorderStyle = BorderStyle.FixedSingle;
            this.splitContainer2.Location = new System.Drawing.Point(3, 0x1d);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Panel1.Controls.Add(this.tree1);
            this.splitContainer2.Panel2.Controls.Add(this.splitContainer1);
            this.splitContainer2.Panel2.Controls.Add(this.sc1);
            this.splitContainer2.Size = new System.Drawing.Size(843, 386);
            this.splitContainer2.SplitterDistance = 0x7a;
            this.splitContainer2.SplitterWidth = 2;
            this.splitContainer2.TabIndex = 0;
            this.splitContainer2.TabStop = false;
            this.tree1.Dock = DockStyle.Fill;
            this.tree1.Location = new System.Drawing.Point(0, 0);
            this.tree1.Name = "tree1";
            this.tree1.Size = new System.Drawing.Size(0x78, 384);
            this.tree1.TabIndex = 2;
            this.tree1.TabStop = false;
            this.splitContainer1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.splitContainer1.Location = new System.Drawing.Point(2, 0x1b);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.dg1);
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer3);
            this.splitContainer1.Size = new System.Drawing.Size(0x2cc, 0x164);
            this.splitContainer1.SplitterDistance = 0xe8;
            this.splitContainer1.SplitterWidth = 2;
            this.splitContainer1.TabIndex = 4;
            dataGridViewCellStyle4.BackColor = Color.FromArgb(0xed, 0xf2, 250);
            this.dg1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dg1.CellBorderStyle = DataGridViewCellBorderStyle.RaisedVertical;
            dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle.BackColor = Color.FromArgb(0xd0, 0xc0, 160);
            dataGridViewCellStyle.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            dataGridViewCellStyle.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle.WrapMode = DataGridViewTriState.True;
            this.dg1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
            this.dg1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg1.Columns.AddRange(new DataGridViewColumn[] { this.编号 });
            this.dg1.ContextMenuStrip = this.m;
            this.dg1.Dock = DockStyle.Fill;
            this.dg1.Location = new System.Drawing.Point(0, 0);
            this.dg1.Name = "dg1";
            this.dg1.RowTemplate.Height = 20;
            this.dg1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dg1.Size = new System.Drawing.Size(0x2cc, 0xe8);
            this.dg1.TabIndex = 1;
            this.dg1.测试属性 = false;
            this.dg1.CellEnter += new DataGridViewCellEventHandler(this.dg1_CellEnter);
            this.dg1.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.dg1_DataBindingComplete);
            this.编号.DataPropertyName = "编号";
            this.编号.HeaderText = "编号";
            this.编号.Name = "编号";
            this.编号.ReadOnly = true;
            this.编号.Visible = false;
            this.m.Items.AddRange(new ToolStripItem[] { this.导出ExcelToolStripMenuItem, this.复制选定行ToolStripMenuItem, this.toolStripSeparator1, this.查询未销售商品ToolStripMenuItem, this.包含未销售商品ToolStripMenuItem, this.toolStripSeparator3, this.查询替换品名ToolStripMenuItem, this.toolStripSeparator2, this.设置显示内容ToolStripMenuItem });
            this.m.Name = "mcgrk";
            this.m.Size = new System.Drawing.Size(0xad, 0x9a);
            this.导出ExcelToolStripMenuItem.Image = (Image) resources.GetObject("导出ExcelToolStripMenuItem.Image");
            this.导出ExcelToolStripMenuItem.Name = "导出ExcelToolStripMenuItem";
            this.导出ExcelToolStripMenuItem.Size = new System.Drawing.Size(0xac, 0x16);
            this.导出ExcelToolStripMenuItem.Text = "导出Excel";
            this.导出ExcelToolStripMenuItem.Click += new EventHandler(this.导出ExcelToolStripMenuItem_Click);
            this.复制选定行ToolStripMenuItem.Name = "复制选定行ToolStripMenuItem";
            this.复制选定行ToolStripMenuItem.Size = new System.Drawing.Size(0xac, 0x16);
            this.复制选定行ToolStripMenuItem.Text = "复制(&C)    Ctrl+C";
            this.复制选定行ToolStripMenuItem.Click += new EventHandler(this.复制选定行ToolStripMenuItem_Click);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(0xa9, 6);
            this.查询未销售商品ToolStripMenuItem.Name = "查询未销售商品ToolStripMenuItem";
            this.查询未销售商品ToolStripMenuItem.Size = new System.Drawing.Size(0xac, 0x16);
            this.查询未销售商品ToolStripMenuItem.Text = "查询未销售商品";
            this.查询未销售商品ToolStripMenuItem.Click += new EventHandler(this.查询未销售商品ToolStripMenuItem_Click);
            this.包含未销售商品ToolStripMenuItem.Name = "包含未销售商品ToolStripMenuItem";
            this.包含未销售商品ToolStripMenuItem.Size = new System.Drawing.Size(0xac, 0x16);
            this.包含未销售商品ToolStripMenuItem.Text = "包含未销售商品";
            this.包含未销售商品ToolStripMenuItem.Click += new EventHandler(this.包含未销售商品ToolStripMenuItem_Click);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(0xa9, 6);
            this.查询替换品名ToolStripMenuItem.Name = "查询替换品名ToolStripMenuItem";
            this.查询替换品名ToolStripMenuItem.Size = new System.Drawing.Size(0xac, 0x16);
            this.查询替换品名ToolStripMenuItem.Text = "查询替换品名";
            this.查询替换品名ToolStripMenuItem.Click += new EventHandler(this.查询替换品名ToolStripMenuItem_Click);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(0xa9, 6);
            this.设置显示内容ToolStripMenuItem.Name = "设置显示内容ToolStripMenuItem";
            this.设置显示内容ToolStripMenuItem.Size = new System.Drawing.Size(0xac, 0x16);
            this.设置显示内容ToolStripMenuItem.Text = "设置显示内容";
            this.设置显示内容ToolStripMenuItem.Click += new EventHandler(this.设置显示内容ToolStripMenuItem_Click);
            this.splitContainer3.Dock = DockStyle.Fill;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Panel1.Controls.Add(this.dg2);
            this.splitContainer3.Panel2.Controls.Add(this.dg3);
            this.splitContainer3.Size = new System.Drawing.Size(0x2cc, 0x7a);
            this.splitContainer3.SplitterDistance = 0x1b3;
            this.splitContainer3.SplitterWidth = 2;
            this.splitContainer3.TabIndex = 4;
            dataGridViewCellStyle8.BackColor = Color.FromArgb(0xed, 0xf2, 250);
            this.dg2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dg2.CellBorderStyle = DataGridViewCellBorderStyle.RaisedVertical;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = Color.FromArgb(0xd0, 0xc0, 160);
            dataGridViewCellStyle6.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            dataGridViewCellStyle6.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.True;
            this.dg2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dg2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg2.Columns.AddRange(new DataGridViewColumn[] { this.dataGridViewTextBoxColumn1 });
            this.dg2.Dock = DockStyle.Fill;
            this.dg2.Location = new System.Drawing.Point(0, 0);
            this.dg2.Name = "dg2";
            this.dg2.RowTemplate.Height = 20;
            this.dg2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dg2.Size = new System.Drawing.Size(0x1b3, 0x7a);
            this.dg2.TabIndex = 2;
            this.dg2.测试属性 = false;
            this.dg2.CellDoubleClick += new DataGridViewCellEventHandler(this.dg2_CellDoubleClick);
            this.dataGridViewTextBoxColumn1.DataPropertyName = "编号";
            this.dataGridViewTextBoxColumn1.HeaderText = "编号";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Visible = false;
            dataGridViewCellStyle12.BackColor = Color.FromArgb(0xed, 0xf2, 250);
            this.dg3.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle12;
            this.dg3.CellBorderStyle = DataGridViewCellBorderStyle.RaisedVertical;
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = Color.FromArgb(0xd0, 0xc0, 160);
            dataGridViewCellStyle10.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            dataGridViewCellStyle10.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = DataGridViewTriState.True;
            this.dg3.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dg3.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg3.Columns.AddRange(new DataGridViewColumn[] { this.dataGridViewTextBoxColumn2 });
            this.dg3.Dock = DockStyle.Fill;
            this.dg3.Location = new System.Drawing.Point(0, 0);
            this.dg3.Name = "dg3";
            this.dg3.RowTemplate.Height = 20;
            this.dg3.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dg3.Size = new System.Drawing.Size(0x117, 0x7a);
            this.dg3.TabIndex = 3;
            this.dg3.测试属性 = false;
            this.dg3.CellDoubleClick += new DataGridViewCellEventHandler(this.dg3_CellDoubleClick);
            this.dataGridViewTextBoxColumn2.DataPropertyName = "编号";
            this.dataGridViewTextBoxColumn2.HeaderText = "编号";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Visible = false;
            this.sc1.Font = new Font("宋体", 10f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.sc1.Location = new System.Drawing.Point(2, 2);
            this.sc1.Name = "sc1";
            this.sc1.Size = new System.Drawing.Size(0x253, 0x15);
            this.sc1.TabIndex = 3;
            this.cz.Image = (Image) resources.GetObject("cz.Image");
            this.cz.ImageTransparentColor = Color.Magenta;
            this.cz.Margin = new Padding(15, 1, 0, 2);
            this.cz.Name = "cz";
            this.cz.Size = new System.Drawing.Size(0x3a, 0x19);
            this.cz.Text = "功能";
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripLabel1, this.toolStripLabel2, this.toolStripLabel3, this.bcx, this.cz, this.tsumje, this.toolStripLabel4 });
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(848, 0x1c);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(0x35, 0x19);
            this.toolStripLabel1.Text = "开始时间";
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Padding = new Padding(230, 0, 0, 0);
            this.toolStripLabel2.Size = new System.Drawing.Size(0x11b, 0x19);
            this.toolStripLabel2.Text = "结束时间";
            this.toolStripLabel3.Margin = new Padding(5, 1, 0, 2);
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(0x1d, 0x19);
            this.toolStripLabel3.Text = "客户";
            this.bcx.Image = (Image) resources.GetObject("bcx.Image");
            this.bcx.ImageTransparentColor = Color.Magenta;
            this.bcx.Margin = new Padding(220, 1, 0, 2);
            this.bcx.Name = "bcx";
            this.bcx.Size = new System.Drawing.Size(0x31, 0x19);
            this.bcx.Text = "查询";
            this.bcx.Click += new EventHandler(this.bcx_Click);
            this.tsumje.Alignment = ToolStripItemAlignment.Right;
            this.tsumje.Font = new Font("宋体", 10.5f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.tsumje.Name = "tsumje";
            this.tsumje.Size = new System.Drawing.Size(0x55, 0x1c);
            this.tsumje.TextBoxTextAlign = HorizontalAlignment.Right;
            this.toolStripLabel4.Alignment = ToolStripItemAlignment.Right;
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Size = new System.Drawing.Size(0x23, 12);
            this.toolStripLabel4.Text = "合计:";
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.ClientSize = new System.Drawing.Size(848, 0x1a0);
            base.Controls.Add(this.fastkh);
            base.Controls.Add(this.splitContainer2);
            base.Controls.Add(this.d2);
            base.Controls.Add(this.d1);
            base.Controls.Add(this.toolStrip1);
            base.FormBorderStyle = FormBorderStyle.Sizable;
            base.MinimumSize = new System.Drawing.Size(800, 450);
            base.Name = "bb_kh_sp";
            this.Text = "客户销售品种分析";
            base.Load += new EventHandler(this.bb_kh_sp_Load);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).EndInit();
            this.m.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg3)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
