/*
 * Lets a user enter a new sales order or edit an existing one, then saves it to the xsdd header
 * table and the xsddmx detail table. The constructor checks permission, sets up dginput1 with its
 * lookup grids, totals boxes and defaults, and calls inedit when given a nonzero number to refill
 * the form from the stored order. but1_Click writes everything inside one serializable
 * transaction: for an edit it checks the stored timeid, deletes the old rows and reinserts them
 * under the same number; for a new order it uses max(bh)+1. The menu handlers choose how dginput1
 * fills in prices, and the batch adjustment reads its settings back from a setdjall dialog through
 * fields set by bok_Click.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;


namespace caltalia
{
	/// <summary>
	/// input 的摘要说明。
	/// </summary>
	public class input_xsdd : myform
	{
		/// <summary>
		/// Order status text; stays empty for a new order, is loaded from the zt column in inedit
		/// and is written back to zt on save.
		/// </summary>
		string ztis = "";
	
		/// <summary>
		/// Header row of the order being edited; but1_Click reuses its timeid for the concurrency
		/// check and its czy as the operator.
		/// </summary>
		private System.Data.DataView dvqkb ;
		private System.Data.DataView dvjlb ;
		/// <summary>
		/// The batch adjustment dialog and its results; c1 is cleared before the dialog opens, so
		/// it is still empty afterwards only if bok_Click never ran.
		/// </summary>
		private setdjall djall;
		private string c1,c2,c3,c4;
		private decimal n ;
		private set_copy copy;

		/// <summary> 
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components;
		private lab lab1;
		private lab lab3;
		public System.Windows.Forms.DataGridView dg2;
		private fast fastkh;
		private but butyes;
		private but but2;
		private fast fastjsr;
		private lab lab4;
		private txt tbz;
		private lab lab7;
		private dtxt drq;
		private dginput dginput1;
		private System.Windows.Forms.ContextMenuStrip M;
		private System.Windows.Forms.ToolStripMenuItem 删除行ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 插入一行ToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
		private System.Windows.Forms.ToolStripMenuItem 上移ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 下移ToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
		private System.Windows.Forms.ToolStripMenuItem 复制单元格ToolStripMenuItem;
		private System.Windows.Forms.GroupBox groupBox1;
		private lab lab6;
		private txtn tje;
		private lab lab5;
		private txtn tsl;
		private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem;
		private txt tdh;
		private lab lab2;
		private txt tddh;
		private lab lab8;
		private fast fastck;
		private lab lab9;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem hhsele;
		private System.Windows.Forms.ToolStripMenuItem 自定义toolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.ToolStripMenuItem 自动取价格toolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 价格_不使用;
		private System.Windows.Forms.ToolStripMenuItem 价格_1;
		private System.Windows.Forms.ToolStripMenuItem 价格_2;
		private System.Windows.Forms.ToolStripMenuItem 价格_3;
		private System.Windows.Forms.ToolStripMenuItem 价格_4;
		private System.Windows.Forms.ToolStripMenuItem 价格_5;
		private System.Windows.Forms.ToolStripMenuItem 价格_上次;
		private System.Windows.Forms.ToolStripMenuItem 价格_定价;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
		private System.Windows.Forms.ToolStripMenuItem 高级ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem16;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem19;
		private System.Windows.Forms.ToolStripMenuItem 品名选择录入ToolStripMenuItem;
		public System.Windows.Forms.DataGridView dg3;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgbh;
		private System.Windows.Forms.DataGridViewTextBoxColumn rq;
		private System.Windows.Forms.DataGridViewTextBoxColumn sl;
		private System.Windows.Forms.DataGridViewTextBoxColumn dj;
		private System.Windows.Forms.ToolStripButton tcx;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripDropDownButton Bg;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripButton jgzt;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
		private System.Windows.Forms.ToolStrip tool1;
		private System.Windows.Forms.ToolStripMenuItem 价格批量调整toolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 粘贴ToolStripMenuItem;
		private System.Windows.Forms.DataGridViewTextBoxColumn 序号;
		private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
		private System.Windows.Forms.DataGridViewTextBoxColumn 数量;
		private System.Windows.Forms.DataGridViewTextBoxColumn 单价;
		private System.Windows.Forms.DataGridViewTextBoxColumn 金额;
		private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
		private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
		private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
		private System.Windows.Forms.DataGridViewTextBoxColumn 编码;
		private System.Windows.Forms.DataGridViewTextBoxColumn 别名;
		private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
		private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
		private System.Windows.Forms.DataGridViewTextBoxColumn 库存;
		private System.Windows.Forms.DataGridViewTextBoxColumn 进价;
		private System.Windows.Forms.DataGridViewTextBoxColumn 类别;
		private System.Windows.Forms.DataGridViewTextBoxColumn 小类;
		private System.Windows.Forms.DataGridViewTextBoxColumn 大单位;
		private System.Windows.Forms.DataGridViewTextBoxColumn 包装规格;
		private System.Windows.Forms.DataGridViewTextBoxColumn 价格1;
		private System.Windows.Forms.DataGridViewTextBoxColumn 价格2;
		private System.Windows.Forms.DataGridViewTextBoxColumn 价格3;
		private System.Windows.Forms.DataGridViewTextBoxColumn 编号;
		private System.Windows.Forms.DataGridViewTextBoxColumn 折扣;

		/// <summary>
		/// Copies the dialog's four texts and numeric value into fields before closing it, because
		/// 价格批量调整_Click reads them only after ShowDialog returns.
		/// </summary>
		void bok_Click(object sender, System.EventArgs e) 
		{
			c1 = djall.c1.Text; 
			c2 = djall.c2.Text;
			c3 = djall.c3.Text;
			c4 = djall.c4.Text;
            n = djall.n.Value;
            djall.Close();
		  
		}



		/// <summary>
		/// A bhedit of 0 opens a blank order, and any other value loads that order. On a failed
		/// permission check it returns before InitializeComponent, so no controls exist and the
		/// caller must test ok.
		/// </summary>
		public input_xsdd(int bhedit)
		{


            string z = "销售订单录入";
            if (!lf.czqx.Contains(z) && !lf.czqx.Contains("所有"))
            {
                MessageBox.Show("没有 [" + z + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ok = false;
                return;
            }
			bh=bhedit;
			InitializeComponent();
            

			dginput1.wzbs="位置_销售订单录入";

			dginput1.WhereToHh="单价";
			dginput1.Columns["序号"].Tag="必需";
			dginput1.Columns["品名"].Tag="必需";
			dginput1.Columns["数量"].Tag="必需";
			dginput1.Columns["单价"].Tag="必需";
			dginput1.Columns["金额"].Tag="必需";
			dginput1.Columns["备注"].Tag="必需";

			// The totals boxes are handed to the grid; tje is read back in but1_Click as the
			// header amount je.
			dginput1.Tslsum=tsl;
			dginput1.Tjesum=tje;
			dginput1.start(dg2);
            // A SQL condition fragment limiting products to statuses containing 销; inedit also
            // splices it into the product query when it refetches single items.
            dginput1.ztis = "zt like '%销%'";
            dginput1.getspb();
            dginput1.dgdj = dg3;

            // A history count setting of "0" hides the history grid dg3, and dg2 widens to take
            // its space.
            if (lf.set.销售历史记录提取次数 == "0")
            {
                dg3.Visible = false;
                dg2.Width = dg2.Width + dg3.Width;
            }
          

			dginput1.filter = lf.set.品名搜索方式 ;
			hhsele.Text=dginput1.filter;

			
			lf.wzget("位置_销售订单录入",dginput1);
            lf.wzget("位置_商品筛选表", dg2);
            int mm = dginput1.Height;


			fastkh.start("筛选_客户表",0,255);
			fastjsr.start("筛选_员工表",0,150);
			fastck.start("筛选_仓库表",0,100);

			// The default warehouse setting goes through int.Parse, so non-numeric text throws
			// here; the lookup and the grid get the same value.
			fastck.SetValue(int.Parse(lf.set.默认出入库仓库));
			dginput1.ckbh=int.Parse(lf.set.默认出入库仓库);

            if (lf.set.默认经手人 != "")
            {
                fastjsr.SetValue(lf.set.默认经手人);
            }
		


			Bg.DropDown  =  M;
			价格_1.Text = lf.set.价格1名称;
			价格_2.Text = lf.set.价格2名称;
			价格_3.Text = lf.set.价格3名称;
            价格_4.Text = lf.set.价格4名称;
            价格_5.Text = lf.set.价格5名称;
			// Loading an existing order happens after every lookup has been started, so the
			// SetValue calls in inedit have lists to pick from.
			if(bh!=0)
			{
				inedit();
			}

            // Runs last, so the price mode always starts at price 1 even though the designer marks
            // 不使用 as checked.
            价格_1_Click(null, null);
		}
		/// <summary>
		/// 编辑此
		/// </summary>
		private void inedit()
		{
            string z = "销售订单录入";
            if (!lf.czqx.Contains(z) && !lf.czqx.Contains("所有"))
            {
                MessageBox.Show("没有 [" + z + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ok = false;
                return;
            }

			db_class db=new db_class("select * from xsdd where bh="+bh);
			dvqkb=db.GetDataView();
			if(dvqkb==null){ok=false ;return;}
			if(dvqkb.Count !=1)
			{
				MessageBox.Show ("查找对应单据错误! "+bh,lf.ts,MessageBoxButtons.OK,MessageBoxIcon.Error);
				ok=false;
				return;
			
			}

            // The status is kept so that saving an edited order does not change it.
            ztis = dvqkb.Table.Rows[0]["zt"].ToString();
			drq.Value=(DateTime)dvqkb.Table.Rows[0]["rq"];
			tbz.Text=dvqkb.Table.Rows[0]["bz"].ToString();
			tddh.Text=dvqkb.Table.Rows[0]["ddh"].ToString();

			fastck.SetValue((int)dvqkb.Table.Rows[0]["ck"]);
			fastkh.SetValue((int)dvqkb.Table.Rows[0]["kh"]);
			// jsr is parsed from its text, so a null jsr (an empty string) makes int.Parse throw.
			fastjsr.SetValue( int.Parse(dvqkb.Table.Rows[0]["jsr"].ToString()));			

			db_class db2=new db_class("select * from xsddmx where bh="+bh+" order by ord");
			dvjlb=db2.GetDataView();
			if(dvjlb==null){ok=false ;return;}
			if(dvjlb.Count ==0)
			{
				MessageBox.Show ("查找对应单据明细错误! "+bh,lf.ts,MessageBoxButtons.OK,MessageBoxIcon.Error);
				ok=false;
				return;
			
			}

			int hang=0;//行

			string sql=lf.getsql ("筛选_商品表");

			// Each stored line becomes one grid row: the product view is filtered to the line's
			// item, quantity, price and remark are written, then gethh and getje fill in the
			// product fields and the amount.
			for(int m=0;m<dvjlb.Count ;m++)
			{



				dginput1.Rows.Add();
				dginput1.CurrentCell = dginput1["品名",hang];

				// In barcode-entry mode the product view is requeried for this one item. With hh
				// 12 the first Replace gives "bh=12 and  zt='正常'", and the second swaps the status
				// test for ztis, giving "bh=12 and  zt like '%销%'".
				if(lf.set.条码扫描录入 == "是") 
				{  
					string sql2;
					sql2 = sql;
					string uu=dvjlb.Table.Rows [m]["hh"].ToString();

					sql2=sql2.Replace("zt='正常'","bh="+uu+" and  zt='正常'"); 
               
					sql2=sql2.Replace("zt='正常'",dginput1.ztis); 
                    

					db.cmd.CommandText=sql2  ;
					dginput1.dvspb=db.GetDataView();
					dginput1.dgsele.DataSource = dginput1.dvspb;
					
				}
				// Leaves only the product whose 编号 equals the line's hh, for gethh to take from.
				dginput1.dvspb.RowFilter ="编号="+(int.Parse(dvjlb.Table.Rows [m]["hh"].ToString()));
				dginput1["数量",dginput1.CurrentCell.RowIndex].Value=lf.NumToString((decimal)dvjlb.Table.Rows[m]["sl"]);
				dginput1["单价",dginput1.CurrentCell.RowIndex].Value=lf.NumToString((decimal)dvjlb.Table.Rows[m]["dj"]);
				dginput1["备注",dginput1.CurrentCell.RowIndex].Value=dvjlb.Table.Rows[m]["bz"].ToString();
				dginput1.gethh();
				dginput1.getje();
				hang++;

			}
			// Ends on row hang, one past the last loaded line.
			dginput1.CurrentCell = dginput1["品名",hang];

			// In edit mode the header lookups lose their tab stops and the query button is
			// disabled; the two Leave handlers push customer, date and warehouse into the grid as
			// if the user had tabbed out.
			fastkh.TabStop=false;
			fastjsr.TabStop=false;
			fastck.TabStop=false;
            tcx.Enabled = false;
			fastkh_Leave(null,null);
			fastck_Leave(null,null);
		}
		private void editsp_Load(object sender, System.EventArgs e)
		{
		}

		public void but1_Click(object sender, System.EventArgs e)
		{
			
			DateTime dt= drq.Value ;
			bool y=false;
			int m;
			// At least one row must have both a 品名 and a nonzero 单价, or nothing is written.
			for(m=0;m<dginput1.Rows .Count ;m++)
			{
				if(lf.dgcell_c(dginput1["品名",m])!="" && lf.dgcell_n(dginput1["单价",m])!=0 )
				{y=true ;break;}

			}
			if(y==false)
			{
				MessageBox.Show("没有录入任何数据,无法保存!",lf.ts,MessageBoxButtons.OK,MessageBoxIcon.Information);
				dginput1.Focus();
				return;
			}

			// A lookup bh of 0 means nothing is chosen; customer and warehouse are both required.
			if(fastkh.bh ==0)
			{
				MessageBox.Show("客户不能为空!请选择或添加!",lf.ts,MessageBoxButtons.OK,MessageBoxIcon.Information);
				fastkh.Focus();
				return;
			}

			if(fastck.bh ==0)
			{
				MessageBox.Show("仓库不能为空!请选择或添加!",lf.ts,MessageBoxButtons.OK,MessageBoxIcon.Information);
				fastck.Focus();
				return;
			}
		



			// db.cmd is reused for every statement in the transaction, and its CommandText is
			// replaced before each run.
			db_class db=new db_class("select * from ckb");
			//开启事务
			SqlTransaction tran=lf.conis.BeginTransaction (IsolationLevel.Serializable);
			db.cmd.Transaction =tran;
			try
			{

			int musebh=0;
			// Edit path: the stored timeid must still match the one loaded in inedit, or another
			// save has changed the order. The header delete must hit exactly one row, while the
			// detail delete fails only on -2, so zero detail rows is accepted.
			if(bh!=0)
			{
				musebh=bh;
				db.cmd.CommandText ="select timeid from xsdd where bh="+bh;
				string timeid=db.GetOneString("-1");
				if(timeid==null)
				{
					tran.Rollback();
					return ;
				}

				if(dvqkb.Table.Rows[0]["timeid"].ToString ()!=timeid)
				{
					tran.Rollback();
					MessageBox.Show("此单据刚才已被其他用户修改!无法完成保存,请退出编辑!",lf.ts,MessageBoxButtons.OK,MessageBoxIcon.Information);
					return;
				}

				db.cmd.CommandText ="delete from xsdd where bh="+bh;
				if( db.GetRunRowNum()!=1)
				{
					tran.Rollback();
					MessageBox.Show("删除原单据总表失败！",lf.ts,MessageBoxButtons.OK,MessageBoxIcon.Error);
					return;
				}
				
				db.cmd.CommandText ="delete from xsddmx where bh="+bh;
				if( db.GetRunRowNum()==-2)
				{
					tran.Rollback();
					MessageBox.Show("删除原单据明细表失败！",lf.ts,MessageBoxButtons.OK,MessageBoxIcon.Error);
					return;
				}
				db.cmd.Parameters .Clear ();

			}



			// A new order takes the next number: with a current max of 41 it gets 42.
			if(bh==0)
			{
				db.cmd.CommandText ="select max(bh) as bh from xsdd";
				string h=db.GetOneString("0");
				if(h==null)
				{
					tran.Rollback();
					MessageBox.Show("计算最大单据号错误！",lf.ts,MessageBoxButtons.OK,MessageBoxIcon.Error);
					return;
				}
				musebh=(int.Parse(h))+1;
			}



			// rq holds the chosen date as a short date string, and rqsave holds the moment of
			// saving.
			db.cmd.CommandText =@"INSERT into xsdd (bh, rq,  ddh, bz, kh, ck, jsr, timeid,  je, czy,rqsave,zt ) 
                                    values (@bh, @rq,  @ddh, @bz, @kh, @ck, @jsr, @timeid, @je, @czy,@rqsave,@zt)";

			db.cmd.Parameters .Clear ();
			db.add ("bh",musebh);
			db.add ("rq",drq.Value.ToShortDateString ());
			db.add("rqsave",DateTime.Now.ToString ());

			db.add("ddh",tddh.Text );
				db.add("bz",tbz.Text.Trim() );
			db.add("kh",fastkh.bh);
			db.add("ck",fastck.bh  );
			db.add("jsr",fastjsr.bh );
            db.add("zt", ztis);
			db.add("je",tje.getvalue ()  );
			

			// A new order records the current operator. An edit keeps the original operator but
			// always gets a fresh timeid, so any other form still holding the old value fails its
			// check.
			if(bh==0)
			{
				db.add("czy",lf.czybh  );
				db.add("timeid",lf.GetTimeId ()  );
			}
			else
			{
				db.add("czy",dvqkb.Table.Rows[0]["czy"].ToString ()  );
				string timeid=dvqkb.Table.Rows[0]["timeid"].ToString ();
				db.add("timeid",lf.GetTimeId() );
			}


			if(db.GetRunRowNum()!=1)
			{
				tran.Rollback();
				MessageBox.Show("写单据汇总表错误！",lf.ts,MessageBoxButtons.OK,MessageBoxIcon.Error);
				return;

			}

			// Line order number; it rises only for rows actually saved, so if grid rows 1 and 3
			// are saved they get ord 1 and 2.
			int h2=1;//每行订单号

			for(int m1=0;m1<dginput1.Rows .Count ;m1++)
			{

				int hh=(int)lf.dgcell_n(dginput1["编号",m1]);
				decimal sl=lf.dgcell_n(dginput1["数量",m1]);
				decimal dj=lf.dgcell_n(dginput1["单价",m1]);

                string pm = lf.dgcell_c(dginput1["品名", m1]);
                decimal bzs=lf.dgcell_n(dginput1["包装规格",m1]);

                // A missing or zero package size is stored as 1.
                if (bzs == 0)
                {
                    bzs = 1;
                }


							
				// Rows without a product id or with a zero price, such as the trailing blank row,
				// are skipped silently.
				if(  hh!=0 && dj!=0 )
				{
					db.cmd.Parameters .Clear ();
					db.add("bh",musebh);
					db.add("sl",sl);
					db.add("ck",fastck.bh );
					db.add("hh",hh);
					db.add("dj",dj);
					db.add("bz",lf.dgcell_c(dginput1["备注",m1 ]));
					db.add("ord",h2);
					db.add("bzs",bzs);


                    // Each limit setting names a column alias from the query below (进价, 价格1–5);
                    // the limit is that column times the matching ratio.
                    if (lf.set.最低销售价限制 != "不使用" || lf.set.最高销售价限制 != "不使用" )
                    {

                        db.cmd.CommandText = "select jj as 进价,dj1 as 价格1,dj2 as 价格2,dj3 as 价格3,dj4 as 价格4,dj5 as 价格5 from spb where bh= "+hh;
                        DataView dvspb = db.GetDataView();
                        if (dvspb == null)
                        {
                            tran.Rollback();
                            MessageBox.Show("检查价格错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return; 
                        }

                        if (lf.set.最低销售价限制 != "不使用")
                        {
                            // Minimum: with 价格1 at 10 and ratio 0.9 the floor is 9, so a price of
                            // 8.5 rolls back and focuses that cell; a price of 0 or less is
                            // rejected too.
                            decimal mm = (decimal)dvspb.Table.Rows[0][lf.set.最低销售价限制] * decimal.Parse(lf.set.最低销售价限制比例);
                            if (mm > dj || dj <= 0)
                            {
                                tran.Rollback();
                                MessageBox.Show(pm + " 的单价低于 限制价格,无法保存,请更改!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                dginput1.CurrentCell = dginput1.Rows[m1].Cells["单价"];
                                dginput1.Focus();
                                return;

                            }

                        }

                        if (lf.set.最高销售价限制 != "不使用" )
                        {
                            decimal mm = (decimal)dvspb.Table.Rows[0][lf.set.最高销售价限制] * decimal.Parse(lf.set.最高销售价限制比例);
                            // Maximum: a computed limit of 0 means no cap, so products without
                            // that price are never blocked.
                            if (dj> mm && mm!=0)
                            {
                                tran.Rollback();
                                MessageBox.Show(pm + " 的单价高于 限制价格 " + mm.ToString() + " ,无法保存,请更改!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                dginput1.CurrentCell = dginput1.Rows[m1].Cells["单价"];
                                dginput1.Focus();
                                return;
                            }
                        }

                    }


					db.cmd.CommandText ="INSERT into xsddmx (bh,hh,sl,dj,ord,bz,ck,bzs) \r\n                                             values (@bh,@hh,@sl,@dj,@ord,@bz,@ck,@bzs)";
					if(db.GetRunRowNum()!=1)
					{
						tran.Rollback();
						MessageBox.Show("写单据明细表错误！",lf.ts,MessageBoxButtons.OK,MessageBoxIcon.Error);
						return;

					}

		
					h2=h2+1;
				
				}

			}		

		
		
			tran.Commit    ();
			}
			catch
			{
				// After Commit or Rollback the transaction's Connection is null, so this rolls
				// back only a transaction still open when the exception was thrown; the exception
				// is then rethrown.
				if(tran.Connection!=null)
				{
					tran.Rollback();
				}
				throw;
			}
			finally
			{
				tran.Dispose();
			}
			// lf.edit is set to 1 only after a successful commit. An edit closes the form; a new
			// order clears the grid first and then closes.
			lf.edit =1;
			if(bh!=0)
			{
				MessageBox.Show ("修改单据成功,窗口将关闭!",lf.ts,MessageBoxButtons.OK,MessageBoxIcon.Information);
				this.Close ();
				return ;
			}

			MessageBox.Show ("保存单据成功! ",lf.ts,MessageBoxButtons.OK,MessageBoxIcon.Information);
			dginput1.clear();
			this.Close();


		}



		private void inputbj_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			
		}



		/// <summary>
		/// lf.edit is cleared before the dialog and tested afterwards; a value of 1 means a new
		/// search mode was saved, and it is then applied to the menu text and the grid filter.
		/// </summary>
		private void 设置筛选方式_Click(object sender, System.EventArgs e)
		{
			lf.edit =0;
            sethhsele aa = new sethhsele();
			aa.dgis =dg2;
			aa.ShowDialog();
			if(lf.edit==1)
			{
				hhsele.Text=lf.set.品名搜索方式 ;
				dginput1.filter =lf.set.品名搜索方式;
			}
			hhsele.Text=dginput1.filter ;
		}

		/// <summary>
		/// A nonzero lf.edit after the column dialog reloads the grid layout from the same position
		/// key used in the constructor.
		/// </summary>
		private void 设置表格显示内容ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			lf.edit =0;
			setcolumns aa=new setcolumns("位置_销售订单录入" );
			
			aa.ShowDialog();
			if(lf.edit!=0)
			{
				lf.wzget("位置_销售订单录入",dginput1);
			}
		}

		private void 删除行ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			dginput1.DelRow();
		}

		private void 插入一行ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			dginput1.InsertRow();
		}

		private void 上移ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			dginput1.UpRow();
		}

		private void 下移ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			dginput1.DownRow();
		}

		/// <summary>
		/// Puts the selected cells on the clipboard as plain text only; because of
		/// ClipboardCopyMode the header text is included.
		/// </summary>
		private void 复制单元格ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Clipboard.SetDataObject(dginput1.GetClipboardContent().GetText(), true);
		}

		/// <summary>
		/// A nonzero lf.edit after the filter-list dialog reloads the product list.
		/// </summary>
		private void 设置筛选列表内容ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			lf.edit=0;
			setwz aa = new setwz("筛选_商品表");

			aa.ShowDialog();
			if(lf.edit!=0)
			{
				dginput1.getspb();
			}
		}
		
		/// <summary>
		/// EndEdit commits any pending cell edit before the picker works on the grid; the picker
		/// gets the same sales-status filter as the grid.
		/// </summary>
		private void 品名选择录入ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if( dginput1.CurrentCell==null){return;}
			dginput1.EndEdit();
			cxhh  aa =new cxhh ();
            aa.ztis = "zt like '%销%'";
			aa.dginput1 =this.dginput1 ;
			aa.ShowDialog ();
		}



		private void but2_Click(object sender, System.EventArgs e)
		{
			this.Close ();
		}

		private void 导出ExcelToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			new excelout(dginput1,fastkh.txt1.Text );
		}

		private void tcx_Click(object sender, System.EventArgs e)
		{
			main.销售订单查询ToolStripMenuItem_Click (null,null );
		}



		/// <summary>
		/// Each price handler checks its own item, unchecks the other seven and sets DjAuto: 0
		/// none, 1–5 a price level, 10 last price, 20 customer price. The 上次 and 定价 items are
		/// hidden in the designer.
		/// </summary>
		void 价格_不使用_Click(object sender, System.EventArgs e)
		{
			价格_不使用.Checked=true;
			价格_上次.Checked =false;
			价格_1.Checked=false;
			价格_2.Checked =false;
			价格_3.Checked=false;
			价格_4.Checked=false;
			价格_5.Checked=false;
			价格_定价.Checked=false;
			dginput1.DjAuto=0;
			jgzt.Text="价格提取: 不使用";
		}

		void 价格_1_Click(object sender, System.EventArgs e)
		{
			价格_不使用.Checked=false;
			价格_上次.Checked =false;
			价格_1.Checked=true;
			价格_2.Checked =false;
			价格_3.Checked=false;
			价格_4.Checked=false;
			价格_5.Checked=false;
			价格_定价.Checked=false;
			dginput1.DjAuto=1;
			jgzt.Text="价格提取: "+价格_1.Text ;
		}

		void 价格_2_Click(object sender, System.EventArgs e)
		{
			价格_不使用.Checked=false;
			价格_上次.Checked =false;
			价格_1.Checked=false;
			价格_2.Checked =true;
			价格_3.Checked=false;
			价格_4.Checked=false;
			价格_5.Checked=false;
			价格_定价.Checked=false;
			dginput1.DjAuto=2;
			jgzt.Text="价格提取: "+价格_2.Text ;

		}

		void 价格_3_Click(object sender, System.EventArgs e)
		{
			价格_不使用.Checked=false;
			价格_上次.Checked =false;
			价格_1.Checked=false;
			价格_2.Checked =false;
			价格_3.Checked=true;
			价格_4.Checked=false;
			价格_5.Checked=false;
			价格_定价.Checked=false;
			dginput1.DjAuto=3;
			jgzt.Text="价格提取: "+价格_3.Text ;
		}
        void 价格_4_Click(object sender, System.EventArgs e)
        {
            价格_不使用.Checked = false;
            价格_上次.Checked = false;
            价格_1.Checked = false;
            价格_2.Checked = false;
            价格_3.Checked = false;
            价格_4.Checked = true;
            价格_5.Checked = false;
            价格_定价.Checked = false;
            dginput1.DjAuto = 4;
            jgzt.Text = "价格提取: " + 价格_4.Text;
        }

        void 价格_5_Click(object sender, System.EventArgs e)
        {
            价格_不使用.Checked = false;
            价格_上次.Checked = false;
            价格_1.Checked = false;
            价格_2.Checked = false;
            价格_3.Checked = false;
            价格_4.Checked = false;
            价格_5.Checked = true;
            价格_定价.Checked = false;
            dginput1.DjAuto = 5;
            jgzt.Text = "价格提取: " + 价格_5.Text;
        }
		void 价格_上次_Click(object sender, System.EventArgs e)
		{
			价格_不使用.Checked=false;
			价格_上次.Checked =true;
			价格_1.Checked=false;
			价格_2.Checked =false;
			价格_3.Checked=false;
			价格_4.Checked=false;
			价格_5.Checked=false;
			价格_定价.Checked=false;
			dginput1.DjAuto =10;
			jgzt.Text="价格提取: 上次价格";
		}

		void 价格_定价_Click(object sender, System.EventArgs e)
		{
			价格_不使用.Checked=false;
			价格_上次.Checked =false;
			价格_1.Checked=false;
			价格_2.Checked =false;
			价格_3.Checked=false;
			价格_4.Checked=false;
			价格_5.Checked=false;
			价格_定价.Checked=true;
			dginput1.DjAuto=20;
			jgzt.Text="价格提取: 客户定价";
		}

		/// <summary>
		/// Does nothing when the form's Tag is "0"; otherwise it passes the chosen customer and the
		/// current date to the grid.
		/// </summary>
		private void fastkh_Leave(object sender, System.EventArgs e)
		{
			if(this.Tag !=null && this.Tag.ToString ()=="0" ){return ;}//不进此处

			dginput1.khbh =fastkh.bh;
            dginput1.dgrq = drq.Value.ToShortDateString ();
		}

		/// <summary>
		/// Opens the 功能 dropdown and then its price submenu, so clicking the status label goes
		/// straight to the price modes.
		/// </summary>
		private void jgzt_Click(object sender, System.EventArgs e)
		{
			Bg.ShowDropDown ();
			自动取价格toolStripMenuItem.ShowDropDown ();
			
		}

		/// <summary>
		/// KeyPreview is on, so the form sees keys before its controls; key names are compared as
		/// text with the configured shortcuts.
		/// </summary>
		private void input_xsdd_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{


			if(e.KeyCode.ToString ()==lf.set.快捷键_保存)
			{
				butyes.PerformClick ();
			}

			// The add-product shortcut opens a blank product editor when the current row has no
			// 编号, or the editor for that product otherwise; an editor whose ok is false is closed
			// without being shown.
			if(e.KeyCode.ToString ()==lf.set.快捷键_添加商品)
			{
				decimal hh=lf.dgcell_n(dginput1.CurrentCell.OwningRow.Cells ["编号"] );
				if(hh==0)
				{
					editsp aa=new editsp ();
					lf.edit =0;
					if(aa.ok)
					{
						aa.ShowDialog ();
					}
					else
					{
						aa.Close();
					}
				}

				if(hh>0)
				{
					editsp  aa=new editsp (int.Parse(hh.ToString()) );
					lf.edit =0;
					if(aa.ok)
					{
						aa.ShowDialog ();
						return;
					}
					else
					{
						aa.Close ();
					}
				}

			}

		}
		private void fastck_Leave(object sender, System.EventArgs e)
		{
			dginput1.ckbh =fastck .bh;
		}

		private void drq_ValueChanged(object sender, System.EventArgs e)
		{
            dginput1.dgrq = drq.Value.ToShortDateString();
		}

		/// <summary>
		/// Batch price change: the target column c1 becomes the source column c2 multiplied or
		/// divided by n and is formatted with c4 decimals. With c2 10, 乘以, n 1.1 and c4 "2" the
		/// cell gets "11.00"; "N" formatting also adds group separators, as in 1,234.50.
		/// </summary>
		private void 价格批量调整_Click(object sender, System.EventArgs e)
		{
			c1 = "";
			djall = new setdjall();
			djall.bok.Click+=new EventHandler(bok_Click);

			djall.c1.Items.AddRange(new object[] {"单价"});
			djall.c1.Text="单价";
			djall.c2.Items.AddRange(new object[] {"单价",lf.set.价格1名称,lf.set.价格2名称,lf.set.价格3名称});
			djall.c2.Text="单价";
			djall.c3.Text="乘以";
			djall.c4.Text="2";
			djall.ShowDialog ();
			if(c1=="")
			{ return ;}
			if(MessageBox.Show ("将进行批量调价: "+c1+" = ("+c2+") "+c3+" ("+n.ToString()+"), 是否继续?\n\n",lf.ts,MessageBoxButtons.YesNo  ,MessageBoxIcon.Question   ,MessageBoxDefaultButton.Button2)==DialogResult.No)
			{return ;}


			// The source choices include price names from settings, which match a grid column only
			// when they are named 价格1, 价格2 or 价格3.
			if(!dginput1.Columns.Contains (c1) || !dginput1.Columns.Contains (c2)  )
			{
				MessageBox.Show ("找不到对应的列名!",lf.ts,MessageBoxButtons.OK ,MessageBoxIcon.Error);
				return;
			}

			for(int i=0;i<dginput1.Rows.Count ;i++)
			{
				// A row whose source column is zero, such as the trailing empty row, is skipped
				// and keeps its value.
				if(lf.dgcell_n(dginput1[c2,i])==0)
				{continue;}
				dginput1.CurrentCell = dginput1[c1,i];
				if(c3=="乘以")
				{
					dginput1[c1,i].Value = (lf.dgcell_n(dginput1[c2,i])*n).ToString ("N"+c4.ToString ());
				}
				if(c3=="除以")
				{
					dginput1[c1,i].Value = (lf.dgcell_n(dginput1[c2,i])/n).ToString ("N"+c4.ToString ());
				}
				dginput1.getje();
			}

		}

		/// <summary>
		/// The paste dialog is told it can fill the 品名, 单价 and 备注 columns of this grid.
		/// </summary>
		private void 粘贴ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			copy = new set_copy();
			copy.dginput1 =this.dginput1 ;
			copy.dg2.Rows.Add("品名");
			copy.dg2.Rows.Add("单价");
			copy.dg2.Rows.Add("备注");

			if( copy.ok )
			{
				copy.ShowDialog();
			}
			else
			{
				copy.Close();
			}


		}
        private void input_xsdd_FormClosing(object sender, FormClosingEventArgs e)
        {
           

        }

		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. It wires butyes to but1_Click and the price items to their handlers,
		/// creates the three lookups disabled, and puts the same menu M on dginput1, dg2 and the 功能
		/// button.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(input_xsdd));
			dginput.DataGridViewCellStyle4 dataGridViewCellStyle5 = new dginput.DataGridViewCellStyle4();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
			this.lab1 = new lab();
			this.lab3 = new lab();
			this.dg2 = new System.Windows.Forms.DataGridView();
			this.M = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.品名选择录入ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.hhsele = new System.Windows.Forms.ToolStripMenuItem();
			this.自定义toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.自动取价格toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.价格_不使用 = new System.Windows.Forms.ToolStripMenuItem();
			this.价格_1 = new System.Windows.Forms.ToolStripMenuItem();
			this.价格_2 = new System.Windows.Forms.ToolStripMenuItem();
			this.价格_3 = new System.Windows.Forms.ToolStripMenuItem();
			this.价格_4 = new System.Windows.Forms.ToolStripMenuItem();
			this.价格_5 = new System.Windows.Forms.ToolStripMenuItem();
			this.价格_上次 = new System.Windows.Forms.ToolStripMenuItem();
			this.价格_定价 = new System.Windows.Forms.ToolStripMenuItem();
			this.价格批量调整toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.删除行ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.插入一行ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
			this.上移ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.下移ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
			this.复制单元格ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.粘贴ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.高级ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem16 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem19 = new System.Windows.Forms.ToolStripMenuItem();
			this.fastkh = new fast();
			this.butyes = new but();
			this.but2 = new but();
			this.fastjsr = new fast();
			this.lab4 = new lab();
			this.tbz = new txt();
			this.lab7 = new lab();
			this.drq = new dtxt();
			this.dginput1 = new dginput();
			this.序号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.单价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.品牌 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.编码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.别名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.库存 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.进价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.类别 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.小类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.大单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.包装规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.价格1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.价格2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.价格3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.编号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.折扣 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.lab6 = new lab();
			this.tje = new txtn();
			this.lab5 = new lab();
			this.tsl = new txtn();
			this.tdh = new txt();
			this.lab2 = new lab();
			this.tddh = new txt();
			this.lab8 = new lab();
			this.fastck = new fast();
			this.lab9 = new lab();
			this.dg3 = new System.Windows.Forms.DataGridView();
			this.dgbh = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.rq = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.sl = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dj = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.tcx = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.Bg = new System.Windows.Forms.ToolStripDropDownButton();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.jgzt = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
			this.tool1 = new System.Windows.Forms.ToolStrip();
			((System.ComponentModel.ISupportInitialize)(this.dg2)).BeginInit();
			this.M.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dginput1)).BeginInit();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dg3)).BeginInit();
			this.tool1.SuspendLayout();
			this.SuspendLayout();
			// 
			// lab1
			// 
			this.lab1.AutoSize = true;
			this.lab1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lab1.Location = new System.Drawing.Point(10, 38);
			this.lab1.Name = "lab1";
			this.lab1.Size = new System.Drawing.Size(35, 14);
			this.lab1.TabIndex = 2;
			this.lab1.Text = "日期";
			// 
			// lab3
			// 
			this.lab3.AutoSize = true;
			this.lab3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lab3.Location = new System.Drawing.Point(10, 72);
			this.lab3.Name = "lab3";
			this.lab3.Size = new System.Drawing.Size(35, 14);
			this.lab3.TabIndex = 6;
			this.lab3.Text = "客户";
			// 
			// dg2
			// 
			this.dg2.AllowUserToAddRows = false;
			this.dg2.AllowUserToDeleteRows = false;
			this.dg2.AllowUserToResizeRows = false;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(237, 242, 250);
			this.dg2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.dg2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.dg2.BackgroundColor = System.Drawing.Color.WhiteSmoke;
			this.dg2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dg2.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.RaisedVertical;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dg2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.dg2.ContextMenuStrip = this.M;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dg2.DefaultCellStyle = dataGridViewCellStyle3;
			this.dg2.Location = new System.Drawing.Point(2, 252);
			this.dg2.MultiSelect = false;
			this.dg2.Name = "dg2";
			this.dg2.ReadOnly = true;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dg2.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
			this.dg2.RowHeadersVisible = false;
			this.dg2.RowHeadersWidth = 25;
			this.dg2.RowTemplate.Height = 18;
			this.dg2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dg2.ShowEditingIcon = false;
			this.dg2.Size = new System.Drawing.Size(393, 162);
			this.dg2.TabIndex = 8;
			this.dg2.TabStop = false;
			// 
			// M
			// 
			this.M.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.品名选择录入ToolStripMenuItem,
			this.toolStripMenuItem1,
			this.toolStripSeparator4,
			this.自动取价格toolStripMenuItem,
			this.价格批量调整toolStripMenuItem,
			this.toolStripSeparator5,
			this.删除行ToolStripMenuItem,
			this.插入一行ToolStripMenuItem,
			this.toolStripSeparator11,
			this.上移ToolStripMenuItem,
			this.下移ToolStripMenuItem,
			this.toolStripSeparator12,
			this.复制单元格ToolStripMenuItem,
			this.粘贴ToolStripMenuItem,
			this.导出ExcelToolStripMenuItem,
			this.toolStripSeparator6,
			this.高级ToolStripMenuItem});
			this.M.Name = "M";
			this.M.Size = new System.Drawing.Size(190, 298);
			// 
			// 品名选择录入ToolStripMenuItem
			// 
			this.品名选择录入ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("品名选择录入ToolStripMenuItem.Image")));
			this.品名选择录入ToolStripMenuItem.Name = "品名选择录入ToolStripMenuItem";
			this.品名选择录入ToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
			this.品名选择录入ToolStripMenuItem.Text = "品名选择录入";
			this.品名选择录入ToolStripMenuItem.Click += new System.EventHandler(this.品名选择录入ToolStripMenuItem_Click);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.hhsele,
			this.自定义toolStripMenuItem});
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(189, 22);
			this.toolStripMenuItem1.Text = "品名搜索方式";
			// 
			// hhsele
			// 
			this.hhsele.Checked = true;
			this.hhsele.CheckState = System.Windows.Forms.CheckState.Checked;
			this.hhsele.Name = "hhsele";
			this.hhsele.Size = new System.Drawing.Size(178, 22);
			this.hhsele.Text = "品名+拼音+输入法";
			// 
			// 自定义toolStripMenuItem
			// 
			this.自定义toolStripMenuItem.Name = "自定义toolStripMenuItem";
			this.自定义toolStripMenuItem.Size = new System.Drawing.Size(178, 22);
			this.自定义toolStripMenuItem.Text = "自定义...";
			this.自定义toolStripMenuItem.Click += new System.EventHandler(this.设置筛选方式_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(186, 6);
			// 
			// 自动取价格toolStripMenuItem
			// 
			this.自动取价格toolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.价格_不使用,
			this.价格_1,
			this.价格_2,
			this.价格_3,
			this.价格_4,
			this.价格_5,
			this.价格_上次,
			this.价格_定价});
			this.自动取价格toolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("自动取价格toolStripMenuItem.Image")));
			this.自动取价格toolStripMenuItem.Name = "自动取价格toolStripMenuItem";
			this.自动取价格toolStripMenuItem.Size = new System.Drawing.Size(189, 22);
			this.自动取价格toolStripMenuItem.Text = "自动取价格";
			// 
			// 价格_不使用
			// 
			this.价格_不使用.Checked = true;
			this.价格_不使用.CheckState = System.Windows.Forms.CheckState.Checked;
			this.价格_不使用.Name = "价格_不使用";
			this.价格_不使用.Size = new System.Drawing.Size(124, 22);
			this.价格_不使用.Text = "不使用";
			this.价格_不使用.Click += new System.EventHandler(this.价格_不使用_Click);
			// 
			// 价格_1
			// 
			this.价格_1.Name = "价格_1";
			this.价格_1.Size = new System.Drawing.Size(124, 22);
			this.价格_1.Text = "价格1";
			this.价格_1.Click += new System.EventHandler(this.价格_1_Click);
			// 
			// 价格_2
			// 
			this.价格_2.Name = "价格_2";
			this.价格_2.Size = new System.Drawing.Size(124, 22);
			this.价格_2.Text = "价格2";
			this.价格_2.Click += new System.EventHandler(this.价格_2_Click);
			// 
			// 价格_3
			// 
			this.价格_3.Name = "价格_3";
			this.价格_3.Size = new System.Drawing.Size(124, 22);
			this.价格_3.Text = "价格3";
			this.价格_3.Click += new System.EventHandler(this.价格_3_Click);
			// 
			// 价格_4
			// 
			this.价格_4.Name = "价格_4";
			this.价格_4.Size = new System.Drawing.Size(124, 22);
			this.价格_4.Text = "价格4";
			this.价格_4.Click += new System.EventHandler(this.价格_4_Click);
			// 
			// 价格_5
			// 
			this.价格_5.Name = "价格_5";
			this.价格_5.Size = new System.Drawing.Size(124, 22);
			this.价格_5.Text = "价格5";
			this.价格_5.Click += new System.EventHandler(this.价格_5_Click);
			// 
			// 价格_上次
			// 
			this.价格_上次.Name = "价格_上次";
			this.价格_上次.Size = new System.Drawing.Size(124, 22);
			this.价格_上次.Text = "上次价格";
			this.价格_上次.Visible = false;
			this.价格_上次.Click += new System.EventHandler(this.价格_上次_Click);
			// 
			// 价格_定价
			// 
			this.价格_定价.Enabled = false;
			this.价格_定价.Name = "价格_定价";
			this.价格_定价.Size = new System.Drawing.Size(124, 22);
			this.价格_定价.Text = "客户定价";
			this.价格_定价.Visible = false;
			this.价格_定价.Click += new System.EventHandler(this.价格_定价_Click);
			// 
			// 价格批量调整toolStripMenuItem
			// 
			this.价格批量调整toolStripMenuItem.Name = "价格批量调整toolStripMenuItem";
			this.价格批量调整toolStripMenuItem.Size = new System.Drawing.Size(189, 22);
			this.价格批量调整toolStripMenuItem.Text = "价格批量调整";
			this.价格批量调整toolStripMenuItem.Click += new System.EventHandler(this.价格批量调整_Click);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(186, 6);
			// 
			// 删除行ToolStripMenuItem
			// 
			this.删除行ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("删除行ToolStripMenuItem.Image")));
			this.删除行ToolStripMenuItem.Name = "删除行ToolStripMenuItem";
			this.删除行ToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+Del";
			this.删除行ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Delete)));
			this.删除行ToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
			this.删除行ToolStripMenuItem.Text = "删除整行(R)";
			this.删除行ToolStripMenuItem.Click += new System.EventHandler(this.删除行ToolStripMenuItem_Click);
			// 
			// 插入一行ToolStripMenuItem
			// 
			this.插入一行ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("插入一行ToolStripMenuItem.Image")));
			this.插入一行ToolStripMenuItem.Name = "插入一行ToolStripMenuItem";
			this.插入一行ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
			this.插入一行ToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
			this.插入一行ToolStripMenuItem.Text = "插入一行(&A)";
			this.插入一行ToolStripMenuItem.Click += new System.EventHandler(this.插入一行ToolStripMenuItem_Click);
			// 
			// toolStripSeparator11
			// 
			this.toolStripSeparator11.Name = "toolStripSeparator11";
			this.toolStripSeparator11.Size = new System.Drawing.Size(186, 6);
			// 
			// 上移ToolStripMenuItem
			// 
			this.上移ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("上移ToolStripMenuItem.Image")));
			this.上移ToolStripMenuItem.Name = "上移ToolStripMenuItem";
			this.上移ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Up)));
			this.上移ToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
			this.上移ToolStripMenuItem.Text = "上移(&W)";
			this.上移ToolStripMenuItem.Click += new System.EventHandler(this.上移ToolStripMenuItem_Click);
			// 
			// 下移ToolStripMenuItem
			// 
			this.下移ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("下移ToolStripMenuItem.Image")));
			this.下移ToolStripMenuItem.Name = "下移ToolStripMenuItem";
			this.下移ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Down)));
			this.下移ToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
			this.下移ToolStripMenuItem.Text = "下移(&S)";
			this.下移ToolStripMenuItem.Click += new System.EventHandler(this.下移ToolStripMenuItem_Click);
			// 
			// toolStripSeparator12
			// 
			this.toolStripSeparator12.Name = "toolStripSeparator12";
			this.toolStripSeparator12.Size = new System.Drawing.Size(186, 6);
			// 
			// 复制单元格ToolStripMenuItem
			// 
			this.复制单元格ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("复制单元格ToolStripMenuItem.Image")));
			this.复制单元格ToolStripMenuItem.Name = "复制单元格ToolStripMenuItem";
			this.复制单元格ToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+C";
			this.复制单元格ToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
			this.复制单元格ToolStripMenuItem.Text = "复制(&C)";
			this.复制单元格ToolStripMenuItem.Click += new System.EventHandler(this.复制单元格ToolStripMenuItem_Click);
			// 
			// 粘贴ToolStripMenuItem
			// 
			this.粘贴ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("粘贴ToolStripMenuItem.Image")));
			this.粘贴ToolStripMenuItem.Name = "粘贴ToolStripMenuItem";
			this.粘贴ToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
			this.粘贴ToolStripMenuItem.Text = "粘贴";
			this.粘贴ToolStripMenuItem.Click += new System.EventHandler(this.粘贴ToolStripMenuItem_Click);
			// 
			// 导出ExcelToolStripMenuItem
			// 
			this.导出ExcelToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("导出ExcelToolStripMenuItem.Image")));
			this.导出ExcelToolStripMenuItem.Name = "导出ExcelToolStripMenuItem";
			this.导出ExcelToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
			this.导出ExcelToolStripMenuItem.Text = "导出Excel";
			this.导出ExcelToolStripMenuItem.Click += new System.EventHandler(this.导出ExcelToolStripMenuItem_Click);
			// 
			// toolStripSeparator6
			// 
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			this.toolStripSeparator6.Size = new System.Drawing.Size(186, 6);
			// 
			// 高级ToolStripMenuItem
			// 
			this.高级ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripMenuItem16,
			this.toolStripMenuItem19});
			this.高级ToolStripMenuItem.Name = "高级ToolStripMenuItem";
			this.高级ToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
			this.高级ToolStripMenuItem.Text = "高级";
			// 
			// toolStripMenuItem16
			// 
			this.toolStripMenuItem16.Name = "toolStripMenuItem16";
			this.toolStripMenuItem16.Size = new System.Drawing.Size(172, 22);
			this.toolStripMenuItem16.Text = "设置表格显示内容";
			this.toolStripMenuItem16.Click += new System.EventHandler(this.设置表格显示内容ToolStripMenuItem_Click);
			// 
			// toolStripMenuItem19
			// 
			this.toolStripMenuItem19.Name = "toolStripMenuItem19";
			this.toolStripMenuItem19.Size = new System.Drawing.Size(172, 22);
			this.toolStripMenuItem19.Text = "设置筛选列表内容";
			this.toolStripMenuItem19.Click += new System.EventHandler(this.设置筛选列表内容ToolStripMenuItem_Click);
			// 
			// fastkh
			// 
			this.fastkh.bh = 0;
			this.fastkh.Enabled = false;
			this.fastkh.Location = new System.Drawing.Point(51, 67);
			this.fastkh.Name = "fastkh";
			this.fastkh.row = 0;
			this.fastkh.Size = new System.Drawing.Size(281, 25);
			this.fastkh.TabIndex = 4;
			this.fastkh.Leave += new System.EventHandler(this.fastkh_Leave);
			// 
			// butyes
			// 
			this.butyes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.butyes.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.butyes.Image = ((System.Drawing.Image)(resources.GetObject("butyes.Image")));
			this.butyes.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
			this.butyes.Location = new System.Drawing.Point(600, 363);
			this.butyes.Name = "butyes";
			this.butyes.Size = new System.Drawing.Size(81, 44);
			this.butyes.TabIndex = 9;
			this.butyes.Text = "确定";
			this.butyes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.butyes.UseVisualStyleBackColor = true;
			this.butyes.Click += new System.EventHandler(this.but1_Click);
			// 
			// but2
			// 
			this.but2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.but2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.but2.Image = ((System.Drawing.Image)(resources.GetObject("but2.Image")));
			this.but2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.but2.Location = new System.Drawing.Point(685, 363);
			this.but2.Name = "but2";
			this.but2.Size = new System.Drawing.Size(81, 44);
			this.but2.TabIndex = 10;
			this.but2.Text = "取消";
			this.but2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.but2.UseVisualStyleBackColor = true;
			this.but2.Click += new System.EventHandler(this.but2_Click);
			// 
			// fastjsr
			// 
			this.fastjsr.bh = 0;
			this.fastjsr.Enabled = false;
			this.fastjsr.Location = new System.Drawing.Point(601, 67);
			this.fastjsr.Name = "fastjsr";
			this.fastjsr.row = 0;
			this.fastjsr.Size = new System.Drawing.Size(158, 25);
			this.fastjsr.TabIndex = 6;
			// 
			// lab4
			// 
			this.lab4.AutoSize = true;
			this.lab4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lab4.Location = new System.Drawing.Point(551, 72);
			this.lab4.Name = "lab4";
			this.lab4.Size = new System.Drawing.Size(49, 14);
			this.lab4.TabIndex = 12;
			this.lab4.Text = "经手人";
			// 
			// tbz
			// 
			this.tbz.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.tbz.Location = new System.Drawing.Point(601, 33);
			this.tbz.Margin = new System.Windows.Forms.Padding(2);
			this.tbz.MaxByteLength = 0;
			this.tbz.Name = "tbz";
			this.tbz.Size = new System.Drawing.Size(158, 24);
			this.tbz.TabIndex = 3;
			this.tbz.TabStop = false;
			// 
			// lab7
			// 
			this.lab7.AutoSize = true;
			this.lab7.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lab7.Location = new System.Drawing.Point(551, 37);
			this.lab7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lab7.Name = "lab7";
			this.lab7.Size = new System.Drawing.Size(35, 14);
			this.lab7.TabIndex = 44;
			this.lab7.Text = "备注";
			// 
			// drq
			// 
			this.drq.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.drq.Location = new System.Drawing.Point(51, 34);
			this.drq.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
			this.drq.MinDate = new System.DateTime(2008, 1, 1, 0, 0, 0, 0);
			this.drq.Name = "drq";
			this.drq.Size = new System.Drawing.Size(125, 23);
			this.drq.TabIndex = 0;
			this.drq.TabStop = false;
			this.drq.ValueChanged += new System.EventHandler(this.drq_ValueChanged);
			// 
			// dginput1
			// 
			this.dginput1.AllowUserToOrderColumns = true;
			dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(237, 242, 250);
			this.dginput1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
			this.dginput1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.dginput1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.RaisedVertical;
			this.dginput1.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(208, 192, 160);
			dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dginput1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
			this.dginput1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dginput1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.序号,
			this.品名,
			this.数量,
			this.单价,
			this.金额,
			this.备注,
			this.品牌,
			this.条码,
			this.编码,
			this.别名,
			this.单位,
			this.规格,
			this.库存,
			this.进价,
			this.类别,
			this.小类,
			this.大单位,
			this.包装规格,
			this.价格1,
			this.价格2,
			this.价格3,
			this.编号,
			this.折扣});
			this.dginput1.ContextMenuStrip = this.M;
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dginput1.DefaultCellStyle = dataGridViewCellStyle7;
			this.dginput1.hhget = false;
			this.dginput1.Location = new System.Drawing.Point(1, 102);
			this.dginput1.Name = "dginput1";
			this.dginput1.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.dginput1.RowTemplate.Height = 21;
			this.dginput1.Size = new System.Drawing.Size(773, 148);
			this.dginput1.TabIndex = 7;
			this.dginput1.wzbs = null;
			// 
			// 序号
			// 
			this.序号.DataPropertyName = "序号";
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.序号.DefaultCellStyle = dataGridViewCellStyle8;
			this.序号.HeaderText = "序号";
			this.序号.Name = "序号";
			this.序号.ReadOnly = true;
			this.序号.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.序号.Width = 43;
			// 
			// 品名
			// 
			this.品名.DataPropertyName = "品名";
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.品名.DefaultCellStyle = dataGridViewCellStyle9;
			this.品名.HeaderText = "品名";
			this.品名.Name = "品名";
			this.品名.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.品名.Width = 180;
			// 
			// 数量
			// 
			this.数量.DataPropertyName = "数量";
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.数量.DefaultCellStyle = dataGridViewCellStyle10;
			this.数量.HeaderText = "数量";
			this.数量.Name = "数量";
			this.数量.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.数量.Width = 67;
			// 
			// 单价
			// 
			this.单价.DataPropertyName = "单价";
			dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.单价.DefaultCellStyle = dataGridViewCellStyle11;
			this.单价.HeaderText = "单价";
			this.单价.Name = "单价";
			this.单价.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.单价.Width = 67;
			// 
			// 金额
			// 
			this.金额.DataPropertyName = "金额";
			dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.金额.DefaultCellStyle = dataGridViewCellStyle12;
			this.金额.HeaderText = "金额";
			this.金额.Name = "金额";
			this.金额.ReadOnly = true;
			this.金额.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// 备注
			// 
			this.备注.DataPropertyName = "备注";
			dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.备注.DefaultCellStyle = dataGridViewCellStyle13;
			this.备注.HeaderText = "备注";
			this.备注.Name = "备注";
			this.备注.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.备注.Width = 75;
			// 
			// 品牌
			// 
			this.品牌.DataPropertyName = "品牌";
			dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.品牌.DefaultCellStyle = dataGridViewCellStyle14;
			this.品牌.HeaderText = "品牌";
			this.品牌.Name = "品牌";
			this.品牌.ReadOnly = true;
			this.品牌.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.品牌.Width = 67;
			// 
			// 条码
			// 
			this.条码.DataPropertyName = "条码";
			dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.条码.DefaultCellStyle = dataGridViewCellStyle15;
			this.条码.HeaderText = "条码";
			this.条码.Name = "条码";
			this.条码.ReadOnly = true;
			this.条码.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// 编码
			// 
			this.编码.HeaderText = "编码";
			this.编码.Name = "编码";
			this.编码.ReadOnly = true;
			this.编码.Visible = false;
			// 
			// 别名
			// 
			this.别名.DataPropertyName = "别名";
			dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.别名.DefaultCellStyle = dataGridViewCellStyle16;
			this.别名.HeaderText = "别名";
			this.别名.Name = "别名";
			this.别名.ReadOnly = true;
			this.别名.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.别名.Visible = false;
			// 
			// 单位
			// 
			this.单位.DataPropertyName = "单位";
			dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.单位.DefaultCellStyle = dataGridViewCellStyle17;
			this.单位.HeaderText = "单位";
			this.单位.Name = "单位";
			this.单位.ReadOnly = true;
			this.单位.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.单位.Width = 45;
			// 
			// 规格
			// 
			this.规格.DataPropertyName = "规格";
			dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.规格.DefaultCellStyle = dataGridViewCellStyle18;
			this.规格.HeaderText = "规格";
			this.规格.Name = "规格";
			this.规格.ReadOnly = true;
			this.规格.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.规格.Width = 56;
			// 
			// 库存
			// 
			this.库存.DataPropertyName = "库存";
			dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.库存.DefaultCellStyle = dataGridViewCellStyle19;
			this.库存.HeaderText = "库存";
			this.库存.Name = "库存";
			this.库存.ReadOnly = true;
			this.库存.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.库存.Width = 54;
			// 
			// 进价
			// 
			this.进价.DataPropertyName = "进价";
			dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.进价.DefaultCellStyle = dataGridViewCellStyle20;
			this.进价.HeaderText = "进价";
			this.进价.Name = "进价";
			this.进价.ReadOnly = true;
			this.进价.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.进价.Visible = false;
			this.进价.Width = 69;
			// 
			// 类别
			// 
			this.类别.DataPropertyName = "类别";
			dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.类别.DefaultCellStyle = dataGridViewCellStyle21;
			this.类别.HeaderText = "类别";
			this.类别.Name = "类别";
			this.类别.ReadOnly = true;
			this.类别.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.类别.Width = 60;
			// 
			// 小类
			// 
			this.小类.DataPropertyName = "小类";
			this.小类.HeaderText = "小类";
			this.小类.Name = "小类";
			this.小类.ReadOnly = true;
			this.小类.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.小类.Visible = false;
			// 
			// 大单位
			// 
			this.大单位.DataPropertyName = "大单位";
			this.大单位.HeaderText = "大单位";
			this.大单位.Name = "大单位";
			this.大单位.ReadOnly = true;
			this.大单位.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.大单位.Visible = false;
			// 
			// 包装规格
			// 
			this.包装规格.HeaderText = "包装规格";
			this.包装规格.Name = "包装规格";
			this.包装规格.ReadOnly = true;
			this.包装规格.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.包装规格.Visible = false;
			// 
			// 价格1
			// 
			this.价格1.DataPropertyName = "价格1";
			this.价格1.HeaderText = "价格1";
			this.价格1.Name = "价格1";
			this.价格1.ReadOnly = true;
			this.价格1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// 价格2
			// 
			this.价格2.DataPropertyName = "价格2";
			this.价格2.HeaderText = "价格2";
			this.价格2.Name = "价格2";
			this.价格2.ReadOnly = true;
			this.价格2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.价格2.Visible = false;
			// 
			// 价格3
			// 
			this.价格3.DataPropertyName = "价格3";
			this.价格3.HeaderText = "价格3";
			this.价格3.Name = "价格3";
			this.价格3.ReadOnly = true;
			this.价格3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.价格3.Visible = false;
			// 
			// 编号
			// 
			this.编号.DataPropertyName = "编号";
			dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.编号.DefaultCellStyle = dataGridViewCellStyle22;
			this.编号.HeaderText = "编号";
			this.编号.Name = "编号";
			this.编号.ReadOnly = true;
			this.编号.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.编号.Visible = false;
			this.编号.Width = 55;
			// 
			// 折扣
			// 
			dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.折扣.DefaultCellStyle = dataGridViewCellStyle23;
			this.折扣.HeaderText = "折扣";
			this.折扣.Name = "折扣";
			this.折扣.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.折扣.Visible = false;
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox1.Controls.Add(this.lab6);
			this.groupBox1.Controls.Add(this.tje);
			this.groupBox1.Controls.Add(this.lab5);
			this.groupBox1.Controls.Add(this.tsl);
			this.groupBox1.Location = new System.Drawing.Point(591, 266);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(180, 91);
			this.groupBox1.TabIndex = 6;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "统计";
			// 
			// lab6
			// 
			this.lab6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.lab6.AutoSize = true;
			this.lab6.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lab6.Location = new System.Drawing.Point(13, 55);
			this.lab6.Name = "lab6";
			this.lab6.Size = new System.Drawing.Size(35, 14);
			this.lab6.TabIndex = 18;
			this.lab6.Text = "金额";
			// 
			// tje
			// 
			this.tje.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.tje.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.tje.Location = new System.Drawing.Point(54, 51);
			this.tje.Name = "tje";
			this.tje.ReadOnly = true;
			this.tje.Size = new System.Drawing.Size(110, 24);
			this.tje.TabIndex = 6;
			this.tje.TabStop = false;
			// 
			// lab5
			// 
			this.lab5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.lab5.AutoSize = true;
			this.lab5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lab5.Location = new System.Drawing.Point(13, 25);
			this.lab5.Name = "lab5";
			this.lab5.Size = new System.Drawing.Size(35, 14);
			this.lab5.TabIndex = 16;
			this.lab5.Text = "数量";
			// 
			// tsl
			// 
			this.tsl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.tsl.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.tsl.Location = new System.Drawing.Point(54, 21);
			this.tsl.Name = "tsl";
			this.tsl.ReadOnly = true;
			this.tsl.Size = new System.Drawing.Size(110, 24);
			this.tsl.TabIndex = 5;
			this.tsl.TabStop = false;
			// 
			// tdh
			// 
			this.tdh.Enabled = false;
			this.tdh.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.tdh.Location = new System.Drawing.Point(236, 34);
			this.tdh.Margin = new System.Windows.Forms.Padding(2);
			this.tdh.MaxByteLength = 0;
			this.tdh.MaxLength = 50;
			this.tdh.Name = "tdh";
			this.tdh.Size = new System.Drawing.Size(96, 24);
			this.tdh.TabIndex = 1;
			this.tdh.TabStop = false;
			// 
			// lab2
			// 
			this.lab2.AutoSize = true;
			this.lab2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lab2.Location = new System.Drawing.Point(197, 38);
			this.lab2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lab2.Name = "lab2";
			this.lab2.Size = new System.Drawing.Size(35, 14);
			this.lab2.TabIndex = 56;
			this.lab2.Text = "单号";
			// 
			// tddh
			// 
			this.tddh.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.tddh.Location = new System.Drawing.Point(397, 34);
			this.tddh.Margin = new System.Windows.Forms.Padding(2);
			this.tddh.MaxByteLength = 0;
			this.tddh.MaxLength = 50;
			this.tddh.Name = "tddh";
			this.tddh.Size = new System.Drawing.Size(137, 24);
			this.tddh.TabIndex = 2;
			this.tddh.TabStop = false;
			// 
			// lab8
			// 
			this.lab8.AutoSize = true;
			this.lab8.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lab8.Location = new System.Drawing.Point(343, 38);
			this.lab8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lab8.Name = "lab8";
			this.lab8.Size = new System.Drawing.Size(49, 14);
			this.lab8.TabIndex = 58;
			this.lab8.Text = "订单号";
			// 
			// fastck
			// 
			this.fastck.bh = 0;
			this.fastck.Enabled = false;
			this.fastck.Location = new System.Drawing.Point(397, 67);
			this.fastck.Name = "fastck";
			this.fastck.row = 0;
			this.fastck.Size = new System.Drawing.Size(137, 25);
			this.fastck.TabIndex = 5;
			this.fastck.Leave += new System.EventHandler(this.fastck_Leave);
			// 
			// lab9
			// 
			this.lab9.AutoSize = true;
			this.lab9.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lab9.Location = new System.Drawing.Point(346, 72);
			this.lab9.Name = "lab9";
			this.lab9.Size = new System.Drawing.Size(35, 14);
			this.lab9.TabIndex = 60;
			this.lab9.Text = "仓库";
			// 
			// dg3
			// 
			this.dg3.AllowUserToAddRows = false;
			this.dg3.AllowUserToDeleteRows = false;
			this.dg3.AllowUserToResizeRows = false;
			this.dg3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.dg3.BackgroundColor = System.Drawing.Color.WhiteSmoke;
			this.dg3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dg3.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.RaisedVertical;
			dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle24.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle24.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle24.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle24.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle24.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle24.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dg3.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle24;
			this.dg3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.dgbh,
			this.rq,
			this.sl,
			this.dj});
			dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle25.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle25.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle25.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle25.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle25.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle25.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dg3.DefaultCellStyle = dataGridViewCellStyle25;
			this.dg3.Location = new System.Drawing.Point(396, 252);
			this.dg3.MultiSelect = false;
			this.dg3.Name = "dg3";
			this.dg3.ReadOnly = true;
			dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle26.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle26.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle26.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle26.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle26.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle26.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dg3.RowHeadersDefaultCellStyle = dataGridViewCellStyle26;
			this.dg3.RowHeadersVisible = false;
			this.dg3.RowHeadersWidth = 25;
			this.dg3.RowTemplate.Height = 18;
			this.dg3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dg3.ShowEditingIcon = false;
			this.dg3.Size = new System.Drawing.Size(188, 162);
			this.dg3.TabIndex = 61;
			// 
			// dgbh
			// 
			this.dgbh.DataPropertyName = "dgbh";
			this.dgbh.HeaderText = "单号";
			this.dgbh.Name = "dgbh";
			this.dgbh.ReadOnly = true;
			this.dgbh.Visible = false;
			// 
			// rq
			// 
			this.rq.DataPropertyName = "rq";
			this.rq.HeaderText = "日期";
			this.rq.Name = "rq";
			this.rq.ReadOnly = true;
			this.rq.Width = 70;
			// 
			// sl
			// 
			this.sl.DataPropertyName = "sl";
			this.sl.HeaderText = "数量";
			this.sl.Name = "sl";
			this.sl.ReadOnly = true;
			this.sl.Width = 50;
			// 
			// dj
			// 
			this.dj.DataPropertyName = "dj";
			this.dj.HeaderText = "单价";
			this.dj.Name = "dj";
			this.dj.ReadOnly = true;
			this.dj.Width = 50;
			// 
			// tcx
			// 
			this.tcx.Image = ((System.Drawing.Image)(resources.GetObject("tcx.Image")));
			this.tcx.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tcx.Name = "tcx";
			this.tcx.Size = new System.Drawing.Size(104, 22);
			this.tcx.Text = " 销售订单查询";
			this.tcx.Click += new System.EventHandler(this.tcx_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
			// 
			// Bg
			// 
			this.Bg.Image = ((System.Drawing.Image)(resources.GetObject("Bg.Image")));
			this.Bg.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
			this.Bg.Name = "Bg";
			this.Bg.Size = new System.Drawing.Size(61, 22);
			this.Bg.Text = "功能";
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
			// 
			// jgzt
			// 
			this.jgzt.Image = ((System.Drawing.Image)(resources.GetObject("jgzt.Image")));
			this.jgzt.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.jgzt.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
			this.jgzt.Name = "jgzt";
			this.jgzt.Size = new System.Drawing.Size(119, 22);
			this.jgzt.Text = "价格提取: 不使用";
			this.jgzt.Click += new System.EventHandler(this.jgzt_Click);
			// 
			// toolStripSeparator8
			// 
			this.toolStripSeparator8.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.toolStripSeparator8.Name = "toolStripSeparator8";
			this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
			// 
			// tool1
			// 
			this.tool1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.tcx,
			this.toolStripSeparator2,
			this.Bg,
			this.toolStripSeparator3,
			this.jgzt,
			this.toolStripSeparator8});
			this.tool1.Location = new System.Drawing.Point(0, 0);
			this.tool1.Name = "tool1";
			this.tool1.Size = new System.Drawing.Size(777, 25);
			this.tool1.TabIndex = 52;
			this.tool1.Text = "toolStrip1";
			// 
			// input_xsdd
			// 
			this.ClientSize = new System.Drawing.Size(777, 416);
			this.Controls.Add(this.fastck);
			this.Controls.Add(this.dg3);
			this.Controls.Add(this.lab9);
			this.Controls.Add(this.tddh);
			this.Controls.Add(this.fastkh);
			this.Controls.Add(this.lab8);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.fastjsr);
			this.Controls.Add(this.tool1);
			this.Controls.Add(this.dginput1);
			this.Controls.Add(this.tdh);
			this.Controls.Add(this.lab2);
			this.Controls.Add(this.tbz);
			this.Controls.Add(this.but2);
			this.Controls.Add(this.butyes);
			this.Controls.Add(this.lab7);
			this.Controls.Add(this.dg2);
			this.Controls.Add(this.drq);
			this.Controls.Add(this.lab1);
			this.Controls.Add(this.lab4);
			this.Controls.Add(this.lab3);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.KeyPreview = true;
			this.MaximizeBox = true;
			this.MinimumSize = new System.Drawing.Size(785, 430);
			this.Name = "input_xsdd";
			this.Text = "销售订单录入";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.input_xsdd_FormClosing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.inputbj_FormClosed);
			this.Load += new System.EventHandler(this.editsp_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.input_xsdd_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.dg2)).EndInit();
			this.M.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dginput1)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dg3)).EndInit();
			this.tool1.ResumeLayout(false);
			this.tool1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
