/*
 * Builds a per-product sales analysis for the date range in d1 and d2 and lets the user mark,
 * filter and edit the listed products. dgcx does the loading: it writes an aggregate query over
 * sale lines, return lines or both, splices it and several filters into a template from lf.getsql,
 * and binds the resulting DataView dv to the grid, the tree and the search bar. Every row filter
 * acts on that shared dv, and the status-change handler relies on but5 narrowing dv to the
 * selected rows first. After each dialog, lf.edit and lf.temp are read back to learn what the user
 * chose.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace caltalia
{
    public partial class bb_xs_sp : myform
    {
        public bb_xs_sp()
        {
            string mk = "销售报表";

            // On refusal the method returns before InitializeComponent, so the form has no
            // controls and ok is false.
            if (!(lf.czqx.Contains(mk) || lf.czqx.Contains("所有")))
            {
                MessageBox.Show("没有 [" + mk + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                ok = false;
                return;
            }
            InitializeComponent();
            // Start date becomes the first day of the month before d2's month: day 15 →
            // AddDays(-14) gives day 1 → AddMonths(-1) gives day 1 of the previous month.
            d1.Value = d2.Value.AddDays(1 - d2.Value.Day).AddMonths(-1);
            dgcx();
        }

        private void 设置显示内容ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reset first so that a 1 left over from an earlier dialog cannot trigger a reload.
            lf.edit = 0;
            setwz setwz1 = new setwz("报表_商品销售分析");
            setwz1.ShowDialog();
            if (lf.edit == 1)
            {
                dgcx();
            }
        }

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null) { return; }
            excelout ecl = new excelout(dg1, "商品销售分析");
        }

        private void 复制选定行ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null) { return; }
            // Passing true asks the clipboard to keep the text after the application exits.
            Clipboard.SetDataObject(dg1.GetClipboardContent().GetText(), true);
        }

        /// <summary>
        /// Returns false when the query cannot be built or run, and true otherwise, including when
        /// it shows the warning below and loads nothing.
        /// </summary>
        private bool dgcx()
        {
            dg1.Focus();
            //数据==========================================================================================================
            string cx1 = "";
            if (!chfh.Checked && !chth.Checked)
            {
                MessageBox.Show("发货和退货至少选一个!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return true;
            }

            if (chfh.Checked && !chth.Checked)
            {
                cx1 = @"select hh,count(*) as nn,sum(xsdmx.sl) as sl,
                                    (case when sum(xsdmx.sl)=0 then 0 else sum(xsdmx.sl*dj)/sum(xsdmx.sl) end) as xsj, 
                                    sum(xsdmx.sl*dj) as xsje,sum(xsdmx.sl*cbj) as cbj
                                    from xsd inner join xsdmx on xsd.bh=xsdmx.bh where 日期限制 group by hh ";
            }
            if (!chfh.Checked && chth.Checked)
            {
                // Returns only: quantity, amount and cost are negated so returns reduce totals, while
                // xsj still divides by the positive return quantity.
                cx1 = @"select hh,count(*) as nn,sum(0-xsthdmx.sl) as sl,
                                    (case when sum(xsthdmx.sl)=0 then 0 else sum(xsthdmx.sl*dj)/sum(xsthdmx.sl) end) as xsj, 
                                    sum((0-xsthdmx.sl)*dj) as xsje,sum((0-xsthdmx.sl)*cbj) as cbj
                                    from xsthd inner join xsthdmx on xsthd.bh=xsthdmx.bh where 日期限制 group by hh ";
            }
            // Both kinds: return lines enter the union with negated quantity, so 5 sold and 2
            // returned give sl 3. The date filter is applied to the union's rq inside derived
            // table AB.
            if (chth.Checked && chfh.Checked)
            {
                string sql_dhd = @"SELECT xsd.rq, xsd.bh, hh, xsdmx.ck,xsdmx.sl,xsdmx.dj,xsdmx.cbj FROM xsdmx INNER JOIN xsd ON xsdmx.bh = xsd.bh  union all
                                SELECT xsthd.rq, xsthd.bh, hh, xsthdmx.ck,0-xsthdmx.sl as sl,xsthdmx.dj,xsthdmx.cbj FROM xsthdmx INNER JOIN xsthd ON xsthdmx.bh = xsthd.bh ";

                cx1 = @"select hh,count(*) as nn,sum(sl) as sl,
                                        (case when sum(sl)=0 then 0 else sum(sl*dj)/sum(sl) end) as xsj, 
                                        sum(sl*dj) as xsje,sum(sl*cbj) as cbj
                                        from (_sql) as AB where 日期限制 group by hh ";
                cx1 = cx1.Replace("_sql", sql_dhd);
            }

            // Every branch carries the placeholder. The range includes both ends and is bound as
            // parameters below.
            cx1 = cx1.Replace("日期限制", "rq>=@rq1 and rq<=@rq2");

            // The template must contain the exact case-sensitive texts inner, ORDER and 汇总表;
            // string.Replace changes every occurrence, and a missing marker quietly skips that
            // step.
            string cxhxj = lf.getsql("报表_商品销售分析");

            if (chxs.Checked)
            {
                // Turns each inner join in the template into a left join, keeping rows that have
                // no matching aggregate row.
                cxhxj = cxhxj.Replace("inner", "left");
            }
            // Unchecked keeps rows whose zt contains 查; checked shows the rest. The where clause
            // is inserted just before ORDER.
            if(!显示已禁用ToolStripMenuItem.Checked)//隐藏
            { cxhxj = cxhxj.Replace("ORDER", @"where zt like '%查%' order"); }
            else
            {  cxhxj = cxhxj.Replace("ORDER", @"where zt not like '%查%' order"); }


            // The aggregate query goes in as text where the template names 汇总表.
            cxhxj = cxhxj.Replace("汇总表", cx1);
            db_class dbc;
            dbc = new db_class(cxhxj);
            if (dbc.ok == false) { ok = false; return false; }
            // Dates go in as culture-formatted short date strings, so any time of day is dropped.
            dbc.add("rq1", d1.Value.ToShortDateString());
            dbc.add("rq2", d2.Value.ToShortDateString());

            dv = dbc.GetDataView();
            // On failure the generated SQL is shown to help find the error.
            if (dv == null) { MessageBox.Show(cxhxj); ok = false; return false; }
            // Clearing drops the designer's 编号 column and the previous columns, so the grid takes
            // its columns from dv.
            dg1.Columns.Clear();
            dg1.DataSource = dv;
            dg1.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);//自动调整列宽
            // Selects the first cell of the last row.
            if (dv.Count > 0) { dg1.CurrentCell = dg1[0, dv.Count - 1]; }
            // Tree and search bar receive the same dv instance that the grid displays.
            tree1.start("资料_商品表", dv);
            sc1.start(dv, "品名");

            // Only 总库存, 订货数量 and 是否选择 stay editable. 是否选择 is indexed without a Contains check, so
            // the template must return it.
            dg1.ReadOnly = false;
            for (int i = 0; i < dg1.Columns.Count; i++) { dg1.Columns[i].ReadOnly = true; }
            if (dg1.Columns.Contains("总库存")) { dg1.Columns["总库存"].ReadOnly = false; }
            if (dg1.Columns.Contains("订货数量")) { dg1.Columns["订货数量"].ReadOnly = false; }
            dg1.Columns["是否选择"].ReadOnly = false;
            dg1.Columns["是否选择"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            return true;
        }

        private void bcx_Click(object sender, EventArgs e)
        {
            this.ActiveControl = dg1;
            dgcx();
        }

        private void bb_xs_sp_Load(object sender, EventArgs e)
        {

        }

        private void but1_Click(object sender, EventArgs e)
        {
            dgcx();
        }

        private void 查看库存明细ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null) { return; }
            // Expects the query to return an 编号 column whose value parses as an int.
            int bh = int.Parse(dg1.CurrentCell.OwningRow.Cells["编号"].Value.ToString());

            bb_kc_mx bb = new bb_kc_mx(bh, d1.Value, d2.Value);
            bb.AutoSetSize(this.MdiParent);
            bb.Show();
        }

        private void 更改商品状态ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string mk = "商品资料编辑";

            if (!(lf.czqx.Contains(mk) || lf.czqx.Contains("所有")))
            {
                MessageBox.Show("没有 [" + mk + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            // Filters dv to selected rows, so grid rows 0..ii-1 are exactly the selected products.
            // The filter remains after this handler, except in the empty case.
            but5.PerformClick();
            if (dv.Count == 0)
            {
                MessageBox.Show("没有选择任何商品!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                dv.RowFilter = "";
                return;
            }

            int ii = dv.Count;
            if (ii == 1)
            {
                // A single product starts the dialog from its current status. The batch path below
                // clears lf.temp.
                lf.temp = lf.dgcell_c(dg1.Rows[0].Cells["状态"]);
                int bh = (int)dg1.Rows[0].Cells["编号"].Value;
                setspzt kk = new setspzt();
                kk.ShowDialog();
                if (lf.edit == 1)
                {
                    db_class dbc = new db_class("update spb set zt=@zt where bh=@bh");
                    dbc.add("zt", lf.temp);
                    dbc.add("bh", bh.ToString());
                    // Exactly one row must change, otherwise the grid cell is left unchanged.
                    if (dbc.GetRunRowNum() != 1) { MessageBox.Show("写入商品状态错误!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop); return; }
                    dg1.Rows[0].Cells["状态"].Value = lf.temp;
                }
            }
            if (ii > 1)
            {
                // No is the default button.
                if (System.Windows.Forms.MessageBox.Show("是否确定一次性修改 " + ii.ToString() + " 个商品的状态?\n\n警告: 危险操作,是否继续?", lf.ts, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) { return; }
                lf.temp = "";
                setspzt kk = new setspzt();
                kk.ShowDialog();
                if (lf.edit == 1)
                {
                    for (int iii = 0; iii < ii; iii++)
                    {
                        int bh = (int)dg1.Rows[iii].Cells["编号"].Value;
                        db_class dbc = new db_class("update spb set zt=@zt where bh=@bh");
                        dbc.add("zt", lf.temp);
                        dbc.add("bh", bh.ToString());
                        // Stops at the first failed write; products already updated stay updated.
                        if (dbc.GetRunRowNum() != 1) { MessageBox.Show("写入商品状态错误!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop); return; }
                        dg1.Rows[iii].Cells["状态"].Value = lf.temp;
                    }
                    MessageBox.Show("完成批量更改!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            // Cleared so a later dialog does not start from this status.
            lf.temp = "";
        }
        private void but2_Click(object sender, EventArgs e)
        {
            // Writes through DataRowView.Row into the underlying table. While a RowFilter is
            // active, only the visible rows are changed.
            for (int i = dg1.Rows.Count - 1; i >= 0; i--)
            {
                System.Data.DataRowView myDRV = (System.Data.DataRowView)dg1.Rows[i].DataBoundItem;
                myDRV.Row["是否选择"] = true;
            }
        }

        private void but3_Click(object sender, EventArgs e)
        {
            int n = dg1.Rows.Count;
            for (int i = n - 1; i >= 0; i--)
            {
                System.Data.DataRowView myDRV = (System.Data.DataRowView)dg1.Rows[i].DataBoundItem;
                myDRV.Row["是否选择"] = false;
            }
        }

        private void but5_Click(object sender, EventArgs e)
        {
            // Keeps rows whose 是否选择 equals 1. but4 and but7 swap in the opposite filter or clear
            // it.
            dv.RowFilter = "是否选择=1";
        }

        private void but4_Click(object sender, EventArgs e)
        {
            dv.RowFilter = "是否选择=0";
        }

        private void but7_Click(object sender, EventArgs e)
        {
            dv.RowFilter = "";
        }

        /// <summary>
        /// Needs all three columns, which depend on the display setup. The ratio is 销售数量 ÷ 总库存 with
        /// two decimals: 30 sold and 12 in stock give 2.50.
        /// </summary>
        private void but8_Click(object sender, EventArgs e)
        {
            if (!dg1.Columns.Contains("周转率")
                || !dg1.Columns.Contains("总库存")
                || !dg1.Columns.Contains("销售数量"))
            { MessageBox.Show("没有 <周转率> 或 <销售数量> 或 <总库存> 列,请先右键设置表格显示内容!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information); return; }

            int ii = dg1.Rows.Count;
            for (int i = 0; i < ii; i++)
            {
                decimal zkc = lf.dgcell_n(dg1.Rows[i].Cells["总库存"]);
                decimal xsj = lf.dgcell_n(dg1.Rows[i].Cells["销售数量"]);
                if (zkc == 0) { dg1.Rows[i].Cells["周转率"].Value = "没有库存"; }
                // Checked after the stock test, so a row with both values at zero shows 没有销售.
                if (xsj == 0) { dg1.Rows[i].Cells["周转率"].Value = "没有销售"; }
                if ((xsj != 0) && (zkc != 0) ) { dg1.Rows[i].Cells["周转率"].Value = (xsj / zkc).ToString("F2"); }
            }
            MessageBox.Show("计算完成!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void dg1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Double-click reuses the detail handler, which reads only dg1.CurrentCell.
            查看库存明细ToolStripMenuItem_Click(null, null);
        }

        private void 选择格式打印ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null) { return; }
            OpenFileDialog myod = new OpenFileDialog();
            // Templates are looked up under 打印模板 in the current working directory, matching
            // *商品*.xls.
            myod.InitialDirectory = Environment.CurrentDirectory + @"\打印模板";
            myod.Filter = "商品表Excel模板|*商品*.xls";
            myod.FilterIndex = 2;
            myod.RestoreDirectory = true;
            if (myod.ShowDialog() != DialogResult.OK) return;
            // Repaints the form after the dialog closes, before printing starts.
            this.Refresh();
            string Fname = myod.FileName;
            ExcelPrint ecl = new ExcelPrint();
            ecl.Excelname = Fname;
            ecl.dgis = dg1;
            ecl.start();
        }

        private void 已选择商品ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            but5.PerformClick();
        }

        private void 未选择商品ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            but4.PerformClick();
        }

        private void 显示已禁用ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Toggles the checkmark before reloading, because dgcx reads it to choose the zt
            // filter.
            显示已禁用ToolStripMenuItem.Checked = !显示已禁用ToolStripMenuItem.Checked;
            dgcx();
        }
    }
}
