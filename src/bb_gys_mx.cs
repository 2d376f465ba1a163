/*
 * Builds a supplier statement for the date range d1–d2 and the supplier chosen in fastgys. Both
 * query paths fill the placeholders of the configured "报表_供应商对账" SQL and load the rows. They then
 * insert an opening-balance row computed from movements before d1, write a running 余额 into every
 * row, append a "期末余额" totals row and bind the view dv to dg1. dgcx2 is the per-document view: it
 * keeps the lower pane open, and dg1_CellEnter fills dg2 with the lines of the selected document.
 * dgcx is the per-line view: it puts the item lines of each 进货 or 采购退货 row directly under that row
 * and collapses the lower pane. splitContainer1.Panel2Collapsed is the shared mode flag that
 * dg1_Paint and dg1_CellEnter read to decide whether to act.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace caltalia
{
    public partial class bb_gys_mx : myform
    {
        /// <summary>
        /// Set by dg1_CellEnter to the 单号 of the last loaded 进货 or 付款 document, or to "0" for 采购退货.
        /// </summary>
        string bhold = "";
        /// <summary>
        /// Requires both "进货报表" and "进价查看" in lf.czqx unless "所有" is present. On failure it sets ok
        /// to false and returns before InitializeComponent, so no controls exist and the caller has
        /// to check ok before showing the form.
        /// </summary>
        public bb_gys_mx()
        {
            string name = "进货报表";
            if (!(lf.czqx.Contains(name)) && !(lf.czqx.Contains("所有")))
            {
                MessageBox.Show("没有 [" + name + "] 的权限,无法进行操作!", lf.ts,
                                       MessageBoxButtons.OK, MessageBoxIcon.Error);
                ok = false;
                return;
            }
            name = "进价查看";
            if (!(lf.czqx.Contains(name)) && !(lf.czqx.Contains("所有")))
            {
                MessageBox.Show("没有 [" + name + "] 的权限,无法进行操作!", lf.ts,
                                       MessageBoxButtons.OK, MessageBoxIcon.Error);
                ok = false;
                return;
            }
            InitializeComponent();
            // The designer never sets d2.Value, so d2 holds the picker's current date and the
            // default range covers the last 30 days.
            d1.Value = d2.Value.AddDays(-30);
            // This runs before fastgys.start, so fastgys.bh still holds the designer value 0 and
            // the first row reads "未选择供应商".
            dgcx2();
            fastgys.start("筛选_供应商表",0, 255);
        }
        /// <summary>
        /// Opens the statement preselected on supplier khis. The query runs only after the picker
        /// is started and its value is set, so the filter uses the bh that SetValue leaves.
        /// </summary>
        public bb_gys_mx(int khis)
        {
            string name = "进货报表";
            if (!(lf.czqx.Contains(name)) && !(lf.czqx.Contains("所有")))
            {
                MessageBox.Show("没有 [" + name + "] 的权限,无法进行操作!", lf.ts,
                                       MessageBoxButtons.OK, MessageBoxIcon.Error);
                ok = false;
                return;
            }
            name = "进价查看";
            if (!(lf.czqx.Contains(name)) && !(lf.czqx.Contains("所有")))
            {
                MessageBox.Show("没有 [" + name + "] 的权限,无法进行操作!", lf.ts,
                                       MessageBoxButtons.OK, MessageBoxIcon.Error);
                ok = false;
                return;
            }
            InitializeComponent();
            d1.Value = d2.Value.AddDays(-30);
            fastgys.start("筛选_供应商表",0, 255);
            fastgys.SetValue(khis);
            dgcx2();
        }
        /// <summary>
        /// Same as the previous constructor, but the caller supplies the date range in place of the
        /// default 30 days.
        /// </summary>
        public bb_gys_mx(int khis, DateTime dt1, DateTime dt2)
        {
            string name = "进货报表";
            if (!(lf.czqx.Contains(name)) && !(lf.czqx.Contains("所有")))
            {
                MessageBox.Show("没有 [" + name + "] 的权限,无法进行操作!", lf.ts,
                                       MessageBoxButtons.OK, MessageBoxIcon.Error);
                ok = false;
                return;
            }
            name = "进价查看";
            if (!(lf.czqx.Contains(name)) && !(lf.czqx.Contains("所有")))
            {
                MessageBox.Show("没有 [" + name + "] 的权限,无法进行操作!", lf.ts,
                                       MessageBoxButtons.OK, MessageBoxIcon.Error);
                ok = false;
                return;
            }
            InitializeComponent();
            d1.Value = dt1;
            d2.Value = dt2;
            fastgys.start("筛选_供应商表",0, 255);
            fastgys.SetValue(khis);
            dgcx2();
        }

        /// <summary>
        /// lf.edit is reset to 0 before the dialog opens, so the grid is queried again only when it
        /// reads 1 after the dialog closes.
        /// </summary>
        private void 设置显示内容ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lf.edit = 0;
            setwz f = new setwz("报表_供应商对账");
            f.ShowDialog();
            if (lf.edit == 1)
            {
                dgcx2();
            }
        }

        /// <summary>
        /// Exports only dg1, titled with the supplier text. It does nothing while dg1 has no
        /// current cell.
        /// </summary>
        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null)
                return;
            new excelout(dg1,fastgys.txt1.Text+" 对账表");
        }

        /// <summary>
        /// Copies the selected cells as text. The true argument keeps the data on the clipboard
        /// after the application exits.
        /// </summary>
        private void 复制选定行ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null)
                return;
            Clipboard.SetDataObject(dg1.GetClipboardContent().GetText(), true);
        }


        /// <summary>
        /// Per-line mode: uses the same query and balance steps as dgcx2, then inserts item lines
        /// and collapses the detail pane.
        /// </summary>
        private bool dgcx()
        {
            dg1.Focus();
            string sh = "";
            // For example, bh 12 gives the condition "rq>='<d1>' and rq<='<d2>' and gys=12". Both
            // dates are formatted with ToShortDateString.
            sh = " and gys=" + fastgys.bh;
            string sql = lf.getsql("报表_供应商对账");
            sql = sql.Replace("日期限制", "rq>='"+ d1.Value.ToShortDateString()+
                "' and rq<='"+ d2.Value.ToShortDateString()+
                "'"+sh);
            sql = sql.Replace("流水明细表", lf.SqlGys);

            db_class db = new db_class(sql);
            if (db.ok == false)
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
            //得到期初余额
            string sql2 = "select sum(jeint-jeout) from (明细表) AAA where rq<'" + d1.Value.ToShortDateString() + "'"+sh;
            // The opening balance is the sum of jeint-jeout over rows dated strictly before d1,
            // with the same supplier filter. A null result aborts the query with ok set to false.
            sql2 = sql2.Replace("明细表", lf.SqlGys);
            db.cmd.CommandText = sql2;
            string qcye = db.GetOneString("0");
            if (qcye == null)
            {
                ok = false;
                return false;
            }
            DataTable table = dv.Table;

            // Adding and then removing the row gives a detached row with the table's schema, which
            // InsertAt can place at index 0.
            DataRow qcrow = table.Rows.Add();
            table.Rows.Remove(qcrow);
            if (fastgys.bh == 0)
                qcrow["类型"] = "未选择供应商";
            else 
                qcrow["类型"] = "期初余额";
            qcrow["余额"] = decimal.Parse(qcye);
            table.Rows.InsertAt(qcrow, 0);
            // The loop starts at 1 to skip the opening row. Example: opening balance 100, a row
            // with 增加 50, then a row with 减少 30 give 余额 150 and then 120. The closing row then
            // holds 增加 50, 减少 30 and 余额 120.
            decimal ye = decimal.Parse(qcye);
            decimal zjje = 0;
            decimal jsje = 0;
            //余额的计算
            for (int i = 1; i < table.Rows.Count; i++)
            {
                zjje += lf.dtcell_n(table.Rows[i]["增加"]);
                jsje += lf.dtcell_n(table.Rows[i]["减少"]);
                ye = ye + lf.dtcell_n(table.Rows[i]["增加"]) - lf.dtcell_n(table.Rows[i]["减少"]);
                table.Rows[i]["余额"] = (double)ye;
            }
            // The closing row is appended after the loop, so it is not counted in its own totals.
            DataRow hjrow = table.Rows.Add("");
            hjrow["类型"] = "期末余额";
            hjrow["增加"] = zjje;
            hjrow["减少"] = jsje;
            hjrow["余额"] = ye;

            dg1.Columns.Clear();

            dg1.DataSource = dv;
            // The filter hides every row whose 单号 is null, such as the opening and closing rows
            // and any inserted item line. So dg1 row i is always a document row, and inserting
            // lines does not change dg1.Rows.Count during the loop.
            dv.RowFilter = "单号>0";
            for (int i =0; i < dg1.Rows.Count ; i++)
            {
                decimal dh=lf.dgcell_n(dg1["单号",i]);
                string lx = lf.dgcell_c(dg1["类型", i]);
                if (lx == "进货" || lx == "采购退货")
                {
                         // Reads the lines of one document in ord order. For 采购退货, replacing "rkd"
                         // turns rkdmx into rkthdmx.
                         string sql4 = "select spb.hh,ltrim(spb.tm+' '+spb.bm) as bm,gg,convert(float,sl) as sl,convert(float,dj) as dj,rkdmx.sl*dj as je,ord from rkdmx inner join spb on rkdmx.hh=spb.bh where rkdmx.bh=" + dh.ToString()+" order by ord";
                         if (lx == "采购退货")
                             sql4 = sql4.Replace("rkd", "rkthd");
                    db_class db2 = new db_class(sql4);
                    DataView dv4 = db2.GetDataView();
                    if (dv4 == null)
                        return false;
                    // Exactly one table row must match the 单号 and 类型 pair, or the query stops with
                    // a message and returns false.
                    DataRow[] dr = table.Select("单号=" + dh + " and 类型='" + lx + "'");
                    if (dr.Length != 1)
                    {
                        MessageBox.Show("查询对应单据错误!", lf.ts,
                                      MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                      DataTable table2=dv4.Table;
                      for (int k = 0; k < table2.Rows.Count; k++)
                      {
                          // Each line goes at myi+1+k, so the lines keep ord order under their
                          // document. 进货 amounts go to 增加 and return amounts to 减少. The lines are
                          // added after the balance loop, so the 余额 values and the totals row stay
                          // unchanged.
                          int myi = table.Rows.IndexOf(dr[0]);
                          DataRow tt;
                          tt = table.Rows.Add();
                          table.Rows.Remove(tt);
                          tt["品名"] = table2.Rows[k]["hh"];
                          tt["编码"] = table2.Rows[k]["bm"];
                          tt["规格"] = table2.Rows[k]["gg"];
                          tt["数量"] = table2.Rows[k]["sl"];
                          tt["单价"] = table2.Rows[k]["dj"];
                          if (lx == "进货")
                              tt["增加"] = table2.Rows[k]["je"];
                          else
                              tt["减少"] = table2.Rows[k]["je"];
                          table.Rows.InsertAt(tt, myi + 1+k);
                      }
             }
            }
            // Clearing the filter shows the opening, document, line and closing rows together.
            dv.RowFilter = "";
           
            // Collapsing Panel2 switches dg1_Paint colouring on and makes dg1_CellEnter return at
            // once.
            splitContainer1.Panel2Collapsed = true;
            dg1.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
            // Selects the last row, which is the closing-balance row.
            if (dv.Count > 0)
                dg1.CurrentCell = dg1[0, dv.Count - 1];
            tree1.start("报表_供应商对账", dv);
            sc1.start(dv, "类型");
            return true;
        }

        private void bcx_Click(object sender, EventArgs e)
        {
            dgcx2();
        }

        private void bb_gys_mx_Load(object sender, EventArgs e)
        {
            // Uses the grid context menu m as the dropdown of the hidden cz button.
            cz.DropDown = m;
        }
        /// <summary>
        /// Per-document mode. The first row shows the supplier text in place of "期初余额", and the
        /// lower pane stays open for document lines.
        /// </summary>
        private bool dgcx2()
        {
            dg1.Focus();

            string sh="";
             sh=" and gys="+fastgys.bh; 
            string sql = lf.getsql("报表_供应商对账");
            sql = sql.Replace("日期限制", "rq>='" + d1.Value.ToShortDateString() +
                "' and rq<='" + d2.Value.ToShortDateString() +
                "'" + sh);
            sql = sql.Replace("流水明细表", lf.SqlGys);
            
            db_class db = new db_class(sql);
            if (db.ok == false)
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
            //得到期初余额
            string sql2 = "select sum(jeint-jeout) from (明细表) AAA where rq<'"+d1.Value.ToShortDateString()+"'"+sh;
            sql2 = sql2.Replace("明细表", lf.SqlGys);
            db.cmd.CommandText = sql2;
            string qcye = db.GetOneString("0");
            if (qcye == null)
            {
                ok = false;
                return false;
            }
            DataTable table = dv.Table;

            DataRow qcrow = table.Rows.Add();
            table.Rows.Remove(qcrow);
           
            qcrow["类型"] = fastgys.bh == 0 ? "未选择供应商" : fastgys.txt1.Text;
            qcrow["余额"] = float.Parse(qcye);
            table.Rows.InsertAt(qcrow, 0);
            decimal ye = decimal.Parse(qcye);
            decimal zjje = 0;
            decimal jsje = 0;
            //余额的计算
            for (int i = 1; i < table.Rows.Count; i++)
            {
                zjje += lf.dtcell_n(table.Rows[i]["增加"]);
                jsje += lf.dtcell_n(table.Rows[i]["减少"]);
                ye = ye + lf.dtcell_n(table.Rows[i]["增加"]) - lf.dtcell_n(table.Rows[i]["减少"]);
                table.Rows[i]["余额"] = (double)ye;
            }
            DataRow hjrow = table.Rows.Add("");
            hjrow["类型"] = "期末余额";
            hjrow["增加"] = zjje;
            hjrow["减少"] = jsje;
            hjrow["余额"] = (double)ye;
           
            dg1.Columns.Clear();
             // The sum columns are registered before binding. The item columns are hidden because
             // only dgcx fills them.
             dg1.SetSumList("报表_供应商对账", "增加,减少", false);
            dg1.DataSource = dv;
            dg1.Columns["品名"].Visible = false;
            dg1.Columns["规格"].Visible = false;
            dg1.Columns["数量"].Visible = false;
            dg1.Columns["单价"].Visible = false;
            dg1.Columns["编码"].Visible = false;

            dg1.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
            if (dv.Count > 0)
                dg1.CurrentCell = dg1[0, dv.Count - 1];
            tree1.start("报表_供应商对账", dv);
            sc1.start(dv, "类型");
            // Opening Panel2 lets dg1_CellEnter load the lines of each entered document into dg2.
            splitContainer1.Panel2Collapsed = false;
            return true;
        }

        /// <summary>
        /// Colours rows only in per-line mode. Rows with no 单号 but a 类型, such as the opening and
        /// closing rows, turn yellow. Item lines, which have neither, turn white. Document rows
        /// turn pale green.
        /// </summary>
        private void dg1_Paint(object sender, PaintEventArgs e)
        {
            if (!splitContainer1.Panel2Collapsed)
                return;
            bool dr = false;
            for (int i = 0; i < dg1.Rows.Count;  i++)
            {
                  string dh = lf.dgcell_c(dg1["单号",i]);
                  string lx = lf.dgcell_c(dg1["类型", i]);
            if(dh =="")
            {
                if(lx!="")
                dg1.Rows[i].DefaultCellStyle.BackColor=Color.Yellow;
                else
                    dg1.Rows[i].DefaultCellStyle.BackColor = Color.White;
            }
            else
            {
                dg1.Rows[i].DefaultCellStyle.BackColor = Color.PaleGreen;
                dg1.Rows[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomCenter;
                dr = !dr;
            }
            }
        }

        private void tdg_Click(object sender, EventArgs e)
        {
            dgcx();
        }

        /// <summary>
        /// Loads the lines of the current document into dg2, choosing the stored query by 类型. When
        /// several rows are selected it does nothing. For any other 类型, dv2 keeps its previous view
        /// and dg2 is rebound to it.
        /// </summary>
        private void dg1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (splitContainer1.Panel2Collapsed)
                return;
            if (dg1.CurrentCell == null)
                return;
            if (dg1.SelectedRows.Count > 1)
                return;
            string dh = lf.dgcell_c(dg1.CurrentCell.OwningRow.Cells["单号"]);
            string lx = lf.dgcell_c(dg1.CurrentCell.OwningRow.Cells["类型"]);
            string sql4;
            if (lx == "进货")
            {
                sql4 = lf.getsql("查询_入库单明细");
                // The "条件" placeholder becomes a filter on the document number, and the same
                // pattern is used for returns and payments below.
                sql4 = sql4.Replace("条件", "rkdmx.bh=" + lf.dgcell_c(dg1.CurrentCell.OwningRow.Cells["单号"]) + " ");
                db_class db4 = new db_class(sql4);
                if (db4.ok == false)
                    return;
                dv2 = db4.GetDataView();
                if (dv2 == null)
                    return;
                bhold = lf.dgcell_c(dg1.CurrentCell.OwningRow.Cells["单号"]);
            }
            if (lx == "采购退货")
            {
                sql4 = lf.getsql("查询_入库退货单明细");
                sql4 = sql4.Replace("条件", "rkthdmx.bh=" + lf.dgcell_c(dg1.CurrentCell.OwningRow.Cells["单号"]) + " ");
                db_class db4 = new db_class(sql4);
                if (db4.ok == false)
                    return;
                dv2 = db4.GetDataView();
                if (dv2 == null)
                    return;
                // Unlike the other branches, a return stores "0" here rather than its 单号.
                bhold = "0";
            }
            if (lx == "付款" || lx == "付款折让")
            {
                sql4 = lf.getsql("查询_付款单明细");
                sql4 = sql4.Replace("条件", "fkdmx.bh=" + lf.dgcell_c(dg1.CurrentCell.OwningRow.Cells["单号"]) + " ");
                db_class db4 = new db_class(sql4);
                if (db4.ok == false)
                    return;
                dv2 = db4.GetDataView();
                if (dv2 == null)
                    return;
                bhold = lf.dgcell_c(dg1.CurrentCell.OwningRow.Cells["单号"]);
            }
            dg2.Columns.Clear();
            dg2.DataSource = dv2;

            dg2.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
            
        }

        /// <summary>
        /// Opens the current row's document through lf.cx_dgmx, passing its 类型, its 单号 and main.
        /// </summary>
        private void 查看单据ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentRow == null)
                return ;
            string lx = lf.dgcell_c(dg1.CurrentRow.Cells["类型"]);
            string dh = lf.dgcell_c(dg1.CurrentRow.Cells["单号"]);
            lf.cx_dgmx(lx, dh,main);
        }

        private void dg1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Double-clicking a cell does the same as the "查看单据" menu item.
            查看单据ToolStripMenuItem_Click(null, null);
        }

    }
}
