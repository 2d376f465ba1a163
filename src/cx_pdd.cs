namespace caltalia
{
    /// <summary>
    /// 仓库盘点查询: stock counts (pdd) by warehouse, with their rows; a count opens in input_pdd.
    /// </summary>
    public class cx_pdd : cx_base
    {
        public cx_pdd()
        {
            key = "查询_盘点单";
            keymx = "查询_盘点单明细";
            tb = "pdd";
            mxtb = "pddmx";
            sumlist = "盈亏数量,金额";
            sumlistmx = "实盘数,盈亏数,金额";
            tj("仓库", "pdd.ck in (select bh from ckb where mc like @t0)");
            open = bh => new input_pdd(bh);
            start("盘点单查询", "仓库盘点查询");
        }
    }
}
