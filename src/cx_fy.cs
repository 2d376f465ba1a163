namespace caltalia
{
    /// <summary>
    /// 收支查询: income and expense entries (fymx, one row each) by item and account; an entry
    /// opens in input_fy2.
    /// </summary>
    public class cx_fy : cx_base
    {
        public cx_fy()
        {
            key = "查询_收支单";
            tb = "fymx";
            sumlist = "收入,支出";
            tj("收支名称", "fymx.fy in (select bh from fyb where mc like @t0)");
            tj("账户", "fymx.zh in (select bh from zhb where mc like @t1)");
            open = bh => new input_fy2(bh);
            start("收支查询", "收支查询");
        }
    }
}
