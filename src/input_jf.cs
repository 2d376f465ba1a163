/*
 * A Windows Forms dialog that records a points adjustment against a member card. The constructor
 * checks permission, loads the staff picker and fills the business-type list. Leaving the card box
 * looks the card up, stores the member's id in vipbh and shows the name and current points. Saving
 * validates the inputs, inserts one khjfb row inside a transaction and then clears the fields for
 * the next entry. The save hotkey runs the card lookup first when the card box still has focus.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace caltalia
{
    public class input_jf : myform
    {
        private IContainer components;
        private txt tbz;
        private lab lab20;
        private DateTimePicker drq;
        private lab lab1;
        private lab lab2;
        private but bsave;
        private but bexit;
        private txtn tje;
        private lab lab10;
        private lab lab3;
        private fast fastjsr;
        private com clx;
        private lab lab4;
        private lab lab5;
        private DataView dvqkb;
        private lab lab6;
        private txtn txtjf;
        private txt tvip;
        /// <summary>
        /// Member id found by tvip_Leave. A value of 0 means no confirmed card, and bsave_Click
        /// refuses to save while it is 0.
        /// </summary>
        private int vipbh;
        private lab lab7;
        private txt txtxm;
        private lab lab8;
        private lab lab9;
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(caltalia.input_jf));
            this.tbz = new caltalia.txt();
            this.lab20 = new caltalia.lab();
            this.drq = new System.Windows.Forms.DateTimePicker();
            this.lab1 = new caltalia.lab();
            this.lab2 = new caltalia.lab();
            this.bsave = new caltalia.but();
            this.bexit = new caltalia.but();
            this.tje = new caltalia.txtn();
            this.lab10 = new caltalia.lab();
            this.lab3 = new caltalia.lab();
            this.fastjsr = new caltalia.fast();
            this.clx = new caltalia.com();
            this.lab4 = new caltalia.lab();
            this.lab5 = new caltalia.lab();
            this.lab6 = new caltalia.lab();
            this.txtjf = new caltalia.txtn();
            this.tvip = new caltalia.txt();
            this.lab7 = new caltalia.lab();
            this.txtxm = new caltalia.txt();
            this.lab8 = new caltalia.lab();
            this.lab9 = new caltalia.lab();
            this.SuspendLayout();
            // 
            // tbz
            // 
            this.tbz.Font = new System.Drawing.Font("宋体", 11F);
            this.tbz.Location = new System.Drawing.Point(89, 205);
            this.tbz.MaxByteLength = 0;
            this.tbz.MaxLength = 100;
            this.tbz.Multiline = true;
            this.tbz.Name = "tbz";
            this.tbz.Size = new System.Drawing.Size(312, 69);
            this.tbz.TabIndex = 5;
            this.tbz.TabStop = false;
            // 
            // lab20
            // 
            this.lab20.AutoSize = true;
            this.lab20.Font = new System.Drawing.Font("宋体", 11F);
            this.lab20.Location = new System.Drawing.Point(15, 206);
            this.lab20.Name = "lab20";
            this.lab20.Size = new System.Drawing.Size(37, 15);
            this.lab20.TabIndex = 12;
            this.lab20.Text = "备注";
            // 
            // drq
            // 
            this.drq.Font = new System.Drawing.Font("宋体", 10F);
            this.drq.Location = new System.Drawing.Point(90, 15);
            this.drq.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.drq.MinDate = new System.DateTime(2009, 1, 1, 0, 0, 0, 0);
            this.drq.Name = "drq";
            this.drq.Size = new System.Drawing.Size(129, 23);
            this.drq.TabIndex = 0;
            this.drq.TabStop = false;
            this.drq.KeyDown += new System.Windows.Forms.KeyEventHandler(this.drq_KeyDown);
            // 
            // lab1
            // 
            this.lab1.AutoSize = true;
            this.lab1.Font = new System.Drawing.Font("宋体", 11F);
            this.lab1.Location = new System.Drawing.Point(15, 18);
            this.lab1.Name = "lab1";
            this.lab1.Size = new System.Drawing.Size(61, 15);
            this.lab1.TabIndex = 0;
            this.lab1.Text = "日期 F5";
            // 
            // lab2
            // 
            this.lab2.AutoSize = true;
            this.lab2.Font = new System.Drawing.Font("宋体", 11F);
            this.lab2.Location = new System.Drawing.Point(241, 156);
            this.lab2.Name = "lab2";
            this.lab2.Size = new System.Drawing.Size(52, 15);
            this.lab2.TabIndex = 5;
            this.lab2.Text = "经手人";
            // 
            // bsave
            // 
            this.bsave.Font = new System.Drawing.Font("宋体", 11F);
            this.bsave.Image = ((System.Drawing.Image)(resources.GetObject("bsave.Image")));
            this.bsave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bsave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bsave.Location = new System.Drawing.Point(241, 291);
            this.bsave.Margin = new System.Windows.Forms.Padding(2);
            this.bsave.Name = "bsave";
            this.bsave.Size = new System.Drawing.Size(87, 34);
            this.bsave.TabIndex = 6;
            this.bsave.Text = "保存 F8";
            this.bsave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bsave.UseVisualStyleBackColor = true;
            this.bsave.Click += new System.EventHandler(this.bsave_Click);
            // 
            // bexit
            // 
            this.bexit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bexit.Font = new System.Drawing.Font("宋体", 11F);
            this.bexit.Image = ((System.Drawing.Image)(resources.GetObject("bexit.Image")));
            this.bexit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bexit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bexit.Location = new System.Drawing.Point(335, 291);
            this.bexit.Margin = new System.Windows.Forms.Padding(2);
            this.bexit.Name = "bexit";
            this.bexit.Size = new System.Drawing.Size(66, 34);
            this.bexit.TabIndex = 7;
            this.bexit.Text = "退出";
            this.bexit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bexit.UseVisualStyleBackColor = true;
            this.bexit.Click += new System.EventHandler(this.bexit_Click);
            // 
            // tje
            // 
            this.tje.dnn = 2;
            this.tje.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.tje.Location = new System.Drawing.Point(89, 153);
            this.tje.Name = "tje";
            this.tje.Size = new System.Drawing.Size(130, 24);
            this.tje.TabIndex = 3;
            // 
            // lab10
            // 
            this.lab10.AutoSize = true;
            this.lab10.Font = new System.Drawing.Font("宋体", 11F);
            this.lab10.Location = new System.Drawing.Point(15, 156);
            this.lab10.Name = "lab10";
            this.lab10.Size = new System.Drawing.Size(52, 15);
            this.lab10.TabIndex = 41;
            this.lab10.Text = "积分数";
            // 
            // lab3
            // 
            this.lab3.AutoSize = true;
            this.lab3.Font = new System.Drawing.Font("宋体", 11F);
            this.lab3.Location = new System.Drawing.Point(15, 86);
            this.lab3.Name = "lab3";
            this.lab3.Size = new System.Drawing.Size(67, 15);
            this.lab3.TabIndex = 42;
            this.lab3.Text = "会员卡号";
            // 
            // fastjsr
            // 
            this.fastjsr.bh = 0;
            this.fastjsr.Enabled = false;
            this.fastjsr.Location = new System.Drawing.Point(299, 153);
            this.fastjsr.Name = "fastjsr";
            this.fastjsr.row = 0;
            this.fastjsr.Size = new System.Drawing.Size(102, 24);
            this.fastjsr.TabIndex = 4;
            this.fastjsr.TabStop = false;
            // 
            // clx
            // 
            this.clx.Font = new System.Drawing.Font("宋体", 12F);
            this.clx.FormattingEnabled = true;
            this.clx.Location = new System.Drawing.Point(90, 48);
            this.clx.Name = "clx";
            this.clx.Size = new System.Drawing.Size(129, 24);
            this.clx.TabIndex = 1;
            // 
            // lab4
            // 
            this.lab4.AutoSize = true;
            this.lab4.Font = new System.Drawing.Font("宋体", 11F);
            this.lab4.Location = new System.Drawing.Point(15, 52);
            this.lab4.Name = "lab4";
            this.lab4.Size = new System.Drawing.Size(67, 15);
            this.lab4.TabIndex = 44;
            this.lab4.Text = "业务类型";
            // 
            // lab5
            // 
            this.lab5.AutoSize = true;
            this.lab5.Font = new System.Drawing.Font("宋体", 11F);
            this.lab5.ForeColor = System.Drawing.Color.Blue;
            this.lab5.Location = new System.Drawing.Point(236, 52);
            this.lab5.Name = "lab5";
            this.lab5.Size = new System.Drawing.Size(98, 15);
            this.lab5.TabIndex = 45;
            this.lab5.Text = "(录入或选择)";
            // 
            // lab6
            // 
            this.lab6.AutoSize = true;
            this.lab6.Font = new System.Drawing.Font("宋体", 11F);
            this.lab6.Location = new System.Drawing.Point(241, 121);
            this.lab6.Name = "lab6";
            this.lab6.Size = new System.Drawing.Size(45, 15);
            this.lab6.TabIndex = 46;
            this.lab6.Text = "积分:";
            // 
            // txtjf
            // 
            this.txtjf.dnn = 2;
            this.txtjf.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.txtjf.Location = new System.Drawing.Point(299, 118);
            this.txtjf.Name = "txtjf";
            this.txtjf.ReadOnly = true;
            this.txtjf.Size = new System.Drawing.Size(102, 24);
            this.txtjf.TabIndex = 47;
            this.txtjf.TabStop = false;
            // 
            // tvip
            // 
            this.tvip.Font = new System.Drawing.Font("宋体", 11F);
            this.tvip.Location = new System.Drawing.Point(90, 83);
            this.tvip.MaxByteLength = 0;
            this.tvip.Name = "tvip";
            this.tvip.Size = new System.Drawing.Size(129, 24);
            this.tvip.TabIndex = 2;
            this.tvip.Leave += new System.EventHandler(this.tvip_Leave);
            // 
            // lab7
            // 
            this.lab7.AutoSize = true;
            this.lab7.Font = new System.Drawing.Font("宋体", 11F);
            this.lab7.Location = new System.Drawing.Point(15, 121);
            this.lab7.Name = "lab7";
            this.lab7.Size = new System.Drawing.Size(37, 15);
            this.lab7.TabIndex = 48;
            this.lab7.Text = "姓名";
            // 
            // txtxm
            // 
            this.txtxm.Font = new System.Drawing.Font("宋体", 11F);
            this.txtxm.Location = new System.Drawing.Point(90, 118);
            this.txtxm.MaxByteLength = 0;
            this.txtxm.Name = "txtxm";
            this.txtxm.ReadOnly = true;
            this.txtxm.Size = new System.Drawing.Size(129, 24);
            this.txtxm.TabIndex = 49;
            this.txtxm.TabStop = false;
            // 
            // lab8
            // 
            this.lab8.AutoSize = true;
            this.lab8.Font = new System.Drawing.Font("宋体", 11F);
            this.lab8.ForeColor = System.Drawing.Color.Blue;
            this.lab8.Location = new System.Drawing.Point(236, 86);
            this.lab8.Name = "lab8";
            this.lab8.Size = new System.Drawing.Size(113, 15);
            this.lab8.TabIndex = 50;
            this.lab8.Text = "(录入完整卡号)";
            // 
            // lab9
            // 
            this.lab9.AutoSize = true;
            this.lab9.Font = new System.Drawing.Font("宋体", 11F);
            this.lab9.ForeColor = System.Drawing.Color.Blue;
            this.lab9.Location = new System.Drawing.Point(86, 180);
            this.lab9.Name = "lab9";
            this.lab9.Size = new System.Drawing.Size(195, 15);
            this.lab9.TabIndex = 51;
            this.lab9.Text = "正数增加积分,负数减少积分";
            // 
            // input_jf
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(419, 337);
            this.Controls.Add(this.lab9);
            this.Controls.Add(this.lab8);
            this.Controls.Add(this.txtxm);
            this.Controls.Add(this.lab7);
            this.Controls.Add(this.tvip);
            this.Controls.Add(this.txtjf);
            this.Controls.Add(this.lab6);
            this.Controls.Add(this.lab5);
            this.Controls.Add(this.lab4);
            this.Controls.Add(this.clx);
            this.Controls.Add(this.fastjsr);
            this.Controls.Add(this.lab3);
            this.Controls.Add(this.tje);
            this.Controls.Add(this.lab10);
            this.Controls.Add(this.drq);
            this.Controls.Add(this.bexit);
            this.Controls.Add(this.lab1);
            this.Controls.Add(this.lab2);
            this.Controls.Add(this.tbz);
            this.Controls.Add(this.bsave);
            this.Controls.Add(this.lab20);
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(200, 200);
            this.Name = "input_jf";
            this.Text = "积分录入";
            this.Load += new System.EventHandler(this.cx_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.input_jf_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Without permission this returns before InitializeComponent, leaving ok false and no
        /// controls created.
        /// </summary>
        public input_jf(int bhis)
        {
            string onelimit = "销售单录入";
            if (!lf.czqx.Contains(onelimit) && !lf.czqx.Contains("所有"))
            {
                MessageBox.Show("没有 [" + onelimit + "] 的权限,无法进行操作!", lf.ts,
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.ok = false;
                return;
            }
            InitializeComponent();
            fastjsr.start("筛选_员工表", 0, 120);
            // The setting is trimmed and split on commas, so "A,B" adds two items; an empty
            // setting adds one blank item.
            string[] ints = lf.set.积分业务类型.Trim().Split(',');
            for (int i = 0; i < ints.Length; i++)
            {
                clx.Items.Add(ints[i]);
            }
        }
        private void cx_Load(object sender, EventArgs e)
        {
        }

        private void bsave_Click(object sender, EventArgs e)
        {
            DateTime t1 = drq.Value;
            // Both checks are needed, because typed text that the lookup has not matched still
            // leaves vipbh at 0.
            if (tvip.Text == "" || vipbh == 0)
            {
                MessageBox.Show("会员卡不能为空!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                tvip.Focus();
                return;
            }
            if (clx.Text == "")
            {
                MessageBox.Show("业务类型不能为空!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                clx.Focus();
                return;
            }
            // Only zero is rejected; negative values pass, which lowers the member's points.
            if (tje.getvalue() == 0)
            {
                MessageBox.Show("金额不能为空!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                tje.Focus();
                return;
            }
            db_class sdb = new db_class("select * from ckb");
            // The max(bh) read and the insert run in this one transaction, and any failure below
            // rolls back both.
            SqlTransaction sqt = lf.conis.BeginTransaction(IsolationLevel.Serializable);
            sdb.cmd.Transaction = sqt;
            int i1 = 0;
            if (bh == 0)
            {
                sdb.cmd.CommandText = "select max(bh) as bh from khjfb";
                string str = sdb.GetOneString("0");
                if (str == null)
                {
                    sqt.Rollback();
                    MessageBox.Show("计算最大单据号错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // For example, a current maximum of "41" gives number 42.
                i1 = int.Parse(str) + 1;
            }
            sdb.cmd.CommandText = @"insert into khjfb (bh,rq,lx,kh,jf,jsr,bz,czy) values 
                                        (@bh,@rq,@lx,@kh,@jf,@jsr,@bz,@czy)";
            sdb.cmd.Parameters.Clear();
            sdb.add("bh", i1);
            sdb.add("czy", lf.czybh);
            // Stored as a short date string, so the time part of the picker is dropped.
            sdb.add("rq", drq.Value.ToShortDateString());
            sdb.add("jf", tje.getvalue());
            sdb.add("kh", vipbh);
            sdb.add("jsr", fastjsr.bh);
            sdb.add("bz", tbz.Text.Trim());
            sdb.add("lx", clx.Text.Trim());
            // Anything other than exactly one inserted row counts as failure and rolls back.
            if (sdb.GetRunRowNum() != 1)
            {
                sqt.Rollback();
                MessageBox.Show("写积分表错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            sqt.Commit();
            lf.edit = 1;
            // Clears the card, amount, note and lookup results and resets vipbh, so the next entry
            // needs a fresh card lookup; the date, type and handler are kept.
            if (bh == 0)
            {
                MessageBox.Show("积分业务保存成功! ", lf.ts,
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                tvip.Clear();
                tje.Text = "";
                tbz.Text = "";
                txtxm.Text = "";
                txtjf.Text = "";
                tvip.Focus();
                vipbh = 0;
            }
        }

        private void bexit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void drq_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                clx.Focus();
            }
        }

        private void input_jf_KeyDown(object sender, KeyEventArgs e)
        {
            // Matches the key name against the configured save key. Leave has not fired while the
            // card box is focused, so the lookup is run by hand first.
            if (e.KeyCode.ToString() == lf.set.快捷键_保存)
            {
                if (tvip.Focused)
                {
                    tvip_Leave(null, null);
                }
                bsave_Click(null, null);
            }
            if (e.KeyCode == Keys.F5)
            {
                drq.Focus();
            }
        }

        private void tkh_TextChanged(object sender, EventArgs e)
        {

        }

        private void tvip_Leave(object sender, EventArgs e)
        {

            if (tvip.Text == "")
            {
                return;
            }
            // Matches khb rows whose mc equals the card text and whose fl contains 会员. The jf
            // column adds the member's points from xsd and khjfb, with 0 for either when it has no
            // rows.
            db_class sdb = new db_class(@"select bh,lxr,dh,qt5,mc,convert(float,(select isnull(sum(jf),0) from xsd where kh=khb.bh)+(select isnull(sum(jf),0) from khjfb where kh=khb.bh)) as jf from khb where mc=@mc and fl like '%会员%'");
            if (sdb == null) return;
            sdb.add("mc", tvip.Text.Trim());
            DataView dv = sdb.GetDataView();
            if (dv == null) return;
            // With no match, vipbh is reset so a stale id from an earlier card cannot be saved.
            if (dv.Count == 0)
            {
                MessageBox.Show("找不到对应卡号,请重新输入!", lf.ts,
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                tvip.Focus();
                tvip.SelectAll();
                vipbh = 0;
                return;
            }
            // If several rows match, only the first is used.
            vipbh = int.Parse(dv.Table.Rows[0]["bh"].ToString());
            txtjf.Text = dv.Table.Rows[0]["jf"].ToString();
            txtxm.Text = dv.Table.Rows[0]["lxr"].ToString();

        }

    }
}
