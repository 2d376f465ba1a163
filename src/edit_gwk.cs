/*
 * A form for adding, editing or copying one row of the gwk table. The constructor used sets the
 * mode: the int constructor loads a row with getkh and keeps its bh, so saving updates it. The
 * copy constructor loads a row but resets bh to 0, so saving inserts it. On Load, the form checks
 * the user's permission and fills the dq and fl drop-downs with the distinct values already in the
 * table. butyes_Click checks that the card number is unique, then inserts a row with the next bh
 * or updates the current one, stores the saved bh in lf.edit and closes the form.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;

namespace caltalia
{
    public partial class edit_gwk : myform
    {
        public edit_gwk()
        {
            InitializeComponent();
            // r1 is checked by default, so a new card can only be saved with the normal status.
            this.r2.Enabled = false;
        }

        public edit_gwk(int bhis)
        {
            InitializeComponent();
            // getkh fills the controls before bh is set. If the lookup fails, it sets ok to false
            // and the fields keep their empty defaults.
            getkh(bhis);
            this.bh = bhis;
            this.butyes.Text = "修改";
            this.Text = "购物卡资料编辑";
        }

        public edit_gwk(int bhis, int copy)
        {
            InitializeComponent();

            this.r2.Enabled = false;
            getkh(bhis);
            // With bh at 0, butyes_Click takes the insert path, so the copied values become a new
            // row with a fresh bh.
            this.bh = 0;
            this.Text = "购物卡资料复制";
        }

        void getkh(int bhis)
        {
            db_class db = new db_class("SELECT * from gwk where bh=" + bhis.ToString());
            if (db.ok == false) { this.ok = false; return; }
            DataView Dataview1 = db.GetDataView();
            if (Dataview1 == null) { this.ok = false; return; }
            // A count other than 1 covers both a missing row and more than one row with this bh.
            if (Dataview1.Count != 1)
            {
                MessageBox.Show("找不到对应购物卡！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.ok = false; return;
            }

            this.cdq.Text = Dataview1.Table.Rows[0]["dq"].ToString().Trim();
            this.cfl.Text = Dataview1.Table.Rows[0]["fl"].ToString().Trim();
            this.tje.Text = Dataview1.Table.Rows[0]["je"].ToString().Trim();
            this.tmc.Text = Dataview1.Table.Rows[0]["mc"].ToString().Trim();
            this.txm.Text = Dataview1.Table.Rows[0]["xm"].ToString().Trim();
            this.tdh.Text = Dataview1.Table.Rows[0]["dh"].ToString().Trim();
            this.tdz.Text = Dataview1.Table.Rows[0]["dz"].ToString().Trim();
            this.tbz.Text = Dataview1.Table.Rows[0]["bz"].ToString().Trim();
            // Only an exact, untrimmed "正常" counts as normal; any other zt value checks r2.
            this.r1.Checked = Dataview1.Table.Rows[0]["zt"].ToString() == "正常" ? true:false;
            this.r2.Checked = Dataview1.Table.Rows[0]["zt"].ToString() == "正常" ? false : true;
        }

        private void edit_gwk_Load(object sender, EventArgs e)
        {
            String power = "客户资料编辑";
            // Either the specific right or the catch-all "所有" is enough. Both are substring tests
            // on lf.czqx.
            if (lf.czqx.Contains(power) == false && lf.czqx.Contains("所有") == false)
            {
                System.Windows.Forms.MessageBox.Show("没有 [" + power + "] 的权限,无法进行操作!"
                    , lf.ts,
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);
                // Disposing inside Load closes the form before the user can edit anything.
                this.Dispose();
                return;
            }

            this.r1.TabStop = false;
            db_class db = new db_class("SELECT dq from gwk group by dq order by 1");
            if (db == null || db.ok == false) { this.Dispose(); return; }
            DataView Dataview2 = db.GetDataView();
            if (Dataview2 == null) { this.Dispose(); return; }
            for (int i = 0; i < Dataview2.Table.Rows.Count; i++)
            {
                this.cdq.Items.Add(Dataview2.Table.Rows[i][0].ToString());
            }
            // The same db object is reused by swapping its command text, so the next GetDataView
            // call runs the fl query.
            db.cmd.CommandText ="SELECT fl from gwk group by fl order by 1";
            if (db == null || db.ok == false) { this.Dispose(); return; }
            Dataview2 = db.GetDataView();
            if (Dataview2 == null) { this.Dispose(); return; }
            for (int i = 0; i < Dataview2.Table.Rows.Count; i++)
            {
                this.cfl.Items.Add(Dataview2.Table.Rows[i][0].ToString());
            }
            
        }

        private void tmc_TextChanged(object sender, EventArgs e)
        {
        }

        private void butno_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void butyes_Click(object sender, EventArgs e)
        {

            if (tmc.Text == "") { MessageBox.Show("卡号不能为空!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); tmc.Focus(); return; }
            // The bh<>@bh condition excludes the row being edited, so keeping its own card number
            // is not reported as a duplicate.
            string s = "SELECT bh from gwk where mc= @name and bh<>@bh";
            db_class db = new db_class(s);
            if (db.ok == false) { return; }
            db.add("bh", this.bh);
            db.add("name", tmc.Text);
            // The code treats "*" as the result when no other row has this number, and null as a
            // failed query.
            string BH = db.GetOneString("*");
            if (BH == null) { return; }
            if (BH != "*") { MessageBox.Show("已有卡号重复!无法添加! 请重新修改!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); tmc.Focus(); return; }

            // Clearing the parameters keeps the name and bh values from the duplicate check out of
            // the insert or update command.
            db.cmd.Parameters.Clear(); 

            int runid = 0;
            if (bh == 0)
            {
                db.cmd.CommandText = "SELECT max(bh) from gwk ";
                string s2 = db.GetOneString("");
                if (s2 == null) { return; }
                // On an empty table, max(bh) gives an empty string, so the first card gets bh 1.
                // If the current maximum is 41, the new row gets 42.
                if (s2 == "") { s2 = "0"; }
                runid = Int32.Parse(s2) + 1;

                s = "insert into gwk (bh,dq,mc,xm,dh,dz,bz,zt,je) values \r\n                (@bh,@dq,@mc,@xm,@dh,@dz,@bz,@zt,@je)";
                db.cmd.CommandText = s;
                db.add("bh", runid);
            }

            if (bh > 0)
            {
                s = "update gwk set dq=@dq,mc=@mc,xm=@xm,dh=@dh,dz=@dz,bz=@bz,zt=@zt,je=@je where bh=@bh";
                db.cmd.CommandText = s;
                db.add("bh", this.bh);
            }

            db.add("dq", cdq.Text.Trim());
            db.add("fl", cfl.Text.Trim());
            db.add("je", tje.getvalue());
            db.add("mc", tmc.Text.Trim());
            db.add("xm", txm.Text.Trim());
            db.add("dh", tdh.Text.Trim());
            db.add("dz", tdz.Text.Trim());

            db.add("bz", tbz.Text.Trim());
            db.add("zt", r2.Checked ? "禁用" : "正常");

            // A negative row count is the only result treated as a failed save.
            if (db.GetRunRowNum() < 0) { 
                MessageBox.Show("保存购物卡资料失败!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                tmc.Focus();
                return;
            }
            if (bh == 0)
            {
                lf.edit = runid;
                MessageBox.Show("购物卡资料添加成功! 窗口将关闭!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
            if (bh > 0)
            {
                lf.edit = bh;
                MessageBox.Show("购物卡资料修改成功! 窗口将关闭!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
        }

        private void edit_gwk_KeyDown(object sender, KeyEventArgs e)
        {
             // The key name, for example "F5", is compared as a string with the configured save
             // shortcut. PerformClick then runs the same checks as clicking the button.
             if ((e.KeyCode.ToString()) == lf.set.快捷键_保存) { this.butyes.PerformClick(); }
        }
    }
}
