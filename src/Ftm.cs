/*
 * Label printing window. dg1 holds one product per row. The caller may fill it; otherwise, on
 * load, it is filled from the selected rows of the source grid. The print button walks dg1 and
 * sends every row that has a name and a positive count to the printer named in tpname. For each
 * such row it opens the port, sets the label size from the width and height boxes, writes the
 * name, spec and unit, an optional barcode and the price, prints the count, and closes the port
 * again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace caltalia
{
    /// <summary>
    /// 条码标签打印: dg1 每行一种商品 (条码,品名,单价,数量,单位,规格,产地,编码,别名,备注,价格1,价格2),
    /// 数量为打印张数,经标签打印机 TM 打印。调用者可先填 dg1;没有填时取来源表格的选定行。
    /// </summary>
    public class Ftm : myform
    {
        public DataGridView dg1;
        private DataGridView dgsrc;
        private lab lab1;
        private lab lab2;
        private lab lab3;
        private txt tpname;
        private txtn tw;
        private txtn th;
        private but but1;
        private but but2;

        public Ftm(DataGridView dgis)
        {
            dgsrc = dgis;
            InitializeComponent();
            // Only the header text changes here. The column Name stays 价格1/价格2, so all cell
            // lookups use the fixed names.
            dg1.Columns["价格1"].HeaderText = lf.set.价格1名称;
            dg1.Columns["价格2"].HeaderText = lf.set.价格2名称;
        }

        private void Ftm_Load(object sender, EventArgs e)
        {
            // Rows already put in by the caller win. Without a source grid there is nothing to
            // take.
            if (dg1.Rows.Count > 0 || dgsrc == null) return;
            // 调用者没有填入时,取来源表格选定的行
            for (int i = dgsrc.SelectedRows.Count - 1; i >= 0; i--)
            {
                DataGridViewRow r = dgsrc.SelectedRows[i];
                // If the source has no column named like the price-1 setting, the label price
                // comes from 单价.
                string jg = dgsrc.Columns.Contains(lf.set.价格1名称) ? cell(r, lf.set.价格1名称) : cell(r, "单价");
                // A source without 数量 gets "1", so one label per selected product.
                string sl = dgsrc.Columns.Contains("数量") ? cell(r, "数量") : "1";
                dg1.Rows.Add(cell(r, "条码"), cell(r, "品名"), jg, sl, cell(r, "单位"), cell(r, "规格"), cell(r, "产地"),
                    cell(r, "编码"), cell(r, "别名"), cell(r, "备注"), cell(r, lf.set.价格1名称), cell(r, lf.set.价格2名称));
            }
        }

        string cell(DataGridViewRow r, string col)
        {
            // An unset setting (null) or a missing column gives "", so Rows.Add still gets all
            // twelve values.
            if (col == null || !r.DataGridView.Columns.Contains(col)) return "";
            return lf.dgcell_c(r.Cells[col]);
        }

        private void but1_Click(object sender, EventArgs e)
        {
            // Commits the cell still being typed, so its value is read below.
            dg1.EndEdit();
            if (tpname.Text.Trim() == "")
            {
                MessageBox.Show("请输入打印机名称!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                tpname.Focus();
                return;
            }
            int n = 0;
            // An empty or null barcode type setting falls back to "128".
            string lx = lf.set.条码打印类型 == null || lf.set.条码打印类型 == "" ? "128" : lf.set.条码打印类型;
            for (int i = 0; i < dg1.Rows.Count; i++)
            {
                string tm = lf.dgcell_c(dg1["条码", i]);
                string mc = lf.dgcell_c(dg1["品名", i]);
                // The cast truncates, e.g. 2.7 in 数量 prints 2 labels.
                int zs = (int)lf.dgcell_n(dg1["数量", i]);
                // Skipped rows add nothing to n.
                if (mc == "" || zs <= 0) continue;
                // The port is opened anew for each row. A failure stops the loop, and rows handled
                // before it have already been sent.
                if (TM.openport(tpname.Text.Trim()) == 0)
                {
                    MessageBox.Show("打印发生错误,请检查打印机连接.安装的打印机名是否为: " + tpname.Text, lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                try
                {
                    TM.setup(tw.getvalue().ToString("0"), th.getvalue().ToString("0"), "4", "8", "0", "3", "0");
                    TM.clearbuffer();
                    TM.windowsfont(20, 10, 28, 0, 2, 0, "宋体", lf.SubString(mc, 20));
                    TM.windowsfont(20, 45, 24, 0, 0, 0, "宋体", (lf.dgcell_c(dg1["规格", i]) + " " + lf.dgcell_c(dg1["单位", i])).Trim());
                    // A row with an empty 条码 prints without a barcode.
                    if (tm != "") TM.barcode("20", "80", lx, "60", "1", "0", "2", "4", tm);
                    TM.windowsfont(20, 175, 32, 0, 2, 0, "宋体", "￥" + lf.dgcell_c(dg1["单价", i]));
                    // zs is passed as the number of copies of this one label.
                    TM.printlabel("1", zs.ToString());
                    TM.closeport();
                }
                catch (Exception ex)
                {
                    // The buffer is cleared and the port closed before the message, and the
                    // remaining rows are not printed.
                    TM.clearbuffer();
                    TM.closeport();
                    MessageBox.Show("打印发生错误: " + ex.Message, lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // n sums the counts, e.g. rows with 3 and 2 give 5.
                n += zs;
            }
            // n stays 0 only when every row lacked a name or a positive count.
            if (n == 0)
            {
                MessageBox.Show("没有要打印的标签! 请填写品名和数量.", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            MessageBox.Show("已发送 " + n + " 张标签到打印机.", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void but2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.dg1 = new DataGridView();
            this.lab1 = new lab();
            this.lab2 = new lab();
            this.lab3 = new lab();
            this.tpname = new txt();
            this.tw = new txtn();
            this.th = new txtn();
            this.but1 = new but();
            this.but2 = new but();
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).BeginInit();
            this.SuspendLayout();
            // 中文 Windows 的默认字体;没有设置字体的控件用它
            this.Font = new Font("宋体", 9F);
            Font f = new Font("宋体", 10.5F);
            string[] cols = { "条码", "品名", "单价", "数量", "单位", "规格", "产地", "编码", "别名", "备注", "价格1", "价格2" };
            foreach (string c in cols)
            {
                DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
                col.Name = c; col.HeaderText = c; col.Width = c == "品名" ? 160 : 70;
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
                this.dg1.Columns.Add(col);
            }
            this.dg1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dg1.AllowUserToAddRows = false;
            this.dg1.BackgroundColor = Color.WhiteSmoke;
            this.dg1.RowHeadersWidth = 25;
            this.dg1.Location = new Point(8, 8); this.dg1.Size = new Size(734, 330); this.dg1.Name = "dg1"; this.dg1.TabIndex = 0;
            this.lab1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left; this.lab1.AutoSize = true; this.lab1.Font = f; this.lab1.Location = new Point(8, 352); this.lab1.Text = "打印机";
            this.tpname.Anchor = AnchorStyles.Bottom | AnchorStyles.Left; this.tpname.Font = f; this.tpname.Location = new Point(62, 348); this.tpname.Size = new Size(170, 23); this.tpname.Text = "TSC TTP-244 Plus"; this.tpname.Name = "tpname";
            this.lab2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left; this.lab2.AutoSize = true; this.lab2.Font = f; this.lab2.Location = new Point(245, 352); this.lab2.Text = "宽(mm)";
            this.tw.Anchor = AnchorStyles.Bottom | AnchorStyles.Left; this.tw.Font = f; this.tw.Location = new Point(300, 348); this.tw.Size = new Size(50, 23); this.tw.Text = "40"; this.tw.Name = "tw";
            this.lab3.Anchor = AnchorStyles.Bottom | AnchorStyles.Left; this.lab3.AutoSize = true; this.lab3.Font = f; this.lab3.Location = new Point(360, 352); this.lab3.Text = "高(mm)";
            this.th.Anchor = AnchorStyles.Bottom | AnchorStyles.Left; this.th.Font = f; this.th.Location = new Point(415, 348); this.th.Size = new Size(50, 23); this.th.Text = "30"; this.th.Name = "th";
            this.but1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right; this.but1.Font = f; this.but1.Location = new Point(586, 346); this.but1.Size = new Size(75, 28); this.but1.Text = "打印"; this.but1.Name = "but1";
            this.but1.Click += new EventHandler(this.but1_Click);
            this.but2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right; this.but2.Font = f; this.but2.Location = new Point(667, 346); this.but2.Size = new Size(75, 28); this.but2.Text = "关闭"; this.but2.Name = "but2";
            this.but2.Click += new EventHandler(this.but2_Click);
            this.ClientSize = new Size(750, 384);
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.Controls.AddRange(new Control[] { dg1, lab1, tpname, lab2, tw, lab3, th, but1, but2 });
            this.Name = "Ftm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "条码标签打印";
            this.Load += new EventHandler(this.Ftm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
