/*
 * Shows the sign-in form. It reads connection settings from the 登录设置 section of config.ini in the
 * working directory, tries to list the active operators, and on 登录 checks the name and password
 * against ygb. A successful sign-in fills lf's shared state in order (connection string, operator
 * number, name, permissions, settings, company name), then writes the server and database back to
 * the ini and closes with OK. The caller reads the outcome from DialogResult.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace caltalia
{
    /// <summary>
    /// 登录窗口:连接数据库,检查操作员和密码,读取系统设置
    /// </summary>
    public class start : Form
    {
        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);

        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);
        /// <summary>
        /// The path is fixed once, from the current directory at construction, so a later change of
        /// directory does not move the ini file.
        /// </summary>
        private string FileName = System.Environment.CurrentDirectory + "\\config.ini";

        public string bsis = "";          //服务器标识
        public string timeis = "5";       //连接超时
        public string dkis = "1433";      //服务器端口
        public bool autois;               //自动重新连接
        public txt tserver;
        public txt tdb;
        public com tczy;
        public txt tmm;
        public but butyes;
        public but butno;
        public but butset;
        private lab lab1;
        private lab lab2;
        private lab lab3;
        private lab lab4;

        public start()
        {
            InitializeComponent();
            bsis = ini("服务器标识", "");
            dkis = ini("服务器端口", "");
            // An empty port entry falls back to 1433 here, because the ini default of "" would
            // leave the data source ending in a bare comma.
            if (dkis == "") dkis = "1433";
            timeis = ini("连接超时", "5");
            // Only the exact text 是 turns reconnection on.
            autois = ini("自动重新连接", "否") == "是";
            tserver.Text = ini("服务器", "127.0.0.1");
            tdb.Text = ini("数据库", "caltalia");
        }

        string ini(string key, string def)
        {
            StringBuilder str = new StringBuilder(200);
            // The 200-character buffer limits a value to 199 characters plus the terminating null.
            GetPrivateProfileString("登录设置", key, def, str, 200, FileName);
            return str.ToString();
        }

        string constr()
        {
            return "Data Source=" + tserver.Text.Trim() + "," + dkis + ";Initial Catalog=" + tdb.Text.Trim() + ";User ID=sa;Password=;Connect Timeout=" + timeis;
        }

        private void start_Load(object sender, EventArgs e)
        {
            // 能连接时列出操作员,连接不上时可以直接录入
            try
            {
                using (SqlConnection con = new SqlConnection(constr()))
                {
                    // 账套设置's 登录方式: 录入方式 lists no operator (the name is typed) and 更换操作员 asks to sign in again
                    con.Open();
                    // Equals on the literal is false for null or DBNull, so a missing 登录方式 setting
                    // means 0, the mode that lists operators.
                    lf.czfs = "录入方式".Equals(new SqlCommand("select setis from setis where name='登录方式'", con).ExecuteScalar()) ? 1 : 0;
                    // In 录入方式 the combo is left empty so the name can be typed.
                    if (lf.czfs == 1) return;
                    SqlDataAdapter da = new SqlDataAdapter("select xm from ygb where zt='正常' order by bh", con);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    tczy.Items.Clear();
                    foreach (DataRow r in dt.Rows) tczy.Items.Add(r["xm"].ToString());
                    if (tczy.Items.Count > 0) tczy.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                // Any connection or query failure is caught here, and the combo stays as it was so
                // a name can still be typed.
                ex.ToString();
            }
        }

        private void butset_Click(object sender, EventArgs e)
        {
            // The dialog receives a reference to this form through ss before it opens.
            setip f = new setip();
            f.ss = this;
            f.ShowDialog();
        }

        private void butno_Click(object sender, EventArgs e)
        {
            // Cancel tells the caller that nobody signed in.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void butyes_Click(object sender, EventArgs e)
        {
            if (tczy.Text.Trim() == "") { MessageBox.Show("请选择操作员!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); tczy.Focus(); return; }
            // These lines run before the first db_class below. Any earlier shared connection in
            // lf.conis is closed and cleared.
            lf.sqlstr = constr();
            lf.dbname = tdb.Text.Trim();
            if (lf.conis != null) { lf.conis.Close(); lf.conis = null; }
            if (lf.ww == null) lf.ww = new wwform();
            db_class db = new db_class("select bh,xm,mm,qx from ygb where xm=@xm and zt='正常'");
            if (!db.ok) return;
            db.add("xm", tczy.Text.Trim());
            DataView dv = db.GetDataView();
            if (dv == null) return;
            // Exactly one active row must match, so two active operators with the same name are
            // refused just like a wrong password. The password comparison is case-sensitive and
            // does not trim.
            if (dv.Count != 1 || dv[0]["mm"].ToString() != tmm.Text)
            {
                MessageBox.Show("操作员或密码错误,请重新录入!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                tmm.Focus();
                return;
            }
            // The cast needs bh to be an int column.
            lf.czybh = (int)dv[0]["bh"];
            lf.czy = dv[0]["xm"].ToString();
            lf.czqx = dv[0]["qx"].ToString();

            // 系统设置:公共设置,本机的设置优先
            lf.jqmis = lf.GetXlh();
            lf.set = new setis();
            // Public rows come first and this machine's setpub2 rows come after. When both set the
            // same name, the later SetValue wins, which gives the machine setting priority.
            db.cmd.CommandText = "select 名称,设置值 from setpub union all select 名称,设置值 from setpub2 where 机器标识=@jq";
            db.add("jq", lf.jqmis);
            DataView sv = db.GetDataView();
            if (sv == null) return;
            foreach (DataRowView r in sv)
            {
                // Names with no matching setis property are skipped. Each property is given the
                // text as it stands, so it has to be a string property.
                System.Reflection.PropertyInfo p = typeof(setis).GetProperty(r["名称"].ToString());
                if (p != null) p.SetValue(lf.set, r["设置值"].ToString(), null);
            }
            db.cmd.CommandText = "select setis from setis where name='公司名称'";
            lf.dwmc = db.GetOneString("");
            lf.gxjzrq();
            lf.zcm = ini("注册码", "");
            lf.zcmis = lf.GetReg(lf.jqmis, 15);
            lf.help = new Form2();

            // Only the server and database are written back; the port, timeout and other keys stay
            // as they were read.
            WritePrivateProfileString("登录设置", "服务器", tserver.Text.Trim(), FileName);
            WritePrivateProfileString("登录设置", "数据库", tdb.Text.Trim(), FileName);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lab1 = new lab();
            this.lab2 = new lab();
            this.lab3 = new lab();
            this.lab4 = new lab();
            this.tserver = new txt();
            this.tdb = new txt();
            this.tczy = new com();
            this.tmm = new txt();
            this.butyes = new but();
            this.butno = new but();
            this.butset = new but();
            this.SuspendLayout();
            Font f = new Font("宋体", 10.5F);
            this.lab1.AutoSize = true; this.lab1.Font = f; this.lab1.Location = new Point(30, 24); this.lab1.Text = "服务器";
            this.lab2.AutoSize = true; this.lab2.Font = f; this.lab2.Location = new Point(30, 60); this.lab2.Text = "账  套";
            this.lab3.AutoSize = true; this.lab3.Font = f; this.lab3.Location = new Point(30, 96); this.lab3.Text = "操作员";
            this.lab4.AutoSize = true; this.lab4.Font = f; this.lab4.Location = new Point(30, 132); this.lab4.Text = "密  码";
            this.tserver.Font = f; this.tserver.Location = new Point(100, 20); this.tserver.Size = new Size(200, 23); this.tserver.Name = "tserver"; this.tserver.TabIndex = 0;
            this.tdb.Font = f; this.tdb.Location = new Point(100, 56); this.tdb.Size = new Size(200, 23); this.tdb.Name = "tdb"; this.tdb.TabIndex = 1;
            this.tczy.Font = f; this.tczy.Location = new Point(100, 92); this.tczy.Size = new Size(200, 23); this.tczy.Name = "tczy"; this.tczy.TabIndex = 2;
            this.tmm.Font = f; this.tmm.Location = new Point(100, 128); this.tmm.Size = new Size(200, 23); this.tmm.Name = "tmm"; this.tmm.TabIndex = 3; this.tmm.PasswordChar = '*';
            this.butyes.Font = f; this.butyes.Location = new Point(30, 172); this.butyes.Size = new Size(80, 28); this.butyes.Text = "登录"; this.butyes.Name = "butyes"; this.butyes.TabIndex = 4;
            this.butyes.Click += new EventHandler(this.butyes_Click);
            this.butset.Font = f; this.butset.Location = new Point(125, 172); this.butset.Size = new Size(80, 28); this.butset.Text = "设置"; this.butset.Name = "butset"; this.butset.TabIndex = 5;
            this.butset.Click += new EventHandler(this.butset_Click);
            this.butno.Font = f; this.butno.Location = new Point(220, 172); this.butno.Size = new Size(80, 28); this.butno.Text = "退出"; this.butno.Name = "butno"; this.butno.TabIndex = 6;
            this.butno.Click += new EventHandler(this.butno_Click);
            this.AcceptButton = this.butyes;
            this.ClientSize = new Size(340, 220);
            this.Controls.AddRange(new Control[] { lab1, lab2, lab3, lab4, tserver, tdb, tczy, tmm, butyes, butset, butno });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "start";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "登录";
            this.Load += new EventHandler(this.start_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
