/*
 * Adds or edits one row of ygb in a dialog. Both constructors check the operator's right first,
 * then fill the department and level drop-downs from values already in ygb. The edit constructor
 * also loads the row into the controls and keeps its number in bh, so a later save updates instead
 * of inserting. butyes_Click checks the name and discount, rejects a name used by another row, and
 * then inserts with max(bh)+1 or updates. A failed check in setup sets the base ok flag to false.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace caltalia
{
    /// <summary>
    /// 添加或修改 员工(操作员) 资料,表 ygb;权限 (qx) 只有拥有 "所有" 权限的操作员可以修改。
    /// </summary>
    public class edityg : myform
    {
        private lab lab1;
        private lab lab2;
        private lab lab3;
        private lab lab4;
        private lab lab5;
        private lab lab6;
        private txt tmc;
        private com cbm;
        private com cjb;
        private txtn tzk;
        private GroupBox groupBox1;
        private RadioButton r1;
        private RadioButton r2;
        /// <summary>
        /// Rights list, filled from setqx.qxlist; setqx.load ticks it from the stored qx string and
        /// setqx.save turns it back into one string.
        /// </summary>
        private CheckedListBox cqx;
        private but butyes;
        private but butno;

        /// <summary>
        /// 添加 界面
        /// </summary>
        public edityg()
        {
            if (!qxok()) return;
            InitializeComponent();
            fill();
            // A new employee can't be created as disabled, so the 禁用 button is switched off.
            r2.Enabled = false;
        }

        /// <summary>
        /// 修改 界面
        /// </summary>
        public edityg(int bhis)
        {
            if (!qxok()) return;
            InitializeComponent();
            fill();
            getyg(bhis);
            // bh stays 0 for a new record; butyes_Click uses a nonzero bh to pick update over
            // insert and to leave the row itself out of the duplicate-name check.
            bh = bhis;
            butyes.Text = "修改";
        }

        /// <summary>
        /// Passes when lf.czqx contains this form's own right or "所有"; otherwise it warns and sets
        /// ok to false, and the constructors return before any control is built.
        /// </summary>
        bool qxok()
        {
            string q = "员工资料编辑";
            if (!lf.czqx.Contains(q) && !lf.czqx.Contains("所有"))
            {
                MessageBox.Show("没有 [" + q + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                ok = false;
                return false;
            }
            return true;
        }

        /// <summary>
        /// 部门和级别的下拉列表取自已有员工。
        /// </summary>
        void fill()
        {
            cqx.Items.AddRange(setqx.qxlist);
            // Only an operator holding "所有" can tick rights, but the save writes whatever is
            // ticked, so others keep the rights that were loaded.
            cqx.Enabled = lf.czqx.Contains("所有");
            db_class db = new db_class("SELECT bmm from ygb group by bmm order by 1");
            if (!db.ok) { ok = false; return; }
            DataView dv = db.GetDataView();
            if (dv == null) { ok = false; return; }
            // Blank values are skipped, so an empty department never becomes a list item; the
            // level query below reuses the same command with new text.
            foreach (DataRowView r in dv) if (r[0].ToString() != "") cbm.Items.Add(r[0].ToString());
            db.cmd.CommandText = "SELECT czjb from ygb group by czjb order by 1";
            dv = db.GetDataView();
            if (dv == null) { ok = false; return; }
            foreach (DataRowView r in dv) if (r[0].ToString() != "") cjb.Items.Add(r[0].ToString());
        }

        void getyg(int bhis)
        {
            db_class db = new db_class("SELECT * from ygb where bh=@bh");
            if (!db.ok) { ok = false; return; }
            db.add("bh", bhis);
            DataView dv = db.GetDataView();
            if (dv == null) { ok = false; return; }
            // bh must match exactly one row; no row or several rows both end with a warning and ok
            // = false.
            if (dv.Count != 1)
            {
                MessageBox.Show("找不到对应员工！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                ok = false;
                return;
            }
            DataRow r = dv.Table.Rows[0];
            tmc.Text = r["xm"].ToString().Trim();
            cbm.Text = r["bmm"].ToString().Trim();
            cjb.Text = r["czjb"].ToString().Trim();
            tzk.Text = lf.NumToString(lf.dtcell_n(r["zk"]));
            // Any zt other than "正常" shows as disabled.
            r1.Checked = r["zt"].ToString() == "正常";
            r2.Checked = !r1.Checked;
            setqx.load(cqx, r["qx"].ToString());
            // 管理员的姓名和状态不能改
            if (tmc.Text == "管理员")
            {
                tmc.ReadOnly = true;
                r2.Enabled = false;
            }
        }

        private void butno_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void butyes_Click(object sender, EventArgs e)
        {
            if (tmc.Text.Trim() == "")
            {
                MessageBox.Show("姓名不能为空!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                tmc.Focus();
                return;
            }
            // The allowed range is 0 to 100 inclusive; the form's hint says 0 means no lower
            // limit.
            if (tzk.getvalue() < 0 || tzk.getvalue() > 100)
            {
                MessageBox.Show("折扣不能小于零或大于 100 !", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                tzk.Focus();
                return;
            }
            // 登录按姓名查找操作员,所以姓名不能重复
            db_class db = new db_class("SELECT bh from ygb where xm=@xm and bh<>@bh");
            if (!db.ok) return;
            db.add("xm", tmc.Text.Trim());
            db.add("bh", bh);
            // The "*" default comes back when no other row has this name; null is treated as a
            // failed query and ends the save without a message.
            string re = db.GetOneString("*");
            if (re == null) return;
            if (re != "*")
            {
                MessageBox.Show("已有姓名重复!无法保存! 请重新修改!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                tmc.Focus();
                return;
            }
            // The name check's parameters are cleared so the save command can add bh and xm again
            // without clashing.
            db.cmd.Parameters.Clear();
            int nbh = bh;
            if (bh == 0)
            {
                db.cmd.CommandText = "SELECT max(bh) from ygb";
                string s1 = db.GetOneString("");
                if (s1 == null) return;
                // An empty table gives an empty max, so numbering starts at 1 (0 + 1).
                if (s1 == "") s1 = "0";
                nbh = int.Parse(s1) + 1;
                // The password column mm starts empty for a new employee.
                db.cmd.CommandText = "insert into ygb (bh,xm,py,bmm,czjb,zk,zt,qx,mm) values (@bh,@xm,@py,@bmm,@czjb,@zk,@zt,@qx,'')";
            }
            else
            {
                db.cmd.CommandText = "update ygb set xm=@xm,py=@py,bmm=@bmm,czjb=@czjb,zk=@zk,zt=@zt,qx=@qx where bh=@bh";
            }
            db.add("bh", nbh);
            db.add("xm", tmc.Text.Trim());
            db.add("py", lf.GetPy(tmc.Text.Trim().ToUpper()));
            db.add("bmm", cbm.Text.Trim());
            db.add("czjb", cjb.Text.Trim());
            db.add("zk", tzk.getvalue());
            db.add("zt", r2.Checked ? "禁用" : "正常");
            db.add("qx", setqx.save(cqx));
            if (db.GetRunRowNum() != 1)
            {
                MessageBox.Show("保存员工资料失败!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // When the saved row is the one numbered lf.czybh, lf.czqx gets the newly saved rights
            // string.
            if (nbh == lf.czybh) lf.czqx = setqx.save(cqx);
            lf.edit = nbh;
            MessageBox.Show(bh == 0 ? "员工资料添加成功! 窗口将关闭!" : "员工资料修改成功! 窗口将关闭!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            Close();
        }

        private void edityg_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see keys first; the key's enum name is compared with the
            // configured save shortcut, and a match runs the same path as clicking butyes.
            if (e.KeyCode.ToString() == lf.set.快捷键_保存)
                butyes.PerformClick();
        }

        private void InitializeComponent()
        {
            this.lab1 = new lab();
            this.lab2 = new lab();
            this.lab3 = new lab();
            this.lab4 = new lab();
            this.lab5 = new lab();
            this.lab6 = new lab();
            this.tmc = new txt();
            this.cbm = new com();
            this.cjb = new com();
            this.tzk = new txtn();
            this.groupBox1 = new GroupBox();
            this.r1 = new RadioButton();
            this.r2 = new RadioButton();
            this.cqx = new CheckedListBox();
            this.butyes = new but();
            this.butno = new but();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 中文 Windows 的默认字体;没有设置字体的控件用它
            this.Font = new Font("宋体", 9F);
            Font f = new Font("宋体", 11F);
            this.lab1.AutoSize = true; this.lab1.Font = f; this.lab1.ForeColor = Color.Blue; this.lab1.Location = new Point(12, 18); this.lab1.Text = "姓名";
            this.tmc.Font = f; this.tmc.Location = new Point(60, 15); this.tmc.Size = new Size(150, 24); this.tmc.MaxLength = 20; this.tmc.Name = "tmc"; this.tmc.TabIndex = 0;
            this.lab2.AutoSize = true; this.lab2.Font = f; this.lab2.Location = new Point(230, 18); this.lab2.Text = "部门";
            this.cbm.Font = f; this.cbm.Location = new Point(278, 15); this.cbm.Size = new Size(150, 23); this.cbm.Name = "cbm"; this.cbm.TabIndex = 1;
            this.lab3.AutoSize = true; this.lab3.Font = f; this.lab3.Location = new Point(12, 53); this.lab3.Text = "级别";
            this.cjb.Font = f; this.cjb.Location = new Point(60, 50); this.cjb.Size = new Size(150, 23); this.cjb.Name = "cjb"; this.cjb.TabIndex = 2;
            this.lab4.AutoSize = true; this.lab4.Font = f; this.lab4.Location = new Point(230, 53); this.lab4.Text = "折扣";
            this.tzk.Font = f; this.tzk.Location = new Point(278, 50); this.tzk.Size = new Size(80, 24); this.tzk.Name = "tzk"; this.tzk.TabIndex = 3;
            this.lab6.AutoSize = true; this.lab6.Font = new Font("宋体", 9F); this.lab6.Location = new Point(362, 54); this.lab6.Text = "前台最低折扣,0不限";
            this.lab5.AutoSize = true; this.lab5.Font = f; this.lab5.Location = new Point(12, 92); this.lab5.Text = "状态";
            this.r1.Font = new Font("宋体", 10F); this.r1.Location = new Point(10, 12); this.r1.Size = new Size(60, 18); this.r1.Text = "正常"; this.r1.Checked = true; this.r1.Name = "r1";
            this.r2.Font = new Font("宋体", 10F); this.r2.ForeColor = Color.Red; this.r2.Location = new Point(80, 12); this.r2.Size = new Size(60, 18); this.r2.Text = "禁用"; this.r2.Name = "r2";
            this.groupBox1.Controls.Add(this.r1);
            this.groupBox1.Controls.Add(this.r2);
            this.groupBox1.Location = new Point(60, 80); this.groupBox1.Size = new Size(155, 35); this.groupBox1.TabStop = false;
            this.cqx.Font = new Font("宋体", 10F); this.cqx.Location = new Point(12, 124); this.cqx.Size = new Size(500, 240); this.cqx.Name = "cqx";
            this.cqx.CheckOnClick = true; this.cqx.MultiColumn = true; this.cqx.ColumnWidth = 160; this.cqx.TabIndex = 4;
            this.butyes.Font = f; this.butyes.Location = new Point(362, 374); this.butyes.Size = new Size(71, 30); this.butyes.Text = "增加"; this.butyes.Name = "butyes"; this.butyes.TabIndex = 5;
            this.butyes.Click += new EventHandler(this.butyes_Click);
            this.butno.Font = f; this.butno.Location = new Point(441, 374); this.butno.Size = new Size(71, 30); this.butno.Text = "放弃"; this.butno.Name = "butno"; this.butno.TabIndex = 6;
            this.butno.Click += new EventHandler(this.butno_Click);
            this.CancelButton = this.butno;
            this.ClientSize = new Size(526, 414);
            this.Controls.AddRange(new Control[] { lab1, tmc, lab2, cbm, lab3, cjb, lab4, tzk, lab6, lab5, groupBox1, cqx, butyes, butno });
            this.KeyPreview = true;
            this.Name = "edityg";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "员工资料编辑";
            this.KeyDown += new KeyEventHandler(this.edityg_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
