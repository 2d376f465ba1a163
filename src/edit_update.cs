/*
 * Publishes a program file. It copies the chosen file into a publish directory, writes 版本.txt
 * there with the version on the first line and the notes after it, and stores 程序版本, 更新说明 and 更新目录
 * in setis. The constructor fills the version and directory from setis and the file path from the
 * running executable. The Load handler then closes the form unless the operator has 所有.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace caltalia
{
    /// <summary>
    /// 程序更新发布: 把新的程序文件复制到共享的发布目录,并在 setis 中记下 程序版本/更新说明/更新目录,
    /// 各客户端据此取得新版本。只有拥有 "所有" 权限的操作员可以发布。
    /// </summary>
    public class edit_update : myform
    {
        private lab lab1;
        private lab lab2;
        private lab lab3;
        private lab lab4;
        private txt tbb;
        private txt tsm;
        private txt tfile;
        private txt tdir;
        private but bfile;
        private but bdir;
        private but butyes;
        private but butno;

        public edit_update()
        {
            InitializeComponent();
            tfile.Text = Application.ExecutablePath;
            db_class db = new db_class("select setis from setis where name=@name");
            if (!db.ok) return;
            db.add("name", "程序版本");
            // A null result from a failed read shows as an empty box.
            tbb.Text = db.GetOneString("") ?? "";
            // Reuses the same command and only swaps the @name value, which relies on db.add
            // having named the parameter @name.
            db.cmd.Parameters["@name"].Value = "更新目录";
            tdir.Text = db.GetOneString("") ?? "";
        }

        private void edit_update_Load(object sender, EventArgs e)
        {
            string q = "所有";
            // Only 所有 grants access here; the setis reads in the constructor have already run by
            // this point.
            if (!lf.czqx.Contains(q))
            {
                MessageBox.Show("没有 [" + q + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                ok = false;
                Close();
            }
        }

        private void bfile_Click(object sender, EventArgs e)
        {
            OpenFileDialog f = new OpenFileDialog();
            f.Filter = "程序文件(*.exe)|*.exe|所有文件(*.*)|*.*";
            if (f.ShowDialog() == DialogResult.OK) tfile.Text = f.FileName;
        }

        private void bdir_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog f = new FolderBrowserDialog();
            if (f.ShowDialog() == DialogResult.OK) tdir.Text = f.SelectedPath;
        }

        private void butyes_Click(object sender, EventArgs e)
        {
            if (tbb.Text.Trim() == "")
            {
                MessageBox.Show("版本号不能为空!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                tbb.Focus();
                return;
            }
            if (!File.Exists(tfile.Text))
            {
                MessageBox.Show("程序文件不存在!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                tfile.Focus();
                return;
            }
            if (tdir.Text.Trim() == "" || !Directory.Exists(tdir.Text.Trim()))
            {
                MessageBox.Show("发布目录不存在!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                tdir.Focus();
                return;
            }
            try
            {
                string dest = Path.Combine(tdir.Text.Trim(), Path.GetFileName(tfile.Text));
                // When the publish directory already holds this very file, such as when publishing
                // the running executable from that directory, copying is skipped, since File.Copy
                // onto itself throws.
                if (Path.GetFullPath(dest) != Path.GetFullPath(tfile.Text)) File.Copy(tfile.Text, dest, true);
                // Overwrites any earlier 版本.txt in the directory.
                File.WriteAllText(Path.Combine(tdir.Text.Trim(), "版本.txt"), tbb.Text.Trim() + "\r\n" + tsm.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show("复制程序文件失败: " + ex.Message, lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            db_class db = new db_class("");
            if (!db.ok) return;
            string[] names = { "程序版本", "更新说明", "更新目录" };
            string[] values = { tbb.Text.Trim(), tsm.Text, tdir.Text.Trim() };
            for (int i = 0; i < names.Length; i++)
            {
                db.cmd.Parameters.Clear();
                // Deleting and then inserting keeps exactly one row per name, whether or not it
                // existed before.
                db.cmd.CommandText = "delete from setis where name=@name; insert into setis (bh,name,setis) values (0,@name,@setis)";
                db.add("name", names[i]);
                db.add("setis", values[i]);
                // A negative count is treated as failure and stops the loop; names written before
                // it stay written, and the files are already copied.
                if (db.GetRunRowNum() < 0) return;
            }
            MessageBox.Show("版本 " + tbb.Text.Trim() + " 已发布!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
            Close();
        }

        private void butno_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.lab1 = new lab(); this.lab2 = new lab(); this.lab3 = new lab(); this.lab4 = new lab();
            this.tbb = new txt(); this.tsm = new txt(); this.tfile = new txt(); this.tdir = new txt();
            this.bfile = new but(); this.bdir = new but(); this.butyes = new but(); this.butno = new but();
            this.SuspendLayout();
            // 中文 Windows 的默认字体;没有设置字体的控件用它
            this.Font = new Font("宋体", 9F);
            Font f = new Font("宋体", 10.5F);
            this.lab1.AutoSize = true; this.lab1.Font = f; this.lab1.Location = new Point(12, 16); this.lab1.Text = "版本号";
            this.tbb.Font = f; this.tbb.Location = new Point(90, 12); this.tbb.Size = new Size(150, 23); this.tbb.Name = "tbb"; this.tbb.TabIndex = 0;
            this.lab2.AutoSize = true; this.lab2.Font = f; this.lab2.Location = new Point(12, 48); this.lab2.Text = "更新说明";
            this.tsm.Font = f; this.tsm.Location = new Point(90, 44); this.tsm.Size = new Size(400, 90); this.tsm.Multiline = true; this.tsm.AcceptsReturn = true; this.tsm.MaxLength = 0; this.tsm.Name = "tsm"; this.tsm.TabIndex = 1;
            this.lab3.AutoSize = true; this.lab3.Font = f; this.lab3.Location = new Point(12, 148); this.lab3.Text = "程序文件";
            this.tfile.Font = f; this.tfile.Location = new Point(90, 144); this.tfile.Size = new Size(340, 23); this.tfile.Name = "tfile"; this.tfile.TabIndex = 2;
            this.bfile.Font = f; this.bfile.Location = new Point(436, 143); this.bfile.Size = new Size(54, 25); this.bfile.Text = "浏览"; this.bfile.Name = "bfile";
            this.bfile.Click += new EventHandler(this.bfile_Click);
            this.lab4.AutoSize = true; this.lab4.Font = f; this.lab4.Location = new Point(12, 182); this.lab4.Text = "发布目录";
            this.tdir.Font = f; this.tdir.Location = new Point(90, 178); this.tdir.Size = new Size(340, 23); this.tdir.Name = "tdir"; this.tdir.TabIndex = 3;
            this.bdir.Font = f; this.bdir.Location = new Point(436, 177); this.bdir.Size = new Size(54, 25); this.bdir.Text = "浏览"; this.bdir.Name = "bdir";
            this.bdir.Click += new EventHandler(this.bdir_Click);
            this.butyes.Font = f; this.butyes.Location = new Point(334, 216); this.butyes.Size = new Size(75, 28); this.butyes.Text = "发布"; this.butyes.Name = "butyes"; this.butyes.TabIndex = 4;
            this.butyes.Click += new EventHandler(this.butyes_Click);
            this.butno.Font = f; this.butno.Location = new Point(415, 216); this.butno.Size = new Size(75, 28); this.butno.Text = "关闭"; this.butno.Name = "butno"; this.butno.TabIndex = 5;
            this.butno.Click += new EventHandler(this.butno_Click);
            this.CancelButton = this.butno;
            this.ClientSize = new Size(504, 256);
            this.Controls.AddRange(new Control[] { lab1, tbb, lab2, tsm, lab3, tfile, bfile, lab4, tdir, bdir, butyes, butno });
            this.Name = "edit_update";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "程序更新发布";
            this.Load += new EventHandler(this.edit_update_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
