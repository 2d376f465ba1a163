/*
 * Builds an asset balance report for a date range. The constructor checks a permission, limits
 * both date pickers to dates after the earliest stock snapshot on or before lf.jzrq, and runs dgcx
 * once. dgcx sends one UNION query that returns four category rows (stock, receivables, payables,
 * cash), adds a fifth total row in memory, and binds the result to dg1. Entering a dg1 cell runs a
 * second query for that row's category into dg2. Both queries derive the opening date from d1 the
 * same way and fill their placeholders from lf's SQL fragments.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace caltalia
{
    public partial class bb_zc : myform
    {
        public bb_zc()
        {
            #region "验证权限"
            // Either this permission name or "所有" in lf.czqx lets the form open.
            string qx = "利润查看";
            if (!lf.czqx.Contains(qx) && !lf.czqx.Contains("所有"))
            {
                MessageBox.Show("没有 [" + qx + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Returning before InitializeComponent leaves every control unset, and the form's
                // ok flag is cleared.
                this.ok = false; return;
            }
            #endregion

            InitializeComponent();
            lf.gxjzrq();
            // "no" is a sentinel default, so any other result is the earliest spcb snapshot date
            // found.
            db_class x = new db_class("select min(rq) from spcb where rq<=@jzrq");
            x.add("jzrq", lf.jzrq.ToShortDateString());
            string s = x.GetOneString("no");
            if (s != "no")           //有盘点
            {
                // The pickers start the day after that snapshot date, so an opening date can fall
                // on a snapshot.
                d1.MinDate = DateTime.Parse(s).AddDays(1);  //不允许选择小于上次盘点日的日期
                d2.MinDate = DateTime.Parse(s).AddDays(1);  //不允许选择小于上次盘点日的日期
            }
            else
            {
                d1.MinDate = lf.jzrq;  //不允许选择小于上次盘点日的日期
                d2.MinDate = lf.jzrq;  //不允许选择小于上次盘点日的日期
            }
            // The constructor ignores the return value, so a failed query only clears ok and
            // leaves dg1 empty.
            dgcx();
        }

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // With no current cell there is nothing selected or loaded, so neither menu action
            // runs.
            if (dg1.CurrentCell == null) return;
            new excelout(dg1, "资产平衡报表");
        }
        private void 复制选定行ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null) return;
            // Copies the text of the selected full rows; true keeps the data on the clipboard
            // after the program exits.
            Clipboard.SetDataObject(dg1.GetClipboardContent().GetText(), true);
        }

        private bool dgcx()
        {
            dg1.Focus();
            // Subtracting the day of month gives the last day of the previous month; d1 on the
            // 15th moves back 15 days. The display shows 01, but the value can be any day.
            DateTime rq1 = d1.Value.AddDays(-d1.Value.Day);  //期初日期
            // Row order is fixed: 0 stock, 1 receivables, 2 payables, 3 cash. Stock opening uses
            // spcb rows dated exactly rq1, so with no snapshot that day its sum is null. The other
            // three add jeint - jeout over all rows up to rq1. The last two columns are zeros
            // filled in below.
            string sql = @"select '商品库存' as 类型,  convert(decimal(12,4),sum(sl*dj)) as 期初金额,(库存增加) as 本期增加,(库存减少) AS 本期减少,0.00 AS 期末金额,0.00 AS 变动金额 from spcb where rq=@rq1 union all
                           select '应收账款',sum(jeint-jeout),(应收增加),(应收减少),0,0 from (_SQLKH) as AA where rq<=@rq1 union all
                           select '应付账款',sum(jeint-jeout),(应付增加),(应付减少),0,0 from (_SQLGYS) as BB where rq<=@rq1 union all
                           select '现金账户',sum(jeint-jeout),(现金增加),(现金减少),0,0 from (_SQLZH) as CC where rq<=@rq1
                            ";
            // Each word placeholder becomes a scalar subquery over the period rq1 < rq <= rq2.
            // These must run before the _SQL replacements, because they add _SQLKC, _SQLKH,
            // _SQLGYS and _SQLZH tokens of their own.
            sql = sql.Replace("库存增加", "select convert(decimal(12,2),sum(jeint*cbj)) from (_SQLKC) AS A1 where rq>@rq1 and rq<=@rq2 "); //比期初大，比期末小
            sql = sql.Replace("库存减少", "select convert(decimal(12,2),sum(jeout*cbj)) from (_SQLKC) AS A2 where rq>@rq1 and rq<=@rq2 ");
            sql = sql.Replace("应收增加", "select sum(jeint) from (_SQLKH) AS A1 where rq>@rq1 and rq<=@rq2 ");   //期间内发生的
            sql = sql.Replace("应收减少", "select sum(jeout) from (_SQLKH) AS A2 where rq>@rq1 and rq<=@rq2 ");
            sql = sql.Replace("应付增加", "select sum(jeint) from (_SQLGYS) AS A1 where rq>@rq1 and rq<=@rq2 ");   //期间内发生的
            sql = sql.Replace("应付减少", "select sum(jeout) from (_SQLGYS) AS A2 where rq>@rq1 and rq<=@rq2 ");
            sql = sql.Replace("现金增加", "select sum(jeint) from (_SQLZH) AS A1 where rq>@rq1 and rq<=@rq2 ");   //期间内发生的
            sql = sql.Replace("现金减少", "select sum(jeout) from (_SQLZH) AS A2 where rq>@rq1 and rq<=@rq2 ");
            // Each token is swapped for a derived-table query taken from lf.
            sql = sql.Replace("_SQLKH", lf.SqlKh);
            sql = sql.Replace("_SQLGYS", lf.SqlGys);
            sql = sql.Replace("_SQLZH", lf.SqlZh);
            sql = sql.Replace("_SQLKC", lf.SqlKcAll);
            db_class x = new db_class(sql);
            // Dates go in as short date strings, not DateTime values.
            x.add("rq1", rq1.ToShortDateString());
            x.add("rq2", d2.Value.ToShortDateString());
            if (x.ok == false) { this.ok = false; return false; }
            this.dv = x.GetDataView();
            if (dv == null) { this.ok = false; return false; }
            //计算资产合计
            dv.Table.Rows.Add();
            // Index 4 assumes the query returned exactly the four rows. The total is stock +
            // receivables - payables + cash, e.g. 100 + 50 - 30 + 20 = 140.
            dv.Table.Rows[4]["类型"] = "资产合计";
            dv.Table.Rows[4]["期初金额"] = lf.dtcell_n(dv.Table.Rows[0]["期初金额"]) + lf.dtcell_n(dv.Table.Rows[1]["期初金额"]) - lf.dtcell_n(dv.Table.Rows[2]["期初金额"]) + lf.dtcell_n(dv.Table.Rows[3]["期初金额"]);
            dv.Table.Rows[4]["本期增加"] = lf.dtcell_n(dv.Table.Rows[0]["本期增加"]) + lf.dtcell_n(dv.Table.Rows[1]["本期增加"]) - lf.dtcell_n(dv.Table.Rows[2]["本期增加"]) + lf.dtcell_n(dv.Table.Rows[3]["本期增加"]);
            dv.Table.Rows[4]["本期减少"] = lf.dtcell_n(dv.Table.Rows[0]["本期减少"]) + lf.dtcell_n(dv.Table.Rows[1]["本期减少"]) - lf.dtcell_n(dv.Table.Rows[2]["本期减少"]) + lf.dtcell_n(dv.Table.Rows[3]["本期减少"]);
            // dv.Count includes the total row, so its closing amount is also worked out here.
            for (int i = 0; i < dv.Count; i++)
            {
                // Closing = opening + increase - decrease, and change = increase - decrease.
                // Opening 140, +60, -40 gives closing 160 and change 20.
                dv.Table.Rows[i]["期末金额"] = lf.dtcell_n(dv.Table.Rows[i]["期初金额"]) + lf.dtcell_n(dv.Table.Rows[i]["本期增加"]) - lf.dtcell_n(dv.Table.Rows[i]["本期减少"]);
                dv.Table.Rows[i]["变动金额"] = lf.dtcell_n(dv.Table.Rows[i]["本期增加"]) - lf.dtcell_n(dv.Table.Rows[i]["本期减少"]);
            }
            dg1.DataSource = dv;
            return true;
        }
        private void but1_Click(object sender, EventArgs e)
        {
            dgcx();
        }

        private void bb_zc_Load(object sender, EventArgs e)
        {

        }

        private void dg1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // With fewer than five rows there is at most the total row, so no breakdown is shown.
            if (dg1.Rows.Count < 5) return;//没有数据,或者只有合计行
            string sql = "";
            // The category text picks the breakdown query. Each category query groups the period's
            // movements by id.
            string lb = lf.dgcell_c(dg1.CurrentRow.Cells["类型"]);
            if (lb == "商品库存")
            {
                sql = "select id as 类型, convert(decimal(12,2),sum(jeint*cbj)) as 增加,convert(decimal(12,2),sum(jeout*cbj)) as 减少,0.00 as 合计 from (_SQLKC) AS A1 where rq>@rq1 and rq<=@rq2  group by id";
            }
            if (lb == "应收账款")
            {
                sql = "select id as 类型, convert(decimal(12,2),sum(jeint)) as 增加,convert(decimal(12,2),sum(jeout)) as 减少,0.00 as 合计 from (_SQLKH) AS A1 where rq>@rq1 and rq<=@rq2  group by id";
            }
            if (lb == "应付账款")
            {
                sql = "select id as 类型, convert(decimal(12,2),sum(jeint)) as 增加,convert(decimal(12,2),sum(jeout)) as 减少,0.00 as 合计 from (_SQLGYS) AS A1 where rq>@rq1 and rq<=@rq2  group by id";
            }
            if (lb == "现金账户")
            {
                sql = "select id as 类型, convert(decimal(12,2),sum(jeint)) as 增加,convert(decimal(12,2),sum(jeout)) as 减少,0.00 as 合计 from (_SQLZH) AS A1 where rq>@rq1 and rq<=@rq2  group by id";
            }
            if (lb == "资产合计")
            {
                // The total row instead lists profit-side items with a remark column. Customers
                // with jsfs=1 in khb are kept out of the sales margin and are counted only in the
                // last two items.
                sql = (@"select '销售毛利' as 类型, convert(decimal(12,2),sum( xsdmx.sl*(dj-cbj))) as 增加,_退货金额 as 减少,0.00 as 合计,'发货,退货毛利.不包括联营' as 备注
                                from xsd inner join xsdmx on xsd.bh=xsdmx.bh where rq>@rq1 and rq<=@rq2 and kh not in (select bh from khb where jsfs=1)  union all
                        select '销售单折让', 0, sum(zr),0,'销售开单的收款窗口进行的折让' from xsd  where rq>@rq1 and rq<=@rq2 union all
                        select '收款单折让', 0, sum(zrje),0,'收款单冲减的费用,如促销费'  from khskd  where rq>@rq1 and rq<=@rq2 union all
                        select '赠送成本',0, convert(decimal(12,2),sum(zsdmx.sl*cbj)),0,'赠送单的成本'  from zsd inner join zsdmx on zsd.bh=zsdmx.bh where rq>@rq1 and rq<=@rq2 union all
                        select '付款单折让',  sum(zrje), 0 ,0,'付款单冲减的内容,如厂家返利' from fkd  where rq>@rq1 and rq<=@rq2 union all
                        select '入库单代付',0,sum(qtje),0,'入库单中的厂家代垫费用'  from rkd  where rq>@rq1 and rq<=@rq2 union all
                        select '现金收入费用',sum(jeint),sum(jeout),0,'收支录入中的 收入与费用'  from fymx  where rq>@rq1 and rq<=@rq2 union all
                        select '盘点单成本',convert(decimal(12,2),sum(pddmx.sl*cbj)),0,0,'盘点造成的库存变化'  from pdd inner join pddmx on pdd.bh=pddmx.bh where rq>@rq1 and rq<=@rq2 union all
                        select '损益单成本',convert(decimal(12,2),sum(sydmx.sl*cbj)),0,0,'损益单成本合计'  from syd inner join sydmx on syd.bh=sydmx.bh where rq>@rq1 and rq<=@rq2 union all
                        select '采购退货损益',0,convert(decimal(12,2),sum(rkthdmx.sl*cbj-rkthdmx.sl*dj)),0,'采购退货损失'  from rkthd inner join rkthdmx on rkthd.bh=rkthdmx.bh where rq>@rq1 and rq<=@rq2 union all
                        select '联营出库成本',_联营退货,convert(decimal(12,2),sum( xsdmx.sl*cbj)),0,'增加:联营退货 减少:联营出库'  from xsd inner join xsdmx on xsd.bh=xsdmx.bh  where rq>@rq1 and rq<=@rq2 and kh in (select bh from khb where jsfs=1) union all
                        select '联营销售额',sum(lsd.gz),0,0,'实销单金额,即零售金额'  from lsd  where rq>@rq1 and rq<=@rq2 and kh in (select bh from khb where jsfs=1)
                        ");
                // _退货金额 becomes a return-margin subquery for customers without jsfs=1. _联营退货 does
                // the same at cost for customers with jsfs=1.
                sql = sql.Replace("_退货金额", @"(select convert(decimal(12,2),sum(xsthdmx.sl*dj-xsthdmx.sl*cbj))  from xsthd inner join xsthdmx on xsthd.bh=xsthdmx.bh 
                                        where rq>@rq1 and rq<=@rq2 and kh not in (select bh from khb where jsfs=1)) ");
                sql = sql.Replace("_联营退货", @"(select convert(decimal(12,2),sum(xsthdmx.sl*cbj))  from xsthd inner join xsthdmx on xsthd.bh=xsthdmx.bh 
                                        where rq>@rq1 and rq<=@rq2 and kh in (select bh from khb where jsfs=1)) ");
            }
            // An empty query means the text matched none of the five categories.
            if (sql == "") return;
            sql = sql.Replace("_SQLKC", lf.SqlKcAll);
            sql = sql.Replace("_SQLKH", lf.SqlKh);
            sql = sql.Replace("_SQLGYS", lf.SqlGys);
            sql = sql.Replace("_SQLZH", lf.SqlZh);
            // This must match dgcx so the breakdown covers the same period as dg1.
            DateTime rq1 = d1.Value.AddDays(-d1.Value.Day);  //期初日期
            db_class x = new db_class(sql);
            x.add("rq1", rq1.ToShortDateString());
            x.add("rq2", d2.Value.ToShortDateString());
            // Failures clear ok and leave dg2 showing its previous data.
            if (x.ok == false) { this.ok = false; return; }
            this.dv2 = x.GetDataView();
            if (dv2 == null) { this.ok = false; return; }
            // The loop then covers every row in dv2, including any row lf.AddSum appended, setting
            // 合计 = 增加 - 减少.
            lf.AddSum(dv2.Table);
            for (int i = 0; i < dv2.Count; i++)
            {
                dv2.Table.Rows[i]["合计"] = lf.dtcell_n(dv2.Table.Rows[i]["增加"]) - lf.dtcell_n(dv2.Table.Rows[i]["减少"]);
            }
            //设置属性
            dg2.Columns.Clear();
            // The columns are cleared before binding because the total-row query returns an extra
            // 备注 column that the other queries lack.
            dg2.DataSource = dv2;
            dg2.AutoResizeColumns();
        }

    }
}
