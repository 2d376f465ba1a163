namespace caltalia
{
    /// <summary>
    /// 收款明细查询: the documents settled by customer receipts (khskdmx) in the date range, by
    /// customer and document type; a line opens its receipt in input_khskd.
    /// </summary>
    public class cx_khskmx : cx_base
    {
        public cx_khskmx()
        {
            key = "查询_收款明细";
            tb = "khskd";
            sumlist = "金额";
            tj("客户", "khskd.kh in (select bh from khb where mc like @t0)");
            tj("类型", "khskdmx.lx like @t1");
            open = bh => new input_khskd(bh);
            start("收款明细查询", "收款明细查询");
        }
    }
}
