/*
 * Income and expense summary report, filtered optionally by one account.
 */
namespace caltalia
{
    /// <summary>
    /// 收支汇总报表:日期范围内每个收支项目的收入,支出和笔数,可选一个账户
    /// </summary>
    public class bb_fy : bb_base
    {
        public bb_fy()
        {
            if (!qx("收支报表")) return;
            key = "报表_收支汇总表";
            sumlist = "收入,支出,笔数";
            init("收支汇总报表");
            fast1 = addfast("账户", "筛选_账户表");
        }

        protected override string tj()
        {
            // With no account chosen (bh 0), every account is included.
            return fast1.bh != 0 ? " and fymx.zh=@bh1" : "";
        }
    }
}
