/*
 * Lets a user pick a customer, load that customer's saved special prices from table khdjb into the
 * dginput1 grid, edit them, and write them back in one transaction. The start button (bstart)
 * loads the saved rows in ord order and enables the grid, toolbar and OK button. The toolbar and
 * context menu add rows by importing past sales prices, copying another customer's prices, pasting
 * mapped columns, or batch recalculating a price column. Each of these fills a row by pointing
 * dginput1's product view at one product and calling gethh. On OK the customer's rows are deleted
 * and re-inserted from the grid. The shared flag lf.edit is set to 0 before a dialog or save and
 * read afterwards to tell whether something changed.
 */
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System;
using System.Drawing;
using System.ComponentModel;
using System.Management;
using Microsoft.Office.Interop.Excel;
using System.Collections.Generic;
using System.ServiceProcess;

namespace caltalia
{
	/// <summary>
	/// Form derived from myform; the inherited ok flag is cleared when the form cannot be used, and
	/// the inherited bh holds the value passed to the constructor.
	/// </summary>
	public class input_khdj:myform
	{
		/// <summary>
		/// Saved rows of khdjb for the chosen customer, filled by the start button and ordered by
		/// ord.
		/// </summary>
		private DataView dvjlb;
		/// <summary>
		/// Per-product highest sold price for the customer, filled by the history import.
		/// </summary>
		private DataView dvdjb;

		/// <summary>
		/// Batch price dialog; its OK button is hooked to bok_Click, which copies its choices into
		/// c1 to c4 and n.
		/// </summary>
		private setdjall djall;
		/// <summary>
		/// Target column, source column, operation text and decimal places from the batch price
		/// dialog; c1 is reset to empty before each run and still empty means the dialog was
		/// cancelled.
		/// </summary>
		private string c1,c2,c3,c4;
		decimal n;
		/// <summary>
		/// Selector dialog for another customer's prices; tin_Click turns its selection into dt.
		/// </summary>
		cx_khdj_kh cxdj;
		System.Data.DataTable dt;
		set_copy copy;
		private System.ComponentModel.IContainer components;
		private lab lab3;
		public DataGridView dg2;
		private fast fastkh;
		private but butyes;
		private but but2;
		private dginput dginput1;
		private ToolStrip tool1;
		private ToolStripDropDownButton Bg;
		private ContextMenuStrip M;
		private ToolStripMenuItem 删除行ToolStripMenuItem;
		private ToolStripMenuItem 插入一行ToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator11;
		private ToolStripMenuItem 上移ToolStripMenuItem;
		private ToolStripMenuItem 下移ToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator12;
		private ToolStripMenuItem 复制单元格ToolStripMenuItem;
		private ToolStripMenuItem 导出ExcelToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator4;
		private ToolStripMenuItem toolStripMenuItem1;
		private ToolStripMenuItem hhsele;
		private ToolStripMenuItem 自定义toolStripMenuItem;

		private ToolStripSeparator toolStripSeparator5;
		private ToolStripMenuItem toolStripMenuItem8;
		private ToolStripMenuItem toolStripMenuItem9;
		private ToolStripMenuItem 价格_不使用;
		private ToolStripMenuItem 价格_1;
		private ToolStripMenuItem 价格_2;
		private ToolStripMenuItem 价格_3;
		private ToolStripMenuItem 价格_4;
		private ToolStripMenuItem 价格_5;
		private ToolStripSeparator toolStripSeparator6;
		private ToolStripMenuItem 高级ToolStripMenuItem;
		private ToolStripMenuItem toolStripMenuItem16;
		private ToolStripMenuItem toolStripMenuItem19;
		private ToolStripMenuItem 品名选择录入ToolStripMenuItem;
		private ToolStripButton jgzt;
		private ToolStripSeparator toolStripSeparator3;
		private ToolStripMenuItem 添加商品ToolStripMenuItem;
		private but bstart;
		private ToolStripMenuItem 导入历史销售价格ToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripMenuItem 导入其他客户定价ToolStripMenuItem;
		private ToolStripMenuItem 粘贴ToolStripMenuItem;
		private DataGridViewTextBoxColumn 序号;
		private DataGridViewCheckBoxColumn 停用;
		private DataGridViewTextBoxColumn 品名;
		private DataGridViewTextBoxColumn 单价;
		private DataGridViewTextBoxColumn 零售价;
		private DataGridViewTextBoxColumn 特殊条码;
		private DataGridViewTextBoxColumn 特殊品名;
		private DataGridViewTextBoxColumn 店内编码;
		private DataGridViewTextBoxColumn 备注;
		private DataGridViewTextBoxColumn 品牌;
		private DataGridViewTextBoxColumn 条码;
		private DataGridViewTextBoxColumn 别名;
		private DataGridViewTextBoxColumn 单位;
		private DataGridViewTextBoxColumn 规格;
		private DataGridViewTextBoxColumn 编码;
		private DataGridViewTextBoxColumn 库存;
		private DataGridViewTextBoxColumn 门店库存;
		private DataGridViewTextBoxColumn 进价;
		private DataGridViewTextBoxColumn 类别;
		private DataGridViewTextBoxColumn 小类;
		private DataGridViewTextBoxColumn 大单位;
		private DataGridViewTextBoxColumn 价格1;
		private DataGridViewTextBoxColumn 编号;

		public input_khdj(int bhedit)
		{
			string czmc0;
			czmc0="客户定价录入";
			// Access needs either this operation's own name or "所有" in lf.czqx; without it the
			// constructor returns before InitializeComponent, so no controls exist and ok is
			// false.
			if ((lf.czqx.Contains(czmc0)==false) && (lf.czqx.Contains("所有")==false))
			{
				MessageBox.Show("没有 [" + czmc0 +"] 的权限,无法进行操作!",lf.ts,MessageBoxButtons.OK,MessageBoxIcon.Error);
				this.ok=false;
				return;
			}	
			bh=bhedit;
			InitializeComponent();
			this.dginput1.wzbs="位置_客户定价录入";
			dginput1.hh重复警告=true;
			this.dginput1.hh重复允许=false;
			this.dginput1.WhereToHh="零售价";
			// Column tags are set before start is called on the grid.
			this.dginput1.Columns["序号"].Tag="必需";       
			this.dginput1.Columns["品名"].Tag="必需";
			this.dginput1.Columns["零售价"].Tag="必需";
			this.dginput1.Columns["单价"].Tag="必需";
			this.dginput1.Columns["备注"].Tag="必需";
			this.dginput1.start(this.dg2);
			dginput1.ztis="zt like '%销%'";
			this.dginput1.getspb();
			this.dginput1.filter=lf.set.品名搜索方式;
			this.hhsele.Text=this.dginput1.filter;
			lf.wzget("位置_客户定价录入",this.dginput1);
			lf.wzget("位置_商品筛选表",this.dg2);
			int dg2height=this.dginput1.Height;
			this.fastkh.start("筛选_客户表",0,255);
			this.Bg.DropDown=this.M;
			价格_1.Text=lf.set.价格1名称;
			价格_2.Text=lf.set.价格2名称;
			价格_3.Text=lf.set.价格3名称;
			价格_4.Text=lf.set.价格4名称;
			价格_5.Text=lf.set.价格5名称;
			// The grid starts empty; rows only appear after a customer is chosen and loading
			// starts.
			this.dginput1.Rows.Clear();
		}

