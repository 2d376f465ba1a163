/*
 * A Windows Forms monthly report window. It builds its query from two stored templates: the
 * day-level one gets a filter for departure station, arrival station and an inclusive date range,
 * then is embedded into the monthly template. The result is shown in dg1 after lf.AddSum processes
 * the table. After each successful query, dt holds one row of the filter values used, and
 * ExcelPrint receives it together with the grid. The context menu exports, copies, or opens a
 * column setup dialog; the report reruns when that dialog sets lf.edit to 1.
 */
using System;
using System.Drawing;
using System.Windows.Forms ;
using System.Data ;

namespace caltalia
{
	public class bb_rq : myform
	{
	
		DataView dv;
		/// <summary>
		/// Filled by dgcx with one header row after each successful query.
		/// </summary>
		DataTable dt=new DataTable();
		#region 自动生成的代码
		
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ContextMenuStrip m;
		private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 复制选定行ToolStripMenuItem;
		private caltalia.dg dg1;
		private System.Windows.Forms.DataGridViewTextBoxColumn 编号;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem 设置显示内容ToolStripMenuItem;
		private caltalia.fast fastfhz;
		private caltalia.fast fastdhz;
		private caltalia.lab lab29;
		private caltalia.lab lab5;
		private caltalia.dtxt d1;
		private caltalia.lab lab1;
		private caltalia.but bcx;
		private caltalia.but bdy;
		private caltalia.dtxt d2;
		private caltalia.lab lab2;


		public bb_rq()
		{
			string czry = "运单报表";
			// On refusal the constructor returns before InitializeComponent, so every control
			// field stays null and ok is false.
			if ((!lf.czqx.Contains(czry)) && (!lf.czqx.Contains("所有")))
			{
				MessageBox.Show("没有 [" + czry + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				ok = false;
				return;
			}

			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
			fastfhz.start("筛选_站点表", 0, 200);
			fastfhz.SetValue (lf.set.默认发货站名称);
			fastdhz.start("筛选_站点表", 0, 200);

			// Column order must match the values passed to Rows.Add in dgcx.
			dt.Columns.Add("_发货站");
			dt.Columns.Add("_到货站");
			dt.Columns.Add("_开始日期");
			dt.Columns.Add("_结束日期");

			// This first query uses the designer-set dates; cx_Load sets the previous-month range
			// only afterwards and does not requery.
			dgcx();
		}
		
		private void cx_Load(object sender, System.EventArgs e)
		{
			// Start of the previous month: on 15 March, AddDays(-14) gives 1 March, and
			// AddMonths(-1) gives 1 February.
			d1.Value=DateTime.Now.AddDays (1-DateTime.Now.Day).AddMonths (-1);
			// End of the previous month: on 15 March, AddDays(-15) gives the last day of February.
			d2.Value=DateTime.Now.AddDays (-DateTime.Now.Day);
		}
		#endregion

		

		private void 设置显示内容ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Resetting to 0 means only a dialog that sets lf.edit to 1 triggers a requery.
			lf.edit=0;
			setwz ss = new setwz("报表_站点月报");
			ss.ShowDialog();
			if (lf.edit ==1)
			{
			  dgcx();
			}
		}

		private void 导出ExcelToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (dg1.CurrentCell== null) return;
			new excelout(dg1);
		}

