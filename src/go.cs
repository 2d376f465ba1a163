using System.Windows.Forms;

namespace caltalia
{
    /// <summary>
    /// 导出Excel的进度窗口,导出在另一个线程中更新 progressBar1
    /// </summary>
    public class go : Form
    {
        public ProgressBar progressBar1 = new ProgressBar();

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
