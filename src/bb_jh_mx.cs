/*
 * Purchase detail report, filtered optionally by one supplier.
 */
namespace caltalia
{
    /// <summary>
    /// 进货流水明细表:日期范围内入库单和采购退货单的每一行,可选一个供应商;双击打开单据
    /// </summary>
    public class bb_jh_mx : bb_base
    {
        public bb_jh_mx()
        {
            if (!qx("进货报表", "进价查看")) return;
            key = "报表_进货明细表";
            sumlist = "数量,金额";
            init("进货流水明细表");
            fast1 = addfast("供应商", "筛选_供应商表");
        }

        protected override string tj()
        {
            // No supplier chosen means all suppliers.
            return fast1.bh != 0 ? " and AAA.gys=@bh1" : "";
        }
    }
}
