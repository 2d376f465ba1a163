namespace caltalia
{
    /// <summary>
    /// 赠送单查询: gift slips (zsd) by customer and warehouse, with their rows; a slip opens in
    /// input_zsd.
    /// </summary>
    public class cx_zsd : cx_base
    {
        public cx_zsd()
        {
            key = "查询_赠送单";
            keymx = "查询_赠送单明细";
            tb = "zsd";
            mxtb = "zsdmx";
            tj("客户", "zsd.kh in (select bh from khb where mc like @t0)");
            tj("仓库", "zsd.ck in (select bh from ckb where mc like @t1)");
            open = bh => new input_zsd(bh);
            start("赠送单查询", "赠送单查询");
        }
    }
}
