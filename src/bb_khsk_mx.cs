/*
 * Receipt profit summary, filtered optionally by one customer.
 */
namespace caltalia
{
    /// <summary>
    /// 收款利润汇总报表:日期范围内收款单结算的每张单据,收款金额和按收款比例计算的成本,利润;分组树按客户汇总
    /// </summary>
    public class bb_khsk_mx : bb_base
    {
        public bb_khsk_mx()
        {
            if (!qx("客户报表", "利润查看")) return;
            key = "报表_收款利润汇总表";
            sumlist = "收款金额,成本金额,利润金额";
            // A fixed 客户 grouping is used instead of the grouping set up for key.
            treecol = "客户";
            init("收款利润汇总报表");
            fast1 = addfast("客户", "筛选_客户表");
        }

        protected override string tj()
        {
            return fast1.bh != 0 ? " and khskd.kh=@bh1" : "";
        }
    }
}
