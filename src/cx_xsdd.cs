namespace caltalia
{
    /// <summary>
    /// 销售订单查询: sales orders (xsdd) by customer and warehouse, with their rows. new
    /// cx_xsdd(1) is the menu's window: an order opens in input_xsdd and can be deleted. new
    /// cx_xsdd() is input_xsd's 调入草稿单 picker: a double click returns the order number in
    /// lf.edit and closes.
    /// </summary>
    public class cx_xsdd : cx_base
    {
        private bool xz;

        public cx_xsdd()
        {
            xz = true;
            set();
            // The picker is part of the sale being entered, so it asks for no query permission.
            start("", "销售订单查询");
        }

        public cx_xsdd(int lx)
        {
            set();
            start("销售订单查询", "销售订单查询");
        }

        private void set()
        {
            key = "查询_销售订单";
            keymx = "查询_销售订单明细";
            tb = "xsdd";
            mxtb = "xsddmx";
            tj("客户", "xsdd.kh in (select bh from khb where mc like @t0)");
            tj("仓库", "xsdd.ck in (select bh from ckb where mc like @t1)");
            open = bh => new input_xsdd(bh);
            deltb = new string[] { "xsdd", "xsddmx" };
            delqx = "销售订单录入";
        }

        protected override bool pickis
        {
            get { return xz; }
        }
    }
}
