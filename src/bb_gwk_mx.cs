/*
 * Running-balance report of one shopping card. lsb merges card opening, top-ups and sales, and
 * bb_base adds the opening row, the per-row 余额 and the closing row.
 */
using System;

namespace caltalia
{
    /// <summary>
    /// 购物卡明细:一张卡(卡号)的开卡金额,充值和销售使用,期初,逐行余额和期末
    /// </summary>
    public class bb_gwk_mx : bb_base
    {
        int gwk;

        public bb_gwk_mx(string kh)
        {
            if (!qx("销售报表")) return;
            db_class db = new db_class("select bh from gwk where mc=@mc");
            if (!db.ok) { ok = false; return; }
            db.add("mc", kh);
            // The card's bh, found by the name kh, becomes @gwk for every query of this report.
            gwk = (int)lf.StringToDecimal(db.GetOneString("0"));
            key = "报表_购物卡明细";
            sumlist = "增加,减少";
            yecol = "余额";
            //开卡金额(gwk.je)算作期初,充值(gwkmx)增加,销售使用(xsd.gwje)减少
            lsb = "select bh as gwk,convert(datetime,'1900-01-01') as rq,0 as bh,'开卡' as id,je as jeint,0 as jeout,bz from gwk " +
                  "union all select gwk,rq,bh,'充值',je,0,bz from gwkmx union all select gwk,rq,bh,'销售',0,gwje,bz from xsd where gwk<>0";
            init("购物卡明细 " + kh);
            // Overrides init's default start date with 30 days before the end date.
            d1.Value = d2.Value.AddDays(-30);
        }

        protected override string tj()
        {
            // Added to both the main and the opening-balance query, so both cover only this card.
            return " and gwk=@gwk";
        }

        private protected override void addpar(db_class db)
        {
            base.addpar(db);
            db.add("gwk", gwk);
        }
    }
}
