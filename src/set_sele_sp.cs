/*
 * Product chooser for a barcode that matches several items: a row can be double-clicked as a
 * single pick, or rows can be ticked and given quantities for a multi-pick. sele returns either
 * one item in lf.edit and lf.temp or a multi-item string in lf.temp2. With hhout set, the tick and
 * quantity columns are hidden and locked, so only a single pick is possible.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace caltalia
{
    /// <summary>
    /// 条码录入时找到多个商品的选择窗口(dginput 回车查找).dv 带 选择 勾选列和可录入的 数量 列.
    /// 选一个:lf.edit=编号,lf.temp=品名,lf.temp2="";
    /// 勾选多个(或录入了数量):lf.temp2="编号补足10位(_)+数量"以空格分隔,dginput 按此逐行录入;
    /// 取消:lf.edit=0,lf.temp2="".hhout 为真(替换品名)时只能选一个.
    /// </summary>
    public partial class set_sele_sp : myform
    {
        public DataView dv;
        public dginput dg_xs;
        public bool hhout;

        public set_sele_sp()
        {
            InitializeComponent();
            lf.edit = 0;
            lf.temp = "";
            lf.temp2 = "";
        }

        private void set_sele_sp_Load(object sender, EventArgs e)
        {
            if (dv == null) { Close(); return; }
            // Table columns are made writable so the grid can take ticks and quantities; the loop
            // below then locks every grid column except 数量 and, when hhout is false, 选择.
            foreach (DataColumn c in dv.Table.Columns) c.ReadOnly = false;
            dg1.DataSource = dv;
            foreach (DataGridViewColumn c in dg1.Columns)
            {
                c.ReadOnly = !(c.Name == "数量" || (c.Name == "选择" && !hhout));
            }
            if (dg1.Columns.Contains("编号")) dg1.Columns["编号"].Visible = false;
            if (hhout)
            {
                if (dg1.Columns.Contains("选择")) dg1.Columns["选择"].Visible = false;
                if (dg1.Columns.Contains("数量")) dg1.Columns["数量"].Visible = false;
            }
            dg1.AutoResizeColumns();
            lab1.Text = "共 " + dv.Count + " 个商品, 双击或回车选择" + (hhout ? "" : ", 可勾选多个并录入数量");
            // The list opens over the entry grid it fills.
            if (dg_xs != null)
            {
                StartPosition = FormStartPosition.Manual;
                // Places the window's top-left corner at the first data row of dg_xs on screen.
                Location = dg_xs.PointToScreen(new Point(0, dg_xs.ColumnHeadersHeight));
            }
        }

        void sele()
        {
            // Commits a tick or quantity still being edited, so the current cell's value is read.
            dg1.EndEdit();
            if (dg1.CurrentRow == null) return;
            string s = "";
            if (!hhout)
            {
                for (int i = 0; i < dg1.Rows.Count; i++)
                {
                    string sl = lf.dgcell_c(dg1["数量", i]).Trim();
                    bool xz = dg1.Columns.Contains("选择") && dg1["选择", i].Value is bool && (bool)dg1["选择", i].Value;
                    if (!xz && lf.StringToDecimal(sl) == 0) continue;
                    // Each picked row adds its 编号 padded with '_' to 10 characters, then its
                    // quantity; example: 编号 123 with quantity 2 gives 123_______ followed by 2 as
                    // lf.NumToString writes it.
                    s += (s == "" ? "" : " ") + lf.dgcell_c(dg1["编号", i]).PadRight(10, '_') + lf.NumToString(lf.StringToDecimal(sl));
                }
            }
            if (s != "")
            {
                lf.temp2 = s;
            }
            else
            {
                // Reached when nothing was ticked or given a quantity, and always when hhout is
                // set.
                lf.edit = (int)lf.dgcell_n(dg1.CurrentRow.Cells["编号"]);
                lf.temp = lf.dgcell_c(dg1.CurrentRow.Cells["品名"]);
            }
            Close();
        }

        private void dg1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only read-only columns select on double-click, so clicking into 数量 or 选择 edits the
            // cell instead.
            if (e.RowIndex >= 0 && dg1.Columns[e.ColumnIndex].ReadOnly) sele();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Enter) { sele(); return true; }
            if (keyData == Keys.Escape) { Close(); return true; }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private lab lab1;
        private dg dg1;

        private void InitializeComponent()
        {
            this.lab1 = new lab();
            this.dg1 = new dg();
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).BeginInit();
            this.SuspendLayout();
            // 
            // lab1
            // 
            this.lab1.Dock = DockStyle.Top;
            this.lab1.Name = "lab1";
            this.lab1.Size = new Size(700, 22);
            this.lab1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // dg1
            // 
            this.dg1.AllowUserToAddRows = false;
            this.dg1.AllowUserToDeleteRows = false;
            this.dg1.Dock = DockStyle.Fill;
            this.dg1.MultiSelect = false;
            this.dg1.Name = "dg1";
            this.dg1.ReadOnly = false;
            this.dg1.RowHeadersVisible = false;
            this.dg1.RowTemplate.Height = 23;
            this.dg1.TabIndex = 0;
            this.dg1.CellDoubleClick += new DataGridViewCellEventHandler(this.dg1_CellDoubleClick);
            // 
            // set_sele_sp
            // 
            this.ClientSize = new Size(700, 300);
            this.Controls.Add(this.dg1);
            this.Controls.Add(this.lab1);
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.Name = "set_sele_sp";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "选择商品";
            this.Load += new EventHandler(this.set_sele_sp_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
