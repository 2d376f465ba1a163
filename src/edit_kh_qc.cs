/*
 * Grid of active customers, or suppliers in the subclass, with an editable opening balance. The
 * hidden 原期初 column keeps the loaded value, so saving writes only changed rows, all in one
 * serializable transaction that shifts je by the difference. After commit, 原期初 is reset, so a
 * second save writes only new edits. Without the permission, the constructor sets ok to false and
 * builds nothing.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace caltalia
{
    /// <summary>
    /// 期初应收款: 逐个客户录入 khb.qcje。欠款余额 je 随之改变 (je=je+新期初-原期初),
    /// 与 Excel 导入时 je=qcje 的做法一致。edit_gys_qc 用同一界面处理供应商 (gys)。
    /// </summary>
    public class edit_kh_qc : myform
    {
        private lab lab1;
        private txt tfind;
        private dg dg1;
        private but butyes;
        private but butno;
        DataView dv;
        string tb;
        string qcname;

        public edit_kh_qc() : this("khb", "期初应收款", "客户资料编辑") { }

        /// <summary>
        /// Protected so only a subclass picks the table. The user needs permission q or 所有.
        /// </summary>
        protected edit_kh_qc(string table, string caption, string q)
        {
            if (!lf.czqx.Contains(q) && !lf.czqx.Contains("所有"))
            {
                MessageBox.Show("没有 [" + q + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                ok = false;
                return;
            }
            tb = table;
            qcname = caption;
            InitializeComponent();
            this.Text = caption;
            // 表名只取自上面两个固定值
            db_class db = new db_class("select bh as 编号,mc as 名称,qcje as " + qcname + ",qcje as 原期初 from " + tb + " where zt='正常' order by mc");
            if (!db.ok) { ok = false; return; }
            dv = db.GetDataView();
            if (dv == null) { ok = false; return; }
            dg1.DataSource = dv;
            // Mono makes the columns again when the window is shown, so they are set up as it loads
            Load += delegate
            {
                dg1.Columns["编号"].Visible = false;
                dg1.Columns["原期初"].Visible = false;
                dg1.Columns["名称"].ReadOnly = true;
                dg1.Columns["名称"].Width = 260;
                dg1.Columns[qcname].Width = 120;
                dg1.Columns[qcname].DefaultCellStyle.Format = "0.##";
            };
        }

        private void tfind_TextChanged(object sender, EventArgs e)
        {
            dg1.EndEdit();
            // Search text is escaped for LIKE as in the product picker, and the pending cell edit
            // is committed first.
            dv.RowFilter = tfind.Text.Trim() == "" ? "" : "名称 like '%" + tfind.Text.Trim().Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]") + "%'";
        }

        private void butyes_Click(object sender, EventArgs e)
        {
            dg1.EndEdit();
            // Pushes a pending edit from the grid into its DataRow so the loop below sees it.
            if (BindingContext[dv] != null) BindingContext[dv].EndCurrentEdit();
            int n = 0;
            db_class db = new db_class("");
            if (!db.ok) return;
            SqlTransaction st = lf.conis.BeginTransaction(IsolationLevel.Serializable);
            db.cmd.Transaction = st;
            // Loops over the table, not the view, so rows hidden by the search are saved too.
            foreach (DataRow r in dv.Table.Rows)
            {
                decimal qc = lf.dtcell_n(r[qcname]);
                decimal old = lf.dtcell_n(r["原期初"]);
                if (qc == old) continue;
                db.cmd.Parameters.Clear();
                // qcje on the right side is the old value; for example, je 500, old 200 and new
                // 300 give je 500+(300-200)=600.
                db.cmd.CommandText = "update " + tb + " set je=je+(@qcje-qcje),qcje=@qcje where bh=@bh";
                db.add("qcje", qc);
                db.add("bh", (int)r["编号"]);
                // If any update does not hit exactly one row, the whole batch is rolled back. 原期初
                // stays unchanged, so the same edits are written again on the next save.
                if (db.GetRunRowNum() != 1)
                {
                    st.Rollback();
                    MessageBox.Show("保存 " + r["名称"] + " 的" + qcname + "失败!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                n++;
            }
            st.Commit();
            // Done only after commit, so the saved values become the new baseline.
            foreach (DataRow r in dv.Table.Rows) r["原期初"] = lf.dtcell_n(r[qcname]);
            lf.edit = 1;
            MessageBox.Show("保存完成! 修改了 " + n + " 个" + qcname + "。", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void butno_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dg1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Raised when a typed value cannot be converted to a number for the cell.
            MessageBox.Show("格式错误!请输入数值!不能使用全角数字,请按ESC取消!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void InitializeComponent()
        {
            this.lab1 = new lab();
            this.tfind = new txt();
            this.dg1 = new dg();
            this.butyes = new but();
            this.butno = new but();
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).BeginInit();
            this.SuspendLayout();
            // 中文 Windows 的默认字体;没有设置字体的控件用它
            this.Font = new Font("宋体", 9F);
            Font f = new Font("宋体", 10.5F);
            this.lab1.AutoSize = true; this.lab1.Font = f; this.lab1.Location = new Point(10, 12); this.lab1.Text = "查找名称";
            this.tfind.Font = f; this.tfind.Location = new Point(80, 8); this.tfind.Size = new Size(180, 23); this.tfind.Name = "tfind"; this.tfind.TabIndex = 0;
            this.tfind.TextChanged += new EventHandler(this.tfind_TextChanged);
            this.dg1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dg1.AllowUserToAddRows = false; this.dg1.AllowUserToDeleteRows = false;
            this.dg1.RowHeadersWidth = 25; this.dg1.BackgroundColor = Color.WhiteSmoke;
            this.dg1.Location = new Point(10, 38); this.dg1.Size = new Size(440, 380); this.dg1.Name = "dg1"; this.dg1.TabIndex = 1;
            this.dg1.DataError += new DataGridViewDataErrorEventHandler(this.dg1_DataError);
            this.butyes.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.butyes.Font = f; this.butyes.Location = new Point(290, 426); this.butyes.Size = new Size(75, 28); this.butyes.Text = "保存"; this.butyes.Name = "butyes"; this.butyes.TabIndex = 2;
            this.butyes.Click += new EventHandler(this.butyes_Click);
            this.butno.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.butno.Font = f; this.butno.Location = new Point(375, 426); this.butno.Size = new Size(75, 28); this.butno.Text = "关闭"; this.butno.Name = "butno"; this.butno.TabIndex = 3;
            this.butno.Click += new EventHandler(this.butno_Click);
            this.CancelButton = this.butno;
            this.ClientSize = new Size(460, 464);
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.Controls.AddRange(new Control[] { lab1, tfind, dg1, butyes, butno });
            this.Name = "edit_kh_qc";
            this.StartPosition = FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
