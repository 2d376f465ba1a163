/*
 * Builds a per-shr receivables summary from table tyd for rows with ydlx<3 and fkfs=2, giving
 * opening, added, settled and closing counts and yfje totals for the chosen date range, optionally
 * narrowed by sending and receiving station. The constructor checks the user's rights before
 * building any controls, Load sets a month-to-date range and requests the first report, and
 * but1_Click runs the query into dg1. Double-clicking a cell, or the matching menu item, opens a
 * detail list for that name and column; it reuses the station filter saved by the last report.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace caltalia
{
    public partial class bb_th_sum : myform
    {
        #region 定义

        /// <summary>
        /// Station filter fragment from the last report; empty until but1_Click runs, and appended
        /// by dg1_CellDoubleClick so details match the summary's stations.
        /// </summary>
        private string zdtj = "";

        public bb_th_sum()
        {
            string bmmc = "应收应付报表";
            // Either the named right or "所有" grants access; on failure ok is cleared and the
            // method returns before InitializeComponent, so no controls are created.
            if (lf.czqx.Contains(bmmc) == false && lf.czqx.Contains("所有") == false)
            {
                MessageBox.Show("没有 [" + bmmc + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                ok = false;
                return;
            }
            InitializeComponent();
            fastfhz.start("筛选_站点表", 0, 200);
            fastdhz.start("筛选_站点表", 0, 200);
        }

        #endregion
        #region 自定义


        private void bb_th_sum_Load(object sender, EventArgs e)
        {
            // AddDays(1 - Day) moves back to the 1st of the current month, e.g. on the 17th it
            // adds -16 days.
            d1.Value = DateTime.Now.AddDays(1 - DateTime.Now.Day);
            d2.Value = DateTime.Now;
            bcx.PerformClick(); //开始生成报表
        }

        #endregion
        #region 查询

        private void but1_Click(object sender, EventArgs e)
        {
            DateTime a = d2.Value;
            // tc is negative only when the end date is before the start date; equal dates are
            // allowed.
            int tc = a.CompareTo(d1.Value);
            if (tc < 0)
            {
                MessageBox.Show("开始日期 不应该大于 结束日期!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // A bh of 0 means no station chosen, so both pickers empty is allowed while the same
            // chosen station is rejected.
            if (fastfhz.bh == fastdhz.bh && fastfhz.bh != 0)
            {
                MessageBox.Show("发货站 与 到货站 不应该相同!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            string ckw = "";
            if (fastfhz.bh != 0) ckw = " and fhz=" + fastfhz.bh;
            string drw = "";
            if (fastdhz.bh != 0) drw = " and dhz=" + fastdhz.bh;
            zdtj = ckw + drw;
            // Added: documents dated inside the range. Each of the four subqueries returns all
            // nine columns, zero-filled outside its own pair, so UNION ALL lines them up by
            // position.
            string sql1 = @"select shr as 名称,0 as 期初单数,0 as 期初金额,
                                                count(*) as 增加单数,
                                                sum(yfje) as 增加金额,0 as 结账单数,0 as 结账金额,0 as 期末单数,0 as 期末金额
                                                from tyd where ydlx<3 and fkfs=2 and rq>=@rq1 and rq<=@rq2 _发到货站 group by shr";
            // Settled: thjzrq falls inside the range for documents dated no later than the end
            // date.
            string sql2 = @"select shr as 名称,0 as 期初单数,0 as 期初金额,0 as 增加单数,0 as 增加金额,
                                                count(*) as 结账单数,
                                                sum(yfje) as 结账金额,0 as 期末单数,0 as 期末金额
                                                from tyd
                                                where tyd.rq<=@rq2 and thjzrq>=@rq1 and tyd.thjzrq<=@rq2 and ydlx<3 and fkfs=2 _发到货站  group by shr";
            // Opening: dated before the start and either settled on or after the start, or with a
            // thjzrq year before 2000, which this and the closing query count as still open.
            string sql3 = @"select shr as 名称,
                                                count(*) as 期初单数,
                                                sum(yfje) as 期初金额,0 as 增加单数,0 as 增加金额,0 as 结账单数,0 as 结账金额,0 as 期末单数,0 as 期末金额
                                                from tyd 
                                                where ydlx<3 and fkfs=2 and tyd.rq<@rq1  and (thjzrq>=@rq1 or year(thjzrq)<2000) _发到货站   group by shr";
            // Closing: dated up to the end and not settled by the end date.
            string sql4 = @"select shr as 名称,0 as 期初单数,0 as 期初金额,0 as 增加单数,0 as 增加金额,0 as 结账单数,0 as 结账金额,
                                                count(*) as 期末单数,
                                                sum(yfje) as 期末金额
                                                from tyd
                                                where ydlx<3 and fkfs=2 and tyd.rq<=@rq2 and (thjzrq>@rq2 or year(thjzrq)<2000) _发到货站  group by shr";
            // Sums the zero-filled rows per 名称; WITH ROLLUP adds one total row whose grouping flag
            // is 1, labelled ' 合计'. Zero sums become null so those cells show blank.
            string sql = @"select case when grouping(名称)=1 then ' 合计' else 名称 end AS 名称,
                                        case when sum(期初单数)<>0 then convert(float,sum(期初单数)) else null end AS 期初单数,
                                        case when sum(期初金额)<>0 then convert(float,sum(期初金额)) else null end AS 期初金额,
                                        case when sum(增加单数)<>0 then convert(float,sum(增加单数)) else null end AS 增加单数,
                                        case when sum(增加金额)<>0 then convert(float,sum(增加金额)) else null end AS 增加金额,
                                        case when sum(结账单数)<>0 then convert(float,sum(结账单数)) else null end AS 结账单数,
                                        case when sum(结账金额)<>0 then convert(float,sum(结账金额)) else null end AS 结账金额,
                                        case when sum(期末单数)<>0 then convert(float,sum(期末单数)) else null end AS 期末单数,
                                        case when sum(期末金额)<>0 then convert(float,sum(期末金额)) else null end AS 期末金额
                                        from( (sql1) union all (sql2) union all (sql3)  union all (sql4) ) AS AA
                                        group by 名称 with rollup";
            sql = sql.Replace("sql1", sql1).Replace("sql2", sql2).Replace("sql3", sql3).Replace("sql4", sql4);
            // The placeholder appears once in each of the four subqueries, so every period gets
            // the same station filter.
            sql = sql.Replace("_发到货站", ckw + drw);
            var db = new db_class(sql);
            // ToShortDateString drops the time of day held by the pickers.
            db.add("rq1", d1.Value.ToShortDateString());
            db.add("rq2", d2.Value.ToShortDateString());
            DataView dv = db.GetDataView();
            dg1.DataSource = dv;
            dg1.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells); //自动调整列宽
        }

        #endregion
        #region 控制区
        #region 菜单

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            #region excel导出
            new excelout(dg1);
            #endregion
        }

        private void 复制ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null) return;
            Clipboard.SetDataObject(dg1.GetClipboardContent().GetText());
        }
        private void dg1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dg1.CurrentCell == null) return;
            // The clicked column's header chooses which period's condition is used; the name
            // column has no detail.
            string mc = dg1.CurrentCell.OwningColumn.HeaderText;//表头名
            if (mc == "名称") return;
            // The rollup row's name contains "合计", so for it no shr condition is added and all
            // names are listed.
            string name = dg1.CurrentCell.OwningRow.Cells[0].Value.ToString();
            // The template's "日期限制" placeholder is replaced by tj. These conditions repeat those
            // in sql1–sql4, so a change to one must be made in both.
            string sql = lf.getsql("查询_提货应收");
            string tj = "1=1";
            if (mc == "增加单数" || mc == "增加金额") tj = @" rq>=@rq1 and rq<=@rq2 and ydlx<3 and fkfs=2 ";
            if (mc == "期初单数" || mc == "期初金额") tj = @" ydlx<3 and fkfs=2 and tyd.rq<@rq1  and (thjzrq>=@rq1 or year(thjzrq)<2000)";
            if (mc == "结账单数" || mc == "结账金额") tj = @" tyd.rq<=@rq2 and thjzrq>=@rq1 and tyd.thjzrq<=@rq2 and ydlx<3 and fkfs=2";
            if (mc == "期末单数" || mc == "期末金额") tj = @" ydlx<3 and fkfs=2 and tyd.rq<=@rq2 and (thjzrq>@rq2 or year(thjzrq)<2000)";
            if (name.Contains("合计") == false) tj += " and shr=@mc";
            // Dates are read from the pickers now, but the station filter is the one saved when
            // the report was last built.
            tj += zdtj;
            sql = sql.Replace("日期限制", tj);
            var db = new db_class(sql);
            db.add("rq1", d1.Value.ToShortDateString());
            db.add("rq2", d2.Value.ToShortDateString());
            db.add("mc", name);
            DataView dv = db.GetDataView();
            if (dv == null) return;
            var fm = new out_cx(dv, "提货应收明细表");
            // Uses the same key as the column-setup dialog, "查询_提货应收".
            fm.setis = "查询_提货应收";
            fm.tydis = true;
            fm.ShowDialog();

        }
        private void 查看托运清单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Null arguments are fine because the handler reads only dg1.CurrentCell.
            dg1_CellDoubleClick(null, null);
        }

        private void 设置输出表格列ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //显示列
            lf.edit = 0;
            var fm = new setwz("查询_提货应收");
            fm.ShowDialog();
        }
        #endregion


        #endregion

    }
}
