/*
 * Lets a user with settings rights rename the current account set, choose the login mode and, when
 * lf.cgis is 1, edit a value stored in the setis table. setzt_Load checks rights and the account
 * name, then fills the controls from setis. butyes_Click writes the values back in order and stops
 * at the first failed write. Only after every write succeeds does it update lf.dwmc and the main
 * window caption.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace caltalia
{
    public partial class setzt : myform
    {
        public setzt()
        {
            InitializeComponent();
        }
        private void butyes_Click(object sender, EventArgs e)
        {
            string t1 = tmc.Text; string t2 = tdz.Text; string t3 = tdh.Text;
            // The login mode stays at the r1 text unless r2 is checked; setzt_Load reads this text
            // back to restore r2.
            string s1 = "选择方式";
            if (r2.Checked) s1 = "录入方式";

            if (t1 == "") { MessageBox.Show("请输入账套名称!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand); tmc.Focus(); return; }
            // Quotes are doubled to keep the name inside the SQL literal; the row must already
            // exist, since anything but one updated row fails.
            db_class db = new db_class("update setis set setis='" + t1.Replace("'", "''") + "' where name='公司名称'");
            if (db.GetRunRowNum() != 1) { MessageBox.Show("保存失败!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand); return; }

            // Delete-then-insert leaves exactly one login-mode row; only a negative count is a
            // failure, because deleting zero rows is normal.
            db.cmd.CommandText = "delete from setis where name='登录方式'; insert setis (bh,name,setis) values (0,'登录方式','" + s1 + "')";
            if (db.GetRunRowNum() < 0) { MessageBox.Show("登录方式保存失败!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand); return; }

            // txt1 is editable only after a load with lf.cgis equal to 1; otherwise the stored
            // value is left as it is.
            if (txt1.ReadOnly == false)
            {
                string s = txt1.Text.Trim(); s = lf.jm(s);
                db.cmd.CommandText = "delete from setis where name='账套加密'; insert setis (bh,name,setis) values (0,'账套加密','" + s.Replace("'", "''") + "')";
                if (db.GetRunRowNum() < 0) { MessageBox.Show("账套密码保存失败!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand); return; }
            }

            lf.dwmc = t1;
            main.tdw.Text = "单位名称: " + t1;
            MessageBox.Show("保存成功!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            this.Close();        //不能用 butyes为默认,这样 回车 时,容易多用户入侵数据库(更新也会重新写入)
        }

        private void butno_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void setzt_Load(object sender, EventArgs e)
        {
            string qxm = "系统设置";
            // The user needs either this right or the all-rights entry in lf.czqx.
            if (lf.czqx.Contains(qxm) == false && lf.czqx.Contains("所有") == false) { MessageBox.Show("没有 [" + qxm + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand); this.Close(); return; }

            if (lf.dwmc.Contains("演示账套")) { MessageBox.Show("不能更改演示账套名称,请登录的时候 新建账套 进行设置!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand); this.Close(); return; }

            tmc.Text = lf.dwmc;

            db_class db = new db_class("select setis from setis where name='登录方式'"); string s = db.GetOneString("");
            if (s == "录入方式") r2.Checked = true;

            if (lf.cgis == 1) //显示加密后密码
            {
                // The form grows to 330 so that txt1, placed at y 210 below the 196-high client
                // area, becomes visible.
                this.Height = 330;
                txt1.ReadOnly = false;
                db.cmd.CommandText = "select setis from setis where name='账套加密'"; string ss = db.GetOneString("");
                txt1.Text = lf.jm(ss);
            }
        }

        #region 组件设计器生成的代码        
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(setzt));
            this.lab1 = new caltalia.lab();
            this.tmc = new caltalia.txt();
            this.tdz = new caltalia.txt();
            this.lab2 = new caltalia.lab();
            this.tdh = new caltalia.txt();
            this.lab3 = new caltalia.lab();
            this.butno = new caltalia.but();
            this.butyes = new caltalia.but();
            this.r1 = new System.Windows.Forms.RadioButton();
            this.r2 = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txt1 = new caltalia.txt();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lab1
            // 
            this.lab1.AutoSize = true;
            this.lab1.Font = new System.Drawing.Font("宋体", 11F);
            this.lab1.Location = new System.Drawing.Point(16, 20);
            this.lab1.Name = "lab1";
            this.lab1.Size = new System.Drawing.Size(67, 15);
            this.lab1.TabIndex = 0;
            this.lab1.Text = "账套名称";
            // 
            // tmc
            // 
            this.tmc.Font = new System.Drawing.Font("宋体", 11F);
            this.tmc.Location = new System.Drawing.Point(94, 17);
            this.tmc.MaxByteLength = 0;
            this.tmc.Name = "tmc";
            this.tmc.Size = new System.Drawing.Size(243, 24);
            this.tmc.TabIndex = 1;
            // 
            // tdz
            // 
            this.tdz.Font = new System.Drawing.Font("宋体", 11F);
            this.tdz.Location = new System.Drawing.Point(94, 331);
            this.tdz.MaxByteLength = 0;
            this.tdz.Name = "tdz";
            this.tdz.Size = new System.Drawing.Size(243, 24);
            this.tdz.TabIndex = 3;
            this.tdz.Visible = false;
            // 
            // lab2
            // 
            this.lab2.AutoSize = true;
            this.lab2.Font = new System.Drawing.Font("宋体", 11F);
            this.lab2.Location = new System.Drawing.Point(16, 334);
            this.lab2.Name = "lab2";
            this.lab2.Size = new System.Drawing.Size(67, 15);
            this.lab2.TabIndex = 2;
            this.lab2.Text = "单位地址";
            this.lab2.Visible = false;
            // 
            // tdh
            // 
            this.tdh.Font = new System.Drawing.Font("宋体", 11F);
            this.tdh.Location = new System.Drawing.Point(94, 373);
            this.tdh.MaxByteLength = 0;
            this.tdh.Name = "tdh";
            this.tdh.Size = new System.Drawing.Size(243, 24);
            this.tdh.TabIndex = 5;
            this.tdh.Visible = false;
            // 
            // lab3
            // 
            this.lab3.AutoSize = true;
            this.lab3.Font = new System.Drawing.Font("宋体", 11F);
            this.lab3.Location = new System.Drawing.Point(16, 376);
            this.lab3.Name = "lab3";
            this.lab3.Size = new System.Drawing.Size(67, 15);
            this.lab3.TabIndex = 4;
            this.lab3.Text = "联系电话";
            this.lab3.Visible = false;
            // 
            // butno
            // 
            this.butno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butno.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.butno.Image = ((System.Drawing.Image)(resources.GetObject("butno.Image")));
            this.butno.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butno.Location = new System.Drawing.Point(268, 155);
            this.butno.Margin = new System.Windows.Forms.Padding(2);
            this.butno.Name = "butno";
            this.butno.Size = new System.Drawing.Size(69, 29);
            this.butno.TabIndex = 16;
            this.butno.Text = "放弃";
            this.butno.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butno.UseVisualStyleBackColor = true;
            this.butno.Click += new System.EventHandler(this.butno_Click);
            // 
            // butyes
            // 
            this.butyes.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.butyes.Image = ((System.Drawing.Image)(resources.GetObject("butyes.Image")));
            this.butyes.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butyes.Location = new System.Drawing.Point(195, 155);
            this.butyes.Margin = new System.Windows.Forms.Padding(2);
            this.butyes.Name = "butyes";
            this.butyes.Size = new System.Drawing.Size(69, 29);
            this.butyes.TabIndex = 15;
            this.butyes.Text = "保存";
            this.butyes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butyes.UseVisualStyleBackColor = true;
            this.butyes.Click += new System.EventHandler(this.butyes_Click);
            // 
            // r1
            // 
            this.r1.AutoSize = true;
            this.r1.Checked = true;
            this.r1.Font = new System.Drawing.Font("宋体", 10F);
            this.r1.Location = new System.Drawing.Point(17, 25);
            this.r1.Name = "r1";
            this.r1.Size = new System.Drawing.Size(200, 18);
            this.r1.TabIndex = 18;
            this.r1.TabStop = true;
            this.r1.Text = "选择方式 - 可以选择操作员";
            this.r1.UseVisualStyleBackColor = true;
            // 
            // r2
            // 
            this.r2.AutoSize = true;
            this.r2.Font = new System.Drawing.Font("宋体", 10F);
            this.r2.Location = new System.Drawing.Point(17, 49);
            this.r2.Name = "r2";
            this.r2.Size = new System.Drawing.Size(263, 18);
            this.r2.TabIndex = 19;
            this.r2.Text = "录入方式 - 需要输入姓名,编码(工号)";
            this.r2.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.r2);
            this.groupBox1.Controls.Add(this.r1);
            this.groupBox1.Location = new System.Drawing.Point(19, 60);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(315, 78);
            this.groupBox1.TabIndex = 20;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "登录方式";
            // 
            // txt1
            // 
            this.txt1.Font = new System.Drawing.Font("宋体", 11F);
            this.txt1.Location = new System.Drawing.Point(19, 210);
            this.txt1.MaxByteLength = 0;
            this.txt1.MaxLength = 180;
            this.txt1.Multiline = true;
            this.txt1.Name = "txt1";
            this.txt1.ReadOnly = true;
            this.txt1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt1.Size = new System.Drawing.Size(318, 69);
            this.txt1.TabIndex = 21;
            this.txt1.TabStop = false;
            // 
            // setzt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = false;
            this.ClientSize = new System.Drawing.Size(352, 196);
            this.Controls.Add(this.txt1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.butno);
            this.Controls.Add(this.butyes);
            this.Controls.Add(this.tdh);
            this.Controls.Add(this.lab3);
            this.Controls.Add(this.tdz);
            this.Controls.Add(this.lab2);
            this.Controls.Add(this.tmc);
            this.Controls.Add(this.lab1);
            this.Name = "setzt";
            this.Text = "账套设置";
            this.Load += new System.EventHandler(this.setzt_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private txt tmc;
        private txt tdz;
        private lab lab2;
        private txt tdh;
        private lab lab3;
        private but butno;
        private but butyes;
        private lab lab1;
        private System.Windows.Forms.RadioButton r1;
        private System.Windows.Forms.RadioButton r2;
        private System.Windows.Forms.GroupBox groupBox1;
        private txt txt1;
    }
}
