/*
 * Looks up an entered card number and hands the card's key and remaining balance back through the
 * shared lf fields, then closes. Load clears those fields first, so cancelling or a failed lookup
 * leaves lf.edit at 0 and lf.temp empty.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace caltalia
{
    public partial class pos_gwk : myform
    {
        public pos_gwk()
        {
            InitializeComponent();
        }

        private void butno_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void pos_gwk_Load(object sender, EventArgs e)
        {
            lf.edit = 0;
            lf.temp = "";
            lf.temp2 = "";
        }

        private void butyes_Click(object sender, EventArgs e)
        {
            if (this.tvip.Text == "")
            {
                MessageBox.Show("请输入卡号 !", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); tvip.Focus(); return;
            }
            // Balance is the stored je minus the sum of xsd.gwje for this card plus the sum of
            // gwkmx.je; isnull turns an empty sum into 0, e.g. 100 - 30 + 50 = 120.
            db_class db = new db_class("select bh,xm,dh,mc,convert(float,gwk.je-(select isnull(sum(gwje),0) from xsd where gwk=gwk.bh)+(select isnull(sum(je),0) from gwkmx where gwk=gwk.bh)) as je from gwk where mc=@mc");
            if (db == null) { return; }
            db.add("mc", this.tvip.Text);
            DataView dv = db.GetDataView(); if (dv == null) { return; }
            if (dv.Count == 0) { MessageBox.Show("找不到对应卡号,请重新输入!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); tvip.Focus(); return; }
            // Only the first matching row is used.
            lf.edit = int.Parse(dv.Table.Rows[0]["bh"].ToString());
            lf.temp = dv.Table.Rows[0]["je"].ToString();
            this.Close();
        }
    }
}