		private void editsp_Load(object sender,EventArgs e)
		{
			// When barcode-scan entry is "是", both import items are disabled as well as being
			// hidden by the designer settings.
			if (lf.set.条码扫描录入=="是")
			{
				this.导入历史销售价格ToolStripMenuItem.Enabled=false;
				this.导入其他客户定价ToolStripMenuItem.Enabled=false;
			}
		}
		/// <summary>
		/// Saves the grid by deleting every khdjb row for the customer and inserting one row per
		/// grid line that has a product number, all inside one Serializable transaction. Any
		/// failure rolls back, so the old prices stay intact. Example: grid rows A, blank, B give
		/// ord 1 for A and 2 for B; the blank row has 编号 0 and is skipped. lf.edit becomes 1 only
		/// after the commit.
		/// </summary>
		public void but1_Click(object sender, System.EventArgs e)
		{
			lf.edit=0;
			db_class csb1;
			string comstr;
			comstr="delete from khdjb where kh="+this.fastkh.bh.ToString();
			csb1=new db_class(comstr);
			SqlTransaction tran=lf.conis.BeginTransaction(IsolationLevel.Serializable);
			csb1.cmd.Transaction=tran;
			try
			{
			int r,i;
			r=csb1.GetRunRowNum();
			// Only a negative count is an error, so a customer with no earlier prices (0 rows
			// deleted) carries on.
			if (r<0)
			{
				tran.Rollback();
				MessageBox.Show("清除原定价错误！",lf.ts,MessageBoxButtons.OK,MessageBoxIcon.Error);
				return;
			}
			int ord=1;
			int gshh;
			decimal dj1,lsj;
			string tm,mc,bm;
			string bz,hhmc;
			int zt;
			string shhh="";
			for (i=0;i<this.dginput1.Rows.Count;i++)
			{
				gshh=(int)lf.dgcell_n(this.dginput1["编号",i]);
				dj1=lf.dgcell_n(this.dginput1["单价",i]);
				lsj=lf.dgcell_n(this.dginput1["零售价",i]);
				tm=lf.dgcell_c(this.dginput1["特殊条码",i]);
				mc=lf.dgcell_c(this.dginput1["特殊品名",i]);
				bm=lf.dgcell_c(this.dginput1["店内编码",i]);
				bz=lf.dgcell_c(this.dginput1["备注",i]);
				hhmc=lf.dgcell_c(this.dginput1["品名",i]);
				zt=0;
				// An untouched 停用 cell is null and saves as 0; otherwise its true/false text
				// becomes 1 or 0.
				if (this.dginput1["停用",i].Value!=null)
				{
					zt=bool.Parse(this.dginput1["停用",i].Value.ToString())?1:0;
				}
				if (gshh!=0)
				{
					// Duplicates are found by product name text, not number: shhh grows as " @A@
					// @B@", so a second A is caught before it is inserted and the rollback also
					// restores the deleted rows.
					if (shhh.Contains("@"+hhmc+"@"))
					{
						tran.Rollback();
						MessageBox.Show(hhmc + " 存在重复定价，请修改！",lf.ts,MessageBoxButtons.OK,MessageBoxIcon.Error);
						this.dginput1.CurrentCell=this.dginput1["品名",i];
                        this.dginput1.Focus();
						return;
					}
					shhh=shhh+" @"+hhmc+"@";
					// The same command object is reused for every insert, so its parameters are
					// cleared each time and its text changes from the delete to the insert.
					csb1.cmd.Parameters.Clear();
					csb1.add("kh",this.fastkh.bh);
					csb1.add("hh",gshh);
					csb1.add("dj",dj1);
					csb1.add("lsj",lsj);
					csb1.add("tm",tm);
					csb1.add("bm",bm);
					csb1.add("mc",mc);
					csb1.add("bz",bz);
					csb1.add("ord",ord);
					csb1.add("zt",zt);
					csb1.cmd.CommandText="insert into khdjb(kh,hh,dj,lsj,tm,mc,bz,ord,bm,zt) values (@kh,@hh,@dj,@lsj,@tm,@mc,@bz,@ord,@bm,@zt) ";
					r=csb1.GetRunRowNum();
					if (r!=1)
					{
						tran.Rollback();
						MessageBox.Show("添加定价错误！",lf.ts,MessageBoxButtons.OK,MessageBoxIcon.Error);
						return;
					}
					ord=ord+1;
				}
			}
			// The finally block disposes the transaction on every path, including the early
			// returns after a rollback.
			tran.Commit();
			}
			finally
			{
				tran.Dispose();
			}
			lf.edit=1;
			MessageBox.Show("修改定价成功,窗口将关闭!",lf.ts,MessageBoxButtons.OK,MessageBoxIcon.Information);
			this.dginput1.clear();			
			this.Close();
		}

		private void inputbj_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
		}

