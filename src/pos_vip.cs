/*
 * Looks up the typed number and returns the match through lf.edit, lf.temp and lf.temp2. Load
 * resets them to 0 and empty strings, so closing without a match leaves those values. A match sets
 * them from bh, the summed jf and qt5, then closes the dialog.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace caltalia
{
    public partial class pos_vip : myform
    {
        public pos_vip()
        {
            InitializeComponent();
        }

        private void butno_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void pos_vip_Load(object sender, EventArgs e)
        {
            lf.edit = 0;
            lf.temp = "";
            lf.temp2 = "";
        }

        private void butyes_Click(object sender, EventArgs e)
        {
            // Empty input keeps the dialog open and returns focus to tvip.
            if (tvip.Text == "")
            {
                if (MessageBox.Show("请输入卡号 !", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error) != DialogResult.No) { }
                tvip.Focus();
                return;
            }

            // The input may match either mc or dh. jf adds the jf totals from xsd and khjfb for
            // that bh, with isnull giving 0 when either has no rows.
            db_class sql = new db_class("select bh,qt5,mc,"
                + "convert(float,(select isnull(sum(jf),0) from xsd where kh=khb.bh)"
                + "+(select isnull(sum(jf),0) from khjfb where kh=khb.bh)) as jf from khb where "
                + "(mc=@mc or dh=@mc) and fl like '%会员%'");
            if (sql == null) return;
            sql.add("mc", tvip.Text);
            DataView dv = sql.GetDataView();
            if (dv == null) return;
            if (dv.Count == 0)
            {
                if (MessageBox.Show("找不到对应卡号,请重新输入!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error) != DialogResult.No) { }
                tvip.Focus();
                return;
            }

            // If several rows match, only the first is used, and bh must parse as an int.
            lf.edit = int.Parse(dv.Table.Rows[0]["bh"].ToString());
            lf.temp = dv.Table.Rows[0]["jf"].ToString();
            lf.temp2 = dv.Table.Rows[0]["qt5"].ToString();
            this.Close();
        }
    }
}
