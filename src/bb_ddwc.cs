/*
 * Report of purchase order execution, filtered optionally by one supplier.
 */
namespace caltalia
{
    /// <summary>
    /// 计划执行情况分析:日期范围内采购订单每一行的订货数量,按订单入库的到货数量和未到数量;双击打开订单
    /// </summary>
    public class bb_ddwc : bb_base
    {
        public bb_ddwc()
        {
            if (!qx("进货报表")) return;
            key = "报表_计划执行情况";
            sumlist = "订货数量,到货数量,未到数量";
            init("计划执行情况分析");
            fast1 = addfast("供应商", "筛选_供应商表");
        }

        protected override string tj()
        {
            // The supplier condition is added only when one is chosen; addpar then fills @bh1 from
            // fast1.
            return fast1.bh != 0 ? " and cgdd.gys=@bh1" : "";
        }
    }
}
