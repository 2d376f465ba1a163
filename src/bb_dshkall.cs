/*
 * Builds a cash-on-delivery collection report. On load, the form checks the user's rights, sets
 * the period to the current month and runs the report. The report button unions four grouped
 * queries over tyd (opening, added, settled and closing counts and sums) and rolls them up per
 * name, with a total row. The radio buttons choose between grouping by supplier zzz for waybill
 * type 2 or 3, and grouping by fhr for every type except 2. The chosen type is kept in ydlx, so a
 * double-click can rebuild the matching condition and open the waybill list behind one cell.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;

/*代收货款报表
 * 
 * */
namespace caltalia
{
    public partial class bb_dshkall : myform
    {
        /// <summary>
        /// Waybill type of the last report run: 1 for the fhr grouping, 2 or 3 for the zzz
        /// grouping. It stays 0 until a report runs, and at 0 the double-click adds no condition
        /// beyond 1=1.
        /// </summary>
        private int ydlx;

        public bb_dshkall()
        {
            String bb = "代收货款报表";
            // Access requires the report name or "所有" in lf.czqx. On failure, ok is cleared and
            // InitializeComponent is skipped, so the form has no controls.
            if( !lf.czqx.Contains(bb) && !lf.czqx.Contains("所有"))
            {
                MessageBox.Show("没有 ["+bb+"] 的权限,无法进行操作!",lf.ts,MessageBoxButtons.OK,MessageBoxIcon.Error);
                this.ok = false;
                return;
            }
            InitializeComponent();
            // Both station pickers are started on the same query. A bh of 0 means no station is
            // chosen, and the report code treats it as no filter.
            fastfhz.start("筛选_站点表", 0, 200);
            fastdhz.start("筛选_站点表", 0, 200);
        }
        private void bb_dshkall_Load(object sender, EventArgs e)
        {
            // AddDays(1 - Day) moves to the first of the month: on the 17th it adds -16.
            d1.Value = DateTime.Now.AddDays(1-DateTime.Now.Day);
            d2.Value = DateTime.Now;
            // Runs the report at once, which also sets ydlx before any double-click can use it.
            bcx.PerformClick();
        }
        // 报表代收货款
        private void but1_Click(object sender, EventArgs e)
        {
            DateTime p1 = d2.Value;
            // Rejects an end date earlier than the start date; equal dates pass.
            if (p1.CompareTo(d1.Value) < 0)
            {
                MessageBox.Show("开始日期 不应该大于 结束日期!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Two unset pickers (both 0) are allowed; only the same chosen station on both sides
            // is refused.
            if( fastfhz.bh == fastdhz.bh && fastfhz.bh != 0)
            {
                MessageBox.Show("发货站 与 到货站 不应该相同!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            String fhz = "";
            if (fastfhz.bh != 0)
            {
                fhz = " and fhz="+fastfhz.bh.ToString();
            }
            String dhz = "";
            if (fastdhz.bh != 0)
            {
                dhz = " and dhz=" + fastdhz.bh.ToString();
            }
            // Each of the four queries fills one pair of columns and zeros the rest, so all share
            // the same nine columns for the union in sql5. sql1 counts waybills dated inside the
            // period, per supplier zzz.
            String sql1 = @"select (select gys.mc from gys where bh=tyd.zzz) as 名称,0 as 期初单数,0 as 期初金额,
                                                count(*) as 增加单数,
                                                sum(dshk) as 增加金额,0 as 结账单数,0 as 结账金额,0 as 期末单数,0 as 期末金额
                                                from tyd where zzz<>0 and dshk<>0 and rq>=@rq1 and rq<=@rq2 and ydlx = _运单类型 group by zzz";
            // Settled: waybills dated up to the end date whose supplier settlement in gysjzb falls
            // inside the period.
            String sql2 = @"select (select gys.mc from gys where bh=tyd.zzz) as 名称,0 as 期初单数,0 as 期初金额,0 as 增加单数,0 as 增加金额,
                                                count(*) as 结账单数,
                                                sum(dshk) as 结账金额,0 as 期末单数,0 as 期末金额
                                                from tyd inner join gysjzb on tyd.gysjzbh=gysjzb.bh
                                                where zzz<>0 and dshk<>0 and  tyd.rq<=@rq2 and gysjzb.rq>=@rq1 and gysjzb.rq<=@rq2 and ydlx = _运单类型 group by zzz";
            // Opening: waybills dated before the start that were still unsettled then. That means
            // a settlement on or after the start, or no settlement row, since the left join gives
            // null and isnull maps it to 0.
            String sql3 = @"select (select gys.mc from gys where bh=tyd.zzz) as 名称,
                                                count(*) as 期初单数,
                                                sum(dshk) as 期初金额,0 as 增加单数,0 as 增加金额,0 as 结账单数,0 as 结账金额,0 as 期末单数,0 as 期末金额
                                                from tyd left join gysjzb on tyd.gysjzbh=gysjzb.bh
                                                where zzz<>0 and tyd.rq<@rq1 and dshk<>0 and (gysjzb.rq>=@rq1 or isnull(gysjzb.rq,0)=0) and ydlx = _运单类型 group by zzz";
            // Closing: waybills dated up to the end date that were not settled by the end date.
            String sql4 = @"select (select gys.mc from gys where bh=tyd.zzz) as 名称,0 as 期初单数,0 as 期初金额,0 as 增加单数,0 as 增加金额,0 as 结账单数,0 as 结账金额,
                                                count(*) as 期末单数,
                                                sum(dshk) as 期末金额
                                                from tyd left join gysjzb on tyd.gysjzbh=gysjzb.bh
                                                where zzz<>0 and tyd.rq<=@rq2 and dshk<>0 and (gysjzb.rq>@rq2 or isnull(gysjzb.rq,0)=0) and ydlx = _运单类型 group by zzz";

            // Sums the union per name. WITH ROLLUP adds a row where grouping(名称)=1, labelled '
            // 合计', which the double-click detects with Contains. Zero sums become null, so the
            // grid shows blanks instead of zeros.
            String sql5 = @"select case when grouping(名称)=1 then ' 合计' else 名称 end AS 名称,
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

            if (rzy.Checked == false) // 可以查询业务 转入 转出 代收货款
            {
                // Placeholders are plain text. The subquery names are replaced first, so the _运单类型
                // inside them is present before it is replaced. The station clauses ride on the
                // type value: rzr with fhz 5 gives "ydlx = 2 and fhz=5".
                sql5 = sql5.Replace("sql1", sql1).Replace("sql2", sql2).Replace("sql3", sql3).Replace("sql4", sql4);
                sql5 = sql5.Replace("_运单类型", rzr.Checked == true ? "2"+fhz+dhz : "3"+fhz+dhz);
                ydlx = rzr.Checked == true ? 2 : 3;
            }
            else
            {
                ydlx = 1;
                // Self-run variant: groups by fhr, settles through khjzb via fhrjzbh, and covers
                // every type except 2. _条件 carries the station clauses.
                sql1 = @"select fhr as 名称,0 as 期初单数,0 as 期初金额,
                                                count(*) as 增加单数,
                                                sum(dshk) as 增加金额,0 as 结账单数,0 as 结账金额,0 as 期末单数,0 as 期末金额
                                                from tyd where dshk<>0 and rq>=@rq1 and rq<=@rq2 and ydlx != 2 _条件 group by fhr";
                sql2 = @"select fhr as 名称,0 as 期初单数,0 as 期初金额,0 as 增加单数,0 as 增加金额,
                                                count(*) as 结账单数,
                                                sum(dshk) as 结账金额,0 as 期末单数,0 as 期末金额
                                                from tyd inner join khjzb on tyd.fhrjzbh=khjzb.bh
                                                where dshk<>0 and  tyd.rq<=@rq2 and khjzb.rq>=@rq1 and khjzb.rq<=@rq2 and ydlx != 2 _条件 group by fhr";
                sql3 = @"select fhr as 名称,
                                                count(*) as 期初单数,
                                                sum(dshk) as 期初金额,0 as 增加单数,0 as 增加金额,0 as 结账单数,0 as 结账金额,0 as 期末单数,0 as 期末金额
                                                from tyd left join khjzb on tyd.fhrjzbh=khjzb.bh
                                                where tyd.rq<@rq1 and dshk<>0 and (khjzb.rq>=@rq1 or isnull(khjzb.rq,0)=0) and ydlx != 2 _条件 group by fhr";
                sql4 = @"select fhr as 名称,0 as 期初单数,0 as 期初金额,0 as 增加单数,0 as 增加金额,0 as 结账单数,0 as 结账金额,
                                                count(*) as 期末单数,
                                                sum(dshk) as 期末金额
                                                from tyd left join khjzb on tyd.fhrjzbh=khjzb.bh
                                                where tyd.rq<=@rq2 and dshk<>0 and (khjzb.rq>@rq2 or isnull(khjzb.rq,0)=0) and ydlx != 2 _条件 group by fhr";

                sql5 = sql5.Replace("sql1", sql1).Replace("sql2", sql2).Replace("sql3", sql3).Replace("sql4", sql4);
                sql5 = sql5.Replace("_条件", fhz + dhz);
            }

            db_class cs = new db_class(sql5);
            // Dates go in as short date strings, so the end bound is the end date itself with no
            // time part.
            cs.add("rq1",d1.Value.ToShortDateString());
            cs.add("rq2",d2.Value.ToShortDateString());
            DataView dv = cs.GetDataView();
            dg1.DataSource = dv;
            dg1.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
        }
        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new excelout(dg1);
        }

        private void 复制ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if( dg1.CurrentCell == null )
            {
                return;
            }
            // Copies the text of the selected cells only.
            Clipboard.SetDataObject(dg1.GetClipboardContent().GetText());
        }

        private void dg1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dg1.CurrentCell == null)
            {
                return;
            }
            // The column header picks which of the report's four conditions to rebuild. The 名称
            // column has no figures and is ignored, and an unmatched header leaves tj as 1=1.
            String tou = dg1.CurrentCell.OwningColumn.HeaderText;
            if (tou == "名称")
            {
                return;
            }
            String mc = dg1.CurrentCell.OwningRow.Cells[0].Value.ToString();
            // The query text from lf.getsql must contain "FROM tyd" in that case, because Replace
            // is case-sensitive and adds the joins there. It must also contain the placeholder
            // 日期限制, where tj goes.
            String sql = lf.getsql("查询_代收货款");
            String tj = "1=1";
            String fhz = "";
            if (fastfhz.bh != 0)
            {
                fhz = " and fhz=" + fastfhz.bh.ToString();
            }
            String dhz = "";
            if (fastdhz.bh != 0)
            {
                dhz = " and dhz=" + fastdhz.bh.ToString();
            }
            if( ydlx == 1)
            {
                // Each condition repeats the WHERE of the matching report subquery, so the listed
                // waybills agree with the clicked figure.
                if (tou == "增加单数" || tou == "增加金额")
                {
                    tj = " dshk<>0 and rq>=@rq1 and rq<=@rq2 and ydlx != 2";
                }
                if (tou == "期初单数" || tou == "期初金额")
                {
                    sql = sql.Replace("FROM tyd", "from tyd left join khjzb on tyd.fhrjzbh=khjzb.bh");
                    tj = " tyd.rq<@rq1 and dshk<>0 and (khjzb.rq>=@rq1 or isnull(khjzb.rq,0)=0) and ydlx != 2";
                }
                if (tou == "结账单数" || tou == "结账金额")
                {
                    sql = sql.Replace("FROM tyd", "from tyd inner join khjzb on tyd.fhrjzbh=khjzb.bh");
                    tj = " dshk<>0 and  tyd.rq<=@rq2 and khjzb.rq>=@rq1 and khjzb.rq<=@rq2 and ydlx != 2";
                }
                if (tou == "期末单数" || tou == "期末金额")
                {
                    sql = sql.Replace("FROM tyd", "from tyd left join khjzb on tyd.fhrjzbh=khjzb.bh");
                    tj = " tyd.rq<=@rq2 and dshk<>0 and (khjzb.rq>@rq2 or isnull(khjzb.rq,0)=0) and ydlx != 2";
                }

                // The rollup row gets no name filter, so it lists the waybills of every name.
                if (mc.Contains("合计") == false) // 不是合计
                {
                    tj += " and fhr=@mc ";
                }
                tj = tj + fhz + dhz;
            }
            if(ydlx > 1)
            {
                if (tou == "增加单数" || tou == "增加金额")
                {
                    tj = " zzz<>0 and dshk<>0 and rq>=@rq1 and rq<=@rq2 and ydlx=" + ydlx.ToString();
                }
                if (tou == "期初单数" || tou == "期初金额")
                {
                    sql = sql.Replace("FROM tyd", "from tyd left join gysjzb on tyd.gysjzbh=gysjzb.bh");
                    tj = " zzz<>0 and tyd.rq<@rq1 and dshk<>0 and (gysjzb.rq>=@rq1 or isnull(gysjzb.rq,0)=0) and ydlx=" + ydlx.ToString();
                }
                if (tou == "结账单数" || tou == "结账金额")
                {
                    sql = sql.Replace("FROM tyd", "from tyd inner join gysjzb on tyd.gysjzbh=gysjzb.bh");
                    tj = " zzz<>0 and dshk<>0 and  tyd.rq<=@rq2 and gysjzb.rq>=@rq1 and gysjzb.rq<=@rq2 and ydlx=" + ydlx.ToString();
                }
                if (tou == "期末单数" || tou == "期末金额")
                {
                    sql = sql.Replace("FROM tyd", "from tyd left join gysjzb on tyd.gysjzbh=gysjzb.bh");
                    tj = " zzz<>0 and tyd.rq<=@rq2 and dshk<>0 and (gysjzb.rq>@rq2 or isnull(gysjzb.rq,0)=0) and ydlx=" + ydlx.ToString();
                }
                if (mc.Contains("合计") == false)
                {
                    // The grid shows the supplier name, so it is mapped back to zzz through gys.
                    tj += " and zzz=(select bh from gys where mc=@mc)";
                }
                tj = tj + fhz + dhz;

            }

            sql = sql.Replace("日期限制", tj);
            db_class cs = new db_class(sql);
            cs.add("rq1", d1.Value.ToShortDateString());
            cs.add("rq2", d2.Value.ToShortDateString());
            cs.add("mc", mc);
            DataView dv = cs.GetDataView();
            // Nothing is shown if the query returns no view.
            if (dv == null) return;
            out_cx oc = new out_cx(dv,"代收货款明细表");
            oc.setis = "查询_代收货款";
            oc.tydis = true;
            oc.ShowDialog();

        }

        private void 查看托运清单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Passing null is harmless, since the handler reads only dg1.CurrentCell and never its
            // arguments.
            dg1_CellDoubleClick(null, null);
        }

        private void 设置输出表格列ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lf.edit = 0;
            // Opens the column setup for the same query name that the detail list uses.
            setwz sz = new setwz("查询_代收货款");
            sz.ShowDialog();
        }

    }

}
