/*
 * Builds a stock balance report per product for a date range and shows it in the grid. The
 * constructor checks permission, sets the default dates, starts the warehouse picker and runs dgcx
 * once. dgcx stacks three summaries over lf.SqlKcAll with union all: the opening balance, the
 * closing balance and movements by type. It totals them per hh, inserts the result into the report
 * template from lf.getsql and binds it to dg1. The menu handlers change the product, category or
 * brand filter, or open details, and then rerun dgcx.
 */
using System;
using System.Windows.Forms;

namespace caltalia
{
    public partial class bb_kc_sum : myform
    {
        /// <summary>
        /// Comma-separated product numbers placed inside "hh in (...)". An empty string means no
        /// product filter.
        /// </summary>
        public string spcxtj = "";//按商品查询设置的条件
        /// <summary>
        /// Category and brand lists, added to the template's WHERE as spb.lb in(...) and spb.pp
        /// in(...). Empty means no filter.
        /// </summary>
        string lbtj = "", pptj = "";
        public bb_kc_sum()
        {
            string qxms = "库存报表";
            // Passes when lf.czqx contains this report name or "所有". Otherwise ok is set false and
            // the constructor returns before InitializeComponent, so no controls are created.
            if (lf.czqx.Contains(qxms) == false && lf.czqx.Contains("所有") == false)
            {
                MessageBox.Show("没有 [" + qxms + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ok = false;
                return;
            }
            InitializeComponent();
            // d2 starts at the DateTimePicker default (now), so the start date is five days
            // earlier. For example, an end date of the 10th gives a start date of the 5th.
            this.d1.Value = this.d2.Value.AddDays(-5);
            // Must run before dgcx, which reads fastck.bh. A bh of 0 means no warehouse filter.
            fastck.start("筛选_仓库表",0,120);
            dgcx();

        }
        //导出EXCEL文件
        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null)
            {
                return;
            }
            else
            {
                new excelout(dg1, "库存平衡报表");
            }

        }
        //复制选定行
        private void 复制选定行ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null)
            {
                return;
            }
            Clipboard.SetDataObject(this.dg1.GetClipboardContent().GetText(), true);
        }
        //主显示程序
        bool dgcx()
        {
            dg1.Focus();

            string tj = "";
            // tj is appended to all three subqueries so the opening, closing and movement rows are
            // filtered alike.
            if (fastck.bh != 0)
            {
                tj = " and ck=" + fastck.bh;
            }
            tj += spcxtj == "" ? "" : " and hh in (" + spcxtj + ")";
            // Opening balance is net in minus out for rows strictly before the start date. All
            // other columns are zero so the three sets line up for union all.
            string sqlqc = "select hh,sum(jeint-jeout) as qc,0 as qm,0 as jh,0 as cgth,0 as xs,0 as xsje,0 as xsth,0 as xsthje,0 as zs,0 as dbout,0 as dbint,0 as zh,0 as sy from (" + lf.SqlKcAll + ") AS A where rq<'" + this.d1.Value.ToShortDateString() + "' " + tj + " group by hh";
            // Closing balance uses <=, so movements on the end date itself are counted.
            string sqlqm = "select hh,0 as qc,sum(jeint-jeout) as qm,0 as jh,0 as cgth,0 as xs,0 as xsje,0 as xsth,0 as xsthje,0 as zs, 0 as dbout,0 as dbint,0 as zh,0 as sy from (" + lf.SqlKcAll + ") AS B where rq<='" + this.d2.Value.ToShortDateString() + "'" + tj + " group by hh";
            // Movements within the inclusive range, split by id. Sales and sales returns also give
            // amounts as quantity times dj, and 损益 and 盘点 both add into sy.
            string zbsql =
                    @"select hh,0 as qc,0 as qm ,sum(case when id='进货' then jeint else 0 end) as jh,sum(case when id='采购退货' then jeout else 0 end) as cgth,
                            sum(case when id='销售' then jeout else 0 end) as xs,
                            sum(case when id='销售' then jeout*dj else 0 end) as xsje,
                            sum(case when id='销售退货' then jeint else 0 end) as xsth,
                            sum(case when id='销售退货' then jeint*dj else 0 end) as xsthje,
                            sum(case when id='赠送' then jeout else 0 end) as zs,
                            sum(case when id='转出' then jeout else 0 end) as dbout,
                            sum(case when id='转入' then jeint else 0 end) as dbint,
                            sum(case when id='组合' then jeint-jeout else 0 end) as zh,
                            sum(case when id='损益' or id='盘点' then jeint-jeout else 0 end) as sy
                            from (" + lf.SqlKcAll + ") AS AB where rq>='" + this.d1.Value.ToShortDateString() + "' and  rq<='" + this.d2.Value.ToShortDateString() + "'" + tj + " group by hh";

            string sql = sqlqc + " union all " + sqlqm + " union all " + zbsql;
            // Merges up to three rows per hh into one. For example, qc 10 from the first set, qm
            // 14 from the second and jh 4 from the third become 期初数 10, 进货 4, 期末数 14.
            sql = "select hh,sum(qc) AS 期初数,sum(jh) AS 进货,sum(cgth) AS 采购退货,sum(xs) AS 销售,sum(xsth) AS 销售退货,sum(zs) AS 赠送,sum(xsje) AS 销售金额,sum(xsthje) AS 退货金额,\r\n                " +
                    "                        sum(dbout) AS 转出,sum(dbint) AS 转入,sum(zh) AS 组合,sum(sy) AS 损益,sum(qm) AS 期末数 from (" + sql + ") as BBB  group by hh";

            string sqlall = lf.getsql("报表_库存平衡报表");

            if (lbtj != "")
            {
                // string.Replace prefixes the condition at every "WHERE" in the template. A
                // template without "WHERE" gets no category filter.
                sqlall = sqlall.Replace("WHERE", "WHERE spb.lb in(" + lbtj + ") and");
            }
            if (pptj != "")
            {
                sqlall = sqlall.Replace("WHERE", "WHERE spb.pp in(" + pptj + ") and");
            }

            // 流水明细表 is a placeholder in the template and is swapped for the aggregated query built
            // above.
            sqlall = sqlall.Replace("流水明细表", sql);
            db_class db = new db_class(sqlall);
            // On failure the form's ok flag is set false and the grid keeps its previous contents.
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

            // Clearing the columns first keeps columns from an earlier run from staying beside the
            // new binding.
            dg1.Columns.Clear();
            dg1.SetSumList("报表_库存平衡报表", "期末数,进价金额,售价金额", true);
            dg1.DataSource = dv;
            lf.AddSum(dv.Table);
            //重新调整下显示大小
            dg1.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
            if (dv.Count > 0)
            {
                // Selects the first cell of the last row.
                dg1.CurrentCell = dg1[0, dv.Count - 1];
            }
            else
            {
                MessageBox.Show("未查询到任何单据,请更改时间或进行单据录入!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            lf.main.sum.Text = "";


            // The toolbar's 功能 button reuses the grid's context menu, so both offer the same
            // commands.
            cz.DropDown = this.m;

            scc1.start(dv,"");
            return true;
        }
        private void bcx_Click(object sender, EventArgs e)
        {

            dgcx();
        }

        private void bb_kc_sum_Load(object sender, EventArgs e)
        {
            lf.main.sum.Text = "";
        }

        private void 设置显示内容ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lf.edit = 0;
            setwz s = new setwz("报表_库存平衡报表");
            s.ShowDialog();
            // setwz reports a change by setting lf.edit to 1. Resetting it to 0 first keeps an
            // earlier value from causing a reload.
            if (lf.edit == 1)
            {
                dgcx();
            }


        }

        private void 查看明细ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.dg1.CurrentCell == null)
            {
                return;
            }
            // Stops when lf.dgcell_n gives 0 for the hidden 编号 cell.
            if (lf.dgcell_n(this.dg1.CurrentCell.OwningRow.Cells["编号"]) == 0)
            {
                return;
            }
            int bh = int.Parse(this.dg1.CurrentCell.OwningRow.Cells["编号"].Value.ToString());
            // The detail window gets the same date range and warehouse as this report.
            bb_kc_mx mx = new bb_kc_mx(bh, d1.Value, d2.Value, fastck.bh);
            mx.AutoSetSize(this.MdiParent);
            mx.Show();

        }

        private void dg1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Double-click reuses the menu handler, which ignores its sender and arguments.
            查看明细ToolStripMenuItem_Click(null,null);
        }

        private void 选择商品ToolStripMenuItem_Click(object sender, EventArgs e)
        {
           
              cx_tj_sele sele = new cx_tj_sele("资料_商品表", "品名", "资料_商品表", "编号", spcxtj);
            
            sele.ShowDialog();
            // The dialog returns its selection through lf.temp, which is read after the dialog
            // closes. The report then reruns straight away.
            this.spcxtj = lf.temp;
            dgcx();

        }

        private void 选择类别ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            cx_tj_sele sele = new cx_tj_sele("SELECT lb as 类别,count(*) as 商品数 from spb group by lb", "类别", "", "类别", lbtj);

            sele.ShowDialog();
            this.lbtj = lf.temp;
            dgcx();
        }

        private void 选择品牌ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            cx_tj_sele sele = new cx_tj_sele("SELECT pp as 品牌,count(*) as 商品数 from spb group by pp", "品牌", "", "品牌", pptj);

            sele.ShowDialog();
            this.pptj = lf.temp;
            dgcx();
        }
    }
}
