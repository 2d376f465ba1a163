/*
 * Asks for a whole-order discount and returns it through the shared lf.edit: the accepted integer
 * from 1 to 100, or 0 on cancel or any other close, since the constructor presets 0. Each preset
 * button copies its number into the box and confirms at once, so it passes the same checks as 确定.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace caltalia
{
    /// <summary>
    /// 前台销售的整单折扣: 录入或点选折扣 (百分数,如 95 表示 95 折),确定后 lf.edit = 折扣,取消时 lf.edit = 0。
    /// 当前操作员的最低折扣 lf.czyzk 大于 0 时,不能低于它。
    /// </summary>
    public class pos_zk : myform
    {
        private lab lab1;
        private txtn tzk;
        private FlowLayoutPanel pzk;
        private but butyes;
        private but butno;

        public pos_zk()
        {
            InitializeComponent();
            lf.edit = 0;
            foreach (int z in new int[] { 95, 90, 88, 85, 80, 75, 70 })
            {
                but b = new but();
                b.Text = z.ToString();
                b.Size = new Size(52, 32);
                b.Font = new Font("宋体", 12F);
                // s is the clicked preset button, so its own text becomes the discount.
                b.Click += delegate (object s, EventArgs e) { tzk.Text = ((Button)s).Text; butyes_Click(null, null); };
                pzk.Controls.Add(b);
            }
        }

        private void butyes_Click(object sender, EventArgs e)
        {
            decimal z = tzk.getvalue();
            // This rejects 0, negatives, values over 100 and fractions. For 95.5, Truncate gives
            // 95, which differs, so the entry is refused.
            if (z <= 0 || z > 100 || z != decimal.Truncate(z))
            {
                MessageBox.Show("折扣必须是 1 到 100 的整数!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                tzk.Focus();
                tzk.SelectAll();
                return;
            }
            // A lf.czyzk of 0 means no limit. With a limit of 85, entering 80 is refused, while
            // preset 88 is accepted.
            if (lf.czyzk > 0 && z < lf.czyzk)
            {
                MessageBox.Show("当前操作员前台折扣被限制为 " + lf.czyzk + " ,请更改折扣!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                tzk.Focus();
                tzk.SelectAll();
                return;
            }
            lf.edit = (int)z;
            Close();
        }

        private void butno_Click(object sender, EventArgs e)
        {
            lf.edit = 0;
            Close();
        }

        private void InitializeComponent()
        {
            this.lab1 = new lab();
            this.tzk = new txtn();
            this.pzk = new FlowLayoutPanel();
            this.butyes = new but();
            this.butno = new but();
            this.SuspendLayout();
            // 中文 Windows 的默认字体;没有设置字体的控件用它
            this.Font = new Font("宋体", 9F);
            Font f = new Font("宋体", 12F);
            this.lab1.AutoSize = true; this.lab1.Font = f; this.lab1.Location = new Point(12, 16); this.lab1.Text = "折扣(%)";
            this.tzk.Font = f; this.tzk.Location = new Point(90, 12); this.tzk.Size = new Size(80, 26); this.tzk.Name = "tzk"; this.tzk.TabIndex = 0;
            this.pzk.Location = new Point(10, 48); this.pzk.Size = new Size(240, 80); this.pzk.Name = "pzk";
            this.butyes.Font = f; this.butyes.Location = new Point(90, 136); this.butyes.Size = new Size(75, 30); this.butyes.Text = "确定"; this.butyes.Name = "butyes"; this.butyes.TabIndex = 1;
            this.butyes.Click += new EventHandler(this.butyes_Click);
            this.butno.Font = f; this.butno.Location = new Point(175, 136); this.butno.Size = new Size(75, 30); this.butno.Text = "取消"; this.butno.Name = "butno"; this.butno.TabIndex = 2;
            this.butno.Click += new EventHandler(this.butno_Click);
            this.AcceptButton = this.butyes;
            this.CancelButton = this.butno;
            this.ClientSize = new Size(262, 176);
            this.Controls.AddRange(new Control[] { lab1, tzk, pzk, butyes, butno });
            this.Name = "pos_zk";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "整单折扣";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
