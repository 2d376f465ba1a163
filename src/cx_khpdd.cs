namespace caltalia
{
    /// <summary>
    /// 客户盘点查询: customer stock counts (khpdd) by customer, with their rows; a count opens in
    /// input_khpdd.
    /// </summary>
    public class cx_khpdd : cx_base
    {
        public cx_khpdd()
        {
            key = "查询_客户盘点单";
            keymx = "查询_客户盘点单明细";
            tb = "khpdd";
            mxtb = "khpddmx";
            sumlist = "盈亏数量,金额";
            sumlistmx = "实盘数,盈亏数,金额";
            tj("客户", "khpdd.kh in (select bh from khb where mc like @t0)");
            open = bh => new input_khpdd(bh);
            start("客户盘点查询", "客户盘点查询");
        }
    }
}
