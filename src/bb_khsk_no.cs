/*
 * Report of unsettled sales documents, filtered optionally by one customer.
 */
using System;

namespace caltalia
{
    /// <summary>
    /// 未收款单据:没有结清的销售单和销售退货单(退货为负数),可选一个客户;分组树按客户;双击打开单据
    /// </summary>
    public class bb_khsk_no : bb_base
    {
        public bb_khsk_no()
        {
            if (!qx("客户报表")) return;
            key = "报表_未收款单据";
            sumlist = "应收金额,已结金额,未结金额";
            treecol = "客户";
            init("未收款单据");
            // Starts at 1 January 2000 so older unsettled documents fall in the range.
            d1.Value = new DateTime(2000, 1, 1);
            fast1 = addfast("客户", "筛选_客户表");
        }

        protected override string tj()
        {
            return fast1.bh != 0 ? " and AAA.kh=@bh1" : "";
        }
    }
}
