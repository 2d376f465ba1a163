using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace caltalia
{
    /// <summary>
    /// Shared body of the document query windows (the plain form of cx_xsd): a date range and text
    /// conditions, the list of documents in dg1 from lf.getsql(key) with its 日期限制 placeholder,
    /// the rows of the current document in dg2 from lf.getsql(keymx) with its 条件 placeholder,
    /// opening a document in its entry window, export to Excel and the setwz layout dialog.
    /// A subclass sets the keys, tables and conditions in its constructor and then calls start.
    /// </summary>
    public class cx_base : myform
    {
        /// <summary>getsql key of the list; its 日期限制 placeholder gets the date range and conditions.</summary>
        protected string key = "";
        /// <summary>getsql key of the rows of one document; "" hides dg2.</summary>
        protected string keymx = "";
        /// <summary>Header table (or alias) the date condition is written against, e.g. "rkd".</summary>
        protected string tb = "";
        /// <summary>Date column of tb.</summary>
        protected string rqcol = "rq";
        /// <summary>Rows table: 条件 becomes "&lt;mxtb&gt;.bh=@bh".</summary>
        protected string mxtb = "";
        /// <summary>True for lists without a date range (stock lists).</summary>
        protected bool norq;
        /// <summary>Column totals of dg1 and dg2 (comma lists for dg.SetSumList).</summary>
        protected string sumlist = "数量,金额";
        protected string sumlistmx = "数量,金额";
        /// <summary>Tables a document is deleted from (header first); null = no delete command.</summary>
        protected string[] deltb;
        /// <summary>Permission needed to delete, normally the entry window's permission.</summary>
        protected string delqx = "";

        private string[] tjmc = new string[0];
        private string[] tjsql = new string[0];
        private string sqlcx = "";
        protected string sqlmx = "";
        private string bhold = "";

        protected DateTimePicker d1;
        protected DateTimePicker d2;
        protected TextBox[] tjtxt = new TextBox[0];
        public but bcx;
        protected but bopen;
        protected but bexcel;
        protected Label tlab;
        protected dg dg1;
        protected dg dg2;
        protected FlowLayoutPanel ptop;
        protected SplitContainer sp;
        protected ContextMenuStrip m;
        protected ToolStripMenuItem 删除ToolStripMenuItem;
        protected DataView dv;
        protected DataView dv2;

        /// <summary>
        /// Adds a text condition shown as a caption and a box. sql is a condition on the list's
        /// tables using the parameter @t&lt;n&gt; (n = its position), which gets "%text%".
        /// </summary>
        protected void tj(string mc, string sql)
        {
            Array.Resize(ref tjmc, tjmc.Length + 1);
            Array.Resize(ref tjsql, tjsql.Length + 1);
            tjmc[tjmc.Length - 1] = mc;
            tjsql[tjsql.Length - 1] = sql;
        }

        /// <summary>Makes the entry window that opens document bh; null when the kind has none.</summary>
        protected Func<int, myform> open;

        /// <summary>True while the window is used to choose a document for its caller.</summary>
        protected virtual bool pickis
        {
            get { return false; }
        }

        /// <summary>Hands the chosen document to the caller; by default through lf.edit.</summary>
        protected virtual void pick(int bh)
        {
            lf.edit = bh;
            Close();
        }

        /// <summary>Extra fixed condition of a subclass (with its parameters added to cmd).</summary>
        protected virtual string tjadd(SqlCommand cmd)
        {
            return "";
        }

        /// <summary>
        /// Checks the permission qx (skipped when qx is ""), builds the window titled title and
        /// runs the first query. Without the permission ok is false and nothing is built.
        /// </summary>
        protected bool start(string qx, string title)
        {
            if (qx != "" && !lf.czqx.Contains(qx) && !lf.czqx.Contains("所有"))
            {
                MessageBox.Show("没有 [" + qx + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ok = false;
                return false;
            }
            sqlcx = lf.getsql(key);
            if (sqlcx == "")
            {
                MessageBox.Show("查询语句 [" + key + "] 不存在!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ok = false;
                return false;
            }
            if (keymx != "") sqlmx = lf.getsql(keymx);
            InitializeComponent(title);
            // As in cx_xsd: d2 is tomorrow so documents dated today pass rq<=d2, d1 goes back the
            // configured number of days.
            d2.Value = DateTime.Now.Date.AddDays(1.0);
            d1.Value = d2.Value.AddDays(-(double)lf.StringToDecimal(lf.set.单据查询天数));
            if (!dgcx()) ok = false;
            return ok;
        }

        private void InitializeComponent(string title)
        {
            ptop = new FlowLayoutPanel();
            d1 = new DateTimePicker();
            d2 = new DateTimePicker();
            bcx = new but();
            bopen = new but();
            bexcel = new but();
            tlab = new Label();
            sp = new SplitContainer();
            dg1 = new dg();
            dg2 = new dg();
            m = new ContextMenuStrip();
            ContextMenuStrip mmx = new ContextMenuStrip();
            SuspendLayout();

            ptop.Dock = DockStyle.Top;
            ptop.Height = 28;
            ptop.WrapContents = false;
            ptop.Name = "ptop";
            if (!norq)
            {
                ptop.Controls.Add(caption("开始时间"));
                d1.Name = "d1";
                d1.Width = 110;
                ptop.Controls.Add(d1);
                ptop.Controls.Add(caption("结束时间"));
                d2.Name = "d2";
                d2.Width = 110;
                ptop.Controls.Add(d2);
            }
            tjtxt = new TextBox[tjmc.Length];
            for (int i = 0; i < tjmc.Length; i++)
            {
                ptop.Controls.Add(caption(tjmc[i]));
                tjtxt[i] = new TextBox();
                tjtxt[i].Name = "t" + i;
                tjtxt[i].Width = 100;
                tjtxt[i].KeyDown += t_KeyDown;
                ptop.Controls.Add(tjtxt[i]);
            }
            button(bcx, "bcx", "查询", bcx_Click);
            button(bopen, "bopen", "打开单据", bopen_Click);
            button(bexcel, "bexcel", "导出Excel", bexcel_Click);
            tlab.Name = "tlab";
            tlab.AutoSize = true;
            tlab.ForeColor = Color.Blue;
            tlab.Margin = new Padding(10, 7, 0, 0);
            ptop.Controls.Add(tlab);

            grid(dg1, "dg1");
            dg1.ContextMenuStrip = m;
            dg1.DataBindingComplete += dg_DataBindingComplete;
            dg1.ColumnAdded += dg_ColumnAdded;
            dg1.CellEnter += dg1_CellEnter;
            dg1.CellDoubleClick += dg1_CellDoubleClick;
            grid(dg2, "dg2");
            dg2.ContextMenuStrip = mmx;
            dg2.DataBindingComplete += dg_DataBindingComplete;
            dg2.ColumnAdded += dg_ColumnAdded;

            m.Items.Add("打开单据", null, bopen_Click);
            删除ToolStripMenuItem = new ToolStripMenuItem("删除单据", null, 删除ToolStripMenuItem_Click);
            m.Items.Add(删除ToolStripMenuItem);
            m.Items.Add(new ToolStripSeparator());
            m.Items.Add("导出Excel", null, bexcel_Click);
            m.Items.Add("复制(&C)", null, delegate { copy(dg1); });
            m.Items.Add(new ToolStripSeparator());
            m.Items.Add("设置主表显示内容", null, 设置主表显示内容_Click);
            mmx.Items.Add("导出Excel", null, delegate { if (dg2.CurrentCell != null) new excelout(dg2); });
            mmx.Items.Add("复制(&C)", null, delegate { copy(dg2); });
            if (keymx != "")
            {
                m.Items.Add("设置子表显示内容", null, 设置子表显示内容_Click);
                mmx.Items.Add(new ToolStripSeparator());
                mmx.Items.Add("设置子表显示内容", null, 设置子表显示内容_Click);
            }
            // Read back, Visible is false until the window shows, so the choice is kept in a local.
            bool canopen = open != null || pickis;
            m.Items[0].Visible = canopen;
            bopen.Visible = canopen;
            删除ToolStripMenuItem.Visible = deltb != null;

            sp.Dock = DockStyle.Fill;
            sp.Name = "sp";
            sp.Orientation = Orientation.Horizontal;
            sp.Panel1.Controls.Add(dg1);
            sp.Panel2.Controls.Add(dg2);
            sp.Panel2Collapsed = keymx == "";

            ClientSize = new Size(852, 366);
            Controls.Add(sp);
            Controls.Add(ptop);
            FormBorderStyle = FormBorderStyle.Sizable;
            MaximizeBox = true;
            MinimumSize = new Size(750, 400);
            Name = GetType().Name;
            Text = title;
            Load += cx_Load;
            ResumeLayout(false);
            sp.SplitterDistance = 200;
        }

        private static lab caption(string s)
        {
            lab l = new lab();
            l.Text = s;
            l.AutoSize = true;
            l.Margin = new Padding(6, 7, 2, 0);
            return l;
        }

        private void button(but b, string name, string s, EventHandler click)
        {
            b.Name = name;
            b.Text = s;
            b.AutoSize = true;
            b.Height = 23;
            b.Margin = new Padding(6, 2, 0, 0);
            b.Click += click;
            ptop.Controls.Add(b);
        }

        private static void grid(dg g, string name)
        {
            g.Name = name;
            g.Dock = DockStyle.Fill;
            g.ReadOnly = true;
            g.AllowUserToAddRows = false;
            g.AllowUserToDeleteRows = false;
            g.RowTemplate.Height = 20;
            g.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            g.AlternatingRowsDefaultCellStyle = new DataGridViewCellStyle { BackColor = Color.FromArgb(237, 242, 250) };
            g.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            g.测试属性 = false;
        }

        private void cx_Load(object sender, EventArgs e)
        {
            if (pickis)
            {
                tlab.Text = "提示: 鼠标双击选择";
                bopen.Text = "选择";
                bopen.Visible = true;
            }
        }

        private void t_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) dgcx();
        }

        private void bcx_Click(object sender, EventArgs e)
        {
            dgcx();
        }

        /// <summary>Number of the current document in dg1, 0 when there is none.</summary>
        protected int bhnow()
        {
            if (dg1.CurrentRow == null || !dg1.Columns.Contains("编号")) return 0;
            return (int)lf.dgcell_n(dg1.CurrentRow.Cells["编号"]);
        }

        /// <summary>
        /// Rebuilds dg1: 日期限制 becomes the date range, the filled conditions and the subclass's
        /// own condition, all as parameters.
        /// </summary>
        protected bool dgcx()
        {
            db_class db = new db_class("");
            if (!db.ok)
            {
                return false;
            }
            string w = norq ? "1=1" : tb + "." + rqcol + ">=@d1 and " + tb + "." + rqcol + "<=@d2";
            if (!norq)
            {
                db.add("d1", d1.Value.ToString("yyyy-MM-dd"));
                db.add("d2", d2.Value.ToString("yyyy-MM-dd"));
            }
            for (int i = 0; i < tjtxt.Length; i++)
            {
                string s = tjtxt[i].Text.Trim();
                if (s == "") continue;
                w += " and (" + tjsql[i] + ")";
                db.add("t" + i, "%" + s + "%");
            }
            w += tjadd(db.cmd);
            db.cmd.CommandText = sqlcx.Replace("日期限制", w);
            DataView v = db.GetDataView();
            if (v == null) return false;
            dv = v;
            bhold = "";
            dg1.Columns.Clear();
            dg1.SetSumList(key, sumlist, true);
            dg2.SetSumList(keymx, sumlistmx, false);
            dg1.DataSource = dv;
            tlab.Text = pickis ? "提示: 鼠标双击选择" : "共 " + dv.Count + " 条";
            if (dv.Count > 0)
            {
                // The last row becomes current, which is usually the newest document.
                dg1.CurrentCell = dg1[firstcol(dg1), dv.Count - 1];
            }
            mxcx();
            return true;
        }

        private static int firstcol(DataGridView g)
        {
            foreach (DataGridViewColumn c in g.Columns)
                if (c.Visible) return c.Index;
            return 0;
        }

        private void dg1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            mxcx();
        }

        /// <summary>Shows the rows of dg1's current document in dg2 (when the kind has rows).</summary>
        protected virtual void mxcx()
        {
            if (sqlmx == "" || dg1 == null) return;
            int bh = bhnow();
            if (bh.ToString() == bhold) return;
            bhold = bh.ToString();
            db_class db = new db_class(sqlmx.Replace("条件", mxtb + ".bh=@bh "));
            if (!db.ok) return;
            db.add("bh", bh);
            DataView v = db.GetDataView();
            if (v == null) return;
            dv2 = v;
            dg2.Columns.Clear();
            dg2.DataSource = dv2;
        }

        /// <summary>Names of columns the grids never show (the number column; a subclass may add).</summary>
        protected string[] hidecols = new string[] { "编号" };

        /// <summary>
        /// Hides the number columns as they are made, also when a grid makes its columns again once
        /// the window is shown.
        /// </summary>
        private void dg_ColumnAdded(object sender, DataGridViewColumnEventArgs e)
        {
            if (Array.IndexOf(hidecols, e.Column.Name) >= 0) e.Column.Visible = false;
        }

        private void dg_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            ((dg)sender).AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
        }

        private void dg1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            bopen_Click(null, null);
        }

        /// <summary>
        /// Opens the current document in its entry window (or hands it to the caller in pick
        /// mode). After a save there (lf.edit != 0) the list is queried again and the same
        /// document made current.
        /// </summary>
        private void bopen_Click(object sender, EventArgs e)
        {
            int bh = bhnow();
            if (bh == 0) return;
            if (pickis)
            {
                pick(bh);
                return;
            }
            if (open == null) return;
            lf.edit = 0;
            myform f = open(bh);
            if (f.ok) f.ShowDialog();
            else f.Close();
            if (lf.edit != 0) requery(bh);
        }

        /// <summary>Queries again and puts the current cell back on document bh.</summary>
        protected void requery(int bh)
        {
            if (!dgcx()) return;
            for (int i = 0; i < dg1.Rows.Count; i++)
            {
                if ((int)lf.dgcell_n(dg1["编号", i]) == bh)
                {
                    dg1.CurrentCell = dg1[firstcol(dg1), i];
                    break;
                }
            }
        }

        private void bexcel_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell != null) new excelout(dg1);
        }

        private static void copy(DataGridView g)
        {
            if (g.CurrentCell != null) Clipboard.SetDataObject(g.GetClipboardContent().GetText(), true);
        }

        private void 设置主表显示内容_Click(object sender, EventArgs e)
        {
            lf.edit = 0;
            new setwz(key).ShowDialog();
            if (lf.edit == 1)
            {
                sqlcx = lf.getsql(key);
                dgcx();
            }
        }

        private void 设置子表显示内容_Click(object sender, EventArgs e)
        {
            lf.edit = 0;
            new setwz(keymx).ShowDialog();
            if (lf.edit == 1)
            {
                sqlmx = lf.getsql(keymx);
                bhold = "";
                mxcx();
            }
        }

        /// <summary>
        /// Deletes the current document from the tables in deltb, in one transaction. Only kinds
        /// that move no stock or balance (orders, quotations) have it.
        /// </summary>
        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!lf.czqx.Contains(delqx) && !lf.czqx.Contains("所有"))
            {
                MessageBox.Show("没有 [" + delqx + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            int bh = bhnow();
            if (bh == 0) return;
            if (MessageBox.Show("确定删除此单?", lf.ts, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes) return;
            db_class db = new db_class("");
            if (!db.ok) return;
            SqlTransaction tr = lf.conis.BeginTransaction();
            db.cmd.Transaction = tr;
            db.add("bh", bh);
            for (int i = 0; i < deltb.Length; i++)
            {
                db.cmd.CommandText = "delete from " + deltb[i] + " where bh=@bh";
                int n = db.GetRunRowNum();
                // The header must go exactly once; rows may be none.
                if ((i == 0 && n != 1) || n < 0)
                {
                    tr.Rollback();
                    MessageBox.Show("删除单据失败!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }
            tr.Commit();
            dgcx();
            MessageBox.Show("删除成功!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }
}
