/*
 * Enters one shared set of master data and documents through the program's own entry windows, then
 * opens each report through its main-window menu handler and compares grid cells and text boxes
 * with figures worked out from those documents. The D property builds the set on first read and
 * keeps it in a static field, so every test that reads D shares it and only the first one pays for
 * entering it. Doc, Money and Add fill and save entry windows and return the new row's number read
 * back from its table. Choose, Tick, Group, Query and Simple drive the report windows. Line, Rows
 * and V flatten grid cells into "|" and "," separated strings, so a whole row compares as one
 * string. Tests that change a shared setting put it back in a finally block.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using caltalia;
using Xunit;
using static caltalia.Tests.ui;

namespace caltalia.Tests
{
    /// <summary>
    /// The stock, purchase, sales and money reports (jobs 78-86, 88-97, 111-117), checked against one set
    /// of documents entered through the program's own windows once per run (names end in the run's id).
    /// </summary>
    public class reportTests
    {
        /// <summary>The names and numbers of the documents the reports read (the figures are in the comments of D).</summary>
        class Docs
        {
            /// <summary>
            /// id is the suffix added to every name entered; the ints are bh numbers read back from
            /// the tables, kept so tests can tick rows or look up documents by number.
            /// </summary>
            public string id;
            public int gys, a, b, kh, rkd1, rkd2, rkthd, xsd;
        }
        /// <summary>
        /// Null until D is first read, then holds the same set for the rest of the run.
        /// </summary>
        static Docs docs;

        /// <summary>
        /// The order of the steps below matters: products name the supplier, the receipt copies the
        /// order, and the receipt and payment at the end are spread over documents that must
        /// already be saved.
        /// </summary>
        static Docs D
        {
            get
            {
                // Every later read returns the cached set at once, so the documents are entered
                // only once however many tests read D.
                if (docs != null) return docs;
                ui.Main();
                Docs d = new Docs();
                string id = d.id = lf.GetTimeId();
                d.gys = AddGys("报供" + id);
                d.a = AddSp("报甲" + id, "报供" + id, 2m);
                d.b = AddSp("报乙" + id, "报供" + id, 3m);
                d.kh = Add<editkh>("客户", "khb", "报客" + id, f => { });
                Add<editzh>("账户", "zhb", "报账" + id, f => { });
                Add<editzh>("账户", "zhb", "报行" + id, f => { });
                // The clx text decides the item's kind; the income and expense summary later
                // expects 报收 under 收入 and 报支 under 费用.
                Add<editfy>("收支", "fyb", "报收" + id, f => ui.Field<ComboBox>(f, "clx").Text = "收入");
                Add<editfy>("收支", "fyb", "报支" + id, f => ui.Field<ComboBox>(f, "clx").Text = "费用");
                Add<editck>("仓库", "ckb", "报仓" + id, f => { });
                // Short aliases for the names the document steps below type into lookup boxes.
                string g = "报供" + id, k = "报客" + id, a = "报甲" + id, b = "报乙" + id;
                // Order A 10 @2, B 5 @3; received through the order A 10, B 2 (3 outstanding); A 6 @2 in batch 20240105; A 1 returned.
                Doc<input_cgdd>(lf.main.采购订单ToolStripMenuItem_Click, "but1", "cgdd", f => Choose(f, "fastgys", g), a, 10m, 2m, b, 5m, 3m);
                // No rows are passed here, so Doc's row loop does nothing; the lines come from the
                // order picked in the lookup dialog.
                d.rkd1 = Doc<input_rkd>(lf.main.入库单ToolStripMenuItem_Click, "but1", "rkd", f =>
                {
                    // The dialog is opened by pressing but3 on the receipt window; inside it the
                    // supplier's name is typed as the first filter, bcx runs the query and bopen
                    // takes the order.
                    Dialog<cx_cgdd>(DialogResult.OK, c =>
                    {
                        ui.Field<TextBox[]>(c, "tjtxt")[0].Text = g;
                        c.bcx.PerformClick();
                        ui.Field<Button>(c, "bopen").PerformClick();
                    }, () => ui.Field<Button>(f, "but3").PerformClick());
                    dginput r = ui.Field<dginput>(f, "dginput1");
                    // Row 1 is B, the second order line; its quantity drops from 5 to 2 and getje
                    // recomputes the amount, so this receipt totals 10×2 + 2×3 = 26. The current
                    // cell is set before the value so the edit lands on that cell.
                    r.CurrentCell = r["数量", 1];
                    r["数量", 1].Value = "2";
                    r.getje();
                });
                // Typed without an order: A 6 @2 = 12, the only receipt carrying a batch.
                d.rkd2 = Doc<input_rkd>(lf.main.入库单ToolStripMenuItem_Click, "but1", "rkd", f =>
                {
                    Choose(f, "fastgys", g);
                    dginput r = ui.Field<dginput>(f, "dginput1");
                    Row(r, 0, a, 6m, 2m);
                    // This batch value is what the batch stock test finds beside its 6 units.
                    r["批次", 0].Value = "20240105";
                });
                // One A at 2 goes back, the -1 and -2 the purchase reports show.
                d.rkthd = Doc<input_rkthd>(lf.main.入库退货ToolStripMenuItem_Click, "but1", "rkthd", f => Choose(f, "fastgys", g), a, 1m, 2m);
                // Sold A 4 @5, B 1 @6; A 1 @5 returned; B 1 given; A 2 moved to the new warehouse; A 1 lost; B counted 1 against a book stock of 0.
                d.xsd = Doc<input_xsd>(lf.main.销售开单ToolStripMenuItem_Click, "butyes", "xsd", f => Choose(f, "fastkh", k), a, 4m, 5m, b, 1m, 6m);
                Doc<input_xsthd>(lf.main.销售退货ToolStripMenuItem_Click, "butyes", "xsthd", f => Choose(f, "fastkh", k), a, 1m, 5m);
                Doc<input_zsd>(lf.main.赠送录入ToolStripMenuItem_Click, "but1", "zsd", f => Choose(f, "fastkh", k), b, 1m, 3m);
                Doc<input_dbd>(lf.main.仓库调拨ToolStripMenuItem_Click, "but1", "dbd", f => { Choose(f, "fastckout", "总仓"); Choose(f, "fastckint", "报仓" + id); }, a, 2m, 2m);
                // The negative quantity makes this a loss of 1 A at cost 2.
                Doc<input_syd>(lf.main.仓库损益ToolStripMenuItem_Click, "but1", "syd", f => { }, a, -1m, 2m);
                // Before the count B stands at 0 in 总仓 (2 received, 1 sold, 1 given), which is why
                // the row's book stock is 0 and counting 1 gives a gain of 1.
                Doc<input_pdd>(lf.main.仓库盘点ToolStripMenuItem_Click, "but1", "pdd", f =>
                {
                    Choose(f, "fastck", "总仓");
                    dginput r = ui.Field<dginput>(f, "dginput1");
                    Row(r, 0, b, 0m, 3m);
                    r.CurrentCell = r["实盘数", 0];
                    r["实盘数", 0].Value = "1";
                    r.getje();
                });
                // Income 100 and expense 30 in 报账, 20 moved from it to 报行, 10 received from the customer and 15 paid to the supplier against their first documents.
                Money<input_fy2>(lf.main.收支录入ToolStripMenuItem_Click, "fymx", 100m, "fastfy", "报收" + id, "fastzh", "报账" + id);
                Money<input_fy2>(lf.main.收支录入ToolStripMenuItem_Click, "fymx", 30m, "fastfy", "报支" + id, "fastzh", "报账" + id);
                Money<input_zhzz>(lf.main.银行存取款ToolStripMenuItem_Click, "zzmx", 20m, "fastzhout", "报账" + id, "fastzhint", "报行" + id);
                // The 10 is spread over the customer's open documents; the receipt profit test
                // depends on it landing on the sale.
                Money<input_khskd>(lf.main.收款单录入ToolStripMenuItem_Click, "khskd", 10m, "fastkh", k, "fastzh", "报账" + id);
                // The 15 lands on rkd1, the supplier's oldest open document, leaving 26 - 15 = 11
                // unpaid there.
                Money<input_fkd>(lf.main.付款单录入ToolStripMenuItem_Click, "fkd", 15m, "fastgys", g, "fastzh", "报账" + id);
                // The cache is set only after every step has passed; if one throws, docs stays
                // null and the next reader starts again from the top.
                docs = d;
                return d;
            }
        }

        /// <summary>
        /// Opens an entry window through its menu handler, fills its head and rows (name, quantity, price, ...),
        /// presses its save button and returns the new document's number in table tb.
        /// </summary>
        static int Doc<T>(EventHandler menu, string save, string tb, Action<T> head, params object[] rows) where T : Form
        {
            // head runs before the rows are typed, so lookups such as the supplier or customer are
            // set first.
            return Saved<T>(menu, tb, f =>
            {
                head(f);
                dginput g = ui.Field<dginput>(f, "dginput1");
                // rows must hold name, quantity, price triples with decimal quantities and prices;
                // an int such as 10 instead of 10m fails the cast.
                for (int i = 0; i < rows.Length; i += 3) Row(g, i / 3, (string)rows[i], (decimal)rows[i + 1], (decimal)rows[i + 2]);
                // The save button's name differs between windows ("but1" or "butyes"), so the
                // caller passes it.
                ui.Field<Button>(f, save).PerformClick();
            });
        }

        /// <summary>Saves an amount through a money window (its lookups given as field, name pairs); returns the number in table tb.</summary>
        static int Money<T>(EventHandler menu, string tb, decimal je, params string[] fasts) where T : Form
        {
            return Saved<T>(menu, tb, f =>
            {
                // fasts must come in pairs; an odd count reads past the end of the array.
                for (int i = 0; i < fasts.Length; i += 2) Choose(f, fasts[i], fasts[i + 1]);
                ui.Field<TextBox>(f, "tje").Text = je.ToString();
                // A receipt or payment is spread over the open documents, oldest first (分配).
                if (f is input_khskd || f is input_fkd) ui.Field<Button>(f, "but1").PerformClick();
                ui.Field<Button>(f, "bsave").PerformClick();
            });
        }

        /// <summary>Opens a window through its menu handler and lets fill save a document; returns its new number in table tb.</summary>
        static int Saved<T>(EventHandler menu, string tb, Action<T> fill) where T : Form
        {
            // The highest number is read before the window opens; isnull turns an empty table into
            // "0".
            string m = "", max = One("select isnull(max(bh),0) from " + tb);
            ui.Run(() =>
            {
                T f = Open<T>(menu);
                // m starts as "", so a window that never gives an answer fails the 成功 check below.
                m = ui.Answer(DialogResult.OK, () => fill(f));
            });
            Assert.Contains("成功", m);
            string bh = One("select isnull(max(bh),0) from " + tb);
            // The message alone is not enough; the table's highest number must also have moved,
            // e.g. from 41 to 42, and that new number is returned.
            Assert.NotEqual(max, bh);
            return int.Parse(bh);
        }

        /// <summary>Enters a window's lookup box, types a name and leaves the box (its own Leave handler and the window's run).</summary>
        static void Choose(Form f, string box, string mc)
        {
            Choose(ui.Field<fast>(f, box), mc);
        }

        static void Choose(fast x, string mc)
        {
            // Enter is raised on the inner text box but Leave on the fast control itself, matching
            // the order a user's focus would take through it.
            Raise(x.txt1, "OnEnter");
            x.txt1.Text = mc;
            Raise(x, "OnLeave");
        }

        static void Raise(Control c, string on)
        {
            // OnEnter and OnLeave are protected members of Control, so they are found by
            // reflection; invoking the virtual method still runs any override on the derived
            // control.
            typeof(Control).GetMethod(on, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });
        }

        /// <summary>Adds a row to a master-data list through its 添加 menu and edit window; returns its number.</summary>
        static int Add<T>(string list, string table, string mc, Action<T> fill) where T : Form
        {
            // m stays "" if the edit window never answers, which fails the 添加成功 check.
            string m = "";
            ui.Run(() =>
            {
                name n = List(list);
                m = Dialog<T>(DialogResult.OK, f =>
                {
                    ui.Field<TextBox>(f, "tmc").Text = mc;
                    fill(f);
                    ui.Field<Button>(f, "butyes").PerformClick();
                }, () => Menu(n, "dg1", 0, "添加"));
            });
            Assert.Contains("添加成功", m);
            // The number is looked up by the name just typed, so each name passed in must be new
            // to the table.
            return int.Parse(One("select bh from " + table + " where mc=@p0", mc));
        }

        /// <summary>Closes a report of type T left open, opens one through mainform's menu handler and returns it.</summary>
        static T Bb<T>(string handler) where T : Form
        {
            // Every window of type T already open is closed, so only the report opened next is
            // left of that type.
            foreach (T f in lf.main.MdiChildren.OfType<T>().ToList()) f.Close();
            ui.Click(lf.main, handler);
            return Child<T>();
        }

        /// <summary>A field of a window or of one of its base classes.</summary>
        static T F<T>(object o, string name)
        {
            // Each class in the chain is searched with DeclaredOnly, so private fields declared in
            // a base class such as bb_base are found as well; the most derived declaration wins.
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                var fi = t.GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly);
                if (fi != null) return (T)fi.GetValue(o);
            }
            // Reached only when no class in the chain declares the name.
            throw new MissingFieldException(o.GetType().Name, name);
        }

        /// <summary>The cells cols of the rows of grid g whose column key shows v: "|" between cells, "," between rows.</summary>
        static string Line(DataGridView g, string key, string v, params string[] cols)
        {
            // Rows whose key cell differs are dropped; no match gives "", and two matches give
            // e.g. "10|20,6|12" in grid order.
            return string.Join(",", g.Rows.Cast<DataGridViewRow>().Where(r => V(r.Cells[key].Value) == v).Select(r => string.Join("|", cols.Select(c => V(r.Cells[c].Value)))));
        }

        /// <summary>A cell or box value as the user reads it: numbers without trailing zeros.</summary>
        static string V(object o)
        {
            // Boxed numbers lose trailing zeros and are rounded to four places: 2.5000m gives
            // "2.5", 10.00 gives "10".
            if (o is decimal || o is double || o is float) return Convert.ToDecimal(o).ToString("0.####");
            decimal n;
            // Only strings with a dot that parse as a number are reformatted, so "3.10" gives
            // "3.1" while "3" or "报甲" pass through trimmed.
            if (o is string s && s.Contains(".") && decimal.TryParse(s, out n)) return n.ToString("0.####");
            return Convert.ToString(o).Trim();
        }

        [Fact]
        public void DailyReportCountsTheDaysDocumentsOfAWarehouseAndAccount()
        {
            // Reading D enters the shared documents on first use.
            Docs d = D;
            ui.Run(() =>
            {
                bb_rb f = Bb<bb_rb>("日报表ToolStripMenuItem_Click");
                // 报仓 received no receipt but did receive the transfer, so the expected 入库单 row is
                // 0 with an empty amount and 调拨单 is 1 with 2×2 = 4.
                Choose(f, "fastck", "报仓" + d.id);
                Choose(f, "fastzh", "报账" + d.id);
                ui.Field<ToolStripItem>(f, "bcx").PerformClick();
                DataGridView g = ui.Field<DataGridView>(f, "dg1");
                // Each document kind gives one "count|amount" pair, joined in the order of the
                // kinds listed.
                Assert.Equal("0|,1|4,1|10,1|15,1|100,1|30,1|20", string.Join(",", new[] { "入库单", "调拨单", "收款单", "付款单", "收入单", "费用单", "存取款单" }.Select(t => Line(g, "业务类型", t, "单据数", "金额合计"))));
                // Cash in hand of the day: 10 received + 100 income - 15 paid - 30 expense - 20 moved out.
                Assert.Equal(new[] { "10", "15", "100", "30", "20", "45", "45" }, new[] { "tsk", "tfk", "tsr", "tfy", "tzhzc", "tjy", "tjy3" }.Select(t => V(ui.Field<TextBox>(f, t).Text)));
            });
        }

        [Fact]
        public void StockBalanceReportShowsReceiptsAndIssuesAtCostUpToTheDocumentsDate()
        {
            Docs d = D;
            ui.Run(() =>
            {
                bb_kh_all f = null;
                // The cost recalculation the window offers first is declined.
                ui.Answer(DialogResult.No, () => f = Bb<bb_kh_all>("库存收支平衡报表ToolStripMenuItem_Click"));
                // The end date is today so every document entered by D falls inside the range.
                ui.Field<DateTimePicker>(f, "d2").Value = DateTime.Today;
                // Cleared first so the later check shows the query itself left the status bar
                // empty.
                lf.main.sum.Text = "";
                Dialog<cx_tj_sele>(DialogResult.OK, s => Tick(s, d.a, d.b), () => ui.Field<ToolStripItem>(f, "选择商品ToolStripMenuItem").PerformClick());
                // The grid has its own total row; the status bar does not add it in again.
                Assert.Equal("", lf.main.sum.Text);
                DataGridView g = ui.Field<DataGridView>(f, "dg1");
                string[] c = { "入库数量", "入库金额", "出库数量", "出库金额", "期末数量", "期末金额" };
                // A: in 10+6 received, 1 returned by the customer; out 1 returned, 4 sold, 1 lost, at cost 2. B: in 2 received, 1 counted over; out 1 sold, 1 given, at 3.
                Assert.Equal("17|34|6|12|11|22", Line(g, "品名", "报甲" + d.id, c));
                // B in: 2 received plus 1 counted over = 3, ×3 = 9; out: 1 sold plus 1 given = 2,
                // ×3 = 6; left 1 worth 3.
                Assert.Equal("3|9|2|6|1|3", Line(g, "品名", "报乙" + d.id, c));
                // The two ticked products plus one further row; any other product would break the
                // count.
                Assert.Equal(3, g.Rows.Count);
            });
        }

        [Fact]
        public void StockSummaryShowsEachMoveOfTheChosenProductsPerWarehouse()
        {
            Docs d = D;
            ui.Run(() =>
            {
                bb_kc_sum f = Bb<bb_kc_sum>("库存汇总报表ToolStripMenuItem_Click");
                Choose(f, "fastck", "总仓");
                Dialog<cx_tj_sele>(DialogResult.OK, s => Tick(s, d.a, d.b), () => ui.Field<ToolStripItem>(f, "选择商品ToolStripMenuItem").PerformClick());
                DataGridView g = ui.Field<DataGridView>(f, "dg1");
                string[] c = { "期初数", "进货", "采购退货", "销售", "销售退货", "赠送", "转出", "转入", "损益", "期末数", "进价金额" };
                // A in 总仓: 16 received - 1 returned - 4 sold + 1 returned by the customer - 2
                // moved out - 1 lost = 9, at cost 2 = 18.
                Assert.Equal("0|16|1|4|1|0|2|0|-1|9|18", Line(g, "品名", "报甲" + d.id, c));
                Assert.Equal("0|2|0|1|0|1|0|0|1|1|3", Line(g, "品名", "报乙" + d.id, c));
                // Switching to the new warehouse and querying again reuses the same grid g.
                Choose(f, "fastck", "报仓" + d.id);
                ui.Field<ToolStripItem>(f, "bcx").PerformClick();
                // Only the 2 units moved in, worth 4; B never reached this warehouse, so it has no
                // row.
                Assert.Equal("0|0|0|0|0|0|0|2|0|2|4", Line(g, "品名", "报甲" + d.id, c));
                Assert.Equal("", Line(g, "品名", "报乙" + d.id, c));
            });
        }

        /// <summary>Presses a simple report's 查询 button (bb_base builds it at run time).</summary>
        static string Query(Form f)
        {
            // The 查询 button is found in panel ptop by its text; the returned answer text is ""
            // when the report shows no message.
            return ui.Answer(DialogResult.OK, () => F<Panel>(f, "ptop").Controls.OfType<Button>().First(b => b.Text == "查询").PerformClick());
        }

        /// <summary>Each row of a grid as "cell|cell|...", rows joined by ",".</summary>
        static string Rows(DataGridView g, params string[] cols)
        {
            return string.Join(",", g.Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", cols.Select(c => V(r.Cells[c].Value)))));
        }

        [Fact]
        public void StockLedgerRunsTheBalanceOfOneProduct()
        {
            Docs d = D;
            ui.Run(() =>
            {
                bb_kc_mx f = Bb<bb_kc_mx>("库存明细报表ToolStripMenuItem_Click");
                // fast1 is read through F, since that field may sit in a base class.
                Choose(F<fast>(f, "fast1"), "报甲" + d.id);
                Assert.Equal("", Query(f));
                // No warehouse is chosen, so the transfer appears as both 转出 and 转入; increases
                // 10+6+1+2 = 19, decreases 1+4+2+1 = 8, closing 19 - 8 = 11.
                Assert.Equal("期初余额|||0,进货|10|0|10,进货|6|0|16,采购退货|0|1|15,销售|0|4|11,销售退货|1|0|12,转出|0|2|10,转入|2|0|12,损益|0|1|11,期末余额|19|8|11",
                    Rows(F<DataGridView>(f, "dg1"), "类型", "增加", "减少", "结余"));
            });
        }

        [Fact]
        public void CostLedgerRunsTheQuantityAndValueOfOneProduct()
        {
            Docs d = D;
            ui.Run(() =>
            {
                bb_cb_spmx f = Bb<bb_cb_spmx>("成本明细表ToolStripMenuItem_Click");
                Choose(f, "fastpm", "报乙" + d.id);
                ui.Field<ToolStripItem>(f, "bcx").PerformClick();
                // B: received 2 worth 6; sold 1 leaves 1 worth 3; the gift leaves 0; the count
                // brings it back to 1 worth 3; totals in 3/9, out 2/6.
                Assert.Equal("|||||0|0,进货|2|6|0|0|2|6,销售|0|0|1|3|1|3,赠送|0|0|1|3|0|0,盘点|1|3|0|0|1|3,|3|9|2|6|1|3",
                    Rows(ui.Field<DataGridView>(f, "dg1"), "类型", "入库数量", "入库金额", "出库数量", "出库金额", "结余数量", "结余金额"));
            });
        }

        [Fact]
        public void TransferSummaryGroupsTheMovesIntoAWarehouseByProduct()
        {
            Docs d = D;
            ui.Run(() =>
            {
                bb_db_sum f = Bb<bb_db_sum>("调拨汇总报表ToolStripMenuItem_Click");
                Choose(f, "fastck2", "报仓" + d.id);
                ui.Field<ComboBox>(f, "c1").Text = "品名";
                ui.Field<Button>(f, "but1").PerformClick();
                // One transfer of A 2 @2 = 4 into 报仓, then the total row.
                Assert.Equal("报甲" + d.id + "|2|4|1,合计|2|4|1", Rows(ui.Field<DataGridView>(f, "dg1"), "品名", "数量", "金额", "单数"));
            });
        }

        /// <summary>Groups a summary report by c1 (then c2, c3; "" for none) and presses its 查询 button; returns its grid.</summary>
        static DataGridView Group(Form f, string c1, string c2 = "", string c3 = "")
        {
            ui.Field<ToolStripComboBox>(f, "c1").Text = c1;
            ui.Field<ToolStripComboBox>(f, "c2").Text = c2;
            ui.Field<ToolStripComboBox>(f, "c3").Text = c3;
            // The pivot report names its query item cx; the other summaries call it bcx.
            ui.Field<ToolStripItem>(f, f is bb_xs_ts ? "cx" : "bcx").PerformClick();
            return ui.Field<DataGridView>(f, "dg1");
        }

        [Fact]
        public void LossSummaryGroupsTheLossByProduct()
        {
            Docs d = D;
            ui.Run(() =>
            {
                DataGridView g = Group(Bb<bb_syd_sum>("损益汇总报表ToolStripMenuItem_Click"), "品名");
                // The loss shows as quantity -1, with amount and cost both -2 at price 2.
                Assert.Equal("-1|-2|-2|1", Line(g, "品名", "报甲" + d.id, "数量", "金额", "成本", "单数"));
            });
        }

        [Fact]
        public void CountSummaryGroupsBookAndCountedStockByProduct()
        {
            Docs d = D;
            ui.Run(() =>
            {
                DataGridView g = Group(Bb<bb_pd_sum>("盘点盈亏汇总报表ToolStripMenuItem_Click"), "品名");
                // Book 0, counted 1, gain 1, worth 3 at B's price of 3.
                Assert.Equal("0|1|1|3|3", Line(g, "品名", "报乙" + d.id, "账面数", "实盘数", "盈亏数", "盈亏金额", "成本"));
            });
        }

        [Fact]
        public void BatchStockShowsTheBatchReceivedWithItsStock()
        {
            Docs d = D;
            ui.Run(() =>
            {
                cx_pc c = Bb<cx_pc>("批次库存汇总报表ToolStripMenuItem_Click");
                // The run's id as the first filter narrows the list to this run's products.
                ui.Field<TextBox[]>(c, "tjtxt")[0].Text = d.id;
                c.bcx.PerformClick();
                Assert.Equal("报甲" + d.id + "|20240105|6", Rows(ui.Field<DataGridView>(c, "dg1"), "品名", "批次", "库存"));
            });
        }

        /// <summary>Opens a simple report, chooses mc in its first lookup box (when given) and queries it; returns its grid.</summary>
        static DataGridView Simple<T>(string handler, string mc) where T : Form
        {
            T f = Bb<T>(handler);
            // A null mc leaves the lookup empty so the report covers everything.
            if (mc != null) Choose(F<fast>(f, "fast1"), mc);
            // The query must give no message; a refused query would fail here.
            Assert.Equal("", Query(f));
            return F<DataGridView>(f, "dg1");
        }

        [Fact]
        public void PurchaseJournalListsTheSuppliersReceiptAndReturnLines()
        {
            Docs d = D;
            ui.Run(() =>
            {
                DataGridView g = Simple<bb_jh_mx>("进货流水明细表ToolStripMenuItem_Click", "报供" + d.id);
                // Receipt lines in entry order: A 10 = 20, B 2 = 6, A 6 = 12; the id is cut out so
                // the names compare without it.
                Assert.Equal("报甲|10|20,报乙|2|6,报甲|6|12", Line(g, "类型", "进货", "品名", "数量", "金额").Replace(d.id, ""));
                Assert.Equal("报甲|-1|-2", Line(g, "类型", "采购退货", "品名", "数量", "金额").Replace(d.id, ""));
                // Totals net the return: 10+2+6-1 = 17 and 20+6+12-2 = 36.
                Assert.Equal("17|36", Line(g, "日期", "合计", "数量", "金额"));
            });
        }

        [Fact]
        public void OrderFulfilmentShowsOrderedReceivedAndOutstanding()
        {
            Docs d = D;
            // A arrived in full; B 2 of 5, leaving 3; totals 15, 12, 3.
            ui.Run(() => Assert.Equal("报甲|10|10|0,报乙|5|2|3,|15|12|3",
                Rows(Simple<bb_ddwc>("计划执行情况分析报表ToolStripMenuItem_Click", "报供" + d.id), "品名", "订货数量", "到货数量", "未到数量").Replace(d.id, "")));
        }

        [Fact]
        public void PurchaseAndPaymentSummaryShowsTheSuppliersBalanceMoves()
        {
            Docs d = D;
            // Receipts 26+12 = 38, returns 2, payment 15, closing 0 + 38 - 2 - 15 = 21.
            ui.Run(() => Assert.Equal("0|38|2|15|0|21",
                Line(Simple<bb_gys_sum>("进货付款汇总报表ToolStripMenuItem_Click", null), "供应商", "报供" + d.id, "期初欠款", "进货金额", "退货金额", "付款金额", "其他增减", "期末欠款")));
        }

        [Fact]
        public void SupplierStatementRunsTheBalanceAndListsTheLinesOfEachReceipt()
        {
            Docs d = D;
            ui.Run(() =>
            {
                bb_gys_mx f = Bb<bb_gys_mx>("供应商对账明细报表ToolStripMenuItem_Click");
                Choose(f, "fastgys", "报供" + d.id);
                lf.main.sum.Text = "";
                ui.Field<ToolStripItem>(f, "bcx").PerformClick();
                Assert.Equal("", lf.main.sum.Text);
                DataGridView g = ui.Field<DataGridView>(f, "dg1");
                // Running balance: 26, then 38, then 36 after the return, then 21 after the
                // payment; totals 38 increase and 17 decrease.
                Assert.Equal("报供|||0,进货|26|0|26,进货|12|0|38,采购退货|0|2|36,付款|0|15|21,期末余额|38|17|21", Rows(g, "类型", "增加", "减少", "余额").Replace(d.id, ""));
                ui.Field<ToolStripItem>(f, "tdg").PerformClick();
                // After tdg the grid also shows each document's lines, whose 类型 cell is empty; the
                // returned A shows its 2 under 减少.
                Assert.Equal("报甲|10|20|,报乙|2|6|,报甲|6|12|,报甲|1||2", Line(g, "类型", "", "品名", "数量", "增加", "减少").Replace(d.id, ""));
            });
        }

        [Fact]
        public void UnpaidDocumentsShowWhatIsLeftOfEachReceiptAfterThePayment()
        {
            Docs d = D;
            ui.Run(() =>
            {
                bb_gysfk_no f = Bb<bb_gysfk_no>("未付款单据ToolStripMenuItem_Click");
                Choose(f, "fastgys", "报供" + d.id);
                ui.Field<ToolStripItem>(f, "bcx").PerformClick();
                // The payment settled 15 of rkd1's 26, leaving 11; rkd2 and the return are
                // untouched; totals 36, 15, 21.
                Assert.Equal(d.rkd1 + "|26|15|11," + d.rkd2 + "|12|0|12," + d.rkthd + "|-2|0|-2,|36|15|21", Rows(ui.Field<DataGridView>(f, "dg1"), "单号", "应收金额", "已结金额", "未结金额"));
            });
        }

        [Fact]
        public void SalesSummaryOfTheChosenCustomerGroupsSalesAndReturnsByProduct()
        {
            Docs d = D;
            ui.Run(() =>
            {
                bbxs f = Bb<bbxs>("销售汇总报表ToolStripMenuItem_Click");
                ui.Field<ToolStripComboBox>(f, "c1").Text = "品名";
                ui.Field<ToolStripComboBox>(f, "c2").Text = "";
                Dialog<cx_tj_sele>(DialogResult.OK, s => Tick(s, "报客" + d.id), () => ui.Field<ToolStripItem>(f, "选择客户ToolStripMenuItem").PerformClick());
                DataGridView g = ui.Field<DataGridView>(f, "dg1");
                // Before the return is counted: A 4 for 20, B 1 for 6, one document.
                Assert.Equal("报甲|4|20|1,报乙|1|6|1,合计|5|26|1", Rows(g, "品名", "数量", "金额", "单数").Replace(d.id, ""));
                // 销售-退货 takes the return off; a sale and a return that share a number are two documents.
                ui.Field<ToolStripItem>(f, "toolStripButton2").PerformClick();
                // A nets to 4-1 = 3 for 20-5 = 15, and the total to 4 for 21.
                Assert.Equal("报甲|3|15|2,报乙|1|6|1,合计|4|21|2", Rows(g, "品名", "数量", "金额", "单数").Replace(d.id, ""));
            });
        }

        [Fact]
        public void SalesJournalListsTheCustomersSaleAndReturnLines()
        {
            Docs d = D;
            ui.Run(() =>
            {
                DataGridView g = Simple<bb_xs_mx>("销售流水明细表ToolStripMenuItem_Click", "报客" + d.id);
                Assert.Equal("报甲|4|5|20,报乙|1|6|6", Line(g, "类型", "销售", "品名", "数量", "单价", "金额").Replace(d.id, ""));
                Assert.Equal("报甲|-1|5|-5", Line(g, "类型", "退货", "品名", "数量", "单价", "金额").Replace(d.id, ""));
                // Quantities 4+1-1 = 4 and amounts 20+6-5 = 21.
                Assert.Equal("4|21", Line(g, "日期", "合计", "数量", "金额"));
            });
        }

        [Fact]
        public void SalesPivotSpreadsTheChosenCustomersQuantitiesOverItsColumn()
        {
            Docs d = D;
            // The saved layout is read before the test so the finally block can restore it.
            string old = One("select setis from setis where name='销售透视报表'");
            try
            {
                ui.Run(() =>
                {
                    bb_xs_ts f = Bb<bb_xs_ts>("销售透视报表ToolStripMenuItem_Click");
                    ui.Field<ToolStripComboBox>(f, "cfz").Text = "客户";
                    ui.Field<ToolStripComboBox>(f, "csum").Text = "销售数量";
                    Group(f, "品名");
                    Dialog<cx_tj_sele>(DialogResult.OK, s => Tick(s, "报客" + d.id), () => ui.Field<ToolStripItem>(f, "选择客户ToolStripMenuItem").PerformClick());
                    // The customer's own name is a column heading; its quantities match the 合计
                    // column since only one customer is chosen.
                    Assert.Equal("报甲|4|4,报乙|1|1,合计|5|5", Rows(ui.Field<DataGridView>(f, "dg1"), "品名", "报客" + d.id, "合计").Replace(d.id, ""));
                });
            }
            finally
            {
                // The window keeps its last layout in setis; the one before the test is put back.
                db_class db = new db_class("delete from setis where name='销售透视报表'" + (old == "" ? "" : "; insert into setis (bh,name,setis) values (0,'销售透视报表',@s)"));
                db.add("s", old);
                // The layout is put back even if the assertions above failed.
                ui.Run(() => db.GetRunRowNum());
            }
        }

        [Fact]
        public void GiftSummaryGroupsTheGiftByCustomerAndProduct()
        {
            Docs d = D;
            // B given once: quantity 1, amount and cost 3, one document, grouped under the
            // customer.
            ui.Run(() => Assert.Equal("报客|1|3|3|1",
                Line(Group(Bb<bb_zsd_sum>("赠送汇总报表ToolStripMenuItem_Click"), "客户", "品名"), "品名", "报乙" + d.id, "客户", "数量", "金额", "成本", "单数").Replace(d.id, "")));
        }

        [Fact]
        public void ProductSalesAnalysisNetsReturnsUnlessOnlyShipmentsAreChosen()
        {
            Docs d = D;
            ui.Run(() =>
            {
                bb_xs_sp f = Bb<bb_xs_sp>("商品销售分析ToolStripMenuItem_Click");
                DataGridView g = ui.Field<DataGridView>(f, "dg1");
                string[] c = { "销售次数", "销售数量", "平均售价", "销售金额", "总库存" };
                // With returns netted A shows 2 documents, 4-1 = 3 sold for 15 at 5 each; total
                // stock 11 is 9 in 总仓 plus 2 in 报仓.
                Assert.Equal("2|3|5|15|11", Line(g, "品名", "报甲" + d.id, c));
                Assert.Equal("1|1|6|6|1", Line(g, "品名", "报乙" + d.id, c));
                ui.Field<CheckBox>(f, "chth").Checked = false;
                ui.Field<Button>(f, "but1").PerformClick();
                // Without returns only the sale counts: once, 4 for 20.
                Assert.Equal("1|4|5|20|11", Line(g, "品名", "报甲" + d.id, c));
            });
        }

        [Fact]
        public void ProductSalesAnalysisSelectAllTicksEveryUntickedProductShown()
        {
            Docs d = D;
            ui.Run(() =>
            {
                bb_xs_sp f = Bb<bb_xs_sp>("商品销售分析ToolStripMenuItem_Click");
                DataGridView g = ui.Field<DataGridView>(f, "dg1");
                // At least A and B must be listed for the check to mean anything.
                Assert.True(g.Rows.Count >= 2);
                // 未选商品 shows the unticked products; 全部选择 must tick them all, so none is left.
                ui.Field<Button>(f, "but4").PerformClick();
                ui.Field<Button>(f, "but2").PerformClick();
                Assert.Equal(0, g.Rows.Count);
            });
        }

        [Fact]
        public void IncomeAndExpenseSummaryOfAnAccountGroupsByItem()
        {
            Docs d = D;
            ui.Run(() =>
            {
                DataGridView g = Simple<bb_fy>("收支汇总报表ToolStripMenuItem_Click", "报账" + d.id);
                // Each item sits under its kind, with one entry each; totals 100 in, 30 out, 2
                // entries.
                Assert.Equal("报支|费用|0|30|1,报收|收入|100|0|1,合计||100|30|2", Rows(g, "收支项目", "类别", "收入", "支出", "笔数").Replace(d.id, ""));
            });
        }

        [Fact]
        public void JournalSummaryShowsEachAccountsIncomeExpenseAndBalance()
        {
            Docs d = D;
            ui.Run(() =>
            {
                DataGridView g = Simple<bb_xj_sum>("日记账汇总表ToolStripMenuItem_Click", null);
                // 报账 in: 100 income + 10 received = 110; out: 30 + 20 moved + 15 paid = 65;
                // closing 45.
                Assert.Equal("0|110|65|45", Line(g, "账户", "报账" + d.id, "期初余额", "收入", "支出", "期末余额"));
                // 报行 only received the 20 moved in.
                Assert.Equal("0|20|0|20", Line(g, "账户", "报行" + d.id, "期初余额", "收入", "支出", "期末余额"));
            });
        }

        [Fact]
        public void JournalDetailRunsTheBalanceOfOneAccount()
        {
            Docs d = D;
            // The balance runs 100, 70, 50, 60, 45 in entry order.
            ui.Run(() => Assert.Equal("期初余额|||0,收支|100|0|100,收支|0|30|70,存取款|0|20|50,收款|10|0|60,付款|0|15|45,期末余额|110|65|45",
                Rows(Simple<bb_xj_mx>("日记账明细表ToolStripMenuItem_Click", "报账" + d.id), "类型", "收入", "支出", "余额")));
        }

        [Fact]
        public void CustomerProfitTakesReturnsCostsAndGiftsOffTheSales()
        {
            Docs d = D;
            ui.Run(() =>
            {
                bb_khxsd_lr f = Bb<bb_khxsd_lr>("客户销售利润分析报表ToolStripMenuItem_Click");
                Dialog<cx_tj_sele>(DialogResult.OK, s => Tick(s, d.kh), () => ui.Field<ToolStripItem>(f, "选择客户ToolStripMenuItem").PerformClick());
                // Sold 26 at cost 11, 5 returned at cost 2, a gift at cost 3: profit 26-5-11+2-3.
                Assert.Equal("|26|5|11|2|3|9|34.62%|10|11", Line(ui.Field<DataGridView>(f, "dg1"), "客户", "报客" + d.id,
                    "期初欠款", "销售金额", "退货金额", "销售成本", "退货成本", "赠送成本", "利润金额", "利润率", "收款金额", "期末欠款"));
            });
        }

        [Fact]
        public void CustomerProfitWithoutTheSalespersonColumnSubtotalsTheBranchesOfAHeadStore()
        {
            Docs d = D;
            // A head store and two branches, each new to this test, so they have no earlier sales.
            int zd = Add<editkh>("客户", "khb", "报总" + d.id, f => { });
            int x = Add<editkh>("客户", "khb", "报分甲" + d.id, f => { });
            int y = Add<editkh>("客户", "khb", "报分乙" + d.id, f => { });
            AddSp("报丙" + d.id, "报供" + d.id, 2m);
            // Both branches point their zdbh at the head store's number.
            One("update khb set zdbh=@p0 where bh in (@p1,@p2)", zd, x, y);
            // A sale of 1 @5 to one branch and 1 @6 to the other, so each row's own total is
            // known.
            Doc<input_xsd>(lf.main.销售开单ToolStripMenuItem_Click, "butyes", "xsd", f => Choose(f, "fastkh", "报分甲" + d.id), "报丙" + d.id, 1m, 5m);
            Doc<input_xsd>(lf.main.销售开单ToolStripMenuItem_Click, "butyes", "xsd", f => Choose(f, "fastkh", "报分乙" + d.id), "报丙" + d.id, 1m, 6m);
            // The user hides the 业务 column through 设置显示内容.
            One("update sqlb set 显示='否' where 名称='报表_客户销售利润' and 列名='业务'");
            try
            {
                ui.Run(() =>
                {
                    bb_khxsd_lr f = Bb<bb_khxsd_lr>("客户销售利润分析报表ToolStripMenuItem_Click");
                    Dialog<cx_tj_sele>(DialogResult.OK, s => Tick(s, x, y), () => ui.Field<ToolStripItem>(f, "选择客户ToolStripMenuItem").PerformClick());
                    DataGridView g = ui.Field<DataGridView>(f, "dg1");
                    // Each branch keeps its own sales on its own row with the column hidden.
                    Assert.Equal("5|6", Line(g, "客户", "报分甲" + d.id, "销售金额") + "|" + Line(g, "客户", "报分乙" + d.id, "销售金额"));
                });
            }
            finally
            {
                // Shown again even if the test fails, so other tests see the usual columns.
                One("update sqlb set 显示='是' where 名称='报表_客户销售利润' and 列名='业务'");
            }
        }

        [Fact]
        public void BalanceSheetCashAndTotalRiseByAnIncomeEnteredBetweenTwoQueries()
        {
            Docs d = D;
            // A fresh account name so the income below goes into an account no other test touches.
            string mc = "报金" + lf.GetTimeId();
            Add<editzh>("账户", "zhb", mc, f => { });
            bb_zc b = null;
            // Reads a row's closing amount from the report's main grid; b is set inside the first
            // run.
            Func<string, decimal> n = t => decimal.Parse(Line(ui.Field<DataGridView>(b, "dg1"), "类型", t, "期末金额"));
            decimal cash = 0, all = 0;
            ui.Run(() =>
            {
                b = Bb<bb_zc>("资产平衡报表ToolStripMenuItem_Click");
                cash = n("现金账户");
                all = n("资产合计");
            });
            // 7 of income goes into the new account between the two queries.
            Money<input_fy2>(lf.main.收支录入ToolStripMenuItem_Click, "fymx", 7m, "fastfy", "报收" + d.id, "fastzh", mc);
            ui.Run(() =>
            {
                ui.Field<Button>(b, "but1").PerformClick();
                // The cash row and the asset total must both have risen by exactly 7.
                Assert.Equal(new[] { cash + 7, all + 7 }, new[] { n("现金账户"), n("资产合计") });
                // Entering the stock row lists its moves by kind (the receipts and transfers entered above among them).
                DataGridView g = ui.Field<DataGridView>(b, "dg1");
                // Moving the current cell away and back makes row 0 the newly entered row.
                g.CurrentCell = g[0, 1];
                g.CurrentCell = g[0, 0];
                Assert.Contains("进货", Col(ui.Field<DataGridView>(b, "dg2"), "类型"));
            });
        }

        [Fact]
        public void ReceiptProfitCountsOnlyTheSalesAReceiptWasSpreadOver()
        {
            Docs d = D;
            ui.Run(() =>
            {
                bb_khsk_lr f = Bb<bb_khsk_lr>("收款利润分析ToolStripMenuItem_Click");
                Dialog<cx_tj_sele>(DialogResult.OK, s => Tick(s, d.kh), () => ui.Field<ToolStripItem>(f, "选择客户ToolStripMenuItem").PerformClick());
                DataGridView g = ui.Field<DataGridView>(f, "dg1");
                // Sales less the return: 26-5 at cost 11-2.
                Assert.Equal("21|9|12", Line(g, "客户", "报客" + d.id, "销售额", "成本", "毛利"));
                // The receipt was spread over the sale only; the return on credit is not yet settled.
                ui.Field<ToolStripComboBox>(f, "clx").Text = "收款利润分析";
                ui.Field<ToolStripItem>(f, "bcx").PerformClick();
                // Counting only what the receipt was spread over: the sale's 26 at cost 11, margin
                // 15.
                Assert.Equal("26|11|15", Line(g, "客户", "报客" + d.id, "销售额", "成本", "毛利"));
            });
        }

        [Fact]
        public void LedgersWithoutTheirProductOrAccountAreRefused()
        {
            // Needs no documents, so it does not read D.
            ui.Main();
            ui.Run(() =>
            {
                bb_kc_mx k = Bb<bb_kc_mx>("库存明细报表ToolStripMenuItem_Click");
                // The messages are compared exactly, with their trailing newline.
                Assert.Equal("请选择一个品名!\n", Query(k));
                bb_xj_mx x = Bb<bb_xj_mx>("日记账明细表ToolStripMenuItem_Click");
                Assert.Equal("请选择一个账户!\n", Query(x));
                // A refused query leaves the grid empty.
                Assert.Equal(0, F<DataGridView>(x, "dg1").Rows.Count);
                bb_cb_spmx c = Bb<bb_cb_spmx>("成本明细表ToolStripMenuItem_Click");
                Assert.Equal("请选择一个商品!\n", ui.Answer(DialogResult.OK, () => ui.Field<ToolStripItem>(c, "bcx").PerformClick()));
            });
        }

        [Fact]
        public void ReportsRefuseChoicesThatContradictThemselves()
        {
            ui.Main();
            string m = "";
            ui.Run(() =>
            {
                bb_xs_sp f = Bb<bb_xs_sp>("商品销售分析ToolStripMenuItem_Click");
                // With both 发货 and 退货 unticked there is nothing to report.
                ui.Field<CheckBox>(f, "chfh").Checked = false;
                ui.Field<CheckBox>(f, "chth").Checked = false;
                m = ui.Answer(DialogResult.OK, () => ui.Field<Button>(f, "but1").PerformClick());
                bbxs b = Bb<bbxs>("销售汇总报表ToolStripMenuItem_Click");
                // Grouping twice by the same column is refused.
                m += ui.Answer(DialogResult.OK, () => Group(b, "品名", "品名"));
            });
            // Exporting into the database already in use is refused; the three messages are
            // checked in the order raised.
            SetOut(ui.db, f => m += ui.Answer(DialogResult.OK, () => ui.Field<Button>(f, "bgx").PerformClick()));
            Assert.Equal("发货和退货至少选一个!\n分组内容不能相同!请重新选择!\n目标数据库不能是当前数据库! \n", m);
        }

        /// <summary>The first value of sql in the second database (made from db/*.sql at its first login).</summary>
        static string Other(string sql, params object[] p)
        {
            // Same server and login as the program, only the catalog changes to the database name
            // plus "_out".
            var cs = new System.Data.SqlClient.SqlConnectionStringBuilder(lf.sqlstr) { InitialCatalog = ui.db + "_out" };
            using (var c = new System.Data.SqlClient.SqlConnection(cs.ConnectionString))
            {
                c.Open();
                var q = new System.Data.SqlClient.SqlCommand(sql, c);
                // Arguments become @p0, @p1, … in order.
                for (int i = 0; i < p.Length; i++) q.Parameters.AddWithValue("p" + i, p[i]);
                // A null result reads as "".
                return Convert.ToString(q.ExecuteScalar());
            }
        }

        /// <summary>Runs a of 单据导出 (报表 > 单据导出-测试, a dialog) with the target database typed in; puts the saved target back.</summary>
        static void SetOut(string target, Action<set_out> a)
        {
            string old = null;
            ui.Run(() => Modal<set_out>(() => ui.Click(lf.main, "单据导出测试ToolStripMenuItem_Click"), f =>
            {
                TextBox t = ui.Field<TextBox>(f, "tdb");
                // The saved target is kept and restored in the finally, even when a throws.
                old = t.Text;
                t.Text = target;
                try { a(f); }
                finally { t.Text = old; }
            }));
        }

        /// <summary>Ticks the rows whose key (编号, 名称, ...) is one of bh in a choice list and confirms.</summary>
        static void Tick(cx_tj_sele s, params object[] bh)
        {
            // Keys and bh values are compared as text, so numbers and names both work, e.g.
            // Tick(s, d.a, d.b) or Tick(s, "报客" + id).
            foreach (DataRowView r in s.dv) if (bh.Any(b => b.ToString() == Convert.ToString(r[s.selebsis]))) r.Row["是否选择"] = true;
            // but1 confirms the choice once every matching row is ticked.
            ui.Field<Button>(s, "but1").PerformClick();
        }

        [Fact]
        public void DocumentsAndMasterDataExportedIntoSecondDatabase()
        {
            Docs d = D;
            // Opens a connection to the second database before anything is exported, so a missing
            // target fails here.
            Other("select 1");
            string m = "";
            SetOut(ui.db + "_out", f =>
            {
                m = ui.Answer(DialogResult.OK, () => ui.Field<Button>(f, "bgx").PerformClick());
                m += Dialog<cx_tj_sele>(DialogResult.OK, s => Tick(s, d.rkd1, d.rkd2), () => ui.Field<Button>(f, "button1").PerformClick());
                m += Dialog<cx_tj_sele>(DialogResult.OK, s => Tick(s, d.xsd), () => ui.Field<Button>(f, "bup").PerformClick());
            });
            Assert.Equal("成功导出基本资料! \n成功导出入库单! \n成功导出销售单! \n", m);
            Assert.Equal("报甲" + d.id + "|报客" + d.id, Other("select (select hh from spb where bh=@p0)+'|'+(select mc from khb where bh=@p1)", d.a, d.kh));
            // Two receipts for the supplier with 3 lines (A and B on rkd1, A on rkd2) and one sale
            // for the customer.
            Assert.Equal("2|3|1", Other("select convert(varchar,(select count(*) from rkd where bh in (@p0,@p1) and gys=@p2))+'|'+convert(varchar,(select count(*) from rkdmx where bh in (@p0,@p1)))+'|'+convert(varchar,(select count(*) from xsd where bh=@p3 and kh=@p4))", d.rkd1, d.rkd2, d.gys, d.xsd, d.kh));
            // The target's stock and balance are worked out again from its documents: A 10+6-4, B 2-1, the sale 26.
            Assert.Equal("12|1|26", Other("select convert(varchar,convert(float,(select sum(sl) from kcb where hh=@p0)))+'|'+convert(varchar,convert(float,(select sum(sl) from kcb where hh=@p1)))+'|'+convert(varchar,convert(float,(select je from khb where bh=@p2)))", d.a, d.b, d.kh));
        }
    }
}
