/*
 * Dialog for adding, editing or copying one supplier row in the gys table; the field bh chooses
 * the mode, with 0 meaning insert and a positive number meaning update of that row. In the edit
 * and copy constructors getkh fills the controls from the database, then editgys_Load checks the
 * user's permission, fills the three drop-downs with the distinct values already stored and labels
 * the sixteen custom fields from settings. butyes_Click rejects an empty or duplicate name, then
 * inserts with max(bh)+1 or updates by bh, stores the saved number in lf.edit and closes.
 * lab25_Click widens the window to show the custom fields.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;


namespace caltalia
{
    public partial class editgys : caltalia.myform
    {
       
        /// <summary>
        /// New-record mode: r2 is disabled, so with r1 checked by the designer a new supplier
        /// always starts as "正常".
        /// </summary>
        public editgys()
        {
            InitializeComponent();            
            r2.Enabled = false;             //不能禁用

        }
        /// <summary>
        /// Edit mode: setting bh to the loaded number is what sends butyes_Click down the update
        /// branch and makes the duplicate-name check skip this row.
        /// </summary>
        public editgys(int bhis)                    //正常修改供应商
        {
            InitializeComponent();
            getkh(bhis);
            bh = bhis;
            butyes.Text = "修改";
            this.Text = "供应商资料编辑";

        }

        /// <summary>
        /// Copy mode: the source row is loaded, but bh = 0 makes saving insert a new row with a
        /// fresh number. The copied name still matches the source row, whose bh is not 0, so
        /// butyes_Click refuses to save until the name is changed.
        /// </summary>
        public editgys(int bhis,int copy) //复制    
        {
            InitializeComponent();
            r2.Enabled = false;             //不能禁用
            getkh(bhis);
            bh = 0;
            this.Text = "供应商资料复制";

        }

        /// <summary>
        /// Loads row bhis into the controls; on a query failure or a row count other than one it
        /// sets ok to false and leaves the controls as they were.
        /// </summary>
        private void getkh(int bhis)
        {
            db_class dbc =  new db_class( "SELECT * from gys where bh=" + bhis.ToString());
            if (dbc.ok == false) { ok = false; return; }
            System.Data.DataView dv = dbc.GetDataView();
            if (dv == null) { ok = false; return; }
            if (dv.Count != 1)
            {
                MessageBox.Show("找不到对应供应商！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ok = false; return;
            }

            cdq.Text = dv.Table.Rows[0]["dq"].ToString().Trim();
            cyw.Text = dv.Table.Rows[0]["yw"].ToString().Trim();
            cfl.Text = dv.Table.Rows[0]["fl"].ToString().Trim();
            tmc.Text = dv.Table.Rows[0]["mc"].ToString().Trim();
            tlxr.Text = dv.Table.Rows[0]["lxr"].ToString().Trim();
            tdh.Text = dv.Table.Rows[0]["dh"].ToString().Trim();
            tdz.Text = dv.Table.Rows[0]["dz"].ToString().Trim();
            tbm.Text = dv.Table.Rows[0]["bm"].ToString().Trim();
            tbz.Text = dv.Table.Rows[0]["bz"].ToString().Trim();
            tpy.Text = dv.Table.Rows[0]["py"].ToString().Trim();
            // Status is compared without trimming, so any stored value other than exactly "正常"
            // checks r2.
            r1.Checked = dv.Table.Rows[0]["zt"].ToString() == "正常" ? true : false;
            r2.Checked = dv.Table.Rows[0]["zt"].ToString() == "正常" ? false : true; ;

            // Setting tmc.Text above already fired tmc_TextChanged and filled tpy with generated
            // pinyin; the stored py assigned at tpy.Text replaces it because it comes later.
            txtqt1.Text = dv.Table.Rows[0]["qt1"].ToString().Trim();
            txtqt2.Text = dv.Table.Rows[0]["qt2"].ToString().Trim();
            txtqt3.Text = dv.Table.Rows[0]["qt3"].ToString().Trim();
            txtqt4.Text = dv.Table.Rows[0]["qt4"].ToString().Trim();
            txtqt5.Text = dv.Table.Rows[0]["qt5"].ToString().Trim();
            txtqt6.Text = dv.Table.Rows[0]["qt6"].ToString().Trim();
            txtqt7.Text = dv.Table.Rows[0]["qt7"].ToString().Trim();
            txtqt8.Text = dv.Table.Rows[0]["qt8"].ToString().Trim();
            txtqt11.Text = dv.Table.Rows[0]["qt11"].ToString().Trim();
            txtqt12.Text = dv.Table.Rows[0]["qt12"].ToString().Trim();
            txtqt13.Text = dv.Table.Rows[0]["qt13"].ToString().Trim();
            txtqt14.Text = dv.Table.Rows[0]["qt14"].ToString().Trim();
            txtqt15.Text = dv.Table.Rows[0]["qt15"].ToString().Trim();
            txtqt16.Text = dv.Table.Rows[0]["qt16"].ToString().Trim();
            txtqt9.Text = dv.Table.Rows[0]["qt9"].ToString().Trim();
            txtqt10.Text = dv.Table.Rows[0]["qt10"].ToString().Trim();

            // Only the first three custom fields decide whether the form opens widened;
            // lab25_Click ignores its arguments, so null is passed.
            if (txtqt1.Text != "" || txtqt2.Text != "" || txtqt3.Text != "")
            {
                lab25_Click(null, null);
            }
        }


        /// <summary>
        /// Runs after any constructor's getkh, so the controls already hold the loaded values when
        /// the lists and labels are filled.
        /// </summary>
        private void editgys_Load(object sender, EventArgs e)
        {
            string qx = "供应商资料编辑";
            // Access needs either the specific right name or "所有" in lf.czqx; otherwise the form
            // is disposed before it is shown.
            if (lf.czqx.Contains(qx) == false && lf.czqx.Contains("所有") == false)
            {
                MessageBox.Show("没有 [" + qx + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Dispose();
                return;
            }

            r1.TabStop = false;

            // group by returns each stored region once, sorted, to offer as choices while still
            // allowing free text.
            db_class dbp = new db_class("SELECT dq from gys group by dq order by 1");
            if (dbp.ok == false) { this.Dispose(); return; }
            System.Data.DataView dv = dbp.GetDataView();
            if (dv == null) { this.Dispose(); return; }

            for (int i = 0; i < dv.Table.Rows.Count; i++)
            {
                cdq.Items.Add(dv.Table.Rows[i][0].ToString());
            }

            // The same db_class object is reused by swapping CommandText; dbp.ok here is the flag
            // set when it was built.
            dbp.cmd.CommandText = "SELECT yw from gys group by yw order by 1";
            if (dbp.ok == false) { this.Dispose(); return; }
            dv = dbp.GetDataView();
            if (dv == null) { this.Dispose(); return; }

            for (int i = 0; i < dv.Table.Rows.Count; i++)
            {
                cyw.Items.Add(dv.Table.Rows[i][0].ToString());
            }


            dbp.cmd.CommandText = "SELECT fl from gys group by fl order by 1";
            if (dbp.ok == false) { this.Dispose(); return; }
            dv = dbp.GetDataView();
            if (dv == null) { this.Dispose(); return; }

            for (int i = 0; i < dv.Table.Rows.Count; i++)
            {
                cfl.Items.Add(dv.Table.Rows[i][0].ToString());
            }


            // Custom-field captions come from settings, so a label's text can differ from its
            // designer default "自定义n".
            l1.Text = lf.set.供应商_自定义1;
            l2.Text = lf.set.供应商_自定义2;
            l3.Text = lf.set.供应商_自定义3;
            l4.Text = lf.set.供应商_自定义4;
            l5.Text = lf.set.供应商_自定义5;
            l6.Text = lf.set.供应商_自定义6;
            l7.Text = lf.set.供应商_自定义7;
            l8.Text = lf.set.供应商_自定义8;
            l11.Text = lf.set.供应商_自定义11;
            l12.Text = lf.set.供应商_自定义12;
            l13.Text = lf.set.供应商_自定义13;
            l14.Text = lf.set.供应商_自定义14;
            l15.Text = lf.set.供应商_自定义15;
            l16.Text = lf.set.供应商_自定义16;
            l9.Text = lf.set.供应商_自定义9;
            l10.Text = lf.set.供应商_自定义10;


        }

        private void tmc_TextChanged(object sender, EventArgs e)
        {
            // Regenerated on every change to the name, so any manual edit of tpy is lost when the
            // name is edited afterwards.
            tpy.Text = lf.GetPy(tmc.Text.Trim().ToUpper());
        }

        private void butno_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void butyes_Click(object sender, EventArgs e)
        {
            // The check uses the untrimmed text, so a name of only spaces passes here and is saved
            // trimmed to empty.
            if (tmc.Text == "")
            {
                MessageBox.Show("名称不能为空!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                tmc.Focus();
                return;
            }
            // Looks for another supplier with the same name; excluding bh lets an edited row keep
            // its own name.
            string sqltext = "SELECT bh from gys where mc= @name and bh<>@bh";
            db_class mydb = new db_class(sqltext);
            if (mydb.ok == false) { return; }
            mydb.add("bh", bh);
            mydb.add("name", tmc.Text);
            // "*" is both the argument and the value taken to mean no match; any other string is
            // an existing supplier's number, and null aborts without a message.
            string bhs = mydb.GetOneString ("*");
            if (bhs == null) { return; }
            if (bhs != "*")
            {
                MessageBox.Show("已有名称重复!无法添加! 请重新修改!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                tmc.Focus();
                return;
            }
            // Clears bh and name from the duplicate check so the insert or update below can add
            // its own set without duplicates.
            mydb.cmd.Parameters.Clear();
            int jtbh = 0;
            if (bh == 0)
            {
                // New number is max(bh)+1: with 57 as the highest it becomes 58; an empty table
                // returns "" which becomes "0", giving 1.
                mydb.cmd.CommandText = "SELECT max(bh) from gys ";//------------------获取编号
                string maxbh = mydb.GetOneString("");
                if (maxbh == null) { return; }
                if (maxbh == "") { maxbh = "0"; }
                jtbh = int.Parse(maxbh) + 1;

                sqltext = "insert into gys (bh,dq,yw,fl,bm,mc,lxr,dh,dz,py,bz,zt,qt1,qt2,qt3,qt4,qt5,qt6,qt7,qt8,qt11,qt12,qt13,qt14,qt15,qt16,qt9,qt10) values \r\n                (@bh,@dq,@yw,@fl,@bm,@mc,@lxr,@dh,@dz,@py,@bz,@zt,@qt1,@qt2,@qt3,@qt4,@qt5,@qt6,@qt7,@qt8,@qt11,@qt12,@qt13,@qt14,@qt15,@qt16,@qt9,@qt10)";
                mydb.cmd.CommandText = sqltext;
                mydb.add("bh", jtbh);


            }
            if (bh > 0)
            {
                sqltext = "update gys set dq=@dq,yw=@yw,fl=@fl,bm=@bm,mc=@mc,lxr=@lxr,dh=@dh,dz=@dz,py=@py,bz=@bz,zt=@zt\r\n                            ,qt1=@qt1,qt2=@qt2,qt3=@qt3,qt4=@qt4,qt5=@qt5,qt6=@qt6,qt7=@qt7,qt8=@qt8,qt11=@qt11,qt12=@qt12,qt13=@qt13,qt14=@qt14,qt15=@qt15,qt16=@qt16,qt9=@qt9,qt10=@qt10 where bh=@bh";
                mydb.cmd.CommandText = sqltext;
                mydb.add("bh", bh);
            }






            // Every stored text is trimmed, matching the trimming done when getkh reads it back.
            mydb.add("dq", cdq.Text.Trim());
            mydb.add("yw", cyw.Text.Trim());
            mydb.add("fl", cfl.Text.Trim());
            mydb.add("bm", tbm.Text.Trim());
            mydb.add("mc", tmc.Text.Trim());
            mydb.add("lxr", tlxr.Text.Trim());
            mydb.add("dh", tdh.Text.Trim());
            mydb.add("dz", tdz.Text.Trim());
            mydb.add("py", tpy.Text.Trim());
            mydb.add("bz", tbz.Text.Trim());
            // Status is stored as text, "禁用" when r2 is checked and "正常" otherwise.
            mydb.add("zt", r2.Checked ? "禁用" : "正常");

            mydb.add("qt1", txtqt1.Text.Trim());
            mydb.add("qt2", txtqt2.Text.Trim());
            mydb.add("qt3", txtqt3.Text.Trim());
            mydb.add("qt4", txtqt4.Text.Trim());
            mydb.add("qt5", txtqt5.Text.Trim());
            mydb.add("qt6", txtqt6.Text.Trim());
            mydb.add("qt7", txtqt7.Text.Trim());
            mydb.add("qt8", txtqt8.Text.Trim());

            mydb.add("qt11", txtqt11.Text.Trim());
            mydb.add("qt12", txtqt12.Text.Trim());
            mydb.add("qt13", txtqt13.Text.Trim());
            mydb.add("qt14", txtqt14.Text.Trim());
            mydb.add("qt15", txtqt15.Text.Trim());
            mydb.add("qt16", txtqt16.Text.Trim());
            mydb.add("qt9", txtqt9.Text.Trim());
            mydb.add("qt10", txtqt10.Text.Trim());



            // A negative count is treated as a failed save; the form stays open for another try.
            if (mydb.GetRunRowNum() < 0)
            {
                MessageBox.Show("保存供应商资料失败!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                tmc.Focus();
                return;
            }
            // lf.edit receives the number of the saved row, the new jtbh on insert or bh on
            // update, before the form closes.
            if (bh == 0)
            {
                lf.edit = jtbh;
                MessageBox.Show("供应商资料添加成功! 窗口将关闭!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
            if (bh > 0)
            {
                lf.edit = bh;
                MessageBox.Show("供应商资料修改成功! 窗口将关闭!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }

        }

        private void editgys_KeyDown(object sender, KeyEventArgs e)
        {
            // The key's enum name is compared as text with the configured save shortcut;
            // KeyPreview lets the form see keys from any control.
            if (e.KeyCode.ToString() == lf.set.快捷键_保存)
            {
                butyes.PerformClick();
            }
        }

        /// <summary>
        /// Widens the form to 800 to reveal the custom fields and shifts it left by 210 to stay
        /// roughly centred; hiding lab25 keeps this from running twice.
        /// </summary>
        private void lab25_Click(object sender, EventArgs e)
        {
            this.Width = 800;
            lab25.Visible = false;
            this.Left -= 210;
        }

    }
}
