/*
 * A Windows Forms report that sums item stock per hh for a date range from the rows of lf.SqlKhKc:
 * an opening balance before d1, movements by type between d1 and d2, and a closing balance up to
 * d2. The constructor checks permission, builds the controls, sets the date range and runs dgcx.
 * The report button, the display-settings dialog and item selection each rerun dgcx. The customer
 * filter comes from fastkh.bh and the item filter from spcxtj. The detail window opens for the
 * current row's 编号.
 */
namespace caltalia {

	using System;
	using System.Data;
	using System.Windows.Forms;
	using System.Drawing;
	
	public class bb_khkc_sum : myform {

		private System.ComponentModel.IContainer components;
		private DateTimePicker d1;
		private DateTimePicker d2;
		private ContextMenuStrip m;
		private ToolStripMenuItem 导出ExcelToolStripMenuItem;
		private ToolStripMenuItem 复制选定行ToolStripMenuItem;
		private dg dg1;
		private DataGridViewTextBoxColumn 编号;
		private ToolStrip toolStrip1;
		private ToolStripLabel toolStripLabel1;
		private ToolStripLabel toolStripLabel2;
		private ToolStripButton bcx;
		private ToolStripDropDownButton cz;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripMenuItem 设置显示内容ToolStripMenuItem;
		private ToolStripLabel toolStripLabel3;
		private scc scc1;
		private fast fastkh;
		private ToolStripMenuItem 查看明细ToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripSeparator toolStripSeparator3;
		private ToolStripMenuItem 选择商品ToolStripMenuItem;
		private DataView dv;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			DataGridViewCellStyle altStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(bb_khkc_sum));
			this.d1 = new DateTimePicker();
			this.d2 = new DateTimePicker();
			this.dg1 = new dg();
			this.编号 = new DataGridViewTextBoxColumn();
			this.m = new ContextMenuStrip(this.components);
			this.查看明细ToolStripMenuItem = new ToolStripMenuItem();
			this.toolStripSeparator2 = new ToolStripSeparator();
			this.导出ExcelToolStripMenuItem = new ToolStripMenuItem();
			this.复制选定行ToolStripMenuItem = new ToolStripMenuItem();
			this.toolStripSeparator1 = new ToolStripSeparator();
			this.设置显示内容ToolStripMenuItem = new ToolStripMenuItem();
			this.toolStripSeparator3 = new ToolStripSeparator();
			this.选择商品ToolStripMenuItem = new ToolStripMenuItem();
			this.cz = new ToolStripDropDownButton();
			this.toolStrip1 = new ToolStrip();
			this.toolStripLabel1 = new ToolStripLabel();
			this.toolStripLabel2 = new ToolStripLabel();
			this.toolStripLabel3 = new ToolStripLabel();
			this.bcx = new ToolStripButton();
			this.scc1 = new scc();
			this.fastkh = new fast();
			((System.ComponentModel.ISupportInitialize)(this.dg1)).BeginInit();
			this.m.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// d1
			// 
			this.d1.Location = new Point(62, 3);
			this.d1.MaxDate = new DateTime(2100, 12, 31, 0, 0, 0, 0);
			this.d1.MinDate = new DateTime(2000, 1, 1, 0, 0, 0, 0);
			this.d1.Name = "d1";
			this.d1.Size = new Size(107, 21);
			this.d1.TabIndex = 5;
			this.d1.TabStop = false;
			this.d1.Value = new DateTime(2008, 8, 1, 0, 0, 0, 0);
			// 
			// d2
			// 
			this.d2.Location = new Point(232, 3);
			this.d2.MaxDate = new DateTime(2100, 12, 31, 0, 0, 0, 0);
			this.d2.MinDate = new DateTime(2000, 1, 1, 0, 0, 0, 0);
			this.d2.Name = "d2";
			this.d2.Size = new Size(108, 21);
			this.d2.TabIndex = 6;
			this.d2.TabStop = false;
			// 
			// dg1
			// 
			altStyle.BackColor = Color.FromArgb(237, 242, 250);
			this.dg1.AlternatingRowsDefaultCellStyle = altStyle;
			this.dg1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.dg1.CellBorderStyle = DataGridViewCellBorderStyle.RaisedVertical;
			headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			headerStyle.BackColor = Color.FromArgb(208, 192, 160);
			headerStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			headerStyle.ForeColor = SystemColors.WindowText;
			headerStyle.SelectionBackColor = SystemColors.Highlight;
			headerStyle.SelectionForeColor = SystemColors.HighlightText;
			headerStyle.WrapMode = DataGridViewTriState.True;
			this.dg1.ColumnHeadersDefaultCellStyle = headerStyle;
			this.dg1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dg1.Columns.AddRange(new DataGridViewColumn[] {
				this.编号});
			this.dg1.ContextMenuStrip = this.m;
			this.dg1.Location = new Point(1, 26);
			this.dg1.Name = "dg1";
			this.dg1.RowTemplate.Height = 20;
			this.dg1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dg1.Size = new Size(789, 363);
			this.dg1.TabIndex = 1;
			this.dg1.测试属性 = false;
			this.dg1.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.dg1_CellMouseDoubleClick);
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
			this.m.Items.AddRange(new ToolStripItem[] {
				this.查看明细ToolStripMenuItem,
				this.toolStripSeparator2,
				this.导出ExcelToolStripMenuItem,
				this.复制选定行ToolStripMenuItem,
				this.toolStripSeparator1,
				this.设置显示内容ToolStripMenuItem,
				this.toolStripSeparator3,
				this.选择商品ToolStripMenuItem});
			this.m.Name = "mcgrk";
			this.m.Size = new Size(173, 132);
			// 
			// 查看明细ToolStripMenuItem
			// 
			this.查看明细ToolStripMenuItem.Name = "查看明细ToolStripMenuItem";
			this.查看明细ToolStripMenuItem.Size = new Size(172, 22);
			this.查看明细ToolStripMenuItem.Text = "查看明细";
			this.查看明细ToolStripMenuItem.Click += new EventHandler(this.查看明细ToolStripMenuItem_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new Size(169, 6);
			// 
			// 导出ExcelToolStripMenuItem
			// 
			this.导出ExcelToolStripMenuItem.Image = ((Image)(resources.GetObject("导出ExcelToolStripMenuItem.Image")));
			this.导出ExcelToolStripMenuItem.Name = "导出ExcelToolStripMenuItem";
			this.导出ExcelToolStripMenuItem.Size = new Size(172, 22);
			this.导出ExcelToolStripMenuItem.Text = "导出Excel";
			this.导出ExcelToolStripMenuItem.Click += new EventHandler(this.导出ExcelToolStripMenuItem_Click);
			// 
			// 复制选定行ToolStripMenuItem
			// 
			this.复制选定行ToolStripMenuItem.Name = "复制选定行ToolStripMenuItem";
			this.复制选定行ToolStripMenuItem.Size = new Size(172, 22);
			this.复制选定行ToolStripMenuItem.Text = "复制(&C)    Ctrl+C";
			this.复制选定行ToolStripMenuItem.Click += new EventHandler(this.复制选定行ToolStripMenuItem_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new Size(169, 6);
			// 
			// 设置显示内容ToolStripMenuItem
			// 
			this.设置显示内容ToolStripMenuItem.Name = "设置显示内容ToolStripMenuItem";
			this.设置显示内容ToolStripMenuItem.Size = new Size(172, 22);
			this.设置显示内容ToolStripMenuItem.Text = "设置显示内容";
			this.设置显示内容ToolStripMenuItem.Click += new EventHandler(this.设置显示内容ToolStripMenuItem_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new Size(169, 6);
			// 
			// 选择商品ToolStripMenuItem
			// 
			this.选择商品ToolStripMenuItem.Name = "选择商品ToolStripMenuItem";
			this.选择商品ToolStripMenuItem.Size = new Size(172, 22);
			this.选择商品ToolStripMenuItem.Text = "选择商品";
			this.选择商品ToolStripMenuItem.Click += new EventHandler(this.选择商品ToolStripMenuItem_Click);
			// 
			// cz
			// 
			this.cz.Image = ((Image)(resources.GetObject("cz.Image")));
			this.cz.ImageTransparentColor = Color.Magenta;
			this.cz.Margin = new Padding(15, 1, 0, 2);
			this.cz.Name = "cz";
			this.cz.Size = new Size(58, 22);
			this.cz.Text = "功能";
			// 
			// toolStrip1
			// 
			this.toolStrip1.Items.AddRange(new ToolStripItem[] {
				this.toolStripLabel1,
				this.toolStripLabel2,
				this.toolStripLabel3,
				this.bcx,
				this.cz});
			this.toolStrip1.Location = new Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new Size(792, 25);
			this.toolStrip1.TabIndex = 3;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// toolStripLabel1
			// 
			this.toolStripLabel1.Name = "toolStripLabel1";
			this.toolStripLabel1.Size = new Size(53, 22);
			this.toolStripLabel1.Text = "开始时间";
			// 
			// toolStripLabel2
			// 
			this.toolStripLabel2.Name = "toolStripLabel2";
			this.toolStripLabel2.Padding = new Padding(230, 0, 0, 0);
			this.toolStripLabel2.Size = new Size(283, 22);
			this.toolStripLabel2.Text = "结束时间";
			// 
			// toolStripLabel3
			// 
			this.toolStripLabel3.Name = "toolStripLabel3";
			this.toolStripLabel3.Size = new Size(29, 22);
			this.toolStripLabel3.Text = "客户";
			// 
			// bcx
			// 
			this.bcx.Image = ((Image)(resources.GetObject("bcx.Image")));
			this.bcx.ImageTransparentColor = Color.Magenta;
			this.bcx.Margin = new Padding(210, 1, 0, 2);
			this.bcx.Name = "bcx";
			this.bcx.Size = new Size(73, 22);
			this.bcx.Text = "生成报表";
			this.bcx.Click += new EventHandler(this.bcx_Click);
			// 
			// scc1
			// 
			this.scc1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.scc1.Font = new Font("宋体", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.scc1.Location = new Point(2, 392);
			this.scc1.Name = "scc1";
			this.scc1.Size = new Size(596, 22);
			this.scc1.TabIndex = 7;
			// 
			// fastkh
			// 
			this.fastkh.bh = 0;
			this.fastkh.Enabled = false;
			this.fastkh.Location = new Point(381, 1);
			this.fastkh.Name = "fastkh";
			this.fastkh.row = 0;
			this.fastkh.Size = new Size(189, 24);
			this.fastkh.TabIndex = 8;
			// 
			// bb_khkc_sum
			// 
			this.AutoScaleDimensions = new SizeF(6F, 12F);
			this.ClientSize = new Size(792, 416);
			this.Controls.Add(this.fastkh);
			this.Controls.Add(this.d2);
			this.Controls.Add(this.scc1);
			this.Controls.Add(this.dg1);
			this.Controls.Add(this.d1);
			this.Controls.Add(this.toolStrip1);
			this.FormBorderStyle = FormBorderStyle.Sizable;
			this.MaximizeBox = true;
			this.MinimumSize = new Size(800, 450);
			this.Name = "bb_khkc_sum";
			this.Text = "客户库存汇总报表";
			this.Load += new EventHandler(this.bb_khkc_sum_Load);
			((System.ComponentModel.ISupportInitialize)(this.dg1)).EndInit();
			this.m.ResumeLayout(false);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		
		/// <summary>
		/// Without permission it sets ok to false and returns before InitializeComponent, so none
		/// of the controls are created.
		/// </summary>
		public bb_khkc_sum() {
			
			string czdm = "客户报表";
			
			//判断操作权限
			if (lf.czqx.Contains(czdm) || lf.czqx.Contains("所有")) {
				
			} else {
			
				MessageBox.Show("没有 [" + czdm +"] 的权限,无法进行操作!", lf.ts,
				                MessageBoxButtons.OK, MessageBoxIcon.Stop);
				
				ok = false;return;
			}

			InitializeComponent();
			// d2 keeps the picker's default of today, so d1 starts five days earlier; if d2 is the
			// 10th, d1 becomes the 5th.
			d1.Value= d2.Value.AddDays(-5);
			fastkh.start ("筛选_客户表", 0, 290);
			
			dgcx ();
		}
		
		
		/// <summary>
		/// A comma list placed as-is inside "hh in (...)"; while it is empty, no item filter is
		/// applied.
		/// </summary>
		public string spcxtj = "";
		

		//导出EXCEL
		private void 导出ExcelToolStripMenuItem_Click(object sender,System.EventArgs e)
		{

			if (dg1.CurrentCell == null) { return; }

			new excelout (dg1, "客户库存平衡报表");
		}

        //复制
		private void 复制选定行ToolStripMenuItem_Click(object sender,System.EventArgs e)
		{
            if (dg1.CurrentCell == null) { return; }
			Clipboard.SetDataObject(dg1.GetClipboardContent().GetText(),true);
		}


		//读取资料
		private bool dgcx() {

            this.dg1.Focus();

            // A bh of 0 means no customer filter.
            string czsp = ""; if (fastkh.bh != 0) { czsp = " and kh=" + fastkh.bh; }
            czsp += spcxtj == "" ? "" : " and hh in (" + spcxtj + ")";

            // Each of the three queries returns the same eight columns, filling the ones it does
            // not compute with 0, so that union all lines them up. Opening uses rq strictly before
            // d1 while movements use rq from d1 on, so an entry dated d1 counts only as a
            // movement; the closing figure includes d2.
            string SqlQC = "select hh,sum(jeint-jeout) as qc,0 as qm,0 as fh,0 as th,0 as ls,0 as pd,0 as zh from (" + lf.SqlKhKc + ") AS A where rq<'" + d1.Value.ToShortDateString() + "' " + czsp + " group by hh";
            string SqlQM = "select hh,0 as qc,sum(jeint-jeout) as qm,0 as fh,0 as th,0 as ls,0 as pd,0 as zh from (" + lf.SqlKhKc + ") AS B where rq<='" + d2.Value.ToShortDateString() + "'" + czsp + " group by hh";
            string SqlBD = "select hh,0 as qc,0 as qm ,sum(case when id='发货' then jeint else 0 end) as fh,sum(case when id='退货' then jeout else 0 end) as th," +
                           "sum(case when id='零售' then jeout else 0 end) as ls,sum(case when id='客户盘点' then jeint-jeout else 0 end) as pd," +
                           "sum(case when id='客户组合' then jeint-jeout else 0 end) as zh" +
                           " from (" + lf.SqlKhKc + ") AS AB where rq>='" + d1.Value.ToShortDateString() + "' and  rq<='" + d2.Value.ToShortDateString() + "'" + czsp + " group by hh";

            string mstr = SqlQC + " union all " + SqlQM + " union all " + SqlBD;
			// Summing per hh merges the three parts; an item with qc 10, fh 5 and qm 12 becomes
			// one row with 期初数 10, 发货 5 and 期末数 12.
			mstr = "select hh,sum(qc) AS 期初数,sum(fh) AS 发货,sum(th) AS 退货,sum(ls) AS 零售,sum(zh) AS 组合,sum(pd) AS 盘点,sum(qm) AS 期末数 from (" + mstr + ") as BBB  group by hh";

            string sqlstr = lf.getsql("报表_客户库存平衡报表");
            // "_客户" is replaced before the composed query is inserted, so the replacement touches
            // only the template's own text.
            sqlstr = sqlstr.Replace("_客户", fastkh.bh.ToString());
            sqlstr = sqlstr.Replace("流水明细表", mstr);

            //读取流水明细表
            db_class c = new db_class(sqlstr);
            // On failure the grid keeps its previous contents.
            if (!c.ok) { ok = false; return false; }
            dv = c.GetDataView();if (dv == null) { ok = false; return false; }
            
            lf.AddSum(dv.Table); 

			//设置DataGridView的数据来源
            dg1.Columns.Clear();
            dg1.SetSumList("报表_客户库存平衡报表", "期末数,期末金额", false); //DG单元合计列

			dg1.DataSource = dv;
            //dg1调整表格格式，使其自动调整大小
			dg1.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);

            //选择最后一行
            if (dv.Count > 0)
            {
                // Selects the first column of the last row.
                dg1.CurrentCell = dg1[0, dv.Count-1];
            }
            else
            {
                MessageBox.Show("未查询到任何单据,请更改时间或进行单据录入!", lf.ts,
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

			// Reattached on every load so the 功能 drop-down shows the same menu as the grid.
			cz.DropDown = m;

            scc1.start(dv, "");
          
            return true;
        }

        private void bcx_Click(object sender, EventArgs e)
        {
            dgcx ();
		}

		private void bb_khkc_sum_Load(object sender, EventArgs e)
		{

		}


        //设置显示内容
        private void 设置显示内容ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // lf.edit is reset first so that the report reloads only when the dialog sets it to 1.
            lf.edit = 0; setwz a = new setwz("报表_客户库存平衡报表"); a.ShowDialog();

            if (lf.edit == 1) { dgcx(); }
        }

        private void 查看明细ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null) { return; }

            // Rows whose 编号 reads as zero open nothing.
            if (lf.dgcell_n(dg1.CurrentCell.OwningRow.Cells["编号"]) == 0)
            {
                return;
            }

            int bh = int.Parse(dg1.CurrentCell.OwningRow.Cells["编号"].Value.ToString());

            //显示查看明细
            bb_khkc_mx a = new bb_khkc_mx(bh, fastkh.bh, d1.Value, d2.Value);
            a.AutoSetSize(MdiParent);
            a.Show();
        }

        private void dg1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Double-click reuses the menu handler, which ignores sender and e.
            查看明细ToolStripMenuItem_Click(null, null);
        }

        private void 选择商品ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //选择商品
            cx_tj_sele a = new cx_tj_sele("资料_商品表", "品名", "资料_商品表", "编号", spcxtj);
            a.ShowDialog();
            // spcxtj takes lf.temp after the dialog closes, whatever the dialog ended with, and
            // the report reloads.
            spcxtj = lf.temp;

            dgcx();
        }
	}
}
