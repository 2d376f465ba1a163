/*
 * Dialog that adds or edits one warehouse row in table ckb. The parameterless constructor opens it
 * in add mode with bh left at 0. The numbered constructor first loads the row through getkh, then
 * sets bh, so later code takes the update path. On save, butyes_Click checks the name, looks for
 * another row with the same name, then either inserts with the next number or updates. It then
 * leaves the saved number in lf.edit and closes.
 */
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Data.OleDb;
using System.Data;


namespace caltalia
{
    public partial class editck : myform
    {

        public editck()
        {
            InitializeComponent();
            // In add mode the 禁用 option is locked, so a new warehouse can only be saved with the
            // designer's default 正常.
            this.r2.Enabled = false;
        }
        public editck( int bhis )
        {
            InitializeComponent();

            getkh(bhis);
            bh = bhis; 
            butyes.Text = "修改";
            this.Text = "仓库资料编辑";
        }

        /// <summary>
        /// Fills the fields from the row with this number. It clears ok and stops when the query
        /// fails, returns no view, or matches anything but exactly one row.
        /// </summary>
        private void getkh(int bhis)
        {
            db_class fr = new db_class("SELECT * from ckb where bh=" + bhis.ToString() );
            if (fr.ok == false)
            {
                ok = false;
                return;
            }
            System.Data.DataView r = fr.GetDataView();
            if (r==null)
            {
                ok = false;
                return;
            }
            if (r.Count != 1)
            {
                MessageBox.Show("找不到对应仓库！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ok = false;
                return;
            }

            tbm.Text = r.Table.Rows[0]["bm"].ToString().Trim();
            tmc.Text = r.Table.Rows[0]["mc"].ToString().Trim();
            tdh.Text = r.Table.Rows[0]["dh"].ToString().Trim();
            tdz.Text = r.Table.Rows[0]["dz"].ToString().Trim();
            tbz.Text = r.Table.Rows[0]["bz"].ToString().Trim();
            // Any zt value other than exactly 正常 selects r2, so the two radio buttons never both
            // end up checked.
            r1.Checked = r.Table.Rows[0]["zt"].ToString() == "正常" ? true : false;
            r2.Checked = r.Table.Rows[0]["zt"].ToString() == "正常" ? false : true;

        }

        private void editck_Load(object sender, EventArgs e)
        {
            string s = "仓库资料编辑";

            // These are substring tests, so a permission string holding either this form's name or
            // 所有 lets the form open. Otherwise the form is disposed during Load.
            if (!lf.czqx.Contains(s) && !lf.czqx.Contains("所有"))
            {
                MessageBox.Show("没有 [" + s + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Dispose();
                return;
            }

            r1.TabStop = false;
        }

        private void tmc_TextChanged(object sender, EventArgs e)
        {

        }

        private void butno_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void butyes_Click(object sender, EventArgs e)
        {
            if (tmc.Text == "")
            {
                MessageBox.Show("名称不能为空!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                tmc.Focus();
                return;
            }

            // The first character must be an ASCII letter or a CJK character in the range
            // 4E00–9FA5. The rest may be \w characters (letters, digits, underscore) or CJK. For
            // example, A仓1 passes and 1仓 fails.
            Regex regex = new Regex(@"^[A-Za-z\u4e00-\u9fa5][\w\u4e00-\u9fa5]*$");
            Match m = regex.Match(tmc.Text);
            if (m.Success == false  )
            {
                MessageBox.Show("仓库名称只能使用 汉字,字母A-Z,数字0-9,并且不能以数字开头!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                tmc.Focus();
                return;
            }

            // Excluding the row's own bh lets an edit keep its current name. In add mode bh is 0.
            string sql = @"SELECT bh from ckb where mc= @name and bh<>@bh";
            db_class fr = new db_class(sql);
            if (fr.ok == false)
            {
                return;
            }
            fr.add("bh", this.bh);
            fr.add("name", this.tmc.Text);
            // A null result is treated as a failed query and ends the save silently. Any result
            // other than the * passed in means another row already has this name.
            string s = fr.GetOneString("*");
            if (s == null)
            {
                return;
            } 
            if (s != "*")
            {
                MessageBox.Show("已有名称重复!无法添加! 请重新修改!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.tmc.Focus();
                return;
            }

            // The same command is reused for the max query and the write. Clearing it drops the
            // name and bh parameters added for the duplicate check.
            fr.cmd.Parameters.Clear();
 
            int  newbh=0;
            if (bh == 0)
            {
                fr.cmd.CommandText = @"SELECT max(bh) from ckb ";
                string s15 = fr.GetOneString("");
                if (s15 == null)
                {
                    return;
                } 
                if (s15 == "")
                {
                    s15 = "0";
                }

                // The new number is one past the current maximum. For example, a maximum of 7
                // gives 8, and an empty table returns "", which becomes 0 and gives 1.
                newbh = int.Parse(s15) + 1;

                sql = @"insert into ckb (bh,bm,mc,dh,dz,bz,zt) values 
                (@bh,@bm,@mc,@dh,@dz,@bz,@zt)";
                fr.cmd.CommandText = sql;
                fr.add("bh", newbh);

            }

            if (bh > 0)
            {
                sql = @"update ckb set bm=@bm,mc=@mc,dh=@dh,dz=@dz,bz=@bz,zt=@zt where bh=@bh";
                fr.cmd.CommandText = sql;
                fr.add("bh", this.bh);
            }

 

            fr.add("bm", this.tbm.Text.Trim());
            fr.add("mc", this.tmc.Text.Trim());
            fr.add("dh", this.tdh.Text.Trim());
            fr.add("dz", this.tdz.Text.Trim());
            fr.add("bz", this.tbz.Text.Trim());
            fr.add("zt", this.r2.Checked ? "禁用" : "正常");

            // Only a negative count is treated as failure, so an update that touches zero rows
            // still reports success.
            if (fr.GetRunRowNum() < 0)
            {
                MessageBox.Show("保存仓库资料失败!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                tmc.Focus();
                return;
            }
            else
            {
                if (bh == 0)
                {
                    lf.edit = newbh;
                    MessageBox.Show("仓库资料添加成功! 窗口将关闭!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Close();
                }

                if (bh > 0)
                {
                    lf.edit = bh;

                    MessageBox.Show("仓库资料修改成功! 窗口将关闭!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Close();
                }
                return;
            }
        }

        private void editck_KeyDown(object sender, KeyEventArgs e)
        {
            // Compares the pressed key's Keys name with the configured save shortcut. KeyPreview
            // lets the form see the key before the focused control does.
            if (e.KeyCode.ToString() == lf.set.快捷键_保存)
            {
                this.butyes.PerformClick();
                return;
            }
        }
    }
}
