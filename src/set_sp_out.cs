/*
 * Exports one kind of master data to Excel: the combo box picks an index into three parallel
 * arrays giving the display name, the query key passed to lf.getsql and the right needed.
 * bcx_Click checks that right, runs the query and fills the grid, and but1 exports it. When the
 * caller sets list, the query runs as soon as the window is shown and, for 商品资料 only, is limited
 * to those names.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace caltalia
{
    /// <summary>
    /// 导出基本资料: 选择资料种类,按资料列表的查询 (lf.getsql("资料_…")) 取出并导出到 Excel。
    /// list 为调用者给出的品名列表 ('a','b',... 引号已加倍),给出时只导出这些商品。
    /// </summary>
    public class set_sp_out : myform
    {
        public string list = "";
        /// <summary>
        /// The three arrays must keep the same length and order, since one index reads all of them.
        /// </summary>
        static readonly string[] mcs = { "商品资料", "客户资料", "供应商资料", "员工资料", "收支资料", "账户资料", "仓库资料" };
        static readonly string[] keys = { "资料_商品表", "资料_客户表", "资料_供应商表", "资料_员工表", "资料_收支表", "资料_账户表", "资料_仓库表" };
        static readonly string[] qxs = { "商品资料编辑", "客户资料", "供应商资料编辑", "员工资料编辑", "收支资料编辑", "账户资料", "仓库资料编辑" };
        private lab lab1;
        private com clx;
        private but bcx;
        private dg dg1;
        private but but1;
        private but but2;

        public set_sp_out()
        {
            // With no rights at all ok is false and the controls are never created.
            if (lf.czqx == "")
            {
                MessageBox.Show("没有足够的操作权限!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                ok = false;
                // 销售查询的调用者不检查 ok 就打开窗口,这时直接关闭
                this.Load += delegate { Close(); };
                return;
            }
            InitializeComponent();
            clx.Items.AddRange(mcs);
            clx.SelectedIndex = 0;
        }

        private void set_sp_out_Shown(object sender, EventArgs e)
        {
            // 从单据带来品名列表时直接列出这些商品
            if (list != "") bcx_Click(null, null);
        }

        /// <summary>
        /// 把 'a','b''c' 形式的列表拆成各个品名。
        /// </summary>
        static List<string> splitlist(string s)
        {
            List<string> l = new List<string>();
            int i = 0;
            while (i < s.Length)
            {
                // Characters outside quotes, such as commas, are skipped; inside, a doubled quote
                // becomes one quote. Example: 'a','b''c' yields a and b'c. A missing closing quote
                // makes the rest of the string the last name.
                if (s[i] != '\'') { i++; continue; }
                string v = "";
                i++;
                while (i < s.Length)
                {
                    if (s[i] == '\'' && i + 1 < s.Length && s[i + 1] == '\'') { v += "'"; i += 2; continue; }
                    if (s[i] == '\'') { i++; break; }
                    v += s[i++];
                }
                l.Add(v);
            }
            return l;
        }

        private void bcx_Click(object sender, EventArgs e)
        {
            int k = clx.SelectedIndex;
            if (!lf.czqx.Contains(qxs[k]) && !lf.czqx.Contains("所有"))
            {
                MessageBox.Show("没有 [" + qxs[k] + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            string sql = lf.getsql(keys[k]);
            if (sql == "")
            {
                MessageBox.Show("找不到 " + keys[k] + " 的查询!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Names are bound as @hh0, @hh1 and so on rather than written into the SQL text.
            List<string> hh = k == 0 && list != "" ? splitlist(list) : new List<string>();
            if (hh.Count > 0)
            {
                string ps = "";
                for (int i = 0; i < hh.Count; i++) ps += (i == 0 ? "@hh" : ",@hh") + i;
                // Replace inserts the IN filter after every uppercase WHERE in the query; with two
                // names it adds spb.hh in (@hh0,@hh1) and. If the query has no uppercase WHERE the
                // text is unchanged.
                sql = sql.Replace("WHERE", "WHERE spb.hh in (" + ps + ") and ");
            }
            db_class db = new db_class(sql);
            if (!db.ok) return;
            // @czy is added for every query, whether or not the query uses it.
            db.add("czy", lf.czy);
            for (int i = 0; i < hh.Count; i++) db.add("hh" + i, hh[i]);
            DataView dv = db.GetDataView();
            if (dv == null) return;
            dg1.Columns.Clear();
            dg1.DataSource = dv;
            dg1.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
            but1.Enabled = dv.Count > 0;
        }

        private void but1_Click(object sender, EventArgs e)
        {
            if (dg1.Rows.Count == 0) return;
            new excelout(dg1, clx.Text);
        }

        private void but2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.lab1 = new lab();
            this.clx = new com();
            this.bcx = new but();
            this.dg1 = new dg();
            this.but1 = new but();
            this.but2 = new but();
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).BeginInit();
            this.SuspendLayout();
            // 中文 Windows 的默认字体;没有设置字体的控件用它
            this.Font = new Font("宋体", 9F);
            Font f = new Font("宋体", 10.5F);
            this.lab1.AutoSize = true; this.lab1.Font = f; this.lab1.Location = new Point(8, 12); this.lab1.Text = "资料种类";
            this.clx.Font = f; this.clx.DropDownStyle = ComboBoxStyle.DropDownList; this.clx.Location = new Point(80, 8); this.clx.Size = new Size(140, 23); this.clx.Name = "clx";
            this.bcx.Font = f; this.bcx.Location = new Point(230, 6); this.bcx.Size = new Size(75, 27); this.bcx.Text = "查询"; this.bcx.Name = "bcx";
            this.bcx.Click += new EventHandler(this.bcx_Click);
            this.dg1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dg1.AllowUserToAddRows = false; this.dg1.AllowUserToDeleteRows = false; this.dg1.ReadOnly = true;
            this.dg1.BackgroundColor = Color.WhiteSmoke; this.dg1.RowHeadersWidth = 25;
            this.dg1.Location = new Point(8, 40); this.dg1.Size = new Size(774, 380); this.dg1.Name = "dg1";
            this.but1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right; this.but1.Font = f; this.but1.Location = new Point(596, 428); this.but1.Size = new Size(100, 28); this.but1.Text = "导出Excel"; this.but1.Name = "but1"; this.but1.Enabled = false;
            this.but1.Click += new EventHandler(this.but1_Click);
            this.but2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right; this.but2.Font = f; this.but2.Location = new Point(702, 428); this.but2.Size = new Size(80, 28); this.but2.Text = "关闭"; this.but2.Name = "but2";
            this.but2.Click += new EventHandler(this.but2_Click);
            this.ClientSize = new Size(790, 464);
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.Controls.AddRange(new Control[] { lab1, clx, bcx, dg1, but1, but2 });
            this.Name = "set_sp_out";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "导出基本资料";
            this.Shown += new EventHandler(this.set_sp_out_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
