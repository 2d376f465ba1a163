/*
 * Shows a date-range report that counts and totals each kind of business document, with optional
 * warehouse and account filters, and lists the documents behind whichever summary row is picked.
 * dgcx builds the summary grid dg1 and the totals boxes; dg1_CellClick fills the detail grid dg2
 * for the current dg1 row and records its kind in ywlx, which the export, copy and view-document
 * handlers then rely on. All queries are plain SQL text whose Chinese placeholder words are
 * swapped for date and filter clauses before running. but1_Click reuses dg2 to collect every
 * kind's detail into one printable table, then calls dg1_CellClick to put dg2 back to a detail
 * view.
 */
using System.Data;
using System;
using System.Linq;
using System.Windows.Forms;


using excel = Microsoft.Office.Interop.Excel;

namespace caltalia
{
    public partial class bb_rb : myform
    {
        /// <summary>
        /// Summary rows bound to dg1; holds one row per document kind, as produced by dgcx.
        /// </summary>
        DataView dv;
        /// <summary>
        /// Rows bound to dg2; replaced by dg1_CellClick for the selected kind and, one kind after
        /// another, by but1_Click while it builds the printout.
        /// </summary>
        DataView dv2;
        /// <summary>
        /// Kind label set by dg1_CellClick for the detail now in dg2; it names the Excel export and
        /// is what 查看单据ToolStripMenuItem_Click passes on, so it must stay in step with dg2's
        /// contents.
        /// </summary>
        string ywlx = "";
        public bb_rb()
        {
            // The same string is both the permission key looked up in lf.czqx and the text shown
            // in the refusal message.
            string title = "日报表";
            // Access is granted if lf.czqx contains either this report's title or "所有".
            if (!(lf.czqx.Contains(title) || lf.czqx.Contains("所有")))
            {
                MessageBox.Show("没有 [" + title + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Returning before InitializeComponent means no controls are created when access
                // is refused; the caller has only ok set to false to go by.
                this.ok = false;
                return;
            }
            InitializeComponent();
            // d1_ValueChanged is already wired at this point, so this assignment also copies the
            // value back into d2, leaving both pickers on d2's starting value and the range one
            // day long.
            d1.Value = d2.Value;
            //================================================
            fastzh.start("筛选_账户表", 0, 120);
            // Both selectors are started before SetValue is called on them, and both before dgcx,
            // because dgcx reads their bh values to build its filters.
            fastck.start("筛选_仓库表", 0, 120);
            // int.Parse throws if the stored default warehouse setting is not an integer string,
            // which would stop the form from being built.
            fastck.SetValue(int.Parse(lf.set.默认出入库仓库));
            fastzh.SetValue(lf.set.默认现金账户);
            // Runs the first query so the report is filled as soon as the form opens.
            dgcx();
        }

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // With no current cell there is nothing shown in dg2, so the export is skipped.
            if (dg2.CurrentCell == null) return;
            // The constructor call does the whole export; the instance is not kept. The title is
            // the current ywlx plus " 明细", so it is just " 明细" if no kind has been picked.
            excelout exc = new excelout(dg2, ywlx + " 明细");
        }

