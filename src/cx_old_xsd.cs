using System.Data.SqlClient;

namespace caltalia
{
    /// <summary>
    /// 销售单修改查询: the saved history of changed and deleted sales bills (oldxsd, with the old
    /// and new rows in oldxsdmx). new cx_old_xsd() lists the changes made in a date range by
    /// customer; new cx_old_xsd(bh), from cx_xsd's 修改记录查询, lists every change of bill bh.
    /// </summary>
    public class cx_old_xsd : cx_base
    {
        private int oldbh;

        public cx_old_xsd()
        {
            set();
            start("销售单查询", "销售单修改查询");
        }

        /// <summary>Like cx_xsd(string), opened from the bill itself without a permission check.</summary>
        public cx_old_xsd(string dgbh)
        {
            oldbh = (int)lf.StringToDecimal(dgbh);
            norq = true;
            set();
            start("", "销售单修改查询 - " + dgbh);
        }

        private void set()
        {
            key = "查询_销售单修改";
            keymx = "查询_销售单修改明细";
            tb = "oldxsd";
            mxtb = "oldxsdmx";
            sumlist = "";
            sumlistmx = "";
            tj("客户", "oldxsd.oldkh in (select bh from khb where mc like @t0) or oldxsd.newkh in (select bh from khb where mc like @t0)");
        }

        protected override string tjadd(SqlCommand cmd)
        {
            if (oldbh == 0) return "";
            cmd.Parameters.AddWithValue("@oldbh", oldbh);
            return " and oldxsd.oldbh=@oldbh";
        }
    }
}
