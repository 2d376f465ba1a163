using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;
using caltalia;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace caltalia.Tests
{
    /// <summary>
    /// Runs test code on one UI thread, answers the program's message boxes and signs in.
    /// The SQL Server stand-in must be running (README); the tests use the database db.
    /// </summary>
    static partial class ui
    {
        /// <summary>The test database; CALTALIA_TEST_DB names another, CALTALIA_SQLSERVER_PORT the stand-in's port.</summary>
        public static readonly string db = Environment.GetEnvironmentVariable("CALTALIA_TEST_DB") ?? "caltalia_test";
        static readonly string port = Environment.GetEnvironmentVariable("CALTALIA_SQLSERVER_PORT") ?? "1433";
        static Control host;

        // Finalizers run only at the end of Run, while the UI thread waits: in between, the
        // collector's thread is held in the finalizer of a Hold. libgdiplus frees fonts and font
        // families unsafely beside a thread that draws. A second domain (the 退出系统 test) sees the
        // variable set and leaves the hold to the first.
        static readonly bool holds = Environment.GetEnvironmentVariable("CALTALIA_TEST_HOLD") == null;
        static readonly ManualResetEvent finalizing = new ManualResetEvent(true);
        static readonly AutoResetEvent held = new AutoResetEvent(false);
        static int holding;

        class Hold
        {
            ~Hold()
            {
                Interlocked.Increment(ref holding);
                held.Set();
                finalizing.WaitOne();
                Interlocked.Decrement(ref holding);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static void NewHold() { new Hold(); }

        static ui()
        {
            Environment.SetEnvironmentVariable("CALTALIA_TEST_HOLD", "1");
            // A second domain runs its own message loop; a UI thread beside it would pump the same X display.
            if (!holds) return;
            EventHandler release = delegate { finalizing.Set(); };
            AppDomain.CurrentDomain.DomainUnload += release;
            AppDomain.CurrentDomain.ProcessExit += release;
            // The UI thread must not touch static fields while this static constructor runs.
            ManualResetEvent ready = new ManualResetEvent(false);
            Control c = null;
            Thread th = new Thread(() =>
            {
                c = new Control();
                c.CreateControl();
                ready.Set();
                Application.Run();
            });
            th.IsBackground = true;
            th.SetApartmentState(ApartmentState.STA);
            th.Start();
            ready.WaitOne();
            host = c;
        }

        /// <summary>
        /// Runs a on the UI thread and passes its exception on. What a left behind is finalized
        /// then, while the UI thread waits; then the collector's thread is held again.
        /// </summary>
        public static void Run(Action a)
        {
            Exception err = null;
            host.Invoke((MethodInvoker)delegate
            {
                try { a(); } catch (Exception e) { err = e; }
                if (!holds) return;
                finalizing.Set();
                GC.Collect();
                GC.WaitForPendingFinalizers();
                finalizing.Reset();
                for (int i = 0; i < 5 && Volatile.Read(ref holding) == 0; i++)
                {
                    NewHold();
                    GC.Collect(0);
                    held.WaitOne(200);
                }
            });
            if (err != null) throw new Exception(err.Message, err);
        }

        /// <summary>
        /// Runs a (on the UI thread) while every message box it opens is answered with r.
        /// Returns the texts of the boxes, one per line.
        /// </summary>
        public static string Answer(DialogResult r, Action a)
        {
            string texts = "";
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
            t.Interval = 100;
            t.Tick += delegate
            {
                foreach (Form f in new ArrayList(Application.OpenForms))
                {
                    if (f.GetType().Name != "MessageBoxForm" || !f.Visible) continue;
                    texts += f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f) + "\n";
                    f.DialogResult = r;
                    f.Close();
                }
            };
            t.Start();
            try { a(); }
            finally { t.Stop(); t.Dispose(); }
            return texts;
        }

        /// <summary>Signs in through the login window; returns the message box texts.</summary>
        public static string SignIn(string czy, string mm)
        {
            string m = "";
            Run(() =>
            {
                start s = new start();
                s.tserver.Text = "127.0.0.1";
                s.tdb.Text = db;
                s.dkis = port;
                s.Show();
                s.tczy.Text = czy;
                s.tmm.Text = mm;
                m = Answer(DialogResult.OK, () => s.butyes.PerformClick());
                s.Close();
            });
            return m;
        }

        /// <summary>A private field (control) of a window.</summary>
        public static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        /// <summary>
        /// Runs open (on the UI thread); when a window of type T shows, act drives it.
        /// A window act leaves open is closed.
        /// </summary>
        public static void Modal<T>(Action open, Action<T> act) where T : Form
        {
            Exception err = null;
            bool done = false;
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
            t.Interval = 100;
            t.Tick += delegate
            {
                if (done) return;
                T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
                if (f == null) return;
                done = true;
                try { act(f); } catch (Exception e) { err = e; }
                if (!f.IsDisposed && f.Visible) f.Close();
            };
            t.Start();
            try { open(); }
            finally { t.Stop(); t.Dispose(); }
            if (err != null) throw new Exception(err.Message, err);
            Assert.True(done, typeof(T).Name + " did not open");
        }

        /// <summary>Calls a window's event handler by name, as a click on its menu item or label does.</summary>
        public static void Click(object o, string handler)
        {
            o.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .Invoke(o, new object[] { null, EventArgs.Empty });
        }

        static bool signed;
        /// <summary>Signs in once as the first operator and opens the main window.</summary>
        public static mainform Main()
        {
            if (!signed)
            {
                Assert.Equal("", SignIn("管理员", ""));
                Run(() => { new mainform().Show(); });
                signed = true;
            }
            return lf.main;
        }

        /// <summary>
        /// Runs a (on the UI thread, inside Answer with r) while every modal window of type T that
        /// it shows is handed once to fill, which works it as a user would.
        /// </summary>
        public static string Dialog<T>(DialogResult r, Action<T> fill, Action a) where T : Form
        {
            List<Form> done = new List<Form>();
            Exception err = null;
            Timer t = new Timer();
            t.Interval = 100;
            t.Tick += delegate
            {
                foreach (Form f in new ArrayList(Application.OpenForms))
                {
                    if (!(f is T) || !f.Modal || !f.Visible || done.Contains(f)) continue;
                    done.Add(f);
                    try { fill((T)f); }
                    catch (Exception e) { err = e; }
                    // A window its buttons left open (refused input) is closed so the test goes on.
                    if (!f.IsDisposed && f.Visible) f.Close();
                }
            };
            t.Start();
            string m;
            try { m = ui.Answer(r, a); }
            finally { t.Stop(); t.Dispose(); }
            if (err != null) throw new Exception(err.Message, err);
            return m;
        }

        /// <summary>The open MDI child of type T.</summary>
        public static T Child<T>() where T : Form
        {
            return lf.main.MdiChildren.OfType<T>().Last(f => f.Visible);
        }

        /// <summary>Closes a T left open, then opens a new one through the menu handler.</summary>
        public static T Open<T>(EventHandler menu) where T : Form
        {
            foreach (T f in lf.main.MdiChildren.OfType<T>().ToList()) ui.Answer(DialogResult.Yes, () => f.Close());
            menu(null, null);
            return Child<T>();
        }

        /// <summary>Picks product hh in row r of an entry grid as the typed name would, then sets quantity and price.</summary>
        public static void Row(dginput g, int r, string hh, decimal sl, decimal dj)
        {
            g.CurrentCell = g["品名", r];
            g.BeginEdit(true);
            g.Tchange.Text = hh;
            g.gethh();
            g.EndEdit();
            g["数量", r].Value = sl.ToString();
            g["单价", r].Value = dj.ToString();
            g.getje();
        }

        /// <summary>Chooses a name in a lookup box as typing it and leaving the box does.</summary>
        public static void Pick(fast f, string mc)
        {
            f.txt1.Text = mc;
            f.fast_Leave(null, null);
        }

        /// <summary>First value of sql (parameters @p0, @p1 ...), read on the UI thread; a database error fails the test.</summary>
        public static string One(string sql, params object[] p)
        {
            string v = null, m = "";
            ui.Run(() => m = ui.Answer(DialogResult.OK, () =>
            {
                db_class db = new db_class(sql);
                for (int i = 0; i < p.Length; i++) db.add("p" + i, p[i]);
                v = db.GetOneString("");
            }));
            Assert.Equal("", m);
            return v;
        }

        public static decimal Kc(int hh)
        {
            return lf.StringToDecimal(One("select isnull(sum(sl),0) from kcb where hh=@p0", hh));
        }

        /// <summary>Makes row bh of a grid current and clicks its context menu item text.</summary>
        public static string Menu(Form f, string dg, int bh, string text, DialogResult r = DialogResult.OK)
        {
            DataGridView g = ui.Field<DataGridView>(f, dg);
            if (bh > 0) g.CurrentCell = g.Rows.Cast<DataGridViewRow>().First(x => (int)lf.dgcell_n(x.Cells["编号"]) == bh)
                .Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            return ui.Answer(r, () => g.ContextMenuStrip.Items.Cast<ToolStripItem>().First(i => i.Text == text).PerformClick());
        }

        public static name List(string s)
        {
            lf.main.ShowName(s);
            return Child<name>();
        }

        /// <summary>Adds a supplier through 供应商 list → 添加 → editgys; returns its number.</summary>
        public static int AddGys(string mc)
        {
            string m = "";
            ui.Run(() =>
            {
                name n = List("供应商");
                m = Dialog<editgys>(DialogResult.OK, f =>
                {
                    ui.Field<TextBox>(f, "tmc").Text = mc;
                    ui.Field<Button>(f, "butyes").PerformClick();
                }, () => Menu(n, "dg1", 0, "添加"));
            });
            Assert.Contains("供应商资料添加成功", m);
            return int.Parse(One("select bh from gys where mc=@p0", mc));
        }

        /// <summary>Adds a product through 商品 list → 添加 → editsp; returns its number.</summary>
        public static int AddSp(string hh, string gys, decimal jj)
        {
            string m = "";
            ui.Run(() =>
            {
                name n = List("商品");
                m = Dialog<editsp>(DialogResult.OK, f =>
                {
                    ui.Field<TextBox>(f, "thh").Text = hh;
                    ui.Field<ComboBox>(f, "cdw").Text = "个";
                    ui.Field<ComboBox>(f, "clb").Text = "测试";
                    Pick(ui.Field<fast>(f, "fastgys"), gys);
                    ui.Field<TextBox>(f, "tjj").Text = jj.ToString();
                    ui.Field<TextBox>(f, "tdj1").Text = (jj * 2).ToString();
                    ui.Field<Button>(f, "butyes").PerformClick();
                }, () => Menu(n, "dg1", 0, "添加"));
            });
            Assert.Contains("商品资料添加成功", m);
            return int.Parse(One("select bh from spb where hh=@p0", hh));
        }

        public static string[] Col(DataGridView g, string col)
        {
            return g.Rows.Cast<DataGridViewRow>().Select(r => lf.dgcell_c(r.Cells[col])).ToArray();
        }
    }
}
