/*
 * Money tests enter income and expense items, account transfers, receipts, payments and other
 * receivables and payables through their windows. They then check the saved balances with SQL and
 * the rows that the query windows show. The helpers chain: Zh and Fy add accounts and items
 * through their add dialogs and read back the new bh, and Fill types text or picks names field by
 * field, then presses a button. Qt and Pay open an entry window and run those steps, and each
 * returns the messages raised as one string, one line ending in \n per message, which tests
 * compare in full or count by prefix. The test that moves 结账日期 saves it first and puts it back in
 * finally.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using caltalia;
using Xunit;
using static caltalia.Tests.ui;

namespace caltalia.Tests
{
    /// <summary>Money jobs: 收支, 银行存取款, 收款单, 付款单, 其他应收应付 and their queries (jobs 57–68).</summary>
    public class moneyTests
    {
        /// <summary>
        /// stockAdd adds the account under name mc typed into tmc. The name carries the test's time
        /// id, which the zhb lookup relies on to find this row.
        /// </summary>
        static int Zh(string mc)
        {
            stockAdd<editzh>("账户", f => Field<TextBox>(f, "tmc").Text = mc);
            return int.Parse(One("select bh from zhb where mc=@p0", mc));
        }

        /// <summary>Adds an income/expense item of type lx (费用, 收入, 折让) through 收支 list → 添加 → editfy.</summary>
        static int Fy(string mc, string lx)
        {
            // clx takes lx as its selected item, so lx must match one of that combo box's items
            // exactly.
            stockAdd<editfy>("收支", f =>
            {
                Field<TextBox>(f, "tmc").Text = mc;
                Field<ComboBox>(f, "clx").SelectedItem = lx;
            });
            return int.Parse(One("select bh from fyb where mc=@p0", mc));
        }

        /// <summary>The balance (je) of row bh of table t (zhb, khb, gys).</summary>
        static string Je(string t, int bh)
        {
            // The table name is pasted into the SQL text while bh is bound. Converting je to float
            // drops the fixed scale, so balances read as 20, 0 or -125.5.
            return One("select convert(float,je) from " + t + " where bh=@p0", bh);
        }

        /// <summary>Chooses a name in a lookup box as entering it, typing the name and leaving it does (entering lets the typing replace a default).</summary>
        static void Choose(fast f, string mc)
        {
            Click(f, "txt1_Enter");
            Pick(f, mc);
        }

        /// <summary>Types text into the named text boxes and picks names in the named lookup boxes of f, then presses button b; returns the messages.</summary>
        static string Fill(Form f, string b, params string[] nv)
        {
            return Answer(DialogResult.OK, () =>
            {
                // nv holds name and value pairs, so an odd count makes nv[i + 1] throw.
                for (int i = 0; i < nv.Length; i += 2)
                {
                    // Each field is looked up by name. A fast control gets Choose, and any other
                    // is cast to TextBox, so a control of another type throws here.
                    object c = Field<object>(f, nv[i]);
                    if (c is fast) Choose((fast)c, nv[i + 1]);
                    else ((TextBox)c).Text = nv[i + 1];
                }
                // Button b is pressed once, after every field is set, and Answer returns OK to
                // each message it raises.
                Field<Button>(f, b).PerformClick();
            });
        }

        /// <summary>Saves entries of 其他应收应付录入, each a list of fields and values for Fill; returns the messages.</summary>
        static string Qt(params string[][] entries)
        {
            string m = "";
            Run(() =>
            {
                // One window serves all entries. Each Fill saves one entry and leaves the window
                // open for the next, with messages appended in order.
                input_qtysyf f = Open<input_qtysyf>(stockMenu("其他应收应付ToolStripMenuItem_Click"));
                foreach (string[] e in entries) m += Fill(f, "bsave", e);
            });
            return m;
        }

        /// <summary>
        /// Opens a receipt (收款单录入) or payment (付款单录入) window, picks the customer or supplier
        /// (field who, name mc) and account zh, types amount je, runs act (自动分配, discounts ...)
        /// and saves; returns the messages.
        /// </summary>
        static string Pay<T>(EventHandler menu, string who, string mc, string zh, string je, Action<T> act) where T : Form
        {
            string m = "";
            Run(() =>
            {
                T f = Open<T>(menu);
                // Answer gives Yes to every message box of the whole sequence and returns their
                // text.
                m = Answer(DialogResult.Yes, () =>
                {
                    Pick(Field<fast>(f, who), mc);
                    // fastkh_Leave runs after the pick in both receipt and payment windows. In the
                    // receipt window this lists the open amounts in dg1, as the test without an
                    // amount shows.
                    Click(f, "fastkh_Leave");
                    Choose(Field<fast>(f, "fastzh"), zh);
                    Field<TextBox>(f, "tje").Text = je;
                    // act runs after the amount is typed, since 自动分配 is refused when no amount is
                    // set.
                    act(f);
                    Field<Button>(f, "bsave").PerformClick();
                });
            });
            return m;
        }

        /// <summary>
        /// Presses but1, the button these tests use for automatic allocation in both the receipt
        /// and payment windows.
        /// </summary>
        static void 自动分配(Form f)
        {
            Field<Button>(f, "but1").PerformClick();
        }

        [Fact]
        public void IncomeAndExpenseMoveTheAccountAndAnEditMovesTheEntryToAnother()
        {
            Main();
            string id = lf.GetTimeId();
            int a = Zh("甲账户" + id), b = Zh("乙账户" + id);
            // Only account 甲 gets entries: expense item 房租 and income item 利息.
            Fy("房租" + id, "费用");
            Fy("利息" + id, "收入");
            string m = "";
            Run(() =>
            {
                input_fy2 f = Open<input_fy2>(lf.main.收支录入ToolStripMenuItem_Click);
                // Expense 30 and income 50 are saved on 甲 in one window, giving 甲 50 − 30 = 20 and
                // leaving 乙 at 0.
                m = Fill(f, "bsave", "fastfy", "房租" + id, "fastzh", "甲账户" + id, "tje", "30")
                    + Fill(f, "bsave", "fastfy", "利息" + id, "fastzh", "甲账户" + id, "tje", "50");
            });
            // bh is the number of the 房租 entry, and the 利息 entry saved after it must have bh + 1.
            int bh = int.Parse(One("select bh from fymx where fy=(select bh from fyb where mc=@p0)", "房租" + id));
            Assert.Equal("收支保存成功!  单号: " + bh + "\n收支保存成功!  单号: " + (bh + 1) + "\n", m);
            Assert.Equal(new[] { "20", "0" }, new[] { Je("zhb", a), Je("zhb", b) });
            // The trailing arguments of stockQuery are the filter values, here with 甲's name
            // second, so only entries on 甲 are listed.
            stockQuery<cx_fy>(lf.main.收支查询ToolStripMenuItem_Click, (c, dg1, dg2) =>
            {
                Assert.Equal(new[] { "房租" + id + "|0|30", "利息" + id + "|50|0" }, dg1.Rows.Cast<DataGridViewRow>()
                    .Select(r => string.Join("|", new[] { "收支名称", "收入", "支出" }.Select(k => lf.dgcell_c(r.Cells[k])))));
                // Reopening 房租 and picking 乙 moves its −30 to 乙, so 甲 rises to 50 and 乙 falls to
                // −30, and the 甲 query no longer lists 房租.
                m = stockOpen<input_fy2>(c, bh, f => Fill(f, "bsave", "fastzh", "乙账户" + id));
                Assert.Equal(new[] { "利息" + id }, Col(dg1, "收支名称"));
            }, "", "甲账户" + id);
            Assert.Equal("收支修改成功! 窗口将关闭! 单号: " + bh + "\n", m);
            Assert.Equal(new[] { "50", "-30" }, new[] { Je("zhb", a), Je("zhb", b) });
        }

        [Fact]
        public void BankTransferMovesBothAccountsAndShowsInQuery()
        {
            Main();
            string id = lf.GetTimeId();
            int a = Zh("甲账户" + id), b = Zh("乙账户" + id);
            string m = "";
            // Two transfers from 甲 to 乙 are made, each in a fresh window: 100 + 25.5 = 125.5
            // leaves 甲 and reaches 乙.
            foreach (string je in new[] { "100", "25.5" })
                Run(() => m += Fill(Open<input_zhzz>(lf.main.银行存取款ToolStripMenuItem_Click), "bsave",
                    "fastzhout", "甲账户" + id, "fastzhint", "乙账户" + id, "tje", je));
            Assert.Equal(2, m.Split('\n').Count(s => s.StartsWith("银行存取款保存成功!")));
            Assert.Equal(new[] { "-125.5", "125.5" }, new[] { Je("zhb", a), Je("zhb", b) });
            stockQuery<cx_zhzz>(lf.main.存取款查询ToolStripMenuItem_Click, (c, dg1, dg2) =>
            {
                Assert.Equal(new[] { "100", "25.5" }, Col(dg1, "金额"));
                Assert.Equal(new[] { "乙账户" + id, "乙账户" + id }, Col(dg1, "转入账户"));
            }, "甲账户" + id);
        }

        [Fact]
        public void ReceiptAllocatedAutomaticallyLowersTheDebtAndShowsInBothQueries()
        {
            Main();
            string id = lf.GetTimeId();
            int zh = Zh("账户" + id);
            Fy("代垫" + id, "收入");
            int kh = stockKh("客户" + id);
            // Two receivables of 300 and 400 leave the customer owing 700 before the receipt.
            Qt(new[] { "fastfy", "代垫" + id, "fastkh", "客户" + id, "tkhys", "300" }, new[] { "fastfy", "代垫" + id, "fastkh", "客户" + id, "tkhys", "400" });
            string m = Pay<input_khskd>(lf.main.收款单录入ToolStripMenuItem_Click, "fastkh", "客户" + id, "账户" + id, "500", 自动分配);
            Assert.StartsWith("收款保存成功!", m);
            // A receipt of 500 against 700 leaves 200 owed and puts 500 into the account.
            Assert.Equal(new[] { "200", "500" }, new[] { Je("khb", kh), Je("zhb", zh) });
            stockQuery<cx_khskd>(lf.main.收款单查询ToolStripMenuItem_Click, (c, dg1, dg2) =>
            {
                Assert.Equal(new[] { "500" }, Col(dg1, "收款金额"));
                // Allocation goes through the receivables in order: all 300 of the first, then the
                // remaining 200 of the second.
                Assert.Equal(new[] { "300", "200" }, Col(dg2, "金额"));
                Assert.Equal(new[] { "应收应付", "应收应付" }, Col(dg2, "类型"));
            }, "客户" + id);
            stockQuery<cx_khskmx>(stockMenu("收款明细查询ToolStripMenuItem_Click"), (c, dg1, dg2) =>
            {
                Assert.Equal(new[] { "300", "200" }, Col(dg1, "金额"));
                Assert.Equal(new[] { "账户" + id, "账户" + id }, Col(dg1, "账户"));
            }, "客户" + id);
        }

        [Fact]
        public void ReceiptWithDiscountShowsInDiscountQuery()
        {
            Main();
            string id = lf.GetTimeId();
            Zh("账户" + id);
            Fy("代垫" + id, "收入");
            Fy("让利" + id, "折让");
            int kh = stockKh("客户" + id);
            // A receivable of 100 is settled by 80 received plus a discount of 20, so the balance
            // ends at 0.
            Qt(new[] { "fastfy", "代垫" + id, "fastkh", "客户" + id, "tkhys", "100" });
            string m = Pay<input_khskd>(lf.main.收款单录入ToolStripMenuItem_Click, "fastkh", "客户" + id, "账户" + id, "80", f =>
            {
                DataGridView g = Field<DataGridView>(f, "dg2");
                int r = g.Rows.Cast<DataGridViewRow>().First(x => lf.dgcell_c(x.Cells["折让名称"]) == "让利" + id).Index;
                g["金额", r].Value = "20";
                // The private end-edit handler of dg2 is invoked by reflection with column 1 and
                // row r, as a user edit would trigger it, and allocation runs afterwards.
                typeof(input_khskd).GetMethod("dg2_CellEndEdit", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(f, new object[] { g, new DataGridViewCellEventArgs(1, r) });
                自动分配(f);
            });
            Assert.StartsWith("收款保存成功!", m);
            Assert.Equal("0", Je("khb", kh));
            stockQuery<cx_khzr>(stockMenu("客户折让查询ToolStripMenuItem_Click"), (c, dg1, dg2) =>
            {
                Assert.Equal(new[] { "让利" + id + "|20" }, dg1.Rows.Cast<DataGridViewRow>()
                    .Select(r => lf.dgcell_c(r.Cells["折让名称"]) + "|" + lf.dgcell_c(r.Cells["折让金额"])));
            }, "客户" + id);
        }

        [Fact]
        public void ReceiptEditMovedIntoAClosedMonthIsRefused()
        {
            Main();
            // was keeps the current 结账日期 so that finally can write it back.
            string id = lf.GetTimeId(), m = "", was = One("select setis from setis where name='结账日期'");
            Zh("账户" + id);
            int kh = stockKh("客户" + id);
            // The receipt of 50 is dated today. bh below is the largest receipt number of this
            // customer.
            Pay<input_khskd>(lf.main.收款单录入ToolStripMenuItem_Click, "fastkh", "客户" + id, "账户" + id, "50", f => { });
            int bh = int.Parse(One("select max(bh) from khskd where kh=@p0", kh));
            // The closing date moves to ten days ago, so moving the receipt to twenty days ago
            // puts it in a closed period.
            One("update setis set setis=@p0 where name='结账日期'", DateTime.Today.AddDays(-10).ToString("yyyy-MM-dd"));
            try
            {
                stockQuery<cx_khskd>(lf.main.收款单查询ToolStripMenuItem_Click, (c, dg1, dg2) => m = stockOpen<input_khskd>(c, bh, f =>
                {
                    // The new date is set and saved inside stockOpen, and the message that comes
                    // back must begin with 上次结账日期为.
                    Field<DateTimePicker>(f, "drq").Value = DateTime.Today.AddDays(-20);
                    Field<Button>(f, "bsave").PerformClick();
                }), "客户" + id);
            }
            finally
            {
                One("update setis set setis=@p0 where name='结账日期'", was);
                Run(() => lf.gxjzrq());
            }
            Assert.StartsWith("上次结账日期为 ", m);
            // The refused edit leaves rq at today's date.
            Assert.Equal(DateTime.Today.ToString("yyyy-MM-dd"), One("select convert(varchar(10),rq,120) from khskd where bh=@p0", bh));
        }

        [Fact]
        public void PaymentAllocatedToReceiptsLowersTheSupplierBalanceAndShowsInQuery()
        {
            Main();
            string id = lf.GetTimeId();
            int zh = Zh("账户" + id);
            int gys = AddGys("供应商" + id);
            AddSp("甲" + id, "供应商" + id, 2m);
            // Two stock-ins of 10 and 5 at 2 each leave 20 + 10 = 30 owed to the supplier.
            foreach (decimal sl in new[] { 10m, 5m })
                Run(() =>
                {
                    input_rkd f = Open<input_rkd>(lf.main.入库单ToolStripMenuItem_Click);
                    Answer(DialogResult.OK, () =>
                    {
                        Pick(Field<fast>(f, "fastgys"), "供应商" + id);
                        Row(Field<dginput>(f, "dginput1"), 0, "甲" + id, sl, 2m);
                        Field<Button>(f, "but1").PerformClick();
                    });
                });
            string m = Pay<input_fkd>(lf.main.付款单录入ToolStripMenuItem_Click, "fastgys", "供应商" + id, "账户" + id, "25", 自动分配);
            Assert.StartsWith("付款保存成功!", m);
            // Paying 25 with allocation leaves 30 − 25 = 5 owed and the account at −25.
            Assert.Equal(new[] { "5", "-25" }, new[] { Je("gys", gys), Je("zhb", zh) });
            stockQuery<cx_fkd>(lf.main.付款单查询ToolStripMenuItem_Click, (c, dg1, dg2) =>
            {
                Assert.Equal(new[] { "25" }, Col(dg1, "付款金额"));
                // The first stock-in is paid in full (20), and the second gets the remaining 5.
                Assert.Equal(new[] { "进货|20", "进货|5" }, dg2.Rows.Cast<DataGridViewRow>().Select(r => lf.dgcell_c(r.Cells["类型"]) + "|" + lf.dgcell_c(r.Cells["金额"])));
            }, "供应商" + id);
        }

        [Fact]
        public void DoubleClickOnAColumnHeaderOfThePaymentGridChangesNothing()
        {
            Main();
            string id = lf.GetTimeId();
            Zh("账户" + id);
            int gys = AddGys("供应商" + id);
            AddSp("甲" + id, "供应商" + id, 2m);
            Run(() =>
            {
                input_rkd f = Open<input_rkd>(lf.main.入库单ToolStripMenuItem_Click);
                Answer(DialogResult.OK, () =>
                {
                    Pick(Field<fast>(f, "fastgys"), "供应商" + id);
                    Row(Field<dginput>(f, "dginput1"), 0, "甲" + id, 10m, 2m);
                    Field<Button>(f, "but1").PerformClick();
                });
            });
            string m = Pay<input_fkd>(lf.main.付款单录入ToolStripMenuItem_Click, "fastgys", "供应商" + id, "账户" + id, "5", f =>
            {
                DataGridView g = Field<DataGridView>(f, "dg1");
                // Row −1 is the header of 本次结算金额. Invoking the double-click handler there must
                // change nothing, so allocating 5 against 20 leaves 15 owed.
                typeof(input_fkd).GetMethod("dg1_CellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(f, new object[] { g, new DataGridViewCellEventArgs(g.Columns["本次结算金额"].Index, -1) });
                自动分配(f);
            });
            Assert.StartsWith("付款保存成功!", m);
            Assert.Equal("15", Je("gys", gys));
        }

        [Fact]
        public void OtherReceivableAndPayableMoveBalancesAndShowInQuery()
        {
            Main();
            string id = lf.GetTimeId();
            Fy("代垫" + id, "收入");
            int kh = stockKh("客户" + id), gys = AddGys("供应商" + id);
            // One receivable of 120 goes to the customer and one payable of 80 to the supplier,
            // both on item 代垫.
            string m = Qt(new[] { "fastfy", "代垫" + id, "fastkh", "客户" + id, "tkhys", "120" },
                new[] { "fastfy", "代垫" + id, "fastgys", "供应商" + id, "tgysyf", "80" });
            Assert.Equal(2, m.Split('\n').Count(s => s.StartsWith("其他应收应付保存成功!")));
            Assert.Equal(new[] { "120", "80" }, new[] { Je("khb", kh), Je("gys", gys) });
            // Filtered by the customer, the query shows only the customer's row, with 0 under
            // 供应商应付.
            stockQuery<cx_qtysyf>(stockMenu("其他应收应付查询ToolStripMenuItem_Click"), (c, dg1, dg2) =>
                Assert.Equal(new[] { "代垫" + id + "|120|0" }, dg1.Rows.Cast<DataGridViewRow>()
                    .Select(r => string.Join("|", new[] { "项目", "客户应收", "供应商应付" }.Select(k => lf.dgcell_c(r.Cells[k]))))), "客户" + id);
        }

        // Refusals and branches of the money jobs.

        [Fact]
        public void IncomeOrExpenseWithoutAmountIsRefused()
        {
            Main();
            string id = lf.GetTimeId();
            int a = Zh("账户" + id);
            Fy("房租" + id, "费用");
            string m = "";
            // No tje pair is given, so the amount box stays empty and the save is refused with
            // nothing posted.
            Run(() => m = Fill(Open<input_fy2>(lf.main.收支录入ToolStripMenuItem_Click), "bsave", "fastfy", "房租" + id, "fastzh", "账户" + id));
            Assert.Equal("金额不能为空!\n", m);
            Assert.Equal("0", Je("zhb", a));
        }

        [Fact]
        public void TransferWithinOneAccountIsRefused()
        {
            Main();
            string id = lf.GetTimeId();
            int a = Zh("账户" + id);
            string m = "";
            // Both sides of the transfer name the same account.
            Run(() => m = Fill(Open<input_zhzz>(lf.main.银行存取款ToolStripMenuItem_Click), "bsave",
                "fastzhout", "账户" + id, "fastzhint", "账户" + id, "tje", "10"));
            Assert.Equal("转出 与 转入 账户不能相同!\n", m);
            Assert.Equal("0", Je("zhb", a));
        }

        [Fact]
        public void AutomaticAllocationWithoutAmountIsRefused()
        {
            Main();
            string id = lf.GetTimeId();
            Fy("代垫" + id, "收入");
            stockKh("客户" + id);
            Qt(new[] { "fastfy", "代垫" + id, "fastkh", "客户" + id, "tkhys", "60" });
            string m = "";
            Run(() =>
            {
                input_khskd f = Open<input_khskd>(lf.main.收款单录入ToolStripMenuItem_Click);
                m = Answer(DialogResult.OK, () =>
                {
                    Pick(Field<fast>(f, "fastkh"), "客户" + id);
                    Click(f, "fastkh_Leave");
                    自动分配(f);
                });
                // The refusal leaves the open 60 listed in dg1, with 本次结算金额 still empty.
                Assert.Equal(new[] { "60" }, Col(Field<DataGridView>(f, "dg1"), "未结金额"));
                Assert.Equal(new[] { "" }, Col(Field<DataGridView>(f, "dg1"), "本次结算金额"));
            });
            Assert.Equal("没有要分配的金额，请先录入收款金额！\n", m);
        }

        [Fact]
        public void PaymentWithoutAmountIsRefused()
        {
            Main();
            string id = lf.GetTimeId();
            Zh("账户" + id);
            int gys = AddGys("供应商" + id);
            // An empty amount string is refused, and no fkd row is written for the supplier.
            Assert.Equal("付款金额 或 折让金额 不能为空!\n", Pay<input_fkd>(lf.main.付款单录入ToolStripMenuItem_Click, "fastgys", "供应商" + id, "账户" + id, "", f => { }));
            Assert.Equal("0", One("select count(*) from fkd where gys=@p0", gys));
        }

        [Fact]
        public void ReceivableWithoutCustomerIsRefused()
        {
            Main();
            string id = lf.GetTimeId();
            int fy = Fy("代垫" + id, "收入");
            // tkhys is set with no fastkh pair, so no customer is picked and no qtysyf row may be
            // saved.
            Assert.Equal("当有应收金额时,客户不能为空!\n", Qt(new[] { "fastfy", "代垫" + id, "tkhys", "50" }));
            Assert.Equal("0", One("select count(*) from qtysyf where fy=@p0", fy));
        }

        [Fact]
        public void ReceivableAlreadyReceivedIsRefusedForEdit()
        {
            Main();
            string id = lf.GetTimeId();
            Zh("账户" + id);
            Fy("代垫" + id, "收入");
            stockKh("客户" + id);
            Qt(new[] { "fastfy", "代垫" + id, "fastkh", "客户" + id, "tkhys", "70" });
            // bh is the receivable's number, read before the receipt of 70 settles it in full.
            int bh = int.Parse(One("select max(bh) from qtysyf where fy=(select bh from fyb where mc=@p0)", "代垫" + id));
            Pay<input_khskd>(lf.main.收款单录入ToolStripMenuItem_Click, "fastkh", "客户" + id, "账户" + id, "70", 自动分配);
            string m = "";
            stockQuery<cx_qtysyf>(stockMenu("其他应收应付查询ToolStripMenuItem_Click"), (c, dg1, dg2) =>
                m = stockOpen<input_qtysyf>(c, bh, f => { }), "客户" + id);
            // The message carries today's date and the amount at a fixed four-decimal scale,
            // unlike the float balances that Je reads.
            Assert.Equal("此单已收款! 无法编辑!  收款日期:" + DateTime.Now.ToString("yyyy-MM-dd") + " 金额: 70.0000\n", m);
        }
    }
}
