namespace caltalia
{
    /// <summary>
    /// 采购入库查询: purchase receipts (rkd) of a date range, by supplier and warehouse, with the
    /// rows of the chosen one; a receipt opens in input_rkd.
    /// </summary>
    public class cx_rkd : cx_base
    {
        public cx_rkd()
        {
            key = "查询_入库单";
            keymx = "查询_入库单明细";
            tb = "rkd";
            mxtb = "rkdmx";
            tj("供应商", "rkd.gys in (select bh from gys where mc like @t0)");
            tj("仓库", "rkd.ck in (select bh from ckb where mc like @t1)");
            open = bh => new input_rkd(bh);
            start("入库单查询", "采购入库查询");
        }
    }
}
