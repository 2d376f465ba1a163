/*
 * Adds or edits one income or expense item row in fyb. The no-argument constructor opens a blank
 * form that defaults to 费用, and the bh constructor loads the row through getfy. butyes_Click
 * inserts when bh is 0 and otherwise updates that row, after checking that no other row has the
 * same name. The saved bh is left in lf.edit.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace caltalia
{
    /// <summary>
    /// 添加或修改 收支项目,表 fyb。类型 lx: 费用 (支出)、收入、折让 (收款/付款单的折让项目)。
    /// </summary>
    public class editfy : myform
    {
        private lab lab1;
        private lab lab2;
        private lab lab3;
        private lab lab4;
        private txt tmc;
        private com clx;
        private txt tbz;
        private GroupBox groupBox1;
        private RadioButton r1;
        private RadioButton r2;
        private but butyes;
        private but butno;

        /// <summary>
        /// 添加 界面
        /// </summary>
        public editfy()
        {
            if (!qxok()) return;
            InitializeComponent();
            // New items default to the first type and cannot be created as 禁用.
            clx.SelectedIndex = 0;
            r2.Enabled = false;
        }

        /// <summary>
        /// 修改 界面
        /// </summary>
        public editfy(int bhis)
        {
            if (!qxok()) return;
            InitializeComponent();
            getfy(bhis);
            // Set after getfy; a nonzero bh makes saving update instead of insert.
            bh = bhis;
            butyes.Text = "修改";
        }

        /// <summary>
        /// Needs 收支资料编辑 or 所有; without either, ok becomes false and the constructor returns before
        /// building controls.
        /// </summary>
        bool qxok()
        {
            string q = "收支资料编辑";
            if (!lf.czqx.Contains(q) && !lf.czqx.Contains("所有"))
            {
                MessageBox.Show("没有 [" + q + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                ok = false;
                return false;
            }
            return true;
        }

        void getfy(int bhis)
        {
            db_class db = new db_class("SELECT * from fyb where bh=@bh");
            if (!db.ok) { ok = false; return; }
            db.add("bh", bhis);
            DataView dv = db.GetDataView();
            // A null view means the query failed, and a count other than 1 means the item was not
            // found; both leave ok false.
            if (dv == null) { ok = false; return; }
            if (dv.Count != 1)
            {
                MessageBox.Show("找不到对应收支项目！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                ok = false;
                return;
            }
            tmc.Text = dv.Table.Rows[0]["mc"].ToString().Trim();
            // clx is a drop-down list, so a stored lx that matches none of its items leaves
            // nothing selected, and saving then asks for a type.
            clx.Text = dv.Table.Rows[0]["lx"].ToString().Trim();
            tbz.Text = dv.Table.Rows[0]["bz"].ToString().Trim();
            // Any status other than 正常 shows as 禁用.
            r1.Checked = dv.Table.Rows[0]["zt"].ToString() == "正常";
            r2.Checked = !r1.Checked;
        }

        private void butno_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void butyes_Click(object sender, EventArgs e)
        {
            if (tmc.Text.Trim() == "")
            {
                MessageBox.Show("名称不能为空!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                tmc.Focus();
                return;
            }
            if (clx.SelectedIndex < 0)
            {
                MessageBox.Show("请选择类型!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                clx.Focus();
                return;
            }
            // bh<>@bh excludes the item being edited, so it may keep its own name.
            db_class db = new db_class("SELECT bh from fyb where mc=@mc and bh<>@bh");
            if (!db.ok) return;
            db.add("mc", tmc.Text.Trim());
            db.add("bh", bh);
            string re = db.GetOneString("*");
            if (re == null) return;
            if (re != "*")
            {
                MessageBox.Show("已有名称重复!无法添加! 请重新修改!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                tmc.Focus();
                return;
            }
            // Drops the check's parameters before the save statement adds its own.
            db.cmd.Parameters.Clear();
            int nbh = bh;
            if (bh == 0)
            {
                db.cmd.CommandText = "SELECT max(bh) from fyb";
                string s1 = db.GetOneString("");
                if (s1 == null) return;
                // An empty fyb yields an empty max, so the first item gets bh 1; with a max of 12
                // the next item gets 13.
                if (s1 == "") s1 = "0";
                nbh = int.Parse(s1) + 1;
                db.cmd.CommandText = "insert into fyb (bh,mc,py,lx,bz,zt) values (@bh,@mc,@py,@lx,@bz,@zt)";
            }
            else
            {
                db.cmd.CommandText = "update fyb set mc=@mc,py=@py,lx=@lx,bz=@bz,zt=@zt where bh=@bh";
            }
            db.add("bh", nbh);
            db.add("mc", tmc.Text.Trim());
            db.add("py", lf.GetPy(tmc.Text.Trim().ToUpper()));
            // lx stores the selected item text, which is one of 费用, 收入 or 折让.
            db.add("lx", clx.Text);
            db.add("bz", tbz.Text.Trim());
            db.add("zt", r2.Checked ? "禁用" : "正常");
            // Anything but exactly one affected row counts as failure, and the form stays open.
            if (db.GetRunRowNum() != 1)
            {
                MessageBox.Show("保存收支资料失败!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // lf.edit receives the saved bh, whether new or existing.
            lf.edit = nbh;
            MessageBox.Show(bh == 0 ? "收支资料添加成功! 窗口将关闭!" : "收支资料修改成功! 窗口将关闭!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            Close();
        }

        private void editfy_KeyDown(object sender, KeyEventArgs e)
        {
            // With KeyPreview on, pressing the key whose name equals the saved shortcut setting
            // clicks save.
            if (e.KeyCode.ToString() == lf.set.快捷键_保存)
                butyes.PerformClick();
        }

        private void InitializeComponent()
        {
            this.lab1 = new lab();
            this.lab2 = new lab();
            this.lab3 = new lab();
            this.lab4 = new lab();
            this.tmc = new txt();
            this.clx = new com();
            this.tbz = new txt();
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
            this.lab1.AutoSize = true; this.lab1.Font = f; this.lab1.ForeColor = Color.Blue; this.lab1.Location = new Point(12, 18); this.lab1.Text = "名称";
            this.tmc.Font = f; this.tmc.Location = new Point(60, 15); this.tmc.Size = new Size(200, 24); this.tmc.MaxLength = 50; this.tmc.Name = "tmc"; this.tmc.TabIndex = 0;
            this.lab2.AutoSize = true; this.lab2.Font = f; this.lab2.Location = new Point(280, 18); this.lab2.Text = "类型";
            this.clx.Font = f; this.clx.DropDownStyle = ComboBoxStyle.DropDownList; this.clx.Location = new Point(328, 15); this.clx.Size = new Size(110, 23); this.clx.Name = "clx"; this.clx.TabIndex = 1;
            this.clx.Items.AddRange(new object[] { "费用", "收入", "折让" });
            this.lab3.AutoSize = true; this.lab3.Font = f; this.lab3.Location = new Point(12, 53); this.lab3.Text = "备注";
            this.tbz.Font = f; this.tbz.Location = new Point(60, 50); this.tbz.Size = new Size(378, 24); this.tbz.Name = "tbz"; this.tbz.TabIndex = 2;
            this.lab4.AutoSize = true; this.lab4.Font = f; this.lab4.Location = new Point(12, 97); this.lab4.Text = "状态";
            this.r1.Font = new Font("宋体", 10F); this.r1.Location = new Point(10, 12); this.r1.Size = new Size(60, 18); this.r1.Text = "正常"; this.r1.Checked = true; this.r1.Name = "r1";
            this.r2.Font = new Font("宋体", 10F); this.r2.ForeColor = Color.Red; this.r2.Location = new Point(80, 12); this.r2.Size = new Size(60, 18); this.r2.Text = "禁用"; this.r2.Name = "r2";
            this.groupBox1.Controls.Add(this.r1);
            this.groupBox1.Controls.Add(this.r2);
            this.groupBox1.Location = new Point(60, 85); this.groupBox1.Size = new Size(155, 35); this.groupBox1.TabStop = false;
            this.butyes.Font = f; this.butyes.Location = new Point(290, 92); this.butyes.Size = new Size(71, 30); this.butyes.Text = "增加"; this.butyes.Name = "butyes"; this.butyes.TabIndex = 3;
            this.butyes.Click += new EventHandler(this.butyes_Click);
            this.butno.Font = f; this.butno.Location = new Point(367, 92); this.butno.Size = new Size(71, 30); this.butno.Text = "放弃"; this.butno.Name = "butno"; this.butno.TabIndex = 4;
            this.butno.Click += new EventHandler(this.butno_Click);
            this.CancelButton = this.butno;
            this.ClientSize = new Size(452, 133);
            this.Controls.AddRange(new Control[] { lab1, tmc, lab2, clx, lab3, tbz, lab4, groupBox1, butyes, butno });
            this.KeyPreview = true;
            this.Name = "editfy";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "收支资料编辑";
            this.KeyDown += new KeyEventHandler(this.editfy_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
