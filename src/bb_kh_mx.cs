/*
 * Shows one customer's account statement between two dates in a Windows Forms window. Each query
 * fills a template SQL named 报表_客户对账 by text replacement, loads it into a DataView, puts an
 * opening-balance row first, writes a running balance on every row and adds a closing total row at
 * the end. dgcx2 is the by-document mode: it hides the item columns and shows a lower grid that
 * dg1_CellEnter fills for the selected document. dgcx is the by-detail mode: it inserts item lines
 * under each sale and return row and collapses the lower panel, and only then does dg1_Paint
 * colour rows. Menu items switch the date basis or include reconciled records and rerun dgcx2;
 * others export, copy, print through an Excel template or open the selected document.
 */
namespace caltalia
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using System.Collections.Generic;
    using Microsoft.Office;
    using Microsoft.Office.Interop;

    /// <summary>
    /// The statement window. Both query methods write to the same fields: dv, the grids, the tree
    /// and the summary bar.
    /// </summary>
    public class bb_kh_mx : myform
    {
        /// <summary>
        /// Rows of the main grid. Each query replaces this view and adds the opening, balance and
        /// total rows to its Table in place.
        /// </summary>
        private DataView dv;
        /// <summary>
        /// Rows for the lower grid dg2. dg1_CellEnter replaces it only when the current row's type
        /// is one it knows.
        /// </summary>
        private DataView dv2;
        /// <summary>
        /// Starts at 0. The 包含已对账 menu item sets it to 1, and then both query methods strip "and
        /// skrq&gt;0" from the statement SQL. No method here sets it back to 0.
        /// </summary>
        private int cxlx;  //1:包含增减已对账单
        /// <summary>
        /// Holds the number of the last document loaded into dg2 for sales, receipt and discount
        /// rows, and "0" for retail and return rows.
        /// </summary>
        private string bhold = "";

        #region  自动生成代码
        private IContainer components;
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
        private ToolStripButton tdg;
        private SplitContainer splitContainer1;
        private dg dg2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private ToolStripMenuItem 查看单据ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem 按录入日期ToolStripMenuItem;
        private ToolStripMenuItem 按归属日期ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem 选择格式打印ToolStripMenuItem;
        private ToolStripMenuItem 包含已对账ToolStripMenuItem;

        /// <summary>
        /// The start date is 30 days before d2, which keeps the picker's initial value. dgcx2 runs
        /// before the customer picker is started, so this first query uses the designer's customer
        /// number 0 and labels the opening row 未选择客户.
        /// </summary>
        public bb_kh_mx()
        {
            this.InitializeComponent();
            this.d1.Value = this.d2.Value.AddDays((double) -30);
            this.dgcx2();
            this.fastkh.start("筛选_客户表", 0, 0xff);
        }

        /// <summary>
        /// The picker is started and given the customer before dgcx2 runs, so the first query reads
        /// that selection.
        /// </summary>
        public bb_kh_mx(int khis)
        {
            this.InitializeComponent();
            this.d1.Value = this.d2.Value.AddDays((double) -30);
            this.fastkh.start("筛选_客户表", 0, 0xff);
            this.fastkh.SetValue(khis);
            this.dgcx2();
        }

        /// <summary>
        /// Same as the single-customer constructor, but the caller's dates replace the 30-day
        /// default range.
        /// </summary>
        public bb_kh_mx(int khis, DateTime dt1, DateTime dt2)
        {
            this.InitializeComponent();
            this.d1.Value = dt1;
            this.d2.Value = dt2;
            this.fastkh.start("筛选_客户表", 0, 0xff);
            this.fastkh.SetValue(khis);
            this.dgcx2();
        }
       
        #endregion

#region  按钮及事件

        /// <summary>
        /// lf.edit is reset first, so only a dialog that sets it to 1 triggers a requery. If wz.ok
        /// is false the dialog is closed without being shown. The requery always uses dgcx, the
        /// detail mode, whichever mode was on screen.
        /// </summary>
        private void 设置显示内容ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lf.edit = 0;
            setwz wz = new setwz("报表_客户对账");
            if (wz.ok)
            {
                wz.ShowDialog();
            }
            else
            {
                wz.Close();
            }
            if (lf.edit == 1)
            {
                this.dgcx();
            }

        }
        #region  导出excel
        /// <summary>
        /// With no current cell the grid has nothing to export. The file title is the customer text
        /// plus " 对账表".
        /// </summary>
        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null)
            {
                return;
            }
            new excelout(dg1, this.fastkh.txt1.Text+" 对账表");
        }
        #endregion
        #region 复制选定行

        /// <summary>
        /// 复制划定行事件，除了对应剪贴板，无特别
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 复制选定行ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null)
            {
                return;
            }
            // The second argument keeps the copied text on the clipboard after the application
            // exits.
            Clipboard.SetDataObject(dg1.GetClipboardContent().GetText(), true);
        }
        #endregion

