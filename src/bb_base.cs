/*
 * Shared body of the reports. A subclass checks permissions with qx, sets key, sumlist and the
 * other fields, calls init and then adds filters with addfast. dgcx builds the query through
 * getsqlis and tj. addpar fills only the parameters whose placeholders the text contains. The
 * result is bound to the grid, the total bar and the group tree. With yecol set, the rows are
 * wrapped in an opening and a closing balance row; otherwise sumlist appends a total row. OnLoad
 * runs the first query when cxload is set.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace caltalia
{
    /// <summary>
    /// 简单报表的公用窗体:日期范围,一到两个筛选框,表格(lf.getsql(key)),合计,分组树,导出Excel,设置显示内容,双击查看单据.
    /// 模板中的 日期限制 换成日期范围加上 tj() 的条件(@rq1,@rq2,@bh1,@bh2),流水明细表 换成 lsb.
    /// yecol 不为空时是对账(明细账)格式:加入期初行,逐行计算余额,最后加入期末行.
    /// </summary>
    public class bb_base : myform
    {
        protected string key = "";         //查询语句和显示设置的名称
        protected string sumlist = "";     //合计列,逗号分隔
        protected string lsb = "";         //替换 流水明细表 的流水语句
        protected string yecol = "";       //余额列
        protected string treecol = "";     //分组树的固定分组列,为空时使用 key 的分组设置
        /// <summary>
        /// The columns summed into the running balance. bb_xj_mx renames them to 收入 and 支出.
        /// </summary>
        protected string zjcol = "增加", jscol = "减少";
        protected bool cxload = true;      //打开时查询
        /// <summary>
        /// True only during the query run by OnLoad, so cxis overrides can skip their message when
        /// the window opens.
        /// </summary>
        protected bool first = true;       //打开时的查询
        /// <summary>
        /// Latest result. The grid, the tree and sc1 all show this same view.
        /// </summary>
        DataView dv;
        protected dtxt d1, d2;
        protected fast fast1, fast2;
        dg dg1;
        tree tree1;
        scc sc1;
        SplitContainer sp;
        ContextMenuStrip m;
        Panel ptop;
        /// <summary>
        /// Left position for the next control in ptop. Every add moves it on.
        /// </summary>
        int x = 4;

        /// <summary>
        /// 权限检查:缺少任何一个权限时提示,ok=false
        /// </summary>
        protected bool qx(params string[] names)
        {
            foreach (string q in names)
            {
                // Holding 所有 passes every name. The first missing name stops the loop, so at most
                // one message is shown.
                if (!lf.czqx.Contains(q) && !lf.czqx.Contains("所有"))
                {
                    MessageBox.Show("没有 [" + q + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Subclass constructors return on false before init, which leaves dg1 null;
                    // OnLoad then closes the window.
                    ok = false;
                    return false;
                }
            }
            return true;
        }

        void add(Control c, int w)
        {
            // Labels sit at 8 and other controls at 4.
            c.Location = new Point(x, c is Label ? 8 : 4);
            c.Width = w;
            // Leaves a 4-pixel gap, e.g. x=4 and w=110 put the next control at 118.
            x += w + 4;
            ptop.Controls.Add(c);
        }

        void addlab(string s)
        {
            lab l = new lab();
            l.Text = s;
            l.AutoSize = false;
            l.TextAlign = ContentAlignment.MiddleRight;
            // The label is as wide as its measured text plus 4.
            add(l, TextRenderer.MeasureText(s, l.Font).Width + 4);
        }

        void addbut(string s, EventHandler h)
        {
            but b = new but();
            b.Text = s;
            b.Click += h;
            add(b, 75);
        }

        /// <summary>
        /// 筛选框放在窗体上,下拉表格可以盖住下面的表格
        /// </summary>
        protected fast addfast(string s, string bs)
        {
            addlab(s);
            fast f = new fast();
            f.Location = new Point(x, 4);
            f.Width = 180;
            // Advances x as add(f, 180) would, although f lives on the form rather than ptop.
            x += 184;
            this.Controls.Add(f);
            f.BringToFront();
            f.start(bs, 0, 255);
            return f;
        }

        /// <summary>
        /// 建立窗体:标题,日期范围,查询按钮,表格和菜单.筛选框在此之后用 addfast 加入.
        /// </summary>
        protected void init(string title)
        {
            this.SuspendLayout();
            this.Text = title;
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.MinimumSize = new Size(800, 450);
            this.ClientSize = new Size(840, 450);
            ptop = new Panel();
            ptop.Dock = DockStyle.Top;
            ptop.Height = 30;
            sp = new SplitContainer();
            sp.Size = this.ClientSize;
            sp.SplitterDistance = 150;
            // The group tree starts hidden; the 显示分组 item toggles it.
            sp.Panel1Collapsed = true;
            sp.Dock = DockStyle.Fill;
            tree1 = new tree();
            tree1.Dock = DockStyle.Fill;
            sp.Panel1.Controls.Add(tree1);
            dg1 = new dg();
            dg1.Dock = DockStyle.Fill;
            dg1.ReadOnly = true;
            dg1.AllowUserToAddRows = false;
            dg1.AllowUserToDeleteRows = false;
            dg1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dg1.RowTemplate.Height = 20;
            dg1.AlternatingRowsDefaultCellStyle = new DataGridViewCellStyle { BackColor = Color.FromArgb(237, 242, 250) };
            dg1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // Header clicks have RowIndex -1 and are ignored.
            dg1.CellDoubleClick += delegate (object s, DataGridViewCellEventArgs e) { if (e.RowIndex >= 0) open(); };
            sc1 = new scc();
            sc1.Dock = DockStyle.Top;
            sp.Panel2.Controls.Add(dg1);
            sp.Panel2.Controls.Add(sc1);
            m = new ContextMenuStrip();
            m.Items.Add("查看单据", null, delegate { open(); });
            m.Items.Add(new ToolStripSeparator());
            m.Items.Add("导出Excel", null, delegate { if (dg1.CurrentCell != null) new excelout(dg1, Text); });
            m.Items.Add("复制(&C)    Ctrl+C", null, delegate { if (dg1.CurrentCell != null) Clipboard.SetDataObject(dg1.GetClipboardContent().GetText(), true); });
            m.Items.Add(new ToolStripSeparator());
            m.Items.Add("显示分组", null, delegate { sp.Panel1Collapsed = !sp.Panel1Collapsed; });
            m.Items.Add("设置显示内容", null, delegate
            {
                // edit is reset before the dialog, so 1 afterwards means the layout changed and
                // the report is queried again.
                lf.edit = 0;
                new setwz(key).ShowDialog();
                if (lf.edit == 1) dgcx();
            });
            dg1.ContextMenuStrip = m;
            this.Controls.Add(sp);
            this.Controls.Add(ptop);
            d2 = new dtxt();
            d1 = new dtxt();
            d1.Format = d2.Format = DateTimePickerFormat.Short;
            d2.Value = DateTime.Today;
            // The first day of the previous month, e.g. on 15 March: AddDays(-14) gives 1 March,
            // then AddMonths(-1) gives 1 February.
            d1.Value = DateTime.Today.AddDays(1 - DateTime.Today.Day).AddMonths(-1);
            addlab("日期");
            add(d1, 110);
            addlab("到");
            add(d2, 110);
            addbut("查询", delegate { dgcx(); });
            addbut("功能", delegate (object s, EventArgs e) { m.Show((Control)s, 0, ((Control)s).Height); });
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 日期范围之后的条件,例如 " and kh=@bh1"
        /// </summary>
        protected virtual string tj()
        {
            return "";
        }

        /// <summary>
        /// 能否查询,例如明细账必须选择一个对象
        /// </summary>
        protected virtual bool cxis()
        {
            return true;
        }

        protected virtual string getsqlis()
        {
            string sql = lf.getsql(key);
            // E.g. in bb_ddwc with a supplier chosen, 日期限制 becomes "rq>=@rq1 and rq<=@rq2 and
            // cgdd.gys=@bh1".
            sql = sql.Replace("日期限制", "rq>=@rq1 and rq<=@rq2" + tj());
            if (lsb != "") sql = sql.Replace("流水明细表", lsb);
            return sql;
        }

        private protected virtual void addpar(db_class db)
        {
            string s = db.cmd.CommandText;
            // Each parameter is added only when its placeholder is in the text. So fast1 and fast2
            // are read only by reports whose query uses @bh1 or @bh2.
            if (s.Contains("@rq1")) db.add("rq1", d1.Value.Date);
            if (s.Contains("@rq2")) db.add("rq2", d2.Value.Date);
            if (s.Contains("@bh1")) db.add("bh1", fast1.bh);
            if (s.Contains("@bh2")) db.add("bh2", fast2.bh);
        }

        public bool dgcx()
        {
            if (!cxis()) return false;
            string sql = getsqlis();
            // An empty query text leaves the grid as it was.
            if (sql == "") return false;
            // Runs after getsqlis, so a query may also take the conditions at a _条件 placeholder.
            sql = sql.Replace("_条件", tj());
            db_class db = new db_class(sql);
            if (!db.ok) return false;
            addpar(db);
            dv = db.GetDataView();
            // When dv is null the grid keeps its previous data.
            if (dv == null) return false;
            DataTable dt = dv.Table;
            if (yecol != "")
            {
                //期初余额:开始日期之前的流水
                db = new db_class("select sum(jeint-jeout) from (" + lsb + ") AAA where rq<@rq1" + tj());
                // The opening-balance query uses the same tj conditions and addpar values as the
                // main query, but only dates before @rq1.
                if (!db.ok) return false;
                addpar(db);
                string qc = db.GetOneString("0");
                // A null result stops the report before any row is added.
                if (qc == null) return false;
                // Worked example: an opening balance of 100 and a row with 增加 30 and 减少 10 give
                // that row 余额 120.
                decimal ye = lf.StringToDecimal(qc), zj = 0, js = 0;
                // The 期初余额 and 期末余额 labels go in 类型, or else in the first column.
                string lx = dt.Columns.Contains("类型") ? "类型" : dt.Columns[0].ColumnName;
                DataRow r = dt.NewRow();
                r[lx] = "期初余额";
                setn(r, yecol, ye);
                // The opening row takes index 0, which is why the loop below starts at 1.
                dt.Rows.InsertAt(r, 0);
                // Runs over the data rows only, because the closing row is appended after the
                // loop.
                for (int i = 1; i < dt.Rows.Count; i++)
                {
                    zj += lf.dtcell_n(dt.Rows[i][zjcol]);
                    js += lf.dtcell_n(dt.Rows[i][jscol]);
                    ye += lf.dtcell_n(dt.Rows[i][zjcol]) - lf.dtcell_n(dt.Rows[i][jscol]);
                    setn(dt.Rows[i], yecol, ye);
                }
                // The closing row carries the period totals of both columns and the final balance.
                r = dt.NewRow();
                r[lx] = "期末余额";
                setn(r, zjcol, zj);
                setn(r, jscol, js);
                setn(r, yecol, ye);
                dt.Rows.Add(r);
            }
            else if (sumlist != "")
            {
                // The first string column receives the 合计 label; it stays "" when there is none.
                string labcol = "";
                foreach (DataColumn c in dt.Columns)
                    if (c.DataType == typeof(string)) { labcol = c.ColumnName; break; }
                lf.AddSum(dt, sumlist, labcol, "合计");
            }
            // Clearing first lets a column set changed through 设置显示内容 bind afresh.
            dg1.Columns.Clear();
            dg1.SetSumList(key, sumlist, false);     //表格中已有合计行,状态栏只显示选定行的合计
            dg1.DataSource = dv;
            // Sorting is off so the opening, closing and total rows keep their places.
            foreach (DataGridViewColumn c in dg1.Columns) c.SortMode = DataGridViewColumnSortMode.NotSortable;
            dg1.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
            DataGridViewColumn c0 = dg1.Columns.GetFirstColumn(DataGridViewElementStates.Visible);
            // The last row becomes current, e.g. the 期末余额 row.
            if (dv.Count > 0 && c0 != null) dg1.CurrentCell = dg1[c0.Index, dv.Count - 1];
            // A fixed treecol groups by that column; otherwise the grouping set up for key is
            // used.
            if (treecol != "") tree1.start(dv, treecol, "", "");
            else tree1.start(key, dv);
            sc1.start(dv, "");
            return true;
        }

        /// <summary>
        /// 按列的类型写入数值(数值列或文字列)
        /// </summary>
        static void setn(DataRow r, string c, decimal v)
        {
            // A column missing from the result is skipped, e.g. a report without 减少.
            if (!r.Table.Columns.Contains(c)) return;
            Type t = r.Table.Columns[c].DataType;
            // String columns get lf.NumToString(v, 4); other types get v converted with
            // Convert.ChangeType.
            r[c] = t == typeof(string) ? (object)lf.NumToString(v, 4) : Convert.ChangeType(v, t);
        }

        /// <summary>
        /// 双击和查看单据:按当前行的类型和单号打开单据
        /// </summary>
        protected virtual void open()
        {
            // Both columns are needed. Balance and total rows, whose 单号 is empty, open nothing.
            if (dg1.CurrentRow == null || !dg1.Columns.Contains("类型") || !dg1.Columns.Contains("单号")) return;
            string dh = lf.dgcell_c(dg1.CurrentRow.Cells["单号"]);
            if (dh == "") return;
            lf.cx_dgmx(lf.dgcell_c(dg1.CurrentRow.Cells["类型"]), dh, main);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (dg1 == null)
            {
                //没有权限时没有建立控件,调用者没有检查 ok 就显示了窗体
                BeginInvoke(new MethodInvoker(Close));
                return;
            }
            if (cxload) dgcx();
            // Cleared after the opening query, so later failed cxis checks do show their message.
            first = false;
        }

        /// <summary>
        /// 设置日期范围(从汇总表打开明细时使用同一日期)
        /// </summary>
        public void setrq(DateTime t1, DateTime t2)
        {
            d1.Value = t1;
            d2.Value = t2;
        }

        /// <summary>
        /// 当前行的编号列(汇总表中对象的编号),没有时为0
        /// </summary>
        protected int rowbh()
        {
            // 0 when there is no current row or no 编号 column, e.g. on a total row. Callers open
            // nothing for 0.
            if (dg1.CurrentRow == null || !dg1.Columns.Contains("编号")) return 0;
            return (int)lf.dgcell_n(dg1.CurrentRow.Cells["编号"]);
        }

        /// <summary>
        /// 打开另一个报表窗口
        /// </summary>
        protected void showbb(myform f)
        {
            f.AutoSetSize(MdiParent);
            // A window whose constructor failed its permission check is closed instead of shown.
            if (f.ok) f.Show();
            else f.Close();
        }
    }
}
