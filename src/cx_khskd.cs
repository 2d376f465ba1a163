namespace caltalia
{
    /// <summary>
    /// 收款单查询: customer receipts (khskd) by customer and account, with the documents each one
    /// settles; a receipt opens in input_khskd.
    /// </summary>
    public class cx_khskd : cx_base
    {
        public cx_khskd()
        {
            key = "查询_收款单";
            keymx = "查询_收款单明细";
            tb = "khskd";
            mxtb = "khskdmx";
            sumlist = "收款金额,折让金额";
            sumlistmx = "金额";
            tj("客户", "khskd.kh in (select bh from khb where mc like @t0)");
            tj("账户", "khskd.zh in (select bh from zhb where mc like @t1)");
            open = bh => new input_khskd(bh);
            start("收款单查询", "收款单查询");
        }
    }
}
