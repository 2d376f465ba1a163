/*
 * Edits a single clb vehicle row, or adds one when bh is 0. The edit constructor loads the row
 * into the text boxes and status radios, the Load handler fills the category combo with existing
 * distinct lb values, and the confirm button validates, checks the name is unique, then inserts or
 * updates. A failed load leaves ok false.
 */
using System;
using System.Data;
using System.Windows.Forms;
namespace caltalia
{
    public partial class editcl : myform
    {
   
      

        public editcl()
        {
            InitializeComponent();
            // In add mode the disabled status can't be picked, so a new row saves as 正常 because r1
            // starts checked.
            this.r2.Enabled = false;
        }

        //修改
        public editcl(int bhis)
        {
            InitializeComponent();
            getkh(bhis);
            // bh is set after loading, so getkh works only from its argument; a nonzero bh
            // switches the confirm path to update.
            bh = bhis;
            this.butyes.Text = "修改";
            this.Text = "车辆资料编辑";
         }

      

        void getkh(int bhis)
        {
            db_class t = new db_class("SELECT * from clb where bh=" + bhis.ToString());
            if (!t.ok) { ok = false; return; }
            DataView dv = t.GetDataView();
            if (dv == null) { ok = false; return; }
            // Zero or several matches both count as not found.
            if (dv.Count != 1)
            {
                MessageBox.Show("找不到对应车辆！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ok = false;
                return;
            }
            tbm.Text = dv.Table.Rows[0]["bm"].ToString().Trim();
            clb.Text = dv.Table.Rows[0]["lb"].ToString().Trim();
            tmc.Text = dv.Table.Rows[0]["mc"].ToString().Trim();
            tjc.Text = dv.Table.Rows[0]["jc"].ToString().Trim();
            tdh.Text = dv.Table.Rows[0]["dh"].ToString().Trim();
            tbz.Text = dv.Table.Rows[0]["bz"].ToString().Trim();
            // Any zt value other than exactly 正常 selects the disabled radio.
            r1.Checked = dv.Table.Rows[0]["zt"].ToString() == "正常" ? true:false;
            r2.Checked = (dv.Table.Rows[0]["zt"].ToString() == "正常" ? false : true);
           

        }




        private void editck_Load(object sender, EventArgs e)
        {
            this.r1.TabStop = false;
            db_class t = new db_class("SELECT lb from clb group by lb order by 1");
            // If the category query fails, the form is disposed before it is shown.
            if (!t.ok) { base.Dispose(); return; }
            DataView dv = t.GetDataView();
            if (dv == null) { base.Dispose(); return; }
            for (int i = 0; i < dv.Table.Rows.Count; i++)
            {
                this.clb.Items.Add(dv.Table.Rows[i][0].ToString());
            }
          
            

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
            if (this.tmc.Text == "")
            {
                MessageBox.Show("名称不能为空!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.tmc.Focus();
                return;
            }
            if (this.clb.Text == "")
            {
                MessageBox.Show("类别不能为空!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.clb.Focus();
                return;
            }

            // The bh<>@bh condition lets a row keep its own name while editing; in add mode it
            // excludes only rows numbered bh.
            string sql = "SELECT bh from clb where mc= @name and bh<>@bh";
            db_class t = new db_class(sql);
            if (!t.ok) { return; }
            t.add("bh", bh);
            t.add("name", this.tmc.Text);
            // The code treats null as a failed query and "*" as no matching row; any other value
            // is a clashing bh.
            string ss = t.GetOneString("*");
            if (ss == null) return;
            if (ss != "*")
            {
                MessageBox.Show("已有名称重复!无法添加! 请重新修改!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.tmc.Focus();
                return;
            }
            // The same command is reused, so the duplicate-check parameters must be cleared before
            // the save parameters are added.
            t.cmd.Parameters.Clear();
            int oldbh = 0;
            if (bh == 0)
            {
                t.cmd.CommandText = "SELECT max(bh) from clb ";
                // The empty default covers an empty table, so ss1 becomes "0" and the first row
                // gets 1; with max 41 the new row gets 42.
                string ss1 = t.GetOneString("");
                if (ss1 == null) { return; }
                if (ss1 == "") ss1 = "0";
                oldbh = int.Parse(ss1) + 1;


                sql = "insert into clb (bh,bm,mc,jc,dh,bz,zt,lb) values \r\n                (@bh,@bm,@mc,@jc,@dh,@bz,@zt,@lb)";
                t.cmd.CommandText = sql;
                t.add("bh", oldbh);
            }
            if (bh > 0)
            {
                sql = "update clb set bm=@bm,mc=@mc,jc=@jc,dh=@dh,bz=@bz,zt=@zt,lb=@lb where bh=@bh";
                t.cmd.CommandText = sql;
                t.add("bh", bh);
            }
            t.add("bm", this.tbm.Text.Trim());
            t.add("mc", this.tmc.Text.Trim());
            t.add("jc", this.tjc.Text.Trim());
            t.add("dh", this.tdh.Text.Trim());
            t.add("bz", this.tbz.Text.Trim());
            t.add("lb",this.clb.Text.Trim());
            // Status is saved as 禁用 when r2 is checked, otherwise 正常, matching the test in getkh.
            t.add("zt", r2.Checked ? "禁用" : "正常");

            // Only a negative result is treated as failure; zero affected rows still counts as
            // saved.
            if (t.GetRunRowNum() < 0)
            {
                MessageBox.Show("保存车辆资料失败!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.tmc.Focus();
                return;
            }

            if (bh == 0)
            {
                // The new or edited number is stored in lf.edit before the form closes.
                lf.edit = oldbh;
                MessageBox.Show("车辆资料添加成功! 窗口将关闭!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.Close();
            }

            if (bh > 0)
            {
                lf.edit = bh;
                MessageBox.Show("车辆资料修改成功! 窗口将关闭!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.Close();
            }
        }
       
        
      
    }
}
