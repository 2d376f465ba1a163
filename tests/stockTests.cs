/*
 * Drives the stock jobs end to end through their windows and checks the results in the database
 * and in the matching query windows. Each test calls Main and takes a time-based id from
 * lf.GetTimeId, which it appends to every name it creates so that rows from other runs do not
 * match its lookups. The helpers open an entry window through its menu handler, fill its grid or
 * text boxes, press save and return the message texts from Answer, Dialog or Modal, and the tests
 * compare these as exact strings. Quantities are then read back from kcb per product and
 * warehouse, and amounts follow quantity times the cost given to Sps. Warehouse number 1 is read
 * as 总仓: the transfer test moves 3 of 10 out of 总仓 and finds 7 there.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using caltalia;
using Xunit;
using static caltalia.Tests.ui;

namespace caltalia.Tests
{
    static partial class ui
    {
        /// <summary>Adds a record through the list window of kind → 添加, filled by fill before its 确定.</summary>
        public static void stockAdd<T>(string kind, Action<T> fill) where T : Form
        {
            // fill runs on the edit window before butyes is pressed. The window itself is opened
            // by the action passed to Dialog, which picks 添加 from the dg1 grid menu of the list
            // window for kind.
            Run(() => Dialog<T>(DialogResult.OK, f => { fill(f); Field<Button>(f, "butyes").PerformClick(); },
                () => Menu(List(kind), "dg1", 0, "添加")));
        }

        /// <summary>Adds a customer through 客户 list → 添加 → editkh; returns its number.</summary>
        public static int stockKh(string mc)
        {
            stockAdd<editkh>("客户", f => Field<TextBox>(f, "tmc").Text = mc);
            // The number is read back by name, and callers make that name unique by appending a
            // time id.
            return int.Parse(One("select bh from khb where mc=@p0", mc));
        }

        /// <summary>Opens a query window through its menu handler, fills its conditions in order and queries.</summary>
        public static void stockQuery<T>(EventHandler menu, Action<T, DataGridView, DataGridView> a, params string[] t) where T : cx_base
        {
            Run(() =>
            {
                T c = Open<T>(menu);
                // Condition boxes are filled by position, so t[0] goes into the first tjtxt box.
                // An empty string leaves a box blank, as the transfer query does with its first
                // condition.
                for (int i = 0; i < t.Length; i++) Field<TextBox[]>(c, "tjtxt")[i].Text = t[i];
                c.bcx.PerformClick();
                // a receives the query window together with its two grids after bcx has run the
                // query.
                a(c, Field<DataGridView>(c, "dg1"), Field<DataGridView>(c, "dg2"));
            });
        }

        /// <summary>Opens document bh of a query window in its entry window, which fill works; returns the messages.</summary>
        public static string stockOpen<T>(cx_base c, int bh, Action<T> fill) where T : Form
        {
            DataGridView g = Field<DataGridView>(c, "dg1");
            // The row whose 编号 equals bh gets its first visible cell made current, because a
            // DataGridView refuses a hidden cell as CurrentCell. First throws when no listed row
            // has that number.
            g.CurrentCell = g.Rows.Cast<DataGridViewRow>().First(r => (int)lf.dgcell_n(r.Cells["编号"]) == bh)
                .Cells.Cast<DataGridViewCell>().First(x => x.Visible);
            // Pressing bopen opens the selected document in entry window T, and fill runs on that
            // window.
            return Dialog<T>(DialogResult.OK, fill, () => Field<Button>(c, "bopen").PerformClick());
        }

        /// <summary>
        /// Turns a main-window handler named by a string into an EventHandler that Open and
        /// stockQuery accept. The sender and arguments it receives are dropped, and Click runs the
        /// named handler on lf.main.
        /// </summary>
        public static EventHandler stockMenu(string handler)
        {
            return (s, e) => Click(lf.main, handler);
        }
    }

    /// <summary>Stock jobs: transfers, recipes, assembly, loss/gain, counts, special prices (jobs 46–56).</summary>
    public class stockTests
    {
        /// <summary>A supplier of its own and products named name+id at cost jj; returns their numbers.</summary>
        static int[] Sps(string id, decimal jj, params string[] names)
        {
            AddGys("供应商" + id);
            // ToArray runs the lazy Select at once, so every product exists before the caller goes
            // on. The numbers follow the order of names, and each product costs jj and belongs to
            // supplier 供应商+id.
            return names.Select(n => AddSp(n + id, "供应商" + id, jj)).ToArray();
        }

        static decimal Kc(int hh, int ck)
        {
            // isnull(sum(sl),0) gives 0 for a product with no row in that warehouse, so stock that
            // was never entered reads as 0 instead of failing to parse.
            return lf.StringToDecimal(One("select isnull(sum(sl),0) from kcb where hh=@p0 and ck=@p1", hh, ck));
        }

        /// <summary>
        /// Adds a warehouse through the 仓库 list and returns its number, which is read back by its
        /// unique name.
        /// </summary>
        static int Ck(string mc)
        {
            stockAdd<editck>("仓库", f => Field<TextBox>(f, "tmc").Text = mc);
            return int.Parse(One("select bh from ckb where mc=@p0", mc));
        }

        /// <summary>Fills rows (name, quantity, ...) into column col of f's grid and presses save; returns the messages.</summary>
        static string Save(Form f, string col, params object[] rows)
        {
            return Answer(DialogResult.OK, () =>
            {
                dginput g = Field<dginput>(f, "dginput1");
                // rows alternate a name and a value, so grid row i/2 takes rows[i] as its product
                // and rows[i+1] in column col. Four arguments fill two grid rows.
                for (int i = 0; i < rows.Length; i += 2)
                {
                    g.CurrentCell = g["品名", i / 2];
                    // The name is placed in Tchange while the 品名 cell is in edit mode, and gethh
                    // is called before EndEdit; getje follows only after the value in col is set.
                    g.BeginEdit(true);
                    g.Tchange.Text = (string)rows[i];
                    g.gethh();
                    g.EndEdit();
                    // ToString lets callers pass decimals such as 3m, which then appear as 3 in
                    // the cell.
                    g[col, i / 2].Value = rows[i + 1].ToString();
                    g.getje();
                }
                // but1 saves the document. The message boxes it raises are answered with OK, and
                // their texts become the return value.
                Field<Button>(f, "but1").PerformClick();
            });
        }

        /// <summary>Saves a stock count in 总仓 through 商品业务 > 仓库盘点; returns the messages.</summary>
        static string Pdd(params object[] rows)
        {
            string m = "";
            Run(() =>
            {
                input_pdd f = Open<input_pdd>(lf.main.仓库盘点ToolStripMenuItem_Click);
                // The warehouse is picked first and its leave handler fired by hand, as leaving
                // the field would, before any row is entered.
                Pick(Field<fast>(f, "fastck"), "总仓");
                Click(f, "fastck_Leave");
                m = Save(f, "实盘数", rows);
            });
            return m;
        }

        /// <summary>Saves a loss/gain slip in the default warehouse through 商品业务 > 仓库损益; returns the messages.</summary>
        static string Syd(params object[] rows)
        {
            string m = "";
            // No warehouse is picked, so the slip goes to the window's default warehouse, which
            // the tests read back as warehouse 1.
            Run(() => m = Save(Open<input_syd>(lf.main.仓库损益ToolStripMenuItem_Click), "数量", rows));
            return m;
        }

        /// <summary>Saves a transfer from 总仓 to warehouse ck through 商品业务 > 仓库调拨; returns the messages.</summary>
        static string Dbd(string ck, params object[] rows)
        {
            string m = "";
            Run(() =>
            {
                input_dbd f = Open<input_dbd>(lf.main.仓库调拨ToolStripMenuItem_Click);
                // Only the receiving warehouse is picked and the sending one stays at its default.
                // Naming 总仓 as the target is what gets the same-warehouse refusal in
                // TransferWithinOneWarehouseIsRefused.
                Pick(Field<fast>(f, "fastckint"), ck);
                m = Save(f, "数量", rows);
            });
            return m;
        }

        /// <summary>
        /// Works 商品业务 > 生产组合设置 (a modal window) for product cp: adds materials (name, quantity, ...);
        /// returns the messages, and the rows it then lists as 材料|单位用量|单位成本.
        /// </summary>
        static string Recipe(out string[] rows, string cp, params object[] cl)
        {
            string m = "";
            string[] r = null;
            // Modal opens cx_spzh through its handler and hands the open window to the lambda. The
            // product goes into the first condition box before any material is added.
            Run(() => Modal<cx_spzh>(() => Click(lf.main, "产品组合设置ToolStripMenuItem_Click"), c =>
            {
                m = Answer(DialogResult.OK, () =>
                {
                    Field<TextBox[]>(c, "tjtxt")[0].Text = cp;
                    for (int i = 0; i < cl.Length; i += 2)
                    {
                        // Each pair in cl is typed into tcl and tsl and added with badd, which
                        // Controls.Find locates by searching all nested child controls.
                        Field<TextBox>(c, "tcl").Text = (string)cl[i];
                        Field<TextBox>(c, "tsl").Text = cl[i + 1].ToString();
                        ((Button)c.Controls.Find("badd", true)[0]).PerformClick();
                    }
                });
                // Each listed material becomes a row of 材料|单位用量|单位成本. For example, at cost 2.5 a
                // usage of 1.5 reads 1.5|3.75, because 单位成本 is usage times cost.
                r = Field<DataGridView>(c, "dg1").Rows.Cast<DataGridViewRow>()
                    .Select(x => string.Join("|", new[] { "材料", "单位用量", "单位成本" }.Select(k => lf.dgcell_c(x.Cells[k])))).ToArray();
            }));
            // rows is assigned after Run returns, from a captured local, because C# does not let a
            // lambda use an out parameter.
            rows = r;
            return m;
        }

        /// <summary>Saves 商品业务 > 生产组合与拆分 of sl of product cp in 总仓; returns the messages.</summary>
        static string Spzhd(string cp, decimal sl)
        {
            string m = "";
            Run(() =>
            {
                // The quantity is typed first, then the product is picked with its leave handler
                // fired, then bsave is pressed. All message boxes from these steps are answered
                // with OK and their texts returned together.
                input_spzhd f = Open<input_spzhd>(stockMenu("组装与折分录入ToolStripMenuItem_Click"));
                m = Answer(DialogResult.OK, () =>
                {
                    Field<TextBox>(f, "tsl").Text = sl.ToString();
                    Pick(Field<fast>(f, "fastsp"), cp);
                    Click(f, "fastsp_Leave");
                    Field<Button>(f, "bsave").PerformClick();
                });
            });
            return m;
        }

        [Fact]
        public void TransferMovesStockBetweenWarehousesAndShowsInQuery()
        {
            Main();
            string id = lf.GetTimeId();
            int[] sp = Sps(id, 2m, "甲", "乙");
            int ck = Ck("仓" + id);
            // A gain slip puts in stock of 10 and 6. Transferring 3 and 2 then leaves 7 and 4 in
            // warehouse 1 and 3 and 2 in ck.
            Syd("甲" + id, 10m, "乙" + id, 6m);
            Assert.StartsWith("保存单据成功", Dbd("仓" + id, "甲" + id, 3m, "乙" + id, 2m));
            Assert.Equal(new[] { 7m, 3m, 4m, 2m }, new[] { Kc(sp[0], 1), Kc(sp[0], ck), Kc(sp[1], 1), Kc(sp[1], ck) });
            stockQuery<cx_dbd>(lf.main.仓库调拨查询ToolStripMenuItem_Click, (c, dg1, dg2) =>
            {
                // The transfer appears as one document of 5 units worth 10, that is 3 + 2 units at
                // cost 2. The query's first condition is blank and its second holds the receiving
                // warehouse.
                Assert.Equal(new[] { "总仓|仓" + id + "|5|10" }, dg1.Rows.Cast<DataGridViewRow>()
                    .Select(r => string.Join("|", new[] { "出仓", "入仓", "数量", "金额" }.Select(k => lf.dgcell_c(r.Cells[k])))));
                Assert.Equal(new[] { "甲" + id, "乙" + id }, Col(dg2, "品名"));
                Assert.Equal(new[] { "3", "2" }, Col(dg2, "数量"));
            }, "", "仓" + id);
        }

        [Fact]
        public void RecipeSetUpListsMaterialsWithTheirCost()
        {
            Main();
            string id = lf.GetTimeId();
            Sps(id, 2.5m, "成", "甲", "乙");
            string[] rows;
            // An empty message means neither material was refused. At cost 2.5, usages of 2 and
            // 1.5 cost 5 and 3.75, and spzhb gets one row per material, 2 in all.
            Assert.Equal("", Recipe(out rows, "成" + id, "甲" + id, 2m, "乙" + id, 1.5m));
            Assert.Equal(new[] { "甲" + id + "|2|5", "乙" + id + "|1.5|3.75" }, rows);
            Assert.Equal("2", One("select count(*) from spzhb where spnew=(select bh from spb where hh=@p0)", "成" + id));
        }

        [Fact]
        public void AssemblyAddsTheProductTakesItsMaterialsAndShowsInQuery()
        {
            Main();
            string id = lf.GetTimeId();
            int[] sp = Sps(id, 2m, "成", "甲", "乙");
            string[] rows;
            // The recipe takes 2 甲 and 1 乙 per product. Assembling 3 takes 6 and 3 out of stock of
            // 10 and 5, leaving 4 and 2, and adds 3 of the product.
            Recipe(out rows, "成" + id, "甲" + id, 2m, "乙" + id, 1m);
            Syd("甲" + id, 10m, "乙" + id, 5m);
            Assert.Equal("保存成功! 窗口将关闭!\n", Spzhd("成" + id, 3m));
            Assert.Equal(new[] { 3m, 4m, 2m }, sp.Select(h => Kc(h, 1)));
            stockQuery<cx_spzhd>(stockMenu("组合与拆分查询ToolStripMenuItem_Click"), (c, dg1, dg2) =>
            {
                Assert.Equal(new[] { "3" }, Col(dg1, "数量"));
                Assert.Equal(new[] { "成" + id, "甲" + id, "乙" + id }, Col(dg2, "品名"));
                // In the detail the product shows a positive quantity and the materials it used
                // show negative quantities.
                Assert.Equal(new[] { "3", "-6", "-3" }, Col(dg2, "数量"));
            }, "成" + id);
        }

        [Fact]
        public void AssemblyShowsAFractionalShortfall()
        {
            Main();
            string id = lf.GetTimeId(), m = "", sz = "";
            Sps(id, 2m, "成", "甲");
            string[] rows;
            // The recipe needs 1.5 甲 per product and only 1 is in stock, so assembling 1 leaves a
            // shortfall of 0.5 in the first row of dg1. bsave is never pressed, and no message is
            // raised.
            Recipe(out rows, "成" + id, "甲" + id, 1.5m);
            Syd("甲" + id, 1m);
            Run(() =>
            {
                input_spzhd f = Open<input_spzhd>(stockMenu("组装与折分录入ToolStripMenuItem_Click"));
                m = Answer(DialogResult.OK, () =>
                {
                    Field<TextBox>(f, "tsl").Text = "1";
                    Pick(Field<fast>(f, "fastsp"), "成" + id);
                    Click(f, "fastsp_Leave");
                });
                sz = lf.dgcell_c(Field<DataGridView>(f, "dg1")["不足数量", 0]);
            });
            Assert.Equal("", m);
            Assert.Equal("0.5", sz);
        }

        [Fact]
        public void LossAndGainMoveStockAndShowInQuery()
        {
            Main();
            string id = lf.GetTimeId();
            int[] sp = Sps(id, 2m, "甲", "乙");
            // A negative quantity on the slip is a loss. A gain of 8 and a loss of 2 at cost 2
            // leave stock of 8 and −2, since these products start with none.
            Assert.StartsWith("保存单据成功", Syd("甲" + id, 8m, "乙" + id, -2m));
            Assert.Equal(new[] { 8m, -2m }, sp.Select(h => Kc(h, 1)));
            stockQuery<cx_syd>(lf.main.仓库损益查询ToolStripMenuItem_Click, (c, dg1, dg2) =>
            {
                // The current cell moves to the row of this product's newest slip, keeping its
                // column, because the query on 总仓 also lists slips from other tests. That slip
                // totals 8 − 2 = 6 units and 6 × 2 = 12 in amount.
                dg1.CurrentCell = dg1[dg1.CurrentCell.ColumnIndex, dg1.Rows.Cast<DataGridViewRow>()
                    .First(r => lf.dgcell_c(r.Cells["编号"]) == One("select max(bh) from sydmx where hh=@p0", sp[0])).Index];
                Assert.Equal(new[] { "6", "12" }, new[] { lf.dgcell_c(dg1.CurrentRow.Cells["数量"]), lf.dgcell_c(dg1.CurrentRow.Cells["金额"]) });
                Assert.Equal(new[] { "8", "-2" }, Col(dg2, "数量"));
                Assert.Equal(new[] { "16", "-4" }, Col(dg2, "金额"));
            }, "总仓");
        }

        [Fact]
        public void CountSetsStockAndKeepsItsTotalsWhenOpenedFromQueryAndSavedUnchanged()
        {
            Main();
            string id = lf.GetTimeId();
            int[] sp = Sps(id, 5m, "甲", "乙");
            // Stock of 12 and 4 counted as 10 and 7 gives differences of −2 and +3. At cost 5 the
            // count document totals 1 unit and 5 in amount (−10 + 15), which sql reads back as
            // 1|5.
            Syd("甲" + id, 12m, "乙" + id, 4m);
            Assert.Equal("保存单据成功! \n", Pdd("甲" + id, 10m, "乙" + id, 7m));
            int bh = int.Parse(One("select max(bh) from pddmx where hh=@p0", sp[0]));
            Assert.Equal(new[] { 10m, 7m }, sp.Select(h => Kc(h, 1)));
            string sql = "select convert(varchar,convert(float,sl))+'|'+convert(varchar,convert(float,je)) from pdd where bh=@p0";
            Assert.Equal("1|5", One(sql, bh));
            string m = "";
            stockQuery<cx_pdd>(lf.main.仓库盘点查询ToolStripMenuItem_Click, (c, dg1, dg2) =>
            {
                // The status bar total must equal the sums of the 盈亏数量 and 金额 columns of dg1, each
                // formatted to two decimals by lf.NumToString.
                Assert.Equal("合计:" + string.Concat(new[] { "盈亏数量", "金额" }.Select(k => "  " + k + ": " + lf.NumToString(Col(dg1, k).Sum(lf.StringToDecimal), 2))), lf.main.sum.Text);
                // The count is opened from the query and saved unchanged. The checks after the
                // query show that this keeps both document totals and the stock.
                m = stockOpen<input_pdd>(c, bh, f => Field<Button>(f, "but1").PerformClick());
                // 账面数 holds the stock before the count (12 and 4), and 盈亏数 holds the count minus
                // that stock.
                Assert.Equal(new[] { "10|12|-2", "7|4|3" }, dg2.Rows.Cast<DataGridViewRow>()
                    .Select(r => string.Join("|", new[] { "实盘数", "账面数", "盈亏数" }.Select(k => lf.dgcell_c(r.Cells[k])))));
            }, "总仓");
            Assert.Equal("修改单据成功,窗口将关闭!\n", m);
            Assert.Equal("1|5", One(sql, bh));
            Assert.Equal(new[] { 10m, 7m }, sp.Select(h => Kc(h, 1)));
        }

        [Fact]
        public void SpecialPricesSavedForCustomerAndFoundInQuery()
        {
            Main();
            string id = lf.GetTimeId();
            int[] sp = Sps(id, 2m, "甲", "乙");
            int kh = stockKh("客户" + id);
            string m = "";
            Run(() =>
            {
                input_tj f = Open<input_tj>(lf.main.制定商品特价ToolStripMenuItem_Click);
                m = Answer(DialogResult.OK, () =>
                {
                    // The customer is picked once. Each product is then picked, its leave handler
                    // fired, its price typed and saved in turn, so two success messages come back.
                    Pick(Field<fast>(f, "fastkh"), "客户" + id);
                    foreach (string[] r in new[] { new[] { "甲", "3.5" }, new[] { "乙", "6" } })
                    {
                        Pick(Field<fast>(f, "fastsp"), r[0] + id);
                        Click(f, "fastsp_Leave");
                        Field<TextBox>(f, "ttj").Text = r[1];
                        Field<Button>(f, "bsave").PerformClick();
                    }
                });
            });
            Assert.Equal("特价保存成功! \n特价保存成功! \n", m);
            // Prices are read back one per customer and product, converted to float so that they
            // compare as 3.5 and 6.
            Assert.Equal(new[] { "3.5", "6" }, sp.Select(h => One("select convert(float,tj) from tjmx where kh=@p0 and hh=@p1", kh, h)));
            stockQuery<cx_tj>(lf.main.商品特价查询ToolStripMenuItem_Click, (c, dg1, dg2) =>
            {
                Assert.Equal(new[] { "甲" + id, "乙" + id }, Col(dg1, "品名"));
                Assert.Equal(new[] { "3.5", "6" }, Col(dg1, "特价"));
            }, "客户" + id);
        }

        // Refusals and branches of the stock jobs.

        [Fact]
        public void TransferWithinOneWarehouseIsRefused()
        {
            Main();
            string id = lf.GetTimeId();
            int[] sp = Sps(id, 2m, "甲");
            // The target 总仓 equals the default source, so the transfer is refused and no dbdmx row
            // exists for the product.
            Assert.Equal("出仓 和 入仓 不能相同! 请重新选择!\n", Dbd("总仓", "甲" + id, 1m));
            Assert.Equal("0", One("select count(*) from dbdmx where hh=@p0", sp[0]));
        }

        [Fact]
        public void ProductIsRefusedAsItsOwnMaterial()
        {
            Main();
            string id = lf.GetTimeId();
            Sps(id, 2m, "成");
            string[] rows;
            // The only material is the product itself, so it is refused and spzhb stays empty for
            // that product.
            Assert.Equal("材料不能是成品本身!\n", Recipe(out rows, "成" + id, "成" + id, 1m));
            Assert.Equal("0", One("select count(*) from spzhb where spnew=(select bh from spb where hh=@p0)", "成" + id));
        }

        [Fact]
        public void AssemblyOfProductWithoutRecipeIsRefused()
        {
            Main();
            string id = lf.GetTimeId();
            int[] sp = Sps(id, 2m, "成");
            // One attempt gives two messages, one about the missing recipe and one about the empty
            // product name, and the stock stays 0.
            Assert.Equal("此商品未进行组合设置,无法进行组合录入!\n产品名称不能为空!\n", Spzhd("成" + id, 1m));
            Assert.Equal(0m, Kc(sp[0], 1));
        }

        [Fact]
        public void LossBeyondStockRefusedWhenNegativeStockForbidden()
        {
            Main();
            string id = lf.GetTimeId();
            int[] sp = Sps(id, 2m, "甲");
            Syd("甲" + id, 3m);
            string m, old = lf.set.是否允许负数出库;
            // lf.set is shared by every test in the process, so 禁止 is set only around the second
            // slip and the old value is restored in finally.
            lf.set.是否允许负数出库 = "禁止";
            try { m = Syd("甲" + id, -5m); }
            finally { lf.set.是否允许负数出库 = old; }
            // Stock of 3 with a loss of 5 is refused, and the stock stays 3.
            Assert.Equal("甲" + id + " 库存数量 3,出库数量 -5,系统限制负数出库,请更改出库数量!\n", m);
            Assert.Equal(3m, Kc(sp[0], 1));
        }

        [Fact]
        public void SecondCountOfAProductTheSameDayIsRefused()
        {
            Main();
            string id = lf.GetTimeId();
            int[] sp = Sps(id, 2m, "甲");
            Pdd("甲" + id, 4m);
            string bh = One("select max(bh) from pddmx where hh=@p0", sp[0]);
            // A second count of the same product on the same day is refused. The message names the
            // first count's date in yyyy-MM-dd form, its quantity of 4 and its number, and the
            // stock keeps that first count.
            Assert.Equal("甲" + id + " 已经盘点过,盘点日期:" + DateTime.Now.ToString("yyyy-MM-dd") + " 实盘数:4  单号: " + bh
                + "\n\n不能重复盘点,请删除此商品,并编辑对应盘点单,修改实盘数!\n", Pdd("甲" + id, 6m));
            Assert.Equal(4m, Kc(sp[0], 1));
        }

        [Fact]
        public void SpecialPriceWithoutPriceIsRefused()
        {
            Main();
            string id = lf.GetTimeId();
            int[] sp = Sps(id, 2m, "甲");
            string m = "";
            Run(() =>
            {
                input_tj f = Open<input_tj>(lf.main.制定商品特价ToolStripMenuItem_Click);
                m = Answer(DialogResult.OK, () =>
                {
                    // Neither a customer nor a price is given, so the empty price is refused and
                    // tjmx gets no row for the product.
                    Pick(Field<fast>(f, "fastsp"), "甲" + id);
                    Field<Button>(f, "bsave").PerformClick();
                });
            });
            Assert.Equal("特价不能为空!\n", m);
            Assert.Equal("0", One("select count(*) from tjmx where hh=@p0", sp[0]));
        }
    }
}
