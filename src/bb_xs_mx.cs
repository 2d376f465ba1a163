/*
 * Sales detail report, filtered optionally by one customer.
 */
namespace caltalia
{
    /// <summary>
    /// 销售流水明细表:日期范围内销售单和销售退货单的每一行,可选一个客户;双击打开单据
    /// </summary>
    public class bb_xs_mx : bb_base
    {
        public bb_xs_mx()
        {
            if (!qx("销售报表")) return;
            key = "报表_销售明细表";
            sumlist = "数量,金额";
            init("销售流水明细表");
            fast1 = addfast("客户", "筛选_客户表");
        }

        protected override string tj()
        {
            // No customer chosen means all customers.
            return fast1.bh != 0 ? " and AAA.kh=@bh1" : "";
        }
    }
}
