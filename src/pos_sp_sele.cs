/*
 * Lets the user pick one product from dv, which the caller must set before showing the form. After
 * the form closes, the caller reads lf.edit. It holds the row's index in dv.Table.Rows, or -1 on
 * cancel or any other close, because the constructor presets -1. Enter, double-click and 选定 all
 * run the same selection handler.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace caltalia
{
    /// <summary>
    /// 前台销售的商品选择: 查到多种商品时列出 dv,选定后 lf.edit = 该行在 dv.Table.Rows 中的序号,取消时 lf.edit = -1。
    /// </summary>
    public class pos_sp_sele : myform
    {
        public DataView dv;
        private DataGridView dg1;
        private but butyes;
        private but butno;

        public pos_sp_sele()
        {
            InitializeComponent();
            lf.edit = -1;
        }

        private void pos_sp_sele_Load(object sender, EventArgs e)
        {
            dg1.DataSource = dv;
            if (dg1.Columns.Contains("编号")) dg1.Columns["编号"].Visible = false;
            dg1.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
            dg1.Focus();
        }

        private void butyes_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentRow == null) return;
            DataRowView r = (DataRowView)dg1.CurrentRow.DataBoundItem;
            // The index is taken in the underlying table, not in the view, so it stays valid even
            // when dv is sorted or filtered.
            lf.edit = dv.Table.Rows.IndexOf(r.Row);
            Close();
        }

        private void butno_Click(object sender, EventArgs e)
        {
            lf.edit = -1;
            Close();
        }

        private void dg1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter 选定当前行,不让表格跳到下一行
            if (e.KeyCode == Keys.Enter)
            {
                // Marking the key handled stops the grid from moving down a row before the current
                // row is read.
                e.Handled = true;
                butyes_Click(null, null);
            }
        }

        private void dg1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) butyes_Click(null, null);
        }

        private void InitializeComponent()
        {
            this.dg1 = new DataGridView();
            this.butyes = new but();
            this.butno = new but();
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).BeginInit();
            this.SuspendLayout();
            // 中文 Windows 的默认字体;没有设置字体的控件用它
            this.Font = new Font("宋体", 9F);
            Font f = new Font("宋体", 10.5F);
            this.dg1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dg1.AllowUserToAddRows = false; this.dg1.AllowUserToDeleteRows = false; this.dg1.ReadOnly = true;
            this.dg1.MultiSelect = false; this.dg1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dg1.RowHeadersVisible = false; this.dg1.BackgroundColor = Color.WhiteSmoke; this.dg1.Font = f;
            this.dg1.Location = new Point(8, 8); this.dg1.Size = new Size(624, 300); this.dg1.Name = "dg1"; this.dg1.TabIndex = 0;
            this.dg1.KeyDown += new KeyEventHandler(this.dg1_KeyDown);
            this.dg1.CellDoubleClick += new DataGridViewCellEventHandler(this.dg1_CellDoubleClick);
            this.butyes.Anchor = AnchorStyles.Bottom | AnchorStyles.Right; this.butyes.Font = f; this.butyes.Location = new Point(476, 316); this.butyes.Size = new Size(75, 28); this.butyes.Text = "选定"; this.butyes.Name = "butyes"; this.butyes.TabIndex = 1;
            this.butyes.Click += new EventHandler(this.butyes_Click);
            this.butno.Anchor = AnchorStyles.Bottom | AnchorStyles.Right; this.butno.Font = f; this.butno.Location = new Point(557, 316); this.butno.Size = new Size(75, 28); this.butno.Text = "取消"; this.butno.Name = "butno"; this.butno.TabIndex = 2;
            this.butno.Click += new EventHandler(this.butno_Click);
            this.CancelButton = this.butno;
            this.ClientSize = new Size(640, 352);
            this.Controls.AddRange(new Control[] { dg1, butyes, butno });
            this.Name = "pos_sp_sele";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "选择商品";
            this.Load += new EventHandler(this.pos_sp_sele_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
