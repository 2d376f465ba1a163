namespace caltalia
{
    /// <summary>
    /// 批次库存汇总: stock per product and batch, summed over the documents that carry a batch
    /// (查询_批次库存), by product and batch.
    /// </summary>
    public class cx_pc : cx_base
    {
        public cx_pc()
        {
            key = "查询_批次库存";
            tb = "pcb";
            norq = true;
            sumlist = "库存";
            tj("品名", "pcb.hh in (select bh from spb where hh like @t0)");
            tj("批次", "pcb.pc like @t1");
            start("库存报表", "批次库存汇总报表");
        }
    }
}
