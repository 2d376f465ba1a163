/*
 * Dialog that changes a password held in passold, which the caller sets. Saving requires the old
 * entry to equal passold and both new entries to match; passold then takes the new value and
 * lf.edit becomes 1. The constructor sets lf.edit to 0, so cancelling leaves it at 0.
 */
using System;
using System.Windows.Forms;

namespace caltalia
{
    public partial class setztpass : myform
    {
        public string passold = "";
        public setztpass()
        {
            InitializeComponent();
            lf.edit = 0;
        }

        private void setztpass_Load(object sender, EventArgs e)
        {

        }

        private void butyes_Click(object sender, EventArgs e)
        {
            string old = toldpass.Text;
            string newpass = tnewpass.Text;
            string newpass2 = tnewpass2.Text;
            if (old != passold)
            {
                MessageBox.Show(" 原密码错误,请重新录入!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                toldpass.Focus();
                return;
            }
            if (newpass != newpass2)
            {
                MessageBox.Show("新密码与确认密码不相同,无法保存,请重新输入新密码!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                tnewpass.Focus();
                return;
            }
            passold = newpass;
            lf.edit = 1;
            MessageBox.Show("账套管理密码保存成功!",lf.ts,MessageBoxButtons.OK,MessageBoxIcon.Information);
            this.Close();
        }

        private void butno_Click(object sender, EventArgs e)
        {
            this.Close();
        }


    }

}
