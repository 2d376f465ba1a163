/*
 * Drives the sales windows end to end through their forms and checks the database and the grids
 * afterward. Each test makes a fresh supplier, customer and two products under a time-based id, so
 * the names never clash with earlier runs. It then saves documents through the entry windows and
 * reads them back in the query windows. The helpers share one flow: open a window inside Run, fill
 * it, press its button, collect the message texts shown, and find the saved number with an SQL
 * query on the customer's name. Windows opened by a click are handled through Dialog.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using caltalia;
using Xunit;
using static caltalia.Tests.ui;

namespace caltalia.Tests
{
    /// <summary>商品业务 sales: orders, invoices with payment, returns, quotations, gift slips, their queries, and 前台销售.</summary>
    public class salesTests
    {
        /// <summary>Adds a customer through 客户 list → 添加 → editkh; returns its number.</summary>
        static int AddKh(string mc)
        {
            // The message text is captured inside the Run callback and checked only after Run
            // returns.
            string m = "";
            Run(() =>
            {
                name n = List("客户");
                // The add command on row 0 of the customer list opens editkh; Dialog fills the
                // name, confirms, and returns the messages shown.
                m = Dialog<editkh>(DialogResult.OK, f =>
                {
                    ui.Field<TextBox>(f, "tmc").Text = mc;
                    ui.Field<Button>(f, "butyes").PerformClick();
                }, () => Menu(n, "dg1", 0, "添加"));
            });
            Assert.Contains("客户资料添加成功", m);
            // Looked up by name, which is unique because every caller builds it from a fresh time
            // id.
            return int.Parse(One("select bh from khb where mc=@p0", mc));
        }

        /// <summary>A customer and two products 甲/乙 + id of a new supplier (进价 2 and 4, 售价 4 and 8).</summary>
        static int Data(string id)
        {
            // The supplier must exist before the products, because both products name it as their
            // supplier.
            AddGys("供应商" + id);
            AddSp("甲" + id, "供应商" + id, 2m);
            AddSp("乙" + id, "供应商" + id, 4m);
            // Returns the customer number, so tests can check that customer's balance (khb.je) and
            // stock rows.
            return AddKh("客户" + id);
        }

        /// <summary>Fills the entry window's customer and rows (name, quantity, price, ...).</summary>
        static void Fill(Form f, string kh, params object[] rows)
        {
            // The customer is picked first, and then the grid rows are typed.
            Pick(ui.Field<fast>(f, "fastkh"), kh);
            dginput g = ui.Field<dginput>(f, "dginput1");
            // rows is read in triples, and i / 3 is the grid row: six values fill rows 0 and 1.
            // The quantity and price must be boxed decimals (5m, not 5), or the unboxing cast
            // throws InvalidCastException.
            for (int i = 0; i < rows.Length; i += 3) Row(g, i / 3, (string)rows[i], (decimal)rows[i + 1], (decimal)rows[i + 2]);
        }

        /// <summary>Opens the payment window of a sales invoice, takes xj in cash and confirms the rest as debt.</summary>
        static string Pay(input_xsd f, decimal xj)
        {
            // The window is opened by the invoice's sk_Click handler and is expected to close with
            // DialogResult.Yes. The returned text holds whatever the payment window reported, such
            // as a refusal when the cash exceeds the total.
            return Dialog<input_xssk>(DialogResult.Yes, k =>
            {
                // Whatever txj does not cover is left as debt. For a 70 invoice, xj = 50 leaves 20
                // owed.
                k.txj.Text = xj.ToString();
                k.butyes.PerformClick();
            }, () => ui.Click(f, "sk_Click"));
        }

        /// <summary>The document query window of menu, queried over its default dates.</summary>
        static T Query<T>(EventHandler menu) where T : Form
        {
            // Query windows hold their query command in bcx, either as a tool strip item or as a
            // button. The test clicks it in whichever form it takes, so the grid is filled before
            // any cell is read.
            T c = Open<T>(menu);
            object b = ui.Field<object>(c, "bcx");
            if (b is ToolStripItem) ((ToolStripItem)b).PerformClick(); else ((Button)b).PerformClick();
            return c;
        }

        /// <summary>
        /// Reads column col of the dg1 row whose 编号 equals bh. First throws
        /// InvalidOperationException when the document is not listed, which fails the test at that
        /// point.
        /// </summary>
        static string Cell(Form f, int bh, string col, string dg = "dg1")
        {
            DataGridViewRow r = ui.Field<DataGridView>(f, dg).Rows.Cast<DataGridViewRow>().First(x => lf.dgcell_c(x.Cells["编号"]) == bh.ToString());
            return lf.dgcell_c(r.Cells[col]);
        }

        static string Money(string sql, int bh)
        {
            return One("select convert(float," + sql + ") from " + sql.Split('.')[0] + " where bh=@p0", bh);
        }

        /// <summary>
        /// Product number from its 货号 hh, as used by Kc and the stock tables. AddSp stores the
        /// product name there, so Hh("甲" + id) finds product 甲.
        /// </summary>
        static int Hh(string hh)
        {
            return int.Parse(One("select bh from spb where hh=@p0", hh));
        }

        /// <summary>Stock of products hh, as "sl|sl".</summary>
        static string Sl(params int[] hh)
        {
            // Two products with stock 2 and 1 give "2|1". Negative stock shows with its sign, for
            // example "-5|-1".
            return string.Join("|", hh.Select(h => lf.NumToString(Kc(h))));
        }

        static EventHandler Handler(string name)
        {
            // Binds a named instance handler of lf.main by reflection, so menu handlers are
            // reached by name. CreateDelegate throws ArgumentException when no matching method
            // exists.
            return (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), lf.main, name);
        }

        /// <summary>Saves a document of customer 客户+id through its entry window (menu, save button); returns its number in table tb.</summary>
        static int Save<T>(EventHandler menu, string save, string tb, string id, params object[] rows) where T : Form
        {
            // Answer wraps the fill and the save click and returns the messages shown, which must
            // include the save confirmation.
            string m = "";
            Run(() =>
            {
                T f = Open<T>(menu);
                m = Answer(DialogResult.OK, () => { Fill(f, "客户" + id, rows); ui.Field<Button>(f, save).PerformClick(); });
            });
            Assert.Contains("保存单据成功", m);
            // max(bh) among this customer's documents is the one just saved, since each test has
            // its own customer.
            return int.Parse(One("select max(bh) from " + tb + " where kh=(select bh from khb where mc=@p0)", "客户" + id));
        }

        /// <summary>Saves a sales invoice of customer 客户+id through 销售出库, xj taken in cash; returns its number.</summary>
        static int Sale(string id, decimal xj, params object[] rows)
        {
            // The payment is taken before the save button is pressed. Pay's text and the save
            // message are joined, so the assert passes when either one reports 成功.
            Run(() =>
            {
                input_xsd f = Open<input_xsd>(lf.main.销售开单ToolStripMenuItem_Click);
                Fill(f, "客户" + id, rows);
                Assert.Contains("成功", Pay(f, xj) + Answer(DialogResult.OK, () => ui.Field<Button>(f, "butyes").PerformClick()));
            });
            // As in Save, the newest invoice of this customer is the one just made.
            return int.Parse(One("select max(bh) from xsd where kh=(select bh from khb where mc=@p0)", "客户" + id));
        }

        /// <summary>Opens document bh of query window c in its entry window T, sets column col of row r to v and saves; returns the messages.</summary>
        static string Change<T>(Form c, int bh, int r, string col, decimal v) where T : Form
        {
            // The entry window is opened from the query's 打开单据 command on the row of bh. It is
            // expected to close with OK after saving.
            return Dialog<T>(DialogResult.OK, f =>
            {
                dginput g = ui.Field<dginput>(f, "dginput1");
                // The current cell is moved before the value is written, so the edit lands in the
                // cell being changed.
                g.CurrentCell = g[col, r];
                g[col, r].Value = v.ToString();
                // getje is called after the write so that the row amount and the total follow the
                // new value before saving.
                g.getje();
                // The gift slip window saves with but1, and every other entry window saves with
                // butyes.
                ui.Field<Button>(f, f is input_zsd ? "but1" : "butyes").PerformClick();
            }, () => Menu(c, "dg1", bh, "打开单据"));
        }

        /// <summary>Makes document bh the current and only selected row of a query window's list.</summary>
        static DataGridView Select(Form c, int bh)
        {
            DataGridView g = ui.Field<DataGridView>(c, "dg1");
            // The current cell goes to the 日期 cell of the row whose 编号 is bh. Like Cell, it throws
            // if the document is not listed.
            g.CurrentCell = g.Rows.Cast<DataGridViewRow>().First(r => lf.dgcell_c(r.Cells["编号"]) == bh.ToString()).Cells["日期"];
            // Clearing the selection before selecting the current row leaves exactly one selected
            // row. The audit prompts below count it as 1 行.
            g.ClearSelection();
            g.CurrentRow.Selected = true;
            return g;
        }

        /// <summary>Name, quantity and price of the first n rows of an entry window, and its total.</summary>
        static string Rows(Form f, int n)
        {
            dginput g = ui.Field<dginput>(f, "dginput1");
            // Each row becomes "name quantity price", and the rows are joined with "|". The total
            // from tje is appended, for example "甲 3 5|乙 2 7.5|30".
            return string.Join("|", Enumerable.Range(0, n).Select(r => lf.dgcell_c(g["品名", r]) + " " + lf.dgcell_c(g["数量", r]) + " " + lf.dgcell_c(g["单价", r])))
                + "|" + lf.NumToString(ui.Field<txtn>(f, "tje").getvalue());
        }

        /// <summary>
        /// The order is 3 × 5 + 2 × 7.5 = 15 + 15 = 30 over 5 pieces. An order moves no stock, so
        /// the stock of 甲 stays 0.
        /// </summary>
        [Fact]
        public void SalesOrderSavedAndFoundInItsQuery()
        {
            mainform main = Main();
            string id = lf.GetTimeId();
            Data(id);
            int bh = Save<input_xsdd>(Handler("销售订单ToolStripMenuItem_Click"), "butyes", "xsdd", id, "甲" + id, 3m, 5m, "乙" + id, 2m, 7.5m);
            Assert.Equal("30|5|0", Money("xsdd.je", bh) + "|" + One("select convert(float,sum(sl)) from xsddmx where bh=@p0", bh) + "|" + Sl(Hh("甲" + id)));
            Run(() =>
            {
                // The query window's 数量 and 金额 for the order must match the database totals.
                Form c = Query<cx_xsdd>(main.销售订单查询ToolStripMenuItem_Click);
                Assert.Equal("5|30", Cell(c, bh, "数量") + "|" + Cell(c, bh, "金额"));
            });
        }

        /// <summary>
        /// Row 1 goes from quantity 2 to 4, so the order becomes 3 × 5 + 4 × 7.5 = 45 over 7
        /// pieces. Deleting it must remove both the header row in xsdd and its detail rows in
        /// xsddmx.
        /// </summary>
        [Fact]
        public void SalesOrderOpenedChangedAndDeletedFromItsQuery()
        {
            mainform main = Main();
            string id = lf.GetTimeId();
            Data(id);
            int bh = Save<input_xsdd>(Handler("销售订单ToolStripMenuItem_Click"), "butyes", "xsdd", id, "甲" + id, 3m, 5m, "乙" + id, 2m, 7.5m);
            string m = "";
            Run(() =>
            {
                Form c = Query<cx_xsdd>(main.销售订单查询ToolStripMenuItem_Click);
                // Change returns the save message, and the delete confirmation and result are
                // appended after it. The final assert checks all three in order.
                m = Change<input_xsdd>(c, bh, 1, "数量", 4);
                Assert.Equal("7|45", Cell(c, bh, "数量") + "|" + Cell(c, bh, "金额"));
                m += Menu(c, "dg1", bh, "删除单据", DialogResult.Yes);
                // After deletion the number must be gone from the query list.
                Assert.DoesNotContain(bh.ToString(), Col(ui.Field<DataGridView>(c, "dg1"), "编号"));
            });
            Assert.Equal("修改单据成功,窗口将关闭!\n确定删除此单?\n删除成功!\n", m);
            Assert.Equal("0|0", One("select convert(varchar,(select count(*) from xsdd where bh=@p0))+'|'+convert(varchar,(select count(*) from xsddmx where bh=@p0))", bh));
        }

        /// <summary>
        /// The invoice is 5 × 6 + 4 × 10 = 70 with 50 in cash, so 20 is owed. The edit raises row 0
        /// to 6, giving 76 with 50 in cash and 26 owed.
        /// </summary>
        [Fact]
        public void SalesInvoicePaidInPartIsSavedFoundAndEdited()
        {
            mainform main = Main();
            string id = lf.GetTimeId();
            int kh = Data(id), a = Hh("甲" + id);
            // The default cash account is read before the sale, so its balance can be checked to
            // rise by exactly the cash taken.
            int zh = int.Parse(One("select bh from zhb where mc=@p0", lf.set.默认现金账户));
            decimal zhje = lf.StringToDecimal(Money("zhb.je", zh));
            string m = "";
            Run(() =>
            {
                input_xsd f = Open<input_xsd>(main.销售开单ToolStripMenuItem_Click);
                Fill(f, "客户" + id, "甲" + id, 5m, 6m, "乙" + id, 4m, 10m);
                // The first time the payment window opens it is left with butno. The second
                // opening takes the 50, so reopening after leaving it works.
                Dialog<input_xssk>(DialogResult.Yes, k => k.butno.PerformClick(), () => ui.Click(f, "sk_Click"));
                m = Pay(f, 50);
                // Both the invoice and the main window must be usable again once the payment
                // window closes.
                Assert.True(f.Enabled && main.Enabled, "the payment window left its owners disabled");
                m += Answer(DialogResult.OK, () => ui.Field<Button>(f, "butyes").PerformClick());
            });
            // The messages must mention the part left unpaid.
            Assert.Contains("未收款", m);
            int bh = int.Parse(One("select bh from xsd where kh=@p0", kh));
            Assert.Equal("70|50|20", One("select convert(varchar,convert(float,je))+'|'+convert(varchar,convert(float,xj))+'|'+convert(varchar,convert(float,gz)) from xsd where bh=@p0", bh));
            // Stock starts at 0, so selling 5 of 甲 leaves -5.
            Assert.Equal(-5m, Kc(a));
            // The 20 left unpaid becomes the customer's balance.
            Assert.Equal("20", Money("khb.je", kh));
            Assert.Equal(zhje + 50, lf.StringToDecimal(Money("zhb.je", zh)));
            Run(() =>
            {
                cx_xsd c = Query<cx_xsd>(main.销售单查询ToolStripMenuItem_Click);
                Assert.Equal("50|20", Cell(c, bh, "现金") + "|" + Cell(c, bh, "挂账"));
                m = Dialog<input_xsd>(DialogResult.Yes, f =>
                {
                    // Opened from 编辑, the invoice gets quantity 6 in row 0. Saving it brings up
                    // the payment window again, and the same 50 in cash is kept.
                    ui.Field<dginput>(f, "dginput1")["数量", 0].Value = "6";
                    m = Dialog<input_xssk>(DialogResult.Yes, k => { k.txj.Text = "50"; k.butyes.PerformClick(); }, () => ui.Field<Button>(f, "butyes").PerformClick());
                }, () => Menu(c, "dg1", bh, "编辑"));
                // The debt goes from 20 to 26 because the total rose by one unit at price 6.
                Assert.Equal("50|26", Cell(c, bh, "现金") + "|" + Cell(c, bh, "挂账"));
            });
            Assert.Equal("26", Money("khb.je", kh));
            Assert.Equal(-6m, Kc(a));
            // The edit keeps the former document in oldxsd/oldxsdmx under its old number and
            // customer, recording the quantity change 5 to 6 for row 甲.
            Assert.Equal("5>6", One("select convert(varchar,convert(float,oldsl))+'>'+convert(varchar,convert(float,newsl)) from oldxsdmx where bh=(select bh from oldxsd where oldbh=@p0 and oldkh=@p1)", bh, kh));
        }

        /// <summary>
        /// A product name with an apostrophe must only produce the not-found message. After
        /// correcting it, the same invoice saves with 2 × 4 = 8, paid in full.
        /// </summary>
        [Fact]
        public void ApostropheTypedInTheProductNameThenCorrectedSavesTheInvoice()
        {
            Main();
            string id = lf.GetTimeId();
            Data(id);
            Run(() =>
            {
                input_xsd f = Open<input_xsd>(lf.main.销售开单ToolStripMenuItem_Click);
                dginput g = ui.Field<dginput>(f, "dginput1");
                g.CurrentCell = g["品名", 0];
                // Editing starts before the text is set, so the change goes through the grid's
                // edit box Tchange as typing would.
                g.BeginEdit(true);
                Assert.Equal("找不到对应商品！\n", Answer(DialogResult.OK, () => g.Tchange.Text = "甲'"));
                Fill(f, "客户" + id, "甲" + id, 2m, 4m);
                Assert.Contains("成功", Pay(f, 8) + Answer(DialogResult.OK, () => ui.Field<Button>(f, "butyes").PerformClick()));
            });
            // The invoice's summed quantity and its amount are read back for this customer.
            Assert.Equal("2|8", One("select convert(varchar,convert(float,(select sum(sl) from xsdmx where bh=xsd.bh)))+'|'+convert(varchar,convert(float,je)) from xsd where kh=(select bh from khb where mc=@p0)", "客户" + id));
        }

        /// <summary>
        /// Two invoices are made. bh is 70 with 50 in cash, and next is 乙 4 × 10 = 40, paid in
        /// full. bh is printed, audited, refused for editing, unaudited and deleted, and next
        /// remains as the current row.
        /// </summary>
        [Fact]
        public void SalesInvoicePrintedAuditedAndDeletedFromItsQuery()
        {
            mainform main = Main();
            string id = lf.GetTimeId();
            int kh = Data(id), a = Hh("甲" + id);
            int zh = int.Parse(One("select bh from zhb where mc=@p0", lf.set.默认现金账户));
            decimal zhje = lf.StringToDecimal(Money("zhb.je", zh));
            int bh = Sale(id, 50, "甲" + id, 5m, 6m, "乙" + id, 4m, 10m), next = Sale(id, 40, "乙" + id, 4m, 10m);
            cx_xsd c = null;
            // The query window is kept in c across the separate Run calls that follow.
            Run(() => c = Query<cx_xsd>(main.销售单查询ToolStripMenuItem_Click));
            string m;
            // Printing row bh must show no message and produce a sheet that is opened below.
            NPOI.SS.UserModel.ISheet s = Workbook(() => Menu(c, "dg1", bh, "打印 (按住Ctrl直接打印)"), out m);
            Assert.Equal("", m);
            // The sheet cells must hold the customer, both product names, 甲's quantity 5 and the
            // total 70.
            Assert.Equal(new[] { "客户" + id, "甲" + id, "5", "乙" + id, "70" }, new[] { ui.Cell(s, 3, 2), ui.Cell(s, 6, 3), ui.Cell(s, 6, 6), ui.Cell(s, 7, 3), ui.Cell(s, 8, 8) });
            Run(() =>
            {
                m = Answer(DialogResult.Yes, () => { Select(c, bh); ui.Click(c, "审核ToolStripMenuItem_Click"); });
                Assert.Equal("1", One("select sh from xsd where bh=@p0", bh));
                // Once audited, the 编辑 command is disabled. Calling its handler anyway is answered
                // No, which declines the offer to view the document.
                Assert.False(ui.Field<ToolStripMenuItem>(c, "编辑ToolStripMenuItem").Enabled);
                m += Answer(DialogResult.No, () => ui.Click(c, "编辑ToolStripMenuItem_Click"));
                m += Answer(DialogResult.Yes, () => { Select(c, bh); ui.Click(c, "取消审核ToolStripMenuItem_Click"); });
                // Audit has to be cancelled before the delete can go through.
                m += Menu(c, "dg1", bh, "删除", DialogResult.Yes);
                DataGridView g = ui.Field<DataGridView>(c, "dg1");
                Assert.DoesNotContain(bh.ToString(), g.Rows.Cast<DataGridViewRow>().Select(r => lf.dgcell_c(r.Cells["编号"])));
                // After the delete, the remaining invoice next becomes the current row.
                Assert.Equal(next.ToString(), lf.dgcell_c(g.CurrentRow.Cells["编号"]));
            });
            Assert.Equal("是否确定对选定的 1 行进行审核?\n\n经审核的单据将不能编辑!\n审核成功!\n此单据已经过审核,无法编辑! 是否进行查看? \n"
                + "是否确定对选定的 1 行进行反审核?\n\n取消审核成功!\n确定删除此单? 客户:客户" + id + "\n删除成功！\n", m);
            // Deleting bh returns its 5 pieces of 甲, so the stock, the customer's balance (its 20
            // of debt) and the customer's product stock row in khkcb all go back to 0.
            Assert.Equal("0|0|0", Sl(a) + "|" + Money("khb.je", kh) + "|" + One("select convert(float,sl) from khkcb where kh=@p0 and hh=@p1", kh, a));
            // Only next's 40 remains in the cash account, because bh's 50 went out with the
            // delete.
            Assert.Equal(zhje + 40, lf.StringToDecimal(Money("zhb.je", zh)));
            // The invoice row is gone, and one copy is kept in oldxsd.
            Assert.Equal("0|1", One("select convert(varchar,(select count(*) from xsd where bh=@p0))+'|'+convert(varchar,(select count(*) from oldxsd where oldbh=@p0 and oldkh=@p1))", bh, kh));
        }

        /// <summary>
        /// With the current row's selection cleared, the bulk-edit command must show no message at
        /// all.
        /// </summary>
        [Fact]
        public void BulkEditWithNoRowSelectedDoesNothing()
        {
            mainform main = Main();
            string id = lf.GetTimeId();
            Data(id);
            int bh = Sale(id, 20, "甲" + id, 5m, 4m);
            string m = "";
            Run(() =>
            {
                cx_xsd c = Query<cx_xsd>(main.销售单查询ToolStripMenuItem_Click);
                Select(c, bh).ClearSelection();
                m = Answer(DialogResult.OK, () => ui.Click(c, "批量修改ToolStripMenuItem_Click"));
            });
            Assert.Equal("", m);
        }

        /// <summary>
        /// A return of 2 × 6 + 1 × 10 = 22 adds 2 and 1 to stock and leaves the customer owed 22
        /// (balance -22). Raising row 0 to 3 gives 3 × 6 + 10 = 28 over 4 pieces, and the stock and
        /// balance follow.
        /// </summary>
        [Fact]
        public void SalesReturnSavedThenChangedFromItsQuery()
        {
            mainform main = Main();
            string id = lf.GetTimeId();
            int kh = Data(id), a = Hh("甲" + id), b = Hh("乙" + id);
            int bh = Save<input_xsthd>(main.销售退货ToolStripMenuItem_Click, "butyes", "xsthd", id, "甲" + id, 2m, 6m, "乙" + id, 1m, 10m);
            Assert.Equal("2|1|-22", Sl(a, b) + "|" + Money("khb.je", kh));
            string m = "";
            Run(() =>
            {
                Form c = Query<cx_xsthd>(main.销售退货查询ToolStripMenuItem_Click);
                Assert.Equal("3|22", Cell(c, bh, "数量") + "|" + Cell(c, bh, "金额"));
                m = Change<input_xsthd>(c, bh, 0, "数量", 3);
                Assert.Equal("4|28", Cell(c, bh, "数量") + "|" + Cell(c, bh, "金额"));
            });
            Assert.StartsWith("修改单据成功", m);
            Assert.Equal("3|1|-28", Sl(a, b) + "|" + Money("khb.je", kh));
        }

        /// <summary>
        /// A customer with price list 价格2 and discount 150 is picked in both the return and the
        /// invoice windows. Leaving the customer field must not put that discount into the return's
        /// nzr. The customer's stored values must stay unchanged.
        /// </summary>
        [Fact]
        public void ReturnAndInvoiceTakeACustomerWhoseDiscountIsAbove100()
        {
            mainform main = Main();
            string id = lf.GetTimeId(), m = "";
            Run(() => m = Dialog<editkh>(DialogResult.OK, f =>
            {
                ui.Field<TextBox>(f, "tmc").Text = "客户" + id;
                ui.Field<ComboBox>(f, "cjg").Text = "价格2";
                ui.Field<TextBox>(f, "tzk").Text = "150";
                ui.Field<Button>(f, "butyes").PerformClick();
            }, () => Menu(List("客户"), "dg1", 0, "添加")));
            Assert.Contains("客户资料添加成功", m);
            Run(() =>
            {
                Form t = Open<input_xsthd>(main.销售退货ToolStripMenuItem_Click);
                Pick(ui.Field<fast>(t, "fastkh"), "客户" + id);
                // fastkh_Leave is called directly, because picking a value alone does not leave
                // the field.
                ui.Click(t, "fastkh_Leave");
                Assert.Equal(0m, ui.Field<NumericUpDown>(t, "nzr").Value);
                input_xsd f = Open<input_xsd>(main.销售开单ToolStripMenuItem_Click);
                Pick(ui.Field<fast>(f, "fastkh"), "客户" + id);
                ui.Click(f, "fastkh_Leave");
                // Taking the payment with no cash must go through for this customer.
                Pay(f, 0);
                // Both unsaved windows are closed, and each close prompt is answered Yes.
                Answer(DialogResult.Yes, () => { t.Close(); f.Close(); });
            });
            Assert.Equal("150|价格2", One("select convert(varchar,convert(float,zk))+'|'+jg from khb where mc=@p0", "客户" + id));
        }

        /// <summary>
        /// x has 甲 2 × 6 and 乙 1 × 10, and y has 甲 3 × 6 = 18. The per-product summary in dg2 first
        /// covers only y. Once both invoices are selected it adds them: 甲 5 pieces, 30, from 2
        /// documents, and 乙 1, 10, from 1.
        /// </summary>
        [Fact]
        public void TwoInvoicesSummedPerProduct()
        {
            Main();
            string id = lf.GetTimeId();
            Data(id);
            int x = Sale(id, 0, "甲" + id, 2m, 6m, "乙" + id, 1m, 10m), y = Sale(id, 0, "甲" + id, 3m, 6m);
            Run(() =>
            {
                Form c = Open<cx_xsd_sum>(Handler("多单汇总配送查询ToolStripMenuItem_Click"));
                // The first condition box filters the query to this test's customer.
                ui.Field<TextBox[]>(c, "tjtxt")[0].Text = "客户" + id;
                ui.Field<Button>(c, "bcx").PerformClick();
                DataGridView g = ui.Field<DataGridView>(c, "dg1"), g2 = ui.Field<DataGridView>(c, "dg2");
                Func<string> sum = () => string.Join(" ", g2.Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", new[] { "品名", "数量", "金额", "单据数" }.Select(k => lf.dgcell_c(r.Cells[k])))));
                Assert.Equal(new[] { x.ToString(), y.ToString() }, Col(g, "编号"));
                Assert.Equal("甲" + id + "|3|18|1", sum());
                foreach (DataGridViewRow r in g.Rows) r.Selected = true;
                Assert.Equal("甲" + id + "|5|30|2 乙" + id + "|1|10|1", sum());
            });
        }

        /// <summary>
        /// The prices are read back in row order. Row 1 changes from 9 to 8.5, and deleting the
        /// quotation removes its header and its detail rows.
        /// </summary>
        [Fact]
        public void QuotationSavedThenChangedAndDeletedFromItsQuery()
        {
            mainform main = Main();
            string id = lf.GetTimeId();
            Data(id);
            // 报价单 hides its 数量 column: a quotation is prices only.
            int bh = Save<input_bjd>(main.报价单ToolStripMenuItem_Click, "butyes", "bjd", id, "甲" + id, 0m, 6.5m, "乙" + id, 0m, 9m);
            string m = "", dj = "select string_agg(convert(varchar,convert(float,dj)),'|') from bjdmx where bh=@p0";
            Assert.Equal("6.5|9", One(dj, bh));
            Run(() =>
            {
                Form c = Query<cx_bjd>(main.报价单查询ToolStripMenuItem_Click);
                // The details in dg2 follow the selected quotation, so it is selected before the
                // prices are read.
                Select(c, bh);
                Assert.Equal(new[] { "6.5", "9" }, Col(ui.Field<DataGridView>(c, "dg2"), "单价"));
                m = Change<input_bjd>(c, bh, 1, "单价", 8.5m);
                Assert.Equal(new[] { "6.5", "8.5" }, Col(ui.Field<DataGridView>(c, "dg2"), "单价"));
                m += Menu(c, "dg1", bh, "删除单据", DialogResult.Yes);
            });
            Assert.Equal("修改单据成功,窗口将关闭!\n确定删除此单?\n删除成功!\n", m);
            Assert.Equal("0|0", One("select convert(varchar,(select count(*) from bjd where bh=@p0))+'|'+convert(varchar,(select count(*) from bjdmx where bh=@p0))", bh));
        }

        /// <summary>
        /// A gift of 甲 2 × 2 and 乙 1 × 4 comes to 8. It lowers stock to -2 and -1 and leaves the
        /// customer's balance at 0. Raising row 0 to 5 gives 5 × 2 + 4 = 14 over 6 pieces, with 甲's
        /// stock at -5.
        /// </summary>
        [Fact]
        public void GiftSlipLowersStockAndIsChangedFromItsQuery()
        {
            mainform main = Main();
            string id = lf.GetTimeId();
            int kh = Data(id), a = Hh("甲" + id), b = Hh("乙" + id);
            int bh = Save<input_zsd>(main.赠送录入ToolStripMenuItem_Click, "but1", "zsd", id, "甲" + id, 2m, 2m, "乙" + id, 1m, 4m);
            Assert.Equal("-2|-1|8|0", Sl(a, b) + "|" + Money("zsd.je", bh) + "|" + Money("khb.je", kh));
            string m = "";
            Run(() =>
            {
                Form c = Query<cx_zsd>(main.赠送单查询ToolStripMenuItem_Click);
                Assert.Equal("3|8", Cell(c, bh, "数量") + "|" + Cell(c, bh, "金额"));
                m = Change<input_zsd>(c, bh, 0, "数量", 5);
                Assert.Equal("6|14", Cell(c, bh, "数量") + "|" + Cell(c, bh, "金额"));
            });
            Assert.StartsWith("修改单据成功", m);
            Assert.Equal("-5|-1", Sl(a, b));
        }

        // Refusals and branches the sales jobs rest on.

        [Fact]
        public void DeleteCommandShowsOnlyWhereTheQueryDeletes()
        {
            // For three query windows, the delete command must be visible only in the order query.
            mainform main = Main();
            string shown = "";
            Run(() =>
            {
                EventHandler[] menus = { main.销售退货查询ToolStripMenuItem_Click, main.赠送单查询ToolStripMenuItem_Click, main.销售订单查询ToolStripMenuItem_Click };
                Type[] kinds = { typeof(cx_xsthd), typeof(cx_zsd), typeof(cx_xsdd) };
                for (int i = 0; i < menus.Length; i++)
                {
                    menus[i](null, null);
                    // The newest visible window of the expected kind is the one the handler just
                    // opened.
                    Form c = main.MdiChildren.Last(x => x.GetType() == kinds[i] && x.Visible);
                    ContextMenuStrip m = ui.Field<DataGridView>(c, "dg1").ContextMenuStrip;
                    // The menu is shown before its item is read, because ToolStripItem.Visible
                    // reports false while the menu is not displayed.
                    m.Show(c, 10, 10);
                    shown += c.Text + ":" + m.Items.Cast<ToolStripItem>().First(x => x.Text == "删除单据").Visible + " ";
                    m.Close();
                }
            });
            Assert.Equal("销售退货查询:False 赠送单查询:False 销售订单查询:True ", shown);
        }

        [Fact]
        public void PaymentWindowRefusesCashAboveTheInvoice()
        {
            // The invoice is 1 × 6 + 1 × 4 = 10, so 11 in cash would leave -1 owed. The refusal
            // message is checked, and the window is closed unsaved.
            mainform main = Main();
            string id = lf.GetTimeId();
            Data(id);
            string m = "";
            Run(() =>
            {
                input_xsd f = Open<input_xsd>(main.销售开单ToolStripMenuItem_Click);
                Fill(f, "客户" + id, "甲" + id, 1m, 6m, "乙" + id, 1m, 4m);
                m = Pay(f, 11);
                Answer(DialogResult.Yes, () => f.Close());
            });
            Assert.Contains("本次欠款不能小于零", m);
        }

        [Fact]
        public void ReturnQuotationAndGiftSlipRefuseTheirMistakes()
        {
            // Each window gets one mistake: the return has no customer, the quotation has only
            // zero quantity and price, and the gift slip has a negative quantity. The asserts
            // require the stock of 甲 unchanged and none of the three documents saved.
            mainform main = Main();
            string id = lf.GetTimeId();
            int kh = Data(id), a = Hh("甲" + id);
            string m = "";
            Run(() =>
            {
                Form f = Open<input_xsthd>(main.销售退货ToolStripMenuItem_Click);
                // Only a grid row is filled here; the customer is never picked, so the customer
                // check is what refuses it.
                m = Answer(DialogResult.OK, () => { Row(ui.Field<dginput>(f, "dginput1"), 0, "甲" + id, 2m, 6m); ui.Field<Button>(f, "butyes").PerformClick(); });
                f = Open<input_bjd>(main.报价单ToolStripMenuItem_Click);
                m += Answer(DialogResult.OK, () => { Fill(f, "客户" + id, "甲" + id, 0m, 0m); ui.Field<Button>(f, "butyes").PerformClick(); });
                f = Open<input_zsd>(main.赠送录入ToolStripMenuItem_Click);
                m += Answer(DialogResult.OK, () => { Fill(f, "客户" + id, "甲" + id, -2m, 2m); ui.Field<Button>(f, "but1").PerformClick(); });
            });
            Assert.Equal("客户不能为空!请选择或添加!\n没有录入任何数据,无法保存!\n赠送数量不能为负数!\n", m);
            Assert.Equal("0|0", Sl(a) + "|" + One("select (select count(*) from xsthd where kh=@p0)+(select count(*) from bjd where kh=@p0)+(select count(*) from zsd where kh=@p0)", kh));
        }

        [Fact]
        public void GiftSlipBeyondStockRefusedWhenNegativeStockForbidden()
        {
            mainform main = Main();
            string id = lf.GetTimeId();
            int kh = Data(id), a = Hh("甲" + id);
            string m = "", old = lf.set.是否允许负数出库;
            // The setting is global, so the finally block restores it. Otherwise every later test
            // would run with negative stock forbidden.
            lf.set.是否允许负数出库 = "禁止";
            try
            {
                Run(() =>
                {
                    Form f = Open<input_zsd>(main.赠送录入ToolStripMenuItem_Click);
                    m = Answer(DialogResult.OK, () => { Fill(f, "客户" + id, "甲" + id, 2m, 2m); ui.Field<Button>(f, "but1").PerformClick(); });
                });
            }
            finally { lf.set.是否允许负数出库 = old; }
            // Stock is 0 and the gift asks for 2, so the save is refused with both numbers in the
            // message, and nothing is written.
            Assert.Equal("甲" + id + " 库存数量 0,出库数量 2,系统限制负数出库,请更改出库数量!\n", m);
            Assert.Equal("0|0", Sl(a) + "|" + One("select count(*) from zsd where kh=@p0", kh));
        }

        [Fact]
        public void InvoiceIsNotAuditedByTheOperatorWhoEnteredIt()
        {
            mainform main = Main();
            string id = lf.GetTimeId();
            Data(id);
            int bh = Sale(id, 0, "甲" + id, 1m, 6m);
            // Turning this setting on makes the operator who entered the invoice unable to audit
            // it. The finally block puts the old value back for the tests that follow.
            string m = "", old = lf.set.开单人无法审核;
            lf.set.开单人无法审核 = "使用";
            try
            {
                Run(() =>
                {
                    Form c = Query<cx_xsd>(main.销售单查询ToolStripMenuItem_Click);
                    m = Answer(DialogResult.Yes, () => { Select(c, bh); ui.Click(c, "审核ToolStripMenuItem_Click"); });
                });
            }
            finally { lf.set.开单人无法审核 = old; }
            Assert.Equal("是否确定对选定的 1 行进行审核?\n\n经审核的单据将不能编辑!\n写入审核数据错误! 开单人无法审核自己录入的单据!\n", m);
            // The refused audit leaves sh at 0.
            Assert.Equal("0", One("select sh from xsd where bh=@p0", bh));
        }

        [Fact]
        public void OrderSavedFromTheInvoiceWindowKeepsItsAmountAndPricesWhenTakenIn()
        {
            // Saving the invoice window as a draft makes a sales order of 30 in the default
            // warehouse. Taking that order back into the invoice window restores the same rows and
            // prices. Saving then gives an invoice of 30.
            mainform main = Main();
            string id = lf.GetTimeId();
            int kh = Data(id);
            string m = "";
            Run(() =>
            {
                input_xsd f = Open<input_xsd>(main.销售开单ToolStripMenuItem_Click);
                Fill(f, "客户" + id, "甲" + id, 3m, 5m, "乙" + id, 2m, 7.5m);
                m = Answer(DialogResult.OK, () => ui.Click(f, "保存为草稿ToolStripMenuItem_Click"));
                // The draft's number is read from xsdd, because the draft is stored as an order.
                int dd = int.Parse(One("select bh from xsdd where kh=@p0", kh));
                Form c = Query<cx_xsdd>(main.销售订单查询ToolStripMenuItem_Click);
                Assert.Equal("5|30|" + lf.set.默认出入库仓库, Cell(c, dd, "数量") + "|" + Cell(c, dd, "金额") + "|" + One("select ck from xsdd where bh=@p0", dd));
                // 调入销售订单: the order query opens for choosing; 选择 takes the current order.
                Dialog<cx_xsdd>(DialogResult.OK, p =>
                {
                    ui.Field<TextBox[]>(p, "tjtxt")[0].Text = "客户" + id;
                    p.bcx.PerformClick();
                    // bopen takes the current order of the filtered list into the invoice window.
                    ui.Field<Button>(p, "bopen").PerformClick();
                }, () => ui.Click(f, "调入草稿单ToolStripMenuItem_Click"));
                Assert.Equal("甲" + id + " 3 5|乙" + id + " 2 7.5|30", Rows(f, 2));
                m += Pay(f, 0) + Answer(DialogResult.OK, () => ui.Field<Button>(f, "butyes").PerformClick());
            });
            Assert.StartsWith("订单保存成功! \n", m);
            Assert.Equal("30", One("select convert(float,je) from xsd where kh=@p0", kh));
        }

        /// <summary>
        /// Offsetting the invoice of 5 × 6 fills a new invoice with the negated quantity at the
        /// same price: -5 at 6, total -30.
        /// </summary>
        [Fact]
        public void InvoiceOffsetFromItsQueryKeepsItsPrices()
        {
            mainform main = Main();
            string id = lf.GetTimeId();
            Data(id);
            int bh = Sale(id, 0, "甲" + id, 5m, 6m);
            Run(() =>
            {
                input_xsd f = Open<input_xsd>(main.销售开单ToolStripMenuItem_Click);
                // 对冲销售单: 销售出库查询 opens for choosing; a double click takes the invoice.
                Dialog<cx_xsd>(DialogResult.OK, c =>
                {
                    DataGridView g = Select(c, bh);
                    // The private double-click handler is invoked directly on the selected row's
                    // current cell, standing in for a mouse double click.
                    typeof(cx_xsd).GetMethod("dg1_CellDoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Invoke(c, new object[] { g, new DataGridViewCellEventArgs(g.CurrentCell.ColumnIndex, g.CurrentCell.RowIndex) });
                }, () => ui.Click(f, "对冲销售单ToolStripMenuItem_Click"));
                Assert.Equal("甲" + id + " -5 6|-30", Rows(f, 1));
                // The offset invoice is not saved, so the window is closed and its prompt is
                // answered Yes.
                Answer(DialogResult.Yes, () => f.Close());
            });
        }
    }
}
