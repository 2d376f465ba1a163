/*
 * Sales and receipt summary per customer. A double click opens the customer statement.
 */
using System.Text.RegularExpressions;

namespace caltalia
{
    /// <summary>
    /// 销售收款汇总报表:每个客户的期初欠款,本期销售,退货,收款和期末欠款;双击打开客户对账明细.
    /// cxtj 为逗号分隔的客户编号,不为空时只列出这些客户(客户资料列表中筛选后打开).
    /// </summary>
    public class bb_kh_sum : bb_base
    {
        /// <summary>
        /// Only a list like "3,15,27" is used. Anything else, even "3, 15", means no customer
        /// condition.
        /// </summary>
        public string cxtj = "";

        public bb_kh_sum() : this(false) { }

        /// <summary>
        /// khis 为真时从客户资料列表打开,标题注明按列表中的客户汇总
        /// </summary>
        public bb_kh_sum(bool khis)
        {
            if (!qx("客户报表")) return;
            key = "报表_销售收款汇总表";
            sumlist = "期初欠款,销售金额,退货金额,收款金额,其他增减,期末欠款";
            lsb = lf.SqlKh;
            init(khis ? "销售收款汇总报表 (客户列表)" : "销售收款汇总报表");
        }

        /// <summary>
        /// Empty or non-matching cxtj adds nothing, so every customer is listed.
        /// </summary>
        protected override string tj()
        {
            //只接受编号列表,避免把其他文字放进查询
            return Regex.IsMatch(cxtj, @"^\d+(,\d+)*$") ? " and kh in (" + cxtj + ")" : "";
        }

        protected override void open()
        {
            // The statement gets the current row's 编号 and this window's dates.
            if (rowbh() != 0) showbb(new bb_kh_mx(rowbh(), d1.Value, d2.Value));
        }
    }
}