		private void 复制选定行ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (dg1.CurrentCell== null) return;
			Clipboard.SetDataObject (dg1.GetClipboardContent().GetText ());
		}




		private bool dgcx()
		{
			string strsql=lf.getsql("报表_站点按天");
			string sql=strsql;
			// Station ids come from each picker's bh, and the dates are written as short date
			// strings in the current culture.
			sql=sql.Replace("日期限制","ddb.fhz="+fastfhz.bh+" and ddb.dhz= "+fastdhz.bh+" and ddb.rq>='"+ d1.Value.ToShortDateString()
			 +"' and ddb.rq<='"+d2.Value.ToShortDateString()+"'") ;

			string strsql2=lf.getsql("报表_站点月报");
			strsql2=strsql2.Replace("运单统计表",sql);
			
			db_class db=new db_class(strsql2);
			if (!db.ok){ok =false;return false;}
			
			dv=db.GetDataView ();

			// A null view opens the setup dialog for this report.
			if (dv == null)
			{
				ok=false;
				setwz ss = new setwz("报表_站点月报");
				ss.ShowDialog();
				return false;
			}
			else
			{
				// Old columns are cleared so the grid rebuilds from the new view's schema.
				dg1.Columns.Clear();
				lf.AddSum(dv.Table);
				dg1.DataSource =dv;
				dg1.AutoResizeColumns (DataGridViewAutoSizeColumnsMode.DisplayedCells );

				dt.Rows.Clear();
				dt.Rows.Add (fastfhz.txt1.Text,fastdhz.txt1.Text,d1.Value.ToShortDateString(),d2.Value.ToShortDateString());
				return true;
			}
		}
		private void bcx_Click(object sender, System.EventArgs e)
		{
			dgcx();
		}

		private void bdy_Click(object sender, System.EventArgs e)
		{
			ExcelPrint ep = new ExcelPrint();
			ep.Excelname = "站点月报表";
			ep.dgis = this.dg1;
			ep.dtis = this.dt;
			ep.start();
		}

		#region 生成的代码
		/// <summary> 
		/// 清理所有正在使用的资源。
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

		#region Windows 窗体设计器生成的代码
		/// <summary> 
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(bb_rq));
			this.dg1 = new caltalia.dg();
			this.编号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.m = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.复制选定行ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.设置显示内容ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.fastfhz = new caltalia.fast();
			this.fastdhz = new caltalia.fast();
			this.lab29 = new caltalia.lab();
			this.lab5 = new caltalia.lab();
			this.d1 = new caltalia.dtxt();
			this.lab1 = new caltalia.lab();
			this.bcx = new caltalia.but();
			this.bdy = new caltalia.but();
			this.d2 = new caltalia.dtxt();
			this.lab2 = new caltalia.lab();
			((System.ComponentModel.ISupportInitialize)(this.dg1)).BeginInit();
			this.m.SuspendLayout();
			this.SuspendLayout();
			// 
			// dg1
			// 
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(242)))), ((int)(((byte)(250)))));
			this.dg1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
			this.dg1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.dg1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.RaisedVertical;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(192)))), ((int)(((byte)(160)))));
			dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dg1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
			this.dg1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dg1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.编号});
			this.dg1.ContextMenuStrip = this.m;
			this.dg1.Location = new System.Drawing.Point(1, 93);
			this.dg1.Name = "dg1";
			this.dg1.RowTemplate.Height = 20;
			this.dg1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dg1.Size = new System.Drawing.Size(790, 322);
			this.dg1.TabIndex = 18;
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
            this.复制选定行ToolStripMenuItem,
            this.toolStripSeparator1,
            this.设置显示内容ToolStripMenuItem});
			this.m.Name = "mcgrk";
			this.m.Size = new System.Drawing.Size(173, 76);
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
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(169, 6);
			// 
			// 设置显示内容ToolStripMenuItem
			// 
			this.设置显示内容ToolStripMenuItem.Name = "设置显示内容ToolStripMenuItem";
			this.设置显示内容ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.设置显示内容ToolStripMenuItem.Text = "设置显示内容";
			this.设置显示内容ToolStripMenuItem.Click += new System.EventHandler(this.设置显示内容ToolStripMenuItem_Click);
			// 
			// fastfhz
			// 
			this.fastfhz.bh = 0;
			this.fastfhz.Enabled = false;
			this.fastfhz.Location = new System.Drawing.Point(79, 52);
			this.fastfhz.Name = "fastfhz";
			this.fastfhz.row = 0;
			this.fastfhz.Size = new System.Drawing.Size(143, 24);
			this.fastfhz.TabIndex = 3;
			this.fastfhz.TabStop = false;
			// 
			// fastdhz
			// 
			this.fastdhz.bh = 0;
			this.fastdhz.Enabled = false;
			this.fastdhz.Location = new System.Drawing.Point(312, 52);
			this.fastdhz.Name = "fastdhz";
			this.fastdhz.row = 0;
			this.fastdhz.Size = new System.Drawing.Size(143, 24);
			this.fastdhz.TabIndex = 5;
			// 
			// lab29
			// 
			this.lab29.AutoSize = true;
			this.lab29.Font = new System.Drawing.Font("宋体", 11F);
			this.lab29.Location = new System.Drawing.Point(239, 57);
			this.lab29.Name = "lab29";
			this.lab29.Size = new System.Drawing.Size(52, 15);
			this.lab29.TabIndex = 4;
			this.lab29.Text = "到货站";
			// 
			// lab5
			// 
			this.lab5.AutoSize = true;
			this.lab5.Font = new System.Drawing.Font("宋体", 11F);
			this.lab5.Location = new System.Drawing.Point(6, 57);
			this.lab5.Name = "lab5";
			this.lab5.Size = new System.Drawing.Size(52, 15);
			this.lab5.TabIndex = 2;
			this.lab5.Text = "发货站";
			// 
			// d1
			// 
			this.d1.Font = new System.Drawing.Font("宋体", 11F);
			this.d1.Location = new System.Drawing.Point(79, 11);
			this.d1.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
			this.d1.MinDate = new System.DateTime(2009, 1, 1, 0, 0, 0, 0);
			this.d1.Name = "d1";
			this.d1.Size = new System.Drawing.Size(143, 24);
			this.d1.TabIndex = 1;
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
			// bcx
			// 
			this.bcx.Font = new System.Drawing.Font("宋体", 11F);
			this.bcx.Image = ((System.Drawing.Image)(resources.GetObject("bcx.Image")));
			this.bcx.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.bcx.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.bcx.Location = new System.Drawing.Point(471, 50);
			this.bcx.Margin = new System.Windows.Forms.Padding(2);
			this.bcx.Name = "bcx";
			this.bcx.Size = new System.Drawing.Size(95, 27);
			this.bcx.TabIndex = 20;
			this.bcx.Text = "生成报表";
			this.bcx.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.bcx.UseVisualStyleBackColor = true;
			this.bcx.Click += new System.EventHandler(this.bcx_Click);
			// 
			// bdy
			// 
			this.bdy.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.bdy.Font = new System.Drawing.Font("宋体", 11F);
			this.bdy.Image = ((System.Drawing.Image)(resources.GetObject("bdy.Image")));
			this.bdy.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.bdy.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.bdy.Location = new System.Drawing.Point(570, 50);
			this.bdy.Margin = new System.Windows.Forms.Padding(2);
			this.bdy.Name = "bdy";
			this.bdy.Size = new System.Drawing.Size(65, 27);
			this.bdy.TabIndex = 22;
			this.bdy.Text = "打印";
			this.bdy.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.bdy.UseVisualStyleBackColor = true;
			this.bdy.Click += new System.EventHandler(this.bdy_Click);
			// 
			// d2
			// 
			this.d2.Checked = false;
			this.d2.Font = new System.Drawing.Font("宋体", 11F);
			this.d2.Location = new System.Drawing.Point(312, 11);
			this.d2.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
			this.d2.MinDate = new System.DateTime(2009, 1, 1, 0, 0, 0, 0);
			this.d2.Name = "d2";
			this.d2.Size = new System.Drawing.Size(143, 24);
			this.d2.TabIndex = 24;
			this.d2.TabStop = false;
			// 
			// lab2
			// 
			this.lab2.AutoSize = true;
			this.lab2.Font = new System.Drawing.Font("宋体", 11F);
			this.lab2.Location = new System.Drawing.Point(239, 16);
			this.lab2.Name = "lab2";
			this.lab2.Size = new System.Drawing.Size(67, 15);
			this.lab2.TabIndex = 23;
			this.lab2.Text = "结束日期";
			// 
			// bb_rq
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.ClientSize = new System.Drawing.Size(792, 416);
			this.Controls.Add(this.d2);
			this.Controls.Add(this.lab2);
			this.Controls.Add(this.bdy);
			this.Controls.Add(this.bcx);
			this.Controls.Add(this.fastfhz);
			this.Controls.Add(this.fastdhz);
			this.Controls.Add(this.lab29);
			this.Controls.Add(this.d1);
			this.Controls.Add(this.lab1);
			this.Controls.Add(this.lab5);
			this.Controls.Add(this.dg1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.MaximizeBox = true;
			this.MinimumSize = new System.Drawing.Size(800, 450);
			this.Name = "bb_rq";
			this.Text = "月报表";
			this.Load += new System.EventHandler(this.cx_Load);
			((System.ComponentModel.ISupportInitialize)(this.dg1)).EndInit();
			this.m.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		#endregion
	}
}
