using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using caltalia;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace caltalia.Tests
{
    /// <summary>
    /// Runs test code on one UI thread, answers the program's message boxes and signs in.
    /// The SQL Server stand-in must be running (README); the tests use the database caltalia_test.
    /// </summary>
    static partial class ui
    {
        public const string db = "caltalia_test";
        static Control host;

        static ui()
        {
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

        /// <summary>Runs a on the UI thread and passes its exception on.</summary>
        public static void Run(Action a)
        {
            Exception err = null;
            host.Invoke((MethodInvoker)delegate
            {
                try { a(); } catch (Exception e) { err = e; }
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
    }
}
