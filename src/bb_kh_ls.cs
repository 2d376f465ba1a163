/*
 * Builds a report of the products a customer bought in a date range, with the sale and return
 * documents behind each product. If no customer is picked, it covers customers whose category or
 * department contains 实销. dgcx2 fills an SQL template named 报表_客户实销品种分析 and binds the result to
 * dg1, tree1 and sc1. Entering a dg1 row runs dg1_CellEnter, which loads that product's sale lines
 * into dg2 and the matching return lines into dg3. tj2 and tj3 keep their values between queries;
 * the menu items set them and bcx clears them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace caltalia
{
    public class bb_kh_ls : myform
    {
        DataView dv;     //品种
        DataView dv2;    //品种下涉及客户
        DataView dv3;    //品种下涉及退货客户
        private System.ComponentModel.IContainer components;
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
        /// <summary>
        /// tj2 and tj3 keep the last menu choice, so a refresh from 设置显示内容 repeats it until bcx
        /// resets both.
        /// </summary>
        string tj2 = "";
        string tj3 = "";
        private ToolStripTextBox tsumje;
        private ToolStripLabel toolStripLabel4;
        public bb_kh_ls()//客户类销售跟踪
        {
            InitializeComponent();

            // d2 keeps the DateTimePicker default, the current date, so the range starts 183 days
            // earlier.
            d1.Value = d2.Value.AddDays(-183);
            fastkh.start("筛选_客户表", 0, 255);


            String str = "客户报表";   //自定义权限编码
            // Without 客户报表 or 所有 in lf.czqx, the customer picker, export and copying are all
            // disabled.
            if (!lf.czqx.Contains(str) && !lf.czqx.Contains("所有"))
            {
                fastkh.Enabled = false;
                this.复制选定行ToolStripMenuItem.Enabled = false;
                this.导出ExcelToolStripMenuItem.Enabled = false;
                this.dg1.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
                this.dg2.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
            }
        }

        private void 设置显示内容ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reset first, so the report is requeried only if lf.edit reads 1 after the dialog.
            lf.edit = 0;
            setwz set = new setwz("报表_客户实销品种分析");  //自定义
            if (set.ok) set.ShowDialog();
            else set.Close();
            if (lf.edit == 1)
            {
                dgcx2();
            }
        }

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null) return;
            new excelout(dg1, fastkh.txt1.Text+" 销售商品");
        }

        private void 复制选定行ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null) return;
            Clipboard.SetDataObject(dg1.GetClipboardContent().GetText(), true);
        }

        private void bcx_Click(object sender, EventArgs e)
        {
            tj2 = ""; tj3 = "";			
            dgcx2();
		
        }

        private void bb_kh_ls_Load(object sender, EventArgs e)
        {
            // A positive bh preselects that customer before the first query.
            if (bh > 0) fastkh.SetValue(bh);
			dgcx2();
            // The 功能 button opens the same menu as the grid's right-click menu.
            cz.DropDown = m;

        }


        /// <summary>
        ///  客户实销品种查询
        /// </summary>
        private bool dgcx2()
        {
            dg1.Focus();
            string tj = "";
            tj = " and lsd.kh=" + fastkh.bh;
            // A bh of 0 means no customer, so the extra lsd.kh filter is dropped.
            if (fastkh.bh == 0) tj = "";
            string stxt = lf.getsql("报表_客户实销品种分析");
            //日期条件
            stxt = stxt.Replace("条件", "rq>='" + d1.Value.ToShortDateString() + "' and rq<='" + d2.Value.ToShortDateString() + "'" + tj);
            if (fastkh.bh > 0)
                stxt = stxt.Replace("_客户编号", fastkh.bh.ToString());
            else
                stxt = stxt.Replace("kh=_客户编号", "(kh in (select bh from khb where fl like '%实销%' or bumen like '%实销%'))");
            // Changing "spb inner" to "spb left" keeps products with no sales in the range.
            if (tj2 != "") stxt = stxt.Replace("spb inner", tj2);
            // This only works if the template contains the literal '%查%'; it then limits rows to
            // zero quantity. Only whether tj3 is empty matters, not its text.
            if (tj3 != "") stxt = stxt.Replace("'%查%'", "'%查%' and  isnull(sl,0)=0");
            db_class db = new db_class(stxt);
            if (db.ok == false)
            {
                // On failure the grids keep their previous data.
                ok = false;
                return false;
            }
            else
            {
                dv = db.GetDataView();
                if (dv == null)
                {
                    ok = false;
                    return false;
                }

                // Columns are cleared so the column set follows the new result; SetSumList then
                // marks 销售数量 and 销售金额 for totals.
                dg1.Columns.Clear();
                dg1.SetSumList("报表_客户实销品种分析", "销售数量,销售金额",true);
                dg1.DataSource = dv;
                dg1.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
                // tree1 and sc1 share dv, and the total in dg1_DataBindingComplete uses
                // dv.RowFilter.
                tree1.start("报表_客户实销品种分析", dv);
                sc1.start(dv, "品名");
                return true;

            }
        }

        private void dg1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
             // Runs on every cell entry, even within the same row, and uses the hidden 编号 value as
             // hh.
             if (dg1.CurrentRow == null) return;
                string stxt;
                stxt = "select rq as 日期,_客户名称 lsd.bh AS 单号, convert(float,lsdmx.sl) AS 数量,convert(float,dj) AS 单价,convert(decimal(10,2),lsdmx.sl*dj) AS 金额,'实销' as 类型,lsd.bz as 备注\r\n                        from lsd inner join lsdmx on lsd.bh=lsdmx.bh where _客户条件 rq>='" + d1.Value.ToShortDateString() + "' and rq<='" + d2.Value.ToShortDateString() + "' and hh=" + dg1.CurrentRow.Cells["编号"].Value.ToString() + " order by 日期 desc,单号 desc";
                // With a customer, the condition ends in "and" and no name column is added;
                // without one, a 客户 column ending in a comma is inserted.
                if (fastkh.bh > 0)
                {
                    stxt = stxt.Replace("_客户条件", "lsd.kh=" + fastkh.bh + " and");
                    stxt = stxt.Replace("_客户名称", "");
                }
                else
                {
                    stxt = stxt.Replace("_客户名称", "(select mc from khb where bh=lsd.kh) as 客户,");
                    stxt = stxt.Replace("_客户条件", "");
                }
                db_class db = new db_class(stxt);
                dv2 = db.GetDataView();
                if (dv2 == null) return;
                dg2.Columns.Clear();
                dg2.DataSource = dv2;
                dg2.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);

                // Replacing every "lsd" also renames lsdmx to xsthdmx and lsd.bh to xsthd.bh, so
                // the same query reads returns labelled 退货.
                db.cmd.CommandText = stxt.Replace("lsd", "xsthd").Replace("实销", "退货");
                dv3 = db.GetDataView();
                // If the sales query returns null, this point is never reached and dg3 keeps the
                // previous product's returns.
                if (dv3 == null) return;
                dg3.Columns.Clear();
                dg3.DataSource = dv3;
                dg3.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        private void 包含未销售商品ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shows unsold products alongside sold ones, with no zero-quantity filter.
            tj2 = "spb left";
            tj3 = "" ;
            dgcx2();
        }

        private void dg2_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dg2.CurrentCell == null) return;
            // Opens the 零售 document whose 单号 is in the double-clicked row.
            lf.cx_dgmx("零售", lf.dgcell_c(dg2.CurrentCell.OwningRow.Cells["单号"]), main);
        }

        private void 查询未销售商品ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Unsold products only: the left join plus the zero-quantity filter in dgcx2.
            tj2 = "spb left"; tj3 = " and 销售数量=0" ;
            dgcx2();     
        }

        private void dg3_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dg3.CurrentCell == null) return;
            lf.cx_dgmx("退货", lf.dgcell_c(dg3.CurrentCell.OwningRow.Cells["单号"]), main);
        }

        private void dg1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Sums 销售金额 over the rows the current RowFilter allows, shown to two decimals. It
            // updates on every rebinding, including filter changes.
            tsumje.Text = lf.StringToDecimal(dv.Table.Compute("sum(销售金额)", dv.RowFilter).ToString()).ToString("F2");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out dg1 on top with dg2 (sales) and dg3 (returns) side by side below; the
        /// constructor later overwrites d1's value set here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(bb_kh_ls));
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            this.d1 = new DateTimePicker();
            this.d2 = new DateTimePicker();
            this.fastkh = new fast();
            this.splitContainer2 = new SplitContainer();
            this.tree1 = new tree();
            this.splitContainer1 = new SplitContainer();
            this.dg1 = new dg();
            this.编号 = new DataGridViewTextBoxColumn();
            this.m = new ContextMenuStrip(this.components);
            this.导出ExcelToolStripMenuItem = new ToolStripMenuItem();
            this.复制选定行ToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.查询未销售商品ToolStripMenuItem = new ToolStripMenuItem();
            this.包含未销售商品ToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.设置显示内容ToolStripMenuItem = new ToolStripMenuItem();
            this.splitContainer3 = new SplitContainer();
            this.dg2 = new dg();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.dg3 = new dg();
            this.dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            this.sc1 = new scc();
            this.cz = new ToolStripDropDownButton();
            this.toolStrip1 = new ToolStrip();
            this.toolStripLabel1 = new ToolStripLabel();
            this.toolStripLabel2 = new ToolStripLabel();
            this.toolStripLabel3 = new ToolStripLabel();
            this.bcx = new ToolStripButton();
            this.tsumje = new ToolStripTextBox();
            this.toolStripLabel4 = new ToolStripLabel();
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
            this.SuspendLayout();
            // 
            // d1
            // 
            this.d1.Location = new Point(62, 3);
            this.d1.MaxDate = new DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.d1.MinDate = new DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.d1.Name = "d1";
            this.d1.Size = new Size(107, 21);
            this.d1.TabIndex = 5;
            this.d1.TabStop = false;
            this.d1.Value = new DateTime(2008, 8, 1, 0, 0, 0, 0);
            // 
            // d2
            // 
            this.d2.Location = new Point(232, 3);
            this.d2.MaxDate = new DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.d2.MinDate = new DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.d2.Name = "d2";
            this.d2.Size = new Size(108, 21);
            this.d2.TabIndex = 6;
            this.d2.TabStop = false;
            // 
            // fastkh
            // 
            this.fastkh.bh = 0;
            this.fastkh.Enabled = false;
            this.fastkh.Location = new Point(383, 2);
            this.fastkh.Name = "fastkh";
            this.fastkh.row = 0;
            this.fastkh.Size = new Size(201, 24);
            this.fastkh.TabIndex = 0;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.splitContainer2.BorderStyle = BorderStyle.FixedSingle;
            this.splitContainer2.Location = new Point(3, 29);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Panel1.Controls.Add(this.tree1);
            this.splitContainer2.Panel2.Controls.Add(this.splitContainer1);
            this.splitContainer2.Panel2.Controls.Add(this.sc1);
            this.splitContainer2.Size = new Size(843, 386);
            this.splitContainer2.SplitterDistance = 122;
            this.splitContainer2.SplitterWidth = 2;
            this.splitContainer2.TabIndex = 0;
            this.splitContainer2.TabStop = false;
            // 
            // tree1
            // 
            this.tree1.Dock = DockStyle.Fill;
            this.tree1.Location = new Point(0, 0);
            this.tree1.Name = "tree1";
            this.tree1.Size = new Size(120, 384);
            this.tree1.TabIndex = 2;
            this.tree1.TabStop = false;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.splitContainer1.Location = new Point(2, 27);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.dg1);
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer3);
            this.splitContainer1.Size = new Size(716, 356);
            this.splitContainer1.SplitterDistance = 232;
            this.splitContainer1.SplitterWidth = 2;
            this.splitContainer1.TabIndex = 4;
            // 
            // dg1
            // 
            dataGridViewCellStyle1.BackColor = Color.FromArgb(237, 242, 250);
            this.dg1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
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
            this.dg1.Dock = DockStyle.Fill;
            this.dg1.Location = new Point(0, 0);
            this.dg1.Name = "dg1";
            this.dg1.RowTemplate.Height = 20;
            this.dg1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dg1.Size = new Size(716, 232);
            this.dg1.TabIndex = 1;
            this.dg1.测试属性 = false;
            this.dg1.CellEnter += new DataGridViewCellEventHandler(this.dg1_CellEnter);
            this.dg1.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.dg1_DataBindingComplete);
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
            this.导出ExcelToolStripMenuItem,
            this.复制选定行ToolStripMenuItem,
            this.toolStripSeparator1,
            this.查询未销售商品ToolStripMenuItem,
            this.包含未销售商品ToolStripMenuItem,
            this.toolStripSeparator2,
            this.设置显示内容ToolStripMenuItem});
            this.m.Name = "mcgrk";
            this.m.Size = new Size(173, 126);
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
            // 查询未销售商品ToolStripMenuItem
            // 
            this.查询未销售商品ToolStripMenuItem.Name = "查询未销售商品ToolStripMenuItem";
            this.查询未销售商品ToolStripMenuItem.Size = new Size(172, 22);
            this.查询未销售商品ToolStripMenuItem.Text = "查询未销售商品";
            this.查询未销售商品ToolStripMenuItem.Visible = false;
            this.查询未销售商品ToolStripMenuItem.Click += new EventHandler(this.查询未销售商品ToolStripMenuItem_Click);
            // 
            // 包含未销售商品ToolStripMenuItem
            // 
            this.包含未销售商品ToolStripMenuItem.Name = "包含未销售商品ToolStripMenuItem";
            this.包含未销售商品ToolStripMenuItem.Size = new Size(172, 22);
            this.包含未销售商品ToolStripMenuItem.Text = "包含未销售商品";
            this.包含未销售商品ToolStripMenuItem.Click += new EventHandler(this.包含未销售商品ToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(169, 6);
            // 
            // 设置显示内容ToolStripMenuItem
            // 
            this.设置显示内容ToolStripMenuItem.Name = "设置显示内容ToolStripMenuItem";
            this.设置显示内容ToolStripMenuItem.Size = new Size(172, 22);
            this.设置显示内容ToolStripMenuItem.Text = "设置显示内容";
            this.设置显示内容ToolStripMenuItem.Click += new EventHandler(this.设置显示内容ToolStripMenuItem_Click);
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = DockStyle.Fill;
            this.splitContainer3.Location = new Point(0, 0);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Panel1.Controls.Add(this.dg2);
            this.splitContainer3.Panel2.Controls.Add(this.dg3);
            this.splitContainer3.Size = new Size(716, 122);
            this.splitContainer3.SplitterDistance = 364;
            this.splitContainer3.SplitterWidth = 2;
            this.splitContainer3.TabIndex = 4;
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
            this.dg2.Dock = DockStyle.Fill;
            this.dg2.Location = new Point(0, 0);
            this.dg2.Name = "dg2";
            this.dg2.RowTemplate.Height = 20;
            this.dg2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dg2.Size = new Size(364, 122);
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
            // dg3
            // 
            dataGridViewCellStyle5.BackColor = Color.FromArgb(237, 242, 250);
            this.dg3.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dg3.CellBorderStyle = DataGridViewCellBorderStyle.RaisedVertical;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = Color.FromArgb(208, 192, 160);
            dataGridViewCellStyle6.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.True;
            this.dg3.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dg3.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg3.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn2});
            this.dg3.Dock = DockStyle.Fill;
            this.dg3.Location = new Point(0, 0);
            this.dg3.Name = "dg3";
            this.dg3.RowTemplate.Height = 20;
            this.dg3.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dg3.Size = new Size(350, 122);
            this.dg3.TabIndex = 3;
            this.dg3.测试属性 = false;
            this.dg3.CellDoubleClick += new DataGridViewCellEventHandler(this.dg3_CellDoubleClick);
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "编号";
            this.dataGridViewTextBoxColumn2.HeaderText = "编号";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Visible = false;
            // 
            // sc1
            // 
            this.sc1.Font = new Font("宋体", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.sc1.Location = new Point(2, 2);
            this.sc1.Name = "sc1";
            this.sc1.Size = new Size(595, 21);
            this.sc1.TabIndex = 3;
            // 
            // cz
            // 
            this.cz.Image = ((Image)(resources.GetObject("cz.Image")));
            this.cz.ImageTransparentColor = Color.Magenta;
            this.cz.Margin = new Padding(15, 1, 0, 2);
            this.cz.Name = "cz";
            this.cz.Size = new Size(58, 25);
            this.cz.Text = "功能";
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripLabel1,
            this.toolStripLabel2,
            this.toolStripLabel3,
            this.bcx,
            this.cz,
            this.tsumje,
            this.toolStripLabel4});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(848, 28);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new Size(53, 25);
            this.toolStripLabel1.Text = "开始时间";
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Padding = new Padding(230, 0, 0, 0);
            this.toolStripLabel2.Size = new Size(283, 25);
            this.toolStripLabel2.Text = "结束时间";
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Margin = new Padding(5, 1, 0, 2);
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new Size(29, 25);
            this.toolStripLabel3.Text = "客户";
            // 
            // bcx
            // 
            this.bcx.Image = ((Image)(resources.GetObject("bcx.Image")));
            this.bcx.ImageTransparentColor = Color.Magenta;
            this.bcx.Margin = new Padding(220, 1, 0, 2);
            this.bcx.Name = "bcx";
            this.bcx.Size = new Size(49, 25);
            this.bcx.Text = "查询";
            this.bcx.Click += new EventHandler(this.bcx_Click);
            // 
            // tsumje
            // 
            this.tsumje.Alignment = ToolStripItemAlignment.Right;
            this.tsumje.Font = new Font("宋体", 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.tsumje.Name = "tsumje";
            this.tsumje.Size = new Size(75, 28);
            this.tsumje.TextBoxTextAlign = HorizontalAlignment.Right;
            // 
            // toolStripLabel4
            // 
            this.toolStripLabel4.Alignment = ToolStripItemAlignment.Right;
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Size = new Size(35, 25);
            this.toolStripLabel4.Text = "合计:";
            // 
            // bb_kh_ls
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.ClientSize = new Size(848, 416);
            this.Controls.Add(this.fastkh);
            this.Controls.Add(this.splitContainer2);
            this.Controls.Add(this.d2);
            this.Controls.Add(this.d1);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.MinimumSize = new Size(800, 450);
            this.Name = "bb_kh_ls";
            this.Text = "客户实销品种分析";
            this.Load += new EventHandler(this.bb_kh_ls_Load);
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
            this.ResumeLayout(false);
        }
    }
}
