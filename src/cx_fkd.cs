namespace caltalia
{
    /// <summary>
    /// 付款单查询: supplier payments (fkd) by supplier and account, with the documents each one
    /// settles; a payment opens in input_fkd.
    /// </summary>
    public class cx_fkd : cx_base
    {
        public cx_fkd()
        {
            key = "查询_付款单";
            keymx = "查询_付款单明细";
            tb = "fkd";
            mxtb = "fkdmx";
            sumlist = "付款金额,折让金额";
            sumlistmx = "金额";
            tj("供应商", "fkd.gys in (select bh from gys where mc like @t0)");
            tj("账户", "fkd.zh in (select bh from zhb where mc like @t1)");
            open = bh => new input_fkd(bh);
            start("付款单查询", "付款单查询");
        }
    }
}
