/*
 * Shows a per-day receivable/payable summary for a date range, optionally filtered by peer, origin
 * station, destination station and shipper. The constructor checks permission, builds the
 * controls, sets default dates and runs dgcx once, and the query button reruns it. dgcx fills the
 * statement from lf.getsql with the filters, wraps it in a grouping query and binds the view to
 * dg1.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace caltalia
{
	/// <summary>
	/// 应收应付报表
	/// </summary>
	public class bb_yf_day : myform
	{
		/// <summary>
		/// Holds the last query result that dg1 is bound to.
		/// </summary>
		private System.Data.DataView dv;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ContextMenuStrip m;
		private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 复制选定行ToolStripMenuItem;
		private caltalia.dg dg1;
		private System.Windows.Forms.DataGridViewTextBoxColumn 编号;
		
		private caltalia.fast fastgys;
		private caltalia.lab lab5;
		private caltalia.dtxt d1;
		private caltalia.lab lab1;
		private caltalia.dtxt d2;
		private caltalia.lab lab3;
		private caltalia.but bcx;
		private caltalia.fast fastdhz;
		private caltalia.fast fastfhz;
		private caltalia.lab lab29;
		private caltalia.lab lab2;
		private caltalia.txt tfhr;
		private caltalia.lab lab4;
	
		//检查权限,如果无权限显示提示
		public bb_yf_day()
		{
			string mm="应收应付报表";
			// On failure the constructor returns before InitializeComponent, so no controls exist.
			if( !lf.czqx.Contains(mm)&&!lf.czqx.Contains("所有"))
			{
				MessageBox.Show("没有 ["+mm+ "] 的权限,无法进行操作!", lf.ts,MessageBoxButtons.OK,MessageBoxIcon.Error);
				ok=false;
				return;
			}
			InitializeComponent();

			
			// On 15 March, AddDays(-14) gives 1 March and AddMonths(-1) gives 1 February, keeping
			// the current time of day.
			d1.Value=System.DateTime.Now.AddDays(1-System.DateTime.Now.Day).AddMonths(-1);
			d2.Value=System.DateTime.Now;
			fastgys.start("筛选_同行表",0,250);
			fastfhz.start("筛选_站点表",0,200);
			fastdhz.start("筛选_站点表",0,200);
			// While bh is -1, the first dgcx adds " and zzz=-1". Resetting it to 0 drops that
			// filter later until a peer is chosen.
			fastgys.bh=-1;//不从数据中得出
			dgcx();
			fastgys.bh=0;//从数据中得出

		}

		//grid导出到excel
		private void 导出ExcelToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if(dg1.CurrentCell==null )
				return ;
			new excelout(dg1);
		}
		//grid 复制单元格
		private void 复制选定行ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if(dg1.CurrentCell==null )
				return;
			Clipboard.SetDataObject(dg1.GetClipboardContent().GetText());
		}
		

		//查询当前条件
		private bool dgcx()
		{		
			// Each check returns false without touching the grid. Equal stations are rejected only
			// when a station is chosen.
			if(d2.Value<d1.Value)
			{
				MessageBox.Show("开始日期 不应该大于 结束日期!", lf.ts,MessageBoxButtons.OK,MessageBoxIcon.Error);
				return false;
			}
			if(fastfhz.bh==fastdhz.bh&&fastfhz.bh!=0)
			{
				MessageBox.Show("发货站 与 到货站 不应该相同!", lf.ts,MessageBoxButtons.OK,MessageBoxIcon.Error);
				return false;
			}
			string tiaojian=" ";
			string fx="";
			if(fastgys.bh != 0 )fx=" and zzz="+fastgys.bh.ToString();
			string strfhz="";
			if(fastfhz.bh != 0 )strfhz=" and fhz="+fastfhz.bh.ToString();
			string strdhz="";
			if(fastdhz.bh != 0 )strdhz=" and dhz="+fastdhz.bh.ToString();
			string tfhrstr="";
			// Doubling single quotes keeps the shipper text inside the LIKE literal.
			if(tfhr.Text != "" )tfhrstr="and fhr like '%"+tfhr.Text.Trim().Replace("'","''")+ "%'";
			
			string  strog=lf.getsql("查询_应收应付");
			// The 日期限制 placeholder is replaced only when the inherited bh is 0.
			if(bh==0)
			{
				strog=strog.Replace("日期限制",	"(ydlx>1 or (ydlx=1 and fkfs>2)) and  rq>='"+
					d1.Value.ToShortDateString() +"' and rq<= '"+
					d2.Value.ToShortDateString() +"'"+	fx+tiaojian+	strfhz+strdhz+tfhrstr	);//查询条件中年份参数用d1
			}
			// Rows with no 结账日期 count as unsettled. Amounts add 应收 and 应付, treating nulls as 0.
			string cmdstr="select 日期,sum(case when isnull(结账日期,'0')='0' then 1 else 0 end) as 未结单数,\r\n"
				+"                                sum(case when isnull(结账日期,'0')='0' then isnull(应收,0)+isnull(应付,0) else 0 end) as 未结金额,\r\n"
				+"                                sum(case when isnull(结账日期,'0')<>'0' then 1 else 0 end) as 已结单数,\r\n"
				+"                                sum(case when isnull(结账日期,'0')<>'0' then isnull(应收,0)+isnull(应付,0) else 0 end) as 已结金额,\r\n"
				+"                                count(*) AS 总单数,sum(isnull(应收,0)+isnull(应付,0)) as 总金额 from ( 明细表 ) AS mxb  group by 日期 order by 日期 ";
			// The inner ORDER BY is removed because SQL Server rejects ORDER BY in a derived table
			// without TOP.
			cmdstr=cmdstr.Replace("明细表",strog ).Replace ("ORDER BY tyd.rq,tyd.bh","");
			db_class sq=new db_class(cmdstr);
			if(!sq.ok )
			{
				ok=false;
				return false;
			}
			dv=sq.GetDataView()	;
			if(dv==null)
			{
				ok=false;
				setwz ss=new setwz("查询_应收应付");
				ss.ShowDialog();

				return false;
			}
			
			// Drops the previous columns, including the hidden 编号, before binding the new view.
			dg1.Columns.Clear();
			dg1.DataSource  =dv;
			dg1.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
			return true;
		}

		

		

		/// <summary>
		/// The result of dgcx is ignored here.
		/// </summary>
		private void bcx_Click(object sender, System.EventArgs e)
		{
			dgcx();
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(bb_yf_day));
            this.dg1 = new caltalia.dg();
            this.编号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.m = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.复制选定行ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fastgys = new caltalia.fast();
            this.lab5 = new caltalia.lab();
            this.d1 = new caltalia.dtxt();
            this.lab1 = new caltalia.lab();
            this.d2 = new caltalia.dtxt();
            this.lab3 = new caltalia.lab();
            this.bcx = new caltalia.but();
            this.fastdhz = new caltalia.fast();
            this.fastfhz = new caltalia.fast();
            this.lab29 = new caltalia.lab();
            this.lab2 = new caltalia.lab();
            this.tfhr = new caltalia.txt();
            this.lab4 = new caltalia.lab();
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).BeginInit();
            this.m.SuspendLayout();
            this.SuspendLayout();
            // 
            // dg1
            // 
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(242)))), ((int)(((byte)(250)))));
            this.dg1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dg1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.RaisedVertical;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(192)))), ((int)(((byte)(160)))));
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dg1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.编号});
            this.dg1.ContextMenuStrip = this.m;
            this.dg1.Location = new System.Drawing.Point(1, 85);
            this.dg1.Name = "dg1";
            this.dg1.RowTemplate.Height = 20;
            this.dg1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg1.Size = new System.Drawing.Size(790, 330);
            this.dg1.TabIndex = 6;
            this.dg1.TabStop = false;
            this.dg1.测试属性 = false;
            // 
            // 编号
            // 
            this.编号.DataPropertyName = "编号";
            this.编号.HeaderText = "编号";
            this.编号.Name = "编号";
            this.编号.ReadOnly = true;
            this.编号.Visible = false;
            // 
            // m
            // 
            this.m.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.导出ExcelToolStripMenuItem,
            this.复制选定行ToolStripMenuItem});
            this.m.Name = "mcgrk";
            this.m.Size = new System.Drawing.Size(173, 48);
            // 
            // 导出ExcelToolStripMenuItem
            // 
            this.导出ExcelToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("导出ExcelToolStripMenuItem.Image")));
            this.导出ExcelToolStripMenuItem.Name = "导出ExcelToolStripMenuItem";
            this.导出ExcelToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.导出ExcelToolStripMenuItem.Text = "导出Excel";
            this.导出ExcelToolStripMenuItem.Click += new System.EventHandler(this.导出ExcelToolStripMenuItem_Click);
            // 
            // 复制选定行ToolStripMenuItem
            // 
            this.复制选定行ToolStripMenuItem.Name = "复制选定行ToolStripMenuItem";
            this.复制选定行ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.复制选定行ToolStripMenuItem.Text = "复制(&C)    Ctrl+C";
            this.复制选定行ToolStripMenuItem.Click += new System.EventHandler(this.复制选定行ToolStripMenuItem_Click);
            // 
            // fastgys
            // 
            this.fastgys.bh = 0;
            this.fastgys.Enabled = false;
            this.fastgys.Location = new System.Drawing.Point(514, 11);
            this.fastgys.Name = "fastgys";
            this.fastgys.row = 0;
            this.fastgys.Size = new System.Drawing.Size(132, 24);
            this.fastgys.TabIndex = 3;
            this.fastgys.TabStop = false;
            // 
            // lab5
            // 
            this.lab5.AutoSize = true;
            this.lab5.Font = new System.Drawing.Font("宋体", 11F);
            this.lab5.Location = new System.Drawing.Point(443, 14);
            this.lab5.Name = "lab5";
            this.lab5.Size = new System.Drawing.Size(67, 15);
            this.lab5.TabIndex = 2;
            this.lab5.Text = "同行名称";
            // 
            // d1
            // 
            this.d1.Font = new System.Drawing.Font("宋体", 10F);
            this.d1.Location = new System.Drawing.Point(75, 11);
            this.d1.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.d1.MinDate = new System.DateTime(2009, 1, 1, 0, 0, 0, 0);
            this.d1.Name = "d1";
            this.d1.Size = new System.Drawing.Size(132, 23);
            this.d1.TabIndex = 0;
            this.d1.TabStop = false;
            this.d1.Value = new System.DateTime(2009, 1, 1, 0, 0, 0, 0);
            // 
            // lab1
            // 
            this.lab1.AutoSize = true;
            this.lab1.Font = new System.Drawing.Font("宋体", 11F);
            this.lab1.Location = new System.Drawing.Point(6, 16);
            this.lab1.Name = "lab1";
            this.lab1.Size = new System.Drawing.Size(67, 15);
            this.lab1.TabIndex = 0;
            this.lab1.Text = "开始日期";
            // 
            // d2
            // 
            this.d2.Font = new System.Drawing.Font("宋体", 10F);
            this.d2.Location = new System.Drawing.Point(296, 11);
            this.d2.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.d2.MinDate = new System.DateTime(2009, 1, 1, 0, 0, 0, 0);
            this.d2.Name = "d2";
            this.d2.Size = new System.Drawing.Size(129, 23);
            this.d2.TabIndex = 0;
            this.d2.TabStop = false;
            this.d2.Value = new System.DateTime(2009, 1, 1, 0, 0, 0, 0);
            // 
            // lab3
            // 
            this.lab3.AutoSize = true;
            this.lab3.Font = new System.Drawing.Font("宋体", 11F);
            this.lab3.Location = new System.Drawing.Point(225, 16);
            this.lab3.Name = "lab3";
            this.lab3.Size = new System.Drawing.Size(67, 15);
            this.lab3.TabIndex = 24;
            this.lab3.Text = "结束日期";
            // 
            // bcx
            // 
            this.bcx.Font = new System.Drawing.Font("宋体", 10F);
            this.bcx.Image = ((System.Drawing.Image)(resources.GetObject("bcx.Image")));
            this.bcx.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bcx.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bcx.Location = new System.Drawing.Point(663, 47);
            this.bcx.Margin = new System.Windows.Forms.Padding(2);
            this.bcx.Name = "bcx";
            this.bcx.Size = new System.Drawing.Size(68, 27);
            this.bcx.TabIndex = 5;
            this.bcx.Text = "查询";
            this.bcx.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bcx.UseVisualStyleBackColor = true;
            this.bcx.Click += new System.EventHandler(this.bcx_Click);
            // 
            // fastdhz
            // 
            this.fastdhz.bh = 0;
            this.fastdhz.Enabled = false;
            this.fastdhz.Location = new System.Drawing.Point(296, 49);
            this.fastdhz.Name = "fastdhz";
            this.fastdhz.row = 0;
            this.fastdhz.Size = new System.Drawing.Size(129, 24);
            this.fastdhz.TabIndex = 2;
            // 
            // fastfhz
            // 
            this.fastfhz.bh = 0;
            this.fastfhz.Enabled = false;
            this.fastfhz.Location = new System.Drawing.Point(75, 49);
            this.fastfhz.Name = "fastfhz";
            this.fastfhz.row = 0;
            this.fastfhz.Size = new System.Drawing.Size(132, 24);
            this.fastfhz.TabIndex = 1;
            this.fastfhz.TabStop = false;
            // 
            // lab29
            // 
            this.lab29.AutoSize = true;
            this.lab29.Font = new System.Drawing.Font("宋体", 11F);
            this.lab29.Location = new System.Drawing.Point(225, 52);
            this.lab29.Name = "lab29";
            this.lab29.Size = new System.Drawing.Size(52, 15);
            this.lab29.TabIndex = 48;
            this.lab29.Text = "到货站";
            // 
            // lab2
            // 
            this.lab2.AutoSize = true;
            this.lab2.Font = new System.Drawing.Font("宋体", 11F);
            this.lab2.Location = new System.Drawing.Point(6, 52);
            this.lab2.Name = "lab2";
            this.lab2.Size = new System.Drawing.Size(52, 15);
            this.lab2.TabIndex = 46;
            this.lab2.Text = "发货站";
            // 
            // tfhr
            // 
            this.tfhr.Font = new System.Drawing.Font("宋体", 11F);
            this.tfhr.Location = new System.Drawing.Point(514, 49);
            this.tfhr.MaxByteLength = 0;
            this.tfhr.Name = "tfhr";
            this.tfhr.Size = new System.Drawing.Size(132, 24);
            this.tfhr.TabIndex = 4;
            this.tfhr.TabStop = false;
            // 
            // lab4
            // 
            this.lab4.AutoSize = true;
            this.lab4.Font = new System.Drawing.Font("宋体", 11F);
            this.lab4.Location = new System.Drawing.Point(443, 52);
            this.lab4.Name = "lab4";
            this.lab4.Size = new System.Drawing.Size(52, 15);
            this.lab4.TabIndex = 50;
            this.lab4.Text = "发货人";
            // 
            // bb_yf_day
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(792, 416);
            this.Controls.Add(this.fastgys);
            this.Controls.Add(this.fastfhz);
            this.Controls.Add(this.fastdhz);
            this.Controls.Add(this.tfhr);
            this.Controls.Add(this.lab3);
            this.Controls.Add(this.d2);
            this.Controls.Add(this.d1);
            this.Controls.Add(this.lab2);
            this.Controls.Add(this.lab4);
            this.Controls.Add(this.lab29);
            this.Controls.Add(this.lab1);
            this.Controls.Add(this.dg1);
            this.Controls.Add(this.lab5);
            this.Controls.Add(this.bcx);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.MinimumSize = new System.Drawing.Size(800, 450);
            this.Name = "bb_yf_day";
            this.Text = "应收应付报表";
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).EndInit();
            this.m.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

	}
}
