/*
 * Stock running-balance report of one product, filtered optionally by one warehouse. All
 * constructors end in the four-argument one.
 */
using System;

namespace caltalia
{
    /// <summary>
    /// 库存明细报表:一个商品(可选一个仓库)在日期范围内的出入库流水,期初,逐行结余和期末
    /// </summary>
    public class bb_kc_mx : bb_base
    {
        public bb_kc_mx() : this(0) { }

        public bb_kc_mx(int hh) : this(hh, DateTime.MinValue, DateTime.MinValue, 0) { }

        public bb_kc_mx(int hh, DateTime t1, DateTime t2) : this(hh, t1, t2, 0) { }

        /// <summary>
        /// ckmc 为仓库名称
        /// </summary>
        public bb_kc_mx(int hh, string ckmc) : this(hh, DateTime.MinValue, DateTime.MinValue, 0)
        {
            // When the chained permission check failed, fast2 was never made.
            if (!ok) return;
            db_class db = new db_class("select bh from ckb where mc=@mc");
            if (!db.ok) return;
            db.add("mc", ckmc);
            fast2.SetValue((int)lf.StringToDecimal(db.GetOneString("0")));
        }

        public bb_kc_mx(int hh, DateTime t1, DateTime t2, int ck)
        {
            if (!qx("库存报表")) return;
            key = "报表_库存明细表";
            sumlist = "增加,减少";
            yecol = "结余";
            lsb = lf.SqlKcAll;
            init("库存明细报表");
            // DateTime.MinValue keeps init's default date range.
            if (t1 != DateTime.MinValue) setrq(t1, t2);
            fast1 = addfast("品名", "筛选_品名表");
            fast1.SetValue(hh);
            fast2 = addfast("仓库", "筛选_仓库表");
            fast2.SetValue(ck);
        }

        protected override string tj()
        {
            // The product condition is always present. The warehouse is added only when fast2 has
            // one, e.g. ck 0 covers all warehouses.
            return " and hh=@bh1" + (fast2.bh != 0 ? " and ck=@bh2" : "");
        }

        protected override bool cxis()
        {
            // Without a product the query is refused; the opening query skips the message, so the
            // window opens empty.
            if (fast1.bh != 0) return true;
            if (!first) System.Windows.Forms.MessageBox.Show("请选择一个品名!", lf.ts);
            return false;
        }
    }
}
