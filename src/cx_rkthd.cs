namespace caltalia
{
    /// <summary>
    /// 采购退货查询: purchase returns (rkthd) of a date range, by supplier and warehouse, with the
    /// rows of the chosen one; a return opens in input_rkthd.
    /// </summary>
    public class cx_rkthd : cx_base
    {
        public cx_rkthd()
        {
            key = "查询_入库退货单";
            keymx = "查询_入库退货单明细";
            tb = "rkthd";
            mxtb = "rkthdmx";
            tj("供应商", "rkthd.gys in (select bh from gys where mc like @t0)");
            tj("仓库", "rkthd.ck in (select bh from ckb where mc like @t1)");
            open = bh => new input_rkthd(bh);
            start("入库退货查询", "采购退货查询");
        }
    }
}
