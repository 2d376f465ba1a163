using System.Data.SqlClient;
using System.Windows.Forms;

namespace caltalia
{
    /// <summary>
    /// 调度单查询: one dispatch sheet (ddb) in the upper grid and its waybills (tyd rows with
    /// ddbh = the sheet number) below. Opened from the freight windows with the sheet number;
    /// 打开单据 edits the sheet in input_dd. Callers check ok before showing it.
    /// </summary>
    public class cx_ddb : cx_base
    {
        private int ddbh;

        public cx_ddb(string ddbh)
        {
            this.ddbh = (int)lf.StringToDecimal(ddbh);
            norq = true;
            key = "查询_调度单";
            keymx = "查询_调度单明细";
            tb = "ddb";
            // The rows template joins ddb, so 条件 "ddb.bh=@bh" picks the sheet's waybills.
            mxtb = "ddb";
            sumlist = "";
            sumlistmx = "数量,运费,代收货款";
            open = bh => new input_dd(bh);
            if (!start("托运单查询", "调度单查询 - " + ddbh)) return;
            if (dv == null || dv.Count == 0)
            {
                MessageBox.Show("没有找到调度单: " + ddbh, lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ok = false;
            }
        }

        protected override string tjadd(SqlCommand cmd)
        {
            cmd.Parameters.AddWithValue("@ddbh", ddbh);
            return " and ddb.bh=@ddbh";
        }
    }
}