		private void 设置筛选方式_Click(object sender, System.EventArgs e)
		{
			// lf.edit is the change flag the filter dialog sets; the menu text is then resynced
			// from the grid's filter either way.
			lf.edit=0;
			sethhsele setsele=new sethhsele();
			setsele.dgis=this.dg2;
			setsele.ShowDialog();
			if (lf.edit==1)
			{
				this.hhsele.Text=lf.set.品名搜索方式;
				this.dginput1.filter=lf.set.品名搜索方式;
			}
			this.hhsele.Text=this.dginput1.filter;
		}
		private void 设置表格显示内容ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			lf.edit=0;
			// The column layout is reloaded only if the layout dialog reported a change through
			// lf.edit.
			setcolumns set=new setcolumns("位置_客户定价录入");
			set.ShowDialog();
			if (lf.edit!=0)
			{
				lf.wzget("位置_客户定价录入",this.dginput1);
			}
		}

		private void 删除行ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			this.dginput1.DelRow();
		}

		private void 插入一行ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			this.dginput1.InsertRow();
		}

		private void 上移ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			this.dginput1.UpRow();
		}

		private void 下移ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			this.dginput1.DownRow();
		}

		private void 复制单元格ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// The copied text includes header text because the grid's ClipboardCopyMode is
			// EnableAlwaysIncludeHeaderText.
			Clipboard.SetDataObject(this.dginput1.GetClipboardContent().GetText(),true);
		}

		private void 设置筛选列表内容ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			lf.edit=0;
			setwz set=new setwz("筛选_商品表");
			set.ShowDialog();
			// The product list is reloaded only if the filter-list dialog reported a change.
			if (lf.edit!=0)
			{
				this.dginput1.getspb();
			}
		}

		private void 品名选择录入ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (this.dginput1.CurrentCell==null) return;
			// The pending cell edit is committed before the picker opens; the picker gets the grid
			// and the same sales-status filter used at construction.
			this.dginput1.EndEdit();
			cxhh cx=new cxhh();
			cx.ztis="zt like '%销%'";
			cx.dginput1=this.dginput1;
			cx.ShowDialog();
		}

		private void but2_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void 导出ExcelToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			excelout SX=new excelout(this.dginput1, this.fastkh.txt1.Text);
		}

		/// <summary>
		/// Recomputes one price column from another for every row: c1 = c2 times or divided by n,
		/// formatted with c4 decimals. Example: 单价 = 进价 乘以 1.2 with c4 "2" turns 进价 10 into
		/// "12.00"; format N also adds group separators, so 1234.5 times 1 gives "1,234.50".
		/// </summary>
		private void 价格批量调整_Click(object sender, System.EventArgs e)
		{
			this.c1="";
			this.djall=new setdjall();
			this.djall.bok.Click+= new EventHandler(this.bok_Click);
			this.djall.c1.Items.AddRange(new object[]{"单价","零售价"});
			this.djall.c1.Text="单价";
			this.djall.c2.Items.AddRange(new object[]{"进价","单价","零售价",lf.set.价格1名称});
			this.djall.c2.Text="单价";
			this.djall.c3.Text="乘以";
			this.djall.c4.Text="2";
			this.djall.ShowDialog();
			// c1 is still empty unless bok_Click ran, so closing the dialog any other way stops
			// here.
			if (this.c1=="") return;
			if (MessageBox.Show("将进行批量调价: "+this.c1+" = ("+this.c2+") "+this.c3+" ("+this.n.ToString()+"), 是否继续?\n\n",lf.ts,MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button2)==DialogResult.No) return;
			if (this.dginput1.Columns.Contains(this.c1)==false || this.dginput1.Columns.Contains(this.c2)==false)
			{
				MessageBox.Show("找不到对应的列名!",lf.ts,MessageBoxButtons.OK,MessageBoxIcon.Error);
				return;
			}
			// Only the target column must be visible; the source column may be hidden.
			if (this.dginput1.Columns[this.c1].Visible==false)
			{
				MessageBox.Show(this.c1+" 列被隐藏，无法调价，请点设置表格内容！",lf.ts,MessageBoxButtons.OK,MessageBoxIcon.Error);
				return;
			}
			int i;
			for (i=0;i<this.dginput1.Rows.Count;i++)
			{
				// A row whose source value is zero is skipped and keeps its price, and later
				// rows are still adjusted.
				if (lf.dgcell_n(this.dginput1[this.c2,i])==0) continue;
				// The current cell is moved to each row before getje is called for it.
				this.dginput1.CurrentCell=this.dginput1[this.c1,i];
				if (this.c3=="乘以")
				{
					this.dginput1[this.c1,i].Value=(lf.dgcell_n(this.dginput1[this.c2,i])*this.n).ToString("N"+this.c4.ToString());
				}
				if (this.c3=="除以")
				{
					this.dginput1[this.c1,i].Value=(lf.dgcell_n(this.dginput1[this.c2,i])/this.n).ToString("N"+this.c4.ToString());
				}
				this.dginput1.getje();
			}
		}
		/// <summary>
		/// Copies the dialog values into fields before closing it, since ShowDialog in 价格批量调整_Click
		/// returns once Close runs.
		/// </summary>
		private void bok_Click(object sender, System.EventArgs e)
		{
			this.c1=this.djall.c1.Text;
			this.c2=this.djall.c2.Text;
			this.c3=this.djall.c3.Text;
			this.c4=this.djall.c4.Text;
			this.n=this.djall.n.Value;
			this.djall.Close();
		}

		/// <summary>
		/// The six price items act as one exclusive choice: each handler clears the others, sets
		/// DjAuto to 0 for none or 1 to 5 for a price level, and shows the choice on the jgzt
		/// button.
		/// </summary>
		private void 价格_不使用_Click(object sender, System.EventArgs e)
		{
			this.价格_不使用.Checked=true;
			this.价格_1.Checked=false;
			this.价格_2.Checked=false;
			this.价格_3.Checked=false;
			this.价格_4.Checked=false;
			this.价格_5.Checked=false;
			this.dginput1.DjAuto=0;
			this.jgzt.Text="价格提取: 不使用";
		}
		private void 价格_1_Click(object sender, System.EventArgs e)
		{
			this.价格_不使用.Checked=false;
			this.价格_1.Checked=true;
			this.价格_2.Checked=false;
			this.价格_3.Checked=false;
			this.价格_4.Checked=false;
			this.价格_5.Checked=false;
			this.dginput1.DjAuto=1;
			this.jgzt.Text="价格提取: "+this.价格_1.Text;

		}

		private void 价格_2_Click(object sender, System.EventArgs e)
		{
			this.价格_不使用.Checked=false;
			this.价格_1.Checked=false;
			this.价格_2.Checked=true;
			this.价格_3.Checked=false;
			this.价格_4.Checked=false;
			this.价格_5.Checked=false;
			this.dginput1.DjAuto=2;
			this.jgzt.Text="价格提取: "+this.价格_2.Text;
		}

		private void 价格_3_Click(object sender, System.EventArgs e)
		{
			this.价格_不使用.Checked=false;
			this.价格_1.Checked=false;
			this.价格_2.Checked=false;
			this.价格_3.Checked=true;
			this.价格_4.Checked=false;
			this.价格_5.Checked=false;
			this.dginput1.DjAuto=3;
			this.jgzt.Text="价格提取: "+this.价格_3.Text;
		}

		private void 价格_4_Click(object sender, System.EventArgs e)
		{
			this.价格_不使用.Checked=false;
			this.价格_1.Checked=false;
			this.价格_2.Checked=false;
			this.价格_3.Checked=false;
			this.价格_4.Checked=true;
			this.价格_5.Checked=false;
			this.dginput1.DjAuto=4;
			this.jgzt.Text="价格提取: "+this.价格_4.Text;
		}

		private void 价格_5_Click(object sender, System.EventArgs e)
		{
			this.价格_不使用.Checked=false;
			this.价格_1.Checked=false;
			this.价格_2.Checked=false;
			this.价格_3.Checked=false;
			this.价格_4.Checked=false;
			this.价格_5.Checked=true;
			this.dginput1.DjAuto=5;
			this.jgzt.Text="价格提取: "+this.价格_5.Text;
		}

		private void fastkh_Leave(object sender, System.EventArgs e)
		{
		}

		private void jgzt_Click(object sender, System.EventArgs e)
		{
			// Opening the dropdown first is needed so the nested price submenu has a visible
			// parent to open from.
			this.Bg.ShowDropDown();
			this.toolStripMenuItem9.ShowDropDown();
		}

		private void input_khdj_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// KeyPreview is on, so the form sees keys before its controls; the key name, such as
			// "F5", is compared with the configured save shortcut text.
			if (e.KeyCode.ToString()==lf.set.快捷键_保存)
			{
				butyes.PerformClick();
			}
		}

		private void 设置最高价限制ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			setall csza=new setall("价格设置","最高销售价限制");
			csza.ShowDialog();
		}

		private void 添加商品ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// lf.edit is reset after the product form is built and only shown if its ok flag
			// allows; the product list reloads if a product was saved.
			editsp sp=new editsp();
			lf.edit=0;
			if (sp.ok)
			{
				sp.ShowDialog();
			}
			else
			{
				sp.Close();
			}
			if (lf.edit!=0)
			{
				this.dginput1.getspb();
			}
		}

		/// <summary>
		/// Loads the chosen customer's saved prices. The customer box and start button are locked
		/// so the customer cannot change during editing, and duplicate warnings are off while rows
		/// are rebuilt. Each saved row gets a new grid row, the product view is narrowed to its
		/// product, and gethh fills the product columns.
		/// </summary>
		private void but1_Click_1(object sender, System.EventArgs e)
		{
			if (this.fastkh.bh==0)
			{
				MessageBox.Show("请先选择客户!",lf.ts,MessageBoxButtons.OK,MessageBoxIcon.Information);
				this.fastkh.Focus();
				return;
			}
			this.dginput1.hh重复警告=false;
			this.dginput1.clear();
			this.fastkh.Enabled=false;
			this.bstart.Enabled=false;
			this.dginput1.Enabled=true;
			this.dginput1.khbh=this.fastkh.bh;
			db_class csb2=new db_class("select * from khdjb where kh="+this.fastkh.bh.ToString()+" order by ord");
			this.dvjlb=csb2.GetDataView();
			// If the query fails the form is marked not ok and the grid stays empty.
			if (this.dvjlb==null) 
			{
				this.ok=false;
				return;
			}
			string str=lf.getsql("筛选_商品表");
			int hs0=0;
			for (int i=0;i<this.dvjlb.Count;i++)
			{
				this.dginput1.Rows.Add();
				this.dginput1.CurrentCell=this.dginput1["品名",hs0];
				if (lf.set.条码扫描录入=="是")
				{
					string strx;
					strx=str;
					string hh1;
					hh1=dvjlb.Table.Rows[i]["hh"].ToString();
					// The two replaces chain: "... zt='正常'" becomes "... bh=12 and  zt='正常'" and
					// then "... bh=12 and  zt like '%销%'", so each row runs a query for one
					// sellable product.
					strx=strx.Replace("zt='正常'","bh="+hh1+" and  zt='正常'");
					strx=strx.Replace("zt='正常'","zt like '%销%'");
					csb2.cmd.CommandText=strx;
					this.dginput1.dvspb=csb2.GetDataView();
					this.dginput1.dgsele.DataSource=this.dginput1.dvspb;
				}
				else
				{
					// Otherwise the already loaded product list is filtered to one product, for
					// example "编号=12".
					this.dginput1.dvspb.RowFilter="编号="+int.Parse(this.dvjlb.Table.Rows[i]["hh"].ToString());
				}
                // dj and lsj are cast straight to decimal, so these khdjb columns must come back
                // as decimal values.
                this.dginput1["单价",this.dginput1.CurrentCell.RowIndex].Value=lf.NumToString((decimal)this.dvjlb.Table.Rows[i]["dj"]);
                this.dginput1["零售价",this.dginput1.CurrentCell.RowIndex].Value=lf.NumToString((decimal)this.dvjlb.Table.Rows[i]["lsj"]);
				this.dginput1["备注",this.dginput1.CurrentCell.RowIndex].Value=this.dvjlb.Table.Rows[i]["bz"].ToString();
				this.dginput1["特殊条码",this.dginput1.CurrentCell.RowIndex].Value=this.dvjlb.Table.Rows[i]["tm"].ToString();
				this.dginput1["特殊品名",this.dginput1.CurrentCell.RowIndex].Value=this.dvjlb.Table.Rows[i]["mc"].ToString();
				this.dginput1["店内编码",this.dginput1.CurrentCell.RowIndex].Value=this.dvjlb.Table.Rows[i]["bm"].ToString();
				// zt stored as "1" shows as a ticked 停用 box; any other value shows as unticked.
				this.dginput1["停用",this.dginput1.CurrentCell.RowIndex].Value=dvjlb.Table.Rows[i]["zt"].ToString()=="1";
				this.dginput1.gethh();
				hs0++;
			}
            // hs0 now equals the number of loaded rows, so the cursor lands on the row after the
            // last loaded one.
            this.dginput1.CurrentCell=this.dginput1["品名",hs0];
            this.jgzt.Enabled=true;
            this.dg2.Enabled=true;
            this.butyes.Enabled=true;
			this.Bg.Enabled=true;
			this.dginput1.Focus();
			// Duplicate warnings are turned back on only after loading, so later manual entries
			// are checked.
			this.dginput1.hh重复警告=true;
		}

		/// <summary>
		/// Replaces the whole grid with one row per product this customer has bought, priced at the
		/// highest 单价 found in the joined xsd and xsdmx sales rows; only 单价 is filled.
		/// </summary>
		private void 导入历史销售价格ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (lf.set.条码扫描录入=="是")
			{
				MessageBox.Show("弹窗录入模式无法使用些功能!请先在系统设置,录入设置,把 <条码选择录入> 设置为否.",lf.ts,MessageBoxButtons.OK,MessageBoxIcon.Information);
				return;
			}
			if (MessageBox.Show("导入历史价格将清空录入的所有价格,替换为各品名历史销售的最高价格,是否继续?\n",lf.ts,MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button2)==DialogResult.No) return;
			this.dginput1.Rows.Clear();
			db_class csj=new db_class("Select hh,max(dj) as dj from xsd inner join xsdmx on xsd.bh=xsdmx.bh where kh="+this.fastkh.bh.ToString()+" group by hh order by hh ");
			this.dvdjb=csj.GetDataView();
			if (this.dvdjb==null) return;
			int ryk=0;
			for (int i=0;i<this.dvdjb.Count;i++)
			{
				this.dginput1.Rows.Add();
				this.dginput1.CurrentCell=this.dginput1["品名",ryk];
				if (lf.set.条码扫描录入=="是")
				{
					string strx;
					strx=lf.getsql("筛选_商品表");;
					string hh1;
					hh1=dvjlb.Table.Rows[i]["hh"].ToString();
					strx=strx.Replace("zt='正常'","bh="+hh1+" and  zt='正常'");
					strx=strx.Replace("zt='正常'","zt like '%销%'");
					csj.cmd.CommandText=strx;
					this.dginput1.dvspb=csj.GetDataView();
					this.dginput1.dgsele.DataSource=this.dginput1.dvspb;
				}
				this.dginput1.dvspb.RowFilter="编号="+int.Parse(this.dvdjb.Table.Rows[i]["hh"].ToString());
                this.dginput1["单价",this.dginput1.CurrentCell.RowIndex].Value=lf.NumToString((decimal)this.dvdjb.Table.Rows[i]["dj"]);
				this.dginput1.gethh();
				ryk++;
			}
			// Rows.Add returns the new row's index, which leaves the cursor on a fresh empty row.
			this.dginput1.CurrentCell=this.dginput1["品名",this.dginput1.Rows.Add()];
			this.dginput1.Focus();
		}

		private void 导入其他客户价格ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// The selector's tin button is shown and hooked to tin_Click, which sets dt; closing
			// the selector any other way leaves dt as it was.
			this.cxdj=new cx_khdj_kh();
			this.cxdj.tin.Visible=true;
			this.cxdj.tin.Click+= new System.EventHandler(this.tin_Click);
			this.cxdj.ShowDialog(this);
			if (this.dt==null) return;
			if (this.dt.Rows.Count==0) return;
			if (MessageBox.Show("将导入的商品数目为 "+this.dt.Rows.Count.ToString()+" 个. 是否继续?\n\n提示: 如果有重复,将进行提示并忽略!",lf.ts,MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button2)==DialogResult.No) return;
			int i;
			int rs0,hs0;
			// Drops rows with no product number before importing; after a removal both the count
			// and the index step back so the row that slid up is still checked. Example: rows A,
			// blank, B: the blank at 1 is removed, rs0 becomes 2, hs0 returns to 1 and B is
			// checked.
			for (rs0=this.dginput1.Rows.Count,hs0=0;hs0<rs0;hs0++)
			{
				if (lf.dgcell_c(this.dginput1["编号",hs0])=="")
				{
					this.dginput1.Rows.Remove(this.dginput1.Rows[hs0]);
					rs0--;
					hs0--;
				}
			}
			string str;
			str=lf.getsql("筛选_商品表");;
			for (i=0;i<this.dt.Rows.Count;i++)
			{
				hs0=this.dginput1.Rows.Add();
				this.dginput1.CurrentCell=this.dginput1["品名",hs0];
				if (lf.set.条码扫描录入=="是")
				{
					string strx;
					strx=str;
					string hh1;
					hh1=dvjlb.Table.Rows[i]["hh"].ToString();
					strx=strx.Replace("zt='正常'","bh="+hh1+" and  zt='正常'");
					strx=strx.Replace("zt='正常'","zt like '%销%'");
					db_class csb3=new db_class(strx);
					this.dginput1.dvspb=csb3.GetDataView();
					this.dginput1.dgsele.DataSource=this.dginput1.dvspb;
				}
				this.dginput1.dvspb.RowFilter="编号="+this.dt.Rows[i]["编号"].ToString();
				// If gethh rejects the product the new row is removed, so rejected products are
				// skipped.
				if (this.dginput1.gethh())
				{
                    this.dginput1["单价",this.dginput1.CurrentCell.RowIndex].Value=this.dt.Rows[i]["单价"].ToString();
                    this.dginput1["零售价",this.dginput1.CurrentCell.RowIndex].Value=this.dt.Rows[i]["零售价"].ToString();
					// The optional columns are copied only when the selector's table has them.
					if (this.dt.Columns.Contains("特殊品名"))
					{
							this.dginput1["特殊品名",this.dginput1.CurrentCell.RowIndex].Value=this.dt.Rows[i]["特殊品名"].ToString();
					}
					if (this.dt.Columns.Contains("特殊条码"))
					{
							this.dginput1["特殊条码",this.dginput1.CurrentCell.RowIndex].Value=this.dt.Rows[i]["特殊条码"].ToString();
					}
					if (this.dt.Columns.Contains("店内编码"))
					{
							this.dginput1["店内编码",this.dginput1.CurrentCell.RowIndex].Value=this.dt.Rows[i]["店内编码"].ToString();
					}
				}
				else
				{
					this.dginput1.Rows.Remove(this.dginput1.Rows[hs0]);
				}
			}
			// Clearing dt means a later cancelled selection finds zero rows and stops.
			this.dt.Rows.Clear();
			int hs1=this.dginput1.Rows.Add();
			this.dginput1.CurrentCell=this.dginput1["品名",hs1];
			this.dginput1.Focus();
		}

		private void tin_Click(object sender, EventArgs e)
		{
			// An empty selection leaves the dialog open.
			if (this.cxdj.dv2.Count==0)
			{
				MessageBox.Show("没有选择任何商品!",lf.ts,MessageBoxButtons.OK,MessageBoxIcon.Information);
				return;
			}
			this.dt=this.cxdj.dv2.ToTable();
			this.cxdj.Close();
		}

		private void 粘贴ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			this.copy=new set_copy();
			this.copy.dginput1=this.dginput1;
			// The order of these target names matters: butyes_Click reads the chosen source column
			// for row k of this list as copy.dg2[1,k].
			this.copy.dg2.Rows.Add("品名");
			this.copy.dg2.Rows.Add("单价");
			this.copy.dg2.Rows.Add("零售价");
			this.copy.dg2.Rows.Add("店内编码");
			this.copy.dg2.Rows.Add("特殊品名");
			this.copy.dg2.Rows.Add("特殊条码");
			this.copy.dg2.Rows.Add("备注");
			if (this.copy.ok)
			{
				this.copy.ShowDialog();
			}
			else
			{
				this.copy.Close();
			}
		}

		/// <summary>
		/// Builds grid rows from pasted data. For each pasted row whose mapped name or barcode
		/// column is not empty, a row is inserted and the text is pushed through Tchange as if
		/// typed. If gethh accepts it, the mapped columns are copied and the cursor moves down;
		/// otherwise the row is removed.
		/// </summary>
		private void butyes_Click(object sender, System.EventArgs e)
		{
			// An empty grid gets one row so CurrentCell.RowIndex below has a row to refer to.
			if (this.dginput1.Rows.Count==0)
			{
				this.dginput1.InsertRow();
			}
			// A pasted name or barcode column is required because it is what identifies the
			// product.
			if (lf.dgcell_c(this.copy.dg2[1,0])=="")
			{
				MessageBox.Show("请选择品名的对应列,可以选择品名或条码!",lf.ts,MessageBoxButtons.OK,MessageBoxIcon.Information);
				return;
			}
			int djauto=this.dginput1.DjAuto;
			// Automatic price filling is switched off while rows are filled and restored to the
			// saved level at the end.
			this.dginput1.DjAuto=0;
			this.dginput1.CurrentCell=this.dginput1["品名",this.dginput1.CurrentCell.RowIndex];
			for (int i=0;i<this.copy.dg1.Rows.Count;i++)
			{
				string hs1c;
				hs1c="列_"+lf.dgcell_c(this.copy.dg2[1,0]);
				string hh1;
				hh1=lf.dgcell_c(this.copy.dg1.Rows[i].Cells[hs1c]);
				if (hh1!="")
				{
					this.dginput1.InsertRow();
					string dj,lsj,bz,kh,ch,sh;
					// Each source column name is "列_" plus the chosen header; an unmapped field
					// gives just "列_", and that field is left unchanged.
					dj="列_"+lf.dgcell_c(this.copy.dg2[1,1]);
					lsj="列_"+lf.dgcell_c(this.copy.dg2[1,2]);
					bz="列_"+lf.dgcell_c(this.copy.dg2[1,3]);
					kh="列_"+lf.dgcell_c(this.copy.dg2[1,4]);
					ch="列_"+lf.dgcell_c(this.copy.dg2[1,5]);
					sh="列_"+lf.dgcell_c(this.copy.dg2[1,6]);

					this.dginput1.Tchange.Text=hh1;
					// Calling the TextChanged handler directly runs the product search for the
					// pasted text.
					this.dginput1.Tchange_TextChanged(null,null);
					this.dginput1.backis=false;
					if (this.dginput1.gethh())
					{
						if (dj!="列_")
						{
							this.dginput1.CurrentCell.OwningRow.Cells["单价"].Value=lf.dgcell_c(this.copy.dg1.Rows[i].Cells[dj]);
						}
						if (lsj!="列_")
						{
							this.dginput1.CurrentCell.OwningRow.Cells["零售价"].Value=lf.dgcell_c(this.copy.dg1.Rows[i].Cells[lsj]);
						}
						if (bz!="列_")
						{
							this.dginput1.CurrentCell.OwningRow.Cells["店内编码"].Value=lf.dgcell_c(this.copy.dg1.Rows[i].Cells[bz]);
						}
						if (kh!="列_")
						{
							this.dginput1.CurrentCell.OwningRow.Cells["特殊品名"].Value=lf.dgcell_c(this.copy.dg1.Rows[i].Cells[kh]);
						}
						if (ch!="列_")
						{
							this.dginput1.CurrentCell.OwningRow.Cells["特殊条码"].Value=lf.dgcell_c(this.copy.dg1.Rows[i].Cells[ch]);
						}
						if (sh!="列_")
						{
							this.dginput1.CurrentCell.OwningRow.Cells["备注"].Value=lf.dgcell_c(this.copy.dg1.Rows[i].Cells[sh]);
						}
						this.dginput1.CurrentCell=this.dginput1["品名",this.dginput1.CurrentCell.RowIndex+1];
					}
					else
					{
						this.dginput1.Rows.Remove(this.dginput1.CurrentCell.OwningRow);
					}
				}
			}
			this.dginput1.DjAuto=djauto;
			this.copy.Close();
		}



		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components are disposed only on an explicit Dispose, not from the finalizer path.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(input_khdj));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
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
			this.lab3 = new lab();
			this.dg2 = new System.Windows.Forms.DataGridView();
			this.M = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.导入历史销售价格ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.导入其他客户定价ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.品名选择录入ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.添加商品ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.hhsele = new System.Windows.Forms.ToolStripMenuItem();
			this.自定义toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
			this.价格_不使用 = new System.Windows.Forms.ToolStripMenuItem();
			this.价格_1 = new System.Windows.Forms.ToolStripMenuItem();
			this.价格_2 = new System.Windows.Forms.ToolStripMenuItem();
			this.价格_3 = new System.Windows.Forms.ToolStripMenuItem();
			this.价格_4 = new System.Windows.Forms.ToolStripMenuItem();
			this.价格_5 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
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
			this.dginput1 = new dginput();
			this.序号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.停用 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.单价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.零售价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.特殊条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.特殊品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.店内编码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.品牌 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.别名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.编码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.库存 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.门店库存 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.进价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.类别 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.小类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.大单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.价格1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.编号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.tool1 = new System.Windows.Forms.ToolStrip();
			this.Bg = new System.Windows.Forms.ToolStripDropDownButton();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.jgzt = new System.Windows.Forms.ToolStripButton();
			this.bstart = new but();
			((System.ComponentModel.ISupportInitialize)(this.dg2)).BeginInit();
			this.M.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dginput1)).BeginInit();
			this.tool1.SuspendLayout();
			this.SuspendLayout();
			// 
			// lab3
			// 
			this.lab3.AutoSize = true;
			this.lab3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lab3.Location = new System.Drawing.Point(4, 37);
			this.lab3.Name = "lab3";
			this.lab3.Size = new System.Drawing.Size(63, 14);
			this.lab3.TabIndex = 6;
			this.lab3.Text = "选择客户";
			// 
			// dg2
			// 
			this.dg2.AllowUserToAddRows = false;
			this.dg2.AllowUserToDeleteRows = false;
			this.dg2.AllowUserToResizeRows = false;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(242)))), ((int)(((byte)(250)))));
			this.dg2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.dg2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)); 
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
			this.dg2.Enabled = false;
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
			this.dg2.Size = new System.Drawing.Size(587, 162);
			this.dg2.TabIndex = 3;
			this.dg2.TabStop = false;
			// 
			// M
			// 
			this.M.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.导入历史销售价格ToolStripMenuItem,
            this.导入其他客户定价ToolStripMenuItem,
            this.toolStripSeparator1,
            this.品名选择录入ToolStripMenuItem,
            this.添加商品ToolStripMenuItem,
            this.toolStripMenuItem1,
            this.toolStripSeparator4,
            this.toolStripMenuItem9,
            this.toolStripMenuItem8,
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
			this.M.Size = new System.Drawing.Size(197, 392);
			// 
			// 导入历史销售价格ToolStripMenuItem
			// 
			this.导入历史销售价格ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("导入历史销售价格ToolStripMenuItem.Image")));
			this.导入历史销售价格ToolStripMenuItem.Name = "导入历史销售价格ToolStripMenuItem";
			this.导入历史销售价格ToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
			this.导入历史销售价格ToolStripMenuItem.Text = "导入历史销售价格";
			this.导入历史销售价格ToolStripMenuItem.Visible = false;
			this.导入历史销售价格ToolStripMenuItem.Click += new System.EventHandler(this.导入历史销售价格ToolStripMenuItem_Click);
			// 
			// 导入其他客户定价ToolStripMenuItem
			// 
			this.导入其他客户定价ToolStripMenuItem.Name = "导入其他客户定价ToolStripMenuItem";
			this.导入其他客户定价ToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
			this.导入其他客户定价ToolStripMenuItem.Text = "导入其他客户价格";
			this.导入其他客户定价ToolStripMenuItem.Visible = false;
			this.导入其他客户定价ToolStripMenuItem.Click += new System.EventHandler(this.导入其他客户价格ToolStripMenuItem_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(193, 6);
			this.toolStripSeparator1.Visible = false;
			// 
			// 品名选择录入ToolStripMenuItem
			// 
			this.品名选择录入ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("品名选择录入ToolStripMenuItem.Image")));
			this.品名选择录入ToolStripMenuItem.Name = "品名选择录入ToolStripMenuItem";
			this.品名选择录入ToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
			this.品名选择录入ToolStripMenuItem.Text = "品名选择录入";
			this.品名选择录入ToolStripMenuItem.Click += new System.EventHandler(this.品名选择录入ToolStripMenuItem_Click);
			// 
			// 添加商品ToolStripMenuItem
			// 
			this.添加商品ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("添加商品ToolStripMenuItem.Image")));
			this.添加商品ToolStripMenuItem.Name = "添加商品ToolStripMenuItem";
			this.添加商品ToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
			this.添加商品ToolStripMenuItem.Text = "添加新商品";
			this.添加商品ToolStripMenuItem.Visible = false;
			this.添加商品ToolStripMenuItem.Click += new System.EventHandler(this.添加商品ToolStripMenuItem_Click);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hhsele,
            this.自定义toolStripMenuItem});
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(196, 22);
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
			this.toolStripSeparator4.Size = new System.Drawing.Size(193, 6);
			// 
			// toolStripMenuItem9
			// 
			this.toolStripMenuItem9.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.价格_不使用,
            this.价格_1,
            this.价格_2,
            this.价格_3,
            this.价格_4,
            this.价格_5});
			this.toolStripMenuItem9.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem9.Image")));
			this.toolStripMenuItem9.Name = "toolStripMenuItem9";
			this.toolStripMenuItem9.Size = new System.Drawing.Size(196, 22);
			this.toolStripMenuItem9.Text = "自动取价格";
			// 
			// 价格_不使用
			// 
			this.价格_不使用.Checked = true;
			this.价格_不使用.CheckState = System.Windows.Forms.CheckState.Checked;
			this.价格_不使用.Name = "价格_不使用";
			this.价格_不使用.Size = new System.Drawing.Size(152, 22);
			this.价格_不使用.Text = "不使用";
			this.价格_不使用.Click += new System.EventHandler(this.价格_不使用_Click);
			// 
			// 价格_1
			// 
			this.价格_1.Name = "价格_1";
			this.价格_1.Size = new System.Drawing.Size(152, 22);
			this.价格_1.Text = "价格1";
			this.价格_1.Click += new System.EventHandler(this.价格_1_Click);
			// 
			// 价格_2
			// 
			this.价格_2.Name = "价格_2";
			this.价格_2.Size = new System.Drawing.Size(152, 22);
			this.价格_2.Text = "价格2";
			this.价格_2.Click += new System.EventHandler(this.价格_2_Click);
			// 
			// 价格_3
			// 
			this.价格_3.Name = "价格_3";
			this.价格_3.Size = new System.Drawing.Size(152, 22);
			this.价格_3.Text = "价格3";
			this.价格_3.Click += new System.EventHandler(this.价格_3_Click);
			// 
			// 价格_4
			// 
			this.价格_4.Name = "价格_4";
			this.价格_4.Size = new System.Drawing.Size(152, 22);
			this.价格_4.Text = "价格4";
			this.价格_4.Click += new System.EventHandler(this.价格_4_Click);
			// 
			// 价格_5
			// 
			this.价格_5.Name = "价格_5";
			this.价格_5.Size = new System.Drawing.Size(152, 22);
			this.价格_5.Text = "价格5";
			this.价格_5.Click += new System.EventHandler(this.价格_5_Click);
			// 
			// toolStripMenuItem8
			// 
			this.toolStripMenuItem8.Name = "toolStripMenuItem8";
			this.toolStripMenuItem8.Size = new System.Drawing.Size(196, 22);
			this.toolStripMenuItem8.Text = "价格批量调整";
			this.toolStripMenuItem8.Click += new System.EventHandler(this.价格批量调整_Click);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(193, 6);
			// 
			// 删除行ToolStripMenuItem
			// 
			this.删除行ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("删除行ToolStripMenuItem.Image")));
			this.删除行ToolStripMenuItem.Name = "删除行ToolStripMenuItem";
			this.删除行ToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+Del";
			this.删除行ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Back) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control)));
			this.删除行ToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
			this.删除行ToolStripMenuItem.Text = "删除整行(R)";
			this.删除行ToolStripMenuItem.Click += new System.EventHandler(this.删除行ToolStripMenuItem_Click);
			// 
			// 插入一行ToolStripMenuItem
			// 
			this.插入一行ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("插入一行ToolStripMenuItem.Image")));
			this.插入一行ToolStripMenuItem.Name = "插入一行ToolStripMenuItem";
			this.插入一行ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Control))));
			this.插入一行ToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
			this.插入一行ToolStripMenuItem.Text = "插入一行(&A)";
			this.插入一行ToolStripMenuItem.Click += new System.EventHandler(this.插入一行ToolStripMenuItem_Click);
			// 
			// toolStripSeparator11
			// 
			this.toolStripSeparator11.Name = "toolStripSeparator11";
			this.toolStripSeparator11.Size = new System.Drawing.Size(193, 6);
			// 
			// 上移ToolStripMenuItem
			// 
			this.上移ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("上移ToolStripMenuItem.Image")));
			this.上移ToolStripMenuItem.Name = "上移ToolStripMenuItem";
			this.上移ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control)));
			this.上移ToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
			this.上移ToolStripMenuItem.Text = "上移(&W)";
			this.上移ToolStripMenuItem.Click += new System.EventHandler(this.上移ToolStripMenuItem_Click);
			// 
			// 下移ToolStripMenuItem
			// 
			this.下移ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("下移ToolStripMenuItem.Image")));
			this.下移ToolStripMenuItem.Name = "下移ToolStripMenuItem";
			this.下移ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control)));
			this.下移ToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
			this.下移ToolStripMenuItem.Text = "下移(&S)";
			this.下移ToolStripMenuItem.Click += new System.EventHandler(this.下移ToolStripMenuItem_Click);
			// 
			// toolStripSeparator12
			// 
			this.toolStripSeparator12.Name = "toolStripSeparator12";
			this.toolStripSeparator12.Size = new System.Drawing.Size(193, 6);
			// 
			// 复制单元格ToolStripMenuItem
			// 
			this.复制单元格ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("复制单元格ToolStripMenuItem.Image")));
			this.复制单元格ToolStripMenuItem.Name = "复制单元格ToolStripMenuItem";
			this.复制单元格ToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+C";
			this.复制单元格ToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
			this.复制单元格ToolStripMenuItem.Text = "复制(&C)";
			this.复制单元格ToolStripMenuItem.Click += new System.EventHandler(this.复制单元格ToolStripMenuItem_Click);
			// 
			// 粘贴ToolStripMenuItem
			// 
			this.粘贴ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("粘贴ToolStripMenuItem.Image")));
			this.粘贴ToolStripMenuItem.Name = "粘贴ToolStripMenuItem";
			this.粘贴ToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
			this.粘贴ToolStripMenuItem.Text = "粘贴";
			this.粘贴ToolStripMenuItem.Click += new System.EventHandler(this.粘贴ToolStripMenuItem_Click);
			// 
			// 导出ExcelToolStripMenuItem
			// 
			this.导出ExcelToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("导出ExcelToolStripMenuItem.Image")));
			this.导出ExcelToolStripMenuItem.Name = "导出ExcelToolStripMenuItem";
			this.导出ExcelToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
			this.导出ExcelToolStripMenuItem.Text = "导出Excel";
			this.导出ExcelToolStripMenuItem.Click += new System.EventHandler(this.导出ExcelToolStripMenuItem_Click);
			// 
			// toolStripSeparator6
			// 
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			this.toolStripSeparator6.Size = new System.Drawing.Size(193, 6);
			// 
			// 高级ToolStripMenuItem
			// 
			this.高级ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem16,
            this.toolStripMenuItem19});
			this.高级ToolStripMenuItem.Name = "高级ToolStripMenuItem";
			this.高级ToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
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
			this.fastkh.Location = new System.Drawing.Point(73, 32);
			this.fastkh.Name = "fastkh";
			this.fastkh.row = 0;
			this.fastkh.Size = new System.Drawing.Size(256, 25);
			this.fastkh.TabIndex = 0;
			this.fastkh.Leave += new System.EventHandler(this.fastkh_Leave);
			// 
			// butyes
			// 
			this.butyes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.butyes.Enabled = false;
			this.butyes.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.butyes.Image = ((System.Drawing.Image)(resources.GetObject("butyes.Image")));
			this.butyes.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
			this.butyes.Location = new System.Drawing.Point(600, 363);
			this.butyes.Name = "butyes";
			this.butyes.Size = new System.Drawing.Size(81, 44);
			this.butyes.TabIndex = 4;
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
			this.but2.TabIndex = 5;
			this.but2.Text = "取消";
			this.but2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.but2.UseVisualStyleBackColor = true;
			this.but2.Click += new System.EventHandler(this.but2_Click);
			// 
			// dginput1
			// 
			this.dginput1.AllowUserToOrderColumns = true;
			dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(242)))), ((int)(((byte)(250)))));
			this.dginput1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
			this.dginput1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right);
			this.dginput1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.RaisedVertical;
			this.dginput1.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(192)))), ((int)(((byte)(160)))));
			dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dginput1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
			this.dginput1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dginput1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.序号,
            this.停用,
            this.品名,
            this.单价,
            this.零售价,
            this.特殊条码,
            this.特殊品名,
            this.店内编码,
            this.备注,
            this.品牌,
            this.条码,
            this.别名,
            this.单位,
            this.规格,
            this.编码,
            this.库存,
            this.门店库存,
            this.进价,
            this.类别,
            this.小类,
            this.大单位,
            this.价格1,
            this.编号});
			this.dginput1.ContextMenuStrip = this.M;
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dginput1.DefaultCellStyle = dataGridViewCellStyle7;
			this.dginput1.Enabled = false;
			this.dginput1.hhget = false;
			this.dginput1.Location = new System.Drawing.Point(1, 63);
			this.dginput1.Name = "dginput1";
			this.dginput1.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.dginput1.RowTemplate.Height = 21;
			this.dginput1.Size = new System.Drawing.Size(773, 187);
			this.dginput1.TabIndex = 2;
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
			// 停用
			// 
			this.停用.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.停用.HeaderText = "停用";
			this.停用.Name = "停用";
			this.停用.Width = 50;
			// 
			// 品名
			// 
			this.品名.DataPropertyName = "品名";
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.品名.DefaultCellStyle = dataGridViewCellStyle9;
			this.品名.HeaderText = "品名";
			this.品名.Name = "品名";
			this.品名.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.品名.Width = 150;
			// 
			// 单价
			// 
			this.单价.DataPropertyName = "单价";
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.单价.DefaultCellStyle = dataGridViewCellStyle10;
			this.单价.HeaderText = "单价";
			this.单价.Name = "单价";
			this.单价.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.单价.Width = 67;
			// 
			// 零售价
			// 
			this.零售价.DataPropertyName = "零售价";
			dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.零售价.DefaultCellStyle = dataGridViewCellStyle11;
			this.零售价.HeaderText = "零售价";
			this.零售价.Name = "零售价";
			this.零售价.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// 特殊条码
			// 
			this.特殊条码.DataPropertyName = "特殊条码";
			this.特殊条码.HeaderText = "特殊条码";
			this.特殊条码.Name = "特殊条码";
			this.特殊条码.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// 特殊品名
			// 
			this.特殊品名.DataPropertyName = "特殊品名";
			this.特殊品名.HeaderText = "特殊品名";
			this.特殊品名.Name = "特殊品名";
			this.特殊品名.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// 店内编码
			// 
			this.店内编码.DataPropertyName = "店内编码";
			this.店内编码.HeaderText = "店内编码";
			this.店内编码.Name = "店内编码";
			this.店内编码.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// 备注
			// 
			this.备注.DataPropertyName = "备注";
			dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.备注.DefaultCellStyle = dataGridViewCellStyle12;
			this.备注.HeaderText = "备注";
			this.备注.Name = "备注";
			this.备注.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.备注.Width = 75;
			// 
			// 品牌
			// 
			this.品牌.DataPropertyName = "品牌";
			dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.品牌.DefaultCellStyle = dataGridViewCellStyle13;
			this.品牌.HeaderText = "品牌";
			this.品牌.Name = "品牌";
			this.品牌.ReadOnly = true;
			this.品牌.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.品牌.Width = 67;
			// 
			// 条码
			// 
			this.条码.DataPropertyName = "条码";
			dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.条码.DefaultCellStyle = dataGridViewCellStyle14;
			this.条码.HeaderText = "条码";
			this.条码.Name = "条码";
			this.条码.ReadOnly = true;
			this.条码.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// 别名
			// 
			this.别名.DataPropertyName = "别名";
			dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.别名.DefaultCellStyle = dataGridViewCellStyle15;
			this.别名.HeaderText = "别名";
			this.别名.Name = "别名";
			this.别名.ReadOnly = true;
			this.别名.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// 单位
			// 
			this.单位.DataPropertyName = "单位";
			dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.单位.DefaultCellStyle = dataGridViewCellStyle16;
			this.单位.HeaderText = "单位";
			this.单位.Name = "单位";
			this.单位.ReadOnly = true;
			this.单位.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.单位.Width = 45;
			// 
			// 规格
			// 
			this.规格.DataPropertyName = "规格";
			dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.规格.DefaultCellStyle = dataGridViewCellStyle17;
			this.规格.HeaderText = "规格";
			this.规格.Name = "规格";
			this.规格.ReadOnly = true;
			this.规格.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.规格.Width = 56;
			// 
			// 编码
			// 
			this.编码.HeaderText = "编码";
			this.编码.Name = "编码";
			this.编码.ReadOnly = true;
			this.编码.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.编码.Visible = false;
			// 
			// 库存
			// 
			this.库存.DataPropertyName = "库存";
			dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.库存.DefaultCellStyle = dataGridViewCellStyle18;
			this.库存.HeaderText = "库存";
			this.库存.Name = "库存";
			this.库存.ReadOnly = true;
			this.库存.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.库存.Width = 54;
			// 
			// 门店库存
			// 
			this.门店库存.HeaderText = "门店库存";
			this.门店库存.Name = "门店库存";
			this.门店库存.ReadOnly = true;
			this.门店库存.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.门店库存.Width = 80;
			// 
			// 进价
			// 
			this.进价.DataPropertyName = "进价";
			dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.进价.DefaultCellStyle = dataGridViewCellStyle19;
			this.进价.HeaderText = "进价";
			this.进价.Name = "进价";
			this.进价.ReadOnly = true;
			this.进价.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.进价.Width = 69;
			// 
			// 类别
			// 
			this.类别.DataPropertyName = "类别";
			dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.类别.DefaultCellStyle = dataGridViewCellStyle20;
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
			// 
			// 大单位
			// 
			this.大单位.DataPropertyName = "大单位";
			this.大单位.HeaderText = "大单位";
			this.大单位.Name = "大单位";
			this.大单位.ReadOnly = true;
			this.大单位.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// 价格1
			// 
			this.价格1.DataPropertyName = "价格1";
			this.价格1.HeaderText = "价格1";
			this.价格1.Name = "价格1";
			this.价格1.ReadOnly = true;
			this.价格1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// 编号
			// 
			this.编号.DataPropertyName = "编号";
			dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.编号.DefaultCellStyle = dataGridViewCellStyle21;
			this.编号.HeaderText = "编号";
			this.编号.Name = "编号";
			this.编号.ReadOnly = true;
			this.编号.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.编号.Width = 55;
			// 
			// tool1
			// 
			this.tool1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Bg,
            this.toolStripSeparator3,
            this.jgzt});
			this.tool1.Location = new System.Drawing.Point(0, 0);
			this.tool1.Name = "tool1";
			this.tool1.Size = new System.Drawing.Size(777, 25);
			this.tool1.TabIndex = 52;
			this.tool1.Text = "toolStrip1";
			// 
			// Bg
			// 
			this.Bg.Enabled = false;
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
			this.jgzt.Enabled = false;
			this.jgzt.Image = ((System.Drawing.Image)(resources.GetObject("jgzt.Image")));
			this.jgzt.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.jgzt.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
			this.jgzt.Name = "jgzt";
			this.jgzt.Size = new System.Drawing.Size(119, 22);
			this.jgzt.Text = "价格提取: 不使用";
			this.jgzt.Click += new System.EventHandler(this.jgzt_Click);
			// 
			// bstart
			// 
			this.bstart.Font = new System.Drawing.Font("宋体", 10F);
			this.bstart.Image = ((System.Drawing.Image)(resources.GetObject("bstart.Image")));
			this.bstart.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
			this.bstart.Location = new System.Drawing.Point(335, 31);
			this.bstart.Name = "bstart";
			this.bstart.Size = new System.Drawing.Size(91, 26);
			this.bstart.TabIndex = 1;
			this.bstart.Text = "开始定价";
			this.bstart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.bstart.UseVisualStyleBackColor = true;
			this.bstart.Click += new System.EventHandler(this.but1_Click_1);
			// 
			// input_khdj
			// 
			this.ClientSize = new System.Drawing.Size(777, 416);
			this.Controls.Add(this.fastkh);
			this.Controls.Add(this.bstart);
			this.Controls.Add(this.tool1);
			this.Controls.Add(this.dginput1);
			this.Controls.Add(this.but2);
			this.Controls.Add(this.butyes);
			this.Controls.Add(this.dg2);
			this.Controls.Add(this.lab3);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.KeyPreview = true;
			this.MaximizeBox = true;
			this.MinimumSize = new System.Drawing.Size(785, 430);
			this.Name = "input_khdj";
			this.Text = "客户定价录入";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.inputbj_FormClosed);
			this.Load += new System.EventHandler(this.editsp_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.input_khdj_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.dg2)).EndInit();
			this.M.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dginput1)).EndInit();
			this.tool1.ResumeLayout(false);
			this.tool1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
