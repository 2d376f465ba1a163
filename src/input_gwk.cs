/*
 * Records a top-up or deduction on a card as a row in gwkmx. Leaving the card-number box looks the
 * card up in gwk, keeps its bh in vipbh and shows the holder's name and current balance. Saving
 * then needs that vipbh and a nonzero amount, and inserts the row inside a serializable
 * transaction. For a new entry it then clears the fields for the next card. The configured save
 * key and F5 drive the same steps from the keyboard.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace caltalia {
    public class input_gwk : myform {
        private DataView dvqkb;
        private int vipbh;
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
        private lab lab6;
        private txtn txtjf;
        private txt tvip;
        private lab lab7;
        private txt txtxm;
        private lab lab8;
        private lab lab9;

        public input_gwk(int bhis) {
            string qx = "所有";     //权限控制
            // On failure ok is set false and the constructor returns before InitializeComponent,
            // so no controls are created.
            if (!lf.czqx.Contains(qx) && !lf.czqx.Contains("所有")) {
                MessageBox.Show("没有 [" + qx + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ok = false;
                return;
            }
            InitializeComponent();
            fastjsr.start("筛选_员工表", 0, 120);
        }

        private void cx_Load(object sender, EventArgs e) {

        }

        private void bsave_Click(object sender, EventArgs e) {
            DateTime rq = drq.Value;
            if (tvip.Text == "" || vipbh == 0) {
                MessageBox.Show("购物卡号不能为空!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                tvip.Focus();
                return;
            }
            // Only zero is rejected; negative amounts pass and reduce the balance.
            if (tje.getvalue() == 0) {
                MessageBox.Show("金额不能为空!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                tje.Focus();
                return;
            }
            db_class sql = new db_class("select * from ckb"); //sql临时处理
            SqlTransaction mysqlsb = lf.conis.BeginTransaction(IsolationLevel.Serializable);
            sql.cmd.Transaction = mysqlsb;
            int bh = 0;
            // The entry number is taken as max(bh)+1 inside the serializable transaction only when
            // the inherited bh is 0; for example a maximum of 41 gives 42.
            if (this.bh == 0) {
                sql.cmd.CommandText = "select max(bh) as bh from gwkmx";
                string maxbh = sql.GetOneString("0");
                if (maxbh == null) {
                    mysqlsb.Rollback();
                    MessageBox.Show("计算最大单据号错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                bh = int.Parse(maxbh) + 1;
            }

            sql.cmd.CommandText = "insert into gwkmx (bh,rq,gwk,je,jsr,bz,czy) values \r\n" +
                                        "                                        (@bh,@rq,@gwk,@je,@jsr,@bz,@czy)";
            sql.cmd.Parameters.Clear();
            sql.add("bh", bh);
            sql.add("czy", lf.czybh);
            sql.add("rq", drq.Value.ToShortDateString());
            sql.add("je", tje.getvalue());
            sql.add("gwk", vipbh);
            sql.add("jsr", fastjsr.bh);
            sql.add("bz", tbz.Text.Trim());
            // Exactly one inserted row counts as success; anything else rolls back.
            if (sql.GetRunRowNum() != 1) {
                mysqlsb.Rollback();
                MessageBox.Show("写购物卡表错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            mysqlsb.Commit();
            lf.edit = 1;
            if (this.bh == 0) {
                MessageBox.Show("购物卡业务保存成功! ", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                tvip.Clear();
                tje.Text = ""; tbz.Text = "";
                txtxm.Text = ""; txtjf.Text = "";
                tvip.Focus(); vipbh = 0;
            }

        }

        private void bexit_Click(object sender, EventArgs e) {
            this.Close();
        }

        private void drq_KeyDown(object sender, KeyEventArgs e) {

        }

        private void input_gwk_KeyDown(object sender, KeyEventArgs e) {
            // The key's name is compared with the configured shortcut. The card lookup runs first
            // because pressing the key inside tvip fires no Leave, so vipbh would not yet reflect
            // the typed card number.
            if (e.KeyCode.ToString() == lf.set.快捷键_保存) {
                if (tvip.Focused)
                    tvip_Leave(null, null);
                bsave_Click(null, null);
            }
            if (e.KeyCode == Keys.F5)
                drq.Focus();
        }

        private void tkh_TextChanged(object sender, EventArgs e) {

        }

        private void tvip_Leave(object sender, EventArgs e) {
            if (tvip.Text == "")
                return;
            // The balance is the card's je minus all gwje spent on it in xsd plus all je recorded
            // in gwkmx, with isnull treating no rows as 0; for example 100 - 30 + 50 gives 120.
            db_class sql = new db_class("select bh,xm,dh,mc,convert(float,gwk.je-(select isnull(sum(gwje),0) from xsd where gwk=gwk.bh)+(select isnull(sum(je),0) from gwkmx where gwk=gwk.bh)) as je from gwk where mc=@mc");
            if (sql == null) return;
            sql.add("mc", tvip.Text.Trim());
            DataView dv = sql.GetDataView();
            if (dv == null) return;
            if (dv.Count == 0) {
                MessageBox.Show("找不到对应卡号,请重新输入!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                tvip.Focus();
                tvip.SelectAll();
                vipbh = 0;
                return;
            }
            // vipbh holds the card's internal bh, not the typed mc; bsave_Click refuses to save
            // while it is 0.
            vipbh = int.Parse(dv.Table.Rows[0]["bh"].ToString());
            txtjf.Text = dv.Table.Rows[0]["je"].ToString();
            txtxm.Text = dv.Table.Rows[0]["xm"].ToString();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// KeyPreview is set so the form's KeyDown handler sees keys before the focused control.
        /// </summary>
        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(input_gwk));
            tbz = new txt();
            lab20 = new lab();
            drq = new DateTimePicker();
            lab1 = new lab();
            lab2 = new lab();
            bsave = new but();
            bexit = new but();
            tje = new txtn();
            lab10 = new lab();
            lab3 = new lab();
            fastjsr = new fast();
            lab6 = new lab();
            txtjf = new txtn();
            tvip = new txt();
            lab7 = new lab();
            txtxm = new txt();
            lab8 = new lab();
            lab9 = new lab();
            this.SuspendLayout();
            // tbz
            tbz.Font = new Font("宋体", 11f);
            tbz.Location = new Point(89, 176);
            tbz.MaxByteLength = 0;
            tbz.MaxLength = 100;
            tbz.Multiline = true;
            tbz.Name = "tbz";
            tbz.Size = new Size(312, 95);
            tbz.TabIndex = 5;
            tbz.TabStop = false;
            // lab20
            lab20.AutoSize = true;
            lab20.Font = new Font("宋体", 11f);
            lab20.Location = new Point(15, 177);
            lab20.Name = "lab20";
            lab20.Size = new Size(37, 15);
            lab20.TabIndex = 12;
            lab20.Text = "备注";
            // drq
            drq.Font = new Font("宋体", 10f);
            drq.Location = new Point(90, 15);
            drq.MaxDate = new DateTime(2100, 12, 31, 0, 0, 0, 0);
            drq.MinDate = new DateTime(2009, 1, 1, 0, 0, 0, 0);
            drq.Name = "drq";
            drq.Size = new Size(129, 23);
            drq.TabIndex = 0;
            drq.TabStop = false;
            drq.KeyDown += new KeyEventHandler(drq_KeyDown);
            // lab1
            lab1.AutoSize = true;
            lab1.Font = new Font("宋体", 11f);
            lab1.Location = new Point(15, 18);
            lab1.Name = "lab1";
            lab1.Size = new Size(61, 15);
            lab1.TabIndex = 0;
            lab1.Text = "日期 F5";
            // lab2
            lab2.AutoSize = true;
            lab2.Font = new Font("宋体", 11f);
            lab2.Location = new Point(241, 124);
            lab2.Name = "lab2";
            lab2.Size = new Size(52, 15);
            lab2.TabIndex = 5;
            lab2.Text = "经手人";
            // bsave
            bsave.Font = new Font("宋体", 11f);
            bsave.Image = (Image)resources.GetObject("bsave.Image");
            bsave.ImageAlign = ContentAlignment.MiddleLeft;
            bsave.ImeMode = ImeMode.NoControl;
            bsave.Location = new Point(241, 291);
            bsave.Margin = new Padding(2);
            bsave.Name = "bsave";
            bsave.Size = new Size(87, 34);
            bsave.TabIndex = 6;
            bsave.Text = "保存 F8";
            bsave.TextAlign = ContentAlignment.MiddleRight;
            bsave.UseVisualStyleBackColor = true;
            bsave.Click += new EventHandler(bsave_Click);
            // bexit
            bexit.DialogResult = DialogResult.Cancel;
            bexit.Font = new Font("宋体", 11f);
            bexit.Image = (Image)resources.GetObject("bexit.Image");
            bexit.ImageAlign = ContentAlignment.MiddleLeft;
            bexit.ImeMode = ImeMode.NoControl;
            bexit.Location = new Point(335, 291);
            bexit.Margin = new Padding(2);
            bexit.Name = "bexit";
            bexit.Size = new Size(66, 34);
            bexit.TabIndex = 7;
            bexit.Text = "退出";
            bexit.TextAlign = ContentAlignment.MiddleRight;
            bexit.UseVisualStyleBackColor = true;
            bexit.Click += new EventHandler(bexit_Click);
            // tje
            tje.dnn = 2;
            tje.Font = new Font("宋体", 11f, FontStyle.Bold);
            tje.Location = new Point(89, 121);
            tje.Name = "tje";
            tje.Size = new Size(130, 24);
            tje.TabIndex = 3;
            // lab10
            lab10.AutoSize = true;
            lab10.Font = new Font("宋体", 11f);
            lab10.Location = new Point(15, 124);
            lab10.Name = "lab10";
            lab10.Size = new Size(67, 15);
            lab10.TabIndex = 41;
            lab10.Text = "充值金额";
            // lab3
            lab3.AutoSize = true;
            lab3.Font = new Font("宋体", 11f);
            lab3.Location = new Point(15, 53);
            lab3.Name = "lab3";
            lab3.Size = new Size(67, 15);
            lab3.TabIndex = 42;
            lab3.Text = "购物卡号";
            // fastjsr
            fastjsr.bh = 0;
            fastjsr.Enabled = false;
            fastjsr.Location = new Point(299, 121);
            fastjsr.Name = "fastjsr";
            fastjsr.row = 0;
            fastjsr.Size = new Size(102, 24);
            fastjsr.TabIndex = 4;
            fastjsr.TabStop = false;
            // lab6
            lab6.AutoSize = true;
            lab6.Font = new Font("宋体", 11f);
            lab6.Location = new Point(241, 88);
            lab6.Name = "lab6";
            lab6.Size = new Size(45, 15);
            lab6.TabIndex = 46;
            lab6.Text = "余额:";
            // txtjf
            txtjf.dnn = 2;
            txtjf.Font = new Font("宋体", 11f, FontStyle.Bold);
            txtjf.Location = new Point(299, 85);
            txtjf.Name = "txtjf";
            txtjf.ReadOnly = true;
            txtjf.Size = new Size(102, 24);
            txtjf.TabIndex = 47;
            txtjf.TabStop = false;
            // tvip
            tvip.Font = new Font("宋体", 11f);
            tvip.Location = new Point(90, 50);
            tvip.MaxByteLength = 0;
            tvip.Name = "tvip";
            tvip.Size = new Size(129, 24);
            tvip.TabIndex = 2;
            tvip.Leave += new EventHandler(tvip_Leave);
            // lab7
            lab7.AutoSize = true;
            lab7.Font = new Font("宋体", 11f);
            lab7.Location = new Point(15, 88);
            lab7.Name = "lab7";
            lab7.Size = new Size(37, 15);
            lab7.TabIndex = 48;
            lab7.Text = "姓名";
            // txtxm
            txtxm.Font = new Font("宋体", 11f);
            txtxm.Location = new Point(90, 85);
            txtxm.MaxByteLength = 0;
            txtxm.Name = "txtxm";
            txtxm.ReadOnly = true;
            txtxm.Size = new Size(129, 24);
            txtxm.TabIndex = 49;
            txtxm.TabStop = false;
            // lab8
            lab8.AutoSize = true;
            lab8.Font = new Font("宋体", 11f);
            lab8.ForeColor = Color.Blue;
            lab8.Location = new Point(236, 53);
            lab8.Name = "lab8";
            lab8.Size = new Size(113, 15);
            lab8.TabIndex = 50;
            lab8.Text = "(录入完整卡号)";
            // lab9
            lab9.AutoSize = true;
            lab9.Font = new Font("宋体", 11f);
            lab9.ForeColor = Color.Blue;
            lab9.Location = new Point(86, 148);
            lab9.Name = "lab9";
            lab9.Size = new Size(195, 15);
            lab9.TabIndex = 51;
            lab9.Text = "正数增加金额,负数减少金额";
            // input_gwk
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.ClientSize = new Size(419, 337);
            this.Controls.Add(lab9);
            this.Controls.Add(lab8);
            this.Controls.Add(txtxm);
            this.Controls.Add(lab7);
            this.Controls.Add(tvip);
            this.Controls.Add(txtjf);
            this.Controls.Add(lab6);
            this.Controls.Add(fastjsr);
            this.Controls.Add(lab3);
            this.Controls.Add(tje);
            this.Controls.Add(lab10);
            this.Controls.Add(drq);
            this.Controls.Add(bexit);
            this.Controls.Add(lab1);
            this.Controls.Add(lab2);
            this.Controls.Add(tbz);
            this.Controls.Add(bsave);
            this.Controls.Add(lab20);
            this.KeyPreview = true;
            this.MinimumSize = new Size(200, 200);
            this.Name = "input_gwk";
            this.Text = "购物卡充值";
            this.Load += new EventHandler(cx_Load);
            this.KeyDown += new KeyEventHandler(input_gwk_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
