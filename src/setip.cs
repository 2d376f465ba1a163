/*
 * Two dialogs built on myform share one config.ini in the process's current directory. setip loads
 * login settings from the ini into its controls when it is constructed. It can look up a server IP
 * by identifier in a SQL Server table and test a TCP port. On close it writes the settings back
 * and copies them into the start form held in ss. reg shows the machine code and checks the stored
 * registration code against lf.GetReg(machine code, 15); when lf.key() is above zero, that check
 * result is hidden.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using System.Data.SqlClient;
using System.Net;
using System.Net.Sockets;
using System.Diagnostics;

using System.Runtime.InteropServices;

namespace caltalia
{
    public class setip : myform
    {
        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);

        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);
        /// <summary>
        /// The path is fixed when the form is constructed, so the ini that is read depends on the
        /// working directory at that moment.
        /// </summary>
        private string FileName = System.Environment.CurrentDirectory + "\\config.ini";
        /// <summary>
        /// The caller must assign this before the form closes, because setip_FormClosed
        /// dereferences it unconditionally.
        /// </summary>
        public start ss;

        public setip()
        {
            InitializeComponent();
            // One buffer is reused for every read, and each GetPrivateProfileString call
            // overwrites it; the later calls with size 100 return at most 99 characters.
            StringBuilder str = new StringBuilder(200);
            GetPrivateProfileString("登录设置", "服务器标识", "", str, 200, FileName);
            tbs.Text = str.ToString();            
          
            GetPrivateProfileString("登录设置", "服务器端口", "", str, 200, FileName);
            tdk.Text = str.ToString();      

            // The default "5" matches cs's designer Value. decimal.Parse throws on non-numeric
            // text, and a value below cs.Minimum of 1 or above the default Maximum of 100 throws
            // when assigned.
            GetPrivateProfileString("登录设置", "连接超时", "5", str, 100, FileName);
            cs.Value =decimal.Parse(str.ToString ());

            GetPrivateProfileString("登录设置", "自动重新连接", "否", str, 100, FileName);
            // Only the exact text "是" ticks the box; anything else, including the missing-key
            // default "否", leaves it unticked.
            chauto.Checked = str.ToString() == "是" ? true : false;

           
        }

        private void setip_Load(object sender, EventArgs e)
        {


        }

        /// <summary>
        /// This runs on every close, including the give-up button but3, so the edited values are
        /// saved however the dialog ends.
        /// </summary>
        private void setip_FormClosed(object sender, FormClosedEventArgs e)
        {
            WritePrivateProfileString("登录设置", "服务器标识", tbs.Text.Trim(), FileName);
            ss.bsis = tbs.Text.Trim();

            
            WritePrivateProfileString("登录设置", "连接超时", cs.Value.ToString(), FileName);
            ss.timeis = cs.Value.ToString();

            WritePrivateProfileString("登录设置", "自动重新连接", chauto.Checked ? "是" : "否", FileName);
            ss.autois = chauto.Checked ;

            WritePrivateProfileString("登录设置", "服务器端口", tdk.Text.Trim(), FileName);
            ss.dkis = tdk.Text.Trim();
            // A blank port is written to the ini as blank, but ss receives 1433, SQL Server's
            // default port; the constructor reads the blank value again next time.
            if (ss.dkis == "")
            {
                ss.dkis = "1433";
            }
        }

        private void bip_Click(object sender, EventArgs e)
        {

            if (tbs.Text == "")
            {
                MessageBox.Show("请输入服务器标识！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbs.Focus();
                return;

            }
            //连接到IP服务器,获取服务器IP
            string constr = "Data Source=ipserver.example;user id=<USER_ID>;pwd=<PASSWORD>;database=<DATABASE>;connection Timeout=15";

            SqlConnection conn = null;
            SqlCommand query = null;

           

            string bsis;

            // The typed identifier goes through lf.jm before it is matched against the name
            // column, and the stored ipis value goes through lf.jm again below.
            bsis = lf.jm(tbs.Text.Trim());
            try
            {
                conn = new SqlConnection(constr);
                SqlDataAdapter SqlDA1 = new SqlDataAdapter();
                query = new SqlCommand("select * from ip where name=@name ", conn);
                query.Parameters.AddWithValue("@name", bsis);
                SqlDA1.SelectCommand = query;

                DataSet DS = new DataSet();
                // Fill opens and closes the connection itself; a network or SQL error jumps to the
                // catch block.
                SqlDA1.Fill(DS, "tb");
                DataView MyView = new DataView(DS.Tables["tb"]);


                if (MyView == null)
                    return;
                // When no row matches, the method returns without touching but2, so an earlier
                // successful lookup stays usable.
                if (MyView.Table.Rows.Count == 0)
                {
                    MessageBox.Show("找不到指定标识的服务器！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // If several rows share the name, only the first one is used.
                tip.Text = lf.jm(MyView.Table.Rows[0]["ipis"].ToString().Trim());

                ttime.Text = MyView.Table.Rows[0]["idis"].ToString();


                // but2 starts disabled in InitializeComponent, and this line is the only place
                // that enables it.
                but2.Enabled = true;

                MessageBox.Show( "提取IP成功！",lf.ts ,MessageBoxButtons.OK, MessageBoxIcon.Information);
              
            }
            catch
            {
                // Any exception, including a missing ipis or idis column, disables but2 again.
                but2.Enabled = false;
                ok = false;

                MessageBox.Show("IP提取失败！请检查网络！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void but1_Click(object sender, EventArgs e)
        {

            // A blank port field means 1433, the same fallback the close handler applies.
            int dks = tdk.Text.Trim() == "" ? 1433 : int.Parse(tdk.Text.Trim());

            if (tip.Text == "")
            {
                MessageBox.Show("请输入IP地址！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                tip.Focus();
                return;
            }

            try
            {
                // IPAddress.Parse accepts only literal addresses, not host names, and a malformed
                // entry reaches the catch block with its message.
                IPAddress ip = IPAddress.Parse(tip.Text.Trim());

                IPEndPoint point = new IPEndPoint(ip, dks);
                Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);

                // Connect blocks the UI thread until the connection succeeds or the operating
                // system gives up.
                socket.Connect(point);
                MessageBox.Show("恭喜,远程服务器 " +  dks + " 端口连接成功!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message +"\n\n"+ "无法连接服务器 " + dks + " SQL数据库 端口,请检查服务器!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void lab4_DoubleClick(object sender, EventArgs e)
        {
            // Clearing PasswordChar removes the '*' mask set in InitializeComponent; nothing in
            // this form puts it back.
            tbs.PasswordChar = '\0';
        }

        private void but3_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void but2_Click(object sender, EventArgs e)
        {
            // Copying into ss.tserver and then calling Close also triggers setip_FormClosed, which
            // saves the settings.
            if (tip.Text.Trim() != "")
            {
                ss.tserver.Text = tip.Text;
                Close();
                return;
               
            }

            MessageBox.Show ("没有IP可用!",lf.ts ,MessageBoxButtons.OK ,MessageBoxIcon.Error  );
            
        }

        private System.ComponentModel.IContainer components = null;
        private but bip;
        private lab lab1;
        private txt tip;
        private txt ttime;
        private lab lab2;
        private System.Windows.Forms.CheckBox chauto;
        private lab lab3;
        private System.Windows.Forms.NumericUpDown cs;
        private txt tbs;
        private lab lab4;
        private lab lab5;
        private but but1;
        private but but2;
        private but but3;
        private lab lab6;
        private txtn tdk;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-style layout. It also sets the states the handlers rely on: but2 disabled, tbs
        /// masked with '*', and cs with Minimum 1 and Value 5.
        /// </summary>
        private void InitializeComponent()
        {
            this.bip = new but();
            this.lab1 = new lab();
            this.tip = new txt();
            this.ttime = new txt();
            this.lab2 = new lab();
            this.chauto = new System.Windows.Forms.CheckBox();
            this.lab3 = new lab();
            this.cs = new System.Windows.Forms.NumericUpDown();
            this.tbs = new txt();
            this.lab4 = new lab();
            this.lab5 = new lab();
            this.but1 = new but();
            this.but2 = new but();
            this.but3 = new but();
            this.lab6 = new lab();
            this.tdk = new txtn();
            ((System.ComponentModel.ISupportInitialize)(this.cs)).BeginInit();
            this.SuspendLayout();
            // 
            // bip
            // 
            this.bip.AutoSize = true;
            this.bip.Location = new System.Drawing.Point(283, 9);
            this.bip.Name = "bip";
            this.bip.Size = new System.Drawing.Size(88, 24);
            this.bip.TabIndex = 1;
            this.bip.Text = "提取IP地址";
            this.bip.UseVisualStyleBackColor = true;
            this.bip.Click += new System.EventHandler(this.bip_Click);
            // 
            // lab1
            // 
            this.lab1.AutoSize = true;
            this.lab1.Font = new System.Drawing.Font("宋体", 10F);
            this.lab1.Location = new System.Drawing.Point(15, 46);
            this.lab1.Name = "lab1";
            this.lab1.Size = new System.Drawing.Size(98, 14);
            this.lab1.TabIndex = 1;
            this.lab1.Text = "服务器IP地址:";
            // 
            // tip
            // 
            this.tip.Font = new System.Drawing.Font("宋体", 10F);
            this.tip.Location = new System.Drawing.Point(119, 43);
            this.tip.MaxByteLength = 0;
            this.tip.Name = "tip";
            this.tip.Size = new System.Drawing.Size(146, 23);
            this.tip.TabIndex = 2;
            // 
            // ttime
            // 
            this.ttime.Font = new System.Drawing.Font("宋体", 10F);
            this.ttime.Location = new System.Drawing.Point(119, 76);
            this.ttime.MaxByteLength = 0;
            this.ttime.Name = "ttime";
            this.ttime.Size = new System.Drawing.Size(146, 23);
            this.ttime.TabIndex = 4;
            // 
            // lab2
            // 
            this.lab2.AutoSize = true;
            this.lab2.Font = new System.Drawing.Font("宋体", 10F);
            this.lab2.Location = new System.Drawing.Point(15, 79);
            this.lab2.Name = "lab2";
            this.lab2.Size = new System.Drawing.Size(98, 14);
            this.lab2.TabIndex = 3;
            this.lab2.Text = "最后更新时间:";
            // 
            // chauto
            // 
            this.chauto.AutoSize = true;
            this.chauto.Location = new System.Drawing.Point(18, 178);
            this.chauto.Name = "chauto";
            this.chauto.Size = new System.Drawing.Size(276, 16);
            this.chauto.TabIndex = 10;
            this.chauto.Text = "如果连接失败,自动重新获取服务器IP,进行连接";
            this.chauto.UseVisualStyleBackColor = true;
            // 
            // lab3
            // 
            this.lab3.AutoSize = true;
            this.lab3.Font = new System.Drawing.Font("宋体", 10F);
            this.lab3.Location = new System.Drawing.Point(15, 147);
            this.lab3.Name = "lab3";
            this.lab3.Size = new System.Drawing.Size(98, 14);
            this.lab3.TabIndex = 6;
            this.lab3.Text = "连接超时设置:";
            // 
            // cs
            // 
            this.cs.Location = new System.Drawing.Point(119, 144);
            this.cs.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.cs.Name = "cs";
            this.cs.Size = new System.Drawing.Size(46, 21);
            this.cs.TabIndex = 8;
            this.cs.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // tbs
            // 
            this.tbs.Font = new System.Drawing.Font("宋体", 10F);
            this.tbs.Location = new System.Drawing.Point(119, 10);
            this.tbs.MaxByteLength = 0;
            this.tbs.Name = "tbs";
            this.tbs.PasswordChar = '*';
            this.tbs.Size = new System.Drawing.Size(146, 23);
            this.tbs.TabIndex = 0;
            // 
            // lab4
            // 
            this.lab4.AutoSize = true;
            this.lab4.Font = new System.Drawing.Font("宋体", 10F);
            this.lab4.Location = new System.Drawing.Point(15, 13);
            this.lab4.Name = "lab4";
            this.lab4.Size = new System.Drawing.Size(84, 14);
            this.lab4.TabIndex = 8;
            this.lab4.Text = "服务器标识:";
            this.lab4.DoubleClick += new System.EventHandler(this.lab4_DoubleClick);
            // 
            // lab5
            // 
            this.lab5.AutoSize = true;
            this.lab5.Font = new System.Drawing.Font("宋体", 10F);
            this.lab5.Location = new System.Drawing.Point(174, 147);
            this.lab5.Name = "lab5";
            this.lab5.Size = new System.Drawing.Size(35, 14);
            this.lab5.TabIndex = 9;
            this.lab5.Text = "秒钟";
            // 
            // but1
            // 
            this.but1.AutoSize = true;
            this.but1.Location = new System.Drawing.Point(283, 43);
            this.but1.Name = "but1";
            this.but1.Size = new System.Drawing.Size(88, 24);
            this.but1.TabIndex = 3;
            this.but1.Text = "测试端口";
            this.but1.UseVisualStyleBackColor = true;
            this.but1.Click += new System.EventHandler(this.but1_Click);
            // 
            // but2
            // 
            this.but2.AutoSize = true;
            this.but2.Enabled = false;
            this.but2.Location = new System.Drawing.Point(282, 77);
            this.but2.Name = "but2";
            this.but2.Size = new System.Drawing.Size(88, 24);
            this.but2.TabIndex = 5;
            this.but2.Text = "完成提取";
            this.but2.UseVisualStyleBackColor = true;
            this.but2.Click += new System.EventHandler(this.but2_Click);
            // 
            // but3
            // 
            this.but3.AutoSize = true;
            this.but3.Location = new System.Drawing.Point(282, 109);
            this.but3.Name = "but3";
            this.but3.Size = new System.Drawing.Size(88, 24);
            this.but3.TabIndex = 7;
            this.but3.Text = "放弃退出";
            this.but3.UseVisualStyleBackColor = true;
            this.but3.Click += new System.EventHandler(this.but3_Click);
            // 
            // lab6
            // 
            this.lab6.AutoSize = true;
            this.lab6.Font = new System.Drawing.Font("宋体", 10F);
            this.lab6.Location = new System.Drawing.Point(15, 113);
            this.lab6.Name = "lab6";
            this.lab6.Size = new System.Drawing.Size(84, 14);
            this.lab6.TabIndex = 11;
            this.lab6.Text = "服务器端口:";
            // 
            // tdk
            // 
            this.tdk.Font = new System.Drawing.Font("宋体", 10F);
            this.tdk.Location = new System.Drawing.Point(119, 109);
            this.tdk.Name = "tdk";
            this.tdk.Size = new System.Drawing.Size(146, 23);
            this.tdk.TabIndex = 6;
            // 
            // setip
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = false;
            this.ClientSize = new System.Drawing.Size(382, 201);
            this.Controls.Add(this.tdk);
            this.Controls.Add(this.lab6);
            this.Controls.Add(this.but3);
            this.Controls.Add(this.but2);
            this.Controls.Add(this.but1);
            this.Controls.Add(this.lab5);
            this.Controls.Add(this.tbs);
            this.Controls.Add(this.lab4);
            this.Controls.Add(this.cs);
            this.Controls.Add(this.lab3);
            this.Controls.Add(this.chauto);
            this.Controls.Add(this.ttime);
            this.Controls.Add(this.lab2);
            this.Controls.Add(this.tip);
            this.Controls.Add(this.lab1);
            this.Controls.Add(this.bip);
            this.Name = "setip";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "登录设置";
            this.Load += new System.EventHandler(this.setip_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.setip_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.cs)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }

    public class reg : myform
    {
        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);

        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);
        private string FileName = System.Environment.CurrentDirectory + "\\config.ini";

        public reg()
        {
           InitializeComponent();
        }

        private void reg_Load(object sender, EventArgs e)
        {
            // Both Tags are reset on every load, including the reload at the end of but1_Click, so
            // the right-click flags never outlive a registration attempt.
            this.Tag = "";
            pictureBox1.Tag = "";

            txt1.Text = lf.GetXlh();

            StringBuilder str = new StringBuilder(200);
            GetPrivateProfileString("登录设置", "注册码", "", str, 200, FileName);
            txt2.Text = str.ToString();

            // Exactly one of l1 (registered) or l2 (unregistered) is shown, depending on whether
            // the saved code equals the code computed from the machine code.
            if (txt2.Text.Trim() == lf.GetReg(txt1.Text.Trim(), 15))
            {
                l1.Visible = true;
                l2.Visible = false;
            }
            else
            {
                l2.Visible = true;
                l1.Visible = false;
            }

            // A positive lf.key() overrides the ini result: both labels are hidden, txt2 shows a
            // fixed message and becomes read-only, and confirming is disabled.
            if (lf.key() > 0)
            {
                txt2.Text = "已使用加密锁注册";

                l1.Visible = false;
                l2.Visible = false;

                but1.Enabled = false;
                txt2.ReadOnly = true;

            }


        }

        private void but1_Click(object sender, EventArgs e)
        {
            // Button2, "No", is the default, so pressing Enter cancels.
            if (MessageBox.Show(" 将更新注册码,是否继续? ", lf.ts , MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                return;
            }

            string zcm = lf.GetReg(txt1.Text.Trim(), 15);

            // Only a matching code is persisted and stored in lf.zcm; a mismatch clears both the
            // ini entry and lf.zcm.
            if (zcm == txt2.Text.Trim())
            {
                WritePrivateProfileString("登录设置", "注册码", txt2.Text.Trim(), FileName);
                lf.zcm = zcm;

                MessageBox.Show("注册成功!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                WritePrivateProfileString("登录设置", "注册码", "", FileName);
                lf.zcm = "";
                MessageBox.Show("注册码错误!请重新输入!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Reloading refreshes the labels; the null arguments are fine because reg_Load never
            // reads them.
            reg_Load(null, null);
        }

        private void but2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void reg_DoubleClick(object sender, EventArgs e)
        {
           
        }

        private void txt1_DoubleClick(object sender, EventArgs e)
        {
            // this.Tag becomes "OK" only after the right mouse button is pressed on but1, and only
            // then does double-clicking make the machine code editable.
            if (this.Tag.ToString() == "OK")
            {
                txt1.ReadOnly = false;
            }
        }

  
        private void txt2_DoubleClick(object sender, EventArgs e)
        {
            // All three conditions must hold: the right-click on but1, the right-click on
            // pictureBox1, and txt1 made editable. The code is then computed for whatever txt1
            // currently holds.
            if ((this.Tag.ToString() == "OK") && (pictureBox1.Tag.ToString() == "OK") && (txt1.ReadOnly == false))
            {
                txt2.Text = lf.GetReg(txt1.Text.Trim(), 15);
            }
        }

        private void but3_Click(object sender, EventArgs e)
        {
            txt1.Text = IDE.Read(0).ToString ();
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
           // This hands the address to explorer.exe rather than starting it directly.
           Process.Start("explorer.exe", "http://www.vendor.example");
        }

        private void but1_MouseClick(object sender, MouseEventArgs e)
        {
          
        }

        /// <summary>
        /// The right button only; a left click still goes through but1_Click normally.
        /// </summary>
        private void but1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                this.Tag = "OK";
            }
        }

        private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                pictureBox1.Tag = "OK";
            }
        }

        private System.ComponentModel.IContainer components = null;
        private lab lab1;
        private txt txt1;
        private txt txt2;
        private lab lab2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private but but1;
        private but but2;
        private lab l1;
        private lab l2;
        private System.Windows.Forms.LinkLabel linkLabel1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The images come from reg's resource file. l1 and l2 start hidden until reg_Load chooses
        /// one, and txt1 starts read-only.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(reg));
            this.lab1 = new lab();
            this.txt1 = new txt();
            this.txt2 = new txt();
            this.lab2 = new lab();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.but1 = new but();
            this.but2 = new but();
            this.l1 = new lab();
            this.l2 = new lab();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lab1
            // 
            this.lab1.AutoSize = true;
            this.lab1.Font = new System.Drawing.Font("宋体", 12F);
            this.lab1.Location = new System.Drawing.Point(12, 99);
            this.lab1.Name = "lab1";
            this.lab1.Size = new System.Drawing.Size(56, 16);
            this.lab1.TabIndex = 0;
            this.lab1.Text = "机器码";
            // 
            // txt1
            // 
            this.txt1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt1.Font = new System.Drawing.Font("宋体", 12F);
            this.txt1.Location = new System.Drawing.Point(86, 96);
            this.txt1.MaxByteLength = 0;
            this.txt1.MaxLength = 30;
            this.txt1.Name = "txt1";
            this.txt1.ReadOnly = true;
            this.txt1.Size = new System.Drawing.Size(134, 26);
            this.txt1.TabIndex = 1;
            this.txt1.TabStop = false;
            this.txt1.DoubleClick += new System.EventHandler(this.txt1_DoubleClick);
            // 
            // txt2
            // 
            this.txt2.Font = new System.Drawing.Font("宋体", 12F);
            this.txt2.Location = new System.Drawing.Point(86, 139);
            this.txt2.MaxByteLength = 0;
            this.txt2.Name = "txt2";
            this.txt2.Size = new System.Drawing.Size(204, 26);
            this.txt2.TabIndex = 3;
            this.txt2.DoubleClick += new System.EventHandler(this.txt2_DoubleClick);
            // 
            // lab2
            // 
            this.lab2.AutoSize = true;
            this.lab2.Font = new System.Drawing.Font("宋体", 12F);
            this.lab2.Location = new System.Drawing.Point(12, 142);
            this.lab2.Name = "lab2";
            this.lab2.Size = new System.Drawing.Size(56, 16);
            this.lab2.TabIndex = 2;
            this.lab2.Text = "注册码";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(32, 11);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(258, 55);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 4;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
            // 
            // but1
            // 
            this.but1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.but1.Font = new System.Drawing.Font("宋体", 12F);
            this.but1.Image = ((System.Drawing.Image)(resources.GetObject("but1.Image")));
            this.but1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.but1.Location = new System.Drawing.Point(151, 185);
            this.but1.Name = "but1";
            this.but1.Size = new System.Drawing.Size(69, 31);
            this.but1.TabIndex = 5;
            this.but1.Text = "确定";
            this.but1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.but1.UseVisualStyleBackColor = true;
            this.but1.Click += new System.EventHandler(this.but1_Click);
            this.but1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.but1_MouseClick);
            this.but1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.but1_MouseDown);
            // 
            // but2
            // 
            this.but2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.but2.Font = new System.Drawing.Font("宋体", 12F);
            this.but2.Image = ((System.Drawing.Image)(resources.GetObject("but2.Image")));
            this.but2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.but2.Location = new System.Drawing.Point(221, 185);
            this.but2.Name = "but2";
            this.but2.Size = new System.Drawing.Size(69, 31);
            this.but2.TabIndex = 6;
            this.but2.Text = "关闭";
            this.but2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.but2.UseVisualStyleBackColor = true;
            this.but2.Click += new System.EventHandler(this.but2_Click);
            // 
            // l1
            // 
            this.l1.AutoSize = true;
            this.l1.Font = new System.Drawing.Font("宋体", 12F);
            this.l1.ForeColor = System.Drawing.Color.Blue;
            this.l1.Location = new System.Drawing.Point(234, 99);
            this.l1.Name = "l1";
            this.l1.Size = new System.Drawing.Size(56, 16);
            this.l1.TabIndex = 7;
            this.l1.Text = "已注册";
            this.l1.Visible = false;
            // 
            // l2
            // 
            this.l2.AutoSize = true;
            this.l2.Font = new System.Drawing.Font("宋体", 12F);
            this.l2.ForeColor = System.Drawing.Color.Red;
            this.l2.Location = new System.Drawing.Point(234, 99);
            this.l2.Name = "l2";
            this.l2.Size = new System.Drawing.Size(56, 16);
            this.l2.TabIndex = 8;
            this.l2.Text = "未注册";
            this.l2.Visible = false;
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Font = new System.Drawing.Font("宋体", 10F);
            this.linkLabel1.Location = new System.Drawing.Point(12, 195);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(112, 14);
            this.linkLabel1.TabIndex = 9;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "www.vendor.example";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // reg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(316, 235);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.l2);
            this.Controls.Add(this.l1);
            this.Controls.Add(this.but2);
            this.Controls.Add(this.but1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.txt2);
            this.Controls.Add(this.lab2);
            this.Controls.Add(this.txt1);
            this.Controls.Add(this.lab1);
            this.Name = "reg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "关于本软件...";
            this.Load += new System.EventHandler(this.reg_Load);
            this.DoubleClick += new System.EventHandler(this.reg_DoubleClick);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
