/*
 * Builds a per-item stock cost report that prices each outbound movement first-in-first-out
 * against earlier inbound rows. Each constructor checks permissions, builds the controls, then
 * calls dgcx, which runs the stored report query for the item chosen in fastpm. dgcx fills the
 * allocation, remark, amount and balance columns in place and binds the table to dg1. The toolbar
 * button and the display-settings dialog re-run the same query, and the context menu exports,
 * copies or opens the source document.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
namespace caltalia
{
    public class bb_cb_mx : myform //myform系统统一的窗体格式
    {
        private DataView dv;
        private System.ComponentModel.IContainer components;
        private SplitContainer splitContainer2;
        private tree tree1;
        private scc sc1;
        private ContextMenuStrip m;
        private ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private ToolStripMenuItem 复制选定行ToolStripMenuItem;
        private dg dg1;
        private DataGridViewTextBoxColumn 编号;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem 设置显示内容ToolStripMenuItem;
        private ToolStrip toolStrip1;
        private ToolStripButton bcx;
        private ToolStripDropDownButton cz;
        private ToolStripLabel toolStripLabel4;
        private fast fastpm;
        private ToolStripMenuItem 查看单据ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;

        /// <summary>
        /// Both the 库存报表 and 进价查看 permissions (or 所有) are required. On failure ok is set false and
        /// the constructor returns before InitializeComponent, so no controls exist.
        /// </summary>
        public bb_cb_mx()
        {
            string str = "库存报表";
            if (!lf.czqx.Contains(str) && !lf.czqx.Contains("所有"))
            {
                MessageBox.Show("没有 [" + str + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ok = false; return;
            }

            str = "进价查看";
            if (!lf.czqx.Contains(str) && !lf.czqx.Contains("所有"))
            {
                MessageBox.Show("没有 [" + str + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ok = false; return;
            }

            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
            // fastpm.bh is still 0 here, so this call only focuses the picker and returns false.
            dgcx();
            fastpm.start("筛选_品名表", 0, 290);
        }
        /// <summary>
        /// Preselects item hhis in the picker before querying, so the report loads filled in.
        /// </summary>
        public bb_cb_mx(int hhis)
        {
            string str = "库存报表";
            if (!lf.czqx.Contains(str) && !lf.czqx.Contains("所有"))
            {
                MessageBox.Show("没有 [" + str + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ok = false; return;
            }

            str = "进价查看";
            if (!lf.czqx.Contains(str) && !lf.czqx.Contains("所有"))
            {
                MessageBox.Show("没有 [" + str + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ok = false; return;
            }

            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
            fastpm.start("筛选_品名表", 0, 290);
            fastpm.SetValue(hhis);
            dgcx();
        }
        private void 设置显示内容ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // lf.edit is reset first so that only a change made inside the dialog, which sets it
            // to 1, triggers a requery.
            lf.edit = 0; setwz s = new setwz("报表_成本明细表"); s.ShowDialog();
            if (lf.edit == 1) dgcx();
        }

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null) return; new excelout(dg1, "成本明细表");
        }
        private void 复制选定行ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null) return;
            Clipboard.SetDataObject(this.dg1.GetClipboardContent().GetText(), true);
        }
        /// <summary>
        /// Returns false with no query when no item is chosen. The item filter " hh=&lt;bh&gt;"
        /// replaces the 日期限制 placeholder in the stored SQL.
        /// </summary>
        private bool dgcx()
        {
            dg1.Focus();
            if (fastpm.bh == 0) { fastpm.Focus(); return false; }
            string tj = "";
            if (fastpm.bh != 0) tj += " hh=" + fastpm.bh;


            string sql = lf.getsql("报表_成本明细表");
            sql = sql.Replace("日期限制", tj); sql = sql.Replace("流水明细表", lf.SqlCbAll);
            db_class db = new db_class(sql);
            if (!db.ok) { ok = false; return false; }
            dv = db.GetDataView(); if (dv == null) { ok = false; return false; }
            DataTable dt = dv.Table;
            // Row order from the query is the FIFO order: an outbound row only draws from rows
            // above it (d < c). Example: rows 10 in @5, 10 in @6, then 15 out. The first row gives
            // 10 (amount +50), the second gives 5 (+30), so 已分配 = 15 and 出库单价 = 80/15 = 5.3333.
            for (int c = 0; c < dt.Rows.Count; c++)
            {
                decimal ckc = lf.dtcell_n(dt.Rows[c]["出库数量"]);
                if (ckc > 0)
                {
                    for (int d = 0; d < c; d++)
                    {
                        decimal yf = lf.dtcell_n(dt.Rows[c]["已分配"]);
                        // zbfw is the outbound quantity still unfilled. It is recomputed on every
                        // pass because 已分配 grows as batches are taken.
                        decimal zbfw = ckc - yf;
                        decimal rc = lf.dtcell_n(dt.Rows[d]["入库数量"]);
                        if (rc == 0) continue;
                        decimal drrf2 = lf.dtcell_n(dt.Rows[d]["已分配"]);
                        decimal jfw = rc - drrf2;
                        if (jfw == 0) continue;
                        // The batch covers the rest, so take only zbfw and stop scanning.
                        if (jfw >= zbfw)
                        {
                            dt.Rows[c]["出库单价"] = dt.Rows[d]["单价"];
                            dt.Rows[c]["已分配"] = yf + zbfw;
                            dt.Rows[d]["已分配"] = drrf2 + zbfw;
                            dt.Rows[c]["备注"] = dt.Rows[c]["备注"].ToString() + dt.Rows[d]["日期"] + "<" + zbfw.ToString() + "> ";
                            dt.Rows[c]["出库金额"] = Convert.ToDouble(lf.dtcell_n(dt.Rows[c]["出库金额"]) + (zbfw * lf.dtcell_n(dt.Rows[d]["单价"])));
                            // The average price is rounded to 4 decimals by formatting with F4 and
                            // parsing back.
                            dt.Rows[c]["出库单价"] = Convert.ToDouble((lf.dtcell_n(dt.Rows[c]["出库金额"]) / lf.dtcell_n(dt.Rows[c]["已分配"])).ToString("F4"));
                            break;
                        }
                        else if (jfw < zbfw)
                        {
                            dt.Rows[c]["已分配"] = yf + jfw;
                            dt.Rows[d]["已分配"] = drrf2 + jfw;
                            dt.Rows[c]["备注"] = dt.Rows[c]["备注"].ToString() + dt.Rows[d]["日期"] + "<" + jfw.ToString() + "> ";
                            //出库金额重新计算，不同批次的已分配还不一样，按不同单价来计算
                            dt.Rows[c]["出库金额"] = Convert.ToDouble(lf.dtcell_n(dt.Rows[c]["出库金额"]) + (jfw * lf.dtcell_n(dt.Rows[d]["单价"])));
                            dt.Rows[c]["出库单价"] = Convert.ToDouble((lf.dtcell_n(dt.Rows[c]["出库金额"]) / lf.dtcell_n(dt.Rows[c]["已分配"])).ToString("F4"));
                        }
                    }
                    // The result is negative when earlier inbound stock could not cover the
                    // outbound quantity. A fully covered row stays untouched.
                    double jyees = Convert.ToDouble(-ckc + lf.dtcell_n(dt.Rows[c]["已分配"]));
                    if (jyees != 0)
                    {
                        dt.Rows[c]["结余数量"] = jyees;// 仓里的数量
                        dt.Rows[c]["结余金额"] = Convert.ToDouble(lf.dtcell_n(dt.Rows[c]["结余数量"]) * lf.dtcell_n(dt.Rows[c]["单价"]));
                    }
                }
            }
            // This second pass runs after all allocations, so each inbound row's remaining balance
            // reflects every outbound row that drew from it. The balance is valued at 入库单价.
            for (int c = 0; c < dt.Rows.Count; c++)
            {
                decimal rkr = lf.dtcell_n(dt.Rows[c]["入库数量"]);
                if (rkr > 0)
                {
                    double  jieyr= Convert.ToDouble((rkr - lf.dtcell_n(dt.Rows[c]["已分配"])));
                    if (jieyr != 0)
                    {
                        dt.Rows[c]["结余数量"] = jieyr;// 仓里的数量
                        dt.Rows[c]["结余金额"] = lf.dtcell_n(dt.Rows[c]["结余数量"]) * lf.dtcell_n(dt.Rows[c]["入库单价"]);
                    }
                }
            }
            // Runs on the finished table, after both passes.
            lf.AddSum(dt);
            // Clearing the columns drops the designer 编号 column, so the grid's columns are
            // generated from the query result.
            dg1.Columns.Clear(); dg1.DataSource = dv;
            for (int c = 0; c < dg1.Columns.Count; c++)
                dg1.Columns[c].SortMode = DataGridViewColumnSortMode.NotSortable;
            dg1.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
            // Selects the last row when there are results.
            if (dv.Count > 0) dg1.CurrentCell = dg1[0, dv.Count - 1]; else MessageBox.Show("未查询到任何单据,请更改时间或进行单据录入!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
            sc1.start(dv, "类型");
            // Attaches the same context menu to the hidden 功能 button.
            cz.DropDown = m;
            return true;
        }
        private void bcx_Click(object sender, EventArgs e)
        {
            if (fastpm.bh == 0) { MessageBox.Show("请选择一个品名!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information); fastpm.Focus(); return; }

            dgcx();
        }
        
        private void bb_cb_mx_Load(object sender, EventArgs e)
        {

        }

        private void 查看单据ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The document type and number come from the 类型 and 单号 columns of the selected row.
            if (dg1.CurrentRow == null) return;
            string leix = lf.dgcell_c(dg1.CurrentRow.Cells["类型"]);
            string danh = lf.dgcell_c(dg1.CurrentRow.Cells["单号"]);
            lf.cx_dgmx(leix, danh, main);
        }

        private void dg1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A double-click reuses the menu handler. The sender and args are unused, so null is
            // passed.
            查看单据ToolStripMenuItem_Click(null, null);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// fastpm starts with bh = 0 and disabled, and the tree panel is collapsed, so only the
        /// grid and its filter bar are shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(bb_cb_mx));
            this.splitContainer2 = new SplitContainer();
            this.tree1 = new tree();
            this.dg1 = new dg();
            this.编号 = new DataGridViewTextBoxColumn();
            this.m = new ContextMenuStrip(this.components);
            this.导出ExcelToolStripMenuItem = new ToolStripMenuItem();
            this.复制选定行ToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.设置显示内容ToolStripMenuItem = new ToolStripMenuItem();
            this.sc1 = new scc();
            this.cz = new ToolStripDropDownButton();
            this.toolStrip1 = new ToolStrip();
            this.toolStripLabel4 = new ToolStripLabel();
            this.bcx = new ToolStripButton();
            this.fastpm = new fast();
            this.查看单据ToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).BeginInit();
            this.m.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer2
            // 
            this.splitContainer2.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.splitContainer2.BorderStyle = BorderStyle.FixedSingle;
            this.splitContainer2.Location = new Point(3, 29);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Panel1.Controls.Add(this.tree1);
            this.splitContainer2.Panel1Collapsed = true;
            this.splitContainer2.Panel2.Controls.Add(this.dg1);
            this.splitContainer2.Panel2.Controls.Add(this.sc1);
            this.splitContainer2.Size = new Size(787, 386);
            this.splitContainer2.SplitterDistance = 120;
            this.splitContainer2.SplitterWidth = 2;
            this.splitContainer2.TabIndex = 0;
            // 
            // tree1
            // 
            this.tree1.Dock = DockStyle.Fill;
            this.tree1.Location = new Point(0, 0);
            this.tree1.Name = "tree1";
            this.tree1.Size = new Size(118, 98);
            this.tree1.TabIndex = 2;
            this.tree1.TabStop = false;
            // 
            // dg1
            // 
            dataGridViewCellStyle1.BackColor = Color.FromArgb(237, 242, 250);
            this.dg1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dg1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dg1.CellBorderStyle = DataGridViewCellBorderStyle.RaisedVertical;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(208, 192, 160);
            dataGridViewCellStyle2.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.dg1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dg1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg1.Columns.AddRange(new DataGridViewColumn[] {
            this.编号});
            this.dg1.ContextMenuStrip = this.m;
            this.dg1.Location = new Point(2, 25);
            this.dg1.Name = "dg1";
            this.dg1.RowTemplate.Height = 20;
            this.dg1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dg1.Size = new Size(781, 358);
            this.dg1.TabIndex = 0;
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
            this.查看单据ToolStripMenuItem,
            this.toolStripSeparator2,
            this.导出ExcelToolStripMenuItem,
            this.复制选定行ToolStripMenuItem,
            this.toolStripSeparator1,
            this.设置显示内容ToolStripMenuItem});
            this.m.Name = "mcgrk";
            this.m.Size = new Size(173, 104);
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
            // sc1
            // 
            this.sc1.Font = new Font("宋体", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.sc1.Location = new Point(2, 2);
            this.sc1.Name = "sc1";
            this.sc1.Size = new Size(595, 21);
            this.sc1.TabIndex = 3;
            // 
            // cz
            // 
            this.cz.Alignment = ToolStripItemAlignment.Right;
            this.cz.Image = ((Image)(resources.GetObject("cz.Image")));
            this.cz.ImageTransparentColor = Color.Magenta;
            this.cz.Margin = new Padding(15, 1, 0, 2);
            this.cz.Name = "cz";
            this.cz.Size = new Size(58, 25);
            this.cz.Text = "功能";
            this.cz.Visible = false;
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripLabel4,
            this.bcx,
            this.cz});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(792, 28);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel4
            // 
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Size = new Size(29, 25);
            this.toolStripLabel4.Text = "品名";
            // 
            // bcx
            // 
            this.bcx.Image = ((Image)(resources.GetObject("bcx.Image")));
            this.bcx.ImageTransparentColor = Color.Magenta;
            this.bcx.Margin = new Padding(250, 1, 0, 2);
            this.bcx.Name = "bcx";
            this.bcx.Size = new Size(85, 25);
            this.bcx.Text = "先进先出法";
            this.bcx.Click += new EventHandler(this.bcx_Click);
            // 
            // fastpm
            // 
            this.fastpm.bh = 0;
            this.fastpm.Enabled = false;
            this.fastpm.Location = new Point(42, 2);
            this.fastpm.Name = "fastpm";
            this.fastpm.row = 0;
            this.fastpm.Size = new Size(242, 24);
            this.fastpm.TabIndex = 0;
            // 
            // 查看单据ToolStripMenuItem
            // 
            this.查看单据ToolStripMenuItem.Name = "查看单据ToolStripMenuItem";
            this.查看单据ToolStripMenuItem.Size = new Size(172, 22);
            this.查看单据ToolStripMenuItem.Text = "查看单据";
            this.查看单据ToolStripMenuItem.Click += new EventHandler(this.查看单据ToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(169, 6);
            // 
            // bb_cb_mx
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.ClientSize = new Size(792, 416);
            this.Controls.Add(this.fastpm);
            this.Controls.Add(this.splitContainer2);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.MinimumSize = new Size(800, 450);
            this.Name = "bb_cb_mx";
            this.Text = "库存明细报表";
            this.Load += new EventHandler(this.bb_cb_mx_Load);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).EndInit();
            this.m.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
