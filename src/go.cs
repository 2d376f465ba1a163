/*
 * Shows a small progress dialog whose Close may be called before the window has a handle. In that
 * case Close only sets closeis, and OnShown closes the form as soon as it appears; once the handle
 * exists, Close closes it at once.
 */
using System;
using System.Windows.Forms;

namespace caltalia
{
    /// <summary>
    /// 导出Excel的进度窗口,导出时更新 progressBar1.
    /// 在窗口显示之前关闭时,窗口显示后马上关闭.
    /// </summary>
    public class go : Form
    {
        public ProgressBar progressBar1 = new ProgressBar();
        bool closeis;

        public new void Close()
        {
            if (IsHandleCreated) base.Close();
            else closeis = true;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (closeis) base.Close();
        }

        public go()
        {
            this.Text = "正在导出,关闭窗口停止导出";
            this.ClientSize = new System.Drawing.Size(360, 40);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            progressBar1.SetBounds(10, 10, 340, 20);
            this.Controls.Add(progressBar1);
        }
    }
}
