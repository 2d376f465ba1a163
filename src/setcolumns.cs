/*
 * Edits the stored layout of an entry grid, kept in wzb as one row per column under the key 名称:
 * whether it is shown, its order and its width. The constructor searches the open forms for a
 * dginput whose wzbs matches the key and then reads the stored rows. Each stored column becomes a
 * row of dg1, taking its header text from the live grid and locked as shown when that column is
 * required. The up and down buttons reorder rows, and saving writes each row's position as 序号
 * along with its width and shown flag.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace caltalia
{
    /// <summary>
    /// 设置录入表格的列:显示,顺序和宽度,保存在 wzb 该名称的行中.保存后 lf.edit=1,
    /// 调用者再用 lf.wzget 按新位置设置表格.
    /// </summary>
    public partial class setcolumns : myform
    {
        /// <summary>
        /// The wzb 名称 whose rows are read and updated.
        /// </summary>
        string keyis;
        /// <summary>
        /// The open entry grid that uses this key (dginput.wzbs), when there is one. Its columns
        /// tagged "必需" cannot be hidden, and with no stored rows yet its current layout is
        /// stored first.
        /// </summary>
        DataGridView grid;

        public setcolumns(string key)
        {
            keyis = key;
            InitializeComponent();
            this.Text = "设置表格显示内容 [" + key + "]";
            foreach (Form f in Application.OpenForms)
            {
                // Only the first matching grid is kept; later forms cannot replace it.
                if (grid == null) grid = findgrid(f, key);
            }

            DataView dv = getrows();
            if (dv == null) { ok = false; return; }
            if (dv.Count == 0 && grid != null)
            {
                lf.wzsave(key, grid);
                dv = getrows();
                // A failed second read also marks the form as not ok.
                if (dv == null) { ok = false; return; }
            }
            // Reached when nothing is stored and no open grid was found, or when saving the grid
            // stored no rows.
            if (dv.Count == 0)
            {
                MessageBox.Show("[" + key + "] 还没有保存表格列位置,请先打开该窗口!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                ok = false;
                return;
            }
            foreach (DataRowView r in dv)
            {
                string c = r["列名"].ToString();
                // Any value other than "否", including an empty one, counts as shown. The returned
                // index i is used to fill the other cells of the new row.
                int i = dg1.Rows.Add(r["显示"].ToString() != "否", c, r["宽度"].ToString());
                if (grid != null && grid.Columns.Contains(c))
                {
                    dg1["标题", i].Value = grid.Columns[c].HeaderText;
                    // Tag may be null, and ?? "" keeps ToString from throwing.
                    if ((grid.Columns[c].Tag ?? "").ToString() == "必需")
                    {
                        dg1["显示", i].Value = true;
                        dg1["显示", i].ReadOnly = true;
                    }
                }
            }
        }

        DataView getrows()
        {
            db_class db = new db_class("select 列名,宽度,显示 from wzb where 名称=@mc order by 序号");
            if (!db.ok) return null;
            db.add("mc", keyis);
            return db.GetDataView();
        }

        static DataGridView findgrid(Control c, string key)
        {
            dginput d = c as dginput;
            // Searches child controls depth first and returns the first match.
            if (d != null && d.wzbs == key) return d;
            foreach (Control x in c.Controls)
            {
                DataGridView g = findgrid(x, key);
                if (g != null) return g;
            }
            return null;
        }

        private void setcolumns_Load(object sender, EventArgs e)
        {
            // The constructor can only set ok to false, because the form is not shown yet. The
            // close happens here instead.
            if (!ok) Close();
        }

        private void bup_Click(object sender, EventArgs e)
        {
            dg1.moverow(-1);
        }

        private void bdown_Click(object sender, EventArgs e)
        {
            dg1.moverow(1);
        }

        private void butyes_Click(object sender, EventArgs e)
        {
            dg1.EndEdit();
            db_class db = new db_class("update wzb set 序号=@xh,宽度=@kd,显示=@xs where 名称=@mc and 列名=@lm");
            if (!db.ok) return;
            db.add("mc", keyis);
            // Each parameter is added once with a placeholder value, and only its Value changes
            // per row, so one command serves every row.
            db.add("xh", 0);
            db.add("kd", 0);
            db.add("xs", "");
            db.add("lm", "");
            for (int i = 0; i < dg1.Rows.Count; i++)
            {
                int kd = (int)lf.dgcell_n(dg1["宽度", i]);
                // A width of 3, for example, stops the save at that row and puts the cursor on it.
                // Rows before it have already been written.
                if (kd < 5)
                {
                    MessageBox.Show("第 " + (i + 1) + " 行的宽度不正确!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    dg1.CurrentCell = dg1["宽度", i];
                    return;
                }
                // 序号 is the column's DisplayIndex, as lf.wzsave stores it.
                db.cmd.Parameters["@xh"].Value = i;
                db.cmd.Parameters["@kd"].Value = kd;
                // A required column (read-only tick) stays shown.
                db.cmd.Parameters["@xs"].Value = dg1["显示", i].ReadOnly || Convert.ToBoolean(dg1["显示", i].Value) ? "是" : "否";
                db.cmd.Parameters["@lm"].Value = lf.dgcell_c(dg1["列名", i]);
                // A row that matches no wzb record stops the save with an error, and the rows
                // before it stay updated.
                if (db.GetRunRowNum() < 1)
                {
                    MessageBox.Show("保存表格列失败!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            lf.edit = 1;
            Close();
        }

        private void butno_Click(object sender, EventArgs e)
        {
            Close();
        }

        private dg dg1;
        private DataGridViewCheckBoxColumn 显示;
        private DataGridViewTextBoxColumn 列名;
        private DataGridViewTextBoxColumn 宽度;
        private DataGridViewTextBoxColumn 标题;
        private but bup;
        private but bdown;
        private but butyes;
        private but butno;

        private void InitializeComponent()
        {
            this.dg1 = new dg();
            this.显示 = new DataGridViewCheckBoxColumn();
            this.列名 = new DataGridViewTextBoxColumn();
            this.宽度 = new DataGridViewTextBoxColumn();
            this.标题 = new DataGridViewTextBoxColumn();
            this.bup = new but();
            this.bdown = new but();
            this.butyes = new but();
            this.butno = new but();
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).BeginInit();
            this.SuspendLayout();
            // 
            // dg1
            // 
            this.dg1.AllowUserToAddRows = false;
            this.dg1.AllowUserToDeleteRows = false;
            this.dg1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dg1.Columns.AddRange(new DataGridViewColumn[] { this.显示, this.列名, this.宽度, this.标题 });
            this.dg1.Location = new Point(4, 4);
            this.dg1.MultiSelect = false;
            this.dg1.Name = "dg1";
            this.dg1.RowHeadersVisible = false;
            this.dg1.RowTemplate.Height = 23;
            this.dg1.Size = new Size(330, 380);
            this.dg1.TabIndex = 0;
            // 
            // 显示
            // 
            this.显示.HeaderText = "显示";
            this.显示.Name = "显示";
            this.显示.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.显示.Width = 45;
            // 
            // 列名
            // 
            this.列名.HeaderText = "列名";
            this.列名.Name = "列名";
            this.列名.ReadOnly = true;
            this.列名.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.列名.Width = 120;
            // 
            // 宽度
            // 
            this.宽度.HeaderText = "宽度";
            this.宽度.Name = "宽度";
            this.宽度.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.宽度.Width = 60;
            // 
            // 标题
            // 
            this.标题.HeaderText = "标题";
            this.标题.Name = "标题";
            this.标题.ReadOnly = true;
            this.标题.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.标题.Width = 90;
            // 
            // bup
            // 
            this.bup.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.bup.Location = new Point(342, 4);
            this.bup.Name = "bup";
            this.bup.Size = new Size(80, 28);
            this.bup.TabIndex = 1;
            this.bup.Text = "上移";
            this.bup.Click += new EventHandler(this.bup_Click);
            // 
            // bdown
            // 
            this.bdown.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.bdown.Location = new Point(342, 36);
            this.bdown.Name = "bdown";
            this.bdown.Size = new Size(80, 28);
            this.bdown.TabIndex = 2;
            this.bdown.Text = "下移";
            this.bdown.Click += new EventHandler(this.bdown_Click);
            // 
            // butyes
            // 
            this.butyes.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.butyes.Location = new Point(342, 322);
            this.butyes.Name = "butyes";
            this.butyes.Size = new Size(80, 28);
            this.butyes.TabIndex = 3;
            this.butyes.Text = "保存";
            this.butyes.Click += new EventHandler(this.butyes_Click);
            // 
            // butno
            // 
            this.butno.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.butno.DialogResult = DialogResult.Cancel;
            this.butno.Location = new Point(342, 356);
            this.butno.Name = "butno";
            this.butno.Size = new Size(80, 28);
            this.butno.TabIndex = 4;
            this.butno.Text = "取消";
            this.butno.Click += new EventHandler(this.butno_Click);
            // 
            // setcolumns
            // 
            this.CancelButton = this.butno;
            this.ClientSize = new Size(428, 390);
            this.Controls.Add(this.dg1);
            this.Controls.Add(this.bup);
            this.Controls.Add(this.bdown);
            this.Controls.Add(this.butyes);
            this.Controls.Add(this.butno);
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.MinimumSize = new Size(380, 300);
            this.Name = "setcolumns";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(this.setcolumns_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
