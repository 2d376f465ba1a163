/*
 * Shows a DataView in a read-only grid whose context menu can export to Excel, copy the selected
 * cells, and open setwz when setis is set. Callers must set setis and tydis after construction and
 * before the form loads, because Load reads them. Load binds the view and sizes the columns. It
 * enables the settings item only for a non-empty setis, then orders and hides columns from that
 * query's sqlb rows. With tydis, double-clicking a row opens input_yddj for its 编号, but only for
 * operators holding that permission in lf.czqx.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace caltalia
{
    /// <summary>
    /// 显示查询结果 dv 的窗口,可以导出Excel和复制.
    /// setis:结果所用查询(lf.getsql)的名称,按其显示设置排列和隐藏列,右键可打开 setwz 设置;
    /// tydis:结果为托运单,双击打开该托运单(编号列).
    /// </summary>
    public partial class out_cx : myform
    {
        public string setis = "";
        public bool tydis;
        DataView dvis;

        public out_cx(DataView dv, string title)
        {
            InitializeComponent();
            dvis = dv;
            this.Text = title;
        }

        private void out_cx_Load(object sender, EventArgs e)
        {
            dg1.DataSource = dvis;
            dg1.AutoResizeColumns();
            设置显示内容ToolStripMenuItem.Enabled = setis != "";
            layout();
        }

        /// <summary>
        /// Orders the grid's columns by the 序号 of the query's column rows and hides those set to 否.
        /// Columns the query has no row for keep their place.
        /// </summary>
        void layout()
        {
            if (setis == "") return;
            db_class db = new db_class("select 列名,显示 from sqlb where 名称=@mc and 序号>=1 order by 序号");
            if (!db.ok) return;
            db.add("mc", setis);
            DataView dv = db.GetDataView();
            if (dv == null) return;
            int i = 0;
            foreach (DataRowView r in dv)
            {
                string c = r["列名"].ToString();
                if (!dg1.Columns.Contains(c)) continue;
                // i advances only for rows whose column exists. With rows A, X, B and no X column,
                // A gets 0 and B gets 1. Math.Min keeps the index in range if more matching rows
                // come back than there are columns.
                dg1.Columns[c].DisplayIndex = Math.Min(i++, dg1.Columns.Count - 1);
                // Any value other than 是, including an empty one, hides the column.
                dg1.Columns[c].Visible = r["显示"].ToString() == "是";
            }
        }

        private void dg1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (!tydis || e.RowIndex < 0 || !dg1.Columns.Contains("编号")) return;
            string s = "托运单编辑";
            if (!lf.czqx.Contains(s) && !lf.czqx.Contains("所有"))
            {
                MessageBox.Show("没有 [" + s + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            int bhis = (int)lf.dgcell_n(dg1.Rows[e.RowIndex].Cells["编号"]);
            // A 编号 that reads as 0 opens nothing.
            if (bhis == 0) return;
            input_yddj f = new input_yddj(bhis);
            // When the editor reports it could not load, it is closed without being shown.
            if (f.ok) f.ShowDialog();
            else f.Close();
        }

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // An empty grid has no current cell, so nothing is exported.
            if (dg1.CurrentCell == null) return;
            new excelout(dg1, this.Text);
        }

        private void 复制ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null) return;
            // The true argument keeps the copied text on the clipboard after the program exits.
            Clipboard.SetDataObject(dg1.GetClipboardContent().GetText(), true);
        }

        private void 设置显示内容ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // lf.edit is a shared flag: it is reset here so the layout is reapplied only if setwz
            // sets it to 1.
            lf.edit = 0;
            setwz f = new setwz(setis);
            f.ShowDialog();
            if (lf.edit == 1) layout();
        }

        private dg dg1;
        private ContextMenuStrip m;
        private ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private ToolStripMenuItem 复制ToolStripMenuItem;
        private ToolStripMenuItem 设置显示内容ToolStripMenuItem;

        private void InitializeComponent()
        {
            this.dg1 = new dg();
            this.m = new ContextMenuStrip();
            this.导出ExcelToolStripMenuItem = new ToolStripMenuItem();
            this.复制ToolStripMenuItem = new ToolStripMenuItem();
            this.设置显示内容ToolStripMenuItem = new ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).BeginInit();
            this.m.SuspendLayout();
            this.SuspendLayout();
            // 
            // dg1
            // 
            this.dg1.AllowUserToAddRows = false;
            this.dg1.AllowUserToDeleteRows = false;
            this.dg1.ContextMenuStrip = this.m;
            this.dg1.Dock = DockStyle.Fill;
            this.dg1.Name = "dg1";
            this.dg1.ReadOnly = true;
            this.dg1.RowTemplate.Height = 23;
            this.dg1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dg1.TabIndex = 0;
            this.dg1.CellDoubleClick += new DataGridViewCellEventHandler(this.dg1_CellDoubleClick);
            // 
            // m
            // 
            this.m.Items.AddRange(new ToolStripItem[] { this.导出ExcelToolStripMenuItem, this.复制ToolStripMenuItem, this.设置显示内容ToolStripMenuItem });
            this.m.Name = "m";
            this.导出ExcelToolStripMenuItem.Name = "导出ExcelToolStripMenuItem";
            this.导出ExcelToolStripMenuItem.Text = "导出Excel";
            this.导出ExcelToolStripMenuItem.Click += new EventHandler(this.导出ExcelToolStripMenuItem_Click);
            this.复制ToolStripMenuItem.Name = "复制ToolStripMenuItem";
            this.复制ToolStripMenuItem.Text = "复制(&C)    Ctrl+C";
            this.复制ToolStripMenuItem.Click += new EventHandler(this.复制ToolStripMenuItem_Click);
            this.设置显示内容ToolStripMenuItem.Name = "设置显示内容ToolStripMenuItem";
            this.设置显示内容ToolStripMenuItem.Text = "设置显示内容";
            this.设置显示内容ToolStripMenuItem.Click += new EventHandler(this.设置显示内容ToolStripMenuItem_Click);
            // 
            // out_cx
            // 
            this.ClientSize = new Size(760, 420);
            this.Controls.Add(this.dg1);
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "out_cx";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(this.out_cx_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).EndInit();
            this.m.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
