/*
 * Shows records in the dg1 grid from a SQL template fetched with lf.getsql("查询_托运单"), whose "日期限制"
 * placeholder dgcx replaces with a filter. Each search handler either sets tj, which is appended
 * to the d1–d2 date range, or sets cxtjstr, which replaces that whole condition, and then calls
 * dgcx to rebind the grid. The context-menu actions read the hidden 编号 cell of the current row to
 * edit, print or open the linked record, and requery when lf.edit comes back as 1. Without the
 * 托运单查询 or 所有 permission, the constructor sets ok false and returns before InitializeComponent, so
 * no controls are created.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace caltalia
{
    public partial class cx_dg : myform
    {
        /// <summary>
        /// The DataView bound to dg1; a successful dgcx replaces it.
        /// </summary>
        DataView dv;
        public cx_dg()
        {            
            string qxcap = "托运单查询";
            if (!(lf.czqx.Contains(qxcap) || lf.czqx.Contains("所有")))
            {
                MessageBox.Show("没有 [" + qxcap + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ok = false;
                return;
            }
            InitializeComponent();
            // The default range is the last 20 days: with today on the 21st, d1 becomes the 1st.
            // The first load also applies tj's starting value.
            d2.Value = DateTime.Now;
            d1.Value = d2.Value.AddDays(-20);
            dgcx();
        }
       
        private void cx_Load(object sender, EventArgs e)
        {
            // tdh_Enter only moves the tab stop to the 单号 box; it does not move focus.
            if (lf.set.查询_默认光标位置 == "单号")
            {
                tdh_Enter(null, null);
            }
        }

        private void 设置显示内容ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // lf.edit is reset first, so only a 1 set during this dialog triggers a requery.
            lf.edit = 0;
            setwz k = new setwz("查询_托运单");
            k.ShowDialog();
            if (lf.edit == 1)
            {
                dgcx();
            }
        }

        private void dg1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
           
        }

        private void dg1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// One condition dialog is created per form and reused by every 选择条件查询 click.
        /// </summary>
        cx_ydtj ydtj = new cx_ydtj();
        private void 编辑ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lf.edit = 0;
            if (dg1.CurrentCell == null)return;
            // The cast assumes the 编号 cell holds an int.
            int bh = (int)dg1.CurrentRow.Cells["编号"].Value;            
            input_yddj k = new input_yddj(bh);
            // If the edit form reports ok false, it is closed without being shown.
            if (k.ok)
            {
                k.ShowDialog();
            }
            else
            {
                k.Close();
            }
            if (lf.edit == 1)
            {
                dgcx();
            }
        }

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null)return;
            new excelout(dg1);
        }

        private void 复制选定行ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null)return;
            Clipboard.SetDataObject(dg1.GetClipboardContent().GetText());
        }
        public string cxtjstr = "";
        /// <summary>
        /// The starting filter keeps only rows whose bh is within 5 of the table's largest bh. dgcx
        /// treats a tj containing "max" as this default and shows no empty-result message.
        /// </summary>
        string tj = "and bh>(select max(bh) from tyd)-5 ";
        bool dgcx()
        {
            
            #region dgcx
            string str=lf.getsql("查询_托运单");
            // A non-empty cxtjstr replaces the whole condition, so the dates and tj are ignored.
            // Otherwise, for example, tj " and dh =123  " gives "rq>='d1' and rq<= 'd2'  and dh
            // =123  ".
            if (cxtjstr != "")
            {
                str = str.Replace("日期限制", cxtjstr);
            }
            else
            {
                str = str.Replace("日期限制", "rq>='" + d1.Value.ToShortDateString() + "' and rq<= '" + d2.Value.ToShortDateString() + "' " + tj + "");
            }
            db_class db = new db_class(str);
            // On failure ok is set false and the grid keeps its previous data.
            if (!db.ok)
            {
                ok = false;
                return false;
            }
            dv = db.GetDataView();
            if (dv == null)
            {
                ok = false;
                return false;
            }
            // Clearing the columns also removes the designer's 编号 column, so the menu handlers
            // that read Cells["编号"] need a column of that name after rebinding.
            dg1.Columns.Clear();
            dg1.DataSource = dv;
            dg1.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
            if (dv.Count > 0)
            {
                // Selects column 1 of the last row so the grid scrolls to the end. This needs at
                // least two columns.
                dg1.CurrentCell = dg1[1, dv.Count - 1];
            }
            else
            {
                if (tj.Contains("max")) ;
                else
                MessageBox.Show("未查询到任何单据!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            // Selecting the 单号 text lets the next typed number replace it.
            tdh.SelectAll();
            return true;
            #endregion
        }

        private void bcxydh_Click(object sender, EventArgs e)
        {
            if (tydh.Text == "")
            {
                MessageBox.Show("运单号不能为空!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                tydh.Focus();
                return;
            }
            cxtjstr = "";
            // Single quotes are doubled for the SQL literal, and the text is matched anywhere
            // inside ydh.
            tj = " and ydh like '%" + tydh.Text.Trim().Replace("'", "''") + "%' ";
            dgcx();
            tydh.Focus();
        }

        private void bcxdh_Click(object sender, EventArgs e)
        {
            if (tdh.Text == "")
            {
                MessageBox.Show("单号不能为空!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                tdh.Focus();
                return;
            }
            long dh;
            // Only a parsed long reaches the SQL, so "00123" becomes dh =123.
            if (!long.TryParse(tdh.Text.Trim(), out dh))
            {
                MessageBox.Show("单号格式不正确!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                tdh.Focus();
                return;
            }
            cxtjstr = "";
            tj = " and dh =" + dh + "  ";
            dgcx();
            tdh.Focus();
        }

        private void tydh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Pressing Enter runs the same path as the button.
                bcxydh_Click(null, null);
            }
        }

        private void tdh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                bcxdh_Click(null, null);
            }
        }

        private void tdh_Enter(object sender, EventArgs e)
        {
            // Only the box most recently entered stays a tab stop.
            tdh.TabStop = true;
            tydh.TabStop = false;
        }

        private void tydh_Enter(object sender, EventArgs e)
        {
            tdh.TabStop = false;
            tydh.TabStop = true;
        }

        private void bdh_Click(object sender, EventArgs e)
        {
            if (tdh.Text == "")
            {
                MessageBox.Show("单号不能为空!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                tdh.Focus();
                return;
            }
            cxtjstr = "";
            // dh is turned into text so partial digits match: "12" matches 120 and 512.
            tj = " and str(dh,10) like '%" + tdh.Text.Trim().Replace("'", "''") + "%'  ";
            dgcx();
            tdh.Focus();
        }

        private void bcxall_Click(object sender, EventArgs e)
        {
            // If the dialog returns an empty condition, cxtjstr stays cleared and the grid is not
            // refreshed. The next dgcx then falls back to the date range plus tj.
            cxtjstr = "";
            ydtj.tjstr = "";
            ydtj.ShowDialog();
            if (ydtj.tjstr != "")
            {
                cxtjstr = ydtj.tjstr;
                dgcx();
            }
            tydh.Focus();
        }

        private void dg1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            编辑ToolStripMenuItem_Click(null, null);
        }

        private void 查看调度发货单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null) return;
            string bh = dg1.CurrentRow.Cells["编号"].Value.ToString();
            db_class db = new db_class("select ddbh from tyd where bh=" + bh.ToString() + "");
            string ddbh = db.GetOneString("0");
            // A ddbh of 0 means the row has no linked dispatch record.
            if (int.Parse(ddbh) == 0)
            {
                MessageBox.Show("此运单还没有进行调度发货!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            cx_ddb k = new cx_ddb(ddbh);
            // The result form is sized against main and shown modelessly, unlike the modal edit
            // form.
            k.AutoSetSize(main);
            if (k.ok)
            {
                k.Show();
            }
            else
            {
                k.Close();
            }

        }

        private void 打印运单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null) return;
            // The current row's 编号 is passed with the 托运单格式 template name.
            int id = (int)dg1.CurrentRow.Cells["编号"].Value;
            lf.PrintYD(id, "托运单格式", false, this);
        }

    }
}
