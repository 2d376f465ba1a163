namespace caltalia
{
    /// <summary>
    /// 客户折让查询: the allowances given on customer receipts (khskzr) in the date range, by
    /// customer and allowance item; a line opens its receipt in input_khskd.
    /// </summary>
    public class cx_khzr : cx_base
    {
        public cx_khzr()
        {
            key = "查询_客户折让";
            tb = "khskd";
            sumlist = "折让金额";
            tj("客户", "khskd.kh in (select bh from khb where mc like @t0)");
            tj("折让名称", "khskzr.zr in (select bh from fyb where mc like @t1)");
            open = bh => new input_khskd(bh);
            start("客户折让查询", "客户折让查询");
        }
    }
}
