/*
 * Lists the batches in dv for one item and lets the user pick one by double-click or Enter; the
 * first cell of the chosen row goes back in lf.temp, and Esc or closing leaves it empty as the
 * constructor set it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace caltalia
{
    /// <summary>
    /// 选择商品 bh 的批次:dv 为批次和库存.选定后 lf.temp=批次,取消时 lf.temp="".
    /// </summary>
    public partial class set_pc : myform
    {
        public DataView dv;

        public set_pc()
        {
            InitializeComponent();
            lf.temp = "";
        }

        private void set_pc_Load(object sender, EventArgs e)
        {
            if (dv == null) { Close(); return; }
            // The header shows the hh looked up by bh plus the batch count; if the query cannot be
            // built the label stays blank but the grid still fills.
            db_class db = new db_class("select hh from spb where bh=@bh");
            if (db.ok)
            {
                db.add("bh", bh);
                lab1.Text = db.GetOneString("") + "  共 " + dv.Count + " 个批次, 双击或回车选择";
            }
            dg1.DataSource = dv;
            dg1.AutoResizeColumns();
        }

        void sele()
        {
            if (dg1.CurrentRow == null) return;
            lf.temp = lf.dgcell_c(dg1.CurrentRow.Cells[0]);
            Close();
        }

        private void dg1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) sele();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Handled here so Enter picks the current row instead of the grid moving down a row
            // first.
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
            this.lab1.Size = new Size(300, 22);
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
            // set_pc
            // 
            this.ClientSize = new Size(300, 260);
            this.Controls.Add(this.dg1);
            this.Controls.Add(this.lab1);
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.Name = "set_pc";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "选择批次";
            this.Load += new EventHandler(this.set_pc_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
