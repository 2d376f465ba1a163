/*
 * Lists sales and return documents with their settled amounts for a date range and, optionally,
 * one customer. dgcx builds a detail SQL union, splices it and a customer condition into a stored
 * report template, and binds the result to the grid and sc1. The grid's binding-complete handler
 * then totals 未结金额 into tsum. The constructors, the query button and the column-setup dialog all
 * run dgcx. The context menu, double-click and print button act on the current grid contents;
 * printing also loads the chosen customer's record as header fields for ExcelPrint.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace caltalia
{
    public class bb_khdz : myform
    {
        /// <summary>
        /// Current result view, set by dgcx and read by the binding-complete handler to compute the
        /// total.
        /// </summary>
        private DataView dv;
        private IContainer components;
        private ContextMenuStrip m;
        private ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private ToolStripMenuItem 复制选定行ToolStripMenuItem;
        private dg dg1;
        private DataGridViewTextBoxColumn 编号;
        /// <summary>
        /// Customer picker; its bh of 0 means no customer condition is applied.
        /// </summary>
        private fast fastkh;
        private ToolStripMenuItem 查看单据ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private DateTimePicker d2;
        private DateTimePicker d1;
        private lab lab1;
        private lab lab2;
        private lab lab3;
        private but butno;
        private but butyes;
        private CheckBox chrq;
        private CheckBox chsum;
        private CheckBox chlx;
        private ToolStripMenuItem 设置表格列ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem 选择格式打印ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private scc sc1;
        private txtn tsum;
        private lab lab4;

        /// <summary>
        /// The designer sets fastkh.bh to 0, so the first query covers every customer.
        /// </summary>
        public bb_khdz()
        {
            InitializeComponent();
            fastkh.start("筛选_客户表", 0, 290);
            dgcx();
        }

        /// <summary>
        /// The customer is set before the first dgcx so the initial report is already filtered to
        /// khis.
        /// </summary>
        public bb_khdz(int khis)
        {
            InitializeComponent();
            fastkh.start("筛选_客户表", 0, 255);
            fastkh.SetValue(khis);
            dgcx();
        }

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.dg1.CurrentCell == null)
                return;
            excelout excelout = new excelout(this.dg1, "未收款单据");
        }

        private void 复制选定行ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.dg1.CurrentCell == null)
                return;
            // Passing true keeps the copied text on the clipboard after the application exits.
            Clipboard.SetDataObject(this.dg1.GetClipboardContent().GetText(), true);
        }

        private bool dgcx()
        {
            this.dg1.Focus();
            string Filter = "";

            if (fastkh.bh != 0) ///选中则启用被选中的客户编号条件
                Filter = " and (kh=" + fastkh.bh.ToString() + " or zdbh=" + fastkh.bh.ToString() + ")";

            // Return rows come from a second branch whose amount is gz-2*gz, i.e. negated: gz 100
            // becomes -100, so returns offset sales in any sum.
            string sql = @"select xsd.kh,rq as 日期,bh as 单号,ddh as 订单号,bz as 备注,gz as 应收金额,isnull((select sum(khskdmx.je) from khskdmx inner join khskd on khskdmx.bh=khskd.bh  
                                        where dh=xsd.bh and lx='销售' and skrq>0 ),0) as 已结金额,'销售' AS 类型,timeid from xsd where gz<>0 and _日期限制

                union all select xsthd.kh, rq as 日期,bh as 单号,ddh,bz,gz-2*gz as 应收金额,isnull((select sum(khskdmx.je) from khskdmx inner join khskd on khskdmx.bh=khskd.bh 
                                        where dh=xsthd.bh and lx='退货' and skrq>0),0) as 已结金额,'退货' AS 类型,timeid from xsthd where gz<>0  and  _日期限制";
            if (!chlx.Checked)
            {
                // With chlx unchecked, every receipt row linked to the document counts as settled,
                // whatever its skrq; the replace hits both branches.
                sql = sql.Replace("and skrq>0", "");
            }

            // Both branches share the placeholder, so one replace applies the same range to sales
            // and returns; dates use the current culture's short format inside quotes.
            sql = sql.Replace("_日期限制", "rq>='" + d1.Value.ToShortDateString() + "' and rq<='" + d2.Value.ToShortDateString() + "'");

            string sqlall = lf.getsql("报表_未收款对账表");
            sqlall = sqlall.Replace("_客户条件", Filter);
            // The template must contain both placeholders; 未结金额, used for the total and sums, is
            // not produced by the detail query, so it must come from this template.
            sqlall = sqlall.Replace("明细表", sql);
            db_class db = new db_class(sqlall);
            if (!db.ok)
            {
                ok = false; return false;
            }
            // Must be assigned before DataSource is set, because binding fires
            // dg1_DataBindingComplete, which reads dv.
            dv = db.GetDataView();
            if (dv == null)
            {
                ok = false;
                return false;
            }

            // Also removes the hidden designer column 编号 before rebinding.
            dg1.Columns.Clear();
            dg1.SetSumList("报表_未收款对账表", "应收金额,已结金额,未结金额",true); ////后面为合计条件
            dg1.DataSource = dv;

            sc1.start(dv,  "");
            dg1.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
            return true;
        }

        private void bb_khdz_Load(object sender, EventArgs e)
        {
            string czqx = "客户报表";
            // Without either right the picker is disabled, so the user cannot change which
            // customer the report covers.
            if (lf.czqx.Contains(czqx) || lf.czqx.Contains("所有"))
            {
            }
            else
            {
                fastkh.Enabled = false;
            }
        }

        private void 查看单据ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.dg1.CurrentRow == null)
                return;
            string str1 = lf.dgcell_c(this.dg1.CurrentRow.Cells["类型"]);
            string str2 = lf.dgcell_c(this.dg1.CurrentRow.Cells["单号"]);
            lf.cx_dgmx(str1, str2, this.main);
        }

        private void dg1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.查看单据ToolStripMenuItem_Click(null, null);
        }
        private void butyes_Click(object sender, EventArgs e)
        {
            ActiveControl = dg1;
            dgcx();
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (chrq.Checked)
            {
                d1.Enabled = true;
                // Moves to day 1 of the previous month: on day 15, AddDays(-14) gives day 1 of
                // this month, then AddMonths(-1) steps back one month; the time of day is kept.
                d1.Value = DateTime.Now.AddDays(-DateTime.Now.Day + 1).AddMonths(-1);
            }
            else
            {
                d1.Enabled = false;
                // Matches d1's MinDate, the earliest start the picker allows.
                d1.Value = DateTime.Parse("2000-01-01");
            }
        }

        private void 设置表格列ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reset first so a value left from an earlier dialog cannot trigger a requery; the
            // grid is rebuilt only when the dialog sets it to 1.
            lf.edit = 0;
            setwz setwz = new setwz("报表_未收款对账表");
            if (setwz.ok)
            {
                //调节数据表格
                setwz.ShowDialog();
            }
            else
            {
                setwz.Close();
            }
            if (lf.edit == 1) //需要重新生成
                dgcx();
        }

        private void 选择格式打印ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null) return;
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.InitialDirectory = Environment.CurrentDirectory + "\\打印模板";
            dialog.Filter = "未结对账Excel模板|*未结对账*.xls";

            dialog.FilterIndex = 2;


            dialog.RestoreDirectory = true;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                Refresh();
                string fileNam = dialog.FileName;
                ExcelPrint set = new ExcelPrint();

                set.Excelname = fileNam;

                set.dgis = dg1;

                string sql = lf.getsqlall("资料_客户表");
                if (sql == "") return;
                // Prefixes every alias with an underscore, matching the underscore-named header
                // fields added below.
                sql = sql.Replace("as ", "as _");
                // Limits the customer query to the picked number; with bh 0 or no match, the row
                // check below returns without printing.
                sql = sql.Replace("WHERE ", "WHERE bh=" + fastkh.bh.ToString() + " and ");
                db_class db_Class = new db_class(sql);
                // This local dv hides the field of the same name, leaving the report view
                // untouched.
                DataView dv = db_Class.GetDataView();
                DataTable dv1 = dv.Table;////转成表格
                if (dv1.Rows.Count == 0) return;
                dv1.Columns.Add("_客户名称");
                // All header values go on the first row only.
                dv1.Rows[0]["_客户名称"] = fastkh.txt1.Text;
                dv1.Columns.Add("_开始日期");
                dv1.Rows[0]["_开始日期"] = d1.Value.ToShortDateString();
                dv1.Columns.Add("_结束日期");
                dv1.Rows[0]["_结束日期"] = d2.Value.ToShortDateString();
                dv1.Columns.Add("_合计金额");
                dv1.Rows[0]["_合计金额"] = tsum.Text;
                set.dtis = dv1;
                set.start();

            }
        }

        private void butno_Click(object sender, EventArgs e)
        {
            选择格式打印ToolStripMenuItem_Click(null, null);
        }

        private void dg1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Passing the view's RowFilter makes the total follow whatever rows the view currently
            // shows, formatted to two decimals.
            tsum.Text = lf.StringToDecimal(dv.Table.Compute("sum(未结金额)", dv.RowFilter).ToString()).ToString("F2");
        }
        /// <summary>
        /// Disposes the designer's component container before the base form's cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
          base.Dispose((bool) disposing);
        }
        /// <summary>
        /// Sets up controls, menu handlers and the initial states: d1 and chsum disabled, chlx
        /// checked, d1 at its minimum date.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle4 gridViewCellStyle1 = new DataGridViewCellStyle4();
            DataGridViewCellStyle gridViewCellStyle2 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(bb_khdz));
            this.dg1 = new dg();
            this.编号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.m = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.查看单据ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.选择格式打印ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.设置表格列ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.复制选定行ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fastkh = new caltalia.fast();
            this.d2 = new System.Windows.Forms.DateTimePicker();
            this.d1 = new System.Windows.Forms.DateTimePicker();
            this.lab1 = new caltalia.lab();
            this.lab2 = new caltalia.lab();
            this.lab3 = new caltalia.lab();
            this.butno = new caltalia.but();
            this.butyes = new caltalia.but();
            this.chrq = new System.Windows.Forms.CheckBox();
            this.chsum = new System.Windows.Forms.CheckBox();
            this.chlx = new System.Windows.Forms.CheckBox();
            this.sc1 = new caltalia.scc();
            this.tsum = new caltalia.txtn();
            this.lab4 = new caltalia.lab();
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).BeginInit();
            this.m.SuspendLayout();
            this.SuspendLayout();

            gridViewCellStyle1.BackColor = Color.FromArgb(0xED,0xF2,0xFA);
            dg1.AlternatingRowsDefaultCellStyle = gridViewCellStyle1;
            dg1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.dg1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.RaisedVertical;

            gridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            gridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(192)))), ((int)(((byte)(160)))));
            gridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            gridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            gridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            gridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            gridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg1.ColumnHeadersDefaultCellStyle = gridViewCellStyle2;
            this.dg1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.编号});
            this.dg1.ContextMenuStrip = this.m;
            this.dg1.Location = new System.Drawing.Point(3, 74);
            this.dg1.Name = "dg1";
            this.dg1.RowTemplate.Height = 20;
            this.dg1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg1.Size = new System.Drawing.Size(835, 314);
            this.dg1.TabIndex = 3;
            this.dg1.测试属性 = false;
            this.dg1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg1_CellDoubleClick);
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
            this.查看单据ToolStripMenuItem,
            this.toolStripSeparator1,
            this.选择格式打印ToolStripMenuItem,
            this.toolStripSeparator3,
            this.设置表格列ToolStripMenuItem,
            this.toolStripSeparator2,
            this.导出ExcelToolStripMenuItem,
            this.复制选定行ToolStripMenuItem});
            this.m.Name = "mcgrk";
            this.m.Size = new System.Drawing.Size(173, 132);
            // 
            // 查看单据ToolStripMenuItem
            // 
            this.查看单据ToolStripMenuItem.Name = "查看单据ToolStripMenuItem";
            this.查看单据ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.查看单据ToolStripMenuItem.Text = "查看单据";
            this.查看单据ToolStripMenuItem.Click += new System.EventHandler(this.查看单据ToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(169, 6);
            // 
            // 选择格式打印ToolStripMenuItem
            // 
            this.选择格式打印ToolStripMenuItem.Name = "选择格式打印ToolStripMenuItem";
            this.选择格式打印ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.选择格式打印ToolStripMenuItem.Text = "选择格式打印";
            this.选择格式打印ToolStripMenuItem.Click += new System.EventHandler(this.选择格式打印ToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(169, 6);
            // 
            // 设置表格列ToolStripMenuItem
            // 
            this.设置表格列ToolStripMenuItem.Name = "设置表格列ToolStripMenuItem";
            this.设置表格列ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.设置表格列ToolStripMenuItem.Text = "设置表格列";
            this.设置表格列ToolStripMenuItem.Click += new System.EventHandler(this.设置表格列ToolStripMenuItem_Click);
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
            // fastkh
            // 
            this.fastkh.bh = 0;
            this.fastkh.Enabled = false;
            this.fastkh.Location = new System.Drawing.Point(85, 39);
            this.fastkh.Name = "fastkh";
            this.fastkh.row = 0;
            this.fastkh.Size = new System.Drawing.Size(329, 24);
            this.fastkh.TabIndex = 0;
            // 
            // d2
            // 
            this.d2.Font = new System.Drawing.Font("宋体", 10F);
            this.d2.Location = new System.Drawing.Point(290, 7);
            this.d2.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.d2.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.d2.Name = "d2";
            this.d2.Size = new System.Drawing.Size(124, 23);
            this.d2.TabIndex = 9;
            this.d2.TabStop = false;
            // 
            // d1
            // 
            this.d1.Enabled = false;
            this.d1.Font = new System.Drawing.Font("宋体", 10F);
            this.d1.Location = new System.Drawing.Point(85, 7);
            this.d1.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.d1.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.d1.Name = "d1";
            this.d1.Size = new System.Drawing.Size(123, 23);
            this.d1.TabIndex = 8;
            this.d1.TabStop = false;
            this.d1.Value = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            // 
            // lab1
            // 
            this.lab1.AutoSize = true;
            this.lab1.Font = new System.Drawing.Font("宋体", 11F);
            this.lab1.Location = new System.Drawing.Point(12, 12);
            this.lab1.Name = "lab1";
            this.lab1.Size = new System.Drawing.Size(67, 15);
            this.lab1.TabIndex = 10;
            this.lab1.Text = "开始日期";
            // 
            // lab2
            // 
            this.lab2.AutoSize = true;
            this.lab2.Font = new System.Drawing.Font("宋体", 11F);
            this.lab2.Location = new System.Drawing.Point(219, 12);
            this.lab2.Name = "lab2";
            this.lab2.Size = new System.Drawing.Size(67, 15);
            this.lab2.TabIndex = 11;
            this.lab2.Text = "结束日期";
            // 
            // lab3
            // 
            this.lab3.AutoSize = true;
            this.lab3.Font = new System.Drawing.Font("宋体", 11F);
            this.lab3.Location = new System.Drawing.Point(12, 44);
            this.lab3.Name = "lab3";
            this.lab3.Size = new System.Drawing.Size(67, 15);
            this.lab3.TabIndex = 12;
            this.lab3.Text = "客户名称";
            // 
            // butno
            // 
            this.butno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butno.Font = new System.Drawing.Font("宋体", 11F);
            this.butno.Image = ((System.Drawing.Image)(resources.GetObject("butno.Image")));
            this.butno.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butno.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.butno.Location = new System.Drawing.Point(562, 36);
            this.butno.Margin = new System.Windows.Forms.Padding(2);
            this.butno.Name = "butno";
            this.butno.Size = new System.Drawing.Size(112, 30);
            this.butno.TabIndex = 2;
            this.butno.TabStop = false;
            this.butno.Text = "打印对账单";
            this.butno.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butno.UseVisualStyleBackColor = true;
            this.butno.Click += new System.EventHandler(this.butno_Click);
            // 
            // butyes
            // 
            this.butyes.Font = new System.Drawing.Font("宋体", 11F);
            this.butyes.Image = ((System.Drawing.Image)(resources.GetObject("butyes.Image")));
            this.butyes.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butyes.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.butyes.Location = new System.Drawing.Point(443, 36);
            this.butyes.Margin = new System.Windows.Forms.Padding(2);
            this.butyes.Name = "butyes";
            this.butyes.Size = new System.Drawing.Size(115, 30);
            this.butyes.TabIndex = 1;
            this.butyes.Text = "查询未收款";
            this.butyes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butyes.UseVisualStyleBackColor = true;
            this.butyes.Click += new System.EventHandler(this.butyes_Click);
            // 
            // chrq
            // 
            this.chrq.AutoSize = true;
            this.chrq.Font = new System.Drawing.Font("宋体", 11F);
            this.chrq.Location = new System.Drawing.Point(442, 9);
            this.chrq.Name = "chrq";
            this.chrq.Size = new System.Drawing.Size(116, 19);
            this.chrq.TabIndex = 15;
            this.chrq.TabStop = false;
            this.chrq.Text = "限制开始日期";
            this.chrq.UseVisualStyleBackColor = true;
            this.chrq.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // chsum
            // 
            this.chsum.AutoSize = true;
            this.chsum.Enabled = false;
            this.chsum.Font = new System.Drawing.Font("宋体", 11F);
            this.chsum.Location = new System.Drawing.Point(564, 9);
            this.chsum.Name = "chsum";
            this.chsum.Size = new System.Drawing.Size(86, 19);
            this.chsum.TabIndex = 16;
            this.chsum.TabStop = false;
            this.chsum.Text = "按月汇总";
            this.chsum.UseVisualStyleBackColor = true;
            // 
            // chlx
            // 
            this.chlx.AutoSize = true;
            this.chlx.Checked = true;
            this.chlx.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chlx.Font = new System.Drawing.Font("宋体", 11F);
            this.chlx.Location = new System.Drawing.Point(656, 9);
            this.chlx.Name = "chlx";
            this.chlx.Size = new System.Drawing.Size(146, 19);
            this.chlx.TabIndex = 17;
            this.chlx.TabStop = false;
            this.chlx.Text = "包含已对账未付款";
            this.chlx.UseVisualStyleBackColor = true;
            // 
            // sc1
            // 
            this.sc1.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left))));
            this.sc1.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sc1.Location = new System.Drawing.Point(5, 390);
            this.sc1.Name = "sc1";
            this.sc1.Size = new System.Drawing.Size(595, 21);
            this.sc1.TabIndex = 18;
            // 
            // tsum
            // 
            this.tsum.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left))));
            this.tsum.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsum.Location = new System.Drawing.Point(712, 390);
            this.tsum.Name = "tsum";
            this.tsum.ReadOnly = true;
            this.tsum.Size = new System.Drawing.Size(100, 22);
            this.tsum.TabIndex = 19;
            // 
            // lab4
            // 
            this.lab4.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left))));
            this.lab4.AutoSize = true;
            this.lab4.Font = new System.Drawing.Font("宋体", 10F);
            this.lab4.Location = new System.Drawing.Point(639, 394);
            this.lab4.Name = "lab4";
            this.lab4.Size = new System.Drawing.Size(70, 14);
            this.lab4.TabIndex = 20;
            this.lab4.Text = "未结合计:";
            // 
            // bb_khdz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(841, 416);
            this.Controls.Add(this.lab4);
            this.Controls.Add(this.tsum);
            this.Controls.Add(this.sc1);
            this.Controls.Add(this.fastkh);
            this.Controls.Add(this.chlx);
            this.Controls.Add(this.chsum);
            this.Controls.Add(this.chrq);
            this.Controls.Add(this.butno);
            this.Controls.Add(this.butyes);
            this.Controls.Add(this.lab3);
            this.Controls.Add(this.lab2);
            this.Controls.Add(this.lab1);
            this.Controls.Add(this.d1);
            this.Controls.Add(this.dg1);
            this.Controls.Add(this.d2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.MinimumSize = new System.Drawing.Size(800, 450);
            this.Name = "bb_khdz";
            this.Text = "未收款对账";
            this.Load += new System.EventHandler(this.bb_khdz_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).EndInit();
            this.m.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
