/*
 * Purchase and payment summary per supplier. A double click opens that supplier's statement.
 */
namespace caltalia
{
    /// <summary>
    /// 进货付款汇总报表:每个供应商的期初欠款,本期进货,退货,付款和期末欠款;双击打开供应商对账明细
    /// </summary>
    public class bb_gys_sum : bb_base
    {
        public bb_gys_sum()
        {
            if (!qx("进货报表", "进价查看")) return;
            key = "报表_进货付款汇总表";
            sumlist = "期初欠款,进货金额,退货金额,付款金额,其他增减,期末欠款";
            lsb = lf.SqlGys;
            init("进货付款汇总报表");
        }

        protected override void open()
        {
            // The statement gets the current row's 编号 and this window's date range.
            if (rowbh() != 0) showbb(new bb_gys_mx(rowbh(), d1.Value, d2.Value));
        }
    }
}
