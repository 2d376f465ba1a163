/*
 * Shows a cash income and expense detail report. The constructor checks the operator's permission,
 * sets the range from the first day of last month to now, picks the default station and runs dgcx
 * once. dgcx fills two SQL templates, joins them into one date-ordered union and binds the rows to
 * dg1 and scc1; the menu and print button then work from dg1.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace caltalia
{
    public partial class bb_xj_mxbak : myform
    {
        public bb_xj_mxbak()
        {
            string qx = "收支报表";  //权限判断
            // On failure ok is false and the constructor returns before InitializeComponent, so no
            // controls exist.
            if (!lf.czqx.Contains(qx) && !lf.czqx.Contains("所有"))
            {
                MessageBox.Show("没有 [" + qx + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.ok = false;
                return;
            }


            this.InitializeComponent();

            // On 15 March, AddDays(-14) gives 1 March, then AddMonths(-1) gives 1 February; the
            // time of day is kept.
            d1.Value = System.DateTime.Now.AddDays(1 - System.DateTime.Now.Day).AddMonths(-1);  //上月一号
            d2.Value = System.DateTime.Now;

            fastdhz.start("筛选_站点表", 0, 200);
            fastdhz.SetValue(lf.set.默认发货站名称);

            // This runs after SetValue because dgcx filters on fastdhz.bh.
            dgcx();
        }
        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null) { return; }
            new excelout(dg1);
        }

        private void 复制选定行ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null) { return; }
            Clipboard.SetDataObject(dg1.GetClipboardContent().GetText());
        }

        bool dgcx()  //查询数据
        {
            // Equal dates pass; only an end before the start is refused.
            if (d2.Value.CompareTo(d1.Value) < 0)
            {
                MessageBox.Show("开始日期 不应该大于 结束日期!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            string sql = lf.getsql("收支_现付收入");
            // The "日期限制" placeholder becomes an inclusive rq range plus a fhz match; the second
            // template uses thjzrq and dhz instead.
            sql = sql.Replace("日期限制", "rq>='" + d1.Value.ToShortDateString() + "' and rq<= '" + d2.Value.ToShortDateString() + "' and fhz=" + this.fastdhz.bh);

            string sql1 = lf.getsql("收支_提付收入");
            sql1 = sql1.Replace("日期限制", "thjzrq>='" + d1.Value.ToShortDateString() + "' and thjzrq<= '" + d2.Value.ToShortDateString() + "' and dhz=" + this.fastdhz.bh);

            // union all keeps rows that appear in both queries.
            string stra = "select * from (_现付 union all _提付) AS A order by 日期";
            stra = stra.Replace("_现付", sql);
            stra = stra.Replace("_提付", sql1);

            db_class db = new db_class(stra);
            if (!db.ok) { this.ok = false; return false; }

            dv = db.GetDataView();
            if (dv == null) { this.ok = false; MessageBox.Show(stra); return false; }

            this.scc1.start(dv, "类型");

            // Clearing the columns drops the designer's hidden 编号 column, so dv's columns replace
            // it.
            dg1.Columns.Clear();
            dg1.DataSource = dv;
            dg1.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
            return true;
        }

        private void bcx_Click(object sender, EventArgs e)
        {
            dgcx();//查所选日期范围数据
        }

        private void but1_Click(object sender, EventArgs e)
        {
            ExcelPrint p = new ExcelPrint();
            p.Excelname = "现金收支明细报表";
            p.dgis = dg1;
            p.start();
        }

        
    }
}
