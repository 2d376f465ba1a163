namespace caltalia
{
    /// <summary>
    /// 报价单查询: quotations (bjd) by customer and warehouse, with their rows. A quotation opens
    /// in input_bjd and can be deleted (it moves no stock).
    /// </summary>
    public class cx_bjd : cx_base
    {
        public cx_bjd()
        {
            key = "查询_报价单";
            keymx = "查询_报价单明细";
            tb = "bjd";
            mxtb = "bjdmx";
            tj("客户", "bjd.kh in (select bh from khb where mc like @t0)");
            tj("仓库", "bjd.ck in (select bh from ckb where mc like @t1)");
            open = bh => new input_bjd(bh);
            deltb = new string[] { "bjd", "bjdmx" };
            delqx = "报价单录入";
            start("报价单查询", "报价单查询");
        }
    }
}
