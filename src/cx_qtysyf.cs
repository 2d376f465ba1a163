namespace caltalia
{
    /// <summary>
    /// 其他应收应付查询: other receivables and payables (qtysyf) by customer and supplier; one
    /// opens in input_qtysyf.
    /// </summary>
    public class cx_qtysyf : cx_base
    {
        public cx_qtysyf()
        {
            key = "查询_其他应收应付";
            tb = "qtysyf";
            sumlist = "客户应收,供应商应付";
            tj("客户", "qtysyf.kh in (select bh from khb where mc like @t0)");
            tj("供应商", "qtysyf.gys in (select bh from gys where mc like @t1)");
            open = bh => new input_qtysyf(bh);
            start("其他应收应付查询", "其他应收应付查询");
        }
    }
}
