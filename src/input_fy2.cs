/*
 * A dialog that records one income or expense entry in fymx and keeps the chosen account's balance
 * in zhb in step. The int passed to the constructor becomes bh: 0 opens a blank entry, any other
 * value loads that record for editing. Editing is refused when the record falls in a closed month
 * or has been audited, and a refusal sets ok = false. Saving checks the date and required fields,
 * then runs in one serializable transaction. When editing, it first undoes the old record's effect
 * on its account and deletes it; it then applies the new amount and inserts the record under the
 * old or a newly computed number.
 */
using System.Data;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
//----------------------------------------------------
namespace caltalia
{
	//【收付录入】
	public class input_fy2 : myform
	{
		private System.ComponentModel.IContainer components;

		private fast fastgys;
		private txt tbz;
		private lab lab20;
		private lab lab5;
		private System.Windows.Forms.DateTimePicker drq;
		private lab lab1;
		private lab lab2;
		private but bsave;
		private but bexit;
		private txtn tje;
		private lab lab10;
		private fast fastkh;
		private lab lab3;
		private lab lab4;
		private fast fastfy;
		private lab lab6;
		private fast fastjsr;
		private fast fastzh;
		private com cbm;
		private lab lab18;
		private txtn txtdh;
		private lab lab7;
		private com cpp;
		private lab lab8;
		/// <summary>
		/// The single fymx row loaded in edit mode; saving reads the old amounts, account, operator
		/// and timeid from it, and it stays null for a new entry.
		/// </summary>
		private System.Data.DataView dvqkb;
		
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
				components.Dispose();

			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(input_fy2));
			this.fastgys = new caltalia.fast();
			this.tbz = new caltalia.txt();
			this.lab20 = new caltalia.lab();
			this.lab5 = new caltalia.lab();
			this.drq = new System.Windows.Forms.DateTimePicker();
			this.lab1 = new caltalia.lab();
			this.lab2 = new caltalia.lab();
			this.bsave = new caltalia.but();
			this.bexit = new caltalia.but();
			this.tje = new caltalia.txtn();
			this.lab10 = new caltalia.lab();
			this.fastkh = new caltalia.fast();
			this.lab3 = new caltalia.lab();
			this.lab4 = new caltalia.lab();
			this.fastfy = new caltalia.fast();
			this.lab6 = new caltalia.lab();
			this.fastjsr = new caltalia.fast();
			this.fastzh = new caltalia.fast();
			this.cbm = new caltalia.com();
			this.lab18 = new caltalia.lab();
			this.txtdh = new caltalia.txtn();
			this.lab7 = new caltalia.lab();
			this.cpp = new caltalia.com();
			this.lab8 = new caltalia.lab();
			this.SuspendLayout();
			// 
			// fastgys
			// 
			this.fastgys.bh = 0;
			this.fastgys.Enabled = false;
			this.fastgys.Location = new System.Drawing.Point(90, 132);
			this.fastgys.Name = "fastgys";
			this.fastgys.row = 0;
			this.fastgys.Size = new System.Drawing.Size(188, 24);
			this.fastgys.TabIndex = 5;
			this.fastgys.TabStop = false;
			// 
			// tbz
			// 
			this.tbz.Font = new System.Drawing.Font("宋体", 11F);
			this.tbz.Location = new System.Drawing.Point(89, 230);
			this.tbz.MaxByteLength = 0;
			this.tbz.MaxLength = 100;
			this.tbz.Multiline = true;
			this.tbz.Name = "tbz";
			this.tbz.Size = new System.Drawing.Size(371, 101);
			this.tbz.TabIndex = 9;
			// 
			// lab20
			// 
			this.lab20.AutoSize = true;
			this.lab20.Font = new System.Drawing.Font("宋体", 11F);
			this.lab20.Location = new System.Drawing.Point(15, 232);
			this.lab20.Name = "lab20";
			this.lab20.Size = new System.Drawing.Size(37, 15);
			this.lab20.TabIndex = 12;
			this.lab20.Text = "备注";
			// 
			// lab5
			// 
			this.lab5.AutoSize = true;
			this.lab5.Font = new System.Drawing.Font("宋体", 11F);
			this.lab5.Location = new System.Drawing.Point(15, 132);
			this.lab5.Name = "lab5";
			this.lab5.Size = new System.Drawing.Size(52, 15);
			this.lab5.TabIndex = 2;
			this.lab5.Text = "供应商";
			// 
			// drq
			// 
			this.drq.Font = new System.Drawing.Font("宋体", 10F);
			this.drq.Location = new System.Drawing.Point(90, 15);
			this.drq.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
			this.drq.MinDate = new System.DateTime(2009, 1, 1, 0, 0, 0, 0);
			this.drq.Name = "drq";
			this.drq.Size = new System.Drawing.Size(188, 23);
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
			this.lab2.Location = new System.Drawing.Point(295, 181);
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
			this.bsave.Location = new System.Drawing.Point(300, 358);
			this.bsave.Margin = new System.Windows.Forms.Padding(2);
			this.bsave.Name = "bsave";
			this.bsave.Size = new System.Drawing.Size(87, 34);
			this.bsave.TabIndex = 10;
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
			this.bexit.Location = new System.Drawing.Point(394, 358);
			this.bexit.Margin = new System.Windows.Forms.Padding(2);
			this.bexit.Name = "bexit";
			this.bexit.Size = new System.Drawing.Size(66, 34);
			this.bexit.TabIndex = 11;
			this.bexit.Text = "退出";
			this.bexit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.bexit.UseVisualStyleBackColor = true;
			this.bexit.Click += new System.EventHandler(this.bexit_Click);
			// 
			// tje
			// 
			this.tje.dnn = 2;
			this.tje.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
			this.tje.Location = new System.Drawing.Point(355, 52);
			this.tje.Name = "tje";
			this.tje.Size = new System.Drawing.Size(105, 24);
			this.tje.TabIndex = 3;
			// 
			// lab10
			// 
			this.lab10.AutoSize = true;
			this.lab10.Font = new System.Drawing.Font("宋体", 11F);
			this.lab10.Location = new System.Drawing.Point(295, 55);
			this.lab10.Name = "lab10";
			this.lab10.Size = new System.Drawing.Size(37, 15);
			this.lab10.TabIndex = 41;
			this.lab10.Text = "金额";
			// 
			// fastkh
			// 
			this.fastkh.bh = 0;
			this.fastkh.Enabled = false;
			this.fastkh.Location = new System.Drawing.Point(90, 96);
			this.fastkh.Name = "fastkh";
			this.fastkh.row = 0;
			this.fastkh.Size = new System.Drawing.Size(370, 24);
			this.fastkh.TabIndex = 4;
			// 
			// lab3
			// 
			this.lab3.AutoSize = true;
			this.lab3.Font = new System.Drawing.Font("宋体", 11F);
			this.lab3.Location = new System.Drawing.Point(15, 99);
			this.lab3.Name = "lab3";
			this.lab3.Size = new System.Drawing.Size(67, 15);
			this.lab3.TabIndex = 42;
			this.lab3.Text = "关联客户";
			// 
			// lab4
			// 
			this.lab4.AutoSize = true;
			this.lab4.Font = new System.Drawing.Font("宋体", 11F);
			this.lab4.Location = new System.Drawing.Point(15, 181);
			this.lab4.Name = "lab4";
			this.lab4.Size = new System.Drawing.Size(37, 15);
			this.lab4.TabIndex = 44;
			this.lab4.Text = "账户";
			// 
			// fastfy
			// 
			this.fastfy.bh = 0;
			this.fastfy.Enabled = false;
			this.fastfy.Location = new System.Drawing.Point(90, 52);
			this.fastfy.Name = "fastfy";
			this.fastfy.row = 0;
			this.fastfy.Size = new System.Drawing.Size(188, 24);
			this.fastfy.TabIndex = 2;
			// 
			// lab6
			// 
			this.lab6.AutoSize = true;
			this.lab6.Font = new System.Drawing.Font("宋体", 11F);
			this.lab6.Location = new System.Drawing.Point(15, 55);
			this.lab6.Name = "lab6";
			this.lab6.Size = new System.Drawing.Size(67, 15);
			this.lab6.TabIndex = 46;
			this.lab6.Text = "收支名称";
			// 
			// fastjsr
			// 
			this.fastjsr.bh = 0;
			this.fastjsr.Enabled = false;
			this.fastjsr.Location = new System.Drawing.Point(355, 178);
			this.fastjsr.Name = "fastjsr";
			this.fastjsr.row = 0;
			this.fastjsr.Size = new System.Drawing.Size(105, 24);
			this.fastjsr.TabIndex = 8;
			// 
			// fastzh
			// 
			this.fastzh.bh = 0;
			this.fastzh.Enabled = false;
			this.fastzh.Location = new System.Drawing.Point(90, 178);
			this.fastzh.Name = "fastzh";
			this.fastzh.row = 0;
			this.fastzh.Size = new System.Drawing.Size(188, 24);
			this.fastzh.TabIndex = 7;
			// 
			// cbm
			// 
			this.cbm.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbm.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbm.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.cbm.Location = new System.Drawing.Point(355, 15);
			this.cbm.Margin = new System.Windows.Forms.Padding(2);
			this.cbm.MaxLength = 20;
			this.cbm.Name = "cbm";
			this.cbm.Size = new System.Drawing.Size(105, 23);
			this.cbm.TabIndex = 1;
			this.cbm.TabStop = false;
			// 
			// lab18
			// 
			this.lab18.AutoSize = true;
			this.lab18.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lab18.Location = new System.Drawing.Point(295, 18);
			this.lab18.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lab18.Name = "lab18";
			this.lab18.Size = new System.Drawing.Size(37, 15);
			this.lab18.TabIndex = 48;
			this.lab18.Text = "部门";
			// 
			// txtdh
			// 
			this.txtdh.dnn = 2;
			this.txtdh.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
			this.txtdh.Location = new System.Drawing.Point(89, 358);
			this.txtdh.Name = "txtdh";
			this.txtdh.ReadOnly = true;
			this.txtdh.Size = new System.Drawing.Size(91, 24);
			this.txtdh.TabIndex = 49;
			this.txtdh.TabStop = false;
			this.txtdh.Visible = false;
			// 
			// lab7
			// 
			this.lab7.AutoSize = true;
			this.lab7.Font = new System.Drawing.Font("宋体", 11F);
			this.lab7.Location = new System.Drawing.Point(15, 361);
			this.lab7.Name = "lab7";
			this.lab7.Size = new System.Drawing.Size(52, 15);
			this.lab7.TabIndex = 50;
			this.lab7.Text = "单据号";
			this.lab7.Visible = false;
			// 
			// cpp
			// 
			this.cpp.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cpp.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cpp.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.cpp.Location = new System.Drawing.Point(355, 133);
			this.cpp.Margin = new System.Windows.Forms.Padding(2);
			this.cpp.MaxLength = 20;
			this.cpp.Name = "cpp";
			this.cpp.Size = new System.Drawing.Size(105, 23);
			this.cpp.TabIndex = 6;
			// 
			// lab8
			// 
			this.lab8.AutoSize = true;
			this.lab8.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lab8.Location = new System.Drawing.Point(295, 136);
			this.lab8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lab8.Name = "lab8";
			this.lab8.Size = new System.Drawing.Size(37, 15);
			this.lab8.TabIndex = 52;
			this.lab8.Text = "品牌";
			// 
			// input_fy2
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.ClientSize = new System.Drawing.Size(490, 403);
			this.Controls.Add(this.fastfy);
			this.Controls.Add(this.fastkh);
			this.Controls.Add(this.fastgys);
			this.Controls.Add(this.cpp);
			this.Controls.Add(this.fastjsr);
			this.Controls.Add(this.lab8);
			this.Controls.Add(this.fastzh);
			this.Controls.Add(this.txtdh);
			this.Controls.Add(this.lab7);
			this.Controls.Add(this.cbm);
			this.Controls.Add(this.lab18);
			this.Controls.Add(this.lab6);
			this.Controls.Add(this.lab4);
			this.Controls.Add(this.lab3);
			this.Controls.Add(this.tje);
			this.Controls.Add(this.lab10);
			this.Controls.Add(this.drq);
			this.Controls.Add(this.bexit);
			this.Controls.Add(this.lab1);
			this.Controls.Add(this.lab5);
			this.Controls.Add(this.lab2);
			this.Controls.Add(this.tbz);
			this.Controls.Add(this.bsave);
			this.Controls.Add(this.lab20);
			this.KeyPreview = true;
			this.MinimumSize = new System.Drawing.Size(200, 200);
			this.Name = "input_fy2";
			this.Text = "收支录入";
			this.Load += new System.EventHandler(this.cx_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.input_fy2_KeyDown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		
		//--------------------------
		public input_fy2(int bhis)
		{
            // The permission check runs before InitializeComponent, so a refused caller gets ok =
            // false and no controls are built.
            string quanxian = "收支录入";
			//权限检查
            if (!(lf.czqx.Contains(quanxian) || lf.czqx.Contains("所有")))
            {
				MessageBox.Show("没有 [" + quanxian + "] 的权限,无法进行操作!",lf.ts,MessageBoxButtons.OK, MessageBoxIcon.Hand);
				ok = false;
				return;
			}		
			//权限检查End
			
			InitializeComponent();
			
			bh=bhis;
			// A failed start of the customer lookup ends construction with ok = false.
			if (!fastkh.start("筛选_客户表",0,180)) { ok = false; return; }
            fastgys.start("筛选_供应商表", 0, 180);
            fastfy.start("筛选_收支表",105,290);
			fastjsr.start("筛选_员工表",0,120);
			fastzh.start("筛选_账户表",0,120);
            // The account lookup starts on the default cash account from settings; in edit mode it
            // is overwritten below when the stored account is positive.
            fastzh.SetValue(lf.set.默认现金账户);

			//调入部门和品牌
            db_class db = new db_class("SELECT bmm from ygb group by bmm order by 1");
			if (!db.ok) { ok = false; base.Dispose(); return; }
			
			DataView dv = db.GetDataView ();
			if (dv == null) { ok = false; base.Dispose(); return; }
			
			for(int i=0;i < dv.Table.Rows.Count;i++)
				cbm.Items.Add(dv.Table.Rows[i][0].ToString());
				
			db.cmd.CommandText = "SELECT pp from spb group by pp order by 1";
			dv = db.GetDataView ();
			if (dv == null) { ok = false; base.Dispose(); return; }

			for(int i=0;i < dv.Table.Rows.Count;i++)
				cpp.Items.Add(dv.Table.Rows[i][0].ToString());
		    // With fewer than three brands (for example two), the brand box leaves the tab order.
		    if (dv.Table.Rows.Count < 3)
		        cpp.TabStop = false;
			
			// A nonzero bh means edit mode.
			if (bh != 0)
			{
                quanxian = "收支录入";
				if (!(lf.czqx.Contains(quanxian) || lf.czqx.Contains("所有")))
                {
					MessageBox.Show("没有 [" + quanxian + "] 的权限,无法进行操作!",lf.ts,MessageBoxButtons.OK, MessageBoxIcon.Hand);
					ok = false;
					return;
				}

                db.cmd.CommandText = "select * from fymx where bh=" + bh;
				dvqkb = db.GetDataView ();
				if (dvqkb == null) { ok = false; base.Dispose(); return; }
				
				// Exactly one row must match; zero or several rows abort with ok = false.
				if (dvqkb.Count != 1)
				{
					MessageBox.Show("查找对应单据错误! " + bh,lf.ts,MessageBoxButtons.OK, MessageBoxIcon.Hand);
					ok = false;
					base.Dispose();
					return;
				}

			    lf.gxjzrq();
                // With month-end closing on, a record dated on or before the closing date is
                // locked; a record dated on the closing date itself gives CompareTo 0 and is
                // blocked.
                if (lf.set.月结账功能 == "是" && Convert.ToDateTime(dvqkb.Table.Rows[0]["rq"].ToString()).CompareTo(lf.jzrq) <= 0)
                {
                    MessageBox.Show("月结账日期为 " + lf.jzrq.ToShortDateString() + " ,此单已月结,无法编辑! " +
                        "\n\n如要编辑,请先在 [系统-月结账] 中进行反结账!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    ok = false;
                    return;
                }

			    //是否已经审核
				if(int.Parse(dvqkb.Table.Rows[0]["sh"].ToString()) != 0)
				{
					MessageBox.Show("此单据已经过审核,无法编辑! ",lf.ts,MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					ok = false;
					base.Dispose();
					return;
				}
				//是否已经审核End
				
				//数据调入窗体
				drq.Value = (DateTime)dvqkb.Table.Rows[0]["rq"];
				tbz.Text = dvqkb.Table.Rows[0]["bz"].ToString();
				cbm.Text = dvqkb.Table.Rows[0]["bumen"].ToString();
				txtdh.Text = dvqkb.Table.Rows[0]["bh"].ToString();
				cpp.Text = dvqkb.Table.Rows[0]["pp"].ToString();

                // Entries saved by this form put the amount into only one of jeout or jeint, so
                // adding the two gives back the single amount to show.
                decimal jeout = decimal.Parse(dvqkb.Table.Rows[0]["jeout"].ToString());
                decimal jeint = decimal.Parse(dvqkb.Table.Rows[0]["jeint"].ToString());
				tje.Text=(jeout + jeint).ToString();

				// An id of 0 or less means nothing was chosen, so the lookup keeps its empty or
				// default value.
				int iGYS = int.Parse(dvqkb.Table.Rows[0]["gys"].ToString());
				if(iGYS > 0) fastgys.SetValue (iGYS);
				
				int iKH = int.Parse(dvqkb.Table.Rows[0]["kh"].ToString());
				if(iKH > 0) fastkh.SetValue (iKH);
				
				int iZH = int.Parse(dvqkb.Table.Rows[0]["zh"].ToString());
				if(iZH > 0) fastzh.SetValue (iZH);
				
				int iJSR = int.Parse(dvqkb.Table.Rows[0]["jsr"].ToString());
				if(iJSR > 0) fastjsr.SetValue (iJSR);

                int iFY = int.Parse(dvqkb.Table.Rows[0]["fy"].ToString());
				if(iFY > 0) fastfy.SetValue (iFY);
				// In edit mode the category lookup leaves the tab order.
				fastfy.TabStop = false;
				
				//数据调入窗体End
	
				this.Text = "收支单编辑";

                bsave.Text = "修改 " + lf.set.快捷键_保存;
			}
		}

		//载入=========================================================
		void cx_Load(object sender, EventArgs e)
		{

		}
		//保存=========================================================
		void bsave_Click(object sender, EventArgs e)
		{
            DateTime d = drq.Value;
            lf.gxjzrq();

            //单据录入
            if (lf.set.月结账功能 == "是")
            {
                if (d.Date.CompareTo(lf.jzrq) <= 0)
                {
                    MessageBox.Show("上次结账日期为 " + lf.jzrq.ToShortDateString() + " ,不能录入此日期之前的单据!" +
                        "\n\n请更改单据日期或在 [系统-月结账] 中,进行反结账!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    drq.Focus();
                    return;
                }

                // A limit of "0" turns this check off; otherwise dates after closing date plus N
                // days are rejected. For example, with a closing date of Jan 31 and N = 40, Mar 12
                // is the last allowed date in a non-leap year.
                if (lf.set.结账单据日期限制 != "0" && d.Date.CompareTo(lf.jzrq.AddDays(Convert.ToInt16(lf.set.结账单据日期限制))) > 0)
                {
                    MessageBox.Show("上次结账日期为 " + lf.jzrq.ToShortDateString() + " ,并设置了 " + lf.set.结账单据日期限制 +
                        "天的单据日期限制!不能录入 " + lf.jzrq.AddDays(Convert.ToInt16(lf.set.结账单据日期限制)).ToShortDateString() +
                        " 后的单据!\n\n请更改单据日期或在 [系统-月结账] 中,进行月结账!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    drq.Focus();
                    return;
                }
            }

            //效验内容

			if (fastfy.bh == 0) 
			{
				MessageBox.Show("收支名称不能为空!",lf.ts,MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				fastfy.Focus(); return;
			}
			
			if (fastzh.bh == 0) 
			{
				MessageBox.Show("账户不能为空!",lf.ts,MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				fastzh.Focus(); return;
			}
			
			// A zero amount is rejected.
			if (tje.getvalue()==0) 
			{
				MessageBox.Show("金额不能为空!",lf.ts,MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				tje.Focus(); return;
			}

            //效验内容End

            db_class db = new db_class("select * from ckb");

			SqlTransaction myTrans; 
			// Every command from db runs inside this transaction, and each failure return from
			// here on rolls it back before leaving.
			myTrans = lf.conis.BeginTransaction(IsolationLevel.Serializable);
			db.cmd.Transaction = myTrans;
			
			int bhnew = 0;

            //费用录入
			//如果是编辑,删除原记录
            if (bh != 0)
			{
				bhnew = bh;

				//加原账户余额
                db.cmd.CommandText = "select timeid from fymx where bh=" + bh;
				// A null result counts as a failed query.
				string TimeidS = db.GetOneString("-1");
				if (TimeidS == null)
                {
                    myTrans.Rollback();
					return;
				}

                //数据是否已修改
				if (dvqkb.Table.Rows[0]["timeid"].ToString() != TimeidS)
				{
					myTrans.Rollback();
					MessageBox.Show("此单据刚才已被其他用户修改!无法完成保存,请退出编辑!",lf.ts,MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
					return;
				}
                //数据是否已修改--end
				
				db.cmd.CommandText="update zhb set je=je+" + dvqkb.Table.Rows[0]["jeout"].ToString() + "-" + 
									dvqkb.Table.Rows[0]["jeint"].ToString() + " where bh=" + dvqkb.Table.Rows[0]["zh"].ToString();
				if (db.GetRunRowNum()!=1)
				{
					myTrans.Rollback();
					MessageBox.Show("写原账户余额错误！\n\n" + db.cmd.CommandText ,lf.ts,MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}
				//加原账户余额--end

				//删原费用记录
                db.cmd.CommandText = "delete from fymx where bh=" + bh;
				if (db.GetRunRowNum() != 1)
				{
					myTrans.Rollback();
					MessageBox.Show("删除原单据失败！",lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}
                //---------
				db.cmd.Parameters.Clear();
			}
			//如果是编辑,删除原记录End

            //获取收支类型
            db.cmd.CommandText = "select lx from fyb where bh=" + fastfy.bh;
			// The category's lx decides the direction of the money; the default "错误" marks a
			// missing category.
			string lx = db.GetOneString("错误");
			if (lx == null || lx == "错误")
			{
				myTrans.Rollback();
				MessageBox.Show("查询费用类型错误！",lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}

            //通过费用类型确定金额类型
			decimal jeint = 0;
			decimal jeout = 0;
			// Only "费用" and "收入" fill a side; any other lx leaves both amounts at zero, so the
			// balance is unchanged.
			if (lx == "费用") jeout=tje.getvalue();
			if (lx == "收入") jeint=tje.getvalue();

			//加账户余额
			db.cmd.CommandText="update zhb set je=je+" + jeint + "-" + jeout + " where bh=" + fastzh.bh;
			if (db.GetRunRowNum()!=1)
			{
				myTrans.Rollback();
				MessageBox.Show("写账户余额错误！",lf.ts,MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			//加账户余额--end
			
			//如果是新单，生成单号
			if (bh == 0)
			{
                // A new number is one more than the largest existing bh.
                db.cmd.CommandText = "select max(bh) as bh from fymx";
				string bhsel = db.GetOneString("0");
				if (bhsel == null)
				{
					myTrans.Rollback();
					MessageBox.Show("计算最大单据号错误！",lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}
				bhnew = int.Parse(bhsel) + 1;
			}
			//生成单号End
			
			//写收支表
			db.cmd.CommandText = @"insert into fymx (bh,rq,fy,jeint,jeout,kh,gys,zh,jsr,bz,czy,rqinput,timeid,bumen,pp) values 
                                        (@bh,@rq,@fy,@jeint,@jeout,@kh,@gys,@zh,@jsr,@bz,@czy,@rqinput,@timeid,@bumen,@pp)";
			db.cmd.Parameters.Clear();
			
			db.add("bh",bhnew);
            // A new entry gets the current operator and a fresh timeid. An edit keeps the original
            // operator and the first 14 characters of the old timeid with a new tail, so the
            // timeid still changes and other open editors fail their timeid match.
            if (bh == 0)
            {
				db.add("czy", lf.czybh);
				db.add("timeid", lf.GetTimeId());
			}
			else
			{
                db.add("czy", dvqkb.Table.Rows[0]["czy"].ToString());
				//TimeId调整
				string TimeidS = dvqkb.Table.Rows[0]["timeid"].ToString();
                db.add("timeid", TimeidS.Substring(0, 14) + lf.GetTimeId2());
				//TimeId调整---end
			}
			// Both dates are stored as short-date strings.
			db.add("rq", drq.Value.ToShortDateString());
			db.add("fy",fastfy.bh);
			db.add("jeint",jeint);
			db.add("jeout",jeout);
			db.add("kh", fastkh.bh);
			db.add("gys", fastgys.bh);
			db.add("zh", fastzh.bh);
			db.add("jsr", fastjsr.bh);
			db.add("bz",tbz.Text.Trim());
			db.add("bumen",cbm.Text.Trim());
			db.add("pp", cpp.Text.Trim());
			db.add("rqinput", DateTime.Now.ToShortDateString());
			if (db.GetRunRowNum()!=1)
			{
				myTrans.Rollback();
				MessageBox.Show("写收支表错误！",lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			//写收支表End
			
			myTrans.Commit();
			
			lf.edit = 1;
			//清理各个控件
			if (bh == 0)
			{
				MessageBox.Show("收支保存成功!  单号: " + bhnew,lf.ts,MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				
				fastgys.clear();
				fastkh.clear();
				tje.Text="";
				tbz.Text="";
				fastfy.Focus();
			}
			
			// After an edit is saved, the form closes.
			if (bh > 0)
			{
			    lf.edit = bh;
				MessageBox.Show("收支修改成功! 窗口将关闭! 单号: " + bhnew,lf.ts,MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				Close();
			}
			//清理各个控件End
		}

		//退出=========================================================
		void bexit_Click(object sender, EventArgs e)
		{
			Close();
		}
		//=========================================================
		void drq_KeyDown(object sender, KeyEventArgs e)
		{
			// Enter in the date picker moves on to the category.
			if (e.KeyCode == Keys.Return) fastfy.Focus();
		}
		
		void input_fy2_KeyDown(object sender, KeyEventArgs e)
		{
			// The save shortcut is matched by comparing the key's name with the configured text;
			// F5 jumps to the date, as its label says.
			if (e.KeyCode.ToString() == lf.set.快捷键_保存) bsave_Click(null, null);
			if (e.KeyCode == Keys.F5) drq.Focus();	
		}
	}
}
//-------------------------END FILE--------------------------------
