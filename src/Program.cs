/*
 * Starts the program. It shows the start dialog first and, only when that returns OK, builds the
 * main window, writes the operator and unit name into its labels and runs it.
 */
using System;
using System.Windows.Forms;

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("caltalia.Tests")]

namespace caltalia
{
    static class Program
    {
        /// <summary>
        /// 先登录,登录成功后打开主窗口
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            lf.ww = new wwform();
            start s = new start();
            if (s.ShowDialog() != DialogResult.OK) return;
            mainform m = new mainform();
            m.tczr.Text = "操作员:" + lf.czy;
            m.tdw.Text = "单位名称: " + lf.dwmc;
            Application.Run(m);
        }
    }
}
