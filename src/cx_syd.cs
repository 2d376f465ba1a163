namespace caltalia
{
    /// <summary>
    /// 仓库损益查询: stock gain/loss slips (syd) by warehouse, with their rows; a slip opens in
    /// input_syd.
    /// </summary>
    public class cx_syd : cx_base
    {
        public cx_syd()
        {
            key = "查询_损益单";
            keymx = "查询_损益单明细";
            tb = "syd";
            mxtb = "sydmx";
            tj("仓库", "syd.ck in (select bh from ckb where mc like @t0)");
            open = bh => new input_syd(bh);
            start("损益单查询", "仓库损益查询");
        }
    }
}
