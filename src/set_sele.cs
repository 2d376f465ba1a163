/*
 * Generic pick-list dialog over dv: the user chooses a row by double-click or Enter, and the row's
 * first two columns and its 编号 value come back through lf.temp, lf.temp2 and lf.edit. The
 * constructor presets the cancel values, so Esc or closing the window returns empty strings and
 * -1.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace caltalia
{
    /// <summary>
    /// 从列表 dv 中选择一行:双击或回车选定,Esc 取消.
    /// 选定后 lf.temp=第一列,lf.temp2=第二列,lf.edit=编号列(没有编号列为0);取消时 lf.temp="",lf.temp2="",lf.edit=-1.
    /// </summary>
    public partial class set_sele : myform
    {
        public DataView dv;

        public set_sele()
        {
            InitializeComponent();
            lf.temp = "";
            lf.temp2 = "";
            lf.edit = -1;
        }

        private void set_sele_Load(object sender, EventArgs e)
        {
            if (dv == null) { Close(); return; }
            dg1.DataSource = dv;
            // 编号 is hidden only when another column remains visible to choose from.
            if (dv.Table.Columns.Contains("编号") && dv.Table.Columns.Count > 1) dg1.Columns["编号"].Visible = false;
            dg1.AutoResizeColumns();
            lab1.Text = "共 " + dv.Count + " 项, 双击或回车选择, Esc 取消";
        }

        void sele()
        {
            if (dg1.CurrentRow == null) return;
            DataRowView r = (DataRowView)dg1.CurrentRow.DataBoundItem;
            lf.temp = r[0].ToString();
            // A single-column list returns an empty lf.temp2; without a 编号 column lf.edit is 0,
            // which a caller can tell apart from -1 for cancel.
            lf.temp2 = dv.Table.Columns.Count > 1 ? r[1].ToString() : "";
            lf.edit = dv.Table.Columns.Contains("编号") ? (int)lf.dtcell_n(r["编号"]) : 0;
            Close();
        }

        private void dg1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) sele();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Caught here so Enter selects the current row rather than moving the grid down.
            if (keyData == Keys.Enter) { sele(); return true; }
            if (keyData == Keys.Escape) { Close(); return true; }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        public lab lab1;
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
            this.lab1.Size = new Size(420, 22);
            this.lab1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // dg1
            // 
            this.dg1.AllowUserToAddRows = false;
            this.dg1.AllowUserToDeleteRows = false;
            this.dg1.Dock = DockStyle.Fill;
            this.dg1.MultiSelect = false;
            this.dg1.Name = "dg1";
            this.dg1.ReadOnly = true;
            this.dg1.RowHeadersVisible = false;
            this.dg1.RowTemplate.Height = 23;
            this.dg1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dg1.TabIndex = 0;
            this.dg1.CellDoubleClick += new DataGridViewCellEventHandler(this.dg1_CellDoubleClick);
            // 
            // set_sele
            // 
            this.ClientSize = new Size(420, 300);
            this.Controls.Add(this.dg1);
            this.Controls.Add(this.lab1);
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.Name = "set_sele";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "请选择";
            this.Load += new EventHandler(this.set_sele_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
