/*
 * Builds a WinForms report of one product's stock movements between two dates, with a running
 * balance of quantity and amount. The constructors first look for permission strings in lf.czqx
 * and stop early with ok set to false when one is missing. Otherwise they build the controls, set
 * the start date to 30 days before the end date and start the fastpm picker; the overloads that
 * take a product number also run the query at once. dgcx does the main work: it fills dv from a
 * SQL template, puts an opening-balance row first and works out running and closing totals in
 * memory. It then binds dv to dg1 and passes it to tree1 and sc1, and menu items act on the rows
 * it loaded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
namespace caltalia
{
    public class bb_cb_spmx : myform
    {

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.DateTimePicker d1;
        private System.Windows.Forms.DateTimePicker d2;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private tree tree1;
        private scc sc1;
        private dg dg1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 编号;
        private fast fastpm;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripButton bcx;
        private System.Windows.Forms.ToolStripDropDownButton cz;
        private System.Windows.Forms.ContextMenuStrip m;
        private System.Windows.Forms.ToolStripMenuItem 查看单据ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        /// <summary>
        /// Result view of the latest dgcx run; the grid, tree1 and sc1 all read this same view, so
        /// rerunning dgcx replaces what all three show.
        /// </summary>
        DataView dv;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region
        /// <summary>
        /// Designer layout: both date pickers are limited to 2000 through 2100, and Panel1 (holding
        /// tree1) starts collapsed, so only the grid and sc1 show at first.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(bb_cb_spmx));
            this.d1 = new System.Windows.Forms.DateTimePicker();
            this.d2 = new System.Windows.Forms.DateTimePicker();
            this.fastpm = new caltalia.fast();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.tree1 = new caltalia.tree();
            this.dg1 = new caltalia.dg();
            this.编号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.m = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.查看单据ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.sc1 = new caltalia.scc();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.bcx = new System.Windows.Forms.ToolStripButton();
            this.cz = new System.Windows.Forms.ToolStripDropDownButton();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).BeginInit();
            this.m.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // d1
            // 
            this.d1.Location = new System.Drawing.Point(62, 3);
            this.d1.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.d1.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.d1.Name = "d1";
            this.d1.Size = new System.Drawing.Size(107, 21);
            this.d1.TabIndex = 5;
            this.d1.TabStop = false;
            this.d1.Value = new System.DateTime(2008, 8, 1, 0, 0, 0, 0);
            // 
            // d2
            // 
            this.d2.Location = new System.Drawing.Point(232, 3);
            this.d2.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.d2.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.d2.Name = "d2";
            this.d2.Size = new System.Drawing.Size(108, 21);
            this.d2.TabIndex = 6;
            this.d2.TabStop = false;
            // 
            // fastpm
            // 
            this.fastpm.bh = 0;
            this.fastpm.Enabled = false;
            this.fastpm.Location = new System.Drawing.Point(385, 2);
            this.fastpm.Name = "fastpm";
            this.fastpm.row = 0;
            this.fastpm.Size = new System.Drawing.Size(208, 24);
            this.fastpm.TabIndex = 0;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer2.Location = new System.Drawing.Point(3, 29);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.tree1);
            this.splitContainer2.Panel1Collapsed = true;
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.dg1);
            this.splitContainer2.Panel2.Controls.Add(this.sc1);
            this.splitContainer2.Size = new System.Drawing.Size(787, 386);
            this.splitContainer2.SplitterDistance = 169;
            this.splitContainer2.SplitterWidth = 2;
            this.splitContainer2.TabIndex = 0;
            this.splitContainer2.TabStop = false;
            // 
            // tree1
            // 
            this.tree1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tree1.Location = new System.Drawing.Point(0, 0);
            this.tree1.Name = "tree1";
            this.tree1.Size = new System.Drawing.Size(167, 384);
            this.tree1.TabIndex = 2;
            this.tree1.TabStop = false;
            // 
            // dg1
            // 
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(242)))), ((int)(((byte)(250)))));
            this.dg1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dg1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dg1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.RaisedVertical;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(192)))), ((int)(((byte)(160)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dg1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.编号});
            this.dg1.ContextMenuStrip = this.m;
            this.dg1.Location = new System.Drawing.Point(2, 25);
            this.dg1.Name = "dg1";
            this.dg1.RowTemplate.Height = 20;
            this.dg1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg1.Size = new System.Drawing.Size(781, 358);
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
            this.查看单据ToolStripMenuItem,
            this.toolStripSeparator1,
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.toolStripSeparator2,
            this.toolStripMenuItem3});
            this.m.Name = "mcgrk";
            this.m.Size = new System.Drawing.Size(173, 104);
            // 
            // 查看单据ToolStripMenuItem
            // 
            this.查看单据ToolStripMenuItem.Name = "查看单据ToolStripMenuItem";
            this.查看单据ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.查看单据ToolStripMenuItem.Text = "查看单据";
            this.查看单据ToolStripMenuItem.Click += new System.EventHandler(this.查看单据ToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(169, 6);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem1.Image")));
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(172, 22);
            this.toolStripMenuItem1.Text = "导出Excel";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.导出ExcelToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(172, 22);
            this.toolStripMenuItem2.Text = "复制(&C)    Ctrl+C";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.复制选定行ToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(169, 6);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(172, 22);
            this.toolStripMenuItem3.Text = "设置显示内容";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.设置显示内容ToolStripMenuItem_Click);
            // 
            // sc1
            // 
            this.sc1.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sc1.Location = new System.Drawing.Point(2, 2);
            this.sc1.Name = "sc1";
            this.sc1.Size = new System.Drawing.Size(595, 21);
            this.sc1.TabIndex = 3;
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.toolStripLabel2,
            this.toolStripLabel3,
            this.bcx,
            this.cz});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(792, 28);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(53, 25);
            this.toolStripLabel1.Text = "开始时间";
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Padding = new System.Windows.Forms.Padding(230, 0, 0, 0);
            this.toolStripLabel2.Size = new System.Drawing.Size(283, 25);
            this.toolStripLabel2.Text = "结束时间";
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(29, 25);
            this.toolStripLabel3.Text = "品名";
            // 
            // bcx
            // 
            this.bcx.Image = ((System.Drawing.Image)(resources.GetObject("bcx.Image")));
            this.bcx.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bcx.Margin = new System.Windows.Forms.Padding(220, 1, 0, 2);
            this.bcx.Name = "bcx";
            this.bcx.Size = new System.Drawing.Size(49, 25);
            this.bcx.Text = "查询";
            this.bcx.Click += new System.EventHandler(this.bcx_Click);
            // 
            // cz
            // 
            this.cz.Image = ((System.Drawing.Image)(resources.GetObject("cz.Image")));
            this.cz.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cz.Margin = new System.Windows.Forms.Padding(15, 1, 0, 2);
            this.cz.Name = "cz";
            this.cz.Size = new System.Drawing.Size(58, 25);
            this.cz.Text = "功能";
            // 
            // bb_cb_spmx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(792, 416);
            this.Controls.Add(this.fastpm);
            this.Controls.Add(this.splitContainer2);
            this.Controls.Add(this.d2);
            this.Controls.Add(this.d1);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.MinimumSize = new System.Drawing.Size(800, 450);
            this.Name = "bb_cb_spmx";
            this.Text = "商品成本明细报表";
            this.Load += new System.EventHandler(this.bb_cb_spmx_Load);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).EndInit();
            this.m.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        public bb_cb_spmx()
        {
            // If this check fails, the constructor returns before InitializeComponent, so d1, d2,
            // dg1 and the other controls stay null.
            string czrr = "库存报表";
            if (!lf.czqx.Contains(czrr) && !lf.czqx.Contains("所有"))
            {
                MessageBox.Show("没有 [" + czrr + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                ok = false;
                return;
            }
            czrr = "进价查看";
            if (!lf.czqx.Contains(czrr) && !lf.czqx.Contains("所有"))
            {
                MessageBox.Show("没有 [" + czrr + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                ok = false;
                return;
            }
            czrr = "利润查看";
            if (!lf.czqx.Contains(czrr) && !lf.czqx.Contains("所有"))
            {
                MessageBox.Show("没有 [" + czrr + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                ok = false;
                return;
            }
            InitializeComponent();
            // d2 keeps the DateTimePicker default of the current date, so the range starts 30 days
            // before today.
            d1.Value = d2.Value.AddDays(-30);
            fastpm.start("筛选_品名表", 0, 290);
        }
        /// <summary>
        /// Opens straight to a product's report; it checks only the 库存报表 permission before running
        /// dgcx with bhis.
        /// </summary>
        public bb_cb_spmx(int bhis)
        {
            string czrr = "库存报表";
            if (!lf.czqx.Contains(czrr) && !lf.czqx.Contains("所有"))
            {
                MessageBox.Show("没有 [" + czrr + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                ok = false;
                return;
            }
            InitializeComponent();
            d1.Value = d2.Value.AddDays(-30);
            fastpm.start("筛选_品名表", 0, 290);
            fastpm.SetValue(bhis);
            dgcx();
        }
        public bb_cb_spmx(int bhis, DateTime dt1, DateTime dt2)
        {
            string czrr = "库存报表";
            if (!lf.czqx.Contains(czrr) && !lf.czqx.Contains("所有"))
            {
                MessageBox.Show("没有 [" + czrr + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                ok = false;
                return;
            }
            InitializeComponent();
            d1.Value = dt1;
            d2.Value = dt2;
            fastpm.start("筛选_品名表", 0, 290);
            fastpm.SetValue(bhis);
            dgcx();
        }

        /// <summary>
        /// lf.edit is reset before the modal setwz dialog and read after it closes, so the report
        /// reruns only when lf.edit is 1 at that point.
        /// </summary>
        private void 设置显示内容ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lf.edit = 0;
            setwz frm = new setwz("报表_商品成本明细表");
            frm.ShowDialog();
            if (lf.edit == 1)
            {
                dgcx();
            }
        }
        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null) return;
            excelout xls = new excelout(dg1, "商品成本明细表");
        }
        private void 复制选定行ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null) return;
            // Copies the text form of the grid's selected cells; passing true keeps the data on
            // the clipboard after the application exits.
            Clipboard.SetDataObject(dg1.GetClipboardContent().GetText(), true);
        }
        bool dgcx()
        {
            // A product must be chosen; with fastpm.bh at 0 nothing is queried and focus moves to
            // the picker.
            if (fastpm.bh == 0)
            {
                MessageBox.Show("请选择一个商品!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                fastpm.Focus();
                return false;
            }
            dg1.Focus();
            string sqlpm = "";
            if (fastpm.bh != 0)
            {
                sqlpm = " and hh=" + fastpm.bh;
            }
            string ssql = lf.getsql("报表_商品成本明细表");
            string ss = ssql;
            string gh = "日期限制";
            db_class db;
            string sql;
            DataView dv1;
            string jcsl;
            string jcje;
            DataTable dt;
            DataRow dtr;
            decimal zsl;
            decimal zrk;
            decimal zck;
            decimal zje;
            decimal zjs;
            decimal jse;
            int n;
            DataRow drok;
            int i;
            // Replaces the 日期限制 placeholder in the stored template with an inclusive rq range,
            // using each date's ShortDateString in the current culture, plus the hh filter.
            ssql = ss.Replace(gh, "rq>='" + d1.Value.ToShortDateString() + "' and rq<='" + d2.Value.ToShortDateString() + "'" + sqlpm);
            ssql = ssql.Replace("流水明细表", lf.SqlCbAll);
            db = new db_class(ssql);
            if (!db.ok)
            {
                ok = false;
                return false;
            }
            dv = db.GetDataView();
            if (dv == null)
            {
                ok = false;
                return false;
            }
            // Opening balance: net quantity and net amount, with amounts valued at cbj, for every
            // row dated before d1; isnull makes both 0 when no earlier rows exist, so row 0 below
            // always exists.
            sql = "select isnull(sum(jeint-jeout),0) as sl,isnull(sum(jeint*cbj-jeout*cbj),0) as je from (明细表) AAA" +
                " where rq<'" + d1.Value.ToShortDateString() + "'" + sqlpm;
            sql = sql.Replace("明细表", lf.SqlCbAll);

            // Reuses the same command object for the second query instead of opening a new
            // db_class.
            db.cmd.CommandText = sql;
            dv1 = db.GetDataView();
            if (dv1 == null)
            {
                ok = false;
                return false;
            }
            jcsl = dv1.Table.Rows[0]["sl"].ToString();
            jcje = dv1.Table.Rows[0]["je"].ToString();
            dt = dv.Table;
            // Adding and then removing gives a detached row that has the table's columns, which
            // can then be inserted at index 0.
            dtr = dt.Rows.Add();//是为了获得一个新行格式
            dt.Rows.Remove(dtr);
            dtr["品名"] = fastpm.bh == 0 ? "全部" : "";
            dtr["摘要"] = "期初结存";
            dtr["结余数量"] = float.Parse(jcsl).ToString("F2");
            dtr["结余金额"] = float.Parse(jcje).ToString("F2");
            dt.Rows.InsertAt(dtr, 0);

            zsl = decimal.Parse(jcsl);
            zrk = 0;
            zck = 0;
            zje = 0;
            zjs = 0;
            jse = decimal.Parse(jcje);

            // Starts at 1 to skip the opening row. Example: an opening balance of 10 units and
            // 50.00, then a row with 5 in and 30.00, 3 out and 18.00, gives a running quantity of
            // 12 and an amount of 62.00.
            for (n = 1; n < dt.Rows.Count; n++)
            {
                zrk += lf.dtcell_n(dt.Rows[n]["入库数量"]);
                zck += lf.dtcell_n(dt.Rows[n]["出库数量"]);
                zje += lf.dtcell_n(dt.Rows[n]["入库金额"]);
                zjs += lf.dtcell_n(dt.Rows[n]["出库金额"]);

                zsl = zsl + lf.dtcell_n(dt.Rows[n]["入库数量"]) - lf.dtcell_n(dt.Rows[n]["出库数量"]);
                jse = jse + lf.dtcell_n(dt.Rows[n]["入库金额"]) - lf.dtcell_n(dt.Rows[n]["出库金额"]);
                dt.Rows[n]["结余数量"] = (double)zsl;
                dt.Rows[n]["结余金额"] = jse.ToString("F2");
            }

            // The closing row holds the period's in and out totals and the final running balance.
            drok = dt.Rows.Add("");
            drok["摘要"] = "期末结存";
            drok["入库数量"] = zrk;
            drok["出库数量"] = zck;
            drok["入库金额"] = zje;
            drok["出库金额"] = zjs;
            drok["结余数量"] = (double)zsl;
            drok["结余金额"] = jse.ToString("F2");
            // Unit balance is amount divided by quantity, rounded to 4 places; zero-quantity rows
            // are skipped to avoid dividing by zero. Example: 62.00 / 12 gives 5.1667.
            for (i = 0; i < dt.Rows.Count; i++)
            {
                if (lf.dtcell_n(dt.Rows[i]["结余数量"]) != 0)
                {
                    dt.Rows[i]["结余单价"] = Convert.ToDouble((lf.dtcell_n(dt.Rows[i]["结余金额"]) / lf.dtcell_n(dt.Rows[i]["结余数量"])).ToString("F4"));
                }
            }

            //---------------网格属性
            dg1.Columns.Clear();
            dg1.DataSource = dv;
            dg1.AutoResizeColumns(System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells);
            if (dv.Count > 0)
                dg1.CurrentCell = dg1[0, dv.Count - 1];
            tree1.start("报表_商品成本明细表", dv);
            sc1.start(dv, "类型");
            // The toolbar's 功能 button opens the same context menu as a right-click on the grid.
            cz.DropDown = m;
            //-----------------
            return true;
        }

        private void bcx_Click(object sender, EventArgs e)
        {
            this.ActiveControl = dg1;
            dgcx();
        }

        private void bb_cb_spmx_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Reads the current row's 类型 and 单号 and passes them with this.main to lf.cx_dgmx;
        /// double-clicking a cell comes here too.
        /// </summary>
        private void 查看单据ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentRow == null) return;
            
            string btname=lf.dgcell_c(dg1.CurrentRow.Cells["类型"]);
            string n1 =  lf.dgcell_c (dg1.CurrentRow.Cells["单号"]);
            lf.cx_dgmx(btname, n1,this.main);
        }

        private void dg1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            查看单据ToolStripMenuItem_Click(null, null);
        }
   

    }
}
