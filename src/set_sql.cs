/*
 * Runs SQL text typed by the operator and shows the outcome: a result set fills the grid,
 * otherwise the affected row count goes to the status label. Load checks the operator's permission
 * string and closes the form when "所有" is missing, clearing ok first. The execute handler takes
 * the selected text, or the whole box when nothing is selected, asks for confirmation, and builds
 * a db_class command that it reads through a data reader.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace caltalia
{
    /// <summary>
    /// 执行命令: 执行用户输入的 SQL 文本。返回结果集时显示在表格中,否则显示影响的行数。
    /// 只有拥有 "所有" 权限的操作员可以使用。
    /// </summary>
    public class set_sql : myform
    {
        private txt tsql;
        private dg dg1;
        private but but1;
        private but but2;
        private lab lab1;

        public set_sql()
        {
            InitializeComponent();
        }

        private void set_sql_Load(object sender, EventArgs e)
        {
            string q = "所有";
            // lf.czqx is searched as a substring, so the check passes whenever "所有" appears
            // anywhere in the permission text.
            if (!lf.czqx.Contains(q))
            {
                MessageBox.Show("没有 [" + q + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                ok = false;
                Close();
            }
        }

        private void but1_Click(object sender, EventArgs e)
        {
            // With text selected only the selection runs; selecting one statement out of three
            // runs just that one.
            string sql = tsql.SelectionLength > 0 ? tsql.SelectedText : tsql.Text;
            if (sql.Trim() == "")
            {
                MessageBox.Show("请输入要执行的命令!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                tsql.Focus();
                return;
            }
            // Button2 (No) is the default, so pressing Enter cancels.
            if (MessageBox.Show("是否确认执行命令? 执行后无法撤消!", lf.ts, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes) return;
            db_class db = new db_class(sql);
            if (!db.ok) return;
            DataTable dt = new DataTable();
            int n;
            try
            {
                using (System.Data.SqlClient.SqlDataReader r = db.cmd.ExecuteReader())
                {
                    // FieldCount is 0 when the statements return no columns, so dt stays without
                    // columns and the branch below shows the row count instead.
                    if (r.FieldCount > 0) dt.Load(r);
                    n = r.RecordsAffected;
                }
            }
            catch (Exception ex)
            {
                lab1.Text = "执行失败";
                MessageBox.Show("错误：" + ex.Message, lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Columns are cleared before rebinding so columns from the previous result do not
            // remain beside the new ones.
            dg1.Columns.Clear();
            dg1.DataSource = null;
            if (dt.Columns.Count > 0)
            {
                dg1.DataSource = new DataView(dt);
                dg1.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
                lab1.Text = "执行完成,返回 " + dt.Rows.Count + " 行";
            }
            else
            {
                lab1.Text = "执行完成,影响 " + n + " 行";
            }
        }

        private void but2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.tsql = new txt();
            this.dg1 = new dg();
            this.but1 = new but();
            this.but2 = new but();
            this.lab1 = new lab();
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).BeginInit();
            this.SuspendLayout();
            // 中文 Windows 的默认字体;没有设置字体的控件用它
            this.Font = new Font("宋体", 9F);
            Font f = new Font("宋体", 10.5F);
            this.tsql.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tsql.Font = f; this.tsql.Multiline = true; this.tsql.ScrollBars = ScrollBars.Vertical; this.tsql.AcceptsReturn = true;
            this.tsql.Location = new Point(8, 8); this.tsql.Size = new Size(684, 130); this.tsql.Name = "tsql"; this.tsql.TabIndex = 0;
            this.tsql.MaxLength = 0;
            this.but1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.but1.Font = f; this.but1.Location = new Point(536, 144); this.but1.Size = new Size(75, 28); this.but1.Text = "执行"; this.but1.Name = "but1"; this.but1.TabIndex = 1;
            this.but1.Click += new EventHandler(this.but1_Click);
            this.but2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.but2.Font = f; this.but2.Location = new Point(617, 144); this.but2.Size = new Size(75, 28); this.but2.Text = "关闭"; this.but2.Name = "but2"; this.but2.TabIndex = 2;
            this.but2.Click += new EventHandler(this.but2_Click);
            this.lab1.AutoSize = true; this.lab1.Font = f; this.lab1.Location = new Point(8, 150); this.lab1.Text = "输入 SQL 命令,选中部分文本时只执行选中的部分";
            this.dg1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dg1.AllowUserToAddRows = false; this.dg1.AllowUserToDeleteRows = false; this.dg1.ReadOnly = true;
            this.dg1.BackgroundColor = Color.WhiteSmoke; this.dg1.RowHeadersWidth = 25;
            this.dg1.Location = new Point(8, 178); this.dg1.Size = new Size(684, 280); this.dg1.Name = "dg1"; this.dg1.TabIndex = 3;
            this.ClientSize = new Size(700, 466);
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Controls.AddRange(new Control[] { tsql, but1, but2, lab1, dg1 });
            this.Name = "set_sql";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "执行命令";
            this.Load += new EventHandler(this.set_sql_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