#endregion

        /// <summary>
        /// Detail mode. It runs the same query and balance steps as dgcx2, but labels the opening
        /// and closing rows in 类型, skips the 客户对账表关联费用 substitution and inserts the item lines of
        /// each sale and return. On any failure it sets ok to false and returns false.
        /// </summary>
        private bool dgcx()
        {
            
            //形成查询语句
            this.dg1.Focus();
            // 按归属日期 is checked by default in the designer, so lf.SqlKh_rq is the default base SQL
            // and lf.SqlKh is used after 按录入日期 is chosen.
            string 对账表 = 按归属日期ToolStripMenuItem.Checked ? lf.SqlKh_rq : lf.SqlKh;
            if (this.cxlx == 1)  //包含已对账
            {
                // This is a plain text replace, so it only has an effect if the base SQL contains
                // exactly "and skrq>0".
                对账表 = 对账表.Replace("and skrq>0", "");
            }
            string tj = "";
            // The customer filter is appended after the date range. Customer number 0 yields
            // "kh=0".
            tj = " and kh=" + this.fastkh.bh;

            string strsql = lf.getsql("报表_客户对账");
            // The dates are built with ToShortDateString in the current culture, so the database
            // must accept that format.
            strsql = strsql.Replace("日期限制", "rq>='" + this.d1.Value.ToShortDateString() + "' and rq<='" + this.d2.Value.ToShortDateString() + "'" + tj);
            strsql = strsql.Replace("流水明细表", 对账表);

            db_class db = new db_class(strsql);
            if (!db.ok)
            {
                this.ok = false;
                return false;
            }

            this.dv = db.GetDataView();
            if (this.dv == null)
            {
                this.ok = false;
                return false;
            }
            

            //计算期初余额
            string sql = "select sum(jeint-jeout) from (明细表) AAA where rq<'" + this.d1.Value.ToShortDateString() + "'" + tj;
            // The opening balance is the sum of jeint-jeout over this customer's statement rows
            // dated before d1. The base SQL is wrapped as the derived table AAA.
            sql = sql.Replace("明细表", 对账表);
            // This reuses the same db_class command for the second query.
            db.cmd.CommandText = sql;
            // A null result aborts the query. Otherwise the text is parsed as a decimal for both
            // the opening row and the running balance.
            string qcye = db.GetOneString("0");
            if (qcye == null)
            {
                this.ok = false;
                return false;
            }

            //添加期初余额
            DataTable dt = this.dv.Table;
            // Adding and then removing the row leaves a detached row with the table's columns.
            // InsertAt then puts it at position 0, whereas Rows.Add would append it at the end.
            DataRow dr = dt.Rows.Add();
            dt.Rows.Remove(dr);
            dr["类型"] = (this.fastkh.bh == 0) ? "未选择客户" : "期初余额";
            dr["余额"] = decimal.Parse(qcye);
            dt.Rows.InsertAt(dr, 0);
            //填充余额
            decimal ye = decimal.Parse(qcye);
            decimal jesum = 0;
            decimal desum = 0;
            // The loop starts at 1 to skip the opening row. With an opening balance of 100, a row
            // of +50 gives 150, and a following row of -30 gives 120. The 增加 and 减少 totals cover
            // the same rows.
            for (int i = 1; i < dt.Rows.Count; i++)
            {
                jesum += lf.dtcell_n(dt.Rows[i]["增加"]);
                desum += lf.dtcell_n(dt.Rows[i]["减少"]);
                ye = ye + lf.dtcell_n(dt.Rows[i]["增加"]) - lf.dtcell_n(dt.Rows[i]["减少"]);
                dt.Rows[i]["余额"] = (double)ye;
            }
            //添加合计行
            DataRow drsum = dt.Rows.Add("");
            drsum["类型"] = "期末余额";
            drsum["增加"] = jesum;
            drsum["减少"] = desum;
            drsum["余额"] = ye;
            // Existing columns are cleared so the grid regenerates them from the new view's
            // columns.
            this.dg1.Columns.Clear();
            dg1.SetSumList("报表_客户对账", "增加,减少", false);
            dg1.DataSource = dv;
            //对于销售单、退货单等有明细时，查询销售单，销售单开头的数据全部插入，不影响计算排序，显示时，将excel行的类型excel和单号>0的数据退出。
            dv.RowFilter = "单号>0";
            for(int i=0;i<dg1.Rows.Count;i++)   //插入销售单等的明细
            {
                decimal valueis=lf.dgcell_n(dg1["单号", i]);
                string 类型=lf.dgcell_c(dg1["类型", i]);
                if (类型 == "销售" || 类型 == "退货")
                {
                    // Amount is quantity times price. Lines come back in ord order, and the item
                    // text is barcode and code joined and left-trimmed.
                    string strds = "select spb.hh,ltrim(spb.tm+' '+spb.bm) as bm,gg,convert(float,sl) as sl,convert(float,dj) as dj,xsdmx.sl*dj as je,ord from xsdmx inner join spb on xsdmx.hh=spb.bh where xsdmx.bh=" + valueis.ToString() + " order by ord";
                    // This replaces every occurrence, so xsdmx becomes xsthdmx in the table name,
                    // the join and the where clause.
                    if (类型 == "退货") strds = strds.Replace("xsd", "xsthd");
                    db_class db2 = new db_class(strds);
                    DataView dv3 = db2.GetDataView();
                    if (dv3 == null) return false;
                    // Exactly one table row must match the document number and type. Otherwise an
                    // error is shown and the method returns false.
                    DataRow[] drs = dt.Select("单号=" + valueis + " and 类型='" + 类型 + "'");
                    if (drs.Length!=1)
                    {
                        MessageBox.Show("查询对应单据错误!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return false;
                    }
                    DataTable dt3 = dv3.Table;
                    for (int j = 0; j < dt3.Rows.Count; j++)  //插入多行
                    {
                        // The index is looked up again on every pass. Line j is inserted at
                        // index+j+1, so with the document at 4, three lines land at 5, 6 and 7 in
                        // ord order.
                        int index = dt.Rows.IndexOf(drs[0]);
                        DataRow dr32 = dt.Rows.Add();  //插入行
                        dt.Rows.Remove(dr32);
                        dr32["品名"] = dt3.Rows[j]["hh"];
                        dr32["编码"] = dt3.Rows[j]["bm"];
                        dr32["规格"] = dt3.Rows[j]["gg"];
                        dr32["数量"] = dt3.Rows[j]["sl"];
                        dr32["单价"] = dt3.Rows[j]["dj"];
                        // Sales amounts go to 增加 and return amounts to 减少. The balance and totals
                        // were filled before this loop, so these lines do not change them.
                        if (类型 == "销售")
                        {
                            dr32["增加"] = dt3.Rows[j]["je"];
                        }
                        else
                        {
                            dr32["减少"] = dt3.Rows[j]["je"];
                        }
                        dt.Rows.InsertAt(dr32,index+j+1); 
                    }
                }
            }
            // Clearing the filter shows the inserted item lines. Collapsing the lower panel turns
            // on dg1_Paint colouring and turns off dg1_CellEnter loading.
            dv.RowFilter = "";
            splitContainer1.Panel2Collapsed = true;
            dg1.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
            if (dv.Count > 0)
            {
                // Selects the last visible row, the total row.
                this.dg1.CurrentCell = this.dg1[0, dv.Count - 1];
            }
            // The tree and the summary bar are restarted on the new view so they match the grid.
            this.tree1.start("报表_客户对账", this.dv);
            this.sc1.start(this.dv, "类型");
            return true;
        }

        /// <summary>
        /// The 按单据 button reruns the by-document mode.
        /// </summary>
        private  void bcx_Click(object sender, EventArgs e)
        {
            this.dgcx2();
        }

        /// <summary>
        /// Attaches the context menu to the 功能 drop-down. Users whose lf.czqx lacks both "客户报表" and
        /// "所有" get the customer picker, export, copy and print disabled, and clipboard copy is
        /// turned off in both grids.
        /// </summary>
        private void bb_kh_mx_Load(object sender, EventArgs e)
        {
            this.cz.DropDown = this.m;
            string co = "客户报表";
            if ((!lf.czqx.Contains(co)) && (!lf.czqx.Contains("所有")))
            {
                this.fastkh.Enabled = false;
                this.导出ExcelToolStripMenuItem.Enabled = false;
                this.复制选定行ToolStripMenuItem.Enabled = false;
                this.选择格式打印ToolStripMenuItem.Enabled = false;
                this.dg1.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
                this.dg2.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
            }
        }
        #region  按单据查询

        /// <summary>
        /// 查询单据
        /// </summary>
        /// <returns></returns>
        private bool dgcx2()
        {
            this.dg1.Focus();
            string 对账表 = 按归属日期ToolStripMenuItem.Checked ? lf.SqlKh_rq : lf.SqlKh;
            // When this setting is "不显示", the text "kh>0" in the base SQL is replaced with "kh<0".
            // This is the only difference in how this query is built compared with dgcx.
            if (lf.set.客户对账表关联费用 == "不显示")
            {
                对账表 = 对账表.Replace("kh>0", "kh<0");
            }
            if (this.cxlx == 1)  //包含已对账
            {
                对账表 = 对账表.Replace("and skrq>0", "");
            }
            string tj = "";
            tj = " and kh=" + this.fastkh.bh;

            string strsql = lf.getsql("报表_客户对账");
            strsql = strsql.Replace("日期限制", "rq>='" + this.d1.Value.ToShortDateString() + "' and rq<='" + this.d2.Value.ToShortDateString() + "'" + tj);
            strsql = strsql.Replace("流水明细表", 对账表);

            db_class db = new db_class(strsql);
            if (!db.ok)
            {
                this.ok = false;
                return false;
            }

            this.dv = db.GetDataView();
            if (this.dv == null)
            {
                this.ok = false;
                return false;
            }
            

            //计算期初余额
            string sql = "select sum(jeint-jeout) from (明细表) AAA where rq<'" + this.d1.Value.ToShortDateString() + "'" + tj;
            sql = sql.Replace("明细表", 对账表);
            db.cmd.CommandText = sql;
            string qcye = db.GetOneString("0");
            if (qcye == null)
            {
                this.ok = false;
                return false;
            }

            //添加期初余额
            DataTable dt = this.dv.Table;
            DataRow dr = dt.Rows.Add();
            dt.Rows.Remove(dr);
            // The opening row shows the customer name in 类型, and 备注 carries the "期初余额" label.
            dr["类型"] = (this.fastkh.bh == 0) ? "未选择客户" : this.fastkh.txt1.Text;
            dr["余额"] = decimal.Parse(qcye);
            dr["备注"] = "期初余额";
            dt.Rows.InsertAt(dr, 0);
            //填充余额
            decimal ye = decimal.Parse(qcye);
            decimal jesum = 0;
            decimal desum = 0;
            for (int i = 1; i < dt.Rows.Count; i++)
            {
                jesum += lf.dtcell_n(dt.Rows[i]["增加"]);
                desum += lf.dtcell_n(dt.Rows[i]["减少"]);
                ye = ye + lf.dtcell_n(dt.Rows[i]["增加"]) - lf.dtcell_n(dt.Rows[i]["减少"]);
                dt.Rows[i]["余额"] = (double)ye;
            }
            //添加合计行
            DataRow drsum = dt.Rows.Add("");
            // The total row is marked 合计 in 类型 and 期末余额 in 备注. Its 余额 is the last running balance.
            drsum["类型"] = "合计";
            drsum["增加"] = jesum;
            drsum["减少"] = desum;
            drsum["余额"] = ye;
            drsum["备注"] = "期末余额";
            this.dg1.Columns.Clear();
            dg1.SetSumList("报表_客户对账", "增加,减少", false);
            dg1.DataSource = dv;
            //has excel column 
            dg1.Columns["品名"].Visible = false;
            dg1.Columns["规格"].Visible = false;
            dg1.Columns["数量"].Visible = false;
            dg1.Columns["单价"].Visible = false;
            dg1.Columns["编码"].Visible = false;
            
           
            dg1.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
            this.tree1.start("报表_客户对账", this.dv);
            this.sc1.start(this.dv, "类型");
            // Showing the lower panel makes dg1_Paint return early and lets dg1_CellEnter fill
            // dg2.
            splitContainer1.Panel2Collapsed = false;
            return true;
        }
        #endregion

        /// <summary>
        ///  为所有合计行涂色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dg1_Paint(object sender, PaintEventArgs e)
        {
            // Colours rows only in detail mode, where the panel is collapsed. Rows with no number
            // but with a type, such as the opening and total rows, turn yellow. Rows with a
            // document number turn pale green and are aligned bottom-centre. This runs on every
            // paint of the grid.
            if (!splitContainer1.Panel2Collapsed)  return;
            bool iswhitegreen = false;  //单号白、绿交替
            for (int i = 0; i < dg1.Rows.Count; i++)
            {
                string djbh = lf.dgcell_c(dg1["单号", i]);  //合计行有附加文字显示      
                string csmc = lf.dgcell_c(dg1["类型", i]);
                if (djbh == "")
                {
                    if (csmc != "")
                    {
                        this.dg1.Rows[i].DefaultCellStyle.BackColor = Color.Yellow;
                    }
                    else
                    {
                        this.dg1.Rows[i].DefaultCellStyle.BackColor = Color.White; //布绕打印时，空行导致下面行变绿色
                    }
                } 
                  else   //交替着色
                    {
                        this.dg1.Rows[i].DefaultCellStyle.BackColor = Color.PaleGreen;
                        this.dg1.Rows[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomCenter;
                        iswhitegreen = !iswhitegreen;
                    }
            }
        }

        /// <summary>
        /// 按明细查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tdg_Click(object sender, EventArgs e)
        {
            // The 按明细 button runs detail mode.
            this.dgcx();
        }

        /// <summary>
        /// 显示当前行明细
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dg1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Loads the lower grid only in by-document mode and only when a single row is
            // selected. Sales, retail, returns and receipts use stored templates with a 条件
            // placeholder, and 收款折让 uses its own SQL. For any other type, dv2 keeps its previous
            // view and is bound again. A failed query returns before rebinding.
            if (this.splitContainer1.Panel2Collapsed) return;
            if (this.dg1.CurrentCell == null)
            {
                return;
            }
            if (this.dg1.SelectedRows.Count > 1)
            {
                return;
            }
            string djbh = lf.dgcell_c(this.dg1.CurrentCell.OwningRow.Cells["单号"]);
            string cs = lf.dgcell_c(this.dg1.CurrentCell.OwningRow.Cells["类型"]);
            string strsql = "";
            if (cs == "销售")
            {
                strsql = lf.getsql("查询_销售单明细");
                // The 单号 cell text is placed directly into the condition, for example
                // "xsdmx.bh=123 ".
                strsql = strsql.Replace("条件", "xsdmx.bh=" + lf.dgcell_c(this.dg1.CurrentCell.OwningRow.Cells["单号"]) + " ");
                db_class dbs = new db_class(strsql);
                if (!dbs.ok)
                {
                    return;
                }
                this.dv2 = dbs.GetDataView();
                if (this.dv2 == null)
                {
                    return;
                }
                bhold = lf.dgcell_c(dg1.CurrentCell.OwningRow.Cells["单号"]);
            }
            if (cs == "零售")
            {
                strsql = lf.getsql("查询_零售单明细");
                strsql = strsql.Replace("条件", "lsdmx.bh=" + lf.dgcell_c(this.dg1.CurrentCell.OwningRow.Cells["单号"]) + " ");
                db_class db = new db_class(strsql);
                if (!db.ok)
                {
                    return;
                }
                this.dv2 = db.GetDataView();
                if (this.dv2 == null)
                {
                    return;
                }
                bhold = "0";
            }
            if (cs == "退货")
            {
                strsql = lf.getsql("查询_销售退货单明细");
                strsql = strsql.Replace("条件", "xsthdmx.bh=" + lf.dgcell_c(this.dg1.CurrentCell.OwningRow.Cells["单号"]) + " ");
                db_class dbt = new db_class(strsql);
                if (!dbt.ok)
                {
                    return;
                }
                this.dv2 = dbt.GetDataView();
                if (this.dv2 == null)
                {
                    return;
                }
                bhold = "0";
            }
            if (cs == "收款")
            {
                strsql = lf.getsql("查询_收款单明细");
                strsql = strsql.Replace("条件", "khskdmx.bh=" + lf.dgcell_c(this.dg1.CurrentCell.OwningRow.Cells["单号"]) + " ");
                db_class dbt = new db_class(strsql);
                if (!dbt.ok)
                {
                    return;
                }
                this.dv2 = dbt.GetDataView();
                if (this.dv2 == null)
                {
                    return;
                }
                bhold = lf.dgcell_c(dg1.CurrentCell.OwningRow.Cells["单号"]);
            }
            if (cs == "收款折让")
            {
                // Discount lines are joined to fyb to show each discount's name, and are ordered
                // by ord.
                strsql = "select ord as  序,fyb.mc AS 折让名称,khskzr.je as 金额,khskzr.bz as 备注 from fyb inner join khskzr on fyb.bh=khskzr.zr where khskzr.bh=" + lf.dgcell_c(dg1.CurrentCell.OwningRow.Cells["单号"]) + " order by ord";
                db_class dbzr = new db_class(strsql);
                if (!dbzr.ok)
                {
                    return;
                }
                this.dv2 = dbzr.GetDataView();
                if (this.dv2 == null)
                {
                    return;
                }
                bhold = lf.dgcell_c(dg1.CurrentCell.OwningRow.Cells["单号"]);
            }
            // Columns are cleared so dg2 rebuilds them for whichever document type was loaded.
            this.dg2.Columns.Clear();
            this.dg2.DataSource = this.dv2;
            this.dg2.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        //查看单据
        private void 查看单据ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Passes the current row's type and number to lf.cx_dgmx. Opening and total rows pass
            // an empty number.
            if (dg1.CurrentRow == null) return;
            string cs = lf.dgcell_c(dg1.CurrentRow.Cells["类型"]);
            string djh = lf.dgcell_c(dg1.CurrentRow.Cells["单号"]);

            lf.cx_dgmx(cs, djh, main);
        }

        private void dg1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Double-clicking any cell opens the same document view as the menu item.
            查看单据ToolStripMenuItem_Click(null, null);
        }

        private void 按录入日期ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The two date-basis items act as a pair: exactly one is checked, and dgcx2 reads
            // which one.
            按录入日期ToolStripMenuItem.Checked = true;
            按归属日期ToolStripMenuItem.Checked = false;
            dgcx2();
        }

        private void 按归属日期ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            按录入日期ToolStripMenuItem.Checked = false;
            按归属日期ToolStripMenuItem.Checked = true;
            dgcx2();
        }


        #region 选择格式打印
        /// <summary>
        /// Prints through a user-chosen Excel template from the 打印模板 folder under the current
        /// directory. Title fields are passed as a one-row table and the grid as the body.
        /// </summary>
        private void 选择格式打印ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null)
            {
                return;
            }
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.InitialDirectory = System.Environment.CurrentDirectory+"\\打印模板";
            dialog.Filter = "客户对账Excel模板|*客户对账*.xls";
            dialog.FilterIndex = 2;
            dialog.RestoreDirectory = true;
            if (dialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            this.Refresh();
            // With the filter and sort cleared, row 0 is the opening balance and the last row is
            // the total. In detail mode the item lines sit between them.
            dv.RowFilter = "";
            dv.Sort = "";
            string pathmb = dialog.FileName;
            ExcelPrint ep = new ExcelPrint();
            ep.Excelname = pathmb;
            ep.dgis = dg1;

            //为excel标题字段构造数据源
            DataTable dt4title = new DataTable();
            // The row is added before any columns exist. Each column added afterwards is then
            // filled on that same row 0.
            dt4title.Rows.Add();
            dt4title.Columns.Add("_客户名称");
            dt4title.Rows[0]["_客户名称"] = fastkh.txt1.Text;
            dt4title.Columns.Add("_开始日期");
            dt4title.Rows[0]["_开始日期"] = d1.Value.ToShortDateString();
            dt4title.Columns.Add("_结束日期");
            dt4title.Rows[0]["_结束日期"] = d2.Value.ToShortDateString();
            string qcye= dg1.Rows[0].Cells["余额"].Value.ToString();
            dt4title.Columns.Add("_期初余额");
            dt4title.Rows[0]["_期初余额"] = qcye;
            // The closing balance, 增加 total and 减少 total are read from the last row, which both
            // query modes make the total row.
            string qmye = dg1.Rows[dg1.Rows.Count-1].Cells["余额"].Value.ToString();
            dt4title.Columns.Add("_期末余额");
            dt4title.Rows[0]["_期末余额"] = qmye;
            string jsum = dg1.Rows[dg1.Rows.Count - 1].Cells["增加"].Value.ToString();
            dt4title.Columns.Add("_增加合计");
            dt4title.Rows[0]["_增加合计"] = jsum;
            string dsum = dg1.Rows[dg1.Rows.Count - 1].Cells["减少"].Value.ToString();
            dt4title.Columns.Add("_减少合计");
            dt4title.Rows[0]["_减少合计"] = dsum;
            ep.dtis = dt4title;
            ep.start();
        
        }
        #endregion

        /// <summary>
        /// Sets cxlx to 1 and reruns document mode. Later queries in either mode keep including
        /// reconciled records.
        /// </summary>
        private void 包含已对账ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            cxlx = 1;
            dgcx2();
        }

        /// <summary>
        /// Disposes the designer's component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: date pickers with fixed minimum and maximum dates, the customer
        /// picker (disabled until Load runs), the tree and summary bar, and the two grids stacked
        /// in splitContainer1 and sharing context menu m. It also wires every click, paint and cell
        /// event handled above, and checks 按归属日期 by default. The d1 value set here is replaced by
        /// every constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle  style2 = new System.Windows.Forms.DataGridViewCellStyle ();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(bb_kh_mx));
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle style4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.d1 = new DateTimePicker();
            this.d2 = new DateTimePicker();
            this.fastkh = new fast();  
            
            this.splitContainer2 = new SplitContainer();
            this.tree1 = new tree();
            this.splitContainer1 = new SplitContainer();
            this.dg1 = new dg();
            this.编号 = new DataGridViewTextBoxColumn();
            this.m = new ContextMenuStrip(this.components);
            
            this.查看单据ToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.选择格式打印ToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.导出ExcelToolStripMenuItem = new ToolStripMenuItem();
            this.复制选定行ToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.按录入日期ToolStripMenuItem = new ToolStripMenuItem();
            this.按归属日期ToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.设置显示内容ToolStripMenuItem = new ToolStripMenuItem();
            this.dg2 = new dg();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.sc1 = new scc();
            this.cz = new ToolStripDropDownButton();
            this.toolStrip1 = new ToolStrip();
            this.toolStripLabel1 = new ToolStripLabel();
            this.toolStripLabel2 = new ToolStripLabel();
            this.toolStripLabel3 = new ToolStripLabel();
            this.bcx = new ToolStripButton();
            this.tdg = new ToolStripButton();
            this.包含已对账ToolStripMenuItem = new ToolStripMenuItem();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((ISupportInitialize) this.dg1).BeginInit();
            this.m.SuspendLayout();
            ((ISupportInitialize) this.dg2).BeginInit();
            this.toolStrip1.SuspendLayout();
            base.SuspendLayout();

            this.d1.Location = new Point(0x3e, 3);
            this.d1.MaxDate = new DateTime(0x834, 12, 0x1f, 0, 0, 0, 0);
            this.d1.MinDate = new DateTime(0x7d0, 1, 1, 0, 0, 0, 0);
            this.d1.Name = "d1";
            this.d1.Size = new Size(0x6b, 0x15);
            this.d1.TabIndex = 5;
            this.d1.TabStop = false;
            this.d1.Value = new DateTime(0x7d8, 8, 1, 0, 0, 0, 0);
            this.d2.Location = new Point(0xe8, 3);
            this.d2.MaxDate = new DateTime(0x834, 12, 0x1f, 0, 0, 0, 0);
            this.d2.MinDate = new DateTime(0x7d0, 1, 1, 0, 0, 0, 0);
            this.d2.Name = "d2";
            this.d2.Size = new Size(0x6c, 0x15);
            this.d2.TabIndex = 6;
            this.d2.TabStop = false;
            
           
            this.fastkh.bh = 0;
            this.fastkh.Enabled = false;
            this.fastkh.Location = new Point(0x17f, 2);
            this.fastkh.Name = "fastkh";
            this.fastkh.row=(0);
            this.fastkh.Size = new Size(0xc9, 0x18);
            this.fastkh.TabIndex = 0;
           

           
            this.splitContainer2.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right;
            this.splitContainer2.BorderStyle = BorderStyle.FixedSingle;
            this.splitContainer2.Location = new Point(3, 0x1d);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Panel1.Controls.Add(this.tree1);
            this.splitContainer2.Panel2.Controls.Add(this.splitContainer1);
            this.splitContainer2.Panel2.Controls.Add(this.sc1);
            this.splitContainer2.Size = new System.Drawing.Size(859, 386);
            this.splitContainer2.SplitterDistance = 0x7c;
            this.splitContainer2.SplitterWidth = 2;
            this.splitContainer2.TabIndex = 0;
            this.splitContainer2.TabStop = false;
           
            this.tree1.Dock = DockStyle.Fill;
            this.tree1.Location = new Point(0, 0);
            this.tree1.Name = "tree1";
            this.tree1.Size = new System.Drawing.Size(122, 384);
            this.tree1.TabIndex = 2;
            this.tree1.TabStop = false;
          
            this.splitContainer1.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right;
            this.splitContainer1.Location = new Point(2, 0x1b);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.dg1);
            this.splitContainer1.Panel2.Controls.Add(this.dg2);
            this.splitContainer1.Size = new System.Drawing.Size(730, 356);
            this.splitContainer1.SplitterDistance = 233;
            this.splitContainer1.SplitterWidth = 2;
            this.splitContainer1.TabIndex = 4;
         
            style.BackColor = Color.FromArgb(0xed, 0xf2, 0xfa);
            this.dg1.AlternatingRowsDefaultCellStyle = style;
            this.dg1.CellBorderStyle = DataGridViewCellBorderStyle.RaisedVertical;
            style2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style2.BackColor = Color.FromArgb(0xd0, 0xc0, 160);
            style2.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style2.ForeColor = SystemColors.WindowText;
            style2.SelectionBackColor = SystemColors.Highlight;
            style2.SelectionForeColor = SystemColors.HighlightText;
            style2.WrapMode = DataGridViewTriState.True;
            this.dg1.ColumnHeadersDefaultCellStyle = style2;
            this.dg1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg1.Columns.AddRange(new DataGridViewColumn[] { this.编号});
            this.dg1.ContextMenuStrip = this.m;
            this.dg1.Dock = DockStyle.Fill;
            this.dg1.Location = new Point(0, 0);
            this.dg1.Name = "dg1";
            this.dg1.RowTemplate.Height = 20;
           
            this.dg1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dg1.Size = new System.Drawing.Size(730, 233);
            this.dg1.TabIndex = 1;
            this.dg1.VirtualMode = true;
            this.dg1.测试属性 = false;
            this.dg1.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.dg1_CellMouseDoubleClick);
            this.dg1.Paint += new PaintEventHandler(this.dg1_Paint);
            this.dg1.CellEnter += new DataGridViewCellEventHandler(this.dg1_CellEnter);
           
            this.编号.DataPropertyName = "编号";
            this.编号.HeaderText = "编号";
            this.编号.Name = "编号";
            this.编号.ReadOnly = true;
            this.编号.Visible = false;
          
            this.m.Items.AddRange(new ToolStripItem[] { this.查看单据ToolStripMenuItem,this.包含已对账ToolStripMenuItem, this.toolStripSeparator4, this.选择格式打印ToolStripMenuItem, this.toolStripSeparator2, this.导出ExcelToolStripMenuItem, this.复制选定行ToolStripMenuItem, this.toolStripSeparator1, this.按录入日期ToolStripMenuItem, this.按归属日期ToolStripMenuItem, this.toolStripSeparator3, this.设置显示内容ToolStripMenuItem });
            this.m.Name = "mcgrk";
            this.m.Size = new Size(0xad, 0xe2);
            
            this.查看单据ToolStripMenuItem.Name = "查看单据ToolStripMenuItem";
            this.查看单据ToolStripMenuItem.Size = new Size(0xac, 0x16);
            this.查看单据ToolStripMenuItem.Text = "查看单据";
            this.查看单据ToolStripMenuItem.Click += new EventHandler(this.查看单据ToolStripMenuItem_Click);

            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new Size(0xa9, 6);

            this.选择格式打印ToolStripMenuItem.Name = "选择格式打印ToolStripMenuItem";
            this.选择格式打印ToolStripMenuItem.Size = new Size(0xac, 0x16);
            this.选择格式打印ToolStripMenuItem.Text = "选择格式打印";
            this.选择格式打印ToolStripMenuItem.Click += new EventHandler(this.选择格式打印ToolStripMenuItem_Click);

            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(0xa9, 6);
           
            this.导出ExcelToolStripMenuItem.Image = (Image) resources.GetObject("导出ExcelToolStripMenuItem.Image");
            this.导出ExcelToolStripMenuItem.Name = "导出ExcelToolStripMenuItem";
            this.导出ExcelToolStripMenuItem.Size = new Size(0xac, 0x16);
            this.导出ExcelToolStripMenuItem.Text = "导出Excel";
            this.导出ExcelToolStripMenuItem.Click += new EventHandler(this.导出ExcelToolStripMenuItem_Click);
           
            this.复制选定行ToolStripMenuItem.Name = "复制选定行ToolStripMenuItem";
            this.复制选定行ToolStripMenuItem.Size = new Size(0xac, 0x16);
            this.复制选定行ToolStripMenuItem.Text = "复制(&C)    Ctrl+C";
            this.复制选定行ToolStripMenuItem.Click += new EventHandler(this.复制选定行ToolStripMenuItem_Click);
          
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(0xa9, 6);
         
            this.按录入日期ToolStripMenuItem.Name = "按录入日期ToolStripMenuItem";
            this.按录入日期ToolStripMenuItem.Size = new Size(0xac, 0x16);
            this.按录入日期ToolStripMenuItem.Text = "按录入日期";
            this.按录入日期ToolStripMenuItem.Click += new EventHandler(this.按录入日期ToolStripMenuItem_Click);
          
            this.按归属日期ToolStripMenuItem.Checked = true;
            this.按归属日期ToolStripMenuItem.CheckState = CheckState.Checked;
            this.按归属日期ToolStripMenuItem.Name = "按归属日期ToolStripMenuItem";
            this.按归属日期ToolStripMenuItem.Size = new Size(0xac, 0x16);
            this.按归属日期ToolStripMenuItem.Text = "按归属日期";
            this.按归属日期ToolStripMenuItem.Click += new EventHandler(this.按归属日期ToolStripMenuItem_Click);
          
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(0xa9, 6);
           
            this.设置显示内容ToolStripMenuItem.Name = "设置显示内容ToolStripMenuItem";
            this.设置显示内容ToolStripMenuItem.Size = new Size(0xac, 0x16);
            this.设置显示内容ToolStripMenuItem.Text = "设置显示内容";
            this.设置显示内容ToolStripMenuItem.Click += new EventHandler(this.设置显示内容ToolStripMenuItem_Click);

            //第二个Datagridview
           
            style3.BackColor = Color.FromArgb(0xed, 0xf2, 0xfa);
            this.dg2.AlternatingRowsDefaultCellStyle = style3;
            this.dg2.CellBorderStyle = DataGridViewCellBorderStyle.RaisedVertical;
            style4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style4.BackColor = Color.FromArgb(0xd0, 0xc0, 160);
            style4.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style4.ForeColor = SystemColors.WindowText;
            style4.SelectionBackColor = SystemColors.Highlight;
            style4.SelectionForeColor = SystemColors.HighlightText;
            style4.WrapMode = DataGridViewTriState.True;
            this.dg2.ColumnHeadersDefaultCellStyle = style4;
            this.dg2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg2.Columns.AddRange(new DataGridViewColumn[] { this.dataGridViewTextBoxColumn1 });
            this.dg2.ContextMenuStrip = this.m;
            this.dg2.Dock = DockStyle.Fill;
            this.dg2.Location = new Point(0, 0);
            this.dg2.Name = "dg2";
            this.dg2.RowTemplate.Height = 20;
          
            this.dg2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dg2.Size = new System.Drawing.Size(730, 121);
            this.dg2.TabIndex = 2;
            this.dg2.测试属性 = false;
            
            this.dataGridViewTextBoxColumn1.DataPropertyName = "编号";
            this.dataGridViewTextBoxColumn1.HeaderText = "编号";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Visible = false;
           
            this.sc1.Font = new Font("宋体", 10f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.sc1.Location = new Point(2, 2);
            this.sc1.Name = "sc1";
            this.sc1.Size = new Size(0x253, 0x15);
            this.sc1.TabIndex = 3;
           
            this.cz.Image = (Image) resources.GetObject("cz.Image");
            this.cz.ImageTransparentColor = Color.Magenta;
            this.cz.Margin = new Padding(15, 1, 0, 2);
            this.cz.Name = "cz";
            this.cz.Size = new Size(0x3a, 0x19);
            this.cz.Text = "功能";
           
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripLabel1,  this.toolStripLabel2, this.toolStripLabel3, this.bcx, this.tdg,  this.cz });
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(864, 28);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
           
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new Size(0x35, 0x19);
            this.toolStripLabel1.Text = "开始时间";
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Padding = new Padding(230, 0, 0, 0);
            this.toolStripLabel2.Size = new Size(0x11b, 0x19);
            this.toolStripLabel2.Text = "结束时间";
           
            this.toolStripLabel3.Margin = new Padding(5, 1, 0, 2);
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new Size(0x1d, 0x19);
            this.toolStripLabel3.Text = "客户";
            
            this.bcx.Image = (Image) resources.GetObject("bcx.Image");
            this.bcx.ImageTransparentColor = Color.Magenta;
            this.bcx.Margin = new Padding(210, 1, 0, 2);
            this.bcx.Name = "bcx";
            this.bcx.Size = new Size(0x3d, 0x19);
            this.bcx.Text = "按单据";
            this.bcx.Click += new EventHandler(this.bcx_Click);
            
            this.tdg.Image = (Image) resources.GetObject("tdg.Image");
            this.tdg.ImageTransparentColor = Color.Magenta;
            this.tdg.Margin = new Padding(10, 1, 0, 2);
            this.tdg.Name = "tdg";
            this.tdg.Size = new Size(0x3d, 0x19);
            this.tdg.Text = "按明细";
            this.tdg.Click += new EventHandler(this.tdg_Click);
            
            
            this.包含已对账ToolStripMenuItem.Name = "包含已对账ToolStripMenuItem";
            this.包含已对账ToolStripMenuItem.Size = new Size(0xac, 0x16);
            this.包含已对账ToolStripMenuItem.Text = "包含已对账";
            this.包含已对账ToolStripMenuItem.Click += new EventHandler(this.包含已对账ToolStripMenuItem_Click);
          

            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.ClientSize = new System.Drawing.Size(864, 416);
            base.Controls.Add(this.fastkh);
            base.Controls.Add(this.splitContainer2);
            base.Controls.Add(this.d2);
            base.Controls.Add(this.d1);
            base.Controls.Add(this.toolStrip1);
            //有关大小调整
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.MinimumSize = new System.Drawing.Size(785, 430);
            base.Name = "bb_kh_mx";
            this.Text = "客户对账报表";
            base.Load += new EventHandler(this.bb_kh_mx_Load);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((ISupportInitialize) this.dg1).EndInit();
            this.m.ResumeLayout(false);
            ((ISupportInitialize) this.dg2).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            base.ResumeLayout(false);
        }

    }
}