        private void 复制选定行ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg2.CurrentCell == null) return;
            // Copies the selected dg2 cells as text; passing true asks the clipboard to keep the
            // data after this program exits.
            Clipboard.SetDataObject(dg2.GetClipboardContent().GetText(), true);
        }

        /// <summary>
        /// Builds the summary grid and every total box for the chosen date range and filters.
        /// Returns false and sets ok to false when the database object reports failure, the summary
        /// view is null, or the earlier-balance query returns null; later boxes are then left as
        /// they were.
        /// </summary>
        private bool dgcx()
        {
            dg1.Focus();

            #region//sql语句准备
            string zh = "";
            string zh2 = "";
            // A bh of 0 means no account filter. For bh 3, zh becomes " and zh=3" for tables with
            // one account column, and zh2 becomes " and (zhout=3 or zhint=3)" for transfers, which
            // touch two accounts.
            if (fastzh.bh != 0)
            {
                zh = " and zh=" + fastzh.bh;
                zh2 = " and (zhout=" + fastzh.bh + " or zhint=" + fastzh.bh + ")";
            }
            string ck = "";
            string ck2 = "";
            // Same pattern for the warehouse: ck filters single-warehouse documents and ck2
            // matches transfers out of or into the chosen warehouse.
            if (fastck.bh != 0)
            {
                ck = " and ck=" + fastck.bh;
                ck2 = " and (ckout=" + fastck.bh + " or ckint=" + fastck.bh + ")";
            }
            #endregion


            // Ten UNION ALL branches, one per document kind, each giving the kind label, a row
            // count, a sum and an empty 备注 column. A kind with no rows in range still yields a row
            // with count 0, and SQL gives NULL for its sum. 收入单 and 费用单 both read fymx, split by
            // jeint>0 versus jeout>0.
            string sql = @"select '销售单' AS 业务类型,(select count(*) from xsd where 日期限制 仓库限制) as 单据数,(select sum(je) from xsd where 日期限制 仓库限制) as 金额合计,'' as  备注 union all
                            select '销售退货单' AS 业务类型,(select count(*) from xsthd where 日期限制 仓库限制) as 单据数,(select sum(je) from xsthd where 日期限制 仓库限制) as 金额合计,'' as  备注 union all

                            select '入库单' AS 业务类型,(select count(*) from rkd where 日期限制 仓库限制) as 单据数,(select sum(je) from rkd where 日期限制 仓库限制) as 金额合计,'' as  备注 union all
                            select '入库退货单' AS 业务类型,(select count(*) from rkthd where 日期限制 仓库限制) as 单据数,(select sum(je) from rkthd where 日期限制 仓库限制) as 金额合计,'' as  备注 union all

                            select '调拨单' AS 业务类型,(select count(*) from dbd where 日期限制 调拨仓库) as 单据数,(select sum(je) from dbd where 日期限制 调拨仓库) as 金额合计,'' as  备注 union all

                            select '收款单' AS 业务类型,(select count(*) from khskd where 日期限制 账户限制) as 单据数,(select sum(je) from khskd where 日期限制 账户限制) as 金额合计,'' as  备注 union all
                             select '付款单' AS 业务类型,(select count(*) from fkd where 日期限制 账户限制) as 单据数,(select sum(je) from fkd where 日期限制 账户限制) as 金额合计,'' as  备注 union all

                             select '收入单' AS 业务类型,(select count(*) from fymx where jeint>0 and  日期限制 账户限制 ) as 单据数,(select sum(jeint) from fymx where jeint>0 and 日期限制 账户限制) as 金额合计,'' as  备注 union all
                             select '费用单' AS 业务类型,(select count(*) from fymx where jeout>0 and  日期限制 账户限制) as 单据数,(select sum(jeout) from fymx where jeout>0 and  日期限制 账户限制) as 金额合计,'' as  备注 union all

                          select '存取款单' AS 业务类型,(select count(*) from zzmx where 日期限制 存取款账户 ) as 单据数,(select sum(je) from zzmx where 日期限制 存取款账户 ) as 金额合计,'' as  备注";
            // Replace swaps every occurrence, so each subquery gets the same inclusive range rq>=
            // start and rq<= end, written as short date strings of the two pickers. Placeholders
            // with no filter turn into empty strings, leaving just the date condition.
            sql = sql.Replace("日期限制", "rq>='" + d1.Value.ToShortDateString() + "' and rq<='" + d2.Value.ToShortDateString() + "'");
            sql = sql.Replace("仓库限制", ck);
            sql = sql.Replace("账户限制", zh);
            sql = sql.Replace("调拨仓库", ck2);
            sql = sql.Replace("存取款账户", zh2);


            db_class db = new db_class(sql);
            if (!db.ok)
            {
                ok = false;
                return false;
            }
            dv = db.GetDataView();
            if (dv == null)
            {
                ok = false;
                return false;
            }
            // Clearing columns removes the designer's hidden 编号 column, so dg1 shows the columns
            // generated from dv, which dg1_CellClick and but1_Click look up by the names 业务类型 and
            // 单据数.
            dg1.Columns.Clear();
            dg1.DataSource = dv;
            dg1.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
            // Fills dg2 for whichever dg1 row is current after binding; the null arguments are
            // fine because that handler does not read them.
            dg1_CellClick(null, null);
            // Makes the toolbar's 功能 button open the same menu that is attached to dg2.
            cz.DropDown = m;

            //=============================================================
            sql = "select sum(je) from xsd where 日期限制 仓库限制";
            sql = sql.Replace("日期限制", "rq>='" + d1.Value.ToShortDateString() + "' and rq<='" + d2.Value.ToShortDateString() + "'");
            sql = sql.Replace("仓库限制", ck);
            // The same db object is reused for each single-value total below by swapping its
            // command text.
            db.cmd.CommandText = sql;
            txs.Text = db.GetOneString();


            // Of the four sales totals, only this cash total also takes the account filter; 销售额,
            // 挂账 and 折让 are filtered by warehouse only.
            sql = "select sum(xj) from xsd where 日期限制 仓库限制 账户限制";
            sql = sql.Replace("日期限制", "rq>='" + d1.Value.ToShortDateString() + "' and rq<='" + d2.Value.ToShortDateString() + "'");
            sql = sql.Replace("仓库限制", ck);
            sql = sql.Replace("账户限制", zh);
            db.cmd.CommandText = sql;
            txj.Text = db.GetOneString();

            sql = "select sum(gz) from xsd where 日期限制 仓库限制";
            sql = sql.Replace("日期限制", "rq>='" + d1.Value.ToShortDateString() + "' and rq<='" + d2.Value.ToShortDateString() + "'");
            sql = sql.Replace("仓库限制", ck);
            db.cmd.CommandText = sql;
            tgz.Text = db.GetOneString();


            sql = "select sum(zr) from xsd where 日期限制 仓库限制";
            sql = sql.Replace("日期限制", "rq>='" + d1.Value.ToShortDateString() + "' and rq<='" + d2.Value.ToShortDateString() + "'");
            sql = sql.Replace("仓库限制", ck);
            db.cmd.CommandText = sql;
            tzr.Text = db.GetOneString();

            sql = "select sum(je) from khskd where 日期限制 账户限制";
            sql = sql.Replace("日期限制", "rq>='" + d1.Value.ToShortDateString() + "' and rq<='" + d2.Value.ToShortDateString() + "'");
            sql = sql.Replace("账户限制", zh);
            db.cmd.CommandText = sql;
            tsk.Text = db.GetOneString();

            sql = "select sum(je) from fkd where 日期限制 账户限制";
            sql = sql.Replace("日期限制", "rq>='" + d1.Value.ToShortDateString() + "' and rq<='" + d2.Value.ToShortDateString() + "'");
            sql = sql.Replace("账户限制", zh);
            db.cmd.CommandText = sql;
            tfk.Text = db.GetOneString();

            sql = "select sum(jeint) from fymx where jeint>0 and 日期限制 账户限制";
            sql = sql.Replace("日期限制", "rq>='" + d1.Value.ToShortDateString() + "' and rq<='" + d2.Value.ToShortDateString() + "'");
            sql = sql.Replace("账户限制", zh);
            db.cmd.CommandText = sql;
            tsr.Text = db.GetOneString();

            sql = "select sum(jeout) from fymx where jeout>0 and 日期限制 账户限制";
            sql = sql.Replace("日期限制", "rq>='" + d1.Value.ToShortDateString() + "' and rq<='" + d2.Value.ToShortDateString() + "'");
            sql = sql.Replace("账户限制", zh);
            db.cmd.CommandText = sql;
            tfy.Text = db.GetOneString();

            //=============================================================
            string zr = "";
            string zc = "";
            // Transfers are split by direction: with an account chosen, 转入 sums rows whose zhint
            // is that account and 转出 rows whose zhout is. With no account both queries sum every
            // zzmx row in range, so the two boxes hold the same value and cancel out in the
            // balance below.
            if (fastzh.bh != 0)
            {
                zr = " and zhint=" + fastzh.bh;
                zc = " and zhout=" + fastzh.bh;
            }

            sql = "select sum(je) from zzmx where 日期限制 " + zr;
            sql = sql.Replace("日期限制", "rq>='" + d1.Value.ToShortDateString() + "' and rq<='" + d2.Value.ToShortDateString() + "'");
            db.cmd.CommandText = sql;
            tzhzr.Text = db.GetOneString();


            sql = "select sum(je) from zzmx where 日期限制 " + zc;
            sql = sql.Replace("日期限制", "rq>='" + d1.Value.ToShortDateString() + "' and rq<='" + d2.Value.ToShortDateString() + "'");
            db.cmd.CommandText = sql;
            tzhzc.Text = db.GetOneString();

            //==========================================================
            tjy.Text = (lf.StringToDecimal(txj.Text) + lf.StringToDecimal(tsk.Text) + lf.StringToDecimal(tsr.Text)
                - lf.StringToDecimal(tfk.Text) - lf.StringToDecimal(tfy.Text) - lf.StringToDecimal(tzhzc.Text) + lf.StringToDecimal(tzhzr.Text)
                ).ToString();

            // Earlier balance is the net of jeint−jeout over the rows produced by lf.SqlZh, taken
            // from rows strictly before the start date and, when an account is chosen, limited by
            // zh; the subquery alias AAA lets the outer select read it as a table.
            sql = "select sum(jeint-jeout) from (明细表) AAA where rq<'" + d1.Value.ToShortDateString() + "'" + zh;
            sql = sql.Replace("明细表", lf.SqlZh);
            db.cmd.CommandText = sql;
            // The query passes "0" to GetOneString; a null result is the failure signal tested
            // next.
            string tz = db.GetOneString("0");
            if (tz == null)
            {
                ok = false;
                return false;
            }
            tjy2.Text = tz;
            // Running balance is earlier balance plus day balance: with 200 before the range and
            // 140 for it, tjy3 shows 340. decimal.Parse throws if either box does not hold a plain
            // number.
            tjy3.Text = (decimal.Parse(tjy2.Text) + decimal.Parse(tjy.Text)).ToString();
            //============================================================
            return true;
        }

        private void bcx_Click(object sender, EventArgs e)
        {
            // Moves focus to the summary grid before requerying; dgcx's result is not checked
            // here.
            ActiveControl = dg1;
            dgcx();
        }

        private void bb_rb_Load(object sender, EventArgs e)
        {

        }

        private void dg1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            查看单据ToolStripMenuItem_Click(null, null);
        }

        /// <summary>
        /// Loads dg2 with the documents behind the current dg1 row. Both arguments are ignored,
        /// which lets dgcx and but1_Click call it with nulls.
        /// </summary>
        private void dg1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dg1.CurrentRow == null) return;
            // The 业务类型 text chooses the stored query and the filter that suits it.
            string ywlbs = lf.dgcell_c(dg1.CurrentRow.Cells["业务类型"]);
            #region//sql语句准备
            string sql = "";
            string zh = "";
            string zh2 = "";
            if (fastzh.bh != 0)
            {
                zh = " and zh=" + fastzh.bh;
                zh2 = " and (zhout=" + fastzh.bh + " or zhint=" + fastzh.bh + ")";
            }

            string ck = "";
            string ck2 = "";
            if (fastck.bh != 0)
            {
                ck = " and ck=" + fastck.bh;
                ck2 = " and (ckout=" + fastck.bh + " or ckint=" + fastck.bh + ")";
            }

            // Cleared first so that a row whose kind is not listed below leaves ywlx empty and sql
            // empty, and the method returns without touching dg2.
            ywlx = "";
            switch (ywlbs)
            {
                case "销售单":
                    sql = lf.getsql("查询_销售单");

                    // The stored query's 日期限制 placeholder receives the date range with the
                    // warehouse clause appended, so the filter joins the same condition.
                    sql = sql.Replace("日期限制", "rq>='" + d1.Value.ToShortDateString() + "' and rq<='" + d2.Value.ToShortDateString() + "' " + ck);
                    ywlx = "销售";
                    break;
                case "销售退货单":
                    sql = lf.getsql("查询_销售退货单");

                    sql = sql.Replace("日期限制", "rq>='" + d1.Value.ToShortDateString() + "' and rq<='" + d2.Value.ToShortDateString() + "' " + ck);
                    ywlx = "销售退货";
                    break;
                case "入库单":
                    sql = lf.getsql("查询_入库单");

                    sql = sql.Replace("日期限制", "rq>='" + d1.Value.ToShortDateString() + "' and rq<='" + d2.Value.ToShortDateString() + "' " + ck);
                    ywlx = "进货";
                    break;
                case "入库退货单":
                    sql = lf.getsql("查询_入库退货单");

                    sql = sql.Replace("日期限制", "rq>='" + d1.Value.ToShortDateString() + "' and rq<='" + d2.Value.ToShortDateString() + "' " + ck);
                    ywlx = "采购退货";
                    break;
                case "调拨单":
                    sql = lf.getsql("查询_调拨单");

                    // Transfers use ck2 so a document appears if either its source or its target
                    // is the chosen warehouse.
                    sql = sql.Replace("日期限制", "rq>='" + d1.Value.ToShortDateString() + "' and rq<='" + d2.Value.ToShortDateString() + "' " + ck2);
                    ywlx = "调拨";
                    break;
                case "收款单":
                    sql = lf.getsql("查询_收款单");

                    sql = sql.Replace("日期限制", "rq>='" + d1.Value.ToShortDateString() + "' and rq<='" + d2.Value.ToShortDateString() + "' " + zh);
                    ywlx = "收款";
                    break;
                case "付款单":
                    sql = lf.getsql("查询_付款单");

                    sql = sql.Replace("日期限制", "rq>='" + d1.Value.ToShortDateString() + "' and rq<='" + d2.Value.ToShortDateString() + "' " + zh);
                    ywlx = "付款";
                    break;
                case "收入单":
                    sql = lf.getsql("查询_收支单");

                    // 收入单 and 费用单 share the 查询_收支单 query; they differ only by the jeint>0 or
                    // jeout>0 test put in front of the date range, matching the split used in the
                    // summary.
                    sql = sql.Replace("日期限制", "jeint>0 and  rq>='" + d1.Value.ToShortDateString() + "' and rq<='" + d2.Value.ToShortDateString() + "' " + zh);
                    ywlx = "收支";
                    break;
                case "费用单":
                    sql = lf.getsql("查询_收支单");

                    sql = sql.Replace("日期限制", "jeout>0 and  rq>='" + d1.Value.ToShortDateString() + "' and rq<='" + d2.Value.ToShortDateString() + "' " + zh);
                    ywlx = "收支";
                    break;
                case "存取款单":
                    sql = lf.getsql("查询_存取款单");

                    // Deposits and withdrawals use zh2, matching documents whose outgoing or
                    // incoming account is the chosen one.
                    sql = sql.Replace("日期限制", "rq>='" + d1.Value.ToShortDateString() + "' and rq<='" + d2.Value.ToShortDateString() + "' " + zh2);
                    ywlx = "存取款";
                    break;
            }
            #endregion
            // An empty sql means the row's kind matched no case; dg2 then keeps its previous
            // contents.
            if (sql == "") return;
            db_class db = new db_class(sql);
            if (!db.ok)
            {
                ok = false;
                return;
            }
            dv2 = db.GetDataView();
            if (dv2 == null) return;
            // Clearing columns first lets dg2 rebuild its columns from the new view, since each
            // kind's query returns a different set.
            dg2.Columns.Clear();
            dg2.DataSource = dv2;
            dg2.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
            // sc1 is restarted on the new view each time dg2 is rebound.
            sc1.start(dv2, "");
        }

        private void dg2_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            查看单据ToolStripMenuItem_Click(null, null);
        }

        private void 查看单据ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the document for the current dg2 row; the kind comes from ywlx, so dg2 must
            // still hold the detail that dg1_CellClick loaded.
            if (dg2.CurrentRow == null) return;
            string ywlbs = ywlx;

            // The document number is read from a column named 编号, which the detail query must
            // return.
            string bh = lf.dgcell_c(dg2.CurrentRow.Cells["编号"]);
            lf.cx_dgmx(ywlbs, bh, main);
        }

        private void d1_ValueChanged(object sender, EventArgs e)
        {
            // Changing the start date resets the end date to it, giving a one-day range; the end
            // date can then be moved on its own to widen it.
            d2.Value = d1.Value;
        }

        /// <summary>
        /// Builds a print table with ten text columns and hands it, with a one-row header table of
        /// the total boxes, to ExcelPrint. It reruns each kind's detail query into dg2 to read rows
        /// from it, so dg2's contents are replaced while this runs.
        /// </summary>
        private void but1_Click(object sender, EventArgs e)
        {
            // Columns 列1 to 列10 are only slots; each section writes its own heading row into them,
            // and rows.Add with fewer values than columns leaves the rest empty.
            DataTable dt = new DataTable();
            dt.Columns.Add("列1");
            dt.Columns.Add("列2");
            dt.Columns.Add("列3");
            dt.Columns.Add("列4");
            dt.Columns.Add("列5");
            dt.Columns.Add("列6");
            dt.Columns.Add("列7");
            dt.Columns.Add("列8");
            dt.Columns.Add("列9");
            dt.Columns.Add("列10");

            #region//得到明细
            for (int i = 0; i < dg1.Rows.Count; i++)
            {
                // Setting CurrentCell moves CurrentRow to row i so the next lines read that row;
                // afterwards dg1's current row is the last one visited.
                dg1.CurrentCell = dg1[0, i];
                string ywlbs = lf.dgcell_c(dg1.CurrentRow.Cells["业务类型"]);
                decimal danjuh = lf.dgcell_n(dg1.CurrentRow.Cells["单据数"]);
                // Kinds with a document count of 0 get no section at all in the printout.
                if (danjuh == 0) continue;

                #region//sql语句准备
                string sql = "select ";
                string zh = "";
                string zh2 = "";
                if (fastzh.bh != 0)
                {
                    zh = " and zh=" + fastzh.bh;
                    zh2 = " and (zhout=" + fastzh.bh + " or zhint=" + fastzh.bh + ")";
                }

                string ck = "";
                string ck2 = "";
                if (fastck.bh != 0)
                {
                    ck = " and ck=" + fastck.bh;
                    ck2 = " and (ckout=" + fastck.bh + " or ckint=" + fastck.bh + ")";
                }
                #endregion

                // The command text set here is only a start value; each case below sets its own
                // text before calling GetDataView.
                db_class db = new db_class(sql);


                switch (ywlbs)
                {
                    case "销售单":
                        // The print path uses lf.getsqlall rather than the lf.getsql used by
                        // dg1_CellClick.
                        sql = lf.getsqlall("查询_销售单");

                        Keys kmz = Control.ModifierKeys;
                        string zswhere = " and gz<>0";
                        // By default only sales with a nonzero 挂账 are printed; holding Ctrl while
                        // clicking the print button removes that condition so every sale in range
                        // is listed.
                        if (kmz.ToString().Contains("Control")) zswhere = "";


                        sql = sql.Replace("日期限制", "rq>='" + d1.Value.ToShortDateString() +
                        "' and rq<='" + d2.Value.ToShortDateString() + "' " + ck + zswhere);
                        db.cmd.CommandText = sql;
                        dv2 = db.GetDataView();
                        // lf.AddSum is called only when there are at least two rows, passing the
                        // columns to total, the label column and the caption text.
                        if (dv2.Table.Rows.Count > 1) lf.AddSum(dv2.Table, "总金额 现金 挂账 折让", "客户", "<销售单> 合计:");

                        dg2.DataSource = dv2;
                        // Only this section has no blank spacer row before its heading, since it
                        // is the first one checked.
                        dt.Rows.Add("序", "单号", "销售客户", "总数量", "金额", "现金", "挂账", "折让", "账户");
                        dt.Rows.Add(" ====================================================================================== ");
                        for (int j = 0; j < dg2.Rows.Count; j++)
                        {
                            int xh = j + 1;
                            string xh1 = lf.SubRight(xh.ToString(), 3) + " ";
                            // The serial column is blanked on the final grid row of the section.
                            if ((j + 1) >= dg2.Rows.Count) xh1 = "";
                            string danhao = lf.dgcell_c(dg2["编号", j]);
                            string kehu = lf.dgcell_c(dg2["客户", j]);
                            string zs = lf.dgcell_c(dg2["总数量", j]);
                            string zje = lf.dgcell_c(dg2["总金额", j]);

                            string xianj = lf.dgcell_c(dg2["现金", j]);
                            string gz = lf.dgcell_c(dg2["挂账", j]);
                            string zr = lf.dgcell_c(dg2["折让", j]);
                            string zszh = lf.dgcell_c(dg2["账户", j]);

                            dt.Rows.Add(xh1, danhao, kehu, zs, zje, xianj, gz, zr, zszh);
                        }
                        break;
                    case "销售退货单":
                        sql = lf.getsqlall("查询_销售退货单");


                        sql = sql.Replace("日期限制", "rq>='" + d1.Value.ToShortDateString() +
                            "' and rq<='" + d2.Value.ToShortDateString() + "' " + ck);
                        db.cmd.CommandText = sql;
                        dv2 = db.GetDataView();
                        if (dv2.Table.Rows.Count > 1) lf.AddSum(dv2.Table, "金额 ", "客户", "<销售退货单> 合计:");
                        dg2.DataSource = dv2;
                        dt.Rows.Add("");
                        dt.Rows.Add("序", "单号", "退货客户", "金额");
                        dt.Rows.Add(" ====================================================================================== ");
                        for (int j = 0; j < dg2.Rows.Count; j++)
                        {
                            int xh = j + 1;
                            string xh1 = lf.SubRight(xh.ToString(), 3) + " ";
                            if ((j + 1) >= dg2.Rows.Count) xh1 = "";

                            string danhao = lf.dgcell_c(dg2["编号", j]);
                            string kehu = lf.dgcell_c(dg2["客户", j]);
                            string je = lf.dgcell_c(dg2["金额", j]);
                            dt.Rows.Add(xh1, danhao, kehu, je);
                        }
                        break;
                    case "入库单":
                        sql = lf.getsqlall("查询_入库单");


                        sql = sql.Replace("日期限制", "rq>='" + d1.Value.ToShortDateString() +
                        "' and rq<='" + d2.Value.ToShortDateString() + "' " + ck);
                        db.cmd.CommandText = sql;
                        dv2 = db.GetDataView();
                        if (dv2.Table.Rows.Count > 1) lf.AddSum(dv2.Table, "金额 ", "供应商", "<入库单> 合计:");
                        dg2.DataSource = dv2;
                        dt.Rows.Add("");
                        dt.Rows.Add("序", "单号", "进货供应商", "金额");
                        dt.Rows.Add(" ====================================================================================== ");
                        for (int j = 0; j < dg2.Rows.Count; j++)
                        {
                            int xh = j + 1;
                            string xh1 = lf.SubRight(xh.ToString(), 3) + " ";
                            if ((j + 1) >= dg2.Rows.Count) xh1 = "";
                            string danhao = lf.dgcell_c(dg2["编号", j]);
                            string kehu = lf.dgcell_c(dg2["供应商", j]);
                            string je = lf.dgcell_c(dg2["金额", j]);
                            dt.Rows.Add(xh1, danhao, kehu, je);
                        }


                        break;
                    case "入库退货单":
                        sql = lf.getsqlall("查询_入库退货单");

                        sql = sql.Replace("日期限制", "rq>='" + d1.Value.ToShortDateString()
                            + "' and rq<='" + d2.Value.ToShortDateString() + "' " + ck);
                        db.cmd.CommandText = sql;
                        dv2 = db.GetDataView();
                        if (dv2.Table.Rows.Count > 1) lf.AddSum(dv2.Table, "金额 ", "供应商", "<采购退单> 合计:");
                        dg2.DataSource = dv2;
                        dt.Rows.Add("");
                        dt.Rows.Add("序", "单号", "退货供应商", "金额");
                        dt.Rows.Add(" ====================================================================================== ");
                        for (int j = 0; j < dg2.Rows.Count; j++)
                        {
                            int xh = j + 1;
                            string xh1 = lf.SubRight(xh.ToString(), 3) + " ";
                            if ((j + 1) >= dg2.Rows.Count) xh1 = "";

                            string danhao = lf.dgcell_c(dg2["编号", j]);
                            string kehu = lf.dgcell_c(dg2["供应商", j]);
                            string je = lf.dgcell_c(dg2["金额", j]);
                            dt.Rows.Add(xh1, danhao, kehu, je);
                        }
                        break;
                    case "调拨单":
                        sql = lf.getsqlall("查询_调拨单");


                        sql = sql.Replace("日期限制", "rq>='" + d1.Value.ToShortDateString() +
                            "' and rq<='" + d2.Value.ToShortDateString() + "' " + ck2);
                        db.cmd.CommandText = sql;
                        dv2 = db.GetDataView();
                        dg2.DataSource = dv2;
                        dt.Rows.Add("");
                        dt.Rows.Add("序", "单号", "调拨仓库", "金额");
                        dt.Rows.Add(" ====================================================================================== ");
                        for (int j = 0; j < dg2.Rows.Count; j++)
                        {
                            int xh = j + 1;
                            string xh1 = lf.SubRight(xh.ToString(), 3) + " ";

                            string danhao = lf.dgcell_c(dg2["编号", j]);
                            // Transfer rows show source and target warehouse joined with " 转 ";
                            // this section does not call lf.AddSum and does not blank the last
                            // serial.
                            string kehu = lf.dgcell_c(dg2["出仓", j]) + " 转 " + lf.dgcell_c(dg2["入仓", j]);
                            string je = lf.dgcell_c(dg2["金额", j]);
                            dt.Rows.Add(xh1, danhao, kehu, je);
                        }
                        break;
                    case "收款单":
                        sql = lf.getsqlall("查询_收款单");


                        sql = sql.Replace("日期限制", "rq>='" + d1.Value.ToShortDateString() +
                        "' and rq<='" + d2.Value.ToShortDateString() + "' " + zh);
                        db.cmd.CommandText = sql;
                        dv2 = db.GetDataView();
                        if (dv2.Table.Rows.Count > 1) lf.AddSum(dv2.Table, "收款金额 折让金额 ", "客户", "<收款单> 合计:");
                        dg2.DataSource = dv2;
                        dt.Rows.Add("");
                        dt.Rows.Add("序", "单号", "收款客户", "收款账户", "收款金额", "折让名称", "折让金额");
                        dt.Rows.Add(" ====================================================================================== ");
                        for (int j = 0; j < dg2.Rows.Count; j++)
                        {
                            int xh = j + 1;
                            string xh1 = lf.SubRight(xh.ToString(), 3) + " ";
                            if ((j + 1) >= dg2.Rows.Count) xh1 = "";

                            string danhao = lf.dgcell_c(dg2["编号", j]);
                            string kehu = lf.dgcell_c(dg2["客户", j]);
                            string zh1 = lf.dgcell_c(dg2["账户名称", j]);
                            string je = lf.dgcell_c(dg2["收款金额", j]);
                            string zr1 = lf.dgcell_c(dg2["折让名称", j]);
                            string zr2 = lf.dgcell_c(dg2["折让金额", j]);
                            dt.Rows.Add(xh1, danhao, kehu, zh1, je, zr1, zr2);
                        }
                        break;
                    case "付款单":
                        sql = lf.getsqlall("查询_付款单");


                        sql = sql.Replace("日期限制", "rq>='" + d1.Value.ToShortDateString() 
                            + "' and rq<='" + d2.Value.ToShortDateString() + "' " + zh);
                        db.cmd.CommandText = sql;
                        dv2 = db.GetDataView();
                        if (dv2.Table.Rows.Count > 1) lf.AddSum(dv2.Table, "付款金额 折让金额", "供应商", "<付款单> 合计:");
                        dg2.DataSource = dv2;
                        dt.Rows.Add("");
                        dt.Rows.Add("序", "单号", "付款厂家", "付款账户", "付款金额", "折让名称", "折让金额");
                        dt.Rows.Add(" ====================================================================================== ");
                        for (int j = 0; j < dg2.Rows.Count; j++)
                        {
                            int xh = j + 1;
                            string xh1 = lf.SubRight(xh.ToString(), 3) + " ";
                            if ((j + 1) >= dg2.Rows.Count) xh1 = "";

                            string danhao = lf.dgcell_c(dg2["编号", j]);
                            string kehu = lf.dgcell_c(dg2["供应商", j]);
                            string zh1 = lf.dgcell_c(dg2["账户名称", j]);
                            string je = lf.dgcell_c(dg2["付款金额", j]);
                            string zr1 = lf.dgcell_c(dg2["折让名称", j]);
                            string zr2 = lf.dgcell_c(dg2["折让金额", j]);
                            dt.Rows.Add(xh1, danhao, kehu, zh1, je, zr1, zr2);
                        }
                        break;
                    case "收入单":
                        sql = lf.getsqlall("查询_收支单");


                        sql = sql.Replace("日期限制", "jeint>0 and  rq>='" + d1.Value.ToShortDateString() +
                        "' and rq<='" + d2.Value.ToShortDateString() + "' " + zh);
                        db.cmd.CommandText = sql;
                        dv2 = db.GetDataView();
                        if (dv2.Table.Rows.Count > 1) lf.AddSum(dv2.Table, "收入 ", "收支名称", "<收入单> 合计:");
                        dg2.DataSource = dv2;
                        dt.Rows.Add("");
                        dt.Rows.Add("序", "单号", "收入名称", "金额", "账户");
                        dt.Rows.Add(" ====================================================================================== ");
                        for (int j = 0; j < dg2.Rows.Count; j++)
                        {
                            int xh = j + 1;
                            string xh1 = lf.SubRight(xh.ToString(), 3) + " ";
                            if ((j + 1) >= dg2.Rows.Count) xh1 = "";

                            string danhao = lf.dgcell_c(dg2["编号", j]);
                            // The name column joins 类别 and 收支名称 with a space; the amount comes
                            // from 收入 here and from 支出 in the 费用单 section.
                            string kehu = lf.dgcell_c(dg2["类别", j]) + " " + lf.dgcell_c(dg2["收支名称", j]);
                            string je = lf.dgcell_c(dg2["收入", j]);
                            string zh1 = lf.dgcell_c(dg2["账户", j]);

                            dt.Rows.Add(xh1, danhao, kehu, je, zh1);
                        }
                        break;
                    case "费用单":
                        sql = lf.getsqlall("查询_收支单");


                        sql = sql.Replace("日期限制", "jeout>0 and  rq>='" + d1.Value.ToShortDateString() +
                        "' and rq<='" + d2.Value.ToShortDateString() + "' " + zh);
                        db.cmd.CommandText = sql;
                        dv2 = db.GetDataView();
                        if (dv2.Table.Rows.Count > 1) lf.AddSum(dv2.Table, "支出 ", "收支名称", "<费用单> 合计:");
                        dg2.DataSource = dv2;
                        dt.Rows.Add("");
                        dt.Rows.Add("序", "单号", "费用名称", "金额", "账户");
                        dt.Rows.Add(" ====================================================================================== ");
                        for (int j = 0; j < dg2.Rows.Count; j++)
                        {
                            int xh = j + 1;
                            string xh1 = lf.SubRight(xh.ToString(), 3) + " ";
                            if ((j + 1) >= dg2.Rows.Count) xh1 = "";

                            string danhao = lf.dgcell_c(dg2["编号", j]);
                            string kehu = lf.dgcell_c(dg2["类别", j]) + " " + lf.dgcell_c(dg2["收支名称", j]);
                            string je = lf.dgcell_c(dg2["支出", j]);
                            string zh1 = lf.dgcell_c(dg2["账户", j]);

                            dt.Rows.Add(xh1, danhao, kehu, je, zh1);
                        }
                        break;
                    case "存取款单":
                        sql = lf.getsqlall("查询_存取款单");


                        sql = sql.Replace("日期限制", "rq>='" + d1.Value.ToShortDateString() +
                            "' and rq<='" + d2.Value.ToShortDateString() + "' " + zh2);

                        db.cmd.CommandText = sql;
                        dv2 = db.GetDataView();
                        dg2.DataSource = dv2;
                        dt.Rows.Add("");
                        dt.Rows.Add("序", "单号", "存取款账户", "金额");
                        dt.Rows.Add(" ====================================================================================== ");
                        for (int j = 0; j < dg2.Rows.Count; j++)
                        {
                            int xh = j + 1;
                            string xh1 = lf.SubRight(xh.ToString(), 3) + " ";

                            string danhao = lf.dgcell_c(dg2["编号", j]);
                            // Account movement rows show the outgoing and incoming account joined
                            // with " > "; as with transfers, no total row is requested and every
                            // row keeps its serial.
                            string kehu = lf.dgcell_c(dg2["转出账户", j]) + " > " + lf.dgcell_c(dg2["转入账户", j]);

                            string je = lf.dgcell_c(dg2["金额", j]);

                            dt.Rows.Add(xh1, danhao, kehu, je);
                        }
                        break;
                }

            }
            #endregion


            #region//生成EXCEL
            string exc_name = "日报表";

            // The finished print table replaces the last detail view in dg2, and ExcelPrint reads
            // its rows through dgis.
            dg2.DataSource = dt;
            dg2.AutoResizeColumns();
            ExcelPrint ep = new ExcelPrint();
            ep.Excelname = exc_name;
            ep.dgis = dg2;

            // One-row header table whose underscore-prefixed columns carry the report's filters,
            // dates, totals and operator to ExcelPrint.
            DataTable dt2 = new DataTable();
            dt2.Columns.Add("_仓库");
            dt2.Columns.Add("_账户");
            dt2.Columns.Add("_开始日期");
            dt2.Columns.Add("_结束日期");


            dt2.Columns.Add("_销售额");//销售额
            dt2.Columns.Add("_现金");
            dt2.Columns.Add("_挂账");
            dt2.Columns.Add("_折让");


            dt2.Columns.Add("_收款");//收款
            dt2.Columns.Add("_付款");//付款


            dt2.Columns.Add("_收入");
            dt2.Columns.Add("_费用");

            dt2.Columns.Add("_转入");
            dt2.Columns.Add("_转出");

            dt2.Columns.Add("_结余");
            dt2.Columns.Add("_上日结余");
            dt2.Columns.Add("_累计结余");
            dt2.Columns.Add("_操作员");

            DataRow dr = dt2.Rows.Add();
            // A bh of 0 prints as "全部"; otherwise the selector's displayed text is used.
            dr["_仓库"] = fastck.bh == 0 ? "全部" : fastck.txt1.Text;
            dr["_账户"] = fastzh.bh == 0 ? "全部" : fastzh.txt1.Text;
            dr["_开始日期"] = d1.Value.ToShortDateString();
            // The end date is left blank when it falls on the same day as the start, so a
            // single-day report prints one date.
            dr["_结束日期"] = d1.Value.ToShortDateString() == d2.Value.ToShortDateString() ? "" : d2.Value.ToShortDateString();

            dr["_销售额"] = txs.Text;
            dr["_现金"] = txj.Text;
            dr["_挂账"] = tgz.Text;
            dr["_折让"] = tzr.Text;

            dr["_收款"] = tsk.Text;
            dr["_付款"] = tfk.Text;

            dr["_收入"] = tsr.Text;
            dr["_费用"] = tfy.Text;

            dr["_转入"] = tzhzr.Text;
            dr["_转出"] = tzhzc.Text;

            dr["_结余"] = tjy.Text;
            dr["_上日结余"] = tjy2.Text;
            dr["_累计结余"] = tjy3.Text;

            dr["_操作员"] = lf.czy;
            ep.dtis = dt2;
            ep.start();
            #endregion
            // Restores dg2 to a detail view. Because the loop moved dg1's current row to the last
            // row, this shows the last kind's documents and sets ywlx to match.
            dg1_CellClick(null, null);
        }
    }
}
