/*
 * DataGridView used by queries and reports. After data binds, it shows the total of the SetSumList
 * columns over all rows in the main window's status bar. Once bound, a selection of more than one
 * row shows the selected rows' total instead. moverow and fitrows are layout helpers.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace caltalia
{
    /// <summary>
    /// 查询和报表使用的表格:SetSumList 设定合计列,合计显示在主窗口的状态栏
    /// </summary>
    public class dg : DataGridView
    {
        [DefaultValue(false)]
        public bool 测试属性 { get; set; }
        public dg() { AllowUserToAddRows = false; }  // 查询表格不加新行,要加新行的表格自己设为 true
        public int cxbh;
        public bool input;
        public bool selesumis;
        string sumkey = "";
        string[] sumlist = new string[0];
        bool sumis;

        /// <summary>
        /// key 为表格的查询标识,list 为逗号分隔的合计列,sum 为真时绑定数据后显示全部行的合计
        /// </summary>
        public void SetSumList(string key, string list, bool sum)
        {
            sumkey = key;
            // Empty entries are dropped, so "" gives no columns and "金额,,数量" gives two.
            sumlist = list.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            sumis = sum;
        }

        /// <summary>
        /// 当前行上移(d=-1)或下移(d=1),整行移动,光标留在移动的行上
        /// </summary>
        public void moverow(int d)
        {
            if (CurrentCell == null) return;
            EndEdit();
            int r = CurrentCell.RowIndex, c = CurrentCell.ColumnIndex;
            // A move past the first or last row does nothing.
            if (r + d < 0 || r + d >= Rows.Count) return;
            DataGridViewRow row = Rows[r];
            Rows.RemoveAt(r);
            // The same row object is put back at r+d, so its cells move with it. The cursor then
            // follows it in column c.
            Rows.Insert(r + d, row);
            CurrentCell = this[c, r + d];
        }

        string getsum(bool sele)
        {
            string s = "";
            foreach (string c in sumlist)
            {
                // Listed columns that this grid does not have are skipped.
                if (!Columns.Contains(c)) continue;
                decimal si = 0;
                foreach (DataGridViewRow r in Rows)
                    if (!sele || r.Selected) si += lf.dgcell_n(r.Cells[c]);
                s += "  " + c + ": " + lf.NumToString(si, 2);
            }
            return s;
        }

        /// <summary>
        /// Mono 画单元格时,行高不够中文字高就不显示文字:行高至少为字高加3
        /// </summary>
        public static void fitrows(DataGridView g)
        {
            int h = TextRenderer.MeasureText("测", g.RowTemplate.DefaultCellStyle.Font ?? g.DefaultCellStyle.Font ?? g.Font).Height + 3;
            if (g.RowTemplate.Height < h) g.RowTemplate.Height = h;
            foreach (DataGridViewRow r in g.Rows) if (r.Height < h) r.Height = h;
        }

        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            base.OnDataBindingComplete(e);
            if (sumis && lf.main != null) lf.main.sum.Text = "合计:" + getsum(false);
            // Selection sums start only after the first binding, so selection events during
            // binding do not replace the full total.
            selesumis = true;
        }

        protected override void OnSelectionChanged(EventArgs e)
        {
            base.OnSelectionChanged(e);
            // A single-row selection leaves the last total shown.
            if (selesumis && lf.main != null && SelectedRows.Count > 1) lf.main.sum.Text = "选定合计:" + getsum(true);
        }
    }
}
