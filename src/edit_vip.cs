/*
 * Adds or edits one member, which is a khb customer row, in a form opened either empty or with an
 * existing bh. The edit constructor loads the row through getvip and sets bh; butyes_Click then
 * uses bh 0 to choose insert and any other value to choose update. Saving validates the discount
 * and ratio, checks that the card number is unused by every other customer, writes the row and
 * puts the saved bh in lf.edit. The fl field carries the customer class from load to save.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace caltalia
{
    /// <summary>
    /// 添加或修改 会员。会员是 khb 中 fl 含 "会员" 的客户: mc=卡号, lxr=姓名, dh=电话, dz=地址,
    /// zk=折扣, qt5=该会员的积分兑换比率 (前台销售 decimal.Parse 它,空则用系统设置)。积分由 xsd.jf 与 khjfb 汇总,不在此修改。
    /// </summary>
    public class edit_vip : myform
    {
        private lab lab1;
        private lab lab2;
        private lab lab3;
        private lab lab4;
        private lab lab5;
        private lab lab6;
        private lab lab7;
        private lab lab8;
        private txt tkh;
        private txt txm;
        private txt tdh;
        private txt tdz;
        private txtn tzk;
        private txt tjf;
        private txt tbz;
        private GroupBox groupBox1;
        private RadioButton r1;
        private RadioButton r2;
        private but butyes;
        private but butno;
        /// <summary>
        /// Defaults to 会员. getvip keeps an existing class only if it contains 会员, so 金卡会员 is kept
        /// while 零售 would be saved as 会员.
        /// </summary>
        string fl = "会员";

        /// <summary>
        /// 添加 界面
        /// </summary>
        public edit_vip()
        {
            if (!qxok()) return;
            InitializeComponent();
            // New members start at discount 100 and cannot be created as 禁用.
            tzk.Text = "100";
            r2.Enabled = false;
        }

        /// <summary>
        /// 修改 界面
        /// </summary>
        public edit_vip(int bhis)
        {
            if (!qxok()) return;
            InitializeComponent();
            getvip(bhis);
            // Set after getvip, which only reads bhis; a nonzero bh is what switches saving to
            // update.
            bh = bhis;
            butyes.Text = "修改";
        }

        bool qxok()
        {
            string q = "客户资料编辑";
            if (!lf.czqx.Contains(q) && !lf.czqx.Contains("所有"))
            {
                MessageBox.Show("没有 [" + q + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                ok = false;
                return false;
            }
            return true;
        }

        void getvip(int bhis)
        {
            db_class db = new db_class("SELECT * from khb where bh=@bh");
            if (!db.ok) { ok = false; return; }
            db.add("bh", bhis);
            DataView dv = db.GetDataView();
            // A null view means the query failed, and a count other than 1 means no such customer;
            // both set ok to false.
            if (dv == null) { ok = false; return; }
            if (dv.Count != 1)
            {
                MessageBox.Show("找不到对应会员！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                ok = false;
                return;
            }
            DataRow r = dv.Table.Rows[0];
            tkh.Text = r["mc"].ToString().Trim();
            txm.Text = r["lxr"].ToString().Trim();
            tdh.Text = r["dh"].ToString().Trim();
            tdz.Text = r["dz"].ToString().Trim();
            tzk.Text = lf.NumToString(lf.dtcell_n(r["zk"]));
            tjf.Text = r["qt5"].ToString().Trim();
            tbz.Text = r["bz"].ToString().Trim();
            // Any status other than 正常 shows as 禁用.
            r1.Checked = r["zt"].ToString() == "正常";
            r2.Checked = !r1.Checked;
            if (r["fl"].ToString().Contains("会员")) fl = r["fl"].ToString().Trim();
        }

        private void butno_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void butyes_Click(object sender, EventArgs e)
        {
            if (tkh.Text.Trim() == "")
            {
                MessageBox.Show("卡号不能为空!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                tkh.Focus();
                return;
            }
            // Both 0 and 100 are accepted.
            if (tzk.getvalue() < 0 || tzk.getvalue() > 100)
            {
                MessageBox.Show("折扣不能小于零或大于 100 !", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                tzk.Focus();
                return;
            }
            // A blank ratio is allowed; otherwise it must convert to more than zero, so 0.5 passes
            // and 0 is rejected.
            if (tjf.Text.Trim() != "" && lf.StringToDecimal(tjf.Text.Trim()) <= 0)
            {
                MessageBox.Show("兑换比率必须是大于零的数字,或者留空使用系统的积分兑换比率!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                tjf.Focus();
                return;
            }
            // 卡号就是客户名称,与所有客户都不能重复
            db_class db = new db_class("SELECT bh from khb where mc=@mc and bh<>@bh");
            if (!db.ok) return;
            db.add("mc", tkh.Text.Trim());
            // Excluding the current bh lets an edit keep its own card number.
            db.add("bh", bh);
            string re = db.GetOneString("*");
            if (re == null) return;
            if (re != "*")
            {
                MessageBox.Show("已有卡号(客户名称)重复!无法保存! 请重新修改!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                tkh.Focus();
                return;
            }
            // Clears the mc and bh parameters of the check so the save statement gets a fresh set.
            db.cmd.Parameters.Clear();
            int nbh = bh;
            if (bh == 0)
            {
                db.cmd.CommandText = "SELECT max(bh) from khb";
                string s1 = db.GetOneString("");
                if (s1 == null) return;
                if (s1 == "") s1 = "0";
                // With no customers, max(bh) is empty and the new bh becomes 1.
                nbh = int.Parse(s1) + 1;
                // 其余客户列与客户资料编辑新增时的取值相同
                db.cmd.CommandText = @"insert into khb (bh,dq,yw,fl,bm,mc,lxr,dh,dz,py,bz,zt,jg,jsfs,zq,zk,cz,yx,bumen,xyje,qt1,qt2,qt3,qt4,qt5,qt6,qt7,qt8,djbh,zdbh) values
                (@bh,'','',@fl,'',@mc,@lxr,@dh,@dz,@py,@bz,@zt,@jg,0,0,@zk,'','','',0,'','','','',@qt5,'','','',0,0)";
                // jg is only set on insert; an update leaves the stored value untouched.
                db.add("jg", lf.set.默认价格提取方式 ?? "");
            }
            else
            {
                db.cmd.CommandText = "update khb set fl=@fl,mc=@mc,lxr=@lxr,dh=@dh,dz=@dz,py=@py,bz=@bz,zt=@zt,zk=@zk,qt5=@qt5 where bh=@bh";
            }
            db.add("bh", nbh);
            db.add("fl", fl);
            db.add("mc", tkh.Text.Trim());
            db.add("lxr", txm.Text.Trim());
            db.add("dh", tdh.Text.Trim());
            db.add("dz", tdz.Text.Trim());
            // py comes from the member's name, not from the card number.
            db.add("py", lf.GetPy(txm.Text.Trim().ToUpper()));
            db.add("bz", tbz.Text.Trim());
            db.add("zt", r2.Checked ? "禁用" : "正常");
            db.add("zk", tzk.getvalue());
            db.add("qt5", tjf.Text.Trim());
            // Only exactly one affected row counts as saved; otherwise the form stays open.
            if (db.GetRunRowNum() != 1)
            {
                MessageBox.Show("保存会员资料失败!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // lf.edit receives the saved bh, whether new or existing.
            lf.edit = nbh;
            MessageBox.Show(bh == 0 ? "会员资料添加成功! 窗口将关闭!" : "会员资料修改成功! 窗口将关闭!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            Close();
        }

        private void edit_vip_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see keys before its controls. The key name is compared with
            // the saved shortcut setting, so a setting of F2 saves when F2 is pressed.
            if (e.KeyCode.ToString() == lf.set.快捷键_保存)
                butyes.PerformClick();
        }

        private void InitializeComponent()
        {
            this.lab1 = new lab(); this.lab2 = new lab(); this.lab3 = new lab(); this.lab4 = new lab();
            this.lab5 = new lab(); this.lab6 = new lab(); this.lab7 = new lab(); this.lab8 = new lab();
            this.tkh = new txt(); this.txm = new txt(); this.tdh = new txt(); this.tdz = new txt();
            this.tzk = new txtn(); this.tjf = new txt(); this.tbz = new txt();
            this.groupBox1 = new GroupBox();
            this.r1 = new RadioButton();
            this.r2 = new RadioButton();
            this.butyes = new but();
            this.butno = new but();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 中文 Windows 的默认字体;没有设置字体的控件用它
            this.Font = new Font("宋体", 9F);
            Font f = new Font("宋体", 11F);
            lab[] labs = { lab1, lab2, lab3, lab4, lab5, lab6, lab7, lab8 };
            string[] ls = { "卡号", "姓名", "电话", "折扣", "地址", "兑换比率", "备注", "状态" };
            int[] lx = { 12, 250, 12, 250, 12, 250, 12, 12 };
            int[] ly = { 18, 18, 53, 53, 88, 123, 123, 162 };
            for (int i = 0; i < labs.Length; i++)
            {
                labs[i].AutoSize = true; labs[i].Font = f; labs[i].Location = new Point(lx[i], ly[i]); labs[i].Text = ls[i];
            }
            this.lab1.ForeColor = Color.Blue;
            this.tkh.Font = f; this.tkh.Location = new Point(80, 15); this.tkh.Size = new Size(150, 24); this.tkh.MaxLength = 50; this.tkh.Name = "tkh"; this.tkh.TabIndex = 0;
            this.txm.Font = f; this.txm.Location = new Point(330, 15); this.txm.Size = new Size(150, 24); this.txm.Name = "txm"; this.txm.TabIndex = 1;
            this.tdh.Font = f; this.tdh.Location = new Point(80, 50); this.tdh.Size = new Size(150, 24); this.tdh.Name = "tdh"; this.tdh.TabIndex = 2;
            this.tzk.Font = f; this.tzk.Location = new Point(330, 50); this.tzk.Size = new Size(80, 24); this.tzk.Name = "tzk"; this.tzk.TabIndex = 3;
            this.tdz.Font = f; this.tdz.Location = new Point(80, 85); this.tdz.Size = new Size(400, 24); this.tdz.Name = "tdz"; this.tdz.TabIndex = 4;
            this.tbz.Font = f; this.tbz.Location = new Point(80, 120); this.tbz.Size = new Size(150, 24); this.tbz.Name = "tbz"; this.tbz.TabIndex = 5;
            this.tjf.Font = f; this.tjf.Location = new Point(330, 120); this.tjf.Size = new Size(80, 24); this.tjf.Name = "tjf"; this.tjf.TabIndex = 6;
            this.r1.Font = new Font("宋体", 10F); this.r1.Location = new Point(10, 12); this.r1.Size = new Size(60, 18); this.r1.Text = "正常"; this.r1.Checked = true; this.r1.Name = "r1";
            this.r2.Font = new Font("宋体", 10F); this.r2.ForeColor = Color.Red; this.r2.Location = new Point(80, 12); this.r2.Size = new Size(60, 18); this.r2.Text = "禁用"; this.r2.Name = "r2";
            this.groupBox1.Controls.Add(this.r1);
            this.groupBox1.Controls.Add(this.r2);
            this.groupBox1.Location = new Point(80, 150); this.groupBox1.Size = new Size(155, 35); this.groupBox1.TabStop = false;
            this.butyes.Font = f; this.butyes.Location = new Point(332, 155); this.butyes.Size = new Size(71, 30); this.butyes.Text = "增加"; this.butyes.Name = "butyes"; this.butyes.TabIndex = 7;
            this.butyes.Click += new EventHandler(this.butyes_Click);
            this.butno.Font = f; this.butno.Location = new Point(409, 155); this.butno.Size = new Size(71, 30); this.butno.Text = "放弃"; this.butno.Name = "butno"; this.butno.TabIndex = 8;
            this.butno.Click += new EventHandler(this.butno_Click);
            this.CancelButton = this.butno;
            this.ClientSize = new Size(496, 198);
            this.Controls.AddRange(labs);
            this.Controls.AddRange(new Control[] { tkh, txm, tdh, tzk, tdz, tbz, tjf, groupBox1, butyes, butno });
            this.KeyPreview = true;
            this.Name = "edit_vip";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "会员资料编辑";
            this.KeyDown += new KeyEventHandler(this.edit_vip_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
