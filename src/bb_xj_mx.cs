/*
 * Journal running-balance report of one account, using 收入 and 支出 as the increase and decrease.
 */
namespace caltalia
{
    /// <summary>
    /// 日记账明细表:一个账户在日期范围内的收支流水,期初,逐行余额和期末
    /// </summary>
    public class bb_xj_mx : bb_base
    {
        public bb_xj_mx() : this(0, false) { }

        /// <summary>
        /// zh 为账户编号;isbb 为真时作为报表打开,立即查询
        /// </summary>
        public bb_xj_mx(int zh, bool isbb)
        {
            if (!qx("收支报表")) return;
            key = "报表_日记账明细表";
            sumlist = "收入,支出";
            zjcol = "收入";
            jscol = "支出";
            yecol = "余额";
            lsb = lf.SqlZh;
            // With isbb false, e.g. from the default constructor, nothing is queried on opening.
            cxload = isbb;
            init("日记账明细表");
            fast1 = addfast("账户", "筛选_账户表");
            fast1.SetValue(zh);
        }

        protected override string tj()
        {
            // The account condition is always present; cxis refuses a query without an account.
            return " and zh=@bh1";
        }

        protected override bool cxis()
        {
            // Account 0 is refused, silently while the window opens.
            if (fast1.bh != 0) return true;
            if (!first) System.Windows.Forms.MessageBox.Show("请选择一个账户!", lf.ts);
            return false;
        }
    }
}
