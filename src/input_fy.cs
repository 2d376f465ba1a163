/*
 * Records a single income or expense entry, or edits an unaudited one. The entry is written to
 * fymx, and the balance of the chosen cash account in zhb is adjusted to match. The constructor
 * checks permissions, fills the pickers and, when given a nonzero bill number, loads that row into
 * dvqkb. bsave_Click later reuses dvqkb to reverse the old amount and to check timeid before
 * deleting the row and inserting it again, all inside one transaction. A configured hotkey can
 * trigger the save, and a waybill can be linked through a selection dialog.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace caltalia
{
    /// <summary>
    /// 费用收支窗口
    /// </summary>
    public class input_fy : myform
    {
        private IContainer components;

        private fast fastshd;

        private txt tbz;

        private lab lab20;

        private lab lab5;

        private dtxt drq;

        private lab lab1;

        private lab lab2;

        private but bsave;

        private but bexit;

        private txtn tje;

        private lab lab10;

        private fast fastzd;

        private lab lab3;

        private lab lab4;

        private fast fastfy;

        private lab lab6;

        private txt tcl;

        private fast fastjsr;

        private txt tjsr;

        private fast fastcl;

        private but bsele;

        private txt tydh;

        private lab lab7;

        private but bdel;

        private fast fastzh;

        private lab lab8;

        /// <summary>
        /// Holds the single fymx row loaded for editing; bsave_Click reads its timeid, jeout, jeint
        /// and zh columns, so it must stay unchanged while the form is open.
        /// </summary>
        private DataView dvqkb;

        /// <summary>
        /// Linked waybill number that is inserted into fymx; it is public, and this form is handed
        /// to the selection dialog through fydis.
        /// </summary>
        public int tydbh;

        /// <summary>
        /// Waybill code shown in tydh after the selection dialog reports success through lf.edit ==
        /// 1.
        /// </summary>
        public string tydydh = "";

        /// <summary>
        /// 构造函数,可以修改编辑费用 bhis=0新开单 !=0修改
        /// </summary>
        /// <param name="bhis"></param>
        public input_fy(int bhis)
        {
            // This check runs before InitializeComponent, so on refusal ok is false and every
            // control is still null.
            string cz = "收支录入";
            if (!lf.czqx.Contains(cz) && !lf.czqx.Contains("所有"))
            {
                MessageBox.Show("没有 [" + cz + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.ok = false;
                return;
            }
            this.InitializeComponent();
            this.bh = bhis;
            this.fastzd.start("筛选_站点表", 0, 180);
            this.fastshd.start("筛选_收货站点表", 0, 180);
            this.fastfy.start("筛选_费用表", 0, 200);
            this.fastjsr.start("筛选_员工表", 0, 130);
            this.fastcl.start("筛选_车辆表", 0, 130);
            this.fastzh.start("筛选_账户表", 0, 120);
            // Only one of each text box/picker pair is shown; bsave_Click reads the same two
            // settings to decide which control's text to store.
            if (lf.set.费用车辆录入方式 == "选择")
            {
                this.tcl.Visible = false;
            }
            else
            {
                this.fastcl.Visible = false;
            }
            if (lf.set.费用经手人录入方式 == "选择")
            {
                this.tjsr.Visible = false;
            }
            else
            {
                this.fastjsr.Visible = false;
            }
            if (lf.set.费用录入默认光标位置 == "费用名称")
            {
                this.drq.TabStop = false;
            }
            // The labels show the configured key names, the same strings input_fy2_KeyDown
            // compares against pressed keys.
            this.lab1.Text = "日期 " + lf.set.费用录入_日期;
            this.bsave.Text = " 保存 " + lf.set.费用录入_保存;
            // A new bill needs nothing loaded, so setup ends here with bh at 0.
            if (this.bh == 0)
            {
                return;
            }
            // Editing needs this second permission on top of 收支录入.
            cz = "收支编辑";
            if (!lf.czqx.Contains(cz) && !lf.czqx.Contains("所有"))
            {
                MessageBox.Show("没有 [" + cz + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.ok = false;
                return;
            }
            
            // The subquery adds the linked waybill's ydh so tydh can show it without a second
            // query.
            db_class db = new db_class("select *, (select ydh from tyd where bh=fymx.tydbh) as ydh from fymx where bh=" + this.bh);
            this.dvqkb = db.GetDataView();
            if (this.dvqkb == null)
            {
                this.ok = false;
                base.Dispose();
                return;
            }
            if (this.dvqkb.Count != 1)
            {
                MessageBox.Show("查找对应单据错误! " + this.bh, lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.ok = false;
                base.Dispose();
                return;
            }
            // A nonzero sh marks the bill as audited, and audited bills are refused before any
            // field is filled.
            if (int.Parse(this.dvqkb.Table.Rows[0]["sh"].ToString()) != 0)
            {
                MessageBox.Show("此单据已经过审核,无法编辑! ", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.ok = false;
                base.Dispose();
                return;
            }
            this.drq.Value = (DateTime)this.dvqkb.Table.Rows[0]["rq"];
            this.tbz.Text = this.dvqkb.Table.Rows[0]["bz"].ToString();
            // Only one of jeout and jeint is nonzero after a save, so their sum restores the
            // entered amount, e.g. jeout 50 and jeint 0 give 50.
            decimal jeout, jeint;
            jeout= decimal.Parse(this.dvqkb.Table.Rows[0]["jeout"].ToString());
            jeint = decimal.Parse(this.dvqkb.Table.Rows[0]["jeint"].ToString());
            this.tje.Text = (jeout+jeint).ToString();
            // An id of 0 means none was stored, so the picker is left empty.
            int num = int.Parse(this.dvqkb.Table.Rows[0]["shd"].ToString());
            if (num > 0)
            {
                this.fastshd.SetValue(num);
            }
            int num2 = int.Parse(this.dvqkb.Table.Rows[0]["zd"].ToString());
            if (num2 > 0)
            {
                this.fastzd.SetValue(num2);
            }
            int num3 = int.Parse(this.dvqkb.Table.Rows[0]["zh"].ToString());
            if (num3 > 0)
            {
                this.fastzh.SetValue(num3);
            }
            // The stored handler text goes to whichever control the current setting shows.
            string text = this.dvqkb.Table.Rows[0]["jsr"].ToString();
            if (lf.set.费用经手人录入方式 == "选择")
            {
                if (text != "")
                {
                    this.fastjsr.SetValue(text);
                }
            }
            else
            {
                this.tjsr.Text = text;
            }
            string text2 = this.dvqkb.Table.Rows[0]["cl"].ToString();
            if (lf.set.费用车辆录入方式 == "选择")
            {
                if (text2 != "")
                {
                    this.fastcl.SetValue(text2);
                }
            }
            else
            {
                this.tcl.Text = text2;
            }
            int num4 = int.Parse(this.dvqkb.Table.Rows[0]["fy"].ToString());
            if (num4 > 0)
            {
                this.fastfy.SetValue(num4);
            }
            // Keeping tydbh means that saving again without touching the link preserves it.
            this.tydbh = int.Parse(this.dvqkb.Table.Rows[0]["tydbh"].ToString());
            this.tydh.Text = this.dvqkb.Table.Rows[0]["ydh"].ToString();
            this.fastfy.TabStop = false;
            base.Text = "费用单编辑";
            this.bsave.Text = "修改 " + lf.set.费用录入_保存;
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout; KeyPreview lets input_fy2_KeyDown see hotkeys before the focused
        /// control does, and every picker begins with bh 0, which bsave_Click treats as unselected.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(input_fy));
            this.fastshd = new fast();
            this.tbz = new txt();
            this.lab20 = new lab();
            this.lab5 = new lab();
            this.drq = new dtxt();
            this.lab1 = new lab();
            this.lab2 = new lab();
            this.bsave = new but();
            this.bexit = new but();
            this.tje = new txtn();
            this.lab10 = new lab();
            this.fastzd = new fast();
            this.lab3 = new lab();
            this.lab4 = new lab();
            this.fastfy = new fast();
            this.lab6 = new lab();
            this.tcl = new txt();
            this.fastjsr = new fast();
            this.tjsr = new txt();
            this.fastcl = new fast();
            this.bsele = new but();
            this.tydh = new txt();
            this.lab7 = new lab();
            this.bdel = new but();
            this.fastzh = new fast();
            this.lab8 = new lab();
            base.SuspendLayout();
            this.fastshd.bh = 0;
            this.fastshd.Enabled = false;
            this.fastshd.Location = new Point(302, 131);
            this.fastshd.Name = "fastshd";
            this.fastshd.row = 0;
            this.fastshd.Size = new Size(132, 24);
            this.fastshd.TabIndex = 5;
            this.tbz.Font = new Font("宋体", 11f);
            this.tbz.Location = new Point(90, 212);
            this.tbz.MaxByteLength = 0;
            this.tbz.MaxLength = 100;
            this.tbz.Multiline = true;
            this.tbz.Name = "tbz";
            this.tbz.Size = new Size(344, 59);
            this.tbz.TabIndex = 8;
            this.lab20.AutoSize = true;
            this.lab20.Font = new Font("宋体", 11f);
            this.lab20.Location = new Point(12, 215);
            this.lab20.Name = "lab20";
            this.lab20.Size = new Size(53, 15);
            this.lab20.TabIndex = 12;
            this.lab20.Text = "备  注";
            this.lab5.AutoSize = true;
            this.lab5.Font = new Font("宋体", 11f);
            this.lab5.Location = new Point(243, 134);
            this.lab5.Name = "lab5";
            this.lab5.Size = new Size(52, 15);
            this.lab5.TabIndex = 2;
            this.lab5.Text = "收货点";
            this.drq.Checked = false;
            this.drq.Font = new Font("宋体", 10f);
            this.drq.Location = new Point(90, 15);
            this.drq.MaxDate = new DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.drq.MinDate = new DateTime(2009, 1, 1, 0, 0, 0, 0);
            this.drq.Name = "drq";
            this.drq.Size = new Size(132, 23);
            this.drq.TabIndex = 0;
            this.drq.KeyDown += new KeyEventHandler(this.drq_KeyDown);
            this.lab1.AutoSize = true;
            this.lab1.Font = new Font("宋体", 11f);
            this.lab1.Location = new Point(12, 18);
            this.lab1.Name = "lab1";
            this.lab1.Size = new Size(61, 15);
            this.lab1.TabIndex = 0;
            this.lab1.Text = "日期 F5";
            this.lab2.AutoSize = true;
            this.lab2.Font = new Font("宋体", 11f);
            this.lab2.Location = new Point(244, 174);
            this.lab2.Name = "lab2";
            this.lab2.Size = new Size(52, 15);
            this.lab2.TabIndex = 5;
            this.lab2.Text = "经手人";
            this.bsave.Font = new Font("宋体", 11f);
            this.bsave.Image = (Image)resources.GetObject("bsave.Image");
            this.bsave.ImageAlign = ContentAlignment.MiddleLeft;
            this.bsave.ImeMode = ImeMode.NoControl;
            this.bsave.Location = new Point(276, 342);
            this.bsave.Margin = new Padding(2);
            this.bsave.Name = "bsave";
            this.bsave.Size = new Size(90, 34);
            this.bsave.TabIndex = 12;
            this.bsave.Text = "保存 F8";
            this.bsave.TextAlign = ContentAlignment.MiddleRight;
            this.bsave.UseVisualStyleBackColor = true;
            this.bsave.Click += new EventHandler(this.bsave_Click);
            this.bexit.Font = new Font("宋体", 11f);
            this.bexit.Image = (Image)resources.GetObject("bexit.Image");
            this.bexit.ImageAlign = ContentAlignment.MiddleLeft;
            this.bexit.ImeMode = ImeMode.NoControl;
            this.bexit.Location = new Point(370, 342);
            this.bexit.Margin = new Padding(2);
            this.bexit.Name = "bexit";
            this.bexit.Size = new Size(64, 34);
            this.bexit.TabIndex = 13;
            this.bexit.Text = "退出";
            this.bexit.TextAlign = ContentAlignment.MiddleRight;
            this.bexit.UseVisualStyleBackColor = true;
            this.bexit.Click += new EventHandler(this.bexit_Click);
            this.tje.dnn = 2;
            this.tje.Font = new Font("宋体", 11f, FontStyle.Bold);
            this.tje.Location = new Point(302, 91);
            this.tje.Name = "tje";
            this.tje.Size = new Size(132, 24);
            this.tje.TabIndex = 3;
            this.lab10.AutoSize = true;
            this.lab10.Font = new Font("宋体", 11f);
            this.lab10.Location = new Point(244, 97);
            this.lab10.Name = "lab10";
            this.lab10.Size = new Size(37, 15);
            this.lab10.TabIndex = 41;
            this.lab10.Text = "金额";
            this.fastzd.bh = 0;
            this.fastzd.Enabled = false;
            this.fastzd.Location = new Point(90, 131);
            this.fastzd.Name = "fastzd";
            this.fastzd.row = 0;
            this.fastzd.Size = new Size(132, 24);
            this.fastzd.TabIndex = 4;
            this.lab3.AutoSize = true;
            this.lab3.Font = new Font("宋体", 11f);
            this.lab3.Location = new Point(12, 134);
            this.lab3.Name = "lab3";
            this.lab3.Size = new Size(67, 15);
            this.lab3.TabIndex = 42;
            this.lab3.Text = "发生站点";
            this.lab4.AutoSize = true;
            this.lab4.Font = new Font("宋体", 11f);
            this.lab4.Location = new Point(12, 174);
            this.lab4.Name = "lab4";
            this.lab4.Size = new Size(67, 15);
            this.lab4.TabIndex = 44;
            this.lab4.Text = "归属车辆";
            this.fastfy.bh = 0;
            this.fastfy.Enabled = false;
            this.fastfy.Location = new Point(90, 52);
            this.fastfy.Name = "fastfy";
            this.fastfy.row = 0;
            this.fastfy.Size = new Size(132, 24);
            this.fastfy.TabIndex = 1;
            this.lab6.AutoSize = true;
            this.lab6.Font = new Font("宋体", 11f);
            this.lab6.Location = new Point(12, 55);
            this.lab6.Name = "lab6";
            this.lab6.Size = new Size(67, 15);
            this.lab6.TabIndex = 46;
            this.lab6.Text = "收支名称";
            this.tcl.Font = new Font("宋体", 11f);
            this.tcl.Location = new Point(90, 171);
            this.tcl.MaxByteLength = 0;
            this.tcl.MaxLength = 20;
            this.tcl.Name = "tcl";
            this.tcl.Size = new Size(132, 24);
            this.tcl.TabIndex = 5;
            this.fastjsr.bh = 0;
            this.fastjsr.Enabled = false;
            this.fastjsr.Location = new Point(302, 171);
            this.fastjsr.Name = "fastjsr";
            this.fastjsr.row = 0;
            this.fastjsr.Size = new Size(132, 24);
            this.fastjsr.TabIndex = 7;
            this.tjsr.Font = new Font("宋体", 11f);
            this.tjsr.Location = new Point(302, 171);
            this.tjsr.MaxByteLength = 0;
            this.tjsr.MaxLength = 20;
            this.tjsr.Name = "tjsr";
            this.tjsr.Size = new Size(132, 24);
            this.tjsr.TabIndex = 6;
            this.fastcl.bh = 0;
            this.fastcl.Enabled = false;
            this.fastcl.Location = new Point(90, 171);
            this.fastcl.Name = "fastcl";
            this.fastcl.row = 0;
            this.fastcl.Size = new Size(132, 24);
            this.fastcl.TabIndex = 6;
            this.bsele.FlatStyle = FlatStyle.Flat;
            this.bsele.Image = (Image)resources.GetObject("bsele.Image");
            this.bsele.ImageAlign = ContentAlignment.MiddleLeft;
            this.bsele.Location = new Point(313, 288);
            this.bsele.Name = "bsele";
            this.bsele.Size = new Size(59, 24);
            this.bsele.TabIndex = 10;
            this.bsele.TabStop = false;
            this.bsele.Text = "选择";
            this.bsele.TextAlign = ContentAlignment.MiddleRight;
            this.bsele.UseVisualStyleBackColor = true;
            this.bsele.Click += this.but1_Click;
            this.tydh.Font = new Font("宋体", 11f);
            this.tydh.Location = new Point(90, 288);
            this.tydh.MaxByteLength = 0;
            this.tydh.MaxLength = 20;
            this.tydh.Name = "tydh";
            this.tydh.Size = new Size(217, 24);
            this.tydh.TabIndex = 9;
            this.tydh.TabStop = false;
            this.lab7.AutoSize = true;
            this.lab7.Font = new Font("宋体", 11f);
            this.lab7.Location = new Point(12, 291);
            this.lab7.Name = "lab7";
            this.lab7.Size = new Size(67, 15);
            this.lab7.TabIndex = 48;
            this.lab7.Text = "关联运单";
            this.bdel.FlatStyle = FlatStyle.Flat;
            this.bdel.Image = (Image)resources.GetObject("bdel.Image");
            this.bdel.ImageAlign = ContentAlignment.MiddleLeft;
            this.bdel.Location = new Point(375, 288);
            this.bdel.Name = "bdel";
            this.bdel.Size = new Size(59, 24);
            this.bdel.TabIndex = 11;
            this.bdel.TabStop = false;
            this.bdel.Text = "清除";
            this.bdel.TextAlign = ContentAlignment.MiddleRight;
            this.bdel.UseVisualStyleBackColor = true;
            this.bdel.Click += this.bdel_Click;
            this.fastzh.bh = 0;
            this.fastzh.Enabled = false;
            this.fastzh.Location = new Point(90, 91);
            this.fastzh.Name = "fastzh";
            this.fastzh.row = 0;
            this.fastzh.Size = new Size(132, 24);
            this.fastzh.TabIndex = 2;
            this.lab8.AutoSize = true;
            this.lab8.Font = new Font("宋体", 11f);
            this.lab8.Location = new Point(15, 94);
            this.lab8.Name = "lab8";
            this.lab8.Size = new Size(67, 15);
            this.lab8.TabIndex = 52;
            this.lab8.Text = "现金账户";
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.ClientSize = new Size(450, 387);
            base.Controls.Add(this.fastfy);
            base.Controls.Add(this.fastzh);
            base.Controls.Add(this.lab8);
            base.Controls.Add(this.fastshd);
            base.Controls.Add(this.fastjsr);
            base.Controls.Add(this.fastzd);
            base.Controls.Add(this.fastcl);
            base.Controls.Add(this.bdel);
            base.Controls.Add(this.tydh);
            base.Controls.Add(this.lab7);
            base.Controls.Add(this.bsele);
            base.Controls.Add(this.tjsr);
            base.Controls.Add(this.tcl);
            base.Controls.Add(this.lab6);
            base.Controls.Add(this.lab4);
            base.Controls.Add(this.lab3);
            base.Controls.Add(this.tje);
            base.Controls.Add(this.lab10);
            base.Controls.Add(this.drq);
            base.Controls.Add(this.bexit);
            base.Controls.Add(this.lab1);
            base.Controls.Add(this.lab5);
            base.Controls.Add(this.lab2);
            base.Controls.Add(this.tbz);
            base.Controls.Add(this.bsave);
            base.Controls.Add(this.lab20);
            base.KeyPreview = true;
            base.MinimumSize = new Size(200, 200);
            base.Name = "input_fy";
            this.Text = "收支录入";
            base.Load += new EventHandler(this.cx_Load);
            base.KeyDown += new KeyEventHandler(this.input_fy2_KeyDown);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Empty handler kept for the Load event subscription.
        /// </summary>
        private void cx_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Validates input, then in one transaction reverses and deletes the old row when editing,
        /// applies the new amount to the chosen account and inserts the row; any failed step rolls
        /// back and returns.
        /// </summary>
        private void bsave_Click(object sender, EventArgs e)
        {
            // A zero bh on a picker means nothing was chosen.
            if (this.fastfy.bh == 0)
            {
                MessageBox.Show("收支名称不能为空!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.fastfy.Focus();
                return;
            }
            if (this.fastzh.bh == 0)
            {
                MessageBox.Show("账户不能为空!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.fastzh.Focus();
                return;
            }
            if (this.tje.getvalue() == 0)
            {
                MessageBox.Show("金额不能为空!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.tje.Focus();
                return;
            }
            // One command object is reused for every statement; its initial query is replaced
            // before each run.
            db_class db = new db_class("select * from ckb");
            SqlTransaction sqlTransaction = lf.conis.BeginTransaction();
            db.cmd.Transaction = sqlTransaction;
            int num = 0;
            string text;
            // Editing keeps the original bill number, so the row is deleted and inserted again
            // under the same bh.
            if (this.bh != 0)
            {
                num = this.bh;
                db.cmd.CommandText = "select timeid from fymx where bh=" + this.bh;
                // A null result aborts silently after the rollback.
                text = db.GetOneString("-1");
                if (text == null)
                {
                    sqlTransaction.Rollback();
                    return;
                }
                // A different timeid means another save happened after this form loaded the row.
                if (this.dvqkb.Table.Rows[0]["timeid"].ToString() != text)
                {
                    sqlTransaction.Rollback();
                    MessageBox.Show("此单据刚才已被其他用户修改!无法完成保存,请退出编辑!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // Undoes the old entry on its original account, e.g. old jeout 50 and jeint 0 give
                // je=je+50-0.
                db.cmd.CommandText = "update zhb set je=je+" + this.dvqkb.Table.Rows[0]["jeout"].ToString() + "-" + this.dvqkb.Table.Rows[0]["jeint"].ToString() + " where bh=" + this.dvqkb.Table.Rows[0]["zh"].ToString();
                if (db.GetRunRowNum() != 1)
                {
                    sqlTransaction.Rollback();
                    MessageBox.Show("写原账户余额错误！\n\n" + db.cmd.CommandText, lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                db.cmd.CommandText = "delete from fymx where bh=" + this.bh;
                if (db.GetRunRowNum() != 1)
                {
                    sqlTransaction.Rollback();
                    MessageBox.Show("删除原单据失败！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                db.cmd.Parameters.Clear();
            }
            // The fee's lx decides whether the amount counts as outflow (费用) or inflow (收入); any
            // other value leaves both at 0.
            db.cmd.CommandText = "select lx from fyb where bh=" + this.fastfy.bh;
            string text2 = db.GetOneString("错误");
            if (text2 == null || text2 == "错误")
            {
                sqlTransaction.Rollback();
                MessageBox.Show("查询费用类型错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            decimal d = 0;
            decimal d2 = 0;
            if (text2 == "费用")
            {
                d = this.tje.getvalue();
            }
            if (text2 == "收入")
            {
                d2 = this.tje.getvalue();
            }
            // Applies the new entry, e.g. 收入 120 gives je=je+120-0; exactly one account row must
            // change.
            db.cmd.CommandText = "update zhb set je=je+" + d2 + "-" + d + " where bh=" + this.fastzh.bh;
            if (db.GetRunRowNum() != 1)
            {
                sqlTransaction.Rollback();
                MessageBox.Show("写账户余额错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (this.bh == 0)
            {
                // A new number is max(bh)+1 read inside the same transaction, e.g. 41 becomes 42.
                db.cmd.CommandText = "select max(bh) as bh from fymx";
                string text3 = db.GetOneString("0");
                if (text3 == null)
                {
                    sqlTransaction.Rollback();
                    MessageBox.Show("计算最大单据号错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                num = int.Parse(text3) + 1;
            }
            db.cmd.CommandText = "insert into fymx (bh,rq,fy,jeout,jeint,zd,shd,cl,jsr,bz,czy,rqinput,tydbh,timeid,zh) values \r\n                                        (@bh,@rq,@fy,@jeout,@jeint,@zd,@shd,@cl,@jsr,@bz,@czy,@rqinput,@tydbh,@timeid,@zh)";
            db.cmd.Parameters.Clear();
            db.add("bh", num);
            db.add("rq", this.drq.Value.ToShortDateString());
            db.add("fy", this.fastfy.bh);
            db.add("zd", this.fastzd.bh);
            db.add("shd", this.fastshd.bh);
            // Text is taken from the visible control, matching the constructor's choice.
            db.add("cl", (lf.set.费用车辆录入方式 == "选择") ? this.fastcl.txt1.Text.Trim() : this.tcl.Text.Trim());
            db.add("jsr", (lf.set.费用经手人录入方式 == "选择") ? this.fastjsr.txt1.Text.Trim() : this.tjsr.Text.Trim());
            db.add("bz", this.tbz.Text.Trim());
            db.add("czy", lf.czybh);
            db.add("rqinput", DateTime.Now.ToShortDateString());
            db.add("tydbh", this.tydbh);
            // A fresh timeid makes any other open editor fail its check at the comparison above.
            db.add("timeid", lf.GetTimeId());
            db.add("jeint", d2);
            db.add("jeout", d);
            db.add("zh", this.fastzh.bh);
            if (db.GetRunRowNum() != 1)
            {
                sqlTransaction.Rollback();
                MessageBox.Show("写收支表错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            sqlTransaction.Commit();
            // lf.edit is set to 1 after a new save and to the bill number after an edit.
            lf.edit = 1;
            // After a new save, the date, fee, account, station and handler are kept so the next
            // entry can reuse them.
            if (this.bh == 0)
            {
                MessageBox.Show("收支保存成功! ", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.fastshd.clear();
                this.tcl.Text = "";
                this.fastcl.clear();
                this.tje.Text = "";
                this.tbz.Text = "";
                this.tydh.Text = "";
                this.tydbh = 0;
                if (lf.set.费用录入默认光标位置 == "费用名称")
                {
                    this.fastfy.Focus();
                }
                else
                {
                    this.drq.Focus();
                }
            }
            if (this.bh > 0)
            {
                lf.edit = this.bh;
                MessageBox.Show("收支修改成功! 窗口将关闭!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                base.Close();
            }
        }

        private void bexit_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void drq_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Compares the key name against configured strings, e.g. pressing F8 gives "F8", which
        /// triggers a save when 费用录入_保存 is "F8".
        /// </summary>
        private void input_fy2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.ToString() == lf.set.费用录入_保存)
            {
                //保存
                this.bsave_Click(null, null);
            }
            if (e.KeyCode.ToString() == lf.set.费用录入_日期)
            {
                this.drq.Focus();
            }
        }

        /// <summary>
        /// lf.edit is reset to 0 before the dialog opens, so only a dialog that sets it to 1 causes
        /// tydydh to be copied into tydh.
        /// </summary>
        private void but1_Click(object sender, EventArgs e)
        {
            cx_tyd cx_tyd = new cx_tyd();
            cx_tyd.编辑ToolStripMenuItem.Text = "选择运单";
            cx_tyd.fydis = this;
            lf.edit = 0;
            cx_tyd.ShowDialog();
            if (lf.edit==1)
            {
                this.tydh.Text = this.tydydh;
            }
        }

        /// <summary>
        /// Clears the link; the next save stores tydbh as 0.
        /// </summary>
        private void bdel_Click(object sender, EventArgs e)
        {
            this.tydbh = 0;
            this.tydh.Text = "";
        }
    }
}
