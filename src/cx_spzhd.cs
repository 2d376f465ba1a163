namespace caltalia
{
    /// <summary>
    /// 组合与拆分查询: assembly slips (spzhd) by product and warehouse, with their rows (the
    /// product first, then the materials). input_spzhd only enters new slips, so none opens.
    /// </summary>
    public class cx_spzhd : cx_base
    {
        public cx_spzhd()
        {
            key = "查询_组合单";
            keymx = "查询_组合单明细";
            tb = "spzhd";
            mxtb = "spzhdmx";
            tj("商品", "spzhd.spnew in (select bh from spb where hh like @t0)");
            tj("仓库", "spzhd.ck in (select bh from ckb where mc like @t1)");
            start("组合与拆分查询", "组合与拆分查询");
        }
    }
}
