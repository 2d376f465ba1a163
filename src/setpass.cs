/*
 * Lets the current operator change a password in table ygb. On load it reads the ygb row whose bh
 * equals lf.czybh and shows lf.czy. On save it compares the old-password box with that row's mm
 * column and requires both new-password boxes to match. It then runs an update and closes only
 * when exactly one row changed.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace caltalia
{
    public partial class setpass : myform
    {
        /// <summary>
        /// Holds the row read at load; butyes_Click reads Rows[0]["mm"] from it, so it is expected
        /// to hold exactly one row.
        /// </summary>
        DataView dvygb;

        public setpass()
        {
            InitializeComponent();
        }

        private void setpass_Load(object sender, EventArgs e)
        {
            db_class db = new db_class("select * from ygb where bh=" + lf.czybh);
            if (!db.ok) { ok = false; Dispose(); }
            dvygb = db.GetDataView();
            if (dvygb == null || dvygb.Count != 1) { ok = false; Dispose(); }
            tczy.Text = lf.czy;
        }

        private void butyes_Click(object sender, EventArgs e)
        {
            string oldpass=toldpass.Text;
            string newpass = tnewpass.Text;
            string newpass2 = tnewpass2.Text;
            if (oldpass != dvygb.Table.Rows[0]["mm"].ToString())
            {
                MessageBox.Show(" 原密码错误,请重新录入!", lf.ts, MessageBoxButtons.OK,MessageBoxIcon.Error);
                toldpass.Focus();
                return;
            }
            if (newpass != newpass2)
            {
                MessageBox.Show("新密码与确认密码不相同,无法保存,请重新输入新密码!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                tnewpass.Focus();
                return;
            }
            // Single quotes are doubled to keep the text inside the SQL literal, e.g. a'b becomes
            // a''b.
            db_class ddb = new db_class("update ygb set mm='" + newpass.Replace("'", "''") + "' where bh=" + lf.czybh.ToString());
            if (ddb.GetRunRowNum() != 1)
            {
                MessageBox.Show("密码保存失败!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            MessageBox.Show("密码保存成功!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
            Close();
        }
    }
}
