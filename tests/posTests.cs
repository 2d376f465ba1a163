/*
 * Drives the pos_xs till as a cashier would, by calling its private key handlers through
 * reflection, and answers the dialogs it opens with ui.Dialog or catches its message boxes with
 * ui.Answer. Each test first creates its own supplier and products, and sometimes a member card,
 * with names built from lf.GetTimeId, then sells through the till inside ui.Run. Messages from
 * every step are joined into one string and compared at the end. Afterwards the saved sale rows,
 * the stock from Kc and the cash balance from Cash are checked in the database.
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
    /// <summary>前台销售 (job 45): the till pos_xs, driven by its keys, and the dialogs it opens.</summary>
    public class posTests
    {
        /// <summary>
        /// Calls the private instance handler named handler on o, with a null sender and the given
        /// event args; if no method has that name, GetMethod returns null and the call throws.
        /// </summary>
        static void On(object o, string handler, EventArgs e)
        {
            o.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, new object[] { null, e });
        }

        /// <summary>Presses k in the till: the till sees it first (KeyPreview), then its code box.</summary>
        static void Key(pos_xs x, Keys k)
        {
            // Both handlers share one KeyEventArgs, so setting Handled in the till's handler stops
            // the code box's handler from running.
            KeyEventArgs e = new KeyEventArgs(k);
            On(x, "pos_xs_KeyDown", e);
            if (!e.Handled) On(x, "txt1_KeyDown", e);
        }

        /// <summary>Types text into the till's code box key by key (the till's KeyPress first, then the box's), then presses Enter.</summary>
        static void Type(pos_xs x, string text, bool enter = true)
        {
            TextBox ttm = ui.Field<TextBox>(x, "ttm");
            foreach (char c in text)
            {
                KeyPressEventArgs e = new KeyPressEventArgs(c);
                On(x, "pos_xs_KeyPress", e);
                if (!e.Handled) On(x, "ttm_KeyPress", e);
                // A character that neither handler marks as handled is inserted at the caret of
                // ttm, replacing any selection, as real typing would.
                if (!e.Handled) ttm.SelectedText = c.ToString();
            }
            // Passing enter as false leaves the text in the box without submitting it; the
            // discount-floor test does this before pressing Page Down.
            if (enter) Key(x, Keys.Enter);
        }

        /// <summary>Opens the till through 商品业务 > 前台销售.</summary>
        static pos_xs Till()
        {
            // Binds the menu handler on lf.main to an EventHandler by its name, and Open invokes
            // it to get the till window.
            return Open<pos_xs>((EventHandler)Delegate.CreateDelegate(typeof(EventHandler), lf.main, "前台销售ToolStripMenuItem1_Click"));
        }

        static void Press(Form f, string button)
        {
            ui.Field<Button>(f, button).PerformClick();
        }

        static decimal Cash()
        {
            // Reads the balance of the zhb row with bh 1 as a decimal; tests compare it before and
            // after a sale.
            return lf.StringToDecimal(One("select je from zhb where bh=1"));
        }

        /// <summary>Adds a member card through 会员 list → 添加 → edit_vip.</summary>
        static void AddVip(string card)
        {
            string m = "";
            ui.Run(() => m = Dialog<edit_vip>(DialogResult.OK, f =>
            {
                ui.Field<TextBox>(f, "tkh").Text = card;
                Press(f, "butyes");
            }, () => Menu(List("会员"), "dg1", 0, "添加")));
            Assert.Contains("会员资料添加成功", m);
        }

        [Fact]
        public void CheckoutWithMemberAndDiscountStoresSaleStockAndCash()
        {
            ui.Main();
            string id = lf.GetTimeId(), card = "卡" + id;
            AddGys("供应商" + id);
            int a = AddSp("甲" + id, "供应商" + id, 2.5m), b = AddSp("乙" + id, "供应商" + id, 3.7m);
            AddVip(card);
            decimal cash = Cash();
            string m = "";
            pos_xs x = null;
            ui.Run(() =>
            {
                x = Till();
                // Typing the full name of 甲 adds one row, and any message box is answered with OK
                // and collected.
                m = ui.Answer(DialogResult.OK, () => Type(x, "甲" + id));
                // Typing only id matches both products, so the chooser lists both names and 乙 is
                // picked.
                m += Dialog<pos_sp_sele>(DialogResult.OK, f =>
                {
                    DataGridView g = ui.Field<DataGridView>(f, "dg1");
                    Assert.Equal(new[] { "甲" + id, "乙" + id }.OrderBy(s => s), Col(g, "品名").OrderBy(s => s));
                    g.CurrentCell = g.Rows.Cast<DataGridViewRow>().First(r => lf.dgcell_c(r.Cells["品名"]) == "乙" + id).Cells["品名"];
                    Press(f, "butyes");
                }, () => Type(x, id));
                // F9 opens the quantity dialog for the current row, which is now 乙, and the
                // quantity is set to 3.
                m += Dialog<pos_sl>(DialogResult.OK, f =>
                {
                    Assert.Equal("乙" + id, ui.Field<TextBox>(f, "tmc").Text);
                    ui.Field<TextBox>(f, "tsl").Text = "3";
                    Press(f, "butyes");
                }, () => Key(x, Keys.F9));
                m += Dialog<pos_vip>(DialogResult.OK, f =>
                {
                    ui.Field<TextBox>(f, "tvip").Text = card;
                    Press(f, "butyes");
                }, () => Key(x, Keys.F7));
                // F5 opens the discount dialog, and pressing its 90 button applies that discount
                // to the rows.
                m += Dialog<pos_zk>(DialogResult.OK, f =>
                    ui.Field<FlowLayoutPanel>(f, "pzk").Controls.Cast<Button>().First(c => c.Text == "90").PerformClick(), () => Key(x, Keys.F5));
                DataGridView dg = ui.Field<DataGridView>(x, "dg1");
                // 4.50 + 3 × 6.66 = 24.48, the till total.
                Assert.Equal(new[] { "4.50", "6.66" }, Col(dg, "单价"));
                Assert.Equal("24.48", ui.Field<TextBox>(x, "tje").Text);
                Assert.Equal(card, x.fastkh.txt1.Text);
                // F12 opens the payment dialog, which shows 24.5 for the 24.48 total; 50 in cash
                // leaves 25.5 change, and saving empties the grid and resets the customer to 现金销售.
                m += Dialog<pos_sk>(DialogResult.OK, f =>
                {
                    Assert.Equal("24.5", f.tje.Text);
                    f.txj.Text = "50";
                    Assert.Equal("25.5", f.tzb.Text);
                    f.butyes.PerformClick();
                }, () => Key(x, Keys.F12));
                Assert.Equal(0, dg.Rows.Count);
                Assert.Equal("现金销售", x.fastkh.txt1.Text);
            });
            // An empty string means no message box appeared during the whole sale.
            Assert.Equal("", m);
            string bh = One("select max(bh) from xsd where kh=(select bh from khb where mc=@p0)", card);
            // The saved sale row joined with '|': it includes the 24.48 total, the 24.5 charged,
            // the 50 received, -0.02 (which is 24.48 − 24.5), quantity 4 (1 + 3) and a number that
            // begins with POS-.
            Assert.Equal("24.48|24.5|50|-0.02|0|4|24.48|1|1|POS-", One(
                "select convert(varchar,convert(float,je))+'|'+convert(varchar,convert(float,xj))+'|'+convert(varchar,convert(float,sd))+'|'+convert(varchar,convert(float,zr))+'|'+convert(varchar,convert(float,gz))+'|'+convert(varchar,convert(float,sl))+'|'+convert(varchar,convert(float,jf))+'|'+convert(varchar,zh)+'|'+convert(varchar,ck)+'|'+substring(dh,1,4) from xsd where bh=@p0", int.Parse(bh)));
            // There is one detail row per product in ord order, ending with 2.5 or 3.7, the price
            // each product was created with.
            Assert.Equal(a + "|1|4.5|1|2.5," + b + "|3|6.66|2|3.7", string.Join(",", Enumerable.Range(1, 2).Select(o => One(
                "select convert(varchar,hh)+'|'+convert(varchar,convert(float,sl))+'|'+convert(varchar,convert(float,dj))+'|'+convert(varchar,ord)+'|'+convert(varchar,convert(float,cbj)) from xsdmx where bh=@p0 and ord=@p1", int.Parse(bh), o))));
            // Both products started with no stock, so selling 1 and 3 leaves -1 and -3.
            Assert.Equal(-1, Kc(a));
            Assert.Equal(-3, Kc(b));
            // The cash account rises by the 24.5 charged, not by the 50 handed over.
            Assert.Equal(24.5m, Cash() - cash);
        }

        [Fact]
        public void SuspendedSaleWithoutCashGoesOnAccount()
        {
            ui.Main();
            string id = lf.GetTimeId(), card = "卡" + id;
            AddGys("供应商" + id);
            AddSp("甲" + id, "供应商" + id, 2.5m);
            AddVip(card);
            decimal cash = Cash();
            string m = "";
            ui.Run(() =>
            {
                pos_xs x = Till();
                m = ui.Answer(DialogResult.OK, () => Type(x, "甲" + id));
                m += Dialog<pos_vip>(DialogResult.OK, f =>
                {
                    ui.Field<TextBox>(f, "tvip").Text = card;
                    Press(f, "butyes");
                }, () => Key(x, Keys.F7));
                // F11 opens the payment dialog with cash at 0, and accepting it saves the sale
                // without cash.
                m += Dialog<pos_sk>(DialogResult.OK, f =>
                {
                    Assert.Equal("0", f.txj.Text);
                    f.butyes.PerformClick();
                }, () => Key(x, Keys.F11));
                Assert.Equal(0, ui.Field<DataGridView>(x, "dg1").Rows.Count);
            });
            Assert.Equal("", m);
            // The sale row holds total 5, cash 0 and 5 in its third value, the member's customer
            // balance rises by 5, and the cash account does not move.
            Assert.Equal("5|0|5", One("select convert(varchar,convert(float,je))+'|'+convert(varchar,convert(float,xj))+'|'+convert(varchar,convert(float,gz)) from xsd where kh=(select bh from khb where mc=@p0)", card));
            Assert.Equal("5", One("select convert(varchar,convert(float,je)) from khb where mc=@p0", card));
            Assert.Equal(cash, Cash());
        }

        [Fact]
        public void PriceBelowTheOperatorDiscountFloorIsNotKept()
        {
            ui.Main();
            string id = lf.GetTimeId();
            AddGys("供应商" + id);
            int a = AddSp("甲" + id, "供应商" + id, 2.5m);
            decimal old = lf.czyzk;
            string m = "";
            ui.Run(() =>
            {
                pos_xs x = Till();
                // The operator floor is set after the till opens and restored in finally, so later
                // tests see the old value.
                lf.czyzk = 90;
                try
                {
                    m = ui.Answer(DialogResult.OK, () => Type(x, "甲" + id));
                    // 3 is typed without Enter, and Page Down then applies it to the row; the
                    // price is refused with one message because it falls below the 90 floor.
                    m += ui.Answer(DialogResult.OK, () => { Type(x, "3", false); Key(x, Keys.Next); });
                    m += Dialog<pos_sk>(DialogResult.OK, f => f.butyes.PerformClick(), () => Key(x, Keys.F12));
                }
                finally { lf.czyzk = old; }
            });
            Assert.Equal("当前操作员前台折扣被限制为 90 ,请更改折扣!\n", m);
            // The latest detail row for the product still has price 5, the value before the
            // refused change.
            Assert.Equal("5", One("select convert(varchar,convert(float,dj)) from xsdmx where bh=(select max(bh) from xsdmx where hh=@p0) and hh=@p0", a));
        }

        [Fact]
        public void TillRefusesUnknownCodeEmptyKeysAndWrongDialogInput()
        {
            ui.Main();
            string id = lf.GetTimeId();
            AddGys("供应商" + id);
            AddSp("甲" + id, "供应商" + id, 2.5m);
            AddSp("乙" + id, "供应商" + id, 3m);
            string m = "";
            ui.Run(() =>
            {
                pos_xs x = Till();
                DataGridView dg = ui.Field<DataGridView>(x, "dg1");
                // F9, F5 and F12 on an empty till each give 没有录入商品!, and the unknown code gives
                // 找不到任何商品!.
                m = ui.Answer(DialogResult.OK, () => { Key(x, Keys.F9); Key(x, Keys.F5); Key(x, Keys.F12); Type(x, "无此商品" + id); });
                // Closing the chooser with butno adds no row, which the next line checks.
                m += Dialog<pos_sp_sele>(DialogResult.OK, f => Press(f, "butno"), () => Type(x, id));
                Assert.Equal(0, dg.Rows.Count);
                m += ui.Answer(DialogResult.OK, () => Type(x, "甲" + id));
                m += Dialog<pos_sl>(DialogResult.OK, f =>
                {
                    ui.Field<TextBox>(f, "tsl").Text = "6000";
                    Press(f, "butyes");
                }, () => Key(x, Keys.F9));
                m += Dialog<pos_zk>(DialogResult.OK, f =>
                {
                    ui.Field<TextBox>(f, "tzk").Text = "101";
                    Press(f, "butyes");
                }, () => Key(x, Keys.F5));
                m += Dialog<pos_vip>(DialogResult.OK, f =>
                {
                    ui.Field<TextBox>(f, "tvip").Text = "无此卡" + id;
                    Press(f, "butyes");
                }, () => Key(x, Keys.F7));
                // None of the refused inputs changed the single row or the 现金销售 customer.
                Assert.Equal(new[] { "1", "5.00" }, new[] { "数量", "金额" }.Select(c => lf.dgcell_c(dg[c, 0])));
                Assert.Equal("现金销售", x.fastkh.txt1.Text);
                // The last expected message, 没有选择客户！, comes from F8 followed by F12 while the
                // customer is still 现金销售.
                m += ui.Answer(DialogResult.OK, () => { Key(x, Keys.F8); Key(x, Keys.F12); });
            });
            Assert.Equal("没有录入商品!\n没有录入商品!\n没有录入商品!\n找不到任何商品!\n数量过大!\n折扣必须是 1 到 100 的整数!\n找不到对应卡号,请重新输入!\n没有选择客户！\n", m);
        }

        [Fact]
        public void PaymentRefusesPointsWithoutMemberShortCashLargeChangeAndStockBelowZero()
        {
            ui.Main();
            string id = lf.GetTimeId(), old = lf.set.是否允许负数出库, m = "";
            AddGys("供应商" + id);
            int a = AddSp("甲" + id, "供应商" + id, 2.5m);
            decimal cash = Cash();
            try
            {
                ui.Run(() =>
                {
                    pos_xs x = Till();
                    m = ui.Answer(DialogResult.OK, () => Type(x, "甲" + id));
                    m += Dialog<pos_sk>(DialogResult.OK, f =>
                    {
                        // Choosing points with no member card is refused, and the dialog falls
                        // back to cash, which is checked through rxj.
                        ui.Field<RadioButton>(f, "rjf").Checked = true;
                        Assert.True(f.rxj.Checked);
                        // 3 in cash against the 5 total is short by 2.0; 200 would give 195
                        // change, which is above the 100 limit.
                        f.txj.Text = "3";
                        f.butyes.PerformClick();
                        f.txj.Text = "200";
                        f.butyes.PerformClick();
                    }, () => Key(x, Keys.F12));
                    // With negative stock forbidden, the next payment fails the stock check
                    // because the product has 0 in stock, and the row stays in the till.
                    lf.set.是否允许负数出库 = "禁止";
                    m += Dialog<pos_sk>(DialogResult.OK, f => f.butyes.PerformClick(), () => Key(x, Keys.F12));
                    Assert.Equal(1, ui.Field<DataGridView>(x, "dg1").Rows.Count);
                });
            }
            finally { lf.set.是否允许负数出库 = old; }
            Assert.Equal("没有可用积分,请选择其他付款方式! 或按 F7 录入会员卡!\n收到现金不足! 还差 2.0 元!\n找补金额不应该大于100!\n甲" + id + " 库存数量 0,出库数量 1,系统限制负数出库,请更改出库数量!\n", m);
            // Nothing was saved: there are no detail rows, stock is still 0 and the cash balance
            // is unchanged.
            Assert.Equal("0", One("select count(*) from xsdmx where hh=@p0", a));
            Assert.Equal(0, Kc(a));
            Assert.Equal(cash, Cash());
        }
    }
}
