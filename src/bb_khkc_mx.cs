/*
 * Builds a per-customer stock movement report. It runs a configured query over the chosen date
 * range, optionally narrowed to one customer and one product, then puts an opening-balance row
 * first, fills a running balance on every row and appends a closing row with totals. The three
 * constructors differ in the permission check and in how the dates and filters are preset, and
 * each ends by running the query. dv holds the latest result and is passed to the tree and the
 * type selector. The context menu exports, copies, changes displayed columns or opens the document
 * behind the current row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;


namespace caltalia
{
    public partial class bb_khkc_mx : myform
    {
        DataView dv;
        public bb_khkc_mx()
        {
            // If the permission check fails, the constructor returns before InitializeComponent,
            // so the form has no controls and ok=false marks it unusable.
            string formtext = "库存报表";
            //权限
            if (!lf.czqx.Contains(formtext) && !lf.czqx.Contains("所有"))
            {
                MessageBox.Show("没有 [" + formtext + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.ok = false;
                return;
            }
            InitializeComponent();
            d1.Value = d2.Value.AddDays(-5);
            // The query runs before fastkh and fastpm are started, with their bh still 0 from the
            // designer, so the first load has no customer or product condition.
            this.dgcx();
            fastkh.start("筛选_客户表", 0, 290);
            fastpm.start("筛选_品名表", 0, 290);
        }

        public bb_khkc_mx(int hhis, int khis)
        {
            InitializeComponent();
            d1.Value = d2.Value.AddDays(-30);
            fastkh.start("筛选_客户表", 0, 290);
            fastpm.start("筛选_品名表", 0, 290);
            fastpm.SetValue(hhis);
            // The product id is always applied, but the customer is set only for a positive id, so
            // 0 keeps all customers.
            if (khis > 0)
            {
                fastkh.SetValue(khis);
            }
            fastkh.TabStop = false;
            this.dgcx();
        }
        public bb_khkc_mx(int hhis, int khis, DateTime dt1, DateTime dt2)
        {
            InitializeComponent();
            d1.Value = dt1;
            d2.Value = dt2;
            fastkh.start("筛选_客户表", 0, 290);
            fastpm.start("筛选_品名表", 0, 290);
            fastpm.SetValue(hhis);
            if (khis > 0)
            {
                fastkh.SetValue(khis);
            }
            fastkh.TabStop = false;
            this.dgcx();
        }
        private void 设置显示内容ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // lf.edit is reset first so that only a dialog that sets it to 1 causes a requery.
            lf.edit = 0;
            setwz sw = new setwz("报表_客户库存明细表");
            sw.ShowDialog();
            if (lf.edit == 1) { this.dgcx(); }
        }
        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null) { return; }
            excelout ec = new excelout(dg1, "客户库存明细表");
        }
        private void 复制选定行ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null) { return; }
            Clipboard.SetDataObject(dg1.GetClipboardContent().GetText(), true);
        }
        //从数据库里提取表,并显示在GRIDVIEW中
        private bool dgcx()
        {
            dg1.Focus();

            string khtj = "";
            // An id of 0 means no filter. For example, customer 12 and product 0 give " and kh=12"
            // and an empty product condition.
            if (fastkh.bh != 0) { khtj = " and kh=" + fastkh.bh; }
            string hhtj = "";
            if (fastpm.bh != 0) { hhtj = " and hh=" + fastpm.bh; }
            string myselect = lf.getsql("报表_客户库存明细表");
            // The same date, customer and product conditions replace the placeholder in the
            // configured SQL. Dates use the current culture's short date format.
            myselect = myselect.Replace("日期限制", "rq>='" + d1.Value.ToShortDateString()
                + "' and rq<='" + d2.Value.ToShortDateString() + "'" + khtj + hhtj);
            myselect = myselect.Replace("流水明细表", lf.SqlKhKc);
            db_class db1 = new db_class(myselect);
            if (!db1.ok) { this.ok = false; return false; }
            dv = db1.GetDataView();
            if(dv==null){ this.ok = false; return false; }
            //期初库存
            string qc1 = "select sum(jeint-jeout) from (明细表) AAA where rq<'"
                + d1.Value.ToShortDateString() + "'" + khtj + hhtj;
            qc1 = qc1.Replace("明细表", lf.SqlKhKc);
            db1.cmd.CommandText = qc1;
            // The opening balance is the net of jeint-jeout before the start date, under the same
            // customer and product filters. A null result aborts the load.
            string qck1 = db1.GetOneString("0");
            if (qck1 == null) { this.ok = false; return false; }
            DataTable dt1 = dv.Table;
            // Adding and then removing the row leaves a detached row with the table's schema,
            // which is filled and then inserted at index 0.
            DataRow dr0 = dt1.Rows.Add();
            dt1.Rows.Remove(dr0);
            dr0["客户"] = (fastkh.bh == 0) ? "全部客户" : fastkh.txt1.Text.ToString();
            dr0["类型"] = "期初库存";
            dr0["结余数量"] = float.Parse(qck1);
            dt1.Rows.InsertAt(dr0, 0);
            decimal djg = decimal.Parse(qck1);
            decimal 增加合计 = 0;
            decimal 减少合计 = 0;
            // Starting at index 1 skips the opening row. For example, an opening balance of 10 and
            // a row with 5 added and 2 removed give 13.
            for(int d=1;d<dt1.Rows.Count;d++)
            {
                增加合计 += lf.dtcell_n(dt1.Rows[d]["增加"]);
                减少合计 += lf.dtcell_n(dt1.Rows[d]["减少"]);
                djg = djg + lf.dtcell_n(dt1.Rows[d]["增加"]) - lf.dtcell_n(dt1.Rows[d]["减少"]);
                dt1.Rows[d]["结余数量"] = (double)djg;
            }
            // The closing row is added after the loop, so it is not counted in its own totals.
            DataRow dr1 = dt1.Rows.Add("");
            dr1["类型"] = "期末库存";
            dr1["增加"] = 增加合计;
            dr1["减少"] = 减少合计;
            dr1["结余数量"] = (double)djg;

            dg1.Columns.Clear();
            dg1.SetSumList("报表_客户库存明细表", "增加,减少",false);
            dg1.DataSource = dv;
            dg1.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
            // Moving to the last row brings the closing row into view.
            if (dv.Count > 0) { dg1.CurrentCell = dg1[0, dv.Count - 1]; }
            else { MessageBox.Show("未查询到任何单据,请更改时间或进行单据录入!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information); }
            tree1.start("报表_客户库存明细表", dv);
            sc1.start(dv, "类型");
            cz.DropDown = m;
            return true;
        }
        private void bcx_Click(object sender, EventArgs e)
        {
            this.ActiveControl = dg1;
            this.dgcx();
        }

        private void bb_khkc_mx_Load(object sender, EventArgs e)
        {

        }
        private void 查看单据ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentRow == null) { return; }
            // The row's type serves as the table name and its number as the document key. Opening
            // and closing rows have no number.
            string tablename = lf.dgcell_c(dg1.CurrentRow.Cells["类型"]);
            string danhao = lf.dgcell_c(dg1.CurrentRow.Cells["单号"]);

            lf.cx_dgmx(tablename, danhao, this.main);
        }
        private void dg1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Passes null arguments; the handler does not use them.
            this.查看单据ToolStripMenuItem_Click(null, null);
        }


    }
}
