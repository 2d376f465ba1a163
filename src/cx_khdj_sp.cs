/*
 * Lists products in the left grid and shows, for the product in the clicked row, its per-customer
 * pricing in the right grid. cx_Load fills dg1 from the "查询_按商品查询定价" query, then calls the click
 * handler directly so dg2 is filled for the starting row; each later click calls dgcx again. The
 * fields dv, dv2 and khmc carry state between handlers, and the inherited ok flag is set false
 * when a permission check or a query fails. The context menus export, copy, change visible
 * columns, open stock detail windows and bulk-delete pricing rows.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace caltalia
{
    public class cx_khdj_sp : myform
    {
        private System.ComponentModel.IContainer components;
        private SplitContainer splitContainer1;
        private ContextMenuStrip m;
        private ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private ToolStripMenuItem 复制选定行ToolStripMenuItem;
        private dg dg1;
        private DataGridViewTextBoxColumn 编号;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem 设置显示内容ToolStripMenuItem;
        private dg dg2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private scc scc1;
        private tree tree1;
        private ContextMenuStrip m2;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem 查看库存明细ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem 查看库存明细ToolStripMenuItem1;
        private ToolStripMenuItem 批量删除已禁用商品ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator5;

        /// <summary>
        /// Product view bound to dg1 and also handed to the statistics bar and tree; dv2 holds the
        /// pricing rows for the selected product and is bound to dg2.
        /// </summary>
        public DataView dv;
        public DataView dv2;

        /// <summary>
        /// Without the permission, or the "所有" entry, this returns before InitializeComponent, so
        /// no controls are created and ok stays false.
        /// </summary>
        public cx_khdj_sp()
        {
            string 权限名称 = "客户定价查询";
            if ((lf.czqx.Contains(权限名称) == false) && (lf.czqx.Contains("所有") == false))
            {
                MessageBox.Show("没有 [" + 权限名称 + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ok = false;
                return;
            }

            InitializeComponent();
        }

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
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cx_khdj_sp));
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            this.splitContainer1 = new SplitContainer();
            this.tree1 = new tree();
            this.dg1 = new dg();
            this.编号 = new DataGridViewTextBoxColumn();
            this.m = new ContextMenuStrip(this.components);
            this.导出ExcelToolStripMenuItem = new ToolStripMenuItem();
            this.复制选定行ToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.设置显示内容ToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.批量删除已禁用商品ToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator5 = new ToolStripSeparator();
            this.查看库存明细ToolStripMenuItem1 = new ToolStripMenuItem();
            this.scc1 = new scc();
            this.dg2 = new dg();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.m2 = new ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new ToolStripMenuItem();
            this.toolStripMenuItem2 = new ToolStripMenuItem();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.toolStripMenuItem3 = new ToolStripMenuItem();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.查看库存明细ToolStripMenuItem = new ToolStripMenuItem();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).BeginInit();
            this.m.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg2)).BeginInit();
            this.m2.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.FixedPanel = FixedPanel.Panel2;
            this.splitContainer1.Location = new Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.AutoScroll = true;
            this.splitContainer1.Panel1.Controls.Add(this.tree1);
            this.splitContainer1.Panel1.Controls.Add(this.dg1);
            this.splitContainer1.Panel1.Controls.Add(this.scc1);
            this.splitContainer1.Panel2.Controls.Add(this.dg2);
            this.splitContainer1.Size = new Size(792, 416);
            this.splitContainer1.SplitterDistance = 524;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 6;
            // 
            // tree1
            // 
            this.tree1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left));
            this.tree1.Location = new Point(1, 1);
            this.tree1.Name = "tree1";
            this.tree1.Size = new Size(134, 412);
            this.tree1.TabIndex = 9;
            // 
            // dg1
            // 
            dataGridViewCellStyle1.BackColor = Color.FromArgb(237, 242, 250);
            this.dg1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dg1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right));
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
            this.dg1.Location = new Point(137, 2);
            this.dg1.Name = "dg1";
            this.dg1.RowTemplate.Height = 20;
            this.dg1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dg1.Size = new Size(385, 385);
            this.dg1.TabIndex = 1;
            this.dg1.测试属性 = false;
            this.dg1.CellClick += new DataGridViewCellEventHandler(this.dg1_CellDoubleClick);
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
            this.导出ExcelToolStripMenuItem,
            this.复制选定行ToolStripMenuItem,
            this.toolStripSeparator1,
            this.设置显示内容ToolStripMenuItem,
            this.toolStripSeparator4,
            this.批量删除已禁用商品ToolStripMenuItem,
            this.toolStripSeparator5,
            this.查看库存明细ToolStripMenuItem1});
            this.m.Name = "mcgrk";
            this.m.Size = new Size(179, 132);
            // 
            // 导出ExcelToolStripMenuItem
            // 
            this.导出ExcelToolStripMenuItem.Image = ((Image)(resources.GetObject("导出ExcelToolStripMenuItem.Image")));
            this.导出ExcelToolStripMenuItem.Name = "导出ExcelToolStripMenuItem";
            this.导出ExcelToolStripMenuItem.Size = new Size(178, 22);
            this.导出ExcelToolStripMenuItem.Text = "导出Excel";
            this.导出ExcelToolStripMenuItem.Click += new EventHandler(this.导出ExcelToolStripMenuItem_Click);
            // 
            // 复制选定行ToolStripMenuItem
            // 
            this.复制选定行ToolStripMenuItem.Name = "复制选定行ToolStripMenuItem";
            this.复制选定行ToolStripMenuItem.Size = new Size(178, 22);
            this.复制选定行ToolStripMenuItem.Text = "复制(&C)    Ctrl+C";
            this.复制选定行ToolStripMenuItem.Click += new EventHandler(this.复制选定行ToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(175, 6);
            // 
            // 设置显示内容ToolStripMenuItem
            // 
            this.设置显示内容ToolStripMenuItem.Name = "设置显示内容ToolStripMenuItem";
            this.设置显示内容ToolStripMenuItem.Size = new Size(178, 22);
            this.设置显示内容ToolStripMenuItem.Text = "设置显示内容";
            this.设置显示内容ToolStripMenuItem.Click += new EventHandler(this.设置显示内容ToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new Size(175, 6);
            // 
            // 批量删除已禁用商品ToolStripMenuItem
            // 
            this.批量删除已禁用商品ToolStripMenuItem.Name = "批量删除已禁用商品ToolStripMenuItem";
            this.批量删除已禁用商品ToolStripMenuItem.Size = new Size(178, 22);
            this.批量删除已禁用商品ToolStripMenuItem.Text = "批量删除已禁用商品";
            this.批量删除已禁用商品ToolStripMenuItem.Click += new EventHandler(this.批量删除已禁用商品ToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new Size(175, 6);
            // 
            // 查看库存明细ToolStripMenuItem1
            // 
            this.查看库存明细ToolStripMenuItem1.Name = "查看库存明细ToolStripMenuItem1";
            this.查看库存明细ToolStripMenuItem1.Size = new Size(178, 22);
            this.查看库存明细ToolStripMenuItem1.Text = "查看库存明细";
            this.查看库存明细ToolStripMenuItem1.Click += new EventHandler(this.查看库存明细ToolStripMenuItem1_Click);
            // 
            // scc1
            // 
            this.scc1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.scc1.Font = new Font("宋体", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.scc1.Location = new Point(137, 390);
            this.scc1.Name = "scc1";
            this.scc1.Size = new Size(330, 22);
            this.scc1.TabIndex = 8;
            // 
            // dg2
            // 
            dataGridViewCellStyle3.BackColor = Color.FromArgb(237, 242, 250);
            this.dg2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dg2.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right));
            this.dg2.CellBorderStyle = DataGridViewCellBorderStyle.RaisedVertical;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = Color.FromArgb(208, 192, 160);
            dataGridViewCellStyle4.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.dg2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dg2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg2.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1});
            this.dg2.ContextMenuStrip = this.m2;
            this.dg2.Location = new Point(0, 2);
            this.dg2.Name = "dg2";
            this.dg2.RowTemplate.Height = 20;
            this.dg2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dg2.Size = new Size(264, 411);
            this.dg2.TabIndex = 7;
            this.dg2.测试属性 = false;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "编号";
            this.dataGridViewTextBoxColumn1.HeaderText = "编号";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Visible = false;
            // 
            // m2
            // 
            this.m2.Items.AddRange(new ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.toolStripSeparator2,
            this.toolStripMenuItem3,
            this.toolStripSeparator3,
            this.查看库存明细ToolStripMenuItem});
            this.m2.Name = "mcgrk";
            this.m2.Size = new Size(173, 104);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Image = ((Image)(resources.GetObject("toolStripMenuItem1.Image")));
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new Size(172, 22);
            this.toolStripMenuItem1.Text = "导出Excel";
            this.toolStripMenuItem1.Click += new EventHandler(this.导出2);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new Size(172, 22);
            this.toolStripMenuItem2.Text = "复制(&C)    Ctrl+C";
            this.toolStripMenuItem2.Click += new EventHandler(this.复制2);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(169, 6);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new Size(172, 22);
            this.toolStripMenuItem3.Text = "设置显示内容";
            this.toolStripMenuItem3.Click += new EventHandler(this.设置显示内容2);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(169, 6);
            // 
            // 查看库存明细ToolStripMenuItem
            // 
            this.查看库存明细ToolStripMenuItem.Name = "查看库存明细ToolStripMenuItem";
            this.查看库存明细ToolStripMenuItem.Size = new Size(172, 22);
            this.查看库存明细ToolStripMenuItem.Text = "查看库存明细";
            this.查看库存明细ToolStripMenuItem.Click += new EventHandler(this.查看库存明细ToolStripMenuItem_Click);
            // 
            // cx_khdj_sp
            // 
            this.ClientSize = new Size(792, 416);
            this.Controls.Add(this.splitContainer1);
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.MinimumSize = new Size(800, 450);
            this.Name = "cx_khdj_sp";
            this.Text = "商品定价查询";
            this.Load += new EventHandler(this.cx_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).EndInit();
            this.m.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg2)).EndInit();
            this.m2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// On a query failure or a null view it sets ok false and stops before binding anything.
        /// </summary>
        private void cx_Load(object sender, EventArgs e)
        {
            string sql = lf.getsql("查询_按商品查询定价");

            db_class db_bm = new db_class(sql);
            if (db_bm.ok == false) { ok = false; return; }
            dv = db_bm.GetDataView();
            if (dv == null) { ok = false; return; }

            //清空列显示
            dg1.Columns.Clear();
            // Columns were cleared first, so binding regenerates them from the view; the
            // designer's hidden 编号 column is replaced by the bound one, which is then hidden
            // again.
            dg1.DataSource = dv;

            //设置列显示
            dg1.Columns["编号"].Visible = false;
            dg1.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);

            // The handler ignores both arguments and reads dg1.CurrentRow, so null arguments are
            // enough to load dg2 for the first row.
            dg1_CellDoubleClick(null, null);

            //设置统计栏
            scc1.start(dv, "品名");

            //树形图
            tree1.start("查询_按商品查询定价", dv);
        }

        private void 设置显示内容ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // lf.edit is reset before the dialog so that a reload happens only when the dialog
            // leaves it at 1.
            lf.edit = 0;
            setwz ccc = new setwz("查询_按商品查询定价");
            ccc.ShowDialog();
            if (lf.edit == 1) cx_Load(null, null);
        }

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null) return;

            new excelout(dg1, "");
        }

        private void 复制选定行ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null) return;

            // Copies the selected cells as text; passing true keeps the data on the clipboard
            // after the application exits.
            Clipboard.SetDataObject(dg1.GetClipboardContent().GetText(), true);
        }

        /// <summary>
        /// 品名 of the last clicked product, passed to excelout when dg2 is exported.
        /// </summary>
        string khmc = "";

        /// <summary>
        /// Replaces two placeholders in the stored query text with filters on product number bhis;
        /// for example, bhis 15 gives "khdjb.hh=15" and "hh=15".
        /// </summary>
        private void dgcx(int bhis)
        {
            string sql = lf.getsql("查询_商品客户定价");
            sql = sql.Replace("条件限制", "khdjb.hh=" + bhis);
            sql = sql.Replace("品名限制", "hh=" + bhis);

            db_class db_bm = new db_class(sql);
            if (db_bm.ok == false) { ok = false; return; }
            dv2 = db_bm.GetDataView();
            if (dv2 == null) { ok = false; return; }

            // lf.AddSum is applied only when the result has a 库存 column.
            if (dv2.Table.Columns.Contains("库存")) lf.AddSum(dv2.Table);

            //清空列显示
            dg2.Columns.Clear();
            dg2.DataSource = dv2;

            //设置列显示
            dg2.Columns["编号"].Visible = false;
            dg2.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
        }

        private void dg1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dg1.CurrentCell == null) return;

            // The cast requires 编号 to hold a boxed int; any other type throws.
            int bhis = (int)(dg1.CurrentRow.Cells["编号"].Value);
            khmc = lf.dgcell_c(dg1.CurrentRow.Cells["品名"]);
            dgcx(bhis);
        }

        private void 设置显示内容2(object sender, EventArgs e)
        {
            lf.edit = 0;
            setwz ccc = new setwz("查询_商品客户定价");
            ccc.ShowDialog();
            if (lf.edit == 1) dgcx(0);
        }

        private void 导出2(object sender, EventArgs e)
        {
            if (dg2.CurrentCell == null) return;
            new excelout(dg2, khmc);
        }

        private void 复制2(object sender, EventArgs e)
        {
            if (dg2.CurrentCell == null) return;

            Clipboard.SetDataObject(dg2.GetClipboardContent().GetText(), true);
        }

        /// <summary>
        /// Opens stock detail for the product in dg1's current row and the customer in dg2's
        /// current row. A zero product number stops it.
        /// </summary>
        private void 查看库存明细ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg2.CurrentCell == null) return;

            decimal bm = lf.dgcell_n(dg1.CurrentCell.OwningRow.Cells["编号"]);
            if (bm == 0) return;

            int hh = int.Parse(dg1.CurrentCell.OwningRow.Cells["编号"].Value.ToString());
            int khh = (int)(lf.dgcell_n(dg2.CurrentCell.OwningRow.Cells["编号"]));

            bb_khkc_mx 发送页面 = new bb_khkc_mx(hh, khh);
            发送页面.AutoSetSize(this.MdiParent);
            发送页面.Show();
        }

        private void 查看库存明细ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (dg2.CurrentCell == null) return;

            decimal bm = lf.dgcell_n(dg1.CurrentCell.OwningRow.Cells["编号"]);
            if (bm == 0) return;

            int hh = int.Parse(dg1.CurrentCell.OwningRow.Cells["编号"].Value.ToString());

            // Passes 0 as the customer, unlike the dg2 menu entry, which passes dg2's 编号.
            bb_khkc_mx 发送页面 = new bb_khkc_mx(hh, 0);
            发送页面.AutoSetSize(this.MdiParent);
            发送页面.Show();
        }

        /// <summary>
        /// Uses a separate permission from the constructor's. No is the default button, so pressing
        /// Enter cancels.
        /// </summary>
        private void 批量删除已禁用商品ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string 权限名称 = "客户定价录入";
            if ((lf.czqx.Contains(权限名称) == false) && (lf.czqx.Contains("所有") == false))
            {
                MessageBox.Show("没有 [" + 权限名称 + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ok = false;
                return;
            }

            if (MessageBox.Show("是否确定删除 所有客户 已禁用 商品?", lf.ts, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                return;
            }

            // Deletes pricing rows for every customer whose hh is returned by the spb subquery.
            string sql = "delete from khdjb WHERE hh IN (SELECT bh FROM spb  WHERE zt = '')";
            db_class db_bm = new db_class(sql);
            // Only a negative count counts as failure; zero deleted rows still reports success.
            if (db_bm.GetRunRowNum() < 0)
            {
                MessageBox.Show("删除错误!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            MessageBox.Show("删除成功! 请重新打开窗口查看!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);

            //重新显示
            if (dg1.CurrentRow == null) return;
            int bhis = (int)(dg1.CurrentRow.Cells["编号"].Value);
            dgcx(bhis);
        }
    }
}
