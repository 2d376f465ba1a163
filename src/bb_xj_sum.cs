/*
 * Journal summary per account. A double click opens that account's journal detail.
 */
namespace caltalia
{
    /// <summary>
    /// 日记账汇总表:每个账户的期初,收入,支出和期末;双击打开该账户的日记账明细
    /// </summary>
    public class bb_xj_sum : bb_base
    {
        public bb_xj_sum()
        {
            if (!qx("收支报表")) return;
            key = "报表_日记账汇总表";
            sumlist = "期初余额,收入,支出,期末余额";
            lsb = lf.SqlZh;
            init("日记账汇总表");
        }

        protected override void open()
        {
            if (rowbh() == 0) return;
            bb_xj_mx f = new bb_xj_mx(rowbh(), true);
            // setrq runs before the window is shown, so its opening query uses this summary's
            // dates.
            if (f.ok) f.setrq(d1.Value, d2.Value);
            showbb(f);
        }
    }
}
