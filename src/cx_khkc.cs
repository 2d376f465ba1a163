namespace caltalia
{
    /// <summary>
    /// 客户库存查询: the stock each customer holds (khkcb) by customer and product, rows with a
    /// quantity only.
    /// </summary>
    public class cx_khkc : cx_base
    {
        public cx_khkc()
        {
            key = "查询_客户库存";
            tb = "khkcb";
            norq = true;
            sumlist = "数量,金额";
            tj("客户", "khkcb.kh in (select bh from khb where mc like @t0)");
            tj("品名", "khkcb.hh in (select bh from spb where hh like @t1)");
            start("客户库存查询", "客户库存查询");
        }
    }
}
