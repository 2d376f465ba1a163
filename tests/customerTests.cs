/*
 * Drives the program's customer windows and reports end to end, entering documents through the
 * same menu handlers and buttons a user reaches and then checking either the saved rows, read back
 * through Sql, or the cells of the report grids. The property D enters one shared set of documents
 * on first use and keeps it in the static docs field, so every test that reads D sees the same
 * customer, products and document numbers. Tests that need data of their own add a fresh customer
 * and products whose names carry a new time id. Helpers reach private fields and protected event
 * methods by reflection (F, Raise) and turn cells into joined strings (V, Rows, Sql), so each
 * check compares one string whose numbers trace back to the prices and quantities entered in D.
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
    /// 客户管理 (jobs 69-77) and the customer reports (jobs 98-110). The reports read one set of documents
    /// entered once per run through the program's windows (names end in the run's id); the entry jobs make their own.
    /// </summary>
    public class customerTests
    {
        /// <summary>
        /// Numbers of what D enters: a and b are the products, kh the customer, xsd the invoice,
        /// lsd the sell-through slip and khpdd the count, while id is the suffix on every name D
        /// creates.
        /// </summary>
        class Docs
        {
            public string id;
            public int a, b, kh, xsd, lsd, khpdd;
        }
        /// <summary>
        /// Null until D's getter first completes and never reset afterwards, so later reads of D
        /// return the same numbers without entering anything again.
        /// </summary>
        static Docs docs;

        /// <summary>
        /// Customer 户 (priced: A 5 / retail 8, B 7 / 10) buys A 10 and B 4 (78 on account), pays 30, sells on A 3 and B 1
        /// at retail, and is counted at A 6 (book 7).
        /// </summary>
        static Docs D
        {
            get
            {
                if (docs != null) return docs;
                Main();
                Docs d = new Docs();
                // The id is appended to each name, so a query by name, such as the one in Kh,
                // finds only the row this run made.
                string id = d.id = lf.GetTimeId();
                AddGys("客供" + id);
                d.a = AddSp("客甲" + id, "客供" + id, 2m);
                d.b = AddSp("客乙" + id, "客供" + id, 3m);
                d.kh = Kh("户" + id, "客户定价");
                // Rows go in triples of product, price and retail price: A gets 5 and 8, B gets 7
                // and 10.
                Assert.Contains("修改定价成功", Prices<input_khdj>(lf.main.客户定价录入ToolStripMenuItem_Click, "户" + id, "客甲" + id, 5m, 8m, "客乙" + id, 7m, 10m));
                // Only quantities are typed, so the prices come from the customer's prices: 10 × 5
                // + 4 × 7 = 78 on account.
                d.xsd = Doc<input_xsd>(lf.main.销售开单ToolStripMenuItem_Click, "butyes", "xsd", f =>
                {
                    Pick(f, "fastkh", "户" + id);
                    dginput g = ui.Field<dginput>(f, "dginput1");
                    Put(g, 0, "客甲" + id, "数量", 10m);
                    Put(g, 1, "客乙" + id, "数量", 4m);
                });
                // The receipt of 30 leaves 78 − 30 = 48 owed, the figure the receipt reports
                // check.
                Doc<input_khskd>(lf.main.收款单录入ToolStripMenuItem_Click, "bsave", "khskd", f =>
                {
                    Pick(f, "fastkh", "户" + id);
                    ui.Field<TextBox>(f, "tje").Text = "30";
                    ui.Field<Button>(f, "but1").PerformClick();
                });
                // Sells on A 3 at 8 and B 1 at 10, which is 34 in all, leaving the customer
                // holding 10 − 3 = 7 of A and 4 − 1 = 3 of B.
                d.lsd = Doc<input_lsd>(lf.main.零售单录入ToolStripMenuItem_Click, "butyes", "lsd", f =>
                {
                    Pick(f, "fastkh", "户" + id);
                    dginput g = ui.Field<dginput>(f, "dginput1");
                    Row(g, 0, "客甲" + id, 3m, 8m);
                    Row(g, 1, "客乙" + id, 1m, 10m);
                });
                // Counts A at 6 against the book stock of 7, a difference of −1, which at A's cost
                // of 2 is −2 in money.
                d.khpdd = Doc<input_khpdd>(lf.main.门店盘点录入ToolStripMenuItem_Click, "but1", "khpdd", f =>
                {
                    Pick(f, "fastkh", "户" + id);
                    Put(ui.Field<dginput>(f, "dginput1"), 0, "客甲" + id, "实盘数", 6m);
                });
                docs = d;
                return d;
            }
        }

        /// <summary>Adds a customer through 客户 list → 添加 → editkh with price mode jg; returns its number.</summary>
        static int Kh(string mc, string jg)
        {
            string m = "";
            Run(() =>
            {
                // m is assigned inside the closure and read after Run, so the message text leaves
                // the callback through the captured variable.
                name n = List("客户");
                m = Dialog<editkh>(DialogResult.OK, f =>
                {
                    ui.Field<TextBox>(f, "tmc").Text = mc;
                    ui.Field<ComboBox>(f, "cjg").Text = jg;
                    ui.Field<Button>(f, "butyes").PerformClick();
                }, () => Menu(n, "dg1", 0, "添加"));
            });
            Assert.Contains("客户资料添加成功", m);
            // Takes the customer's number by looking up its name, which only works because the
            // name is unique to this run.
            return int.Parse(One("select bh from khb where mc=@p0", mc));
        }

        /// <summary>Enters a customer's prices (name, price, retail price, ...) through 客户定价录入 or its append mode; returns the messages.</summary>
        static string Prices<T>(EventHandler menu, string kh, params object[] rows) where T : Form
        {
            string m = "";
            Run(() =>
            {
                T f = Open<T>(menu);
                m = Answer(DialogResult.OK, () =>
                {
                    Pick(f, "fastkh", kh);
                    ui.Field<Button>(f, "bstart").PerformClick();
                    dginput g = ui.Field<dginput>(f, "dginput1");
                    // i steps by 3 and i / 3 is the grid row: i = 0 fills row 0 and i = 3 fills
                    // row 1, with the price and retail price at i + 1 and i + 2.
                    for (int i = 0; i < rows.Length; i += 3) Put(g, i / 3, (string)rows[i], "单价", rows[i + 1], "零售价", rows[i + 2]);
                    ui.Field<Button>(f, "butyes").PerformClick();
                });
            });
            return m;
        }

        /// <summary>Picks product hh in row r of an entry grid as the typed name does, then types the given column values.</summary>
        static void Put(dginput g, int r, string hh, params object[] cols)
        {
            // The product is chosen by typing its name into the 品名 cell in edit mode, then gethh
            // is called before the edit ends.
            g.CurrentCell = g["品名", r];
            g.BeginEdit(true);
            g.Tchange.Text = hh;
            g.gethh();
            g.EndEdit();
            // cols alternates column name and value: cols[0] names a column and cols[1] is its
            // value, and so on; each value is stored as text, so 10m becomes "10".
            for (int i = 0; i < cols.Length; i += 2)
            {
                g.CurrentCell = g[(string)cols[i], r];
                g[(string)cols[i], r].Value = cols[i + 1].ToString();
                g.getje();
            }
        }

        /// <summary>
        /// Opens an entry window through its menu handler, lets fill enter the document, presses its save button
        /// and returns the new number in table tb.
        /// </summary>
        static int Doc<T>(EventHandler menu, string save, string tb, Action<T> fill) where T : Form
        {
            // The largest bh before saving is kept so the check after saving can prove a new row
            // appeared; an empty table reads as "0" through isnull.
            string m = "", max = One("select isnull(max(bh),0) from " + tb);
            Run(() =>
            {
                T f = Open<T>(menu);
                m = Answer(DialogResult.OK, () =>
                {
                    fill(f);
                    ui.Field<Button>(f, save).PerformClick();
                });
            });
            // The message must contain 成功, so a refusal from the window fails the test here rather
            // than at a later query.
            Assert.Contains("成功", m);
            string bh = One("select isnull(max(bh),0) from " + tb);
            Assert.NotEqual(max, bh);
            // The new document's number is taken as the largest bh after saving, so it belongs to
            // this save only while nothing else inserts into tb at the same time.
            return int.Parse(bh);
        }

        /// <summary>Enters a lookup box, types a name and leaves the box (its own Leave handler and the window's run).</summary>
        static void Pick(Form f, string box, string mc)
        {
            // The box is a private field of the window, so it is fetched with F rather than
            // through a public member.
            fast x = F<fast>(f, box);
            // Entering the inner text box, typing, then leaving the lookup control runs the same
            // handlers a user's focus changes would.
            Raise(x.txt1, "OnEnter");
            x.txt1.Text = mc;
            Raise(x, "OnLeave");
        }

        /// <summary>Raises a control's event as the user's action does (OnEnter, OnLeave, OnCellClick ...).</summary>
        static void Raise(Control c, string on, EventArgs e = null)
        {
            // GetMethod with NonPublic finds the protected OnXxx methods; if the name is not found
            // it returns null and Invoke throws NullReferenceException.
            c.GetType().GetMethod(on, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(c, new object[] { e ?? EventArgs.Empty });
        }

        /// <summary>A field of a window or of one of its base classes.</summary>
        static T F<T>(object o, string name)
        {
            // GetField does not return private fields declared on a base class, so each type up
            // the chain is searched with DeclaredOnly until the field is found.
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                var fi = t.GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly);
                if (fi != null) return (T)fi.GetValue(o);
            }
            // Reached only when no class in the chain declares the field.
            throw new MissingFieldException(o.GetType().Name, name);
        }

        /// <summary>Closes a window of type T left open, opens one through mainform's handler and returns it.</summary>
        static T Bb<T>(string handler) where T : Form
        {
            // Closing every open window of type T first means the one opened next is the only
            // window of that type.
            foreach (T f in lf.main.MdiChildren.OfType<T>().ToList()) f.Close();
            ui.Click(lf.main, handler);
            return Child<T>();
        }

        /// <summary>A cell as the user reads it: numbers without trailing zeros.</summary>
        static string V(object o)
        {
            // Numbers are shown with up to four decimals and no trailing zeros: 5.0000 gives "5"
            // and 12.3076923 gives "12.3077".
            if (o is decimal || o is double || o is float) return Convert.ToDecimal(o).ToString("0.####");
            decimal n;
            // Only strings containing a point are parsed as numbers, so "48.00" becomes "48",
            // while "0" or a name is only trimmed.
            if (o is string s && s.Contains(".") && decimal.TryParse(s, out n)) return n.ToString("0.####");
            return Convert.ToString(o).Trim();
        }

        /// <summary>The rows of a grid as "cell|cell|...", joined by ","; with key, only the rows whose key column shows v.</summary>
        static string Rows(DataGridView g, string key, string v, params string[] cols)
        {
            // With a null key every row is kept; with a key, Rows(g, "品名", "客甲…", "发货") gives just
            // that product's cell, such as "10".
            return string.Join(",", g.Rows.Cast<DataGridViewRow>().Where(r => key == null || V(r.Cells[key].Value) == v)
                .Select(r => string.Join("|", cols.Select(c => V(r.Cells[c].Value)))));
        }

        /// <summary>Chooses the customer in a report's box and presses its 查询 button; returns its grid.</summary>
        static DataGridView Query(Form f, string box, string kh)
        {
            Pick(f, box, kh);
            // The status bar is cleared before the query, so a later check for "" proves the query
            // itself wrote nothing there.
            lf.main.sum.Text = "";
            ui.Field<ToolStripItem>(f, "bcx").PerformClick();
            return ui.Field<DataGridView>(f, "dg1");
        }

        /// <summary>A mainform menu handler by name (some are private).</summary>
        static EventHandler H(string handler)
        {
            // Wraps a handler found by name in a delegate, so private menu handlers can be passed
            // wherever Open or Prices expect an EventHandler.
            return (o, e) => ui.Click(lf.main, handler);
        }

        /// <summary>Queries a document query window for the customer (its first condition); returns it.</summary>
        static T Cx<T>(string handler, string kh) where T : cx_base
        {
            T c = Bb<T>(handler);
            // The customer's name goes into the first condition box before the query runs.
            ui.Field<TextBox[]>(c, "tjtxt")[0].Text = kh;
            c.bcx.PerformClick();
            return c;
        }

        /// <summary>Presses a simple report's 查询 button (bb_base builds it at run time) after choosing kh in its box.</summary>
        static DataGridView Simple<T>(string handler, string kh) where T : Form
        {
            T f = Bb<T>(handler);
            if (kh != null) Pick(f, "fast1", kh);
            // The 查询 button is found among ptop's buttons by its text; the empty result from
            // Answer means the query raised no message.
            Assert.Equal("", Answer(DialogResult.OK, () => F<Panel>(f, "ptop").Controls.OfType<Button>().First(b => b.Text == "查询").PerformClick()));
            return F<DataGridView>(f, "dg1");
        }

        /// <summary>The rows of sql (parameters @p0, @p1 ...) as "cell|cell|...", joined by ",".</summary>
        static string Sql(string sql, params object[] p)
        {
            string v = null;
            Run(() =>
            {
                db_class db = new db_class(sql);
                // Parameters are named p0, p1 and so on in the order given, matching @p0 and @p1
                // in the SQL.
                for (int i = 0; i < p.Length; i++) db.add("p" + i, p[i]);
                v = string.Join(",", db.GetDataView().Cast<DataRowView>().Select(r => string.Join("|", r.Row.ItemArray.Select(V))));
            });
            return v;
        }

        /// <summary>Ticks the rows whose column col shows v in a choice list and confirms.</summary>
        static void Tick(cx_tj_sele s, string col, string v)
        {
            // Only rows whose column shows v are ticked, through the 是否选择 column, and but1
            // confirms the choice.
            foreach (DataRowView r in s.dv) if (V(r[col]) == v) r.Row["是否选择"] = true;
            ui.Field<Button>(s, "but1").PerformClick();
        }

        [Fact]
        public void CustomerPricesEnteredAreTakenByTheNextInvoice()
        {
            Docs d = D;
            // ord numbers the two price rows 1 and 2, in the order they were typed.
            Assert.Equal("1|5|8,2|7|10", Sql("select ord,dj,lsj from khdjb where kh=@p0 order by ord", d.kh));
            // The invoice's rows were picked without a price: they took the customer's.
            Assert.Equal("10|5,4|7", Sql("select sl,dj from xsdmx where bh=@p0 order by ord", d.xsd));
            // 78 is 10 × 5 + 4 × 7, the customer's prices rather than any other price.
            Assert.Equal("78", Sql("select gz from xsd where bh=@p0", d.xsd));
        }

        [Fact]
        public void AppendModeUpdatesAPriceInPlaceAndAddsTheNewOne()
        {
            Docs d = D;
            string id = lf.GetTimeId();
            int kh = Kh("追" + id, "价格1");
            AddSp("追甲" + id, "客供" + d.id, 2m);
            AddSp("追乙" + id, "客供" + d.id, 3m);
            // The first call sets A to 5 and 8; the second changes A to 6 and 9 and adds B, so the
            // final check proves A was updated rather than stored twice.
            Assert.Contains("修改定价成功", Prices<input_khdj2>(H("定价录入追加模式ToolStripMenuItem_Click"), "追" + id, "追甲" + id, 5m, 8m));
            Assert.Contains("修改定价成功", Prices<input_khdj2>(H("定价录入追加模式ToolStripMenuItem_Click"), "追" + id, "追甲" + id, 6m, 9m, "追乙" + id, 7m, 10m));
            Assert.Equal("追甲" + id + "|6|9,追乙" + id + "|7|10", Sql("select spb.hh,dj,lsj from khdjb inner join spb on spb.bh=khdjb.hh where kh=@p0 order by spb.hh", kh));
        }

        [Fact]
        public void PriceQueryByCustomerListsHisPricesAndStock()
        {
            Docs d = D;
            ui.Run(() =>
            {
                cx_khdj_kh f = Bb<cx_khdj_kh>("客户定价查询ToolStripMenuItem_Click");
                Pick(f, "fastkh", "户" + d.id);
                ui.Field<Button>(f, "bstart").PerformClick();
                // 库存 is the customer's stock: A 10 sent − 3 sold on − 1 counted off = 6, and B 4 −
                // 1 = 3.
                Assert.Equal("客甲" + d.id + "|5|8|6,客乙" + d.id + "|7|10|3", Rows(ui.Field<DataGridView>(f, "dg2"), null, null, "品名", "定价", "零售价", "库存"));
            });
        }

        [Fact]
        public void PriceQueryByProductListsItsCustomersPricesAndStock()
        {
            Docs d = D;
            ui.Run(() =>
            {
                cx_khdj_sp f = Bb<cx_khdj_sp>("商品定价查询ToolStripMenuItem_Click");
                DataGridView g = ui.Field<DataGridView>(f, "dg1");
                // The product is new to this run, so exactly one customer has a price for it and
                // holds 6 of it.
                Assert.Equal("1|6", Rows(g, "品名", "客甲" + d.id, "定价客户数", "客户库存"));
                DataGridViewCell c = g.Rows.Cast<DataGridViewRow>().First(r => V(r.Cells["品名"].Value) == "客甲" + d.id).Cells["品名"];
                g.CurrentCell = c;
                // Clicking a product's row fills dg2 with that product's customers, ending in a 合计
                // row.
                Raise(g, "OnCellClick", new DataGridViewCellEventArgs(c.ColumnIndex, c.RowIndex));
                Assert.Equal("户" + d.id + "|5|8|6,合计|5|8|6", Rows(ui.Field<DataGridView>(f, "dg2"), null, null, "客户", "定价", "零售价", "库存"));
            });
        }

        [Fact]
        public void CustomerStockSummaryAgreesWithTheStockQuery()
        {
            Docs d = D;
            ui.Run(() =>
            {
                bb_khkc_sum f = Bb<bb_khkc_sum>("客户库存平衡报表ToolStripMenuItem_Click");
                DataGridView g = Query(f, "fastkh", "户" + d.id);
                // A: 0 opening + 10 sent − 3 sold on − 1 counted off = 6 closing; B has no count,
                // so 4 − 1 = 3.
                Assert.Equal("0|10|0|3|-1|6", Rows(g, "品名", "客甲" + d.id, "期初数", "发货", "退货", "零售", "盘点", "期末数"));
                Assert.Equal("0|4|0|1|0|3", Rows(g, "品名", "客乙" + d.id, "期初数", "发货", "退货", "零售", "盘点", "期末数"));
                Assert.Equal("", lf.main.sum.Text);
                cx_khkc c = Bb<cx_khkc>("客户库存查询ToolStripMenuItem_Click");
                ui.Field<TextBox[]>(c, "tjtxt")[0].Text = "户" + d.id;
                c.bcx.PerformClick();
                // The stock query must show the same closing figures, 6 and 3, as the summary.
                Assert.Equal("客甲" + d.id + "|6,客乙" + d.id + "|3", Rows(ui.Field<DataGridView>(c, "dg1"), null, null, "品名", "数量"));
            });
        }

        [Fact]
        public void SellThroughSlipSavedWithItsLinesAndCost()
        {
            Docs d = D;
            // The slip holds 4 items worth 34 (3 × 8 + 1 × 10), and its gz is 0.
            Assert.Equal("户" + d.id + "|4|34|0", Sql("select (select mc from khb where bh=kh),sl,je,gz from lsd where bh=@p0", d.lsd));
            // cbj takes the 2 and 3 passed to AddSp for A and B.
            Assert.Equal("3|8|2,1|10|3", Sql("select sl,dj,cbj from lsdmx where bh=@p0 order by ord", d.lsd));
        }

        [Fact]
        public void SellThroughEditedFromItsQueryMovesCustomerStockByTheDifference()
        {
            Docs d = D;
            string id = lf.GetTimeId();
            // The new customer has no stock, so selling on 5 drives its stock of the product to
            // −5.
            int kh = Kh("实" + id, "价格1"), a = AddSp("实甲" + id, "客供" + d.id, 2m);
            int bh = Doc<input_lsd>(lf.main.零售单录入ToolStripMenuItem_Click, "butyes", "lsd", f =>
            {
                Pick(f, "fastkh", "实" + id);
                Row(ui.Field<dginput>(f, "dginput1"), 0, "实甲" + id, 5m, 4m);
            });
            string khkc = "select sl from khkcb where kh=@p0 and hh=@p1";
            Assert.Equal("-5", Sql(khkc, kh, a));
            string m = "";
            ui.Run(() =>
            {
                cx_lsd c = Cx<cx_lsd>("零售单查询ToolStripMenuItem_Click", "实" + id);
                // The slip's amount is 5 × 4 = 20.
                Assert.Equal(bh + "|5|20", Rows(ui.Field<DataGridView>(c, "dg1"), null, null, "编号", "数量", "金额"));
                Assert.Equal("实甲" + id + "|5|4", Rows(ui.Field<DataGridView>(c, "dg2"), null, null, "品名", "数量", "单价"));
                // The slip is reopened from its query with bopen, its quantity is changed to 2,
                // and it is saved again.
                m = Dialog<input_lsd>(DialogResult.OK, f =>
                {
                    dginput g = ui.Field<dginput>(f, "dginput1");
                    g.CurrentCell = g["数量", 0];
                    g["数量", 0].Value = "2";
                    g.getje();
                    ui.Field<Button>(f, "butyes").PerformClick();
                }, () => ui.Field<Button>(c, "bopen").PerformClick());
                // After the edit the query shows 2 at 4, an amount of 8.
                Assert.Equal(bh + "|2|8", Rows(ui.Field<DataGridView>(c, "dg1"), null, null, "编号", "数量", "金额"));
            });
            Assert.Equal("修改单据成功,窗口将关闭!\n", m);
            // Only the difference of 3 is moved back, taking the stock from −5 to −2.
            Assert.Equal("-2", Sql(khkc, kh, a));
        }

        [Fact]
        public void CustomerCountSavesTheDifferenceFromTheBookStock()
        {
            Docs d = D;
            // zms is the book stock of 7, sps the counted 6 and sl the difference −1.
            Assert.Equal("7|6|-1", Sql("select zms,sps,sl from khpddmx where bh=@p0 and hh=@p1", d.khpdd, d.a));
        }

        [Fact]
        public void CustomerCountQueryListsTheCountAndItsLines()
        {
            Docs d = D;
            ui.Run(() =>
            {
                cx_khpdd c = Cx<cx_khpdd>("门店盘点查询ToolStripMenuItem_Click", "户" + d.id);
                Assert.Equal(d.khpdd + "|-1", Rows(ui.Field<DataGridView>(c, "dg1"), null, null, "编号", "盈亏数量"));
                // The amount is −1 × A's cost of 2 = −2.
                Assert.Equal("合计:  盈亏数量: -1  金额: -2", lf.main.sum.Text);
                Assert.Equal("客甲" + d.id + "|7|6|-1", Rows(ui.Field<DataGridView>(c, "dg2"), null, null, "品名", "账面数", "实盘数", "盈亏数"));
            });
        }

        [Fact]
        public void CustomerProductSalesAnalysisSumsTheInvoiceLines()
        {
            Docs d = D;
            ui.Run(() =>
            {
                bb_kh_sp f = Bb<bb_kh_sp>("客户销售品种分析ToolStripMenuItem_Click");
                DataGridView g = Query(f, "fastkh", "户" + d.id);
                // A: 10 × 5 = 50; B: 4 × 7 = 28.
                Assert.Equal("客甲" + d.id + "|10|50,客乙" + d.id + "|4|28", Rows(g, null, null, "品名", "销售数量", "销售金额"));
            });
        }

        [Fact]
        public void SalesPriceQueryShowsThePricesTheCustomerPaid()
        {
            Docs d = D;
            ui.Run(() =>
            {
                cx_dj c = Cx<cx_dj>("销售价格查询ToolStripMenuItem_Click", "户" + d.id);
                Assert.Equal("客甲" + d.id + "|5|10|50,客乙" + d.id + "|7|4|28", Rows(ui.Field<DataGridView>(c, "dg1"), null, null, "品名", "单价", "数量", "金额"));
            });
        }

        [Fact]
        public void SalesAndReceiptSummaryShowsTheCustomersBalanceMoves()
        {
            Docs d = D;
            // The customer's balance moves from 0 through sales of 78 and a receipt of 30 to 48
            // owed, with no returns or other changes.
            ui.Run(() => Assert.Equal("0|78|0|30|0|48",
                Rows(Simple<bb_kh_sum>("销售收款汇总报表ToolStripMenuItem_Click", null), "客户", "户" + d.id, "期初欠款", "销售金额", "退货金额", "收款金额", "其他增减", "期末欠款")));
        }

        [Fact]
        public void StatementRunsTheBalanceAndItsStatusBarIsNotDoubled()
        {
            Docs d = D;
            ui.Run(() =>
            {
                bb_kh_mx f = Bb<bb_kh_mx>("客户对账ToolStripMenuItem_Click");
                DataGridView g = Query(f, "fastkh", "户" + d.id);
                // The balance runs 0, then 78 after the sale, then 48 after the receipt; the 合计
                // row repeats the totals 78 and 30 and the closing 48.
                Assert.Equal("户" + d.id + "|||0,销售|78|0|78,收款|0|30|48,合计|78|30|48", Rows(g, null, null, "类型", "增加", "减少", "余额"));
                // The grid has its own total row: the status bar keeps no total of every row (total row included).
                Assert.Equal("", lf.main.sum.Text);
                // tdg switches the same grid to the detailed view, which is read again below.
                ui.Field<ToolStripItem>(f, "tdg").PerformClick();
                // 按明细查询 lists each sale's lines under it, with the same totals.
                Assert.Equal("期初余额|||,销售|||78,|客甲" + d.id + "|10|50,|客乙" + d.id + "|4|28,收款|||0,期末余额|||78", Rows(g, null, null, "类型", "品名", "数量", "增加"));
                Assert.Equal("", lf.main.sum.Text);
            });
        }

        [Fact]
        public void UnreceivedDocumentsShowWhatIsLeftOfTheInvoice()
        {
            Docs d = D;
            ui.Run(() => Assert.Equal(d.xsd + "|78|30|48,|78|30|48",
                Rows(Simple<bb_khsk_no>("未收款单据ToolStripMenuItem_Click", "户" + d.id), null, null, "单号", "应收金额", "已结金额", "未结金额")));
        }

        [Fact]
        public void UnreceivedStatementTotalsWhatIsLeft()
        {
            Docs d = D;
            ui.Run(() =>
            {
                bb_khdz f = Bb<bb_khdz>("未收款对账表ToolStripMenuItem_Click");
                Pick(f, "fastkh", "户" + d.id);
                ui.Field<Button>(f, "butyes").PerformClick();
                Assert.Equal(d.xsd + "|78|30|48", Rows(ui.Field<DataGridView>(f, "dg1"), null, null, "单号", "应收金额", "已结金额", "未结金额"));
                // The total box shows two decimals and is compared as text, without passing
                // through V.
                Assert.Equal("48.00", ui.Field<TextBox>(f, "tsum").Text);
            });
        }

        [Fact]
        public void ReceiptProfitSummarySharesTheInvoiceCostByTheAmountReceived()
        {
            // Profit is the 30 received less its share of the cost: 32 × 30 / 78 = 12.3077,
            // leaving 30 − 12.3077 = 17.6923, each rounded by V.
            Docs d = D;
            // The receipt of 30 pays 30/78 of an invoice that cost 10×2 + 4×3 = 32.
            ui.Run(() => Assert.Equal(d.xsd + "|78|30|12.3077|17.6923,||30|12.3077|17.6923",
                Rows(Simple<bb_khsk_mx>("收款汇总报表ToolStripMenuItem_Click", "户" + d.id), null, null, "单据号", "单据金额", "收款金额", "成本金额", "利润金额")));
        }

        [Fact]
        public void CustomerStockLedgerRunsTheBalanceOfOneProduct()
        {
            Docs d = D;
            ui.Run(() =>
            {
                bb_khkc_mx f = Bb<bb_khkc_mx>("客户库存明细报表ToolStripMenuItem_Click");
                Pick(f, "fastpm", "客甲" + d.id);
                DataGridView g = Query(f, "fastkh", "户" + d.id);
                // Of A, 10 is sent (balance 10), 3 sold on (7) and 1 counted off (6); the closing
                // row sums 10 in and 4 out.
                Assert.Equal("期初库存|||0,发货|10|0|10,零售|0|3|7,客户盘点|0|1|6,期末库存|10|4|6", Rows(g, null, null, "类型", "增加", "减少", "结余数量"));
                Assert.Equal("", lf.main.sum.Text);
            });
        }

        [Fact]
        public void SellThroughByProductSumsTheSlipLines()
        {
            Docs d = D;
            ui.Run(() =>
            {
                bb_kh_ls f = Bb<bb_kh_ls>("客户实销品名分析ToolStripMenuItem_Click");
                DataGridView g = Query(f, "fastkh", "户" + d.id);
                // A: 3 × 8 = 24 with 6 in stock; B: 1 × 10 = 10 with 3 in stock.
                Assert.Equal("客甲" + d.id + "|3|24|6,客乙" + d.id + "|1|10|3", Rows(g, null, null, "品名", "销售数量", "销售金额", "库存"));
            });
        }

        [Fact]
        public void SellThroughSummaryOfTheCustomerPickedInItsDialog()
        {
            Docs d = D;
            ui.Run(() =>
            {
                bb_lsd_sum f = Bb<bb_lsd_sum>("客户实销汇总报表ToolStripMenuItem_Click");
                // The customer is chosen by ticking it in the choice list opened from the menu
                // item.
                Dialog<cx_tj_sele>(DialogResult.OK, s => Tick(s, "名称", "户" + d.id), () => ui.Field<ToolStripItem>(f, "选择客户ToolStripMenuItem").PerformClick());
                // Replace strips the run's id from every cell, so the expected string stays the
                // same across runs.
                Assert.Equal("户|客甲|3|24|1,户|客乙|1|10|1,户|小计|4|34|1,合计||4|34|1", Rows(ui.Field<DataGridView>(f, "dg1"), null, null, "客户", "品名", "数量", "金额", "单数").Replace(d.id, ""));
            });
        }

        [Fact]
        public void CustomerCountGainAndLossSummaryGroupsByCustomer()
        {
            Docs d = D;
            ui.Run(() =>
            {
                bb_khpd_sum f = Bb<bb_khpd_sum>("客户盘点盈亏汇总报表ToolStripMenuItem_Click");
                // The count gives 7 on the books, 6 counted, a difference of −1, and −1 × 2 = −2
                // in both the 盈亏金额 and 成本 columns.
                Assert.Equal("7|6|-1|-2|-2", Rows(ui.Field<DataGridView>(f, "dg1"), "客户", "户" + d.id, "账面数", "实盘数", "盈亏数", "盈亏金额", "成本"));
            });
        }

        [Fact]
        public void SellThroughProfitOfTheCustomerPickedInItsDialog()
        {
            Docs d = D;
            ui.Run(() =>
            {
                // The profit rate is 23 / 34 = 67.65%, the same on the customer's row and on the
                // 合计 row.
                bb_khlsd_lr f = Bb<bb_khlsd_lr>("客户实销利润分析报表ToolStripMenuItem_Click");
                Dialog<cx_tj_sele>(DialogResult.OK, s => Tick(s, "名称", "户" + d.id), () => ui.Field<ToolStripItem>(f, "选择客户ToolStripMenuItem").PerformClick());
                // Profit: 34 sold on, less the cost 3×2 + 1×3 and the count's loss of one A at 2.
                Assert.Equal("户|34|9|2|34|23|67.65%,合计|34|9|2|34|23|67.65%", Rows(ui.Field<DataGridView>(f, "dg1"), null, null, "客户", "实销金额", "销售成本", "盘点亏损", "收款金额", "利润金额", "利润率").Replace(d.id, ""));
            });
        }

        // The refusals and branches the jobs rest on, and the seeded settings that must let a customer's second document through.

        [Fact]
        public void PriceEntryRefusesAProductTwice()
        {
            Docs d = D;
            string id = lf.GetTimeId();
            int kh = Kh("重" + id, "价格1");
            AddSp("重甲" + id, "客供" + d.id, 2m);
            // The same product is typed twice, at 5/8 and then at 6/9.
            string m = Prices<input_khdj>(lf.main.客户定价录入ToolStripMenuItem_Click, "重" + id, "重甲" + id, 5m, 8m, "重甲" + id, 6m, 9m);
            // The duplicate in the second row is reported against row 1, yet the save still goes
            // ahead.
            Assert.Equal("重甲" + id + " 已存在！ 序号: < 1 >  请重新录入!是否定位到重复行? \n修改定价成功,窗口将关闭!\n", m);
            // Only the first row's price of 5 is stored.
            Assert.Equal("重甲" + id + "|5", Sql("select spb.hh,dj from khdjb inner join spb on spb.bh=khdjb.hh where kh=@p0", kh));
        }

        [Fact]
        public void BulkPriceChangeGoesPastARowWithoutASourcePrice()
        {
            Docs d = D;
            string id = lf.GetTimeId(), m = "";
            int kh = Kh("调" + id, "价格1");
            AddSp("调甲" + id, "客供" + d.id, 2m);
            AddSp("调乙" + id, "客供" + d.id, 3m);
            ui.Run(() =>
            {
                input_khdj f = Open<input_khdj>(lf.main.客户定价录入ToolStripMenuItem_Click);
                m = Answer(DialogResult.OK, () =>
                {
                    Pick(f, "fastkh", "调" + id);
                    ui.Field<Button>(f, "bstart").PerformClick();
                    dginput g = ui.Field<dginput>(f, "dginput1");
                    // A's retail price is 0, the case the bulk change must go past.
                    Put(g, 0, "调甲" + id, "单价", 5m, "零售价", 0m);
                    Put(g, 1, "调乙" + id, "单价", 7m, "零售价", 10m);
                });
                // 单价 = 零售价 × 0.8: the first row has no retail price and keeps its 单价.
                m += Dialog<setdjall>(DialogResult.Yes, s =>
                {
                    // With the factor 0.8, B's 单价 becomes 10 × 0.8 = 8, while A, whose 零售价 is 0,
                    // keeps its 单价 of 5.
                    s.c1.Text = "单价";
                    s.c2.Text = "零售价";
                    s.n.Value = 0.8m;
                    s.bok.PerformClick();
                }, () => ui.Click(f, "价格批量调整_Click"));
                m += Answer(DialogResult.OK, () => ui.Field<Button>(f, "butyes").PerformClick());
            });
            Assert.Contains("修改定价成功", m);
            Assert.Equal("调甲" + id + "|5,调乙" + id + "|8", Sql("select spb.hh,dj from khdjb inner join spb on spb.bh=khdjb.hh where kh=@p0 order by spb.hh", kh));
        }

        [Fact]
        public void InvoiceForAPricedCustomerWithoutPricesIsNotOpened()
        {
            string id = lf.GetTimeId();
            // The customer uses 客户定价 but has no prices entered, the case that triggers the
            // question checked below.
            Kh("无" + id, "客户定价");
            string m = "";
            ui.Run(() =>
            {
                input_xsd f = Open<input_xsd>(lf.main.销售开单ToolStripMenuItem_Click);
                // Answering No declines to start entering prices now, and the invoice window is
                // then no longer visible.
                m = Answer(DialogResult.No, () => Pick(f, "fastkh", "无" + id));
                Assert.False(f.Visible);
            });
            Assert.Equal("此客户使用定价,但没有进行定价录入,将无法录入商品! 如要取消定价,请编辑此客户资料.\n\n是否现在就开始进行定价录入?\n", m);
        }

        [Fact]
        public void AppendModeStartsOnlyWithACustomer()
        {
            string m = "";
            // bstart is pressed before any customer is chosen.
            ui.Run(() => m = Answer(DialogResult.OK, () => ui.Field<Button>(Open<input_khdj2>(H("定价录入追加模式ToolStripMenuItem_Click")), "bstart").PerformClick()));
            Assert.Equal("请先选择客户!\n", m);
        }

        [Fact]
        public void SellThroughWithoutCustomerIsRefused()
        {
            Docs d = D;
            // The largest slip number is read before the attempt, so the final check can prove no
            // slip was saved.
            string m = "", max = Sql("select max(bh) from lsd");
            ui.Run(() =>
            {
                input_lsd f = Open<input_lsd>(lf.main.零售单录入ToolStripMenuItem_Click);
                Row(ui.Field<dginput>(f, "dginput1"), 0, "客甲" + d.id, 1m, 8m);
                m = Answer(DialogResult.OK, () => ui.Field<Button>(f, "butyes").PerformClick());
            });
            Assert.Equal("客户不能为空!请选择或添加!\n", m);
            Assert.Equal(max, Sql("select max(bh) from lsd"));
        }

        [Fact]
        public void CountTakesNoProductBeforeItsCustomer()
        {
            Docs d = D;
            string m = "";
            ui.Run(() =>
            {
                dginput g = ui.Field<dginput>(Open<input_khpdd>(lf.main.门店盘点录入ToolStripMenuItem_Click), "dginput1");
                m = Answer(DialogResult.OK, () => Put(g, 0, "客甲" + d.id));
                // The product is not taken, so its 账面数 cell stays empty.
                Assert.Equal("", lf.dgcell_c(g["账面数", 0]));
            });
            Assert.Equal("请先选择客户!\n", m);
        }

        [Fact]
        public void SellThroughSummaryRefusesAPickOfNothing()
        {
            string m = "";
            ui.Run(() =>
            {
                bb_lsd_sum f = Bb<bb_lsd_sum>("客户实销汇总报表ToolStripMenuItem_Click");
                // but1 is pressed with nothing ticked.
                m = Dialog<cx_tj_sele>(DialogResult.OK, s => ui.Field<Button>(s, "but1").PerformClick(), () => ui.Field<ToolStripItem>(f, "选择客户ToolStripMenuItem").PerformClick());
            });
            Assert.Equal("没有任何选择!\n", m);
        }

        [Fact]
        public void SecondInvoiceForACustomerWithAnUnauditedOneIsAccepted()
        {
            Docs d = D;
            string id = lf.GetTimeId();
            int kh = Kh("二" + id, "价格1");
            AddSp("二甲" + id, "客供" + d.id, 2m);
            // Two invoices for the same new customer, with quantities 1 and 2 to tell them apart.
            for (int i = 1; i <= 2; i++)
                Doc<input_xsd>(lf.main.销售开单ToolStripMenuItem_Click, "butyes", "xsd", f =>
                {
                    Pick(f, "fastkh", "二" + id);
                    Row(ui.Field<dginput>(f, "dginput1"), 0, "二甲" + id, i, 4m);
                });
            // Both invoices are saved, and both still have sh 0.
            Assert.Equal("1|0,2|0", Sql("select sl,sh from xsd where kh=@p0 order by bh", kh));
        }

        [Fact]
        public void SecondSpecialPriceForACustomerIsAccepted()
        {
            Docs d = D;
            string id = lf.GetTimeId();
            int kh = Kh("特" + id, "价格1");
            string m = "";
            ui.Run(() =>
            {
                input_tj f = Open<input_tj>(lf.main.制定商品特价ToolStripMenuItem_Click);
                m = Answer(DialogResult.OK, () =>
                {
                    Pick(f, "fastkh", "特" + id);
                    // Two special prices, 3 for A and 5 for B, are saved one after the other in
                    // the same window.
                    foreach (string sp in new[] { "客甲", "客乙" })
                    {
                        Pick(f, "fastsp", sp + d.id);
                        ui.Field<TextBox>(f, "ttj").Text = sp == "客甲" ? "3" : "5";
                        ui.Field<Button>(f, "bsave").PerformClick();
                    }
                });
            });
            Assert.Equal("特价保存成功! \n特价保存成功! \n", m);
            // The rows come in save order by bh, so A's number comes first with 3 and then B's
            // with 5.
            Assert.Equal(d.a + "|3," + d.b + "|5", Sql("select hh,tj from tjmx where kh=@p0 order by bh", kh));
        }
    }
}
