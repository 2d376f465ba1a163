/*
 * Connects to a second SQL Server database from the server, user, password and database text
 * boxes, saves those settings to config.ini through the Win32 profile API, and copies data both
 * ways between that database and the one reached through db_class. On load, pos_gx_Load reads the
 * saved settings and calls btest_Click. A successful connect creates the shared cmd on con_pos,
 * fills tck and tdj from the setis table, and enables the three action buttons, so bgx_Click,
 * bup_Click and bdel_Click all need a prior successful connect. bgx_Click rebuilds four con_pos
 * tables inside one serializable transaction. bup_Click copies unsent xsd sales and their detail
 * rows the other way under two transactions, then rebuilds stock and account balances; bdel_Click
 * deletes uploaded sales dated before today.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlClient;
using System.Data;
using System.Runtime.InteropServices;
using System.Text;

namespace caltalia
{	
	/// <summary>
	/// Sync form built on myform; all state below lives as long as the form, so a reconnect
	/// replaces con_pos and cmd for every handler.
	/// </summary>
	public class pos_gx : myform
	{
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Connection to the database named in the login group box; created by btest_Click and used
		/// by every other handler.
		/// </summary>
		System.Data.SqlClient.SqlConnection con_pos;
		/// <summary>
		/// Single command object shared by all handlers and by the add overloads; its Transaction
		/// and Parameters are set per use, so each caller clears parameters before adding its own.
		/// </summary>
		System.Data.SqlClient.SqlCommand cmd;
		private GroupBox groupBox1;
		private Button btest;
		private TextBox tpwd;
		private Label label3;
		private TextBox tsa;
		private Label label2;
		public TextBox tserver;
		private Label label1;
		private TextBox tdb;
		private Label label4;
		private Button bgx;
		public TextBox tck;
		private Label label5;
		public TextBox tdj;
		private Label label6;
		private Button bup;
		private Button bdel;
		private Label l0;
		/// <summary>
		/// Built once from the current working directory when the form is constructed, so
		/// config.ini is read and written wherever the process happens to be running.
		/// </summary>
		private string FileName = Environment.CurrentDirectory + "\\config.ini";
		/// <summary>
		/// Connection timeout in seconds, kept as text because it is appended directly to the
		/// connection string; config.ini can replace the default of 15.
		/// </summary>
		public string timeis = "15";
		
		/// <summary>
		/// Win32 INI writer, called only after a successful connect so that failed settings are not
		/// saved.
		/// </summary>
		[DllImport("kernel32")]
		private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);
		/// <summary>
		/// Win32 INI reader; it copies at most size characters into retVal, and when the key is
		/// absent it uses def.
		/// </summary>
		[DllImport("kernel32")]
		private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);
		
		public pos_gx()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

		/// <summary>
		/// Last connection string built by btest_Click.
		/// </summary>
		private string sqlstr="";
		private void btest_Click(object sender, System.EventArgs e)
		{
			lf.ww.Show("正在进行连接,请耐心等待......",this);
			// An empty user name switches to integrated authentication; for example server s1,
			// database pos and no user give "Data Source=s1;user
			// id=;pwd=;Trusted_Connection=SSPI;database=pos;connection Timeout=15".
			if(tsa.Text.Trim()=="")
			{
				sqlstr="Data Source="+tserver.Text.Trim()+";user id="+tsa.Text.Trim()+";pwd="+tpwd.Text.Trim()+";Trusted_Connection=SSPI;database="+tdb.Text.Trim()+";connection Timeout="+this.timeis;
			}
			else
			{
				sqlstr="Data Source="+tserver.Text.Trim()+";user id="+tsa.Text.Trim()+";pwd="+tpwd.Text.Trim()+";database="+tdb.Text.Trim()+";connection Timeout="+this.timeis;
			}
			// Closes an earlier open connection before con_pos is replaced, so repeated test
			// clicks do not leave it open.
			if (con_pos!=null&&con_pos.State==System.Data.ConnectionState.Open)
			{
				con_pos.Close();
			}
			con_pos=new SqlConnection(sqlstr);
			try
			{
				con_pos.Open();
				lf.ww.Hide();
				// cmd is created only here; the action buttons stay disabled until this point is
				// reached, because they all use cmd.
				cmd =new SqlCommand("select setis from setis where name='仓库编号'",con_pos);
				cmd.CommandTimeout=120;
				// If setis has no such row, ExecuteScalar gives null and ToString throws; that
				// lands in the catch, which leaves the buttons disabled.
				tck.Text=cmd.ExecuteScalar().ToString();
				cmd.CommandText="select setis from setis where name='使用价格'";
				// tdj later picks the price column in bgx_Click as "dj" plus this value, so "2"
				// selects column dj2.
				tdj.Text=cmd.ExecuteScalar().ToString();
				WritePrivateProfileString("登录设置","POS服务器名称",tserver.Text, FileName);
				WritePrivateProfileString("登录设置","POS登录用户",tsa.Text, FileName);
				WritePrivateProfileString("登录设置","POS登录密码",tpwd.Text, FileName);
				WritePrivateProfileString("登录设置","POS数据库名称",tdb.Text, FileName);
				// The three buttons and l0 are enabled or shown only once both setis reads have
				// succeeded.
				bgx.Enabled=true;
				
				bdel.Enabled=true;
				bup.Enabled=true;
				l0.Visible=true;
			}
			catch (Exception cc)
			{
				// On any failure the buttons are disabled again, even if an earlier connect had
				// enabled them.
				lf.ww.Hide();
				bgx.Enabled=false;
				
				bdel.Enabled=false;
				bup.Enabled=false;
				l0.Visible=false;
				MessageBox.Show("无法连接前台数据!\n\n错误提示："+cc.Message,"",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Restores the saved login settings, then connects at once with them.
		/// </summary>
		private void pos_gx_Load(object sender, System.EventArgs e)
		{
			
			// One buffer is reused for every read; each GetPrivateProfileString call overwrites
			// its contents.
			StringBuilder temp=new System.Text.StringBuilder(200);
			GetPrivateProfileString("登录设置","POS服务器名称","",temp,200,FileName);
			tserver.Text=temp.ToString();
			GetPrivateProfileString("登录设置","POS登录用户","",temp,100,FileName);
			tsa.Text=temp.ToString();
			GetPrivateProfileString("登录设置","POS登录密码","",temp,100,FileName);
			tpwd.Text=temp.ToString();
			GetPrivateProfileString("登录设置","POS数据库名称","",temp,100,FileName);
			tdb.Text=temp.ToString();
			
			// The default 15 covers a missing key; the check below keeps the current timeis when
			// the key exists but is empty.
			GetPrivateProfileString("登录设置","连接超时","15",temp,100,FileName);
			if (temp.ToString()!="")
				this.timeis=temp.ToString();
			// Called with null arguments; btest_Click does not read sender or e.
			btest_Click(null,null);
		}

		/// <summary>
		/// Replaces the product, supplier, employee and special-price tables in con_pos with rows
		/// read through db_class; the deletes and all inserts either commit together or roll back
		/// together.
		/// </summary>
		private void bgx_Click(object sender, System.EventArgs e)
		{
			// If lc.ok is false, the method returns before any transaction is opened on con_pos.
			db_class lc=new db_class("select * from spb");
			if (!lc.ok)
				return;
			lc.cmd.CommandTimeout=300;
			// Serializable transaction on con_pos; cmd must be enlisted because SqlClient rejects
			// commands on a connection that has a pending local transaction.
			SqlTransaction tran=con_pos.BeginTransaction(IsolationLevel.Serializable);
			
			cmd.Transaction=tran;
			try
			{
			// All four tables are emptied in one batch; other sessions do not see the empty tables
			// before Commit.
			cmd.CommandText="delete from spb;delete from gys;delete from ygb;delete from tjmx";
			if (cmd.ExecuteNonQuery()<0)
			{
				tran.Rollback();
				MessageBox.Show("删除前台商品错误！",lf.ts,MessageBoxButtons.OK,MessageBoxIcon.Error);
				return;
			}
			// kc sums stock in warehouse tck, and kc1 to kc3 sum warehouses 1 to 3, with isnull
			// giving 0 when a product has no stock rows. For example, kcb rows 5 and 3 for
			// warehouse 1 with tck=1 give kc=8, kc1=8 and kc2=0. Only products whose zt contains 销
			// are read.
			lc.cmd.CommandText="select *,isnull((select sum(sl) as kc from kcb where ck="+tck.Text+" and hh=spb.bh),0) as kc,"+
				"isnull((select sum(sl) from kcb where ck=1 and hh=spb.bh ),0) as kc1,"+
					"isnull((select sum(sl) from kcb where ck=2 and hh=spb.bh ),0) as kc2,"+
						"isnull((select sum(sl) from kcb where ck=3 and hh=spb.bh ),0) as kc3 from spb where zt like '%销%'";
			
			System.Data.DataView mydataview=lc.GetDataView();
			if (mydataview==null)
			{
				tran.Rollback();
				MessageBox.Show("查询商品错误！",lf.ts,MessageBoxButtons.OK,MessageBoxIcon.Error);
				return;
			}
			lf.ww.Show("正在更新,请耐心等待......",this);
			for (int i=0;i<mydataview.Table.Rows.Count;i++)
			{
				lf.ww.ts.Text="正在更新, 共 "+(mydataview.Table.Rows.Count+1).ToString()+" 个,已完成 "+i.ToString()+" 个";
				
				
				// Parameters are cleared on each row because the add overloads only append.
				cmd.Parameters.Clear();
				cmd.CommandText="insert into spb (bh,xl,lb,hh,dw,gg,tm,bm,py,bz,pp,gys,dw2,dj1,mc,cd,bzs,zt,kc,jj,kc1,kc2,kc3) values "+
					" ( @bh,@xl,@lb,@hh,@dw,@gg,@tm,@bm,@py,@bz,@pp,@gys,@dw2,@dj1,@mc,@cd,@bzs,@zt,@kc,@jj,@kc1,@kc2,@kc3)";
				add("bh",mydataview.Table.Rows[i]["bh"].ToString());
				add("xl",mydataview.Table.Rows[i]["xl"].ToString());
				add("lb",mydataview.Table.Rows[i]["lb"].ToString());
				add("hh",mydataview.Table.Rows[i]["hh"].ToString());
				add("dw",mydataview.Table.Rows[i]["dw"].ToString());
				add("gg",mydataview.Table.Rows[i]["gg"].ToString());
				add("tm",mydataview.Table.Rows[i]["tm"].ToString());
				add("bm",mydataview.Table.Rows[i]["bm"].ToString());
				add("py",mydataview.Table.Rows[i]["py"].ToString());
				add("bz",mydataview.Table.Rows[i]["bz"].ToString());
				add("zt",mydataview.Table.Rows[i]["zt"].ToString());
				add("pp",mydataview.Table.Rows[i]["pp"].ToString());
				add("gys",mydataview.Table.Rows[i]["gys"].ToString());
				add("dw2",mydataview.Table.Rows[i]["dw2"].ToString());
				add("kc",mydataview.Table.Rows[i]["kc"].ToString());
				add("kc1",mydataview.Table.Rows[i]["kc1"].ToString());
				add("kc2",mydataview.Table.Rows[i]["kc2"].ToString());
				add("kc3",mydataview.Table.Rows[i]["kc3"].ToString());
				add("dj1",mydataview.Table.Rows[i]["dj"+tdj.Text].ToString());
				add("jj",mydataview.Table.Rows[i]["jj"].ToString());
				add("mc",mydataview.Table.Rows[i]["mc"].ToString());
				add("cd",mydataview.Table.Rows[i]["cd"].ToString());
				add("bzs",mydataview.Table.Rows[i]["bzs"].ToString());
				// Each insert must affect exactly one row; otherwise the whole update is rolled
				// back.
				if (cmd.ExecuteNonQuery()!=1)
				{
					tran.Rollback();
					MessageBox.Show("更新商品资料错误！",lf.ts,MessageBoxButtons.OK,MessageBoxIcon.Error);
					return;
				}
			}
			lf.ww.Hide();
			//复制员工
			lc.cmd.CommandText="select * from ygb where zt='正常'";
			mydataview=lc.GetDataView();
			if (mydataview==null)
			{
				tran.Rollback();
				MessageBox.Show("查询员工错误！",lf.ts,MessageBoxButtons.OK,MessageBoxIcon.Error);
				return;
			}
			for (int i=0;i<mydataview.Table.Rows.Count;i++)
			{
				cmd.Parameters.Clear();
				cmd.CommandText="insert into ygb (bh,xm,czjb,zt,mm,zk,qx) values "+
					"(@bh,@xm,@czjb,@zt,@mm,@zk,@qx)";
				add("bh",mydataview.Table.Rows[i]["bh"].ToString());
				add("xm",mydataview.Table.Rows[i]["xm"].ToString());
				add("czjb",mydataview.Table.Rows[i]["czjb"].ToString());
				add("mm",mydataview.Table.Rows[i]["mm"].ToString());
				add("zt",mydataview.Table.Rows[i]["zt"].ToString());
				add("zk",mydataview.Table.Rows[i]["zk"].ToString());
				add("qx",mydataview.Table.Rows[i]["qx"].ToString());
				if (cmd.ExecuteNonQuery()!=1)
				{
					tran.Rollback();
					MessageBox.Show("更新员工资料错误！",lf.ts,MessageBoxButtons.OK,MessageBoxIcon.Error);
					return;
				}
			}
			//供应商
			lc.cmd.CommandText="select * from gys where zt='正常' ";
			mydataview=lc.GetDataView();
			if (mydataview==null)
			{
				tran.Rollback();
				MessageBox.Show("查询供应商错误！",lf.ts,MessageBoxButtons.OK,MessageBoxIcon.Error);
				return;
			}
			for (int i=0;i<mydataview.Table.Rows.Count;i++)
			{
				cmd.Parameters.Clear();
				cmd.CommandText="insert into gys (bh,dq,mc,lxr,dh,dz,bz,zt) values "+
					"(@bh,@dq,@mc,@lxr,@dh,@dz,@bz,@zt)";
				add("bh",mydataview.Table.Rows[i]["bh"].ToString());
				add("mc",mydataview.Table.Rows[i]["mc"].ToString());
				add("dq",mydataview.Table.Rows[i]["dq"].ToString());
				add("lxr",mydataview.Table.Rows[i]["lxr"].ToString());
				add("dh",mydataview.Table.Rows[i]["dh"].ToString());
				add("dz",mydataview.Table.Rows[i]["dz"].ToString());
				add("bz",mydataview.Table.Rows[i]["bz"].ToString());
				add("zt",mydataview.Table.Rows[i]["zt"].ToString());
				if (cmd.ExecuteNonQuery()!=1)
				{
					tran.Rollback();
					MessageBox.Show("更新供应商资料错误！",lf.ts,MessageBoxButtons.OK,MessageBoxIcon.Error);
					return;
				}
			}
			//特价
			lc.cmd.CommandText="select * from tjmx where rq1<='"+DateTime.Now.Date.ToShortDateString()+"' and rq2>='"+DateTime.Now.Date.ToShortDateString()+"'";
			mydataview=lc.GetDataView();
			if (mydataview==null)
			{
				tran.Rollback();
				MessageBox.Show("查询特价错误！",lf.ts,MessageBoxButtons.OK,MessageBoxIcon.Error);
				return;
			}
			for (int i=0;i<mydataview.Table.Rows.Count;i++)
			{
				cmd.Parameters.Clear();
				cmd.CommandText="insert into tjmx (bh,rq1,rq2,kh,hh,tj,lsj) values "+
					"(@bh,@rq1,@rq2,@kh,@hh,@tj,@lsj)";
				add("bh",mydataview.Table.Rows[i]["bh"].ToString());
				add("rq1",mydataview.Table.Rows[i]["rq1"].ToString());
				add("rq2",mydataview.Table.Rows[i]["rq2"].ToString());
				add("kh",mydataview.Table.Rows[i]["kh"].ToString());
				add("hh",mydataview.Table.Rows[i]["hh"].ToString());
				add("tj",mydataview.Table.Rows[i]["tj"].ToString());
				add("lsj",mydataview.Table.Rows[i]["lsj"].ToString());
				if (cmd.ExecuteNonQuery()!=1)
				{
					tran.Rollback();
					MessageBox.Show("更新特价错误！",lf.ts,MessageBoxButtons.OK,MessageBoxIcon.Error);
					return;
				}
			}

			}
			catch (Exception cc)
			{
				lf.ww.Hide();
				tran.Rollback();
				MessageBox.Show("更新前台资料错误！\n\n错误提示："+cc.Message,lf.ts,MessageBoxButtons.OK,MessageBoxIcon.Error);
				return;
			}
			// Commit is reached only after all four tables have been copied without error.
			tran.Commit();
			MessageBox.Show("更新成功！",lf.ts,MessageBoxButtons.OK,MessageBoxIcon.Information);

		}

		/// <summary>
		/// Each overload appends a parameter named "@" plus mc to the shared cmd, with the SQL type
		/// chosen by the C# type of value; string values go as VarChar and the server converts them
		/// to the column type.
		/// </summary>
		public void add(string mc,int value)
		{
			cmd.Parameters.Add("@"+mc,SqlDbType.Int).Value=value;
		}
		public void add(string mc,string value)
		{
			cmd.Parameters.Add("@"+mc,SqlDbType.VarChar).Value=value;
		}
		public void add(string mc,decimal value)
		{
			cmd.Parameters.Add("@"+mc,SqlDbType.Decimal).Value=value;
		}
		
		/// <summary>
		/// Uploads unsent sales from con_pos into the database behind db_class and lf.conis, then
		/// rebuilds stock and account balances there. Both transactions are rolled back on every
		/// failure path and committed only at the end.
		/// </summary>
		private void bup_Click(object sender, System.EventArgs e)
		{
			// The code treats the returned default "无" as meaning no row was found; this sale
			// customer and the cash account below must exist before anything is opened.
			db_class ck=new db_class("select bh from khb where mc = '现金销售'");
			if (!ck.ok)
			{
				return;
			}
			string kh=ck.GetOneString("无");
			if (kh=="无")
			{
				MessageBox.Show("请先在基本资料中添加 [现金销售] 客户 ！",lf.ts,MessageBoxButtons.OK,MessageBoxIcon.Error);
				return;
			}
			ck.cmd.CommandText="select bh from zhb where mc='现金'";
			string zh=ck.GetOneString("无");
			if (zh=="无")
			{
				MessageBox.Show("请先在基本资料中添加 [现金] 账户 ！",lf.ts,MessageBoxButtons.OK,MessageBoxIcon.Error);
				return;
			}
			//将前台想传的销售导出
			SqlTransaction tran=lf.conis.BeginTransaction( IsolationLevel.Serializable );
			ck.cmd.Transaction=tran;

			// A second serializable transaction on con_pos covers reading the sales and setting
			// their gx flag.
			SqlTransaction tran_pos=con_pos.BeginTransaction( IsolationLevel.Serializable );
			cmd.Transaction=tran_pos;

			DataView mydataview; //查询销售单
			// Only rows with gx=0 are read, ordered by rq and bh, so new numbers are handed out in
			// date order.
			cmd.CommandText="select * from xsd where gx=0 order by rq,bh";
			try
			{
				SqlDataAdapter sda=new SqlDataAdapter();
				sda.SelectCommand=cmd;
				DataSet ds=new DataSet();
				sda.Fill(ds,"tb");
				mydataview=new DataView(ds.Tables["tb"]);
			}
			catch 
			{
				tran.Rollback();
				tran_pos.Rollback();
				MessageBox.Show("查询销售单错误！",lf.ts,MessageBoxButtons.OK,MessageBoxIcon.Error);
				return ;
			}
			if (mydataview.Table.Rows.Count==0)
			{
				tran.Rollback();
				tran_pos.Rollback();
				MessageBox.Show("找不到销售单，无法上传销售数据！",lf.ts,MessageBoxButtons.OK,MessageBoxIcon.Error);
				return ;
			}
			
			//最大编号
			ck.cmd.CommandText="select max(bh) as bh from xsd";
			// New numbers continue from the current maximum; for example, a maximum of 1205 makes
			// the first new sale 1206. With no rows the default "0" starts numbering at 1.
			string Maxbh=ck.GetOneString("0");
			if (Maxbh==null)
			{
				tran.Rollback();
				tran_pos.Rollback();
				MessageBox.Show("计算最大单据号错误！",lf.ts,MessageBoxButtons.OK,MessageBoxIcon.Error);
				return ;
			}
			int bh=int.Parse(Maxbh);
			DataView mxview;
		
			//把销售添加到后台
			for (int i=0;i<mydataview.Table.Rows.Count;i++)
			{
				// Sales whose timeid already exists on the receiving side are skipped completely,
				// header and detail rows alike, so sales already uploaded are not duplicated.
				ck.cmd.Parameters.Clear();
				ck.cmd.CommandText="select bh from xsd where timeid=@timeid";
				ck.add("timeid",mydataview.Table.Rows[i]["timeid"].ToString());
				if (ck.GetOneString("无")=="无") //找不到
				{
					//后台写销售
					bh++;
					ck.cmd.Parameters.Clear();
					ck.cmd.CommandText="INSERT into xsd (bh, rq, ddh, kh, ck, timeid, sl, je, czy, gz, xj, zr,zh,sd,sh,shrq,jsr,dh) \r\n"+
						"                                    values (@bh, @rq, @ddh, @kh, @ck, @timeid, @sl, @je, @czy, @gz, @xj, @zr, @zh,@sd,@sh,@shrq,@jsr,@dh)";
					ck.add("bh",bh);
					ck.add("rq",mydataview.Table.Rows[i]["rq"].ToString());
					// The source number is kept in two forms; for example, tck "1" and source bh
					// 57 give ddh "1_57" and dh "POS-57".
					ck.add("ddh",tck.Text+"_"+mydataview.Table.Rows[i]["bh"]);
					ck.add("dh","POS-"+mydataview.Table.Rows[i]["bh"]);
					ck.add("kh",kh);
					ck.add("ck",tck.Text);
					ck.add("timeid",mydataview.Table.Rows[i]["timeid"].ToString());
					ck.add("sl",mydataview.Table.Rows[i]["sl"].ToString());
					ck.add("je",mydataview.Table.Rows[i]["je"].ToString());
					ck.add("czy",mydataview.Table.Rows[i]["czy"].ToString());
					ck.add("jsr",mydataview.Table.Rows[i]["jsr"].ToString());
					ck.add("gz",mydataview.Table.Rows[i]["gz"].ToString());
					ck.add("xj",mydataview.Table.Rows[i]["xj"].ToString());
					ck.add("zr",mydataview.Table.Rows[i]["zr"].ToString());
					ck.add("zh",zh);
					ck.add("sd",mydataview.Table.Rows[i]["sd"].ToString());
					ck.add("sh",lf.czybh);
					ck.add("shrq",DateTime.Now.ToShortDateString());
					if (ck.GetRunRowNum()!=1)
					{
						tran.Rollback();
						tran_pos.Rollback();
						MessageBox.Show("添加销售单错误！",lf.ts,MessageBoxButtons.OK,MessageBoxIcon.Error);
						return ;
					}

					//添加销售单明细
					cmd.Parameters.Clear();
					cmd.CommandText="select * from xsdmx where bh=@bh";
					add("bh",mydataview.Table.Rows[i]["bh"].ToString());
					try
					{
						SqlDataAdapter sda=new SqlDataAdapter();
						sda.SelectCommand=cmd;
						DataSet ds=new DataSet();
						sda.Fill(ds,"tb");
						mxview=new DataView(ds.Tables["tb"]);
					}
					catch 
					{
						tran.Rollback();
						tran_pos.Rollback();
						MessageBox.Show("查询销售单明细错误！",lf.ts,MessageBoxButtons.OK,MessageBoxIcon.Error);
						return ;
					}
					for (int s=0;s<mxview.Table.Rows.Count;s++)
					{
						ck.cmd.Parameters.Clear();
						ck.cmd.CommandText="INSERT into xsdmx (bh,hh,sl,dj,ord,ck,bzs) \r\n"+
							"                                             values (@bh,@hh,@sl,@dj,@ord,@ck,1)";
						ck.add("bh",bh);
						ck.add("ck",tck.Text);
						ck.add("hh",mxview.Table.Rows[s]["hh"].ToString());
						ck.add("sl",mxview.Table.Rows[s]["sl"].ToString());
						ck.add("dj",mxview.Table.Rows[s]["dj"].ToString());
						ck.add("ord",mxview.Table.Rows[s]["ord"].ToString());
						if (ck.GetRunRowNum()!=1)
						{
							tran.Rollback();
							tran_pos.Rollback();
							MessageBox.Show("添加销售单明细错误！ ",lf.ts,MessageBoxButtons.OK,MessageBoxIcon.Error);
							return ;
						}
					}

					// cbj is set from the matching spb.jj, or 0 when there is none; requiring at
					// least one updated row means a sale with no detail rows aborts the upload.
					ck.cmd.CommandText="UPDATE xsdmx SET cbj ="+
						"isnull((SELECT jj FROM spb WHERE bh = xsdmx.hh),0) where xsdmx.bh="+bh;
					if (ck.GetRunRowNum()<1)
					{
						tran.Rollback();
						tran_pos.Rollback();
						MessageBox.Show("写商品成本错误！ 单号:"+mydataview.Table.Rows[i]["bh"],lf.ts,MessageBoxButtons.OK,MessageBoxIcon.Error);
						return ;
					}
				}
				
				
			}

			//写前台上传状态
			cmd.CommandText="update xsd set gx=1 ";
			int n;
			try { n = cmd.ExecuteNonQuery(); } catch { n = -1; }
			if (n<1)
			{
				tran.Rollback();
				tran_pos.Rollback();
				MessageBox.Show("写更新标志错误！",lf.ts,MessageBoxButtons.OK,MessageBoxIcon.Error);
				return ;
			}

			//从后天重计库存
			ck.cmd.CommandText=" delete from kcb";
			if (ck.GetRunRowNum()<0)
			{
				tran.Rollback();
				tran_pos.Rollback();
				MessageBox.Show("删除原库存错误!",lf.ts,MessageBoxButtons.OK,MessageBoxIcon.Error);
				return ;
			}
			ck.cmd.CommandText="insert into kcb (hh,ck,sl) "+lf.SqlKc.Replace("条件限制","");
			if (ck.GetRunRowNum()<0)
			{
				tran.Rollback();
				tran_pos.Rollback();
				MessageBox.Show("写入库存错误!",lf.ts,MessageBoxButtons.OK,MessageBoxIcon.Error);
				return ;
			}
			//重算账户
			String SqlZh="select zh,sum(jeint-jeout) as qm from ("+lf.SqlZh+") AS AA group by zh";
			ck.cmd.CommandText=" update zhb set je=isnull((select qm from ("+SqlZh+") AS CC  where CC.zh=zhb.bh),0)";
			if (ck.GetRunRowNum()<0)
			{
				tran.Rollback();
				tran_pos.Rollback();
				MessageBox.Show("重写账户余额错误!",lf.ts,MessageBoxButtons.OK,MessageBoxIcon.Error);
				return ;
			}
			// The receiving side is committed before con_pos.
			tran.Commit();
			tran_pos.Commit();
			MessageBox.Show("上传销售数据成功！",lf.ts,MessageBoxButtons.OK,MessageBoxIcon.Information);
		}

		/// <summary>
		/// Asks first, with No as the default button, then deletes earlier uploaded sales outside
		/// any transaction.
		/// </summary>
		private void bdel_Click(object sender, System.EventArgs e)
		{
			if (MessageBox.Show(" 是否清除今天以前并已上传销售单?",lf.ts,MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button2)== DialogResult.No)
				return;
			cmd.Parameters.Clear();
			// Detail rows are removed before their headers, and the single @rq parameter serves
			// both statements; only rows with gx=1 and rq before today are affected.
			cmd.CommandText="delete from xsdmx where bh in (select bh from xsd where gx=1 and rq<@rq); delete from xsd where gx=1 and rq<@rq";
			add("rq",DateTime.Now.ToShortDateString());
			if (cmd.ExecuteNonQuery()<0)
			{
				MessageBox.Show("删除错误！",lf.ts,MessageBoxButtons.OK,MessageBoxIcon.Error);
				return ;
			}
			MessageBox.Show("删除成功！",lf.ts,MessageBoxButtons.OK,MessageBoxIcon.Information);
		}


		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer pattern: managed components are released only when disposing is true.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(pos_gx));
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.l0 = new System.Windows.Forms.Label();
			this.tdb = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.btest = new System.Windows.Forms.Button();
			this.tpwd = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.tsa = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.tserver = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.bgx = new System.Windows.Forms.Button();
			this.tck = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.tdj = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.bup = new System.Windows.Forms.Button();
			this.bdel = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.l0);
			this.groupBox1.Controls.Add(this.tdb);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.btest);
			this.groupBox1.Controls.Add(this.tpwd);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.tsa);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.tserver);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Location = new System.Drawing.Point(12, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(267, 233);
			this.groupBox1.TabIndex = 12;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "前台登录";
			// 
			// l0
			// 
			this.l0.AutoSize = true;
			this.l0.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.l0.ForeColor = System.Drawing.Color.Blue;
			this.l0.Location = new System.Drawing.Point(8, 193);
			this.l0.Name = "l0";
			this.l0.Size = new System.Drawing.Size(67, 15);
			this.l0.TabIndex = 10;
			this.l0.Text = "连接成功";
			this.l0.Visible = false;
			// 
			// tdb
			// 
			this.tdb.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.tdb.Location = new System.Drawing.Point(94, 147);
			this.tdb.Name = "tdb";
			this.tdb.Size = new System.Drawing.Size(152, 24);
			this.tdb.TabIndex = 8;
			this.tdb.TabStop = false;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label4.Location = new System.Drawing.Point(8, 149);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(82, 15);
			this.label4.TabIndex = 9;
			this.label4.Text = "数据库名称";
			// 
			// btest
			// 
			this.btest.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btest.Font = new System.Drawing.Font("宋体", 10F);
			this.btest.Image = ((System.Drawing.Image)(resources.GetObject("btest.Image")));
			this.btest.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btest.Location = new System.Drawing.Point(94, 189);
			this.btest.Name = "btest";
			this.btest.Size = new System.Drawing.Size(152, 24);
			this.btest.TabIndex = 3;
			this.btest.TabStop = false;
			this.btest.Text = "测试前台数据连接";
			this.btest.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btest.UseVisualStyleBackColor = false;
			this.btest.Click += new System.EventHandler(this.btest_Click);
			// 
			// tpwd
			// 
			this.tpwd.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.tpwd.Location = new System.Drawing.Point(94, 106);
			this.tpwd.Name = "tpwd";
			this.tpwd.PasswordChar = '*';
			this.tpwd.Size = new System.Drawing.Size(152, 24);
			this.tpwd.TabIndex = 2;
			this.tpwd.TabStop = false;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label3.Location = new System.Drawing.Point(8, 109);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(67, 15);
			this.label3.TabIndex = 7;
			this.label3.Text = "登录密码";
			// 
			// tsa
			// 
			this.tsa.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.tsa.Location = new System.Drawing.Point(94, 65);
			this.tsa.Name = "tsa";
			this.tsa.Size = new System.Drawing.Size(152, 24);
			this.tsa.TabIndex = 1;
			this.tsa.TabStop = false;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label2.Location = new System.Drawing.Point(8, 69);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(67, 15);
			this.label2.TabIndex = 6;
			this.label2.Text = "登录用户";
			// 
			// tserver
			// 
			this.tserver.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.tserver.Location = new System.Drawing.Point(94, 24);
			this.tserver.Name = "tserver";
			this.tserver.Size = new System.Drawing.Size(152, 24);
			this.tserver.TabIndex = 0;
			this.tserver.TabStop = false;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label1.Location = new System.Drawing.Point(8, 29);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(82, 15);
			this.label1.TabIndex = 5;
			this.label1.Text = "服务器名称";
			// 
			// bgx
			// 
			this.bgx.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.bgx.Enabled = false;
			this.bgx.Font = new System.Drawing.Font("宋体", 10F);
			this.bgx.Image = ((System.Drawing.Image)(resources.GetObject("bgx.Image")));
			this.bgx.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.bgx.Location = new System.Drawing.Point(303, 118);
			this.bgx.Name = "bgx";
			this.bgx.Size = new System.Drawing.Size(125, 24);
			this.bgx.TabIndex = 10;
			this.bgx.TabStop = false;
			this.bgx.Text = "基本资料更新";
			this.bgx.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.bgx.UseVisualStyleBackColor = false;
			this.bgx.Click += new System.EventHandler(this.bgx_Click);
			// 
			// tck
			// 
			this.tck.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.tck.Location = new System.Drawing.Point(373, 36);
			this.tck.Name = "tck";
			this.tck.ReadOnly = true;
			this.tck.Size = new System.Drawing.Size(55, 24);
			this.tck.TabIndex = 13;
			this.tck.TabStop = false;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label5.Location = new System.Drawing.Point(300, 41);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(67, 15);
			this.label5.TabIndex = 14;
			this.label5.Text = "前台仓库";
			// 
			// tdj
			// 
			this.tdj.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.tdj.Location = new System.Drawing.Point(373, 77);
			this.tdj.Name = "tdj";
			this.tdj.ReadOnly = true;
			this.tdj.Size = new System.Drawing.Size(55, 24);
			this.tdj.TabIndex = 15;
			this.tdj.TabStop = false;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label6.Location = new System.Drawing.Point(300, 82);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(67, 15);
			this.label6.TabIndex = 16;
			this.label6.Text = "前台价格";
			// 
			// bup
			// 
			this.bup.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.bup.Enabled = false;
			this.bup.Font = new System.Drawing.Font("宋体", 10F);
			this.bup.Image = ((System.Drawing.Image)(resources.GetObject("bup.Image")));
			this.bup.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.bup.Location = new System.Drawing.Point(303, 159);
			this.bup.Name = "bup";
			this.bup.Size = new System.Drawing.Size(125, 24);
			this.bup.TabIndex = 17;
			this.bup.TabStop = false;
			this.bup.Text = "销售数据上传";
			this.bup.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.bup.UseVisualStyleBackColor = false;
			this.bup.Click += new System.EventHandler(this.bup_Click);
			// 
			// bdel
			// 
			this.bdel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.bdel.Enabled = false;
			this.bdel.Font = new System.Drawing.Font("宋体", 10F);
			this.bdel.Image = ((System.Drawing.Image)(resources.GetObject("bdel.Image")));
			this.bdel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.bdel.Location = new System.Drawing.Point(303, 201);
			this.bdel.Name = "bdel";
			this.bdel.Size = new System.Drawing.Size(125, 24);
			this.bdel.TabIndex = 18;
			this.bdel.TabStop = false;
			this.bdel.Text = "销售数据清除";
			this.bdel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.bdel.UseVisualStyleBackColor = false;
			this.bdel.Click += new System.EventHandler(this.bdel_Click);
			// 
			// pos_gx
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.ClientSize = new System.Drawing.Size(445, 258);
			this.Controls.Add(this.bdel);
			this.Controls.Add(this.bup);
			this.Controls.Add(this.tdj);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.tck);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.bgx);
			this.Controls.Add(this.groupBox1);
			this.Name = "pos_gx";
			this.Text = "前台数据同步";
			this.Load += new System.EventHandler(this.pos_gx_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
