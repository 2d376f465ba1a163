/*
 * Sends one message to many customers. Load checks the 客户资料 permission, then lists every active
 * customer with a non-empty mailbox, all checked. Item i of the list is row i of dv. Sending first
 * checks the subject, the selection and the server settings. It then fills messages in batches:
 * the sender is the To address, customers go in Bcc, and a message is sent once its Bcc reaches
 * the maximum. Any remainder goes in a final message. The first error stops sending and reports
 * how many customers were already mailed.
 */
using System;
using System.Data;
using System.Drawing;
using System.Net;
using System.Net.Mail;
using System.Windows.Forms;

namespace caltalia
{
    /// <summary>
    /// 邮件群发: 给有邮箱 (khb.yx) 的客户发送同一封邮件。发件服务器、账户等取自系统设置
    /// (邮件发送服务器、服务器通讯端口、发件人邮箱、发件人名称、发件人邮箱登录账户/密码、收件人最大数目),
    /// 收件人放在密送中,每封最多 收件人最大数目 个。
    /// </summary>
    public class send_mail : myform
    {
        private lab lab1;
        private lab lab2;
        private lab lab3;
        private txt tzt;
        private txt tnr;
        private CheckedListBox ckh;
        private but butyes;
        private but butno;
        DataView dv;

        public send_mail()
        {
            InitializeComponent();
        }

        private void send_mail_Load(object sender, EventArgs e)
        {
            string q = "客户资料";
            if (!lf.czqx.Contains(q) && !lf.czqx.Contains("所有"))
            {
                MessageBox.Show("没有 [" + q + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                ok = false;
                Close();
                return;
            }
            db_class db = new db_class("select mc,yx from khb where zt='正常' and yx<>'' order by mc");
            // If the query fails, the list stays empty, and sending then stops at the no-selection
            // message.
            if (!db.ok) return;
            dv = db.GetDataView();
            if (dv == null) return;
            // Items are added in dv order, so a checked index later indexes dv directly.
            foreach (DataRowView r in dv) ckh.Items.Add(r["mc"] + " <" + r["yx"].ToString().Trim() + ">", true);
            lab3.Text = "收件客户 (" + dv.Count + ")";
        }

        private void butyes_Click(object sender, EventArgs e)
        {
            if (tzt.Text.Trim() == "")
            {
                MessageBox.Show("邮件主题不能为空!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                tzt.Focus();
                return;
            }
            if (ckh.CheckedIndices.Count == 0)
            {
                MessageBox.Show("没有选择收件客户!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if ((lf.set.邮件发送服务器 ?? "") == "" || (lf.set.发件人邮箱 ?? "") == "")
            {
                MessageBox.Show("请先在系统设置中设置 邮件发送服务器 和 发件人邮箱!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            int port = (int)lf.StringToDecimal(lf.set.服务器通讯端口);
            // A blank or non-positive port setting falls back to 25, and the recipient maximum
            // falls back to 20.
            if (port <= 0) port = 25;
            int max = (int)lf.StringToDecimal(lf.set.收件人最大数目);
            if (max <= 0) max = 20;
            int sent = 0;
            try
            {
                SmtpClient smtp = new SmtpClient(lf.set.邮件发送服务器, port);
                if ((lf.set.发件人邮箱登录账户 ?? "") != "")
                    smtp.Credentials = new NetworkCredential(lf.set.发件人邮箱登录账户, lf.set.发件人邮箱登录密码);
                // A null message means the next checked customer starts a new batch.
                MailMessage m = null;
                foreach (int i in ckh.CheckedIndices)
                {
                    if (m == null)
                    {
                        m = new MailMessage();
                        m.From = new MailAddress(lf.set.发件人邮箱, lf.set.发件人名称 ?? "");
                        // The sender is the visible recipient, so customers see neither each other
                        // nor their own address in To.
                        m.To.Add(m.From);
                        m.Subject = tzt.Text.Trim();
                        m.Body = tnr.Text;
                    }
                    m.Bcc.Add(dv[i]["yx"].ToString().Trim());
                    // With 45 customers checked and a maximum of 20, this sends 20, then 20, and
                    // the last 5 go out after the loop.
                    if (m.Bcc.Count >= max)
                    {
                        smtp.Send(m);
                        // sent counts only Bcc recipients, never the sender's own copy.
                        sent += m.Bcc.Count;
                        m = null;
                    }
                }
                if (m != null)
                {
                    smtp.Send(m);
                    sent += m.Bcc.Count;
                }
            }
            catch (Exception ex)
            {
                // The batch that failed is not included in sent.
                MessageBox.Show("邮件发送失败 (已发送 " + sent + " 个客户): " + ex.Message, lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            MessageBox.Show("邮件已发送给 " + sent + " 个客户!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void butno_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.lab1 = new lab(); this.lab2 = new lab(); this.lab3 = new lab();
            this.tzt = new txt(); this.tnr = new txt();
            this.ckh = new CheckedListBox();
            this.butyes = new but(); this.butno = new but();
            this.SuspendLayout();
            // 中文 Windows 的默认字体;没有设置字体的控件用它
            this.Font = new Font("宋体", 9F);
            Font f = new Font("宋体", 10.5F);
            this.lab1.AutoSize = true; this.lab1.Font = f; this.lab1.Location = new Point(12, 16); this.lab1.Text = "主题";
            this.tzt.Font = f; this.tzt.Location = new Point(60, 12); this.tzt.Size = new Size(380, 23); this.tzt.Name = "tzt"; this.tzt.TabIndex = 0;
            this.lab2.AutoSize = true; this.lab2.Font = f; this.lab2.Location = new Point(12, 46); this.lab2.Text = "内容";
            this.tnr.Font = f; this.tnr.Location = new Point(60, 44); this.tnr.Size = new Size(380, 300); this.tnr.Multiline = true; this.tnr.AcceptsReturn = true;
            this.tnr.ScrollBars = ScrollBars.Vertical; this.tnr.MaxLength = 0; this.tnr.Name = "tnr"; this.tnr.TabIndex = 1;
            this.lab3.AutoSize = true; this.lab3.Font = f; this.lab3.Location = new Point(452, 16); this.lab3.Text = "收件客户";
            this.ckh.Font = f; this.ckh.Location = new Point(452, 44); this.ckh.Size = new Size(260, 300); this.ckh.CheckOnClick = true; this.ckh.Name = "ckh";
            this.butyes.Font = f; this.butyes.Location = new Point(556, 354); this.butyes.Size = new Size(75, 28); this.butyes.Text = "发送"; this.butyes.Name = "butyes"; this.butyes.TabIndex = 2;
            this.butyes.Click += new EventHandler(this.butyes_Click);
            this.butno.Font = f; this.butno.Location = new Point(637, 354); this.butno.Size = new Size(75, 28); this.butno.Text = "关闭"; this.butno.Name = "butno"; this.butno.TabIndex = 3;
            this.butno.Click += new EventHandler(this.butno_Click);
            this.CancelButton = this.butno;
            this.ClientSize = new Size(724, 392);
            this.Controls.AddRange(new Control[] { lab1, tzt, lab2, tnr, lab3, ckh, butyes, butno });
            this.Name = "send_mail";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "邮件群发";
            this.Load += new EventHandler(this.send_mail_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
