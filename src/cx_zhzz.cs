namespace caltalia
{
    /// <summary>
    /// 存取款查询: transfers between accounts (zzmx) by account (either side); one opens in
    /// input_zhzz.
    /// </summary>
    public class cx_zhzz : cx_base
    {
        public cx_zhzz()
        {
            key = "查询_存取款单";
            tb = "zzmx";
            sumlist = "金额";
            tj("账户", "zzmx.zhout in (select bh from zhb where mc like @t0) or zzmx.zhint in (select bh from zhb where mc like @t0)");
            open = bh => new input_zhzz(bh);
            start("存取款查询", "存取款查询");
        }
    }
}
