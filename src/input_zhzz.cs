/*
 * Runs a dialog that records a transfer of an amount from one account to another, either as a new
 * record or by editing an existing one. The constructor checks permission, fills the three lookup
 * pickers, and, given a nonzero record number, loads that zzmx row into dvqkb after refusing
 * month-closed or audited rows. On save, after date and input checks, one serializable transaction
 * undoes the old row's effect on zhb balances and deletes it when editing, applies the new amount
 * to both accounts and inserts the zzmx row. Keyboard shortcuts route to save and to the date
 * field.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace caltalia
{
    public class input_zhzz : myform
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
        private lab lab4;
        private fast fastzhout;
        private lab lab6;
        private fast fastjsr;
        private fast fastzhint;
        /// <summary>
        /// Holds the single zzmx row loaded in edit mode; stays null for a new entry. Save reads
        /// its je, zhint, zhout, czy and timeid to undo the old balances and to detect a concurrent
        /// change.
        /// </summary>
        private DataView dvqkb;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        //设计器生成的InitializeComponent方法
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(input_zhzz));
            this.tbz = new caltalia.txt();
            this.lab20 = new caltalia.lab();
            this.drq = new System.Windows.Forms.DateTimePicker();
            this.lab1 = new caltalia.lab();
            this.lab2 = new caltalia.lab();
            this.bsave = new caltalia.but();
            this.bexit = new caltalia.but();
            this.tje = new caltalia.txtn();
            this.lab10 = new caltalia.lab();
            this.lab4 = new caltalia.lab();
            this.fastzhout = new caltalia.fast();
            this.lab6 = new caltalia.lab();
            this.fastjsr = new caltalia.fast();
            this.fastzhint = new caltalia.fast();
            this.SuspendLayout();
            // 
            // tbz
            // 
            this.tbz.Font = new System.Drawing.Font("宋体", 11F);
            this.tbz.Location = new System.Drawing.Point(89, 140);
            this.tbz.MaxByteLength = 0;
            this.tbz.MaxLength = 100;
            this.tbz.Multiline = true;
            this.tbz.Name = "tbz";
            this.tbz.Size = new System.Drawing.Size(364, 76);
            this.tbz.TabIndex = 5;
            // 
            // lab20
            // 
            this.lab20.AutoSize = true;
            this.lab20.Font = new System.Drawing.Font("宋体", 11F);
            this.lab20.Location = new System.Drawing.Point(15, 143);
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
            this.drq.Size = new System.Drawing.Size(132, 23);
            this.drq.TabIndex = 0;
            this.drq.TabStop = false;
            this.drq.KeyDown += new KeyEventHandler(drq_KeyDown);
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
            this.lab2.Location = new System.Drawing.Point(251, 98);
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
            this.bsave.Location = new System.Drawing.Point(293, 242);
            this.bsave.Margin = new System.Windows.Forms.Padding(2);
            this.bsave.Name = "bsave";
            this.bsave.Size = new System.Drawing.Size(87, 34);
            this.bsave.TabIndex = 6;
            this.bsave.Text = "保存 F8";
            this.bsave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bsave.UseVisualStyleBackColor = true;
            this.bsave.Click += new EventHandler(this.bsave_Click);
            // 
            // bexit
            // 
            this.bexit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bexit.Font = new System.Drawing.Font("宋体", 11F);
            this.bexit.Image = ((System.Drawing.Image)(resources.GetObject("bexit.Image")));
            this.bexit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bexit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bexit.Location = new System.Drawing.Point(387, 242);
            this.bexit.Margin = new System.Windows.Forms.Padding(2);
            this.bexit.Name = "bexit";
            this.bexit.Size = new System.Drawing.Size(66, 34);
            this.bexit.TabIndex = 7;
            this.bexit.Text = "退出";
            this.bexit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bexit.UseVisualStyleBackColor = true;
            this.bexit.Click += new EventHandler(this.bexit_Click);
            // 
            // tje
            // 
            this.tje.dnn = 2;
            this.tje.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.tje.Location = new System.Drawing.Point(90, 96);
            this.tje.Name = "tje";
            this.tje.Size = new System.Drawing.Size(132, 24);
            this.tje.TabIndex = 3;
            // 
            // lab10
            // 
            this.lab10.AutoSize = true;
            this.lab10.Font = new System.Drawing.Font("宋体", 11F);
            this.lab10.Location = new System.Drawing.Point(15, 98);
            this.lab10.Name = "lab10";
            this.lab10.Size = new System.Drawing.Size(67, 15);
            this.lab10.TabIndex = 41;
            this.lab10.Text = "转出金额";
            // 
            // lab4
            // 
            this.lab4.AutoSize = true;
            this.lab4.Font = new System.Drawing.Font("宋体", 11F);
            this.lab4.Location = new System.Drawing.Point(251, 56);
            this.lab4.Name = "lab4";
            this.lab4.Size = new System.Drawing.Size(67, 15);
            this.lab4.TabIndex = 44;
            this.lab4.Text = "转入账户";
            // 
            // fastzhout
            // 
            this.fastzhout.bh = 0;
            this.fastzhout.Enabled = false;
            this.fastzhout.Location = new System.Drawing.Point(90, 53);
            this.fastzhout.Name = "fastzhout";
            this.fastzhout.row = 0;
            this.fastzhout.Size = new System.Drawing.Size(132, 24);
            this.fastzhout.TabIndex = 1;
            // 
            // lab6
            // 
            this.lab6.AutoSize = true;
            this.lab6.Font = new System.Drawing.Font("宋体", 11F);
            this.lab6.Location = new System.Drawing.Point(15, 56);
            this.lab6.Name = "lab6";
            this.lab6.Size = new System.Drawing.Size(67, 15);
            this.lab6.TabIndex = 46;
            this.lab6.Text = "转出账户";
            // 
            // fastjsr
            // 
            this.fastjsr.bh = 0;
            this.fastjsr.Enabled = false;
            this.fastjsr.Location = new System.Drawing.Point(321, 96);
            this.fastjsr.Name = "fastjsr";
            this.fastjsr.row = 0;
            this.fastjsr.Size = new System.Drawing.Size(132, 24);
            this.fastjsr.TabIndex = 4;
            // 
            // fastzhint
            // 
            this.fastzhint.bh = 0;
            this.fastzhint.Enabled = false;
            this.fastzhint.Location = new System.Drawing.Point(321, 53);
            this.fastzhint.Name = "fastzhint";
            this.fastzhint.row = 0;
            this.fastzhint.Size = new System.Drawing.Size(132, 24);
            this.fastzhint.TabIndex = 2;
            // 
            // input_zhzz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(471, 294);
            this.Controls.Add(this.fastzhout);
            this.Controls.Add(this.fastzhint);
            this.Controls.Add(this.fastjsr);
            this.Controls.Add(this.lab6);
            this.Controls.Add(this.lab4);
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
            this.Name = "input_zhzz";
            this.Text = "银行存取款";
            this.Load += new System.EventHandler(this.cx_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(input_zhzz_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// A bhis of 0 opens an empty form for a new record; any other value loads that record for
        /// editing. Each failure path sets ok to false and returns early, some also disposing the
        /// form.
        /// </summary>
        public input_zhzz(int bhis)
        {
            // This check runs before InitializeComponent, so a refusal returns with no controls
            // created.
            string qxmc = "银行存取款录入"; if (!lf.czqx.Contains(qxmc) && !lf.czqx.Contains("所有")) { MessageBox.Show("没有 [" + qxmc + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); ok = false; return; }
            InitializeComponent();
            bh = bhis;
            fastjsr.start("筛选_员工表", 0, 120);
            fastzhint.start("筛选_账户表", 0, 120);
            fastzhout.start("筛选_账户表", 0, 120);
            if (bh != 0)
            {
                qxmc = "银行存取款录入";
                if (!lf.czqx.Contains(qxmc) && !lf.czqx.Contains("所有")) { MessageBox.Show("没有 [" + qxmc + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); ok = false; return; }

                db_class db = new db_class("select * from zzmx where bh=" + bh.ToString());
                dvqkb = db.GetDataView();
                // A null view means the query gave no result, so the form is given up.
                if (dvqkb == null) { ok = false; base.Dispose(); return; }
                // The record number must match exactly one row; zero or duplicate rows both refuse
                // editing.
                if (dvqkb.Count != 1) { MessageBox.Show("查找对应单据错误! " + bh.ToString(), lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); ok = false; base.Dispose(); return; }
                lf.gxjzrq();
                if (lf.set.月结账功能 == "是")
                {
                    // A row dated on or before the closing date is locked: the same day gives
                    // CompareTo 0 and is refused too.
                    if (Convert.ToDateTime(dvqkb.Table.Rows[0]["rq"].ToString()).CompareTo(lf.jzrq) <= 0) { MessageBox.Show("月结账日期为 " + lf.jzrq.ToShortDateString() + " ,此单已月结,无法编辑! \n\n如要编辑,请先在 [系统-月结账] 中进行反结账!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); ok = false; return; }
                }
                // Any nonzero sh value blocks editing.
                if (int.Parse(dvqkb.Table.Rows[0]["sh"].ToString()) != 0) { MessageBox.Show("此单据已经过审核,无法编辑! ", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); ok = false; base.Dispose(); return; }
                drq.Value = (DateTime)dvqkb.Table.Rows[0]["rq"];
                tbz.Text = dvqkb.Table.Rows[0]["bz"].ToString();
                tje.Text = dvqkb.Table.Rows[0]["je"].ToString();
                // Only positive ids are pushed into the pickers; zero or negative leaves them
                // unset.
                int jzhbh = int.Parse(dvqkb.Table.Rows[0]["zhout"].ToString());
                if (jzhbh > 0) fastzhout.SetValue(jzhbh);
                int ezhbh = int.Parse(dvqkb.Table.Rows[0]["zhint"].ToString());
                if (ezhbh > 0) fastzhint.SetValue(ezhbh);
                int bsrbh = int.Parse(dvqkb.Table.Rows[0]["jsr"].ToString());
                if (bsrbh > 0) fastjsr.SetValue(bsrbh);
                // In edit mode the account pickers are skipped when tabbing.
                fastzhout.TabStop = false; fastzhint.TabStop = false;
                this.Text = "银行存取款编辑";
                bsave.Text = "修改 " + lf.set.快捷键_保存;
            }
        }

        private void cx_Load(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Validates, then writes every balance change and the record in one transaction; each
        /// failure after the transaction starts rolls back before returning.
        /// </summary>
        private void bsave_Click(object sender, EventArgs e)
        {
            DateTime rq = drq.Value;
            lf.gxjzrq();

            #region 月结账功能
            if (lf.set.月结账功能 == "是")
            {
                // Same rule as on load: a date on or before lf.jzrq is refused, lf.gxjzrq being
                // called first in both places.
                if (rq.Date.CompareTo(lf.jzrq) <= 0) { MessageBox.Show("上次结账日期为 " + lf.jzrq.ToShortDateString() + " ,不能录入此日期之前的单据!\n\n请更改单据日期或在 [系统-月结账] 中,进行反结账!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); drq.Focus(); return; }
                if (lf.set.结账单据日期限制 != "0")
                {
                    // With closing date D and a limit of 30, any date after D plus 30 days is
                    // refused; D plus 30 itself passes. A setting of "0" skips this check.
                    if (rq.Date.CompareTo(lf.jzrq.AddDays(Convert.ToInt16(lf.set.结账单据日期限制))) > 0) { MessageBox.Show("上次结账日期为 " + lf.jzrq.ToShortDateString() + " ,并设置了 " + lf.set.结账单据日期限制 + "天的单据日期限制!不能录入 " + lf.jzrq.AddDays(Convert.ToInt16(lf.set.结账单据日期限制)).ToShortDateString() + " 后的单据!\n\n请更改单据日期或在 [系统-月结账] 中,进行月结账!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); drq.Focus(); return; }
                }
            }
            #endregion

            if (fastzhout.bh == 0) { MessageBox.Show("转出账户不能为空!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); fastzhout.Focus(); return; }
            if (fastzhint.bh == 0) { MessageBox.Show("转入账户不能为空!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); fastzhint.Focus(); return; }
            // A transfer needs two different accounts.
            if (fastzhint.bh == fastzhout.bh) { MessageBox.Show("转出 与 转入 账户不能相同!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); fastzhint.Focus(); return; }
            // Zero and negative amounts are both refused.
            if (tje.getvalue() <= 0) { MessageBox.Show("金额不能为空或小于零!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); tje.Focus(); return; }

            //保存
            db_class db = new db_class("select * from ckb");
            SqlTransaction myts = lf.conis.BeginTransaction(IsolationLevel.Serializable);
            db.cmd.Transaction = (SqlTransaction)myts;
            // This local holds the number to write; this.bh stays the record being edited (0 for
            // new).
            int bh = 0;

            #region 编辑单据处理,先去除原来的账户影响 记录单号
            if (this.bh != 0)
            {
                bh = this.bh;
                db.cmd.CommandText = "select timeid from zzmx where bh=" + this.bh.ToString();
                // A null timeid rolls back and returns without a message.
                string timeid_old = db.GetOneString("-1"); if (timeid_old == null) { myts.Rollback(); return; }
                // If timeid no longer matches the value read on load, another save has replaced
                // the row, so this one is refused.
                if (dvqkb.Table.Rows[0]["timeid"].ToString() != timeid_old) { myts.Rollback(); MessageBox.Show("此单据刚才已被其他用户修改!无法完成保存,请退出编辑!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); return; }

                // Reverses the old transfer: the old amount leaves the old incoming account and
                // returns to the old outgoing one. Each update must touch exactly one row.
                db.cmd.CommandText = "update zhb set je=je-(@je) where bh=@bh";
                db.cmd.Parameters.Clear();
                db.add("je", this.dvqkb.Table.Rows[0]["je"]);
                db.add("bh", this.dvqkb.Table.Rows[0]["zhint"]);
                if (db.GetRunRowNum() != 1) { myts.Rollback(); MessageBox.Show("写原转入账户余额错误！\n\n" + db.cmd.CommandText, lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
                db.cmd.CommandText = "update zhb set je=je+@je where bh=@bh";
                db.cmd.Parameters.Clear();
                db.add("je", this.dvqkb.Table.Rows[0]["je"]);
                db.add("bh", this.dvqkb.Table.Rows[0]["zhout"]);
                if (db.GetRunRowNum() != 1) { myts.Rollback(); MessageBox.Show("写原转出账户余额错误！\n\n" + db.cmd.CommandText, lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
                db.cmd.Parameters.Clear();

                // The old row is deleted and later re-inserted under the same number.
                db.cmd.CommandText = "delete from zzmx where bh=" + this.bh.ToString();//删除原单据
                if (db.GetRunRowNum() != 1) { myts.Rollback(); MessageBox.Show("删除原单据失败！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
                db.cmd.Parameters.Clear();
            }
            #endregion

            decimal je = tje.getvalue();
            // Applies the new transfer. Editing 100 to 150 between the same accounts nets the
            // incoming account -100 + 150 = +50 and the outgoing one +100 - 150 = -50.
            db.cmd.CommandText = "update zhb set je=je+@je where bh=@bh";
            db.cmd.Parameters.Clear();
            db.add("je", je);
            db.add("bh", fastzhint.bh);
            if (db.GetRunRowNum() != 1) { myts.Rollback(); MessageBox.Show("写转入账户余额错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
            db.cmd.CommandText = "update zhb set je=je-(@je) where bh=@bh";
            db.cmd.Parameters.Clear();
            db.add("je", je);
            db.add("bh", fastzhout.bh);
            if (db.GetRunRowNum() != 1) { myts.Rollback(); MessageBox.Show("写转出账户余额错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
            db.cmd.Parameters.Clear();

            #region 计算单号
            if (this.bh == 0)
            {
                // New records take the current maximum plus one, e.g. 41 gives 42.
                db.cmd.CommandText = "select max(bh) as bh from zzmx";  //计算单号
                string bhs = db.GetOneString("0");
                if (bhs == null) { myts.Rollback(); MessageBox.Show("计算最大单据号错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
                bh = int.Parse(bhs) + 1;
            }
            #endregion
            db.cmd.CommandText = @"insert into zzmx (bh,rq,je,zhout,zhint,jsr,bz,czy,rqinput,timeid) values 
                                        (@bh,@rq,@je,@zhout,@zhint,@jsr,@bz,@czy,@rqinput,@timeid)";
            db.cmd.Parameters.Clear();
            db.add("bh", bh);
            // The date is stored as a short date string, not a DateTime.
            db.add("rq", drq.Value.ToShortDateString());
            db.add("zhout", fastzhout.bh);
            db.add("je", tje.getvalue());
            db.add("zhint", fastzhint.bh);
            db.add("jsr", fastjsr.bh);
            db.add("bz", tbz.Text.Trim());

            #region 显示时间信息(attime)
            // A new record gets the current operator and a fresh timeid. An edit keeps the
            // original operator and the first 14 characters of the old timeid, adding a new tail,
            // so timeid changes on every save; an old timeid shorter than 14 characters makes
            // Substring throw.
            if (this.bh == 0) { db.add("czy", lf.czybh); db.add("timeid", lf.GetTimeId()); }
            else //编辑了
            {
                db.add("czy", dvqkb.Table.Rows[0]["czy"].ToString());
                string tes = dvqkb.Table.Rows[0]["timeid"].ToString();
                db.add("timeid", tes.Substring(0, 14) + lf.GetTimeId2());
            }
            db.add("rqinput", System.DateTime.Now.ToShortDateString());
            #endregion

            if (db.GetRunRowNum() != 1) { myts.Rollback(); MessageBox.Show("写银行存取款错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
            // Nothing written above is kept unless this commit is reached.
            myts.Commit();
            // lf.edit becomes 1 after a new save and the record number after an edit.
            lf.edit = 1;
            if (this.bh == 0) { MessageBox.Show("银行存取款保存成功!    单号: " + bh, lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); this.Close(); }
            if (this.bh > 0) { lf.edit = this.bh; MessageBox.Show("银行存取款修改成功! 窗口将关闭!   单号: " + bh, lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); this.Close(); }
        }

        private void bexit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void drq_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the date field moves focus to the outgoing account picker.
            if (e.KeyCode == Keys.Enter) { fastzhout.Focus(); }
        }

        private void input_zhzz_KeyDown(object sender, KeyEventArgs e)
        {
            // The key's name is compared with the configured save shortcut text; the save handler
            // ignores its arguments, so nulls are passed.
            if (e.KeyCode.ToString() == lf.set.快捷键_保存) { bsave_Click(null, null); }
            if (e.KeyCode == Keys.F5) { drq.Focus(); }
        }
    }
}
