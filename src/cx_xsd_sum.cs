using System.Data;
using System.Windows.Forms;

namespace caltalia
{
    /// <summary>
    /// 多单汇总查询: sales bills of a date range by customer and warehouse (查询_销售单); the
    /// products of all selected bills are summed in dg2 (查询_多单汇总), e.g. to pick one delivery
    /// for several bills. With one row selected it sums that bill.
    /// </summary>
    public class cx_xsd_sum : cx_base
    {
        public cx_xsd_sum()
        {
            key = "查询_销售单";
            keymx = "查询_多单汇总";
            tb = "xsd";
            sumlist = "总金额";
            tj("客户", "xsd.kh in (select bh from khb where mc like @t0)");
            tj("仓库", "xsd.ck in (select bh from ckb where mc like @t1)");
            if (start("销售单查询", "多单汇总查询"))
            {
                dg1.SelectionChanged += delegate { mxcx(); };
            }
        }

        /// <summary>条件 becomes "xsdmx.bh in (@b0,@b1,...)" over the selected bills.</summary>
        protected override void mxcx()
        {
            if (dg1 == null || dg1.CurrentRow == null || sqlmx == "" || !dg1.Columns.Contains("编号")) return;
            db_class db = new db_class("");
            if (!db.ok) return;
            string list = "";
            int n = 0;
            foreach (DataGridViewRow r in dg1.Rows)
            {
                if (!r.Selected && r != dg1.CurrentRow) continue;
                list += (n == 0 ? "" : ",") + "@b" + n;
                db.add("b" + n, (int)lf.dgcell_n(r.Cells["编号"]));
                n++;
            }
            db.cmd.CommandText = sqlmx.Replace("条件", "xsdmx.bh in (" + list + ") ");
            DataView v = db.GetDataView();
            if (v == null) return;
            dv2 = v;
            dg2.Columns.Clear();
            dg2.DataSource = dv2;
        }
    }
}
