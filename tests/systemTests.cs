using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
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
            ui.Run(() => m = Answer(r, a));
            return m;
        }

        /// <summary>Adds operator xm (empty password) with the rights qx.</summary>
        static void Czy(string xm, string qx)
        {
            One("insert into ygb (bh,xm,mm,qx,zt) select max(bh)+1,@p0,'',@p1,'正常' from ygb", xm, qx);
        }

        /// <summary>Signs in as xm through 系统 > 更换操作员; returns the messages.</summary>
        static string As(string xm, string mm)
        {
            string m = "";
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
            return lf.main.MdiChildren.OfType<Form_dh>().Single();
        }

        /// <summary>Hides 高级功能 again and shows the sales tab, as ui.Main() left the navigation window.</summary>
        static void Plain()
        {
            typeof(mainform).GetField("gj", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(lf.main, false);
            Dh().tgj.Visible = false;
            Field<ToolStripButton>(Dh(), "txs").PerformClick();
        }

        /// <summary>Opens 高级功能 (status bar double-click, then its button) and hands the navigation window to a.</summary>
        static void Gj(Action<Form_dh> a)
        {
            ui.Run(() =>
            {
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
            s.dkis = Environment.GetEnvironmentVariable("CALTALIA_SQLSERVER_PORT") ?? "1433";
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
            t.Tick += delegate
            {
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && x.GetType().Name == "DialogForm");
                if (f == null) return;
                object d = f.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
                Type k = d is FileDialog ? typeof(FileDialog) : d.GetType();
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
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "caltalia" + lf.GetTimeId())).FullName;
        }

        /// <summary>Backs up file through 系统 > 打印格式 > 备份打印格式; returns the messages.</summary>
        static string Bak(string file)
        {
            return Do(() => Files(file, () => Click(lf.main, "备份打印格式ToolStripMenuItem_Click")), DialogResult.Yes);
        }

        /// <summary>Picks the stored template mc in the list that a shows (set_sele), as a double-click does.</summary>
        static string Sele(string mc, Action a, DialogResult r)
        {
            return Dialog<set_sele>(r, f =>
            {
                DataGridView g = Field<dg>(f, "dg1");
                int i = Col(g, "文件名").ToList().IndexOf(mc);
                g.CurrentCell = g["文件名", i];
                f.GetType().GetMethod("dg1_CellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { g, new DataGridViewCellEventArgs(0, i) });
            }, a);
        }

        [Fact]
        public void ExecuteCommandShowsRowsAndTheDatabaseError()
        {
            mainform main = ui.Main();
            ui.Run(() =>
            {
                Form_dh dh = main.MdiChildren.OfType<Form_dh>().First();
                ui.Modal<set_sql>(() => ui.Click(dh, "lab56_Click"), f =>
                {
                    ui.Field<txt>(f, "tsql").Text = "select xm, qx from ygb where bh=1";
                    ui.Answer(DialogResult.Yes, () => ui.Field<but>(f, "but1").PerformClick());
                    DataView dv = (DataView)ui.Field<dg>(f, "dg1").DataSource;
                    Assert.Equal("管理员", dv[0]["xm"]);
                    ui.Field<txt>(f, "tsql").Text = "select nothing from notable";
                    string m = ui.Answer(DialogResult.Yes, () => ui.Field<but>(f, "but1").PerformClick());
                    Assert.Contains("错误", m);
                    f.Close();
                });
            });
        }

        [Fact]
        public void SettingsAreRefusedWithTheMessageOnly()
        {
            mainform main = ui.Main();
            string id = lf.GetTimeId();
            Czy("甲" + id, "销售单录入");
            try
            {
                Assert.Equal("", As("甲" + id, ""));
                string m = Do(() =>
                {
                    Click(main, "系统设置ToolStripMenuItem_Click");
                    Click(main, "账套设置ToolStripMenuItem_Click");
                    Click(main.MdiChildren.OfType<Form_dh>().First(), "lab4_Click");
                });
                Assert.Equal(string.Concat(Enumerable.Repeat("没有 [系统设置] 的权限,无法进行操作!\n", 3)), m);
                ui.Run(() => Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is setall || f is setzt));
            }
            finally { As("管理员", ""); }
        }
    
        [Fact]
        public void StatusBarDoubleClickShowsTheAdvancedTabAlsoOnANewNavigationWindow()
        {
            mainform main = ui.Main();
            ui.Run(() =>
            {
                Assert.False(Dh().tgj.Available);
                try
                {
                    Click(main, "statusStrip1_DoubleClick");
                    Assert.True(Dh().tgj.Available);
                    Dh().tgj.PerformClick();
                    Assert.Equal("tabgj", Field<TabControl>(Dh(), "taball").SelectedTab.Name);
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
                Assert.Equal("保存成功!\n", Zt("公司" + id, true));
                Assert.Equal("公司" + id + "|录入方式", One("select (select setis from setis where name='公司名称')+'|'+(select setis from setis where name='登录方式')"));
                string m = "";
                ui.Run(() =>
                {
                    Assert.Equal("单位名称: 公司" + id, main.tdw.Text);
                    start s = Login();
                    Assert.Empty(s.tczy.Items);
                    s.tczy.Text = "管理员";
                    m = Answer(DialogResult.OK, () => s.butyes.PerformClick());
                    Assert.Equal(DialogResult.OK, s.DialogResult);
                    m += Answer(DialogResult.OK, () => main.更换操作员ToolStripMenuItem_Click(null, null));
                });
                Assert.Equal("请退出系统重新登录!\n", m);
                Assert.Equal("公司" + id, lf.dwmc);
            }
            finally
            {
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
            File.WriteAllBytes(file, new byte[] { 1, 2, 3, 250 });
            try
            {
                Assert.Equal(file + " 备份成功，可以在其他电脑进行恢复！\n", Bak(file));
                Assert.Equal("1|管理员", One("select convert(varchar,count(*))+'|'+max(czy) from gsb where mc=@p0", mc));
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
                ui.Run(() => m = Sele(mc, () => Files(to, () => Click(main, "恢复打印格式ToolStripMenuItem_Click")), DialogResult.OK));
                Assert.Equal(Path.Combine(to, mc) + "  恢复成功！\n", m);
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
                ui.Run(() => m = Sele(mc, () => Click(main, "删除备份格式ToolStripMenuItem_Click"), DialogResult.Yes));
                Assert.Equal(mc + "    将被删除,是否继续?\n" + mc + "  删除成功！\n", m);
                Assert.Equal("0", One("select count(*) from gsb where mc=@p0", mc));
            }
            finally { Directory.Delete(dir, true); }
        }
    }
}
