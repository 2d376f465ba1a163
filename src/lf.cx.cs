/*
 * Opens the entry form behind a report row. The report's type text picks a document table, and
 * getdgbh turns the number text into a record number. The matching input form is then built with
 * that number and shown modally. An unknown type, or a number that resolves to zero or less, ends
 * with an information message instead.
 */
using System.Windows.Forms;

namespace caltalia
{
    static partial class lf
    {
        /// <summary>
        /// 打开报表行后面的单据:type 为报表的类型列(lf.sql.cs 流水语句的 id 和报表语句的 类型:销售,退货,进货,收款 ...),dh 为单号(单据编号 bh,或文字单号 dh).
        /// 单据在它的录入窗口中打开(与单据查询的修改相同).
        /// </summary>
        public static void cx_dgmx(string type, string dh, mainform main)
        {
            // A null type becomes empty text and falls to the default branch, so the caller sees a
            // message rather than an exception. Both switches must be kept in step: a table added
            // only to the first one falls to the default of the second and opens input_cgdd.
            string t = (type ?? "").Trim(), tb;
            switch (t)
            {
                // Several report types share one table: 销售 and 发货 both open xsd, and 转出 and 转入
                // both open the same dbd record.
                case "销售": case "发货": tb = "xsd"; break;
                case "退货": case "销售退货": tb = "xsthd"; break;
                case "进货": tb = "rkd"; break;
                case "采购退货": tb = "rkthd"; break;
                case "赠送": tb = "zsd"; break;
                case "调拨": case "转出": case "转入": tb = "dbd"; break;
                case "损益": tb = "syd"; break;
                case "盘点": tb = "pdd"; break;
                case "收款": tb = "khskd"; break;
                case "付款": case "付款折让": tb = "fkd"; break;
                case "收支": tb = "fymx"; break;
                case "存取款": tb = "zzmx"; break;
                case "零售": tb = "lsd"; break;
                case "客户盘点": tb = "khpdd"; break;
                case "应收应付": tb = "qtysyf"; break;
                case "采购订单": tb = "cgdd"; break;
                default:
                    MessageBox.Show("[" + t + "] 没有可以查看的单据!", ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
            }
            // getdgbh returns 0 when nothing matches, so the check below covers both an unknown
            // text number and an empty one.
            int bh = getdgbh(tb, dh);
            if (bh <= 0)
            {
                MessageBox.Show("单据 [" + dh + "] 不存在!", ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            myform f;
            switch (tb)
            {
                case "xsd": f = new input_xsd(bh); break;
                case "xsthd": f = new input_xsthd(bh); break;
                case "rkd": f = new input_rkd(bh); break;
                case "rkthd": f = new input_rkthd(bh); break;
                case "zsd": f = new input_zsd(bh); break;
                case "dbd": f = new input_dbd(bh); break;
                case "syd": f = new input_syd(bh); break;
                case "pdd": f = new input_pdd(bh); break;
                case "khskd": f = new input_khskd(bh); break;
                case "fkd": f = new input_fkd(bh); break;
                case "fymx": f = new input_fy2(bh); break;
                case "zzmx": f = new input_zhzz(bh); break;
                case "lsd": f = new input_lsd(bh); break;
                case "khpdd": f = new input_khpdd(bh); break;
                case "qtysyf": f = new input_qtysyf(bh); break;
                default: f = new input_cgdd(bh); break;
            }
            // The form is shown modally only when its ok flag is set; otherwise it is closed
            // without being displayed.
            if (f.ok) f.ShowDialog();
            else f.Close();
        }

        /// <summary>
        /// 单号是数字时就是单据编号;否则按文字单号 dh 在单据表中查找编号,没有找到返回0
        /// </summary>
        static int getdgbh(string tb, string dh)
        {
            // Numeric text is taken as the record number itself: "123" gives 123, and "12.7" gives
            // 12 because the cast to int truncates.
            dh = (dh ?? "").Trim();
            decimal n;
            if (decimal.TryParse(dh, out n)) return (int)n;
            // Text numbers are never looked up for the tables listed here, so for those types only
            // numeric input can open a record.
            if (dh == "" || System.Array.IndexOf(new string[] { "khskd", "fkd", "fymx", "zzmx", "qtysyf" }, tb) >= 0) return 0;
            // tb is always one of the fixed names from cx_dgmx's first switch; dh goes in as a
            // parameter.
            db_class db = new db_class("select bh from " + tb + " where dh=@dh");
            if (!db.ok) return 0;
            db.add("dh", dh);
            return (int)StringToDecimal(db.GetOneString("0"));
        }
    }
}
