/*
 * Product picker for an entry grid. On load it binds the caller's product list or one read from
 * the database, and adds a 选择 tick column in front. Typing in tcx narrows the list by the entry
 * grid's search columns. 录入, Enter or a double click collects the ticked products, or the current
 * one if none is ticked, and writes each with put into the next empty rows of dginput1, using go
 * to move between rows. It then moves the cursor past the last filled row and closes. dginput1
 * must be set before the window loads, or it closes at once.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace caltalia
{
    /// <summary>
    /// 录入表格的商品选择窗口:查找商品,勾选一个或多个(或双击一个),录入到 dginput1 当前行起的空行中.
    /// dvspb:调用者准备好的商品列表(如客户定价商品),没有时按 lf.getsql("选择_商品表") 读取,ztis 替换其中的 zt='正常'.
    /// khbh:列表所属客户,显示在窗口上.
    /// </summary>
    public partial class cxhh : myform
    {
        public dginput dginput1;
        public string ztis = "";
        public DataView dvspb;
        public int khbh;
        DataView dvis;
        List<string> cols = new List<string>();

        public cxhh()
        {
            InitializeComponent();
        }

        private void cxhh_Load(object sender, EventArgs e)
        {
            // With no entry grid there is nowhere to put products, so the window closes before
            // anything is read.
            if (dginput1 == null) { Close(); return; }
            dvis = dvspb;
            if (dvis == null)
            {
                string sql = lf.getsql("选择_商品表");
                if (ztis != "") sql = sql.Replace("zt='正常'", ztis);
                db_class db = new db_class(sql);
                if (!db.ok) { Close(); return; }
                dvis = db.GetDataView();
                if (dvis == null) { Close(); return; }
            }
            // The column is added to the table only once, so a list passed in again keeps its 选择
            // column instead of failing on a duplicate name.
            if (!dvis.Table.Columns.Contains("选择"))
            {
                DataColumn c = dvis.Table.Columns.Add("选择", typeof(bool));
                c.DefaultValue = false;
                c.SetOrdinal(0);
            }
            dg1.DataSource = dvis;
            foreach (DataGridViewColumn c in dg1.Columns)
            {
                // Only the tick column is editable, so typing or double clicking cannot change
                // product data.
                c.ReadOnly = c.Name != "选择";
                if (c.Name == "编号" || c.Name == "位置" || c.Name == "拼音") c.Visible = false;
            }
            dg1.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);

            // The searched columns follow the entry grid's filter (lf.set.品名搜索方式), as far as
            // this list has them.
            foreach (string s in (dginput1.filter ?? "").Split('+'))
            {
                // Only string columns are searched, because the filter joins them as text; for
                // example, a filter of 品名+规格 searches both columns when the list has them.
                if (dvis.Table.Columns.Contains(s) && dvis.Table.Columns[s].DataType == typeof(string)) cols.Add(s);
            }
            if (cols.Count == 0) cols.Add("品名");

            if (khbh > 0)
            {
                db_class db = new db_class("select mc from khb where bh=@bh");
                if (db.ok)
                {
                    db.add("bh", khbh);
                    Text += " - 客户: " + db.GetOneString("");
                }
            }
            // Runs the empty search once, which shows every product and sets the count label.
            tcx_TextChanged(null, null);
            tcx.Focus();
        }

        private void tcx_TextChanged(object sender, EventArgs e)
        {
            if (dvis == null) return;
            // [, * and % are wrapped in brackets so they match literally in a DataView LIKE, and '
            // is doubled to stay inside the literal; for example, 50% becomes 50[%].
            string s = tcx.Text.Trim().Replace("[", "[[]").Replace("*", "[*]").Replace("%", "[%]").Replace("'", "''");
            string f = "";
            // For 品名 and 规格 this builds IsNull([品名],'')+' '+IsNull([规格],''). A null column then
            // gives an empty string instead of making the whole text null.
            foreach (string c in cols) f += (f == "" ? "" : "+' '+") + "IsNull([" + c + "],'')";
            dvis.RowFilter = s == "" ? "" : f + " like '%" + s + "%'";
            lab2.Text = "共 " + dvis.Count + " 个商品";
        }

        private void butyes_Click(object sender, EventArgs e)
        {
            dg1.EndEdit();
            List<int> list = new List<int>();
            // Ticks stay on rows that the current search hides.
            foreach (DataRow r in dvis.Table.Rows)
            {
                // A 选择 cell that was never ticked may hold DBNull rather than a bool, so the type
                // is checked before the cast.
                if (r["选择"] is bool && (bool)r["选择"]) list.Add((int)lf.dtcell_n(r["编号"]));
            }
            // With nothing ticked, the current row is taken, so Enter or a double click enters one
            // product.
            if (list.Count == 0 && dg1.CurrentRow != null) list.Add((int)lf.dgcell_n(dg1.CurrentRow.Cells["编号"]));
            if (list.Count == 0) return;

            int bad = 0;
            foreach (int bh in list)
            {
                if (!put(bh)) bad++;
            }

            // The cursor goes on to an empty row, so the list can show all products again.
            int n = dginput1.CurrentCell == null ? 0 : dginput1.CurrentCell.RowIndex;
            // If row n already has a product and is the last row, a new row is added so the cursor
            // can move on to n+1.
            if (dginput1.Rows.Count > 0 && lf.dgcell_n(dginput1["编号", n]) != 0)
            {
                if (n == dginput1.Rows.Count - 1) dginput1.Rows.Add();
                go(n + 1);
            }
            // put left the entry form's list narrowed to one product; this shows the whole list
            // again, except in barcode mode.
            if (dginput1.dvspb != null && lf.set.条码扫描录入 != "是") dginput1.dvspb.RowFilter = "";
            if (bad > 0)
            {
                MessageBox.Show("有 " + bad + " 个商品没有录入!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            Close();
        }

        /// <summary>
        /// Puts product bh into the first row without a product, from the current row down.
        /// With the entry form's product list loaded, the list is narrowed to the product and
        /// dginput.gethh fills the row, as when it is double-clicked there; in barcode mode, where
        /// there is no list, dginput.getsp2 fetches it.
        /// </summary>
        bool put(int bh)
        {
            if (bh == 0) return false;
            int r = dginput1.CurrentCell == null ? 0 : dginput1.CurrentCell.RowIndex;
            while (r < dginput1.Rows.Count && lf.dgcell_n(dginput1["编号", r]) != 0) r++;
            if (r >= dginput1.Rows.Count) dginput1.Rows.Add();
            go(r);
            bool b;
            if (lf.set.条码扫描录入 == "是" || dginput1.dvspb == null)
            {
                b = dginput1.getsp2(bh);
            }
            else
            {
                DataView v = dginput1.dvspb;
                v.RowFilter = "编号=" + bh;
                // A product missing from the entry form's list is not entered, and the caller
                // counts it as bad.
                if (v.Count == 0) return false;
                foreach (DataGridViewColumn c in dginput1.dgsele.Columns)
                {
                    // The single row left by the filter is made current in dgsele before gethh, as
                    // a double click there would make it.
                    if (c.Visible) { dginput1.dgsele.CurrentCell = dginput1.dgsele[c.Index, 0]; break; }
                }
                b = dginput1.gethh();
            }
            dginput1.getje();
            return b;
        }

        /// <summary>
        /// Moves to the 品名 cell of row r. Leaving a row filled here makes dginput check it against
        /// its product list once more, which still shows that product; the repeat warning was
        /// given already, so it is off for the move.
        /// </summary>
        void go(int r)
        {
            bool w = dginput1.hh重复警告;
            dginput1.hh重复警告 = false;
            dginput1.CurrentCell = dginput1["品名", r];
            // The user's setting is restored right after the move.
            dginput1.hh重复警告 = w;
        }

        private void butno_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dg1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double click on the tick column only toggles the tick and does not enter products.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && dg1.Columns[e.ColumnIndex].Name != "选择") butyes_Click(null, null);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Enter enters the products from anywhere in the window, including the search box.
            if (keyData == Keys.Enter) { butyes_Click(null, null); return true; }
            // Up and down move through the list while typing in the search box.
            if ((keyData == Keys.Down || keyData == Keys.Up) && tcx.Focused && dg1.CurrentRow != null)
            {
                int r = dg1.CurrentRow.Index + (keyData == Keys.Down ? 1 : -1);
                // The column stays the same. At the first or last row the key is consumed without
                // moving.
                if (r >= 0 && r < dg1.Rows.Count) dg1.CurrentCell = dg1[dg1.CurrentCell.ColumnIndex, r];
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private lab lab1;
        private txt tcx;
        private lab lab2;
        private dg dg1;
        private but butyes;
        private but butno;

        private void InitializeComponent()
        {
            this.lab1 = new lab();
            this.tcx = new txt();
            this.lab2 = new lab();
            this.dg1 = new dg();
            this.butyes = new but();
            this.butno = new but();
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).BeginInit();
            this.SuspendLayout();
            // 
            // lab1
            // 
            this.lab1.AutoSize = true;
            this.lab1.Location = new Point(6, 10);
            this.lab1.Name = "lab1";
            this.lab1.Text = "查找";
            // 
            // tcx
            // 
            this.tcx.Location = new Point(44, 6);
            this.tcx.Name = "tcx";
            this.tcx.Size = new Size(200, 21);
            this.tcx.TabIndex = 0;
            this.tcx.TextChanged += new EventHandler(this.tcx_TextChanged);
            // 
            // lab2
            // 
            this.lab2.AutoSize = true;
            this.lab2.Location = new Point(254, 10);
            this.lab2.Name = "lab2";
            // 
            // dg1
            // 
            this.dg1.AllowUserToAddRows = false;
            this.dg1.AllowUserToDeleteRows = false;
            this.dg1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dg1.Location = new Point(4, 32);
            this.dg1.MultiSelect = false;
            this.dg1.Name = "dg1";
            this.dg1.ReadOnly = false;
            this.dg1.RowHeadersVisible = false;
            this.dg1.RowTemplate.Height = 23;
            this.dg1.Size = new Size(692, 330);
            this.dg1.TabIndex = 1;
            this.dg1.CellDoubleClick += new DataGridViewCellEventHandler(this.dg1_CellDoubleClick);
            // 
            // butyes
            // 
            this.butyes.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.butyes.Location = new Point(532, 368);
            this.butyes.Name = "butyes";
            this.butyes.Size = new Size(80, 28);
            this.butyes.TabIndex = 2;
            this.butyes.Text = "录入";
            this.butyes.Click += new EventHandler(this.butyes_Click);
            // 
            // butno
            // 
            this.butno.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.butno.DialogResult = DialogResult.Cancel;
            this.butno.Location = new Point(616, 368);
            this.butno.Name = "butno";
            this.butno.Size = new Size(80, 28);
            this.butno.TabIndex = 3;
            this.butno.Text = "取消";
            this.butno.Click += new EventHandler(this.butno_Click);
            // 
            // cxhh
            // 
            this.CancelButton = this.butno;
            this.ClientSize = new Size(700, 402);
            this.Controls.Add(this.lab1);
            this.Controls.Add(this.tcx);
            this.Controls.Add(this.lab2);
            this.Controls.Add(this.dg1);
            this.Controls.Add(this.butyes);
            this.Controls.Add(this.butno);
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.MinimumSize = new Size(500, 300);
            this.Name = "cxhh";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "选择商品 (勾选多个或双击一个)";
            this.Load += new EventHandler(this.cxhh_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
