/*
 * Takes a start and end number and looks for the newest active dglyb book covering both ends,
 * which gives the default 开票人. Inside one serializable transaction it refuses the run if any
 * number already appears in tyd or dgzfb. Otherwise it inserts one dgzfb row per number, reusing
 * one command whose @dh value changes on each pass. Any failure rolls back every row written; on
 * success lf.edit gets the count and the form closes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace caltalia
{
    /// <summary>
    /// 单据作废 (from input_dg): voids a run of unused waybill form numbers of a handed-out book
    /// (dglyb) by writing one dgzfb row per number. After a save lf.edit holds the number of
    /// voided forms, so input_dg reloads the book's numbers.
    /// </summary>
    public class input_dgzf : myform
    {
        private System.ComponentModel.IContainer components = null;
        private lab lab1;
        private lab lab2;
        private lab lab3;
        private lab lab4;
        private lab lab5;
        private txtn t1;
        private txtn t2;
        private fast fastkpr;
        private txt tbz;
        private but bsave;
        private but bno;

        public input_dgzf()
        {
            InitializeComponent();
            fastkpr.start("筛选_员工表", 0, 120);
        }

        private void bsave_Click(object sender, EventArgs e)
        {
            // A getvalue of 0 is treated as an empty box, so 0 can't be used as a start number.
            if (t1.getvalue() == 0)
            {
                MessageBox.Show("起始单号不能为空!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                t1.Focus();
                return;
            }
            int dh1 = (int)t1.getvalue();
            // An empty end number voids the start number alone.
            int dh2 = t2.getvalue() == 0 ? dh1 : (int)t2.getvalue();
            // Example: start 1050 and end 1001 is refused; start 1001 and end 1050 covers 50
            // numbers.
            if (dh2 < dh1)
            {
                MessageBox.Show("开始单号不能大于结束单号!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                t2.Focus();
                return;
            }

            // The numbers must lie in one active (启用) book; its holder is the default 开票人.
            db_class db = new db_class("select kpr from dglyb where zt=0 and bhstart<=@dh1 and bhend>=@dh2 order by bh desc");
            if (!db.ok) return;
            db.add("dh1", dh1);
            db.add("dh2", dh2);
            // The "" default is treated as no active book covering the whole run; with several
            // matches the query orders by bh descending.
            string kpr = db.GetOneString("");
            if (kpr == null) return;
            if (kpr == "")
            {
                MessageBox.Show("单号 " + dh1 + " - " + dh2 + " 不在同一本已领用(启用)的单据中!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                t1.Focus();
                return;
            }
            // A 开票人 picked in fastkpr overrides the book holder; a bh of 0 means none was picked,
            // as the form's hint says.
            if (fastkpr.bh > 0) kpr = fastkpr.bh.ToString();

            // The count checks and the inserts share one serializable transaction, so any rollback
            // leaves dgzfb as it was.
            SqlTransaction trans = lf.conis.BeginTransaction(IsolationLevel.Serializable);
            db.cmd.Transaction = trans;
            // A number already written on a waybill or already voided stops the whole run.
            db.cmd.CommandText = "select count(*) from tyd where dh>=@dh1 and dh<=@dh2";
            string n = db.GetOneString("0");
            // null means the query failed, and no message is shown; any nonzero count ends the run
            // before anything is written.
            if (n == null || n != "0")
            {
                trans.Rollback();
                if (n != null) MessageBox.Show("单号中有 " + n + " 张已开托运单,不能作废!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            db.cmd.CommandText = "select count(*) from dgzfb where dh>=@dh1 and dh<=@dh2";
            n = db.GetOneString("0");
            if (n == null || n != "0")
            {
                trans.Rollback();
                if (n != null) MessageBox.Show("单号中有 " + n + " 张已经作废!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            db.cmd.CommandText = "insert into dgzfb (dh,rq,kpr,czy,bz) values (@dh,@rq,@kpr,@czy,@bz)";
            db.cmd.Parameters.Clear();
            // @dh is added once with 0 and overwritten in the loop, so every row shares the other
            // values.
            db.add("dh", 0);
            // rq holds today's date as a short date string.
            db.add("rq", DateTime.Now.ToShortDateString());
            // kpr is a string from either source, so int.Parse turns it back into a number.
            db.add("kpr", int.Parse(kpr));
            db.add("czy", lf.czybh);
            db.add("bz", tbz.Text.Trim());
            for (int i = dh1; i <= dh2; i++)
            {
                db.cmd.Parameters["@dh"].Value = i;
                // One failed insert rolls back all rows so far; for 1001 to 1050, a failure at
                // 1020 also drops the 19 rows already written.
                if (db.GetRunRowNum() != 1)
                {
                    trans.Rollback();
                    MessageBox.Show("写入作废单号错误! " + i, lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            trans.Commit();
            // Example: 1001 to 1050 gives 50.
            lf.edit = dh2 - dh1 + 1;
            MessageBox.Show("作废成功! 共 " + lf.edit + " 张", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.Close();
        }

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
            this.lab1 = new lab();
            this.lab2 = new lab();
            this.lab3 = new lab();
            this.lab4 = new lab();
            this.lab5 = new lab();
            this.t1 = new txtn();
            this.t2 = new txtn();
            this.fastkpr = new fast();
            this.tbz = new txt();
            this.bsave = new but();
            this.bno = new but();
            this.SuspendLayout();
            // 
            // lab1
            // 
            this.lab1.AutoSize = true;
            this.lab1.Font = new Font("宋体", 11F);
            this.lab1.Location = new Point(12, 17);
            this.lab1.Name = "lab1";
            this.lab1.Text = "起始单号";
            // 
            // t1
            // 
            this.t1.Font = new Font("宋体", 11F);
            this.t1.Location = new Point(90, 12);
            this.t1.Name = "t1";
            this.t1.Size = new Size(124, 24);
            this.t1.TabIndex = 0;
            // 
            // lab2
            // 
            this.lab2.AutoSize = true;
            this.lab2.Font = new Font("宋体", 11F);
            this.lab2.Location = new Point(12, 52);
            this.lab2.Name = "lab2";
            this.lab2.Text = "结束单号";
            // 
            // t2
            // 
            this.t2.Font = new Font("宋体", 11F);
            this.t2.Location = new Point(90, 47);
            this.t2.Name = "t2";
            this.t2.Size = new Size(124, 24);
            this.t2.TabIndex = 1;
            // 
            // lab3
            // 
            this.lab3.AutoSize = true;
            this.lab3.Font = new Font("宋体", 11F);
            this.lab3.Location = new Point(12, 87);
            this.lab3.Name = "lab3";
            this.lab3.Text = "开票人";
            // 
            // fastkpr
            // 
            this.fastkpr.bh = 0;
            this.fastkpr.Location = new Point(90, 82);
            this.fastkpr.Name = "fastkpr";
            this.fastkpr.row = 0;
            this.fastkpr.Size = new Size(124, 24);
            this.fastkpr.TabIndex = 2;
            // 
            // lab4
            // 
            this.lab4.AutoSize = true;
            this.lab4.Font = new Font("宋体", 11F);
            this.lab4.Location = new Point(12, 122);
            this.lab4.Name = "lab4";
            this.lab4.Text = "备注";
            // 
            // tbz
            // 
            this.tbz.Font = new Font("宋体", 11F);
            this.tbz.Location = new Point(90, 117);
            this.tbz.Name = "tbz";
            this.tbz.Size = new Size(230, 24);
            this.tbz.TabIndex = 3;
            // 
            // lab5
            // 
            this.lab5.AutoSize = true;
            this.lab5.ForeColor = Color.Blue;
            this.lab5.Location = new Point(12, 155);
            this.lab5.Name = "lab5";
            this.lab5.Text = "结束单号为空时只作废起始单号,开票人为空时取领用人";
            // 
            // bsave
            // 
            this.bsave.Font = new Font("宋体", 11F);
            this.bsave.Location = new Point(186, 190);
            this.bsave.Name = "bsave";
            this.bsave.Size = new Size(64, 28);
            this.bsave.TabIndex = 4;
            this.bsave.Text = "作废";
            this.bsave.UseVisualStyleBackColor = true;
            this.bsave.Click += new EventHandler(this.bsave_Click);
            // 
            // bno
            // 
            this.bno.DialogResult = DialogResult.Cancel;
            this.bno.Font = new Font("宋体", 11F);
            this.bno.Location = new Point(256, 190);
            this.bno.Name = "bno";
            this.bno.Size = new Size(64, 28);
            this.bno.TabIndex = 5;
            this.bno.TabStop = false;
            this.bno.Text = "取消";
            this.bno.UseVisualStyleBackColor = true;
            // 
            // input_dgzf
            // 
            this.CancelButton = this.bno;
            this.ClientSize = new Size(334, 232);
            this.Controls.Add(this.lab1);
            this.Controls.Add(this.t1);
            this.Controls.Add(this.lab2);
            this.Controls.Add(this.t2);
            this.Controls.Add(this.lab3);
            this.Controls.Add(this.lab4);
            this.Controls.Add(this.tbz);
            this.Controls.Add(this.lab5);
            this.Controls.Add(this.bsave);
            this.Controls.Add(this.bno);
            this.Controls.Add(this.fastkpr);
            // The kpr list drops down over the boxes below it.
            this.fastkpr.BringToFront();
            this.Name = "input_dgzf";
            this.Text = "单据作废";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
