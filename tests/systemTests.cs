/*
 * Works the system menu, the 高级功能 tab of the navigation window and the jobs behind them: operators
 * and rights, account set, print templates, database backup, update publishing, settings,
 * registration, label printing, balance recalculations, month close, change query, voucher export
 * and till sync. Helpers wrap the repeated steps, each returning message texts for exact
 * comparison: switching operator through setczy, opening 高级功能 and hiding it again in finally,
 * answering file and folder dialogs from a timer, and adding master data or documents. Tests that
 * change shared state put it back in finally: the operator through As(管理员), settings, setis rows,
 * config.ini and the closing date.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;
using Timer = System.Windows.Forms.Timer;
using static caltalia.Tests.ui;

namespace caltalia.Tests
{
    public class systemTests
    {
        /// <summary>Runs a on the UI thread answering its message boxes with r; returns their texts.</summary>
        static string Do(Action a, DialogResult r = DialogResult.OK)
        {
            string m = "";
            // m is assigned inside the lambda and read only after Run has returned.
            ui.Run(() => m = Answer(r, a));
            return m;
        }

        /// <summary>Adds operator xm (empty password) with the rights qx.</summary>
        static void Czy(string xm, string qx)
        {
            // The new operator's bh is the current maximum plus one, computed inside the same
            // insert. The password is empty and the status 正常, so As(xm, "") can sign in.
            One("insert into ygb (bh,xm,mm,qx,zt) select max(bh)+1,@p0,'',@p1,'正常' from ygb", xm, qx);
        }

        /// <summary>Signs in as xm through 系统 > 更换操作员; returns the messages.</summary>
        static string As(string xm, string mm)
        {
            string m = "";
            // The switch-operator handler is called directly with null sender and arguments. The
            // tests treat an empty return as a switch that went through.
            ui.Run(() => m = Dialog<setczy>(DialogResult.OK, f =>
            {
                Field<com>(f, "tczy").Text = xm;
                Field<txt>(f, "tmm").Text = mm;
                Field<but>(f, "butyes").PerformClick();
            }, () => lf.main.更换操作员ToolStripMenuItem_Click(null, null)));
            return m;
        }

        static Form_dh Dh()
        {
            // Single throws when there is no navigation child or more than one. A test that closes
            // the window must show it again before calling this.
            return lf.main.MdiChildren.OfType<Form_dh>().Single();
        }

        /// <summary>Hides 高级功能 again and shows the sales tab, as ui.Main() left the navigation window.</summary>
        static void Plain()
        {
            // The private gj flag of the main window is cleared as well as the tab hidden.
            // StatusBarDoubleClickShowsTheAdvancedTabAlsoOnANewNavigationWindow shows that a new
            // navigation window also gets the tab while the flag is set.
            typeof(mainform).GetField("gj", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(lf.main, false);
            Dh().tgj.Visible = false;
            // Pressing txs brings back the sales tab, which
            // NavigationWindowIsHiddenShownAndMadeAgain expects as tabxs.
            Field<ToolStripButton>(Dh(), "txs").PerformClick();
        }

        /// <summary>Opens 高级功能 (status bar double-click, then its button) and hands the navigation window to a.</summary>
        static void Gj(Action<Form_dh> a)
        {
            ui.Run(() =>
            {
                // The double-click makes tgj available, the click selects the advanced tab, and
                // then a gets the navigation window. Plain runs in finally, so a failed assertion
                // does not leave the tab showing for later tests.
                Click(lf.main, "statusStrip1_DoubleClick");
                try { Dh().tgj.PerformClick(); a(Dh()); }
                finally { Plain(); }
            });
        }

        /// <summary>A login window on the test database, shown.</summary>
        static start Login()
        {
            start s = new start();
            s.tserver.Text = "127.0.0.1";
            s.tdb.Text = ui.db;
            // The port comes from CALTALIA_SQLSERVER_PORT, or is 1433 when that variable is unset.
            s.dkis = Environment.GetEnvironmentVariable("CALTALIA_SQLSERVER_PORT") ?? "1433";
            // Show rather than ShowDialog leaves the window open, so the caller can inspect its
            // operator list and press its buttons.
            s.Show();
            return s;
        }

        /// <summary>Saves 账套设置 (系统 > 账套设置) with name mc and 录入方式 or 选择方式.</summary>
        static string Zt(string mc, bool lr)
        {
            string m = "";
            ui.Run(() => m = Dialog<setzt>(DialogResult.OK, f =>
            {
                Field<txt>(f, "tmc").Text = mc;
                // r2 is checked when lr is true and r1 otherwise; the tests pair true with a
                // stored 登录方式 of 录入方式.
                Field<RadioButton>(f, lr ? "r2" : "r1").Checked = true;
                Field<but>(f, "butyes").PerformClick();
            }, () => Click(lf.main, "账套设置ToolStripMenuItem_Click")));
            return m;
        }

        /// <summary>
        /// Runs a while the file or folder dialog it opens is answered with path (under Mono such a
        /// dialog is a form of CommonDialog; owner is the dialog object).
        /// </summary>
        static void Files(string path, Action a)
        {
            Timer t = new Timer();
            t.Interval = 100;
            // Every 100 ms the timer looks for a visible form whose type is named DialogForm and
            // reads its private owner field to reach the dialog object.
            t.Tick += delegate
            {
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && x.GetType().Name == "DialogForm");
                if (f == null) return;
                object d = f.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
                Type k = d is FileDialog ? typeof(FileDialog) : d.GetType();
                // For a file dialog the path goes into fileNameComboBox and openSaveButton is
                // pressed; these fields are looked up on FileDialog itself. For a folder dialog
                // SelectedPath is set and okButton is pressed, looked up on the dialog's own type.
                if (d is FileDialog) ((ComboBox)k.GetField("fileNameComboBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(d)).Text = path;
                else ((FolderBrowserDialog)d).SelectedPath = path;
                ((Button)k.GetField(d is FileDialog ? "openSaveButton" : "okButton", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(d)).PerformClick();
            };
            t.Start();
            try { a(); }
            finally { t.Stop(); t.Dispose(); }
        }

        /// <summary>A new folder for the test's files.</summary>
        static string Dir()
        {
            // The folder is named with a time id under the temp path, and callers delete it
            // recursively in finally.
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "caltalia" + lf.GetTimeId())).FullName;
        }

        /// <summary>Backs up file through 系统 > 打印格式 > 备份打印格式; returns the messages.</summary>
        static string Bak(string file)
        {
            // Files answers the file dialog with file, and Yes answers the message boxes that the
            // backup raises.
            return Do(() => Files(file, () => Click(lf.main, "备份打印格式ToolStripMenuItem_Click")), DialogResult.Yes);
        }

        /// <summary>Picks the stored template mc in the list that a shows (set_sele), as a double-click does.</summary>
        static string Sele(string mc, Action a, DialogResult r)
        {
            return Dialog<set_sele>(r, f =>
            {
                DataGridView g = Field<dg>(f, "dg1");
                // The row whose 文件名 equals mc is made current. IndexOf gives −1 when mc is not
                // listed, and the grid indexer then throws.
                int i = Col(g, "文件名").ToList().IndexOf(mc);
                g.CurrentCell = g["文件名", i];
                // The private dg1_CellDoubleClick handler is invoked through reflection with that
                // row index, as a double-click on the row would do.
                f.GetType().GetMethod("dg1_CellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { g, new DataGridViewCellEventArgs(0, i) });
            }, a);
        }

        /// <summary>Adds row mc to list kind through 添加 and its edit window T (fill sets more); returns its number in table tb.</summary>
        static int Add<T>(string kind, string tb, string mc, Action<T> fill = null) where T : Form
        {
            string m = "";
            ui.Run(() =>
            {
                name n = List(kind);
                // fill runs after tmc is set, so it can add more fields before butyes. The 添加成功
                // message is asserted before the number is read back by name from table tb.
                m = Dialog<T>(DialogResult.OK, f =>
                {
                    Field<TextBox>(f, "tmc").Text = mc;
                    if (fill != null) fill(f);
                    Field<Button>(f, "butyes").PerformClick();
                }, () => Menu(n, "dg1", 0, "添加"));
            });
            Assert.Contains("添加成功", m);
            return int.Parse(One("select bh from " + tb + " where mc=@p0", mc));
        }

        /// <summary>
        /// Saves a sales invoice (销售开单, customer who, left unpaid) or a purchase receipt (入库单, supplier who)
        /// dated rq, rows name, quantity, price ...; returns the messages.
        /// </summary>
        static string Doc(bool xs, string who, DateTime rq, params object[] rows)
        {
            string m = "";
            ui.Run(() => m = Dialog<input_xssk>(DialogResult.OK, k => k.butyes.PerformClick(), () =>
            {
                // A sale is saved with butyes and a purchase with but1. The date picker is set
                // first, so documents can be dated in the past, as the month-close test needs.
                Form f = xs ? (Form)Open<input_xsd>(lf.main.销售开单ToolStripMenuItem_Click) : Open<input_rkd>(lf.main.入库单ToolStripMenuItem_Click);
                Field<DateTimePicker>(f, "drq").Value = rq;
                Pick(Field<fast>(f, xs ? "fastkh" : "fastgys"), who);
                dginput g = Field<dginput>(f, "dginput1");
                // rows come in threes (name, quantity, price), so grid row i/3 takes rows[i] to
                // rows[i+2]. Quantity and price must be passed as decimals because of the casts.
                for (int i = 0; i < rows.Length; i += 3) Row(g, i / 3, (string)rows[i], (decimal)rows[i + 1], (decimal)rows[i + 2]);
                Field<Button>(f, xs ? "butyes" : "but1").PerformClick();
            }));
            return m;
        }

        /// <summary>Supplier 供+id and product 甲+id (进价 2); when kh, customer 客+id too; returns the product's number.</summary>
        static int Sp(string id, bool kh)
        {
            AddGys("供" + id);
            if (kh) Add<editkh>("客户", "khb", "客" + id);
            // The product costs 2, so each test's amounts are easy to derive. For example, 5
            // bought at 2 gives the supplier a balance of 10.
            return AddSp("甲" + id, "供" + id, 2m);
        }

        /// <summary>Changes a balance by hand (sql), then runs the 高级功能 label lab answering Yes; returns the messages.</summary>
        static string Recalc(string lab, string sql, params object[] p)
        {
            // The hand change is applied before the label is clicked, and Yes confirms the
            // recalculation prompt. Whatever the balance is afterwards is therefore what the label
            // recomputed.
            One(sql, p);
            string m = "";
            Gj(dh => m = Answer(DialogResult.Yes, () => Click(dh, lab)));
            return m;
        }

        [Fact]
        public void ExecuteCommandShowsRowsAndTheDatabaseError()
        {
            mainform main = ui.Main();
            ui.Run(() =>
            {
                Form_dh dh = main.MdiChildren.OfType<Form_dh>().First();
                // lab56 opens set_sql modally. A valid select fills dg1 with a DataView whose
                // first row is the admin, and a select on a table that is not there gives a
                // message containing 错误 instead of an exception.
                ui.Modal<set_sql>(() => ui.Click(dh, "lab56_Click"), f =>
                {
                    ui.Field<txt>(f, "tsql").Text = "select xm, qx from ygb where bh=1";
                    ui.Answer(DialogResult.Yes, () => ui.Field<but>(f, "but1").PerformClick());
                    DataView dv = (DataView)ui.Field<dg>(f, "dg1").DataSource;
                    Assert.Equal("管理员", dv[0]["xm"]);
                    ui.Field<txt>(f, "tsql").Text = "select nothing from notable";
                    string m = ui.Answer(DialogResult.Yes, () => ui.Field<but>(f, "but1").PerformClick());
                    Assert.Contains("错误", m);
                    // Closing the window ends the modal loop, so the call in Modal returns.
                    f.Close();
                });
            });
        }

        [Fact]
        public void OperatorWithoutTheRightIsRefusedWithTheMessageOnly()
        {
            mainform main = ui.Main();
            string id = lf.GetTimeId();
            // The operator holds only the 销售单录入 right, so every job below is refused.
            Czy("甲" + id, "销售单录入");
            try
            {
                Assert.Equal("", As("甲" + id, ""));
                string m = Do(() =>
                {
                    // The seven menu handlers and lab4 each give one refusal, eight messages in
                    // click order. 系统设置 and 账套设置 both need [系统设置], 凭证导出 needs [应收应付报表], the two
                    // print-template jobs need [销售单打印], 程序更新发布 needs [所有], and lab4 needs [系统设置].
                    foreach (string h in new[] { "系统设置", "账套设置", "凭证导出", "月结账", "备份打印格式", "删除备份格式", "程序更新发布" }) Click(main, h + "ToolStripMenuItem_Click");
                    Click(Dh(), "lab4_Click");
                });
                Assert.Equal("没有 [系统设置] 的权限,无法进行操作!\n没有 [系统设置] 的权限,无法进行操作!\n没有 [应收应付报表] 的权限,无法进行操作!\n没有 [月结账] 的权限,无法进行操作!\n"
                    + "没有 [销售单打印] 的权限,无法进行操作!\n没有 [销售单打印] 的权限,无法进行操作!\n没有 [所有] 的权限,无法进行操作!\n没有 [系统设置] 的权限,无法进行操作!\n", m);
                // No modal myform is left open, which shows that each refusal gives only its
                // message.
                ui.Run(() => Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is myform && f.Modal));
            }
            finally { As("管理员", ""); }
        }

        [Fact]
        public void StatusBarDoubleClickShowsTheAdvancedTabAlsoOnANewNavigationWindow()
        {
            mainform main = ui.Main();
            ui.Run(() =>
            {
                // tgj stays unavailable until the status bar double-click.
                Assert.False(Dh().tgj.Available);
                try
                {
                    Click(main, "statusStrip1_DoubleClick");
                    Assert.True(Dh().tgj.Available);
                    Dh().tgj.PerformClick();
                    Assert.Equal("tabgj", Field<TabControl>(Dh(), "taball").SelectedTab.Name);
                    // Closing the window and showing it again through 显示 makes a new navigation
                    // window that still has tgj available. This is why Plain also clears the main
                    // window's gj flag.
                    Dh().Close();
                    Click(main, "显示ToolStripMenuItem_Click");
                    Assert.True(Dh().tgj.Available);
                }
                finally { Plain(); }
            });
        }

        [Fact]
        public void NavigationWindowIsHiddenShownAndMadeAgain()
        {
            mainform main = ui.Main();
            ui.Run(() =>
            {
                Form_dh dh = Dh();
                Click(main, "隐藏ToolStripMenuItem_Click");
                Assert.False(dh.Visible);
                Click(main, "显示ToolStripMenuItem_Click");
                Assert.True(dh.Visible);
                // Closing the navigation window removes it from MdiChildren. 显示 then makes a new
                // instance that opens on tabxs.
                dh.Close();
                Assert.Empty(main.MdiChildren.OfType<Form_dh>());
                Click(main, "显示ToolStripMenuItem_Click");
                Assert.NotSame(dh, Dh());
                Assert.True(Dh().Visible);
                Assert.Equal("tabxs", Field<TabControl>(Dh(), "taball").SelectedTab.Name);
            });
        }

        [Fact]
        public void AccountSetNameAndTypedSignInAreSavedAndUsed()
        {
            mainform main = ui.Main();
            string id = lf.GetTimeId(), dwmc = lf.dwmc;
            try
            {
                // Typed sign-in is saved under 登录方式 together with the new 公司名称, and the status bar
                // shows the new unit name.
                Assert.Equal("保存成功!\n", Zt("公司" + id, true));
                Assert.Equal("公司" + id + "|录入方式", One("select (select setis from setis where name='公司名称')+'|'+(select setis from setis where name='登录方式')"));
                string m = "";
                ui.Run(() =>
                {
                    Assert.Equal("单位名称: 公司" + id, main.tdw.Text);
                    start s = Login();
                    // With 录入方式 the login window lists no operators, so the name is typed. Signing
                    // in with it raises no message and sets DialogResult to OK.
                    Assert.Empty(s.tczy.Items);
                    s.tczy.Text = "管理员";
                    m = Answer(DialogResult.OK, () => s.butyes.PerformClick());
                    Assert.Equal(DialogResult.OK, s.DialogResult);
                    // Switching operator afterwards gives only the restart message, which is all
                    // that m holds.
                    m += Answer(DialogResult.OK, () => main.更换操作员ToolStripMenuItem_Click(null, null));
                });
                Assert.Equal("请退出系统重新登录!\n", m);
                Assert.Equal("公司" + id, lf.dwmc);
            }
            finally
            {
                // The old name is restored with 选择方式, and signing in again reloads the lf values.
                // The login window then lists 管理员, and lf.czfs reads 0.
                Zt(dwmc, false);
                Assert.Equal("", SignIn("管理员", ""));
            }
            ui.Run(() =>
            {
                start s = Login();
                Assert.Contains("管理员", s.tczy.Items.Cast<string>());
                s.Close();
            });
            Assert.Equal(0, lf.czfs);
        }

        [Fact]
        public void PrintTemplateIsBackedUpUnderItsOwnName()
        {
            ui.Main();
            string dir = Dir(), mc = "模板" + lf.GetTimeId() + ".xls", file = Path.Combine(dir, mc);
            // The template file's bytes are never read back in this test.
            File.WriteAllBytes(file, new byte[] { 1, 2, 3, 250 });
            try
            {
                // The first backup stores one gsb row for the file name, recorded under the
                // current operator.
                Assert.Equal(file + " 备份成功，可以在其他电脑进行恢复！\n", Bak(file));
                Assert.Equal("1|管理员", One("select convert(varchar,count(*))+'|'+max(czy) from gsb where mc=@p0", mc));
                // A second backup under the same name, even with other content, reports 已存在 and
                // leaves the single gsb row as it was.
                File.WriteAllBytes(file, new byte[] { 9 });
                Assert.StartsWith(mc + "    已存在", Bak(file));
                Assert.Equal("1", One("select count(*) from gsb where mc=@p0", mc));
            }
            finally { Directory.Delete(dir, true); }
        }

        [Fact]
        public void PrintTemplateIsRestoredIntoTheChosenFolder()
        {
            mainform main = ui.Main();
            string dir = Dir(), to = Dir(), mc = "模板" + lf.GetTimeId() + ".xls";
            byte[] b = { 7, 0, 255, 3, 8 };
            File.WriteAllBytes(Path.Combine(dir, mc), b);
            try
            {
                Bak(Path.Combine(dir, mc));
                string m = "";
                // Files wraps the menu click, so its timer is already running when the folder
                // dialog opens after the template is chosen in set_sele.
                ui.Run(() => m = Sele(mc, () => Files(to, () => Click(main, "恢复打印格式ToolStripMenuItem_Click")), DialogResult.OK));
                Assert.Equal(Path.Combine(to, mc) + "  恢复成功！\n", m);
                // The restored file lands in the chosen folder under the same name, with the
                // backed-up bytes unchanged.
                Assert.Equal(b, File.ReadAllBytes(Path.Combine(to, mc)));
            }
            finally { Directory.Delete(dir, true); Directory.Delete(to, true); }
        }

        [Fact]
        public void StoredPrintTemplateIsDeleted()
        {
            mainform main = ui.Main();
            string dir = Dir(), mc = "模板" + lf.GetTimeId() + ".xls";
            File.WriteAllBytes(Path.Combine(dir, mc), new byte[] { 5 });
            try
            {
                Bak(Path.Combine(dir, mc));
                string m = "";
                // Yes answers the delete confirmation. Its text comes before the success message
                // in m, and the gsb row is gone afterwards.
                ui.Run(() => m = Sele(mc, () => Click(main, "删除备份格式ToolStripMenuItem_Click"), DialogResult.Yes));
                Assert.Equal(mc + "    将被删除,是否继续?\n" + mc + "  删除成功！\n", m);
                Assert.Equal("0", One("select count(*) from gsb where mc=@p0", mc));
            }
            finally { Directory.Delete(dir, true); }
        }

        [Fact]
        public void OperatorIsSwitchedAndTheNewRightsLoad()
        {
            mainform main = ui.Main();
            string id = lf.GetTimeId();
            Czy("甲" + id, "销售单录入,数据备份");
            try
            {
                // A wrong password is refused, and 管理员 stays signed in.
                Assert.Equal("操作员或密码错误,请重新录入!\n", As("甲" + id, "x"));
                Assert.Equal("管理员", lf.czy);
                // The product list opened here must be closed by the switch, since afterwards only
                // Form_dh is left among the children.
                ui.Run(() => main.ShowName("商品"));
                Assert.Equal("", As("甲" + id, ""));
                // After the switch, lf.czy and lf.czqx hold the new operator and rights, and the
                // tczr label names the operator.
                Assert.Equal("甲" + id + "|销售单录入,数据备份|操作员:甲" + id, lf.czy + "|" + lf.czqx + "|" + main.tczr.Text);
                ui.Run(() => Assert.Equal(new[] { "Form_dh" }, main.MdiChildren.Select(f => f.Name)));
            }
            finally { As("管理员", ""); }
            // Switching back to 管理员 in finally restores the 所有 right.
            Assert.Equal("所有", lf.czqx);
        }

        [Fact]
        public void PasswordIsChangedOnlyWithTheOldOneAndTwoEqualNewOnes()
        {
            mainform main = ui.Main();
            string id = lf.GetTimeId();
            Czy("乙" + id, "销售单录入");
            try
            {
                As("乙" + id, "");
                string m = "";
                ui.Run(() => m = Dialog<setpass>(DialogResult.OK, f =>
                {
                    // Three attempts are made in one dialog: a wrong old password, two new
                    // passwords that differ, then a valid change. Each gives one message, and the
                    // leading space of the first message is part of the expected text.
                    foreach (string[] p in new[] { new[] { "x", "n1", "n1" }, new[] { "", "n1", "n2" }, new[] { "", "n1", "n1" } })
                    {
                        Field<txt>(f, "toldpass").Text = p[0];
                        Field<txt>(f, "tnewpass").Text = p[1];
                        Field<txt>(f, "tnewpass2").Text = p[2];
                        Field<but>(f, "butyes").PerformClick();
                    }
                }, () => Click(main, "设置密码ToolStripMenuItem_Click")));
                Assert.Equal(" 原密码错误,请重新录入!\n新密码与确认密码不相同,无法保存,请重新输入新密码!\n密码保存成功!\n", m);
                // After the change the empty password is refused and n1 is accepted.
                Assert.Equal("操作员或密码错误,请重新录入!\n", As("乙" + id, ""));
                Assert.Equal("", As("乙" + id, "n1"));
            }
            finally { As("管理员", ""); }
        }

        [Fact]
        public void RightsAreSetAndWhatTheOperatorLacksIsRefused()
        {
            mainform main = ui.Main();
            string id = lf.GetTimeId();
            Czy("丙" + id, "所有");
            string m = "";
            ui.Run(() => m = Dialog<setqx>(DialogResult.OK, f =>
            {
                ListBox l = Field<ListBox>(f, "lyg");
                CheckedListBox c = Field<CheckedListBox>(f, "cqx");
                l.SelectedItem = "管理员";
                // Item 0 is unchecked for 管理员, which is refused because the admin must keep [所有].
                // Item 0 is shown checked for 丙, who was created with 所有.
                c.SetItemChecked(0, false);
                Field<but>(f, "butyes").PerformClick();
                l.SelectedItem = "丙" + id;
                Assert.True(c.GetItemChecked(0));
                // butnone clears every check before the two rights are checked, so qx is saved as
                // 销售单录入,销售单打印 in list order.
                Field<but>(f, "butnone").PerformClick();
                c.SetItemChecked(c.Items.IndexOf("销售单录入"), true);
                c.SetItemChecked(c.Items.IndexOf("销售单打印"), true);
                Field<but>(f, "butyes").PerformClick();
            }, () => Click(main, "设置权限ToolStripMenuItem_Click")));
            Assert.Equal("管理员必须拥有 [所有] 权限!\n丙" + id + " 的权限已保存!\n", m);
            Assert.Equal("所有|销售单录入,销售单打印", One("select (select qx from ygb where bh=1)+'|'+(select qx from ygb where xm=@p0)", "丙" + id));
            try
            {
                As("丙" + id, "");
                // With those two rights, database backup needs [数据备份], while lab56 and 设置权限 each
                // need [所有].
                m = Do(() =>
                {
                    main.备份数据库ToolStripMenuItem_Click(null, null);
                    Click(Dh(), "lab56_Click");
                    Click(main, "设置权限ToolStripMenuItem_Click");
                });
                Assert.Equal("没有 [数据备份] 的权限,无法进行操作!\n没有 [所有] 的权限,无法进行操作!\n没有 [所有] 的权限,无法进行操作!\n", m);
            }
            finally { As("管理员", ""); }
        }

        [Fact]
        public void DatabaseIsBackedUpIntoTheChosenFolder()
        {
            mainform main = ui.Main();
            string dir = Dir();
            try
            {
                string m = Do(() => Files(dir, () => main.备份数据库ToolStripMenuItem_Click(null, null)));
                Assert.StartsWith("数据库备份成功!", m);
                // Single requires the backup to be the only file in the new folder.
                string f = Directory.GetFiles(dir).Single();
                // The file name starts with lf.dwmc, the database name, the current year and 年,
                // and ends with 分数据备份.cgk. The backup is read as text holding CREATE TABLE.
                Assert.StartsWith(lf.dwmc + "_" + ui.db + "_" + DateTime.Now.Year + "年", Path.GetFileName(f));
                Assert.EndsWith("分数据备份.cgk", f);
                Assert.Contains("CREATE TABLE", File.ReadAllText(f));
            }
            finally { Directory.Delete(dir, true); }
        }

        [Fact]
        public void UpdateIsPublishedOnlyWithAVersionAndAFolder()
        {
            mainform main = ui.Main();
            string dir = Dir(), id = lf.GetTimeId(), exe = Path.Combine(dir, "new.exe"), to = Path.Combine(dir, "pub");
            string[] names = { "程序版本", "更新说明", "更新目录" };
            // Prefixing = makes a stored empty value read as =, so a missing row is the only case
            // that gives the empty string that finally treats as nothing to restore.
            string[] was = names.Select(n => One("select max('='+setis) from setis where name=@p0", n)).ToArray();
            File.WriteAllBytes(exe, new byte[] { 77, 90, 1 });
            try
            {
                string m = "";
                ui.Run(() => m = Dialog<edit_update>(DialogResult.OK, f =>
                {
                    Field<txt>(f, "tsm").Text = "说明" + id;
                    Field<txt>(f, "tfile").Text = exe;
                    Field<txt>(f, "tdir").Text = to;
                    // Pass 0 has no version and pass 1 has a version but no folder, so each is
                    // refused. Pass 2 creates the folder first and publishes, giving three
                    // messages in all.
                    for (int i = 0; i < 3; i++)
                    {
                        if (i == 2) Directory.CreateDirectory(to);
                        Field<txt>(f, "tbb").Text = i == 0 ? "" : id;
                        Field<but>(f, "butyes").PerformClick();
                    }
                }, () => Click(main, "程序更新发布ToolStripMenuItem_Click")));
                Assert.Equal("版本号不能为空!\n发布目录不存在!\n版本 " + id + " 已发布!\n", m);
                // Publishing copies the file unchanged, writes 版本.txt with the version and
                // description separated by \r\n, and stores all three values in setis.
                Assert.Equal(new byte[] { 77, 90, 1 }, File.ReadAllBytes(Path.Combine(to, "new.exe")));
                Assert.Equal(id + "\r\n说明" + id, File.ReadAllText(Path.Combine(to, "版本.txt")));
                Assert.Equal(id + "|说明" + id + "|" + to, One("select (select setis from setis where name='程序版本')+'|'+(select setis from setis where name='更新说明')+'|'+(select setis from setis where name='更新目录')"));
            }
            finally
            {
                for (int i = 0; i < names.Length; i++)
                {
                    One("delete from setis where name=@p0", names[i]);
                    // Substring(1) strips the = that was added when the old value was read.
                    if (was[i] != "") One("insert into setis (bh,name,setis) values (0,@p0,@p1)", names[i], was[i].Substring(1));
                }
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void SettingIsSavedForAllAndForThisMachine()
        {
            mainform main = ui.Main();
            // The time id from index 8 on serves as the test value for both settings.
            string id = lf.GetTimeId().Substring(8), qq = lf.set.业务部QQ号;
            try
            {
                string m = "";
                ui.Run(() => m = Dialog<setall>(DialogResult.Yes, f =>
                {
                    Assert.Equal("单位名称", Field<txt>(f, "tmc").Text);
                    foreach (string mc in new[] { "业务部QQ号", "小票_品名打印长度" })
                    {
                        DataGridView g = f.dg2;
                        // 小票_品名打印长度 is reached by first selecting the 打印设置 group in dg1, which
                        // fills dg2 with that group's settings.
                        if (mc == "小票_品名打印长度") f.dg1.CurrentCell = f.dg1.Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value.ToString() == "打印设置").Cells[0];
                        g.CurrentCell = g.Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value.ToString() == mc).Cells[0];
                        Assert.Equal(mc, Field<txt>(f, "tmc").Text);
                        Field<com>(f, "cset").Text = id;
                        // bsave2 is visible only for 小票_品名打印长度. bsave saves 业务部QQ号 for all
                        // machines, and bsave2 saves the print length for this machine only.
                        Assert.Equal(mc != "业务部QQ号", Field<but>(f, "bsave2").Visible);
                        Field<but>(f, mc == "业务部QQ号" ? "bsave" : "bsave2").PerformClick();
                    }
                    Assert.Equal(id, Field<txt>(f, "tbj").Text);
                }, () => Click(main, "系统设置ToolStripMenuItem_Click")));
                // m is cut just after the first 保存成功!: the five characters of that text plus its
                // newline make the +6.
                Assert.Equal("是否保存此设置?\n\n业务部QQ号\n保存成功!\n", m.Substring(0, m.IndexOf("保存成功!") + 6));
                Assert.EndsWith("保存本机设置成功!\n", m);
                // The shared value goes into setpub, and the machine value goes into setpub2 keyed
                // by lf.jqmis, while setpub keeps 16 for the print length.
                Assert.Equal(id + "|" + id + "|16", One("select (select 设置值 from setpub where 名称='业务部QQ号')+'|'+(select 设置值 from setpub2 where 名称='小票_品名打印长度' and 机器标识=@p0)+'|'+(select 设置值 from setpub where 名称='小票_品名打印长度')", lf.jqmis));
                Assert.Equal("", SignIn("管理员", ""));
                // Signing in again reloads lf.set, which now holds the machine value for the print
                // length.
                Assert.Equal(id + "|" + id, lf.set.业务部QQ号 + "|" + lf.set.小票_品名打印长度);
            }
            finally
            {
                One("update setpub set 设置值=@p0 where 名称='业务部QQ号'", qq);
                // The machine row is deleted rather than reset, so the shared value of 16 applies
                // again. Signing in then reloads the settings.
                One("delete from setpub2 where 名称='小票_品名打印长度' and 机器标识=@p0", lf.jqmis);
                Assert.Equal("", SignIn("管理员", ""));
            }
        }

        [Fact]
        public void CloseAllKeepsTheNavigationWindow()
        {
            mainform main = ui.Main();
            ui.Run(() =>
            {
                main.ShowName("商品");
                main.采购订单查询ToolStripMenuItem1_Click(null, null);
                main.销售汇总报表ToolStripMenuItem_Click(null, null);
                // The product list, the purchase-order query and the sales report join the
                // navigation window, at least 4 children.
                Assert.True(main.MdiChildren.Length >= 4);
                Click(main, "全部关闭ToolStripMenuItem_Click");
                // 全部关闭 closes every child except the navigation window, which stays the same
                // instance and stays visible.
                Assert.Same(Dh(), main.MdiChildren.Single());
                Assert.True(Dh().Visible);
            });
        }

        [Fact]
        public void RegistrationCodeIsRefusedAndTheCopyStaysUnregistered()
        {
            mainform main = ui.Main();
            string m = "";
            ui.Run(() => m = Dialog<reg>(DialogResult.Yes, f =>
            {
                Assert.True(Field<lab>(f, "l2").Visible);
                // The code typed here is confirmed with Yes and refused, and the box is cleared.
                // l2 stays shown and l1 hidden, and afterwards lf.zcm stays empty with lf.key() at
                // 0.
                Field<txt>(f, "txt2").Text = "1234-5678-ABCD";
                Field<but>(f, "but1").PerformClick();
                Assert.True(Field<lab>(f, "l2").Visible);
                Assert.False(Field<lab>(f, "l1").Visible);
                Assert.Equal("", Field<txt>(f, "txt2").Text);
            }, () => Click(main, "关于本软件ToolStripMenuItem_Click")));
            Assert.Equal(" 将更新注册码,是否继续? \n注册码错误!请重新输入!\n", m);
            Assert.Equal("", lf.zcm);
            Assert.Equal(0, lf.key());
        }

        [Fact]
        public void LabelTestGoesToTheLabelPrinter()
        {
            ui.Main();
            string f = TM.OutputFile;
            // Only what is written after the file's old length n is read, so output from earlier
            // tests does not count.
            long n = File.Exists(f) ? new FileInfo(f).Length : 0;
            // lab61 is clicked inside Gj because it sits on the 高级功能 tab.
            Gj(dh => Click(dh, "lab61_Click"));
            string s;
            using (FileStream r = File.OpenRead(f)) { r.Seek(n, SeekOrigin.Begin); s = new StreamReader(r).ReadToEnd(); }
            Assert.Contains("; openport \"TSC TTP-244 Plus\"", s);
            Assert.Contains("SIZE 32 mm, 19 mm\nSPEED 4\nDENSITY 10\nGAP 0 mm, 0 mm\nCLS\nBARCODE 5,5,\"EAN13\",80,1,0,2,4,\"168000123456\"\nWINDOWSFONT 10,100,50,0,0,0,\"\",\"abcdefg\"\nPRINT 2,1\n; closeport", s);
        }

        [Fact]
        public void StockRecalculationPutsAHandChangeRight()
        {
            ui.Main();
            string id = lf.GetTimeId();
            int sp = Sp(id, false);
            Assert.Contains("成功", Doc(false, "供" + id, DateTime.Today, "甲" + id, 5m, 2m));
            // 5 bought at 2 give stock 5. After the hand change to 99, recalculation puts 5 back.
            Assert.Equal(" 是否重新计算库存? \n写入库存完成!\n", Recalc("lab24_Click", "update kcb set sl=99 where hh=@p0", sp));
            Assert.Equal(5m, Kc(sp));
        }

        [Fact]
        public void AccountRecalculationPutsAHandChangeRight()
        {
            ui.Main();
            string id = lf.GetTimeId();
            int zh = Add<editzh>("账户", "zhb", "账" + id);
            Add<editfy>("收支", "fyb", "收" + id, f => Field<ComboBox>(f, "clx").SelectedItem = "收入");
            string m = "";
            ui.Run(() => m = Answer(DialogResult.OK, () =>
            {
                input_fy2 f = Open<input_fy2>(lf.main.收支录入ToolStripMenuItem_Click);
                Pick(Field<fast>(f, "fastfy"), "收" + id);
                // txt1_Enter on fastzh is fired before the account is picked, as entering the
                // field would.
                Click(Field<fast>(f, "fastzh"), "txt1_Enter");
                Pick(Field<fast>(f, "fastzh"), "账" + id);
                Field<TextBox>(f, "tje").Text = "100";
                Field<Button>(f, "bsave").PerformClick();
            }));
            Assert.Contains("成功", m);
            // A receipt of 100 raises the account balance to 100. After a hand change to 1,
            // recalculation brings it back to 100.
            Assert.Equal("100", One("select convert(float,je) from zhb where bh=@p0", zh));
            Assert.Equal(" 是否重新计算账户余额? \n写入账户余额成功!\n", Recalc("lab40_Click", "update zhb set je=1 where bh=@p0", zh));
            Assert.Equal("100", One("select convert(float,je) from zhb where bh=@p0", zh));
        }

        [Fact]
        public void CustomerRecalculationPutsAHandChangeRight()
        {
            ui.Main();
            string id = lf.GetTimeId();
            Sp(id, true);
            Assert.Contains("成功", Doc(true, "客" + id, DateTime.Today, "甲" + id, 2m, 4m));
            // A sale of 2 at 4 left unpaid gives the customer a balance of 8, which recalculation
            // restores after a hand change to 1.
            Assert.Equal("8", One("select convert(float,je) from khb where mc=@p0", "客" + id));
            Assert.Equal(" 是否重新计算客户余额? \n写入客户余额成功!\n", Recalc("lab52_Click", "update khb set je=1 where mc=@p0", "客" + id));
            Assert.Equal("8", One("select convert(float,je) from khb where mc=@p0", "客" + id));
        }

        [Fact]
        public void SupplierRecalculationPutsAHandChangeRight()
        {
            ui.Main();
            string id = lf.GetTimeId();
            Sp(id, false);
            Assert.Contains("成功", Doc(false, "供" + id, DateTime.Today, "甲" + id, 5m, 2m));
            // A purchase of 5 at 2 gives the supplier a balance of 10, which recalculation
            // restores after a hand change to 1.
            Assert.Equal("10", One("select convert(float,je) from gys where mc=@p0", "供" + id));
            Assert.Equal(" 是否重新计算供应商余额? \n写入供应商余额成功!\n", Recalc("lab53_Click", "update gys set je=1 where mc=@p0", "供" + id));
            Assert.Equal("10", One("select convert(float,je) from gys where mc=@p0", "供" + id));
        }

        [Fact]
        public void StoreStockRecalculationPutsAHandChangeRight()
        {
            ui.Main();
            string id = lf.GetTimeId();
            int sp = Sp(id, true);
            Assert.Contains("成功", Doc(true, "客" + id, DateTime.Today, "甲" + id, 2m, 4m));
            string sql = "select convert(float,sum(sl)) from khkcb where hh=@p0 and kh=(select bh from khb where mc=@p1)";
            // A sale of 2 to the customer shows as 2 in khkcb for that customer and product, and
            // recalculation restores it after a hand change to 9.
            Assert.Equal("2", One(sql, sp, "客" + id));
            Assert.Equal(" 是否重新计算门店库存? \n写入门店库存成功!\n", Recalc("lab57_Click", "update khkcb set sl=9 where hh=@p0", sp));
            Assert.Equal("2", One(sql, sp, "客" + id));
        }

        [Fact]
        public void RecalculationsAnsweredNoLeaveTheBalances()
        {
            ui.Main();
            // Joins total kcb stock, total zhb balance and the number of khkcb rows into one
            // string. No answering No to all five prompts must leave this string unchanged.
            string sum = "select convert(varchar,(select convert(float,sum(sl)) from kcb))+'|'+convert(varchar,(select convert(float,sum(je)) from zhb))+'|'+convert(varchar,(select count(*) from khkcb))";
            string was = One(sum), m = "";
            Gj(dh => m = Answer(DialogResult.No, () =>
            {
                foreach (string lab in new[] { "lab24", "lab40", "lab52", "lab53", "lab57" }) Click(dh, lab + "_Click");
            }));
            Assert.Equal(" 是否重新计算库存? \n 是否重新计算账户余额? \n 是否重新计算客户余额? \n 是否重新计算供应商余额? \n 是否重新计算门店库存? \n", m);
            Assert.Equal(was, One(sum));
        }

        [Fact]
        public void MonthCloseWritesTheMovingAverageCostAndIsReopened()
        {
            mainform main = ui.Main();
            string id = lf.GetTimeId(), was = One("select setis from setis where name='结账日期'");
            // The entry windows take no date before 2008: the month closed is February 2008.
            DateTime d1 = new DateTime(2008, 2, 1), d2 = new DateTime(2008, 2, 29);
            int sp = Sp(id, true);
            // The closing date is set to the day before d1 so that the documents of d1's month can
            // be entered.
            One("update setis set setis='2008-01-31' where name='结账日期'");
            try
            {
                Assert.Contains("成功", Doc(false, "供" + id, d1.AddDays(4), "甲" + id, 10m, 2m));
                Assert.Contains("成功", Doc(false, "供" + id, d1.AddDays(9), "甲" + id, 10m, 4m));
                Assert.Contains("成功", Doc(true, "客" + id, d1.AddDays(14), "甲" + id, 5m, 9m));
                string m = "";
                ui.Run(() => m = Dialog<bb_jz_old>(DialogResult.Yes, f => Field<but>(f, "but3").PerformClick(), () => Click(main, "月结账ToolStripMenuItem_Click")));
                Assert.EndsWith("完成月结账! \n", m);
                Assert.Equal(d2.ToShortDateString() + "|" + d2.ToShortDateString(), One("select setis from setis where name='结账日期'") + "|" + lf.jzrq.ToShortDateString());
                // Buying 10 at 2 and 10 at 4 gives a moving average of (20 + 40) / 20 = 3. The
                // sale of 5 takes cbj 3, while the purchases keep 2 and 4.
                Assert.Equal("3|2,4", One("select convert(varchar,convert(float,cbj)) from xsdmx where hh=@p0", sp) + "|" + string.Join(",", new[] { 2, 4 }.Select(j => One("select convert(float,cbj) from rkdmx where hh=@p0 and dj=@p1", sp, j))));
                // The spcb snapshot at d2 holds the 15 left at cost 3.
                Assert.Equal("15|3|2", One("select convert(varchar,convert(float,sl))+'|'+convert(varchar,convert(float,dj))+'|'+convert(varchar,lx) from spcb where hh=@p0 and rq=@p1", sp, d2));
                // With the closing date its only snapshot, the stock balance report still opens on it (its cost rewrite declined).
                ui.Run(() =>
                {
                    // No declines the cost rewrite the report asks about, and the report then
                    // opens with d1 set to the closing date d2.
                    ui.Answer(DialogResult.No, () => Click(main, "库存收支平衡报表ToolStripMenuItem_Click"));
                    bb_kh_all r = Child<bb_kh_all>();
                    Assert.Equal(d2, Field<DateTimePicker>(r, "d1").Value.Date);
                    r.Close();
                });
                // Once the month is closed, a document dated d2 is refused.
                Assert.StartsWith("上次结账日期为 " + d2.ToShortDateString() + " ,不能录入此日期之前的单据!", Doc(false, "供" + id, d2, "甲" + id, 1m, 2m));
                ui.Run(() => m = Dialog<bb_jz_old>(DialogResult.Yes, f => Field<but>(f, "but4").PerformClick(), () => Click(main, "月结账ToolStripMenuItem_Click")));
                // but4 reopens the month, moving the closing date from d2 back to the day before
                // d1.
                Assert.Equal("是否进行反结账? 原结账日期:" + d2.ToShortDateString() + "  反结后结账日期:" + d1.AddDays(-1).ToShortDateString() + " \n\n\n完成反结账! \n", m);
                Assert.Equal(d1.AddDays(-1), lf.jzrq);
            }
            finally
            {
                One("update setis set setis=@p0 where name='结账日期'", was);
                // The snapshot row at d2 is removed along with the closing date reset, so other
                // tests do not see it.
                One("delete from spcb where rq=@p0", d2);
                ui.Run(() => lf.gxjzrq());
            }
        }

        [Fact]
        public void SalesEditIsFoundInTheChangeQuery()
        {
            mainform main = ui.Main();
            string id = lf.GetTimeId(), m = "";
            Sp(id, true);
            Assert.Contains("成功", Doc(true, "客" + id, DateTime.Today, "甲" + id, 2m, 4m));
            // bh is taken as the newest sale, which is the one just saved.
            int bh = int.Parse(One("select max(bh) from xsd"));
            ui.Run(() =>
            {
                cx_xsd c = Open<cx_xsd>(main.销售单查询ToolStripMenuItem_Click);
                c.bcx.PerformClick();
                m = Dialog<input_xsd>(DialogResult.OK, f => Dialog<input_xssk>(DialogResult.OK, k => k.butyes.PerformClick(), () =>
                {
                    // Raising the quantity from 2 to 3 at price 4 turns the amount of 8 into 12.
                    // The change query records both values with the operator.
                    Field<dginput>(f, "dginput1")["数量", 0].Value = "3";
                    Field<Button>(f, "butyes").PerformClick();
                }), () => Menu(c, "dg1", bh, "编辑"));
                cx_old_xsd o = Open<cx_old_xsd>((s, e) => Click(main, "销售单修改查询ToolStripMenuItem_Click"));
                Field<TextBox[]>(o, "tjtxt")[0].Text = "客" + id;
                o.bcx.PerformClick();
                DataGridView g = Field<DataGridView>(o, "dg1"), g2 = Field<DataGridView>(o, "dg2");
                Assert.Equal("修改|" + bh + "|客" + id + "|8|12|管理员", string.Join("|", new[] { "类型", "销售单编号", "新客户", "原金额", "新金额", "操作员" }.Select(col => Col(g, col).Single())));
                Assert.Equal("甲" + id + "|2|4|3|4", string.Join("|", new[] { "品名", "原数量", "原单价", "新数量", "新单价" }.Select(col => Col(g2, col).Single())));
            });
            Assert.Contains("修改单据成功", m);
        }

        [Fact]
        public void VouchersBalanceAndAreExportedToExcel()
        {
            mainform main = ui.Main();
            string id = lf.GetTimeId(), dir = Directory.CreateDirectory(Path.Combine(Environment.CurrentDirectory, "excel_out")).FullName, m = "";
            string[] before = Directory.GetFiles(dir), mine = null;
            Sp(id, true);
            Assert.Contains("成功", Doc(false, "供" + id, DateTime.Today, "甲" + id, 5m, 2m));
            Assert.Contains("成功", Doc(true, "客" + id, DateTime.Today, "甲" + id, 2m, 4m));
            ui.Run(() => m = Dialog<set_pz_out>(DialogResult.OK, f =>
            {
                Field<but>(f, "bcx").PerformClick();
                // Rows are matched by a 摘要 that ends with the id, and both lists are sorted before
                // comparing, so the order of rows does not matter.
                mine = Field<dg>(f, "dg1").Rows.Cast<DataGridViewRow>().Where(r => lf.dgcell_c(r.Cells["摘要"]).EndsWith(id))
                    .Select(r => string.Join(",", new[] { "摘要", "科目", "借方", "贷方" }.Select(c => lf.dgcell_c(r.Cells[c])))).ToArray();
                // The status bar total is read before but1 exports. The call to Dialog is
                // evaluated before m is read, so its messages come first and this total is
                // appended after them.
                m = main.sum.Text;
                Field<but>(f, "but1").PerformClick();
            }, () => Click(main, "凭证导出ToolStripMenuItem_Click")) + m);
            // The purchase of 5 at 2 and the sale of 2 at 4 each give one balanced pair of
            // entries, 10 and 8.
            Assert.Equal(new[] { "进货 供" + id + ",库存商品,10,0", "进货 供" + id + ",应付账款,0,10", "销售 客" + id + ",应收账款,8,0", "销售 客" + id + ",主营业务收入,0,8" }.OrderBy(x => x), mine.OrderBy(x => x));
            Match t = Regex.Match(m, "借方: (\\S+)  贷方: (\\S+)");
            // The debit and credit totals in the status bar text must be equal.
            Assert.Equal(t.Groups[1].Value, t.Groups[2].Value);
            // The export is found as the one new file in excel_out compared with the files there
            // before; its first sheet must hold the sale's 摘要.
            using (FileStream x = File.OpenRead(Directory.GetFiles(dir).Except(before).Single()))
            {
                ISheet sh = new HSSFWorkbook(x).GetSheetAt(0);
                Assert.Contains(Enumerable.Range(0, sh.LastRowNum + 1).Select(r => sh.GetRow(r)).Where(r => r != null), r => r.Cells.Any(c => c.ToString() == "销售 客" + id));
            }
        }

        [Fact]
        public void TillGetsTheMasterDataAndItsSalesAreUploaded()
        {
            mainform main = ui.Main();
            string id = lf.GetTimeId(), ini = Path.Combine(Environment.CurrentDirectory, "config.ini"), pos = ui.db + "_pos", m = "";
            string server = "127.0.0.1," + (Environment.GetEnvironmentVariable("CALTALIA_SQLSERVER_PORT") ?? "1433");
            byte[] was = File.Exists(ini) ? File.ReadAllBytes(ini) : null;
            int sp = Sp(id, false);
            Assert.Contains("成功", Doc(false, "供" + id, DateTime.Today, "甲" + id, 5m, 2m));
            try
            {
                // The till connection saved by an earlier session: the window connects as it opens.
                File.WriteAllText(ini, "[登录设置]\nPOS服务器名称=" + server + "\nPOS登录用户=sa\nPOS登录密码=\nPOS数据库名称=" + pos + "\n");
                ui.Run(() => m = Dialog<pos_gx>(DialogResult.OK, f =>
                {
                    // The window opens with 1 in both tck and tdj.
                    Assert.Equal("1|1", f.tck.Text + "|" + f.tdj.Text);
                    // Port 1 fails the connection test and keeps bgx disabled, which gives the
                    // 无法连接前台数据! message at the start of m.
                    f.tserver.Text = "127.0.0.1,1";
                    Field<Button>(f, "btest").PerformClick();
                    Assert.False(Field<Button>(f, "bgx").Enabled);
                    f.tserver.Text = server;
                    Field<Button>(f, "btest").PerformClick();
                    // bgx sends master data to the till, where the product gets dj1 4 and stock 5
                    // from the purchase.
                    Field<Button>(f, "bgx").PerformClick();
                    // A sale of the till (its 前台销售), not yet uploaded (gx=0).
                    One("insert into [" + pos + "].dbo.xsd (bh,rq,sl,je,xj,czy,jsr,timeid,gx) select isnull(max(bh),0)+1,@p0,2,8,8,1,1,@p1,0 from [" + pos + "].dbo.xsd", DateTime.Today, id);
                    One("insert into [" + pos + "].dbo.xsdmx (bh,hh,sl,dj,ord) select bh,@p0,2,4,1 from [" + pos + "].dbo.xsd where timeid=@p1", sp, id);
                    // The first upload posts the till sale and sets gx to 1, so the second upload
                    // finds no sale to send.
                    Field<Button>(f, "bup").PerformClick();
                    Field<Button>(f, "bup").PerformClick();
                }, () => main.数据同步ToolStripMenuItem_Click(null, null)));
                Assert.StartsWith("无法连接前台数据!", m);
                Assert.EndsWith("\n更新成功！\n上传销售数据成功！\n找不到销售单，无法上传销售数据！\n", m);
                Assert.Equal("4|5|5", One("select convert(varchar,convert(float,dj1))+'|'+convert(varchar,convert(float,kc))+'|'+convert(varchar,convert(float,kc1)) from [" + pos + "].dbo.spb where hh=@p0", "甲" + id));
                // The uploaded sale gets a number starting with POS-, goes to 现金销售 in 现金 for 8,
                // and keeps one row for the product, which brings stock from 5 to 3.
                Assert.Equal("POS-|现金销售|现金|8|1", One("select left(dh,4)+'|'+(select mc from khb where bh=xsd.kh)+'|'+(select mc from zhb where bh=xsd.zh)+'|'+convert(varchar,convert(float,xj))+'|'+convert(varchar,(select count(*) from xsdmx where bh=xsd.bh and hh=@p1)) from xsd where timeid=@p0", id, sp));
                Assert.Equal(3m, Kc(sp));
                Assert.Equal("1", One("select gx from [" + pos + "].dbo.xsd where timeid=@p0", id));
            }
            finally
            {
                // The earlier config.ini is written back byte for byte, or deleted when there was
                // none.
                if (was == null) File.Delete(ini); else File.WriteAllBytes(ini, was);
            }
        }
    }
}
