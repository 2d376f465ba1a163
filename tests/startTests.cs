/*
 * Signs in through the test helpers and checks the session this leaves: operator fields and loaded
 * settings after a right password, a refusal after a wrong one, the navigation window and product
 * list in the main window, and a main window that keeps working after many dialogs are closed. The
 * wrong-password test blanks lf.czy first and puts it back in finally, so later tests in the same
 * process still see the signed-in operator. The last test closes each modal dialog from a WinForms
 * timer, counts the closings, and then calls Dispose(false) on the last dialog from another
 * thread.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;
using caltalia;
using Xunit;

namespace caltalia.Tests
{
    public class startTests
    {
        [Fact]
        public void SignInWithRightPasswordLoadsOperatorAndSettings()
        {
            // An empty string from SignIn means success; the admin is expected to be operator
            // number 1, to hold the 所有 right, and to load a 单据查询天数 setting of 7.
            Assert.Equal("", ui.SignIn("管理员", ""));
            Assert.Equal("管理员", lf.czy);
            Assert.Equal(1, lf.czybh);
            Assert.Contains("所有", lf.czqx);
            Assert.Equal("7", lf.set.单据查询天数);
            Assert.Equal(ui.db, lf.dbname);
        }

        [Fact]
        public void SignInWithWrongPasswordIsRefused()
        {
            string czy = lf.czy;
            lf.czy = "";
            try
            {
                // A refusal comes back as message text rather than as an exception, and lf.czy
                // staying empty shows that the failed attempt set no operator.
                string m = ui.SignIn("管理员", "wrong");
                Assert.Contains("密码错误", m);
                Assert.Equal("", lf.czy);
            }
            finally { lf.czy = czy; }
        }

        [Fact]
        public void MainWindowOpensNavigationAndProductList()
        {
            mainform main = ui.Main();
            ui.Run(() =>
            {
                Assert.Contains(main.MdiChildren, f => f is Form_dh);
                main.ShowName("商品");
                Assert.Contains(main.MdiChildren, f => f is name && f.Visible);
            });
        }

        [Fact]
        public void ClosedDialogsLeftToTheCollectorKeepTheSessionUp()
        {
            mainform main = ui.Main();
            int opened = 0;
            Form last = null;
            bool closedDisposed = false;
            ui.Run(() =>
            {
                // A WinForms timer ticks through the message loop that keeps running inside each
                // modal ShowDialog, so it can find and close the dialog each click below opens;
                // without it each click would wait on its open dialog.
                Timer t = new Timer();
                t.Interval = 100;
                t.Tick += delegate
                {
                    Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Modal && x.Visible);
                    if (f == null) return;
                    opened++;
                    last = f;
                    f.Close();
                };
                t.Start();
                // Five modal dialogs per pass over four passes give the 20 closings asserted
                // below.
                for (int i = 0; i < 4; i++)
                {
                    ui.Click(ui.List("客户"), "add");
                    ui.Click(main, "设置密码ToolStripMenuItem_Click");
                    ui.Click(main, "关于本软件ToolStripMenuItem_Click");
                    main.更换操作员ToolStripMenuItem_Click(null, null);
                    ui.Click(ui.Open<bbxs>(main.销售汇总报表ToolStripMenuItem_Click), "设置显示内容ToolStripMenuItem_Click");
                }
                t.Stop();
                // A window closed normally is disposed then and there.
                bbxs b = ui.Open<bbxs>(main.销售汇总报表ToolStripMenuItem_Click);
                b.Disposed += delegate { closedDisposed = true; };
                b.Close();
            });
            // The collector finalizes a closed dialog on its own thread, as Dispose(false): the window is left alone.
            Thread th = new Thread(() => typeof(Form).GetMethod("Dispose", BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(bool) }, null).Invoke(last, new object[] { false }));
            th.Start();
            th.Join();
            // Each Run ends by finalizing what is left.
            for (int i = 0; i < 3; i++) ui.Run(() => Application.DoEvents());
            Assert.Equal(20, opened);
            Assert.True(closedDisposed);
            // last not being disposed shows that the finalizer path left the window alone, while
            // the normally closed report window was disposed at once.
            Assert.False(last.IsDisposed);
            ui.Run(() => Assert.Contains(main.MdiChildren, f => f is Form_dh));
        }
    }
}
