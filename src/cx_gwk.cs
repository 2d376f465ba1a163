namespace caltalia
{
    /// <summary>
    /// 充值明细查询: shopping-card top-ups (gwkmx, entered in input_gwk) of a date range by card
    /// number.
    /// </summary>
    public class cx_gwk : cx_base
    {
        public cx_gwk()
        {
            key = "查询_购物卡充值";
            tb = "gwkmx";
            sumlist = "金额";
            tj("卡号", "gwkmx.gwk in (select bh from gwk where mc like @t0)");
            start("充值明细查询", "充值明细查询");
        }
    }
}
