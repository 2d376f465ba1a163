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
        /// <summary>The documents the reports read; the figures in the comments are what each report should show.</summary>
        class Docs
        {
            public string id;
            public int gys, a, b, kh, zh1, zh2, sr, zc, ck2, cgdd, rkd1, rkd2, rkthd, xsd, xsthd, zsd, dbd, syd, pdd, fy1, fy2, zz, sk, fk;
        }
        static Docs docs;

        static Docs D
        {
            get
            {
                if (docs != null) return docs;
                ui.Main();
                Docs d = new Docs();
                string id = d.id = lf.GetTimeId();
                d.gys = AddGys("报供" + id);
                d.a = AddSp("报甲" + id, "报供" + id, 2m);
                d.b = AddSp("报乙" + id, "报供" + id, 3m);
                d.kh = Add<editkh>("客户", "khb", "报客" + id, f => { });
                d.zh1 = Add<editzh>("账户", "zhb", "报账" + id, f => { });
                d.zh2 = Add<editzh>("账户", "zhb", "报行" + id, f => { });
                d.sr = Add<editfy>("收支", "fyb", "报收" + id, f => ui.Field<ComboBox>(f, "clx").Text = "收入");
                d.zc = Add<editfy>("收支", "fyb", "报支" + id, f => ui.Field<ComboBox>(f, "clx").Text = "费用");
                d.ck2 = Add<editck>("仓库", "ckb", "报仓" + id, f => { });
                string g = "报供" + id, k = "报客" + id, a = "报甲" + id, b = "报乙" + id;
                // Order A 10 @2, B 5 @3; received through the order A 10, B 2 (3 outstanding); A 6 @2 in batch 20240105; A 1 returned.
                d.cgdd = Doc<input_cgdd>(lf.main.采购订单ToolStripMenuItem_Click, "but1", "cgdd", f => Pick(f, "fastgys", g), a, 10m, 2m, b, 5m, 3m);
                d.rkd1 = Doc<input_rkd>(lf.main.入库单ToolStripMenuItem_Click, "but1", "rkd", f =>
                {
                    Dialog<cx_cgdd>(DialogResult.OK, c =>
                    {
                        ui.Field<TextBox[]>(c, "tjtxt")[0].Text = g;
                        c.bcx.PerformClick();
                        ui.Field<Button>(c, "bopen").PerformClick();
                    }, () => ui.Field<Button>(f, "but3").PerformClick());
                    dginput r = ui.Field<dginput>(f, "dginput1");
                    r.CurrentCell = r["数量", 1];
                    r["数量", 1].Value = "2";
                    r.getje();
                });
                d.rkd2 = Doc<input_rkd>(lf.main.入库单ToolStripMenuItem_Click, "but1", "rkd", f =>
                {
                    Pick(f, "fastgys", g);
                    dginput r = ui.Field<dginput>(f, "dginput1");
                    Row(r, 0, a, 6m, 2m);
                    r["批次", 0].Value = "20240105";
                });
                d.rkthd = Doc<input_rkthd>(lf.main.入库退货ToolStripMenuItem_Click, "but1", "rkthd", f => Pick(f, "fastgys", g), a, 1m, 2m);
                // Sold A 4 @5, B 1 @6; A 1 @5 returned; B 1 given; A 2 moved to the new warehouse; A 1 lost; B counted 0 (book 0 after the sale and gift: 1).
                d.xsd = Doc<input_xsd>(lf.main.销售开单ToolStripMenuItem_Click, "butyes", "xsd", f => Pick(f, "fastkh", k), a, 4m, 5m, b, 1m, 6m);
                d.xsthd = Doc<input_xsthd>(lf.main.销售退货ToolStripMenuItem_Click, "butyes", "xsthd", f => Pick(f, "fastkh", k), a, 1m, 5m);
                d.zsd = Doc<input_zsd>(lf.main.赠送录入ToolStripMenuItem_Click, "but1", "zsd", f => Pick(f, "fastkh", k), b, 1m, 3m);
                d.dbd = Doc<input_dbd>(lf.main.仓库调拨ToolStripMenuItem_Click, "but1", "dbd", f => { Pick(f, "fastckout", "总仓"); Pick(f, "fastckint", "报仓" + id); }, a, 2m, 2m);
                d.syd = Doc<input_syd>(lf.main.仓库损益ToolStripMenuItem_Click, "but1", "syd", f => { }, a, -1m, 2m);
                d.pdd = Doc<input_pdd>(lf.main.仓库盘点ToolStripMenuItem_Click, "but1", "pdd", f =>
                {
                    Pick(f, "fastck", "总仓");
                    dginput r = ui.Field<dginput>(f, "dginput1");
                    Row(r, 0, b, 0m, 3m);
                    r.CurrentCell = r["实盘数", 0];
                    r["实盘数", 0].Value = "1";
                    r.getje();
                });
                // Income 100 and expense 30 in account 1, 20 moved to account 2, 10 received from the customer, 15 paid to the supplier.
                d.fy1 = Money<input_fy2>(lf.main.收支录入ToolStripMenuItem_Click, "fymx", 100m, "fastfy", "报收" + id, "fastzh", "报账" + id);
                d.fy2 = Money<input_fy2>(lf.main.收支录入ToolStripMenuItem_Click, "fymx", 30m, "fastfy", "报支" + id, "fastzh", "报账" + id);
                d.zz = Money<input_zhzz>(lf.main.银行存取款ToolStripMenuItem_Click, "zzmx", 20m, "fastzhout", "报账" + id, "fastzhint", "报行" + id);
                d.sk = Money<input_khskd>(lf.main.收款单录入ToolStripMenuItem_Click, "khskd", 10m, "fastkh", k, "fastzh", "报账" + id);
                d.fk = Money<input_fkd>(lf.main.付款单录入ToolStripMenuItem_Click, "fkd", 15m, "fastgys", g, "fastzh", "报账" + id);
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
            string m = "", max = One("select isnull(max(bh),0) from " + tb);
            ui.Run(() =>
            {
                T f = Open<T>(menu);
                m = ui.Answer(DialogResult.OK, () =>
                {
                    head(f);
                    dginput g = ui.Field<dginput>(f, "dginput1");
                    for (int i = 0; i < rows.Length; i += 3) Row(g, i / 3, (string)rows[i], (decimal)rows[i + 1], (decimal)rows[i + 2]);
                    ui.Field<Button>(f, save).PerformClick();
                });
            });
            Assert.Contains("成功", m);
            string bh = One("select isnull(max(bh),0) from " + tb);
            Assert.NotEqual(max, bh);
            return int.Parse(bh);
        }

        /// <summary>Saves an amount through a money window (its lookups given as field, name pairs); returns the number in table tb.</summary>
        static int Money<T>(EventHandler menu, string tb, decimal je, params string[] fasts) where T : Form
        {
            string m = "", max = One("select isnull(max(bh),0) from " + tb);
            ui.Run(() =>
            {
                T f = Open<T>(menu);
                m = ui.Answer(DialogResult.OK, () =>
                {
                    for (int i = 0; i < fasts.Length; i += 2) Pick(f, fasts[i], fasts[i + 1]);
                    ui.Field<TextBox>(f, "tje").Text = je.ToString();
                    ui.Field<Button>(f, "bsave").PerformClick();
                });
            });
            Assert.Contains("成功", m);
            string bh = One("select isnull(max(bh),0) from " + tb);
            Assert.NotEqual(max, bh);
            return int.Parse(bh);
        }

        /// <summary>Enters a window's lookup box, types a name and leaves the box (its own Leave handler and the window's run).</summary>
        static void Pick(Form f, string box, string mc)
        {
            fast x = ui.Field<fast>(f, box);
            Raise(x.txt1, "OnEnter");
            x.txt1.Text = mc;
            Raise(x, "OnLeave");
        }

        static void Raise(Control c, string on)
        {
            typeof(Control).GetMethod(on, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });
        }

        /// <summary>Adds a row to a master-data list through its 添加 menu and edit window; returns its number.</summary>
        static int Add<T>(string list, string table, string mc, Action<T> fill) where T : Form
        {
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
            return int.Parse(One("select bh from " + table + " where mc=@p0", mc));
        }

        /// <summary>The first value of sql in the second database (made from db/*.sql at its first login).</summary>
        static string Other(string sql, params object[] p)
        {
            var cs = new System.Data.SqlClient.SqlConnectionStringBuilder(lf.sqlstr) { InitialCatalog = ui.db + "_out" };
            using (var c = new System.Data.SqlClient.SqlConnection(cs.ConnectionString))
            {
                c.Open();
                var q = new System.Data.SqlClient.SqlCommand(sql, c);
                for (int i = 0; i < p.Length; i++) q.Parameters.AddWithValue("p" + i, p[i]);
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
                old = t.Text;
                t.Text = target;
                try { a(f); }
                finally { t.Text = old; }
            }));
        }

        /// <summary>Ticks the documents bh in the choice list and confirms.</summary>
        static void Tick(cx_tj_sele s, params int[] bh)
        {
            foreach (DataRowView r in s.dv) if (bh.Contains(Convert.ToInt32(r["编号"]))) r.Row["是否选择"] = true;
            ui.Field<Button>(s, "but1").PerformClick();
        }

        [Fact]
        public void DocumentsAndMasterDataExportedIntoSecondDatabase()
        {
            Docs d = D;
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
            Assert.Equal("2|3|1", Other("select convert(varchar,(select count(*) from rkd where bh in (@p0,@p1) and gys=@p2))+'|'+convert(varchar,(select count(*) from rkdmx where bh in (@p0,@p1)))+'|'+convert(varchar,(select count(*) from xsd where bh=@p3 and kh=@p4))", d.rkd1, d.rkd2, d.gys, d.xsd, d.kh));
            // The target's stock and balance are worked out again from its documents: A 10+6-4, B 2-1, the sale 26.
            Assert.Equal("12|1|26", Other("select convert(varchar,convert(float,(select sum(sl) from kcb where hh=@p0)))+'|'+convert(varchar,convert(float,(select sum(sl) from kcb where hh=@p1)))+'|'+convert(varchar,convert(float,(select je from khb where bh=@p2)))", d.a, d.b, d.kh));
        }
    }
}
