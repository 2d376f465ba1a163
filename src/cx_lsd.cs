namespace caltalia
{
    /// <summary>
    /// 实销单查询: customers' sell-through slips (lsd) by customer, with their rows; a slip opens
    /// in input_lsd.
    /// </summary>
    public class cx_lsd : cx_base
    {
        public cx_lsd()
        {
            key = "查询_零售单";
            keymx = "查询_零售单明细";
            tb = "lsd";
            mxtb = "lsdmx";
            tj("客户", "lsd.kh in (select bh from khb where mc like @t0)");
            open = bh => new input_lsd(bh);
            start("实销单查询", "实销单查询");
        }
    }
}
