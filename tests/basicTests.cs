/*
 * Exercises the program's master-data windows the way a user would, through menu handlers,
 * list-window menus, grid cells and buttons. Each test answers the message boxes and dialogs it
 * meets, collects their text and compares it with the expected messages. It then checks the
 * resulting rows with SQL through One. Every test calls ui.Main first; window work runs inside
 * ui.Run, directly or through helpers such as Edit that call it. Rows are later found again by
 * name, so each test builds new names from lf.GetTimeId(). Some tests briefly change shared static
 * state (lf.czqx, lf.set) and put it back before they end.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using caltalia;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;
using static caltalia.Tests.ui;
using Timer = System.Windows.Forms.Timer;

namespace caltalia.Tests
{
    /// <summary>基础资料: master data lists and dialogs, prices, opening balances, points and cards.</summary>
    public class basicTests
    {
        /// <summary>A private menu handler of o as the delegate its menu item calls.</summary>
        static EventHandler H(object o, string name)
        {
            // The method is bound by name to the instance o. If o has no instance method of that
            // name matching EventHandler's signature, CreateDelegate throws instead of returning
            // null.
            return (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), o, name);
        }

        /// <summary>A control of a window by name (also one its base class declares).</summary>
        static T C<T>(Form f, string name) where T : Control
        {
            // Controls.Find searches child controls by their Name property, recursively. Only when
            // nothing matches does the lookup fall back to ui.Field, which reads a member by that
            // name. If Find returns a control of another type, the cast throws.
            return (T)f.Controls.Find(name, true).FirstOrDefault() ?? ui.Field<T>(f, name);
        }

        static void Set(Form f, string box, object text)
        {
            // ToString lets callers pass numbers such as 95 or 100 and have them typed as "95" or
            // "100".
            C<Control>(f, box).Text = text.ToString();
        }

        static void Press(Form f, string button)
        {
            C<Button>(f, button).PerformClick();
        }

        /// <summary>Types text into a grid cell through its editing box, as a user does.</summary>
        static void Type(DataGridView g, string col, int r, string text)
        {
            // The current cell must be set first so BeginEdit opens that cell. The cell has to be
            // editable, or EditingControl stays null and the next line throws.
            g.CurrentCell = g[col, r];
            g.BeginEdit(true);
            g.EditingControl.Text = text;
            // EndEdit commits through the grid's own parse and end-edit path, so the window's cell
            // handlers run just as they would after typing.
            g.EndEdit();
        }

        /// <summary>Index of the grid row whose column col shows v.</summary>
        static int At(DataGridView g, string col, string v)
        {
            // First throws if no row's column col shows v. A missing row therefore fails the test
            // here rather than returning -1.
            return g.Rows.Cast<DataGridViewRow>().First(r => lf.dgcell_c(r.Cells[col]) == v).Index;
        }

        /// <summary>Types a card number into the window's card box and leaves it, which looks the card up.</summary>
        static void Card(Form f, string no)
        {
            Set(f, "tvip", no);
            ui.Click(f, "tvip_Leave");
        }

        /// <summary>Fills an entry window's party box and rows (name, quantity, price, ...), presses its save button; returns the messages.</summary>
        static string Enter(Form f, string box, string party, string save, params object[] rows)
        {
            return ui.Answer(DialogResult.OK, () =>
            {
                Pick(ui.Field<fast>(f, box), party);
                dginput g = ui.Field<dginput>(f, "dginput1");
                // rows is read in triples, so six values fill grid rows 0 and 1. The quantity and
                // price are unboxed as decimal, which is why callers write 4m or 2.5m; a boxed int
                // would throw InvalidCastException here.
                for (int i = 0; i < rows.Length; i += 3) Row(g, i / 3, (string)rows[i], (decimal)rows[i + 1], (decimal)rows[i + 2]);
                Press(f, save);
            });
        }

        /// <summary>Shows only the rows whose column col holds text, through the window's 筛选 box.</summary>
        static void Find(Control sc, string col, string text)
        {
            // The column is chosen in c1 before the text goes into c3.
            ui.Field<ComboBox>(sc, "c1").Text = col;
            ui.Field<ComboBox>(sc, "c3").Text = text;
        }

        /// <summary>The bh of the row of table tb named mc (column col).</summary>
        static int Bh(string tb, string mc, string col = "mc")
        {
            // The table and column names are put straight into the SQL text; only mc goes in as
            // parameter @p0. int.Parse throws if the query finds no row.
            return int.Parse(One("select bh from " + tb + " where " + col + "=@p0", mc));
        }

        /// <summary>Opens a query window through its menu handler, queries it for text (its first condition) and returns its list.</summary>
        static DataGridView Query<T>(string handler, string text) where T : cx_base
        {
            T c = Open<T>(H(lf.main, handler));
            // Only the first condition box is filled. Pressing bcx then runs the query, and the
            // result is read from dg1.
            ui.Field<TextBox[]>(c, "tjtxt")[0].Text = text;
            c.bcx.PerformClick();
            return ui.Field<DataGridView>(c, "dg1");
        }

        /// <summary>Runs a while the file dialog it opens gets file typed into its name box and is opened.</summary>
        static void OpenFile(string file, Action a)
        {
            // The file dialog is modal, so a() does not return until the dialog closes. The
            // WinForms Timer ticks on this thread's message loop, which keeps running inside the
            // modal dialog. That lets the tick fill in and confirm the dialog while a() is still
            // waiting.
            BindingFlags bf = BindingFlags.Instance | BindingFlags.NonPublic;
            Timer t = new Timer { Interval = 100 };
            t.Tick += delegate
            {
                // The tick polls every 100 ms until a visible window whose type is named
                // DialogForm appears. Until then it returns and waits for the next tick.
                Form d = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "DialogForm" && f.Visible);
                if (d == null) return;
                // The timer is stopped before the dialog is worked, so the dialog is filled and
                // opened only once.
                t.Stop();
                // The field names owner, fileNameComboBox and openSaveButton are the non-public
                // members of the FileDialog implementation this runs on. If any is absent,
                // GetField returns null and the tick throws.
                object fd = d.GetType().GetField("owner", bf).GetValue(d);
                ((Control)typeof(FileDialog).GetField("fileNameComboBox", bf).GetValue(fd)).Text = file;
                ((Button)typeof(FileDialog).GetField("openSaveButton", bf).GetValue(fd)).PerformClick();
            };
            t.Start();
            // The finally block stops and disposes the timer even when a() throws or no dialog
            // ever showed.
            try { a(); }
            finally { t.Stop(); t.Dispose(); }
        }

        /// <summary>In the list window of kind, clicks menu on row bh (0: none) and works the dialog it opens with fill, then presses its save button.</summary>
        static string Edit<T>(string kind, int bh, string menu, Action<T> fill) where T : Form
        {
            string m = "";
            ui.Run(() =>
            {
                name n = List(kind);
                // Dialog answers OK to the message boxes and returns their text. The fill action
                // works the dialog and presses butyes. The last action, which opens the dialog,
                // clicks menu on row bh of the list's dg1.
                m = Dialog<T>(DialogResult.OK, f => { fill(f); Press(f, "butyes"); }, () => Menu(n, "dg1", bh, menu));
            });
            return m;
        }

        // 2 客户资料
        [Fact]
        public void CustomerAddedEditedAndCopied()
        {
            ui.Main();
            string id = lf.GetTimeId(), a = "客户" + id, b = "客户乙" + id;
            string m = Edit<editkh>("客户", 0, "添加", f => { Set(f, "tmc", a); Set(f, "tdh", "555"); Set(f, "tzk", 95); });
            // The row is looked up again by name because Edit takes the record's bh, which only
            // the database knows after the add.
            m += Edit<editkh>("客户", Bh("khb", a), "编辑", f => Set(f, "tdh", "666"));
            // The copy gets only a new name. The check below expects it to keep the original's
            // phone and discount.
            m += Edit<editkh>("客户", Bh("khb", a), "复制客户", f => Set(f, "tmc", b));
            Assert.Equal("客户资料添加成功! 窗口将关闭!\n客户资料修改成功! 窗口将关闭!\n客户资料添加成功! 窗口将关闭!\n", m);
            // The inner select takes the phone of the copy b. The count of 2 proves that both a
            // and b carry that phone, 666, and the min(zk) of 95 shows the discount was copied
            // too.
            Assert.Equal("2|666|95", One("select convert(varchar,count(*))+'|'+min(dh)+'|'+convert(varchar,convert(float,min(zk))) from khb where mc in (@p0,@p1) and dh=(select dh from khb where mc=@p1)", a, b));
        }

        // 4 员工资料
        [Fact]
        public void EmployeeAddedAndEdited()
        {
            ui.Main();
            string y = "员工" + lf.GetTimeId();
            // Employees are looked up by the xm column, not mc, which is why Bh is given "xm" in
            // the next step.
            string m = Edit<edityg>("员工", 0, "添加", f => { Set(f, "tmc", y); Set(f, "cbm", "测试部"); Set(f, "tzk", 90); });
            m += Edit<edityg>("员工", Bh("ygb", y, "xm"), "编辑", f => Set(f, "cjb", "店长"));
            Assert.Equal("员工资料添加成功! 窗口将关闭!\n员工资料修改成功! 窗口将关闭!\n", m);
            // 正常 is not set by the dialog here, so the status comes from what adding writes.
            Assert.Equal("测试部|店长|90|正常", One("select bmm+'|'+czjb+'|'+convert(varchar,convert(float,zk))+'|'+zt from ygb where xm=@p0", y));
        }

        // 5 收支资料
        [Fact]
        public void IncomeItemAddedAndEdited()
        {
            ui.Main();
            string mc = "收支" + lf.GetTimeId();
            // Index 1 of clx is the type that the check below expects to read back as 收入.
            string m = Edit<editfy>("收支", 0, "添加", f => { Set(f, "tmc", mc); C<ComboBox>(f, "clx").SelectedIndex = 1; });
            m += Edit<editfy>("收支", Bh("fyb", mc), "编辑", f => Set(f, "tbz", "房租"));
            Assert.Equal("收支资料添加成功! 窗口将关闭!\n收支资料修改成功! 窗口将关闭!\n", m);
            Assert.Equal("收入|房租", One("select lx+'|'+bz from fyb where mc=@p0", mc));
        }

        // 6 账户资料
        [Fact]
        public void AccountAddedAndDeleted()
        {
            ui.Main();
            string mc = "账户" + lf.GetTimeId();
            string m = Edit<editzh>("账户", 0, "添加", f => { Set(f, "tmc", mc); Set(f, "tbm", "A1"); });
            Assert.Equal("A1", One("select bm from zhb where mc=@p0", mc));
            // An operator without the account right that adding and editing ask for can't delete either.
            ui.Run(() =>
            {
                name f = List("账户");
                // The operator's rights are saved so they can be restored after the deliberately
                // narrowed attempt.
                string qx = lf.czqx;
                lf.czqx = "账户资料";
                try { m += Menu(f, "dg1", Bh("zhb", mc), "删除", DialogResult.Yes); }
                finally { lf.czqx = qx; }
                // With rights restored, the same delete first asks whether to delete the unused
                // account (answered Yes) and then reports success. That makes four messages in
                // all, together with the add.
                m += Menu(f, "dg1", Bh("zhb", mc), "删除", DialogResult.Yes);
            });
            Assert.Equal("账户资料添加成功! 窗口将关闭!\n没有 [账户资料查看] 的权限,无法进行操作!\n" + mc + " 没有使用,是否确认删除?\n删除成功!\n", m);
            Assert.Equal("0", One("select count(*) from zhb where mc=@p0", mc));
        }

        // 7 仓库资料
        [Fact]
        public void WarehouseAddedAndEdited()
        {
            ui.Main();
            string mc = "仓库" + lf.GetTimeId();
            string m = Edit<editck>("仓库", 0, "添加", f => { Set(f, "tmc", mc); Set(f, "tdh", "777"); });
            m += Edit<editck>("仓库", Bh("ckb", mc), "编辑", f => Set(f, "tdz", "东街"));
            Assert.Equal("仓库资料添加成功! 窗口将关闭!\n仓库资料修改成功! 窗口将关闭!\n", m);
            Assert.Equal("777|东街|正常", One("select dh+'|'+dz+'|'+zt from ckb where mc=@p0", mc));
        }

        // 8 会员资料
        [Fact]
        public void MemberAddedAndEdited()
        {
            ui.Main();
            string kh = "会员" + lf.GetTimeId();
            string m = Edit<edit_vip>("会员", 0, "添加", f => { Set(f, "tkh", kh); Set(f, "txm", "张三"); Set(f, "tzk", 95); });
            m += Edit<edit_vip>("会员", Bh("khb", kh), "编辑", f => Set(f, "tzk", 90));
            Assert.Equal("会员资料添加成功! 窗口将关闭!\n会员资料修改成功! 窗口将关闭!\n", m);
            Assert.Equal("会员|张三|90", One("select fl+'|'+lxr+'|'+convert(varchar,convert(float,zk)) from khb where mc=@p0", kh));
        }

        // 9 购物卡资料
        [Fact]
        public void CardAddedAndEditedShowsInList()
        {
            ui.Main();
            string card = "卡" + lf.GetTimeId();
            string m = Edit<edit_gwk>("购物卡", 0, "添加", f => { Set(f, "tmc", card); Set(f, "tdh", "555"); Set(f, "tje", 100); });
            m += Edit<edit_gwk>("购物卡", Bh("gwk", card), "编辑", f => Set(f, "txm", "李四"));
            Assert.Equal("购物卡资料添加成功! 窗口将关闭!\n购物卡资料修改成功! 窗口将关闭!\n", m);
            ui.Run(() =>
            {
                DataGridView g = ui.Field<DataGridView>(List("购物卡"), "dg1");
                DataGridViewRow r = g.Rows[At(g, "卡号", card)];
                // The three columns are read from the card's row by their shown text; 余额 is the
                // 100 typed as tje when the card was added.
                Assert.Equal(new[] { "555", "李四", "100" }, new[] { "电话", "姓名", "余额" }.Select(c => lf.dgcell_c(r.Cells[c])));
            });
        }

        // 10 商品批量调价
        [Fact]
        public void TypedAndRatioPricesSaved()
        {
            ui.Main();
            string id = lf.GetTimeId();
            AddGys("供应商" + id);
            // Both products share the id, so the 品名 filter below shows exactly these two. The
            // price message then counts 2 products.
            int a = AddSp("甲" + id, "供应商" + id, 2m), b = AddSp("乙" + id, "供应商" + id, 3m);
            string m = "";
            ui.Run(() =>
            {
                edit_dj f = Open<edit_dj>(lf.main.商品批量调价ToolStripMenuItem_Click);
                Find(ui.Field<scc>(f, "scc1"), "品名", id);
                DataGridView g = ui.Field<DataGridView>(f, "dg1");
                // Only 甲 gets a typed new cost; 乙 keeps its cost of 3, as the last check expects.
                Type(g, "新进价", At(g, "品名", "甲" + id), "2.2");
                // The ratio dialog sets 新价格2 to 价格1 times 1.5 for every shown row. Its
                // confirmation is answered Yes before but1 returns.
                m = Dialog<setdjall>(DialogResult.Yes, d =>
                {
                    d.c1.Text = "新价格2";
                    d.c2.Text = "价格1";
                    d.n.Value = 1.5m;
                    d.bok.PerformClick();
                }, () => Press(f, "but1"));
                // but6 saves. It asks twice (the product count, then a warning about losing the
                // old prices), and both questions are answered Yes.
                m += ui.Answer(DialogResult.Yes, () => Press(f, "but6"));
            });
            Assert.Equal("将进行批量调价: 新价格2 = (价格1) 乘以 (1.5), 是否继续?\n\n\n将对 2 个商品进行批量修改价格,是否继续?\n\n调整之后将无法恢复原价,请仔细检查.\n完成批量调价,窗口将关闭!\n", m);
            // The expected dj2 values of 6 and 9 are 1.5 times each product's 价格1 (4 and 6),
            // traced through the ratio set above.
            Assert.Equal("2.2|6", One("select convert(varchar,convert(float,jj))+'|'+convert(varchar,convert(float,dj2)) from spb where bh=@p0", a));
            Assert.Equal("3|9", One("select convert(varchar,convert(float,jj))+'|'+convert(varchar,convert(float,dj2)) from spb where bh=@p0", b));
        }

        // 11 品牌折扣设置
        [Fact]
        public void BrandDefaultDiscountSaved()
        {
            ui.Main();
            string id = lf.GetTimeId(), pp = "牌" + id, m = "";
            AddGys("供应商" + id);
            int a = AddSp("甲" + id, "供应商" + id, 2m);
            Assert.Contains("商品资料修改成功", Edit<editsp>("商品", a, "编辑", f => Set(f, "cpp", pp)));
            // A painting error is caught here, as the program's own error dialog would hide the window.
            string err = "";
            // Exception messages from the UI thread are collected and prefixed to m. Any painting
            // error therefore makes the comparison fail with its text.
            ThreadExceptionEventHandler h = (o, e) => err += e.Exception.Message;
            Application.ThreadException += h;
            try
            {
                ui.Run(() => m = Dialog<set_xs_dj>(DialogResult.OK, f =>
                {
                    // Refresh paints the window at once, so a painting error is raised inside this
                    // handler while it is attached.
                    f.Refresh();
                    Type(f.dg1, "折扣", At(f.dg1, "品牌", pp), "85");
                    Press(f, "byes");
                }, () => ui.Click(lf.main, "销售折扣设置ToolStripMenuItem_Click")));
            }
            finally { Application.ThreadException -= h; }
            Assert.Equal("保存成功！\n", err + m);
            // The row with kh 0 holds the brand's default discount, as opposed to one customer's
            // discount.
            Assert.Equal("85", One("select convert(float,zk) from khzkb where kh=0 and pp=@p0", pp));
        }

        [Fact]
        public void CustomerDiscountSaveWithNoCustomerShownLeavesSavesWorking()
        {
            ui.Main();
            string id = lf.GetTimeId(), pp = "牌" + id, m = "";
            AddGys("供应商" + id);
            int a = AddSp("乙" + id, "供应商" + id, 2m);
            Assert.Contains("商品资料修改成功", Edit<editsp>("商品", a, "编辑", f => Set(f, "cpp", pp)));
            ui.Run(() => m = Dialog<set_xs_dj>(DialogResult.OK, f =>
            {
                f.Refresh();
                // No customer has a discount for the new brand, so the customer list shows none.
                f.dg1.CurrentCell = f.dg1["品牌", At(f.dg1, "品牌", pp)];
                // With no customer rows shown, dg2 has no current cell. but2 is pressed in exactly
                // that state.
                Assert.Null(f.dg2.CurrentCell);
                Press(f, "but2");
                // The product row is checked right after the press, while the window is still
                // open, to show the press removed nothing.
                Assert.Equal("1", One("select count(*) from spb where bh=@p0", a));
            }, () => ui.Click(lf.main, "销售折扣设置ToolStripMenuItem_Click")));
            Assert.Equal("", m);
        }

        // 12 期初应收款, 13 期初应付款
        [Theory]
        [InlineData("客户", "khb", "期初应收款")]
        [InlineData("供应商", "gys", "期初应付款")]
        public void OpeningBalanceMovesBalanceByDifference(string kind, string tb, string qc)
        {
            ui.Main();
            string mc = kind + lf.GetTimeId(), m = "";
            // Edit<Form> is used because the add dialog's type differs between customers and
            // suppliers. Only the message text is checked.
            Assert.Contains("资料添加成功", Edit<Form>(kind, 0, "添加", f => Set(f, "tmc", mc)));
            ui.Run(() => m = Dialog<edit_kh_qc>(DialogResult.OK, f =>
            {
                Set(f, "tfind", mc);
                DataGridView g = C<DataGridView>(f, "dg1");
                // After filtering by name, the grid shows only the name and the one balance
                // column, and the name can't be edited.
                Assert.Equal(new[] { "名称", qc }, g.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.Name));
                Assert.True(g.Columns["名称"].ReadOnly);
                // Saving 100 and then 60 checks that a second save replaces the opening balance
                // instead of adding to it.
                foreach (string v in new[] { "100", "60" })
                {
                    Type(g, qc, 0, v);
                    Press(f, "butyes");
                }
            }, () => ui.Click(lf.main, qc + "ToolStripMenuItem_Click")));
            Assert.Equal("保存完成! 修改了 1 个" + qc + "。\n保存完成! 修改了 1 个" + qc + "。\n", m);
            // The balance moves by the difference: the first save takes je from 0 to 100, the
            // second by 60-100 = -40 to 60. That leaves qcje and je both at 60.
            Assert.Equal("60|60", One("select convert(varchar,convert(float,qcje))+'|'+convert(varchar,convert(float,je)) from " + tb + " where mc=@p0", mc));
        }

        // 14 积分业务录入, 15 积分业务查询
        [Fact]
        public void PointsEnteredShowInQueryWithTotal()
        {
            ui.Main();
            string kh = "会员" + lf.GetTimeId(), m = "";
            Edit<edit_vip>("会员", 0, "添加", f => Set(f, "tkh", kh));
            ui.Run(() => m = Dialog<input_jf>(DialogResult.OK, f =>
            {
                foreach (string jf in new[] { "50", "-20" })
                {
                    // The card is looked up again before each save, so each entry goes to the card
                    // as it is then.
                    Card(f, kh);
                    C<ComboBox>(f, "clx").SelectedIndex = 1;
                    Set(f, "tje", jf);
                    Press(f, "bsave");
                }
                Card(f, kh);
                // 30 is the sum of the two entries, 50 + (-20).
                Assert.Equal("30", C<Control>(f, "txtjf").Text);
            }, () => ui.Click(lf.main, "积分业务录入ToolStripMenuItem_Click")));
            Assert.Equal("积分业务保存成功! \n积分业务保存成功! \n", m);
            ui.Run(() =>
            {
                DataGridView g = Query<cx_khjf>("积分业务查询ToolStripMenuItem_Click", kh);
                // The query lists the two entries in the order saved, both under the type that clx
                // index 1 chose, and the footer total is 30.
                Assert.Equal(new[] { "50", "-20" }, Col(g, "积分"));
                Assert.Equal(new[] { "积分赠送", "积分赠送" }, Col(g, "业务类型"));
                Assert.Contains("积分: 30", lf.main.sum.Text);
            });
        }

        [Fact]
        public void PointsSavedByKeyGoToTheCardTyped()
        {
            ui.Main();
            string id = lf.GetTimeId(), a = "会员甲" + id, b = "会员乙" + id, m = "";
            Edit<edit_vip>("会员", 0, "添加", f => Set(f, "tkh", a));
            Edit<edit_vip>("会员", 0, "添加", f => Set(f, "tkh", b));
            ui.Run(() => m = Dialog<input_jf>(DialogResult.OK, f =>
            {
                Card(f, a);
                C<ComboBox>(f, "clx").SelectedIndex = 1;
                Set(f, "tje", "40");
                // Another card is typed and the save key pressed while the card box keeps the focus.
                Control t = C<Control>(f, "tvip");
                t.Focus();
                t.Text = b;
                Assert.True(t.Focused);
                // The key comes from the save shortcut in the settings, parsed by name into a Keys
                // value. The form's private KeyDown handler is called directly, so the card box is
                // never left.
                typeof(input_jf).GetMethod("input_jf_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(f, new object[] { f, new KeyEventArgs((Keys)Enum.Parse(typeof(Keys), lf.set.快捷键_保存)) });
            }, () => ui.Click(lf.main, "积分业务录入ToolStripMenuItem_Click")));
            Assert.Equal("积分业务保存成功! \n", m);
            // isnull turns an empty sum into 0. The expected "0|40" means a has no points rows at
            // all and b got the 40.
            Assert.Equal("0|40", One("select convert(varchar,(select count(*) from khjfb where kh=(select bh from khb where mc=@p0)))+'|'+convert(varchar,(select convert(float,isnull(sum(jf),0)) from khjfb where kh=(select bh from khb where mc=@p1)))", a, b));
        }

        // 16 购物卡充值, 17 充值明细查询
        [Fact]
        public void CardToppedUpTwiceShowsTwoNumbersAndBalance()
        {
            ui.Main();
            string id = lf.GetTimeId(), card = "卡" + id;
            // The card starts with a balance of 100 from tje.
            Assert.Contains("购物卡资料添加成功", Edit<edit_gwk>("购物卡", 0, "添加", f => { Set(f, "tmc", card); Set(f, "tje", 100); }));
            string m = "";
            ui.Run(() => m = Dialog<input_gwk>(DialogResult.OK, f =>
            {
                foreach (string je in new[] { "50", "-20" })
                {
                    Card(f, card);
                    Set(f, "tje", je);
                    Press(f, "bsave");
                }
                Card(f, card);
                // 130 is the starting 100 plus 50 and -20.
                Assert.Equal("130", C<Control>(f, "txtjf").Text);
            }, () => ui.Click(lf.main, "购物卡充值ToolStripMenuItem_Click")));
            Assert.Equal("购物卡业务保存成功! \n购物卡业务保存成功! \n", m);
            ui.Run(() =>
            {
                DataGridView g = Query<cx_gwk>("充值查询ToolStripMenuItem_Click", card);
                Assert.Equal(new[] { "50", "-20" }, Col(g, "金额"));
                // Two distinct 编号 values show that each top-up got its own number. The footer
                // total of 30 counts only the two top-ups, not the starting 100.
                Assert.Equal(2, Col(g, "编号").Distinct().Count());
                Assert.Contains("金额: 30", lf.main.sum.Text);
            });
        }

        // 21 Excel导入客户
        [Fact]
        public void CustomersImportedFromExcelLeaveDuplicateAndEmptyNames()
        {
            ui.Main();
            string id = lf.GetTimeId(), a = "导入甲" + id, b = "导入乙" + id, m = "";
            string file = Path.Combine(Path.GetTempPath(), "客户" + id + ".xls");
            // After the header row, the rows are: a with an opening balance; b without one; a
            // second a (a duplicate name); and a row with an empty name.
            string[][] rows = { new[] { "名称", "电话", "期初余额" }, new[] { a, "111", "50" }, new[] { b, "222", "" }, new[] { a, "333", "" }, new[] { "", "444", "" } };
            HSSFWorkbook wb = new HSSFWorkbook();
            ISheet sh = wb.CreateSheet("客户");
            for (int r = 0; r < rows.Length; r++)
                for (int c = 0; c < 3; c++) (sh.GetRow(r) ?? sh.CreateRow(r)).CreateCell(c).SetCellValue(rows[r][c]);
            using (FileStream fs = File.Create(file)) wb.Write(fs);
            ui.Run(() =>
            {
                edit_khis f = Open<edit_khis>(lf.main.excel导入客户ToolStripMenuItem_Click);
                OpenFile(file, () => Press(f, "but1"));
                // but1 has already loaded the file through the file dialog; but2 imports, and its
                // result is answered OK.
                m = ui.Answer(DialogResult.OK, () => Press(f, "but2"));
                DataGridView g = C<DataGridView>(f, "dg1");
                // The rows left in the grid are the two not imported, in sheet order, each with
                // its reason.
                Assert.Equal(new[] { "333", "444" }, Col(g, "电话"));
                Assert.Equal(new[] { "名称有重复,忽略", "名称为空,忽略" }, Col(g, "导入备注"));
            });
            Assert.Equal("完成导入,成功导入 2 个客户,表格中剩下的是没有导入的,请检查导入备注!\n", m);
            // The imported opening balance of 50 also sets the current balance je to 50.
            Assert.Equal("111|50|50", One("select dh+'|'+convert(varchar,convert(float,qcje))+'|'+convert(varchar,convert(float,je)) from khb where mc=@p0", a));
            Assert.Equal("222", One("select dh from khb where mc=@p0", b));
        }

        // 23 Excel导入销售单 (the sheet is read through Jet, so the test puts the rows in the grid as 打开文件 does)
        [Fact]
        public void SalesImportedOncePerSheetWithAHeaderForEachOrder()
        {
            ui.Main();
            string id = lf.GetTimeId(), hh = "导销" + id, kh = "导客" + id, m = "";
            NewSp(hh);
            // 使用原单号 with a number below every sales slip number
            string low = (-new Random().Next(1, int.MaxValue)).ToString();
            ui.Run(() =>
            {
                ui.Click(lf.main, "excel导入销售单ToolStripMenuItem_Click");
                edit_xsin f = ui.Child<edit_xsin>();
                Action<bool, object[][]> import = (keep, rows) =>
                {
                    DataTable t = new DataTable();
                    foreach (string c in new[] { "日期", "单号", "业务", "客户", "品名", "数量", "单价", "备注", "导入备注" }) t.Columns.Add(c);
                    foreach (object[] r in rows) t.Rows.Add(r);
                    DataView v = new DataView(t);
                    // The window reads its rows from the private dv field, so the field and the
                    // grid's DataSource are given the same view.
                    typeof(edit_xsin).GetField("dv", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(f, v);
                    C<DataGridView>(f, "dg1").DataSource = v;
                    // ch1 is off for the first import and on for the second, where the slip keeps
                    // the number low.
                    C<CheckBox>(f, "ch1").Checked = keep;
                    // but2 is enabled again before each import because an import disables it, as
                    // the check after the first call shows.
                    C<Button>(f, "but2").Enabled = true;
                    m += ui.Answer(DialogResult.OK, () => Press(f, "but2"));
                };
                // The order's first row names no product; its second row still gets a slip of its own.
                import(false, new[] { new object[] { DateTime.Today, "A" + id, "", kh, "无此品" + id, 1, 1, "", "" }, new object[] { DateTime.Today, "A" + id, "", kh, hh, 2, 3, "", "" } });
                Assert.False(C<Button>(f, "but2").Enabled);
                import(true, new[] { new object[] { DateTime.Today, low, "", kh, hh, 1, 4, "", "" } });
            });
            Assert.Equal("完成导入,请检查导入备注!\n完成导入,请检查导入备注!\n", m);
            // The order's slip (found by ddh) holds only the known product's row: sl 2, je 2×3 =
            // 6, and detail quantities summing to 2. The unknown product's row added nothing.
            Assert.Equal("2|6|2", One("select convert(varchar,convert(float,sl))+'|'+convert(varchar,convert(float,je))+'|'+convert(varchar,(select convert(float,sum(sl)) from xsdmx where xsdmx.bh=xsd.bh)) from xsd where ddh=@p0", "A" + id));
            // With ch1 on, the slip's bh is the sheet's own number: quantity 1, amount 1×4 = 4.
            Assert.Equal("1|4", One("select convert(varchar,convert(float,sl))+'|'+convert(varchar,convert(float,je)) from xsd where bh=@p0", low));
        }

        // 24 导出基本资料
        [Fact]
        public void MasterDataExportedToExcel()
        {
            ui.Main();
            string mc = "导出仓" + lf.GetTimeId(), m;
            Edit<editck>("仓库", 0, "添加", f => { Set(f, "tmc", mc); Set(f, "tdh", "888"); });
            // ui.Workbook returns the exported sheet and puts the messages in m. The dialog
            // chooses 仓库资料, queries with bcx and exports with but1.
            ISheet s = ui.Workbook(() => Dialog<set_sp_out>(DialogResult.OK, f =>
            {
                C<ComboBox>(f, "clx").Text = "仓库资料";
                Press(f, "bcx");
                Press(f, "but1");
            }, () => ui.Click(lf.main, "导出商品资料ToolStripMenuItem_Click")), out m);
            // NPOI returns null for rows never created, so those are skipped before each row's
            // cells are turned into text.
            var cells = Enumerable.Range(0, s.LastRowNum + 1).Select(i => s.GetRow(i)).Where(r => r != null).Select(r => r.Cells.Select(c => c.ToString()).ToList());
            Assert.Equal(new[] { "仓库资料" }, cells.First());
            Assert.Contains("电话", cells.ElementAt(1));
            // Single throws unless exactly one exported row contains the new warehouse's name.
            Assert.Contains("888", cells.Single(r => r.Contains(mc)));
        }

        // 25 以实际入库价调整进价
        [Fact]
        public void CostsTakenFromReceiptPrices()
        {
            ui.Main();
            string id = lf.GetTimeId();
            // A day of its own, after 月结账's test's February 2008 (Mono's ticks step by 10).
            DateTime day = new DateTime(2009, 1, 1).AddDays(DateTime.Now.Ticks / 10 % 3000);
            AddGys("供应商" + id);
            int a = AddSp("甲" + id, "供应商" + id, 2m), b = AddSp("乙" + id, "供应商" + id, 3m);
            ui.Run(() =>
            {
                input_rkd r = Open<input_rkd>(lf.main.入库单ToolStripMenuItem_Click);
                ui.Field<DateTimePicker>(r, "drq").Value = day;
                // The receipt prices, 2.5 for 甲 and 3.6 for 乙, differ from the products' costs of
                // 2 and 3, so a change can be seen.
                Assert.Contains("入库单保存成功", Enter(r, "fastgys", "供应商" + id, "but1", "甲" + id, 4m, 2.5m, "乙" + id, 2m, 3.6m));
            });
            string m = "";
            ui.Run(() => m = Dialog<set_jj>(DialogResult.Yes, f =>
            {
                // The range is this one day, so only this receipt's two rows are listed.
                ui.Field<DateTimePicker>(f, "d1").Value = ui.Field<DateTimePicker>(f, "d2").Value = day;
                ui.Field<ToolStripItem>(f, "bcx").PerformClick();
                Assert.Equal(2, ui.Field<DataGridView>(f, "dg1").Rows.Count);
                ui.Field<ToolStripItem>(f, "全部选择ToolStripMenuItem").PerformClick();
                Press(f, "but1");
            }, () => ui.Click(lf.main, "以实际入库价调整进价ToolStripMenuItem_Click")));
            Assert.Equal("将以实际进价调整系统进价,是否继续? \n完成调价! 窗口将关闭!\n", m);
            // Both costs now equal the receipt prices, 2.5 and 3.6.
            Assert.Equal("2.5|3.6", One("select convert(varchar,convert(float,(select jj from spb where bh=@p0)))+'|'+convert(varchar,convert(float,(select jj from spb where bh=@p1)))", a, b));
        }

        // 26 以实际发货价调整销售价
        [Fact]
        public void PricesTakenFromShipmentPrices()
        {
            ui.Main();
            string id = lf.GetTimeId(), kh = "客户" + id, m = "";
            AddGys("供应商" + id);
            int a = AddSp("甲" + id, "供应商" + id, 2m), b = AddSp("乙" + id, "供应商" + id, 3m);
            Edit<editkh>("客户", 0, "添加", f => Set(f, "tmc", kh));
            // The slip sells 甲 at 5 and 乙 at 5.5; these prices become 价格1 below.
            ui.Run(() => Assert.Contains("保存单据成功", Enter(Open<input_xsd>(lf.main.销售开单ToolStripMenuItem_Click), "fastkh", kh, "butyes", "甲" + id, 1m, 5m, "乙" + id, 2m, 5.5m)));
            ui.Run(() => m = Dialog<set_xsj>(DialogResult.Yes, f =>
            {
                DataGridView g = C<DataGridView>(f, "dg1");
                // Only these two products are ticked, which the question's count of 2 confirms.
                foreach (string hh in new[] { "甲" + id, "乙" + id }) g["是否调价", At(g, "品名", hh)].Value = true;
                Press(f, "but1");
            }, () => ui.Click(lf.main, "以实际发货价调整销售价ToolStripMenuItem_Click")));
            Assert.Equal("将以实际发货价调整 2 种商品的销售价 (价格1),是否继续? \n完成调价! 窗口将关闭!\n", m);
            Assert.Equal("5|5.5", One("select convert(varchar,convert(float,(select dj1 from spb where bh=@p0)))+'|'+convert(varchar,convert(float,(select dj1 from spb where bh=@p1)))", a, b));
        }

        // 27 退出系统
        /// <summary>
        /// Runs in a domain of its own, so the test run's windows stay: signs in and runs the main
        /// window's loop on a new thread as the program's Main does. Once it shows, an entry window
        /// gets a row and 退出系统 is clicked twice, the unsaved-rows question answered No, then Yes.
        /// </summary>
        static void ExitInOwnDomain()
        {
            string r = "";
            Thread t = new Thread(() =>
            {
                start s = new start();
                s.tserver.Text = "127.0.0.1";
                // The database name and port come from environment variables when set, with fixed
                // defaults otherwise.
                s.tdb.Text = Environment.GetEnvironmentVariable("CALTALIA_TEST_DB") ?? "caltalia_test";
                s.dkis = Environment.GetEnvironmentVariable("CALTALIA_SQLSERVER_PORT") ?? "1433";
                s.Show();
                s.tczy.Text = "管理员";
                s.butyes.PerformClick();
                mainform m = new mainform();
                m.Shown += delegate
                {
                    // The row limit for the exit question is set to 1 here, so the single row
                    // entered below is enough to make exit ask.
                    lf.set.确认取消行数 = "1";
                    string hh = "退出" + lf.GetTimeId();
                    ui.NewSp(hh);
                    input_rkd f = Open<input_rkd>(m.入库单ToolStripMenuItem_Click);
                    // Row goes through ui.Answer so any message it raises is answered. The
                    // expected result shows it produced no text.
                    r = ui.Answer(DialogResult.OK, () => Row(ui.Field<dginput>(f, "dginput1"), 0, hh, 1, 1));
                    r += ui.Answer(DialogResult.No, () => ui.Click(m, "退出系统ToolStripMenuItem_Click"));
                    // After the No answer, neither the main window nor the entry window has been
                    // disposed.
                    r += m.IsDisposed + "|" + f.IsDisposed + "|";
                    // The second exit is queued to run after the Shown handler returns, and is
                    // answered Yes. Its message text is dropped, which is why the expected result
                    // holds the question only once.
                    m.BeginInvoke((MethodInvoker)(() => ui.Answer(DialogResult.Yes, () => ui.Click(m, "退出系统ToolStripMenuItem_Click"))));
                };
                Application.Run(m);
                // Once Application.Run returns, no forms remain open in this domain.
                r += "ended|" + Application.OpenForms.Count;
            });
            // WinForms windows and dialogs need a single-threaded apartment thread.
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            // The wait is limited to 20 seconds. If the loop hasn't ended by then, r holds only
            // the parts written so far, and the check fails.
            t.Join(20000);
            // The result is stored in this domain's data slot, where the test reads it with
            // GetData.
            AppDomain.CurrentDomain.SetData("exit", r);
        }

        [Fact]
        public void ExitAsksAboutUnsavedEntryThenEndsTheLoop()
        {
            // The new domain takes the current setup, so it loads the same program and settings.
            // Static state such as lf lives once per domain, so the test run's own main window is
            // not touched.
            AppDomain d = AppDomain.CreateDomain("退出系统", null, AppDomain.CurrentDomain.SetupInformation);
            // The test run's UI thread waits meanwhile, so the two don't draw at once.
            ui.Run(() => d.DoCallBack(ExitInOwnDomain));
            Assert.Equal("入库单录入 存在 1 行数据, 是否放弃保存并退出?\nFalse|False|ended|0", d.GetData("exit"));
        }

        // Refusals and branches the jobs rest on.

        [Fact]
        public void ListDialogsRefuseDuplicateOrBadInput()
        {
            ui.Main();
            // kh is the name of customer 1, so adding it again must be refused as a duplicate.
            string id = lf.GetTimeId(), kh = One("select mc from khb where bh=1"), m = "";
            m += Edit<editkh>("客户", 0, "添加", f => Set(f, "tmc", kh));
            m += Edit<edityg>("员工", 0, "添加", f => Set(f, "tmc", "管理员"));
            m += Edit<edityg>("员工", 0, "添加", f => { Set(f, "tmc", "员工" + id); Set(f, "tzk", 120); });
            m += Edit<editfy>("收支", 0, "添加", f => Set(f, "tmc", ""));
            m += Edit<editck>("仓库", 0, "添加", f => Set(f, "tmc", "1号仓" + id));
            m += Edit<edit_vip>("会员", 0, "添加", f => { Set(f, "tkh", "会员" + id); Set(f, "tzk", 101); });
            // Account 1 is the first account, which the program refuses to delete.
            ui.Run(() => m += Menu(List("账户"), "dg1", 1, "删除", DialogResult.Yes));
            // Each attempt is refused, in order: the duplicate customer, the duplicate employee
            // 管理员, a discount of 120, an empty name, a warehouse name starting with a digit, a
            // member discount of 101, and deleting account 1.
            Assert.Equal("已有名称重复!无法添加! 请重新修改!\n已有姓名重复!无法保存! 请重新修改!\n折扣不能小于零或大于 100 !\n名称不能为空!\n"
                + "仓库名称只能使用 汉字,字母A-Z,数字0-9,并且不能以数字开头!\n折扣不能小于零或大于 100 !\n不能删除第一账户! 请编辑或添加!\n", m);
            // The counts confirm that nothing was written: customer kh still once, no new
            // employee, warehouse or member, and account 1 still present.
            Assert.Equal("1|0|0|0|1", One("select convert(varchar,(select count(*) from khb where mc=@p0))+'|'+convert(varchar,(select count(*) from ygb where xm=@p1))+'|'"
                + "+convert(varchar,(select count(*) from ckb where mc=@p2))+'|'+convert(varchar,(select count(*) from khb where mc=@p3))+'|'+convert(varchar,(select count(*) from zhb where bh=1))", kh, "员工" + id, "1号仓" + id, "会员" + id));
        }

        [Fact]
        public void ProductMergedIntoItselfRefused()
        {
            ui.Main();
            string id = lf.GetTimeId(), m = "";
            AddGys("供应商" + id);
            int a = AddSp("并" + id, "供应商" + id, 2m);
            ui.Run(() => m = Dialog<set_sp_change>(DialogResult.Yes, f =>
            {
                // The same product is picked as both the old and the new name.
                Pick(ui.Field<fast>(f, "fastsp"), "并" + id);
                Pick(ui.Field<fast>(f, "fastsp2"), "并" + id);
                Press(f, "bsave");
            }, () => ui.Click(List("商品"), "合并商品ToolStripMenuItem_Click")));
            Assert.Equal("原品名 与 新品名 不能相同!\n", m);
            // The refused merge leaves the product in place.
            Assert.Equal("1", One("select count(*) from spb where bh=@p0", a));
        }

        [Fact]
        public void PointsAndTopUpWithoutCardRefused()
        {
            ui.Main();
            string m = "";
            ui.Run(() =>
            {
                // With no card looked up, the points save is refused at once. The top-up is
                // refused even with an amount typed.
                m = Dialog<input_jf>(DialogResult.OK, f => Press(f, "bsave"), () => ui.Click(lf.main, "积分业务录入ToolStripMenuItem_Click"));
                m += Dialog<input_gwk>(DialogResult.OK, f => { Set(f, "tje", 50); Press(f, "bsave"); }, () => ui.Click(lf.main, "购物卡充值ToolStripMenuItem_Click"));
            });
            Assert.Equal("会员卡不能为空!\n购物卡号不能为空!\n", m);
        }

        [Fact]
        public void PriceChangesWithNothingChosenRefused()
        {
            ui.Main();
            string m = "";
            ui.Run(() =>
            {
                // Saving the price grid with no change made is refused.
                m = ui.Answer(DialogResult.OK, () => Press(Open<edit_dj>(lf.main.商品批量调价ToolStripMenuItem_Click), "but6"));
                m += Dialog<set_jj>(DialogResult.OK, f => Press(f, "but1"), () => ui.Click(lf.main, "以实际入库价调整进价ToolStripMenuItem_Click"));
                m += Dialog<set_xsj>(DialogResult.OK, f => Press(f, "but1"), () => ui.Click(lf.main, "以实际发货价调整销售价ToolStripMenuItem_Click"));
            });
            // The cost and sales-price tools both refuse to run when no product is ticked, with
            // the same message.
            Assert.Equal("没有任何更改!\n" + string.Concat(Enumerable.Repeat("未选择任何商品,请在<是否调价>打钩进行选择!\n", 2)), m);
        }
    }
}
