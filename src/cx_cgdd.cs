namespace caltalia
{
    /// <summary>
    /// 采购订单查询: purchase orders (cgdd) by supplier and warehouse, with their rows. An order
    /// opens in input_cgdd and can be deleted (it moves no stock). Opened by input_rkd's 调入订单
    /// with rkdis set, a double click hands the order number to that receipt (rkdis.rkdbh,
    /// lf.edit = 1), which then loads the order's supplier, warehouse and rows.
    /// </summary>
    public class cx_cgdd : cx_base
    {
        /// <summary>The receipt that asked for an order; null when opened from the menu.</summary>
        public input_rkd rkdis;

        public cx_cgdd()
        {
            key = "查询_采购订单";
            keymx = "查询_采购订单明细";
            tb = "cgdd";
            mxtb = "cgddmx";
            tj("供应商", "cgdd.gys in (select bh from gys where mc like @t0)");
            tj("仓库", "cgdd.ck in (select bh from ckb where mc like @t1)");
            open = bh => new input_cgdd(bh);
            deltb = new string[] { "cgdd", "cgddmx" };
            delqx = "采购订单录入";
            start("采购订单查询", "采购订单查询");
        }

        protected override bool pickis
        {
            get { return rkdis != null; }
        }

        protected override void pick(int bh)
        {
            rkdis.rkdbh = bh;
            lf.edit = 1;
            Close();
        }
    }
}
