/*
 * Switches the signed-in operator. It lists the names of active ygb rows, and on confirm it looks
 * the chosen name up again among active rows and compares the typed password with the stored mm.
 * On a match it replaces the operator number, name and permission string in lf, updates the main
 * window's label, and sets lf.edit to 1.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace caltalia
{
    /// <summary>
    /// 更换操作员: 从 ygb 中选择另一操作员并核对密码,成功时改写 lf.czy/czybh/czqx 和主窗口的 tczr,lf.edit=1。
    /// </summary>
    public class setczy : myform
    {
        private lab lab1;
        private lab lab2;
        private com tczy;
        private txt tmm;
        private but butyes;
        private but butno;

        public setczy()
        {
            InitializeComponent();
            // 取消时 lf.edit 保持 0,调用者据此什么都不做
            lf.edit = 0;
            db_class db = new db_class("select xm from ygb where zt='正常' order by bh");
            if (!db.ok) { ok = false; return; }
            DataView dv = db.GetDataView();
            if (dv == null) { ok = false; return; }
            foreach (DataRowView r in dv) tczy.Items.Add(r["xm"].ToString());
            // Preselects the current operator.
            tczy.Text = lf.czy;
        }

        private void butyes_Click(object sender, EventArgs e)
        {
            if (tczy.Text.Trim() == "")
            {
                MessageBox.Show("请选择操作员!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                tczy.Focus();
                return;
            }
            db_class db = new db_class("select bh,xm,mm,qx from ygb where xm=@xm and zt='正常'");
            if (!db.ok) return;
            db.add("xm", tczy.Text.Trim());
            DataView dv = db.GetDataView();
            if (dv == null) return;
            // Exactly one active row must match. Two active rows with the same name are refused
            // the same way as a wrong password. The password is compared without trimming.
            if (dv.Count != 1 || dv[0]["mm"].ToString() != tmm.Text)
            {
                MessageBox.Show("操作员或密码错误,请重新录入!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                tmm.Focus();
                tmm.SelectAll();
                return;
            }
            lf.czybh = (int)dv[0]["bh"];
            lf.czy = dv[0]["xm"].ToString();
            lf.czqx = dv[0]["qx"].ToString();
            // When lf.main is null only the values in lf change.
            if (lf.main != null) lf.main.tczr.Text = "操作员:" + lf.czy;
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
            this.tczy = new com();
            this.tmm = new txt();
            this.butyes = new but();
            this.butno = new but();
            this.SuspendLayout();
            // 中文 Windows 的默认字体;没有设置字体的控件用它
            this.Font = new Font("宋体", 9F);
            Font f = new Font("宋体", 10.5F);
            this.lab1.AutoSize = true; this.lab1.Font = f; this.lab1.Location = new Point(30, 24); this.lab1.Text = "操作员";
            this.lab2.AutoSize = true; this.lab2.Font = f; this.lab2.Location = new Point(30, 60); this.lab2.Text = "密  码";
            this.tczy.Font = f; this.tczy.Location = new Point(100, 20); this.tczy.Size = new Size(180, 23); this.tczy.Name = "tczy"; this.tczy.TabIndex = 0;
            this.tmm.Font = f; this.tmm.Location = new Point(100, 56); this.tmm.Size = new Size(180, 23); this.tmm.Name = "tmm"; this.tmm.TabIndex = 1; this.tmm.PasswordChar = '*';
            this.butyes.Font = f; this.butyes.Location = new Point(100, 100); this.butyes.Size = new Size(80, 28); this.butyes.Text = "确定"; this.butyes.Name = "butyes"; this.butyes.TabIndex = 2;
            this.butyes.Click += new EventHandler(this.butyes_Click);
            this.butno.Font = f; this.butno.Location = new Point(200, 100); this.butno.Size = new Size(80, 28); this.butno.Text = "取消"; this.butno.Name = "butno"; this.butno.TabIndex = 3;
            this.butno.Click += new EventHandler(this.butno_Click);
            this.AcceptButton = this.butyes;
            this.CancelButton = this.butno;
            this.ClientSize = new Size(320, 145);
            this.Controls.AddRange(new Control[] { lab1, lab2, tczy, tmm, butyes, butno });
            this.Name = "setczy";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "更换操作员";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
