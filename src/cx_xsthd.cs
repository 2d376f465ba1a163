namespace caltalia
{
    /// <summary>
    /// 销售退货查询: sales returns (xsthd) by customer and warehouse, with their rows; a return
    /// opens in input_xsthd.
    /// </summary>
    public class cx_xsthd : cx_base
    {
        public cx_xsthd()
        {
            key = "查询_销售退货单";
            keymx = "查询_销售退货单明细";
            tb = "xsthd";
            mxtb = "xsthdmx";
            tj("客户", "xsthd.kh in (select bh from khb where mc like @t0)");
            tj("仓库", "xsthd.ck in (select bh from ckb where mc like @t1)");
            open = bh => new input_xsthd(bh);
            start("销售退货查询", "销售退货查询");
        }
    }
}
