/*
 * A dialog that creates or edits one special-price row in table tjmx: a price, a retail price, a
 * quantity, a date range, an optional customer, a product and a handler. The constructor checks
 * the user's permission, and when bh is nonzero it loads that row and refuses it if its sh column
 * is nonzero. bsave_Click validates the input and then works inside a serializable transaction.
 * For an edit it checks that the stored timeid is unchanged, deletes the old row and reinserts it
 * with the same bh. For a new row it uses max(bh)+1. The shared Leave handler of the customer and
 * product pickers blocks customers that have old unapproved rows and shows the reference prices.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;

namespace caltalia
{
    /// <summary>
    /// The form's ok flag is cleared whenever construction aborts, so the caller can tell that the
    /// dialog must not be shown.
    /// </summary>
    public class input_tj:myform
    {
		/// <summary>
		/// The permission name looked up in lf.czqx; holding "所有" grants every permission.
		/// </summary>
		const string 权限名称 = "制定特价计划";
        /// <summary>
        /// Holds the single tjmx row loaded for editing. It stays null for a new entry, and
        /// bsave_Click reads its timeid and czy columns again when saving.
        /// </summary>
        DataView dvqkb;
        /// <summary>
        /// bhis is the tjmx bh to edit, or 0 for a new entry. On each failed check the constructor
        /// returns early without finishing setup.
        /// </summary>
        public input_tj(int bhis)
        {
            if (lf.czqx.Contains(权限名称) == false && lf.czqx.Contains("所有") == false)
            {
                MessageBox.Show("没有 [" + 权限名称 + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                base.ok = false;
                return;
            }
            InitializeComponent();
            bh = bhis;
            fastkh.start("筛选_客户表", 0, 200);
            fastsp.start("筛选_品名表", 0, 200);
            fastjsr.start("筛选_员工表", 0, 120);
            

			// Edit mode: the row must exist exactly once and have sh equal to 0. Otherwise the
			// form is disposed and ok is false.
			if (bh!=0)
			{
                db_class db1=new db_class("select * from tjmx where bh="+bh.ToString());
                dvqkb = db1.GetDataView();
                if (this.dvqkb == null)
                {
                    base.ok = false;
                    this.Dispose();
                    return;
                }
                if (this.dvqkb.Count != 1)
                {
                    MessageBox.Show("查找对应单据错误! " + bh.ToString(), lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    base.ok = false;
                    this.Dispose();
                    return;
                }
                if (int.Parse(this.dvqkb.Table.Rows[0]["sh"].ToString()) != 0)
                {
                    MessageBox.Show("此单据已经过审核,无法编辑! ", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    base.ok = false;
                    this.Dispose();
                    return;
                }


                // The controls are filled from the row. Picker ids of 0 or less are left unset,
                // which matches how bsave_Click stores "no selection" as bh 0.
                this.drq.Value = (DateTime)dvqkb.Table.Rows[0]["rq1"];
                this.drq2.Value = (DateTime)dvqkb.Table.Rows[0]["rq2"];
                
                this.tbz.Text = dvqkb.Table.Rows[0]["bz"].ToString();
				decimal b=decimal.Parse(dvqkb.Table.Rows[0]["tj"].ToString());
				decimal b2 = decimal.Parse(dvqkb.Table.Rows[0]["lsj"].ToString());
                this.tsl.Text = float.Parse(this.dvqkb.Table.Rows[0]["sl"].ToString()).ToString();
                this.ttj.Text = b.ToString();
                this.ttjlsj.Text = b2.ToString();
                int ii= int.Parse(this.dvqkb.Table.Rows[0]["kh"].ToString());
                
			   if (ii>0){this.fastkh.SetValue(ii);}
                // Remembering the loaded customer lets fastsp_Leave skip the unapproved-row check
                // for the customer the row already had.
                this.oldkhbh = ii;

                int i2 = int.Parse(this.dvqkb.Table.Rows[0]["jsr"].ToString());
                if (i2 > 0) { this.fastjsr.SetValue(i2); }

                int i3 = int.Parse(this.dvqkb.Table.Rows[0]["hh"].ToString());
                if (i3 > 0) { this.fastsp.SetValue(i3); }


                this.Text = "特价单编辑";
				this.bsave.Text="修改 "+lf.set.快捷键_保存;
			    // Tabbing skips the customer and product pickers in edit mode, so focus does not
			    // land on them by default.
			    this.fastkh.TabStop = false;
                this.fastsp.TabStop = false;
			}

        }
        private void cx_Load(object sender, EventArgs e)
        {
            // When the setting is "是", the customer picker and both retail-price fields and their
            // labels are hidden.
            if (lf.set.批发零售版 == "是")
            {
                fastkh.Visible = false;
                tlsj.Visible = false;
                ttjlsj.Visible = false;
                lab3.Visible = false;
                lab5.Visible = false;
                lab8.Visible = false;
            }

        }

        private void bsave_Click(object sender, EventArgs e)
        {

      
            //保存
            if (fastsp.bh == 0)
            {
                MessageBox.Show("商品名称不能为空!",lf.ts,MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
                fastsp.Focus();
                return;
            }
            if (ttj.getvalue() <= 0)
            {
                MessageBox.Show("特价不能为空!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                ttj.Focus();
                return;
            }

            if (drq.Value.CompareTo(drq2.Value)>0)
            {
                MessageBox.Show("开始日期不能大于结束日期!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                ttj.Focus();
                return;
            }

       

            // The short-circuit means the Yes/No prompt appears only when no customer is chosen
            // and the mode above is off. The default button is No, so pressing Enter cancels the
            // save.
            if (fastkh.bh == 0 && lf.set.批发零售版!="是" &&  MessageBox.Show("没有选择客户,将对所有客户使用特价,是否继续!", lf.ts,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
            {

                fastkh.Focus();
                return;
            }


            // The initial query text is replaced by every command this method runs; db1 only
            // carries cmd and the transaction.
            db_class db1 = new db_class("select * from ckb");
            SqlTransaction tran = lf.conis.BeginTransaction(IsolationLevel.Serializable);
            db1.cmd.Transaction = tran;
            string strs;
            int newbh = 0;//计算新的单据号
            // Optimistic check: if timeid in the database differs from the value loaded in the
            // constructor, another save happened in between and this one is abandoned.
            if (this.bh != 0)
            {
                newbh = bh;
                db1.cmd.CommandText = "select timeid from tjmx where bh=" + bh.ToString();
                strs = db1.GetOneString("-1");
                if (strs == null)
                {
                    tran.Rollback();
                    return;
                }
                if (this.dvqkb.Table.Rows[0]["timeid"].ToString() != strs)
                {
                    tran.Rollback();
                    MessageBox.Show("此单据刚才已被其他用户修改!无法完成保存,请退出编辑!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // An edit is a delete followed by a fresh insert under the same bh. Both sit in
                // one transaction, so a failed insert rolls the delete back as well.
                db1.cmd.CommandText = "delete from tjmx where bh=" + this.bh.ToString();
                if (db1.GetRunRowNum() != 1)
                {
                    tran.Rollback();
                    MessageBox.Show("删除原单据失败！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                db1.cmd.Parameters.Clear();
            }
            if (this.bh == 0)
            {
                // A new number is the current maximum plus one, for example 41 becomes 42. The
                // serializable transaction keeps concurrent saves from reading the same maximum.
                db1.cmd.CommandText = "select max(bh) as bh from tjmx";
                strs = db1.GetOneString("0");
                if (strs == null)
                {
                    tran.Rollback();
                    MessageBox.Show("计算最大单据号错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                newbh = int.Parse(strs)+1;
            }


            db1.cmd.CommandText = @"insert into tjmx (bh,rq1,rq2,kh,hh,tj,lsj,sl,jsr,bz,czy,timeid,rqinput) values 
                                        (@bh,@rq1,@rq2,@kh,@hh,@tj,@lsj,@sl,@jsr,@bz,@czy,@timeid,@rqinput)";
            db1.cmd.Parameters.Clear();
            db1.add("bh",newbh);
            db1.add("rq1", drq.Value.ToShortDateString());
            db1.add("rq2", drq2.Value.ToShortDateString());


            db1.add("fy", fastsp.bh);
            db1.add("tj", ttj.getvalue());
            db1.add("lsj", ttjlsj.getvalue());
            db1.add("sl", tsl.getvalue());
            db1.add("hh", fastsp.bh);
            db1.add("kh", fastkh.bh);
            db1.add("jsr", fastjsr.bh);
            db1.add("bz",tbz.Text.Trim());
            // A new row takes the current operator and a new timeid. An edit keeps the original
            // operator and the first 14 characters of the old timeid, then appends
            // lf.GetTimeId2(), so the next edit's concurrency check sees a changed value.
            if (bh == 0)
            {
                db1.add("czy", lf.czybh);
                db1.add("timeid", lf.GetTimeId());
            }
            else {

                db1.add("czy", dvqkb.Table.Rows[0]["czy"].ToString());
                string timeid = dvqkb.Table.Rows[0]["timeid"].ToString();
                db1.add("timeid",timeid.Substring(0,14)+lf.GetTimeId2());
            }
           
            db1.add("rqinput",DateTime.Now.ToShortDateString());





            // The commit happens only when exactly one row was inserted; any other count rolls
            // back the whole save, including the delete.
            if (db1.GetRunRowNum() != 1)
            {
                tran.Rollback();
                MessageBox.Show("写特价表错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            tran.Commit();
            // For a new row lf.edit is set to 1, and for an edit it is set to the edited bh below.
            lf.edit = 1;  //通知父窗口

            // After a new save the form stays open for the next entry. The customer, dates and
            // handler are kept, and the product and price fields are cleared.
            if (this.bh == 0)
            {
                MessageBox.Show("特价保存成功! ", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                fastsp.clear();
                this.ttj.Text = "";
                this.tdj.Text = "";
                this.tlsj.Text = "";
                this.ttjlsj.Text = "";
                this.tsl.Text = "";
                this.tbz.Text = "";
                fastkh.Focus();
                return;
            }

            if (this.bh > 0)
            {

                lf.edit = bh;//通知父窗口
                MessageBox.Show("特价修改成功! 窗口将关闭!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.Close();
            }




        }

        private void bexit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void drq_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                fastsp.Focus();
            }
        }

        /// <summary>
        /// KeyPreview is true, so these keys reach the form whatever control has focus. The
        /// configured save key runs bsave_Click directly.
        /// </summary>
        private void input_tj_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.ToString() == lf.set.快捷键_保存)
            { 
                bsave_Click(null,null);
            }
            if (e.KeyCode == Keys.F5)
            {
                drq.Focus();
            }
        }
        int oldkhbh;
        /// <summary>
        /// Wired to the Leave event of both fastkh and fastsp. A negative day setting turns the
        /// unapproved-row check off.
        /// </summary>
        private void fastsp_Leave(object sender, EventArgs e)
        {

            decimal days = lf.StringToDecimal(lf.set.特价限制_未审核天数);
                //如果有未审核的单据
                if (fastkh.bh != 0 && days>=0 && oldkhbh!=fastkh.bh)
            {
                // Counts this customer's rows with sh = 0 whose start is on or before the new
                // start date minus the setting, excluding the row being edited. For example, a
                // start on the 10th with a setting of 3 counts rows starting on or before the 7th.
                DateTime dtx = drq.Value;
                DateTime dt = dtx.AddDays((double)-days);
                db_class db = new db_class("select count(*) from tjmx where sh=0 and  kh=@kh and rq1<=@rq1 and bh<>@bh");
                if (db.ok == false) { return; }
                db.add("kh", fastkh.bh);
                db.add("rq1", dt.ToShortDateString());
                db.add("bh", bh);
                string s = db.GetOneString("0");
                if (lf.StringToDecimal(s) > 0)
                {
                    MessageBox.Show(fastkh.txt1.Text.Trim() + "  存在未审核的特价单 "+s+" 份,不能继续制定特价!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    // When any such rows exist, both pickers are cleared and focus returns to the
                    // customer.
                    fastkh.clear();
                    fastkh.Focus();
                    fastsp.clear();
                }
            }



            // The reference prices are cleared first, so they stay empty unless both a customer
            // and a product are chosen.
            this.tdj.Text = "";
            this.tlsj.Text = "";
           
            if (fastkh.bh != 0 && fastsp.bh != 0)
            {

                // A customer-specific price from khdjb takes precedence. Without one, only the
                // product's dj1 from spb is shown, and the original retail price stays empty.
                db_class db = new db_class("select convert(float,dj) as dj,convert(float,lsj) as lsj from khdjb where kh=@kh and hh=@hh");
                db.add("kh",fastkh.bh);
                db.add("hh",fastsp.bh);
                DataView dv = db.GetDataView();
                if (dv == null) { return; }
                if (dv.Table.Rows.Count != 0)
                {
                    this.tdj.Text = dv.Table.Rows[0]["dj"].ToString();
                    this.tlsj.Text = dv.Table.Rows[0]["lsj"].ToString();
                    return;
                }
                db.cmd.CommandText = "select convert(float,dj1) as dj from spb where bh=@hh";
                this.tdj.Text = db.GetOneString("");
            }
        }

		




        #region 设计器
        /// <summary>
        /// Designer controls. tdj and tlsj are read-only reference prices, while ttj, ttjlsj and
        /// tsl are the values that get saved.
        /// </summary>
        private txt tbz;
        private lab lab20;
        private System.Windows.Forms.DateTimePicker drq;
        private lab lab1;
        private lab lab2;
        private but bsave;
        private but bexit;

        private txtn ttj;
        private  lab lab10;
        private fast fastkh;
        private lab lab3;
        private fast fastsp;
        private lab lab6;
        private fast fastjsr;
        private System.Windows.Forms.DateTimePicker drq2;
        private txtn tdj;
        private lab lab4;
        private txtn ttjlsj;
        private lab lab5;
        private txtn tsl;
        private lab lab9;
        private lab lab7;
        private txtn tlsj;
        private lab lab8;
        private lab lab11;
        private System.Windows.Forms.GroupBox groupBox1;
	private System.ComponentModel.IContainer components;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
	
		/// <summary>
		/// Designer layout. The two pickers fastkh and fastsp share the Leave handler, and the
		/// form's Load and KeyDown events are hooked up here.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(input_tj));
            this.tbz = new caltalia.txt();
            this.lab20 = new caltalia.lab();
            this.drq = new System.Windows.Forms.DateTimePicker();
            this.lab1 = new caltalia.lab();
            this.lab2 = new caltalia.lab();
            this.bsave = new caltalia.but();
            this.bexit = new caltalia.but();
            this.ttj = new caltalia.txtn();
            this.lab10 = new caltalia.lab();
            this.fastkh = new caltalia.fast();
            this.lab3 = new caltalia.lab();
            this.fastsp = new caltalia.fast();
            this.lab6 = new caltalia.lab();
            this.fastjsr = new caltalia.fast();
            this.drq2 = new System.Windows.Forms.DateTimePicker();
            this.tdj = new caltalia.txtn();
            this.lab4 = new caltalia.lab();
            this.ttjlsj = new caltalia.txtn();
            this.lab5 = new caltalia.lab();
            this.tsl = new caltalia.txtn();
            this.lab9 = new caltalia.lab();
            this.lab7 = new caltalia.lab();
            this.tlsj = new caltalia.txtn();
            this.lab8 = new caltalia.lab();
            this.lab11 = new caltalia.lab();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.SuspendLayout();
            // 
            // tbz
            // 
            this.tbz.Font = new System.Drawing.Font("宋体", 11F);
            this.tbz.Location = new System.Drawing.Point(101, 217);
            this.tbz.MaxByteLength = 0;
            this.tbz.MaxLength = 100;
            this.tbz.Multiline = true;
            this.tbz.Name = "tbz";
            this.tbz.Size = new System.Drawing.Size(288, 84);
            this.tbz.TabIndex = 10;
            this.tbz.TabStop = false;
            // 
            // lab20
            // 
            this.lab20.AutoSize = true;
            this.lab20.Font = new System.Drawing.Font("宋体", 11F);
            this.lab20.Location = new System.Drawing.Point(14, 220);
            this.lab20.Name = "lab20";
            this.lab20.Size = new System.Drawing.Size(67, 15);
            this.lab20.TabIndex = 12;
            this.lab20.Text = "特价备注";
            // 
            // drq
            // 
            this.drq.Font = new System.Drawing.Font("宋体", 10F);
            this.drq.Location = new System.Drawing.Point(101, 10);
            this.drq.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.drq.MinDate = new System.DateTime(2009, 1, 1, 0, 0, 0, 0);
            this.drq.Name = "drq";
            this.drq.Size = new System.Drawing.Size(120, 23);
            this.drq.TabIndex = 0;
            this.drq.TabStop = false;
            this.drq.KeyDown += new System.Windows.Forms.KeyEventHandler(this.drq_KeyDown);
            // 
            // lab1
            // 
            this.lab1.AutoSize = true;
            this.lab1.Font = new System.Drawing.Font("宋体", 11F);
            this.lab1.Location = new System.Drawing.Point(14, 13);
            this.lab1.Name = "lab1";
            this.lab1.Size = new System.Drawing.Size(82, 15);
            this.lab1.TabIndex = 0;
            this.lab1.Text = "特价时间段";
            // 
            // lab2
            // 
            this.lab2.AutoSize = true;
            this.lab2.Font = new System.Drawing.Font("宋体", 11F);
            this.lab2.Location = new System.Drawing.Point(222, 184);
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
            this.bsave.Location = new System.Drawing.Point(233, 314);
            this.bsave.Margin = new System.Windows.Forms.Padding(2);
            this.bsave.Name = "bsave";
            this.bsave.Size = new System.Drawing.Size(87, 34);
            this.bsave.TabIndex = 11;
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
            this.bexit.Location = new System.Drawing.Point(323, 314);
            this.bexit.Margin = new System.Windows.Forms.Padding(2);
            this.bexit.Name = "bexit";
            this.bexit.Size = new System.Drawing.Size(66, 34);
            this.bexit.TabIndex = 12;
            this.bexit.Text = "退出";
            this.bexit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bexit.UseVisualStyleBackColor = true;
            this.bexit.Click += new System.EventHandler(this.bexit_Click);
            // 
            // ttj
            // 
            this.ttj.dnn = 4;
            this.ttj.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.ttj.Location = new System.Drawing.Point(101, 109);
            this.ttj.Name = "ttj";
            this.ttj.Size = new System.Drawing.Size(103, 24);
            this.ttj.TabIndex = 4;
            // 
            // lab10
            // 
            this.lab10.AutoSize = true;
            this.lab10.Font = new System.Drawing.Font("宋体", 11F);
            this.lab10.Location = new System.Drawing.Point(14, 113);
            this.lab10.Name = "lab10";
            this.lab10.Size = new System.Drawing.Size(82, 15);
            this.lab10.TabIndex = 41;
            this.lab10.Text = "特供发货价";
            // 
            // fastkh
            // 
            this.fastkh.bh = 0;
            this.fastkh.Enabled = false;
            this.fastkh.Location = new System.Drawing.Point(101, 41);
            this.fastkh.Name = "fastkh";
            this.fastkh.row = 0;
            this.fastkh.Size = new System.Drawing.Size(288, 24);
            this.fastkh.TabIndex = 2;
            this.fastkh.Leave += new System.EventHandler(this.fastsp_Leave);
            // 
            // lab3
            // 
            this.lab3.AutoSize = true;
            this.lab3.Font = new System.Drawing.Font("宋体", 11F);
            this.lab3.Location = new System.Drawing.Point(14, 45);
            this.lab3.Name = "lab3";
            this.lab3.Size = new System.Drawing.Size(67, 15);
            this.lab3.TabIndex = 42;
            this.lab3.Text = "客户名称";
            // 
            // fastsp
            // 
            this.fastsp.bh = 0;
            this.fastsp.Enabled = false;
            this.fastsp.Location = new System.Drawing.Point(101, 74);
            this.fastsp.Name = "fastsp";
            this.fastsp.row = 0;
            this.fastsp.Size = new System.Drawing.Size(288, 24);
            this.fastsp.TabIndex = 3;
            this.fastsp.Leave += new System.EventHandler(this.fastsp_Leave);
            // 
            // lab6
            // 
            this.lab6.AutoSize = true;
            this.lab6.Font = new System.Drawing.Font("宋体", 11F);
            this.lab6.Location = new System.Drawing.Point(14, 77);
            this.lab6.Name = "lab6";
            this.lab6.Size = new System.Drawing.Size(67, 15);
            this.lab6.TabIndex = 46;
            this.lab6.Text = "特价商品";
            // 
            // fastjsr
            // 
            this.fastjsr.bh = 0;
            this.fastjsr.Enabled = false;
            this.fastjsr.Location = new System.Drawing.Point(280, 181);
            this.fastjsr.Name = "fastjsr";
            this.fastjsr.row = 0;
            this.fastjsr.Size = new System.Drawing.Size(109, 24);
            this.fastjsr.TabIndex = 9;
            // 
            // drq2
            // 
            this.drq2.Font = new System.Drawing.Font("宋体", 10F);
            this.drq2.Location = new System.Drawing.Point(267, 10);
            this.drq2.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.drq2.MinDate = new System.DateTime(2009, 1, 1, 0, 0, 0, 0);
            this.drq2.Name = "drq2";
            this.drq2.Size = new System.Drawing.Size(122, 23);
            this.drq2.TabIndex = 1;
            this.drq2.TabStop = false;
            // 
            // tdj
            // 
            this.tdj.dnn = 2;
            this.tdj.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.tdj.Location = new System.Drawing.Point(280, 110);
            this.tdj.Name = "tdj";
            this.tdj.ReadOnly = true;
            this.tdj.Size = new System.Drawing.Size(109, 24);
            this.tdj.TabIndex = 5;
            this.tdj.TabStop = false;
            // 
            // lab4
            // 
            this.lab4.AutoSize = true;
            this.lab4.Font = new System.Drawing.Font("宋体", 11F);
            this.lab4.Location = new System.Drawing.Point(222, 113);
            this.lab4.Name = "lab4";
            this.lab4.Size = new System.Drawing.Size(37, 15);
            this.lab4.TabIndex = 50;
            this.lab4.Text = "原价";
            // 
            // ttjlsj
            // 
            this.ttjlsj.dnn = 2;
            this.ttjlsj.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.ttjlsj.Location = new System.Drawing.Point(101, 144);
            this.ttjlsj.Name = "ttjlsj";
            this.ttjlsj.Size = new System.Drawing.Size(103, 24);
            this.ttjlsj.TabIndex = 6;
            // 
            // lab5
            // 
            this.lab5.AutoSize = true;
            this.lab5.Font = new System.Drawing.Font("宋体", 11F);
            this.lab5.Location = new System.Drawing.Point(14, 147);
            this.lab5.Name = "lab5";
            this.lab5.Size = new System.Drawing.Size(82, 15);
            this.lab5.TabIndex = 52;
            this.lab5.Text = "特供零售价";
            // 
            // tsl
            // 
            this.tsl.dnn = 2;
            this.tsl.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.tsl.Location = new System.Drawing.Point(101, 181);
            this.tsl.Name = "tsl";
            this.tsl.Size = new System.Drawing.Size(103, 24);
            this.tsl.TabIndex = 8;
            // 
            // lab9
            // 
            this.lab9.AutoSize = true;
            this.lab9.Font = new System.Drawing.Font("宋体", 11F);
            this.lab9.Location = new System.Drawing.Point(14, 184);
            this.lab9.Name = "lab9";
            this.lab9.Size = new System.Drawing.Size(67, 15);
            this.lab9.TabIndex = 56;
            this.lab9.Text = "预测销量";
            // 
            // lab7
            // 
            this.lab7.AutoSize = true;
            this.lab7.Font = new System.Drawing.Font("宋体", 11F);
            this.lab7.Location = new System.Drawing.Point(238, 14);
            this.lab7.Name = "lab7";
            this.lab7.Size = new System.Drawing.Size(15, 15);
            this.lab7.TabIndex = 47;
            this.lab7.Text = "-";
            // 
            // tlsj
            // 
            this.tlsj.dnn = 2;
            this.tlsj.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.tlsj.Location = new System.Drawing.Point(280, 145);
            this.tlsj.Name = "tlsj";
            this.tlsj.ReadOnly = true;
            this.tlsj.Size = new System.Drawing.Size(109, 24);
            this.tlsj.TabIndex = 7;
            this.tlsj.TabStop = false;
            // 
            // lab8
            // 
            this.lab8.AutoSize = true;
            this.lab8.Font = new System.Drawing.Font("宋体", 11F);
            this.lab8.Location = new System.Drawing.Point(222, 148);
            this.lab8.Name = "lab8";
            this.lab8.Size = new System.Drawing.Size(37, 15);
            this.lab8.TabIndex = 58;
            this.lab8.Text = "原价";
            // 
            // lab11
            // 
            this.lab11.AutoSize = true;
            this.lab11.Font = new System.Drawing.Font("宋体", 11F);
            this.lab11.ForeColor = System.Drawing.Color.Blue;
            this.lab11.Location = new System.Drawing.Point(12, 372);
            this.lab11.Name = "lab11";
            this.lab11.Size = new System.Drawing.Size(384, 15);
            this.lab11.TabIndex = 59;
            this.lab11.Text = "特别提示: 如果客户为空,特供发货价将对所有客户生效!";
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(2, 358);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(405, 3);
            this.groupBox1.TabIndex = 60;
            this.groupBox1.TabStop = false;
            // 
            // input_tj
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = false;
            this.ClientSize = new System.Drawing.Size(405, 398);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lab11);
            this.Controls.Add(this.fastkh);
            this.Controls.Add(this.fastsp);
            this.Controls.Add(this.fastjsr);
            this.Controls.Add(this.tlsj);
            this.Controls.Add(this.lab8);
            this.Controls.Add(this.tsl);
            this.Controls.Add(this.lab9);
            this.Controls.Add(this.ttjlsj);
            this.Controls.Add(this.lab5);
            this.Controls.Add(this.tdj);
            this.Controls.Add(this.lab4);
            this.Controls.Add(this.drq2);
            this.Controls.Add(this.lab7);
            this.Controls.Add(this.lab6);
            this.Controls.Add(this.lab3);
            this.Controls.Add(this.ttj);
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
            this.Name = "input_tj";
            this.Text = "商品特价录入";
            this.Load += new System.EventHandler(this.cx_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.input_tj_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

		}



		#endregion


        
    }
}
