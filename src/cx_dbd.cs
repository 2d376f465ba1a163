namespace caltalia
{
    /// <summary>
    /// 仓库调拨查询: transfers (dbd) by source and target warehouse, with their rows; a transfer
    /// opens in input_dbd.
    /// </summary>
    public class cx_dbd : cx_base
    {
        public cx_dbd()
        {
            key = "查询_调拨单";
            keymx = "查询_调拨单明细";
            tb = "dbd";
            mxtb = "dbdmx";
            tj("出仓", "dbd.ckout in (select bh from ckb where mc like @t0)");
            tj("入仓", "dbd.ckint in (select bh from ckb where mc like @t1)");
            open = bh => new input_dbd(bh);
            start("调拨单查询", "仓库调拨查询");
        }
    }
}
