namespace caltalia
{
    /// <summary>
    /// 销售价格查询: the prices products were sold at (sales bill rows) in the date range, by
    /// customer and product.
    /// </summary>
    public class cx_dj : cx_base
    {
        public cx_dj()
        {
            key = "查询_销售价格";
            tb = "xsd";
            tj("客户", "xsd.kh in (select bh from khb where mc like @t0)");
            tj("品名", "xsdmx.hh in (select bh from spb where hh like @t1)");
            start("客户报表", "销售价格查询");
        }
    }
}
