/*
 * Builds a per-item inventory summary for the period from a chosen month up to a chosen end date,
 * and shows it in a grid. The form assembles a stored SQL template by text replacement. Opening
 * quantity, price and amount come from the spcb rows dated the day before the period. Receipts and
 * issues come from lf.Sqlcb summed per item, and price adjustments from spcb. Closing quantity,
 * amount and price are then computed row by row in memory. The constructor checks permission,
 * limits the date pickers from spcb and runs dgcx. The menu handlers change the filter fields or
 * zt and call dgcx again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Media;

namespace caltalia  
{
    /// <summary>
    /// 库存汇总报表类
    /// </summary>
    public class bb_kh_all : myform
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DateTimePicker d1;
        private System.Windows.Forms.DateTimePicker d2;
        private System.Windows.Forms.ContextMenuStrip m;
        private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 复制选定行ToolStripMenuItem;
        private dg dg1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 编号;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripButton bcx;
        private System.Windows.Forms.ToolStripDropDownButton cz;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem 设置显示内容ToolStripMenuItem;
        private scc scc1;
        private System.Windows.Forms.ToolStripMenuItem 查看明细ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem 选择商品ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 选择类别ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 选择品牌ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 查看禁用商品库存ToolStripMenuItem;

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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(bb_kh_all));
            this.d1 = new System.Windows.Forms.DateTimePicker();
            this.d2 = new System.Windows.Forms.DateTimePicker();
            this.dg1 = new dg();
            this.编号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.m = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.查看明细ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.复制选定行ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.设置显示内容ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.选择商品ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.选择类别ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.选择品牌ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cz = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.bcx = new System.Windows.Forms.ToolStripButton();
            this.scc1 = new scc();
            this.查看禁用商品库存ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).BeginInit();
            this.m.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // d1
            // 
            this.d1.CustomFormat = "yyyy年MM月";
            this.d1.Font = new System.Drawing.Font("宋体", 12F);
            this.d1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.d1.Location = new System.Drawing.Point(80, 5);
            this.d1.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.d1.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.d1.Name = "d1";
            this.d1.Size = new System.Drawing.Size(111, 26);
            this.d1.TabIndex = 5;
            this.d1.TabStop = false;
            // 
            // d2
            // 
            this.d2.CustomFormat = "yyyy年MM月dd日";
            this.d2.Font = new System.Drawing.Font("宋体", 12F);
            this.d2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.d2.Location = new System.Drawing.Point(269, 5);
            this.d2.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.d2.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.d2.Name = "d2";
            this.d2.Size = new System.Drawing.Size(144, 26);
            this.d2.TabIndex = 6;
            this.d2.TabStop = false;
            // 
            // dg1
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(242)))), ((int)(((byte)(250)))));
            this.dg1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dg1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.RaisedVertical;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(192)))), ((int)(((byte)(160)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dg1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.编号});
            this.dg1.ContextMenuStrip = this.m;
            this.dg1.Location = new System.Drawing.Point(1, 36);
            this.dg1.Name = "dg1";
            this.dg1.RowTemplate.Height = 20;
            this.dg1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg1.Size = new System.Drawing.Size(789, 351);
            this.dg1.TabIndex = 1;
            this.dg1.测试属性 = false;
            this.dg1.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dg1_CellMouseDoubleClick);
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
            this.查看禁用商品库存ToolStripMenuItem,
            this.查看明细ToolStripMenuItem,
            this.toolStripSeparator2,
            this.导出ExcelToolStripMenuItem,
            this.复制选定行ToolStripMenuItem,
            this.toolStripSeparator1,
            this.设置显示内容ToolStripMenuItem,
            this.toolStripSeparator3,
            this.选择商品ToolStripMenuItem,
            this.选择类别ToolStripMenuItem,
            this.选择品牌ToolStripMenuItem});
            this.m.Name = "mcgrk";
            this.m.Size = new System.Drawing.Size(173, 220);
            // 
            // 查看明细ToolStripMenuItem
            // 
            this.查看明细ToolStripMenuItem.Enabled = false;
            this.查看明细ToolStripMenuItem.Name = "查看明细ToolStripMenuItem";
            this.查看明细ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.查看明细ToolStripMenuItem.Text = "查看明细";
            this.查看明细ToolStripMenuItem.Click += new System.EventHandler(this.查看明细ToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(169, 6);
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
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(169, 6);
            // 
            // 选择商品ToolStripMenuItem
            // 
            this.选择商品ToolStripMenuItem.Name = "选择商品ToolStripMenuItem";
            this.选择商品ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.选择商品ToolStripMenuItem.Text = "选择商品";
            this.选择商品ToolStripMenuItem.Click += new System.EventHandler(this.选择商品ToolStripMenuItem_Click);
            // 
            // 选择类别ToolStripMenuItem
            // 
            this.选择类别ToolStripMenuItem.Name = "选择类别ToolStripMenuItem";
            this.选择类别ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.选择类别ToolStripMenuItem.Text = "选择类别";
            this.选择类别ToolStripMenuItem.Click += new System.EventHandler(this.选择类别ToolStripMenuItem_Click);
            // 
            // 选择品牌ToolStripMenuItem
            // 
            this.选择品牌ToolStripMenuItem.Name = "选择品牌ToolStripMenuItem";
            this.选择品牌ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.选择品牌ToolStripMenuItem.Text = "选择品牌";
            this.选择品牌ToolStripMenuItem.Click += new System.EventHandler(this.选择品牌ToolStripMenuItem_Click);
            // 
            // cz
            // 
            this.cz.Image = ((System.Drawing.Image)(resources.GetObject("cz.Image")));
            this.cz.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cz.Margin = new System.Windows.Forms.Padding(15, 1, 0, 2);
            this.cz.Name = "cz";
            this.cz.Size = new System.Drawing.Size(64, 32);
            this.cz.Text = "功能";
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.Font = new System.Drawing.Font("宋体", 10F);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.toolStripLabel2,
            this.bcx,
            this.cz});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(792, 35);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(63, 32);
            this.toolStripLabel1.Text = "开始月份";
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Padding = new System.Windows.Forms.Padding(260, 0, 0, 0);
            this.toolStripLabel2.Size = new System.Drawing.Size(323, 32);
            this.toolStripLabel2.Text = "结束日期";
            // 
            // bcx
            // 
            this.bcx.Image = ((System.Drawing.Image)(resources.GetObject("bcx.Image")));
            this.bcx.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bcx.Margin = new System.Windows.Forms.Padding(30, 1, 0, 2);
            this.bcx.Name = "bcx";
            this.bcx.Size = new System.Drawing.Size(83, 32);
            this.bcx.Text = "生成报表";
            this.bcx.Click += new System.EventHandler(this.bcx_Click);
            // 
            // scc1
            // 
            this.scc1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.scc1.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.scc1.Location = new System.Drawing.Point(2, 391);
            this.scc1.Name = "scc1";
            this.scc1.Size = new System.Drawing.Size(596, 22);
            this.scc1.TabIndex = 7;
            // 
            // 查看禁用商品库存ToolStripMenuItem
            // 
            this.查看禁用商品库存ToolStripMenuItem.Name = "查看禁用商品库存ToolStripMenuItem";
            this.查看禁用商品库存ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.查看禁用商品库存ToolStripMenuItem.Text = "查看禁用商品库存";
            this.查看禁用商品库存ToolStripMenuItem.Click += new System.EventHandler(this.查看禁用商品库存ToolStripMenuItem_Click);
            // 
            // bb_kh_all
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(792, 416);
            this.Controls.Add(this.d2);
            this.Controls.Add(this.scc1);
            this.Controls.Add(this.d1);
            this.Controls.Add(this.dg1);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MinimumSize = new System.Drawing.Size(800, 450);
            this.Name = "bb_kh_all";
            this.Text = "库存汇总报表";
            this.Load += new System.EventHandler(this.bb_kh_all_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).EndInit();
            this.m.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Filter lists spliced directly into IN(...) clauses by dgcx (item number, category,
        /// brand); an empty string means that filter is not applied.
        /// </summary>
        public string spcxtj = "";
        string lbtj = "";
        string pptj = "";

        public bb_kh_all()
        {
            //权限锁
            string czqx = "库存报表";
            // Access needs the "库存报表" right or the "所有" right; without either, ok is set and the
            // constructor returns before InitializeComponent, so the form has no controls.
            if (!lf.czqx.Contains(czqx) && !lf.czqx.Contains("所有"))
            {
                MessageBox.Show("没有 [" + czqx + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ok=false; return;
            }
            InitializeComponent();
            lf.gxjzrq();

            // The earliest allowed date is one day after the earliest spcb date on or before
            // lf.jzrq, capped at lf.jzrq; the sentinel "no" marks an empty result.
            db_class db = new db_class("select min(rq) from spcb where rq<=@jzrq");
            db.add("jzrq", lf.jzrq.ToShortDateString());
            string mind=db.GetOneString("no");
            if (mind!="no"){
                DateTime mindt = DateTime.Parse(mind).AddDays(1);
                if (mindt > lf.jzrq) { mindt = lf.jzrq; }
                d1.MinDate = mindt;
                d2.MinDate = mindt;
            }
            else{
                d1.MinDate = lf.jzrq;
                d2.MinDate = lf.jzrq;
            }
            // Reuses the same command object, so the jzrq parameter is still attached though this
            // query does not use it.
            db.cmd.CommandText = "select max(rq) from spcb";
            string maxd = db.GetOneString("no");
            if (maxd != "no")
            {
                d1.MaxDate = DateTime.Parse(maxd);
            }
            else
            {
                d1.MaxDate = lf.jzrq;
            }
           
            // Both values are set only after the bounds, so they fall within the MinDate and
            // MaxDate just assigned.
            d2.Value =lf.jzrq;
            d1.Value = lf.jzrq;
           
            
            //最后更新报表的成本表时间
            bb_jz_old cb = new bb_jz_old();
            cb.cbgx();

            dgcx();

        }

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Does nothing when the grid has no current cell.
            if (dg1.CurrentCell == null) { return; }
            new excelout(dg1, "库存平衡报表");
        }

        private void 复制选定行ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null ) { return; }

            // The second argument true keeps the copied text on the clipboard after the
            // application exits.
            Clipboard.SetDataObject(dg1.GetClipboardContent().GetText(), true);

        }


        /// <summary>
        /// Rebuilds and reruns the report from the current dates and filters; sets ok and returns
        /// false if the command or the DataView cannot be created.
        /// </summary>
        bool dgcx()
        {
            dg1.Focus();
            // Per-item receipts (jeint) and issues (jeout), valued at cbj, for dates after @rq1 up
            // to and including @rq2.
            string hhjz = "select hh,sum(jeint) as slzj,sum(jeint*cbj) as jezj, sum(jeout) as sljs,sum(jeout*cbj) as jejs  from (" + lf.Sqlcb + ") AS AB where rq>@rq1 and  rq<=@rq2 group by hh";

            string sql =lf.getsql("报表_库存收支报表");
            // string.Replace changes every "ORDER" in the template. The "_条件" token is re-appended
            // after each filter, so the filters chain with "and", and the token is removed at the
            // end.
            if (!zt)
            {
                sql = sql.Replace("ORDER", "WHERE spb.zt like '%查%' _条件 ORDER");
            }
            else
            {
                sql = sql.Replace("ORDER", "WHERE spb.zt not like '%查%' _条件 ORDER");
            }
            if (lbtj != "")
            {
                sql = sql.Replace("_条件", "and spb.lb in(" + lbtj + ") _条件");
            }

            if (pptj != "")
            {
                sql = sql.Replace("_条件", "and spb.pp in(" + pptj + ") _条件");
            }

            if (spcxtj != "")
            {
                sql = sql.Replace("_条件", "and spb.bh in(" + spcxtj + ") _条件");
            }
            sql = sql.Replace("_条件", "");

            sql = sql.Replace("流水明细表", hhjz);

           // Steps back to the last day of the month before the chosen month, e.g. day 15 minus 15
           // days. Opening values read spcb rows dated exactly @rq1, so items without a row on
           // that date get null opening columns.
           DateTime  dt1=d1.Value.AddDays(-d1.Value.Day); 
                
              
            //数量
            sql = sql.Replace("'' as 期初数量", "(select case when sl<>0 then convert(float,sl) end from spcb where hh=spb.bh and rq=@rq1) as 期初数量");
           //单价
            sql = sql.Replace("'' as 期初单价", "(select case when dj<>0 then convert(float,convert(decimal(12,6),dj)) end from spcb where hh=spb.bh and rq=@rq1) as 期初单价");
            //金额
            sql = sql.Replace("'' as 期初金额", "(select case when sl<>0 then convert(float,convert(decimal(12,4),sl*dj)) end from spcb where hh=spb.bh and rq=@rq1) as 期初金额");
            //调价差额
            sql = sql.Replace("'' as 调价金额", "(select case when sum(tjje)<>0 then convert(float,sum(tjje)) end from spcb where hh=spb.bh and rq>@rq1 and rq<=@rq2) as 调价金额");
            
            // Each "case when" has no else branch, so zero totals come back as NULL and show
            // blank; unit prices divide only when the quantity is nonzero.
            sql = sql.Replace("'' as 入库数量", "case when slzj<>0 then convert(float,slzj) end as 入库数量");
            sql = sql.Replace("'' as 入库金额", "case when jezj<>0 then convert(float,convert(decimal(12,4),jezj)) end as 入库金额");
            sql = sql.Replace("'' as 出库数量", "case when sljs<>0 then convert(float,sljs) end as 出库数量");
            sql = sql.Replace("'' as 出库金额", "case when jejs<>0 then convert(float,convert(decimal(12,4),jejs)) end as 出库金额");
            sql = sql.Replace("'' as 入库单价", "case when slzj<>0 then convert(float,convert(decimal(12,6),jezj/slzj)) end as 入库单价");
            sql = sql.Replace("'' as 出库单价", "case when sljs<>0 then convert(float,convert(decimal(12,6),jejs/sljs)) end as 出库单价");


            db_class db = new db_class(sql);
            db.add("rq1", dt1.ToShortDateString());
            db.add("rq2", d2.Value.ToShortDateString());
            
            if (!db.ok)
            {
                ok = false; return false;
            }
            dv = db.GetDataView();
            if (dv == null) { ok = false; return false; }

            decimal a;
            decimal b;
            // Closing quantity = opening + in − out, and closing amount also adds the adjustment.
            // For example, opening 10 worth 50, in 5 worth 30, out 3 worth 18, and adjustment 2
            // give 12 units worth 64 at 5.333333.
            for (int i = 0; i < dv.Table.Rows.Count; i++)
            {
              a= lf.dtcell_n( dv.Table.Rows[i]["期初数量"])+lf.dtcell_n( dv.Table.Rows[i]["入库数量"])-lf.dtcell_n( dv.Table.Rows[i]["出库数量"]);

              // A zero result is stored as DBNull so it shows blank like the SQL columns; the
              // closing price is computed only when the quantity is nonzero, avoiding division by
              // zero.
              if (a != 0)
              {
                  dv.Table.Rows[i]["期末数量"] = Convert.ToDouble(a);
              }
              else
              {
                  dv.Table.Rows[i]["期末数量"]=DBNull.Value;
              }

              b=lf.dtcell_n( dv.Table.Rows[i]["期初金额"])+lf.dtcell_n( dv.Table.Rows[i]["入库金额"])-lf.dtcell_n( dv.Table.Rows[i]["出库金额"])+lf.dtcell_n(dv.Table.Rows[i]["调价金额"]);

              if (b != 0)
              {

                  dv.Table.Rows[i]["期末金额"] = Convert.ToDouble(Math.Round(b, 4));
              }
              else
              {
                  dv.Table.Rows[i]["期末金额"] = DBNull.Value;
              }
              if (a != 0)
              {
                  dv.Table.Rows[i]["期末单价"] = Convert.ToDouble(Math.Round(b / a,6));
              }
              else
              {
                  dv.Table.Rows[i]["期末单价"] = DBNull.Value;
              }
            }
         
            // Runs after the loop, so the closing columns already hold values when the total row
            // is added.
            lf.AddSum(dv.Table);          //加入合计行 

            dg1.Columns.Clear(); //清除[风格标记]导致的,

            dg1.SetSumList("报表_库存收支报表", "期末数量,期末金额" , false);

            dg1.DataSource = dv;
            dg1.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);

            // Moves the current cell to the first column of the last row.
            if (dv.Count > 0)
            {
                dg1.CurrentCell = dg1[0, dv.Count - 1];
            }
            // The toolbar "功能" button opens the same menu as the grid's right-click menu.
            cz.DropDown =m;
            scc1.start(dv, "");
            return true;
        }

        private void bcx_Click(object sender, EventArgs e)
        {
            dgcx();
        }

        private void bb_kh_all_Load(object sender, EventArgs e)
        {

        }

        private void 设置显示内容ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // lf.edit is cleared first; the report reruns only if the settings dialog sets it to
            // 1.
            lf.edit = 0;
            setwz f = new setwz("报表_库存收支报表");
            f.ShowDialog();
            if (lf.edit == 1)
            {
                dgcx();
            }
        }

        private void 查看明细ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Double-clicking a cell routes to the same handler as the "查看明细" menu item.
        /// </summary>
        private void dg1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            查看明细ToolStripMenuItem_Click(null, null);
        }

        private void 选择商品ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The current selection is passed to the dialog, and the new one is read from lf.temp
            // after it closes; the report reruns whether or not anything changed.
            cx_tj_sele f = new cx_tj_sele("资料_商品表", "品名", "资料_商品表", "编号", spcxtj);
            f.ShowDialog();
            spcxtj = lf.temp;
            dgcx();
        }

        private void 选择类别ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            cx_tj_sele f = new cx_tj_sele("SELECT lb as 类别,count(*) as 商品数 from spb group by lb", "类别", "", "类别", lbtj);
            f.ShowDialog();
            lbtj = lf.temp;
            dgcx();
        }

        private void 选择品牌ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            cx_tj_sele f = new cx_tj_sele("SELECT pp as 品牌,count(*) as 商品数 from spb group by pp", "品牌", "", "品牌", pptj);
            f.ShowDialog();
            pptj = lf.temp;
            dgcx();
        }

        private void 查看禁用商品库存ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // zt is true only for this one query, which swaps the "like" filter for "not like"; it
            // is reset so later refreshes go back to the default filter.
            zt = true;

            dgcx();


            zt = false;
        }
        /// <summary>
        /// The last DataView loaded by dgcx, bound to the grid and passed to scc1.
        /// </summary>
        DataView dv;
        /// <summary>
        /// Chooses between the "like" and "not like" filter on spb.zt in dgcx.
        /// </summary>
        bool zt = false;
    }
}
