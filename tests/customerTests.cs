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
        class Docs
        {
            public string id;
            public int a, b, kh, xsd, sk, lsd, khpdd;
        }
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
                string id = d.id = lf.GetTimeId();
                AddGys("客供" + id);
                d.a = AddSp("客甲" + id, "客供" + id, 2m);
                d.b = AddSp("客乙" + id, "客供" + id, 3m);
                d.kh = Kh("户" + id, "客户定价");
                Prices("户" + id, "客甲" + id, 5m, 8m, "客乙" + id, 7m, 10m);
                d.xsd = Doc<input_xsd>(lf.main.销售开单ToolStripMenuItem_Click, "butyes", "xsd", f =>
                {
                    Pick(f, "fastkh", "户" + id);
                    dginput g = ui.Field<dginput>(f, "dginput1");
                    Put(g, 0, "客甲" + id, "数量", 10m);
                    Put(g, 1, "客乙" + id, "数量", 4m);
                });
                d.sk = Doc<input_khskd>(lf.main.收款单录入ToolStripMenuItem_Click, "bsave", "khskd", f =>
                {
                    Pick(f, "fastkh", "户" + id);
                    ui.Field<TextBox>(f, "tje").Text = "30";
                    ui.Field<Button>(f, "but1").PerformClick();
                });
                d.lsd = Doc<input_lsd>(lf.main.零售单录入ToolStripMenuItem_Click, "butyes", "lsd", f =>
                {
                    Pick(f, "fastkh", "户" + id);
                    dginput g = ui.Field<dginput>(f, "dginput1");
                    Row(g, 0, "客甲" + id, 3m, 8m);
                    Row(g, 1, "客乙" + id, 1m, 10m);
                });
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
                name n = List("客户");
                m = Dialog<editkh>(DialogResult.OK, f =>
                {
                    ui.Field<TextBox>(f, "tmc").Text = mc;
                    ui.Field<ComboBox>(f, "cjg").Text = jg;
                    ui.Field<Button>(f, "butyes").PerformClick();
                }, () => Menu(n, "dg1", 0, "添加"));
            });
            Assert.Contains("客户资料添加成功", m);
            return int.Parse(One("select bh from khb where mc=@p0", mc));
        }

        /// <summary>Enters a customer's prices (name, price, retail price, ...) through 客户定价录入; returns the messages.</summary>
        static string Prices(string kh, params object[] rows)
        {
            string m = "";
            Run(() =>
            {
                input_khdj f = Open<input_khdj>(lf.main.客户定价录入ToolStripMenuItem_Click);
                m = Answer(DialogResult.OK, () =>
                {
                    Pick(f, "fastkh", kh);
                    ui.Field<Button>(f, "bstart").PerformClick();
                    dginput g = ui.Field<dginput>(f, "dginput1");
                    for (int i = 0; i < rows.Length; i += 3) Put(g, i / 3, (string)rows[i], "单价", (decimal)rows[i + 1], "零售价", (decimal)rows[i + 2]);
                    ui.Field<Button>(f, "butyes").PerformClick();
                });
            });
            return m;
        }

        /// <summary>Picks product hh in row r of an entry grid as the typed name does, then types the given column values.</summary>
        static void Put(dginput g, int r, string hh, params object[] cols)
        {
            g.CurrentCell = g["品名", r];
            g.BeginEdit(true);
            g.Tchange.Text = hh;
            g.gethh();
            g.EndEdit();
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
            Assert.Contains("成功", m);
            string bh = One("select isnull(max(bh),0) from " + tb);
            Assert.NotEqual(max, bh);
            return int.Parse(bh);
        }

        /// <summary>Enters a lookup box, types a name and leaves the box (its own Leave handler and the window's run).</summary>
        static void Pick(Form f, string box, string mc)
        {
            fast x = F<fast>(f, box);
            Raise(x.txt1, "OnEnter");
            x.txt1.Text = mc;
            Raise(x, "OnLeave");
        }

        static void Raise(Control c, string on)
        {
            typeof(Control).GetMethod(on, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });
        }

        /// <summary>A field of a window or of one of its base classes.</summary>
        static T F<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                var fi = t.GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly);
                if (fi != null) return (T)fi.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        /// <summary>Closes a window of type T left open, opens one through mainform's handler and returns it.</summary>
        static T Bb<T>(string handler) where T : Form
        {
            foreach (T f in lf.main.MdiChildren.OfType<T>().ToList()) f.Close();
            ui.Click(lf.main, handler);
            return Child<T>();
        }

        /// <summary>A cell as the user reads it: numbers without trailing zeros.</summary>
        static string V(object o)
        {
            if (o is decimal || o is double || o is float) return Convert.ToDecimal(o).ToString("0.####");
            decimal n;
            if (o is string s && s.Contains(".") && decimal.TryParse(s, out n)) return n.ToString("0.####");
            return Convert.ToString(o).Trim();
        }

        /// <summary>The rows of a grid as "cell|cell|...", joined by ","; with key, only the rows whose key column shows v.</summary>
        static string Rows(DataGridView g, string key, string v, params string[] cols)
        {
            return string.Join(",", g.Rows.Cast<DataGridViewRow>().Where(r => key == null || V(r.Cells[key].Value) == v)
                .Select(r => string.Join("|", cols.Select(c => V(r.Cells[c].Value)))));
        }

        /// <summary>Chooses the customer in a report's box and presses its 查询 button; returns its grid.</summary>
        static DataGridView Query(Form f, string box, string kh)
        {
            Pick(f, box, kh);
            lf.main.sum.Text = "";
            ui.Field<ToolStripItem>(f, "bcx").PerformClick();
            return ui.Field<DataGridView>(f, "dg1");
        }

        [Fact]
        public void StatementRunsTheBalanceAndItsStatusBarIsNotDoubled()
        {
            Docs d = D;
            ui.Run(() =>
            {
                bb_kh_mx f = Bb<bb_kh_mx>("客户对账ToolStripMenuItem_Click");
                DataGridView g = Query(f, "fastkh", "户" + d.id);
                Assert.Equal("户" + d.id + "|||0,销售|78|0|78,收款|0|30|48,合计|78|30|48", Rows(g, null, null, "类型", "增加", "减少", "余额"));
                // The grid has its own total row: the status bar keeps no total of every row (total row included).
                Assert.Equal("", lf.main.sum.Text);
                ui.Field<ToolStripItem>(f, "tdg").PerformClick();
                // 按明细查询 lists each sale's lines under it, with the same totals.
                Assert.Equal("期初余额|||,销售|||78,|客甲" + d.id + "|10|50,|客乙" + d.id + "|4|28,收款|||0,期末余额|||78", Rows(g, null, null, "类型", "品名", "数量", "增加"));
                Assert.Equal("", lf.main.sum.Text);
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
                Assert.Equal("0|10|0|3|-1|6", Rows(g, "品名", "客甲" + d.id, "期初数", "发货", "退货", "零售", "盘点", "期末数"));
                Assert.Equal("0|4|0|1|0|3", Rows(g, "品名", "客乙" + d.id, "期初数", "发货", "退货", "零售", "盘点", "期末数"));
                Assert.Equal("", lf.main.sum.Text);
                cx_khkc c = Bb<cx_khkc>("客户库存查询ToolStripMenuItem_Click");
                ui.Field<TextBox[]>(c, "tjtxt")[0].Text = "户" + d.id;
                c.bcx.PerformClick();
                Assert.Equal("客甲" + d.id + "|6,客乙" + d.id + "|3", Rows(ui.Field<DataGridView>(c, "dg1"), null, null, "品名", "数量"));
            });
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
                Assert.Equal("期初库存|||0,发货|10|0|10,零售|0|3|7,客户盘点|0|1|6,期末库存|10|4|6", Rows(g, null, null, "类型", "增加", "减少", "结余数量"));
                Assert.Equal("", lf.main.sum.Text);
            });
        }
    }
}
