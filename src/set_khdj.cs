/*
 * Shows a small price dialog: the caller fills the read-only customer and product boxes and the
 * price box, the user edits the price, and on confirm the checked value is returned through
 * lf.temp with lf.edit set to 1.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace caltalia
{
    /// <summary>
    /// 修改定价: 调用者填入客户 tkh、商品 thh 和客户定价 tdj;确定后 lf.temp = 新单价, lf.edit = 1,
    /// 调用者把它写入销售单当前行 (与定价不同时显示为红色)。客户定价表本身不在此修改。
    /// </summary>
    public class set_khdj : myform
    {
        public txt tkh;
        public txt thh;
        public txtn tdj;
        private lab lab1;
        private lab lab2;
        private lab lab3;
        private but butyes;
        private but butno;

        public set_khdj()
        {
            InitializeComponent();
            // Cleared here so that closing by Cancel or Esc leaves lf.temp empty; lf.edit is not
            // touched here or on cancel.
            lf.temp = "";
        }

        private void set_khdj_Shown(object sender, EventArgs e)
        {
            tdj.Focus();
            tdj.SelectAll();
        }

        private void butyes_Click(object sender, EventArgs e)
        {
            decimal dj;
            // Zero is accepted, while negative or unparsable text keeps the dialog open with the
            // price selected again.
            if (!decimal.TryParse(tdj.Text.Trim(), out dj) || dj < 0)
            {
                MessageBox.Show("请输入正确的单价!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                tdj.Focus();
                tdj.SelectAll();
                return;
            }
            lf.temp = dj.ToString();
            lf.edit = 1;
            Close();
        }

        private void butno_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.lab1 = new lab();
            this.lab2 = new lab();
            this.lab3 = new lab();
            this.tkh = new txt();
            this.thh = new txt();
            this.tdj = new txtn();
            this.butyes = new but();
            this.butno = new but();
            this.SuspendLayout();
            // 中文 Windows 的默认字体;没有设置字体的控件用它
            this.Font = new Font("宋体", 9F);
            Font f = new Font("宋体", 10.5F);
            this.lab1.AutoSize = true; this.lab1.Font = f; this.lab1.Location = new Point(20, 20); this.lab1.Text = "客户";
            this.lab2.AutoSize = true; this.lab2.Font = f; this.lab2.Location = new Point(20, 55); this.lab2.Text = "商品";
            this.lab3.AutoSize = true; this.lab3.Font = f; this.lab3.Location = new Point(20, 90); this.lab3.Text = "单价";
            this.tkh.Font = f; this.tkh.Location = new Point(70, 16); this.tkh.Size = new Size(220, 23); this.tkh.ReadOnly = true; this.tkh.TabStop = false; this.tkh.Name = "tkh";
            this.thh.Font = f; this.thh.Location = new Point(70, 51); this.thh.Size = new Size(220, 23); this.thh.ReadOnly = true; this.thh.TabStop = false; this.thh.Name = "thh";
            this.tdj.Font = f; this.tdj.Location = new Point(70, 86); this.tdj.Size = new Size(100, 23); this.tdj.Name = "tdj"; this.tdj.TabIndex = 0;
            this.butyes.Font = f; this.butyes.Location = new Point(134, 124); this.butyes.Size = new Size(75, 28); this.butyes.Text = "确定"; this.butyes.Name = "butyes"; this.butyes.TabIndex = 1;
            this.butyes.Click += new EventHandler(this.butyes_Click);
            this.butno.Font = f; this.butno.Location = new Point(215, 124); this.butno.Size = new Size(75, 28); this.butno.Text = "取消"; this.butno.Name = "butno"; this.butno.TabIndex = 2;
            this.butno.Click += new EventHandler(this.butno_Click);
            this.AcceptButton = this.butyes;
            this.CancelButton = this.butno;
            this.ClientSize = new Size(310, 164);
            this.Controls.AddRange(new Control[] { lab1, lab2, lab3, tkh, thh, tdj, butyes, butno });
            this.Name = "set_khdj";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "修改定价";
            this.Shown += new EventHandler(this.set_khdj_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
