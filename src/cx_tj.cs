namespace caltalia
{
    /// <summary>
    /// 商品特价查询: special-price plans (tjmx) starting in the date range, by customer and
    /// product; a plan opens in input_tj. khis = false (特价查询 of the 商品业务 menu) hides the
    /// customer column.
    /// </summary>
    public class cx_tj : cx_base
    {
        /// <summary>False hides the 客户 column.</summary>
        public bool khis = true;

        public cx_tj()
        {
            key = "查询_商品特价";
            tb = "tjmx";
            rqcol = "rq1";
            sumlist = "";
            tj("客户", "tjmx.kh in (select bh from khb where mc like @t0)");
            tj("品名", "tjmx.hh in (select bh from spb where hh like @t1)");
            open = bh => new input_tj(bh);
            if (start("商品特价查询", "商品特价查询"))
            {
                // khis is set after construction, so it is applied when the window loads and to
                // every column made later.
                Load += delegate { khcol(); };
                dg1.ColumnAdded += delegate { khcol(); };
            }
        }

        private void khcol()
        {
            if (!khis && dg1.Columns.Contains("客户")) dg1.Columns["客户"].Visible = false;
        }
    }
}
