/*
 * Builds a station-to-station settlement summary for a date range. The constructor checks the
 * user's rights and loads the two station pickers. Load sets the range to the previous month and
 * runs cx_Click, which fills SQL templates by string replacement, binds the summary to dg1 and a
 * fee list to dg2. The menu items only flip paired check marks and the ysis flag, which cx_Click
 * and dg1_Paint read later. dg1_Paint colours groups and total rows using the depth in fz set by
 * cx_Click. A double-click on dg1 opens a detail query for the clicked row's stations, month and
 * column.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace caltalia
{
    public partial class bb_jz : myform
    {
        /// <summary>
        /// Template name used twice: embedded in the summary query by cx_Click and in the detail
        /// query by dg1_CellDoubleClick.
        /// </summary>
        string sqlname = "报表_对账明细表";

        public DataView dvkhdjb;
        public DataView dv2;

        /// <summary>
        /// Grouping depth read by dg1_Paint; stays 0 until cx_Click runs, so until then only the
        /// grand-total styling can apply.
        /// </summary>
        int fz = 0;
        /// <summary>
        /// Colour-grouping switch; set by the two colour menu items and checked at the start of
        /// every dg1_Paint.
        /// </summary>
        bool ysis = false;
        public bb_jz()//构造函数
        {
            #region 判断权限
            // The user's rights must contain this name or "所有"; otherwise the constructor sets ok
            // to false and returns before InitializeComponent, so no controls are created.
            string isqx = "运单报表";
            if (!(lf.czqx.Contains(isqx) || lf.czqx.Contains("所有")))
            {
                MessageBox.Show("没有 [" + isqx + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ok = false;
                return;
            }
            #endregion

            InitializeComponent();
            // Both pickers read the same station list; only the sending-station picker is preset
            // to the configured default station.
            fastfhz.start("筛选_站点表", 0, 200);
            fastdhz.start("筛选_站点表", 0, 200);
            fastfhz.SetValue(lf.set.默认发货站名称);
        }

        private void bb_jz_Load(object sender, EventArgs e)
        {
            // With today as the 15th, AddDays(1-15) gives the 1st of this month, and AddMonths(-1)
            // then gives the 1st of last month.
            d1.Value = DateTime.Now.AddDays(1 - DateTime.Now.Day).AddMonths(-1);
            // Going back 15 days from the 15th lands on the last day of last month, whatever that
            // month's length.
            d2.Value = DateTime.Now.AddDays(-DateTime.Now.Day);//上月第一天日期和最后日期
            cx_Click(null, null);
        }

        private void fastkh_Leave(object sender, EventArgs e)
        {
        }

        private void cx_Click(object sender, EventArgs e)
        {
            string sw = "";
            // The filter matches both directions. With stations 3 and 7 it keeps waybills 3→7 and
            // 7→3, so one report covers the pair.
            sw = " and ((tyd.fhz=" + fastfhz.bh + " and tyd.dhz=" + fastdhz.bh + ") or (tyd.fhz=" + fastdhz.bh + " and tyd.dhz=" + fastfhz.bh + "))";

            dg1.Focus();

            string sql, sfz, sdz, smonth, smonthsql, swhere, myfz;

            sql = lf.getsql("报表_结账汇总报表");
            //发货站,到货站,块状gruop by,块状order by
            sfz = "发货站";
            sdz = "到货站";
            smonth = "月份";
            if (sdz != "" && smonth != "")
            {
                // Rejects any two grouping names that are equal, because each name is later
                // substituted into its own grouping column.
                if (sfz == sdz || sfz == smonth || sdz == smonth)
                {
                    MessageBox.Show("分组内容不能相同!请重新选择!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Three grouping levels; dg1_Paint uses fz > 1 and fz > 2 to decide which columns
                // get group colours and subtotal styling.
                fz = 3;
                if (计算合计数ToolStripMenuItem.Checked)
                {
                    // The grouping() tests label rollup rows: the grand-total row gets ' 合计' in
                    // the first column, and subtotal rows get ' 小计 ' in the second or third
                    // column. dg1_Paint looks for these labels.
                    sql = sql.Replace(@"'' as 分组选择", @"case when grouping(分组一)=1 then ' 合计' else isnull(分组一,'无') end as 分组一,
                                        case when grouping([分组二])=1 and grouping([分组一])=0 then ' 小计 '   else isnull(分组二,'') end as 分组二,
                                        case when grouping([分组三])=1 and grouping([分组二])=0 and grouping([分组一])=0   then ' 小计 ' else isnull(分组三,'') end as 分组三");
                }
                else
                {
                    sql = sql.Replace(@"'' as 分组选择", @"分组一,分组二,分组三");
                    // Removing "with rollup" drops the subtotal and total rows, so the plain
                    // column list matches the result.
                    sql = sql.Replace(@"with rollup", @"");
                }
                // Runs after the 分组选择 replacement because the inserted expressions themselves
                // contain 分组一/二/三, which must also become real column names.
                sql = sql.Replace("分组一", sfz);
                sql = sql.Replace("分组二", sdz);
                sql = sql.Replace("分组三", smonth);
                sql = sql.Replace(@"分组设置", sfz + "," + sdz + "," + smonth);
            }

            smonthsql = lf.getsql(sqlname);
            smonthsql = smonthsql.Replace(@"日期限制", @"tyd.rq>='" + d1.Value.ToShortDateString() + "' and tyd.rq<='" + d2.Value.ToShortDateString() + "' " + sw);
            if (按发货日期ToolStripMenuItem.Checked)
            {
                // Runs after the date range is inserted, so the inserted range also switches from
                // tyd.rq to ddb.rq.
                smonthsql = smonthsql.Replace("tyd.rq", "ddb.rq");
            }
            sql = sql.Replace(@"流水明细表", smonthsql);

            // Sums fzyf and dzyf per sending station, receiving station and month from ddb,
            // looking up station names in zdb. STR(MONTH(rq), 2) pads single digits, so month 3
            // gives " 3月".
            myfz = @"SELECT (SELECT mc
                                              FROM zdb
                                              WHERE bh = ddb.fhz) AS 发货站,
                                              (SELECT mc
                                             FROM zdb
                                             WHERE bh = ddb.dhz) AS 到货站, STR(YEAR(rq), 4) + '年' + STR(MONTH(rq), 2) 
                                          + '月' AS 月份, SUM(fzyf) AS fzyf, SUM(dzyf) AS dzyf
                                    FROM ddb
                                    GROUP BY fhz, dhz, STR(YEAR(rq), 4) + '年' + STR(MONTH(rq), 2) + '月'";
            sql = sql.Replace(@"调度汇总表", myfz);

            db_class mydb = new db_class(sql);
            dvkhdjb = mydb.GetDataView();
            // On a failed query the method returns and dg1 keeps its previous contents.
            if (dvkhdjb == null) return;
            // Clearing the columns first stops columns from an earlier layout staying next to the
            // new result set.
            dg1.Columns.Clear();
            dg1.DataSource = dvkhdjb;
            dg1.AutoResizeColumns();

            smonthsql = lf.getsql("查询_费用单");
            // The inserted subquery contains 日期限制 again, so the next Replace fills it in. These
            // two replacements must stay in this order.
            smonthsql = smonthsql.Replace("日期限制", "tydbh<>0 and tydbh in(select bh from tyd where 日期限制 ) ");
            smonthsql = smonthsql.Replace("日期限制", @"tyd.rq>='" + d1.Value.ToShortDateString() + "' and tyd.rq<='" + d2.Value.ToShortDateString() + "' " + sw);
            // Reuses the same db_class by swapping its command text for the fee query.
            mydb.cmd.CommandText = smonthsql;
            DataView dvfyd = mydb.GetDataView();
            if (dvfyd == null) ok = false;

            dg2.Columns.Clear();
            dg2.DataSource = dvfyd;
            dg2.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
        }

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new excelout(dg1);
        }

        private void 设置显示内容ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reset before the dialog so that only a change made inside setwz (edit > 0) triggers
            // a requery.
            lf.edit = 0;
            setwz fm = new setwz(@"报表_结账汇总报表");
            fm.ShowDialog(this);
            if (lf.edit > 0) cx_Click(null, null);
        }

        private void 复制ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Without a current cell nothing is selected and nothing is copied.
            if (dg1.CurrentCell == null) return;
            Clipboard.SetDataObject(dg1.GetClipboardContent().GetText());
        }

        private void 导出ExcelToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            new excelout(dg1);
        }

        private void dg1_Paint(object sender, PaintEventArgs e)
        {
            if (!ysis) return;
            string newstr = "";
            bool newys = true;
            int c1, c2;

            string newfs = "";
            bool newys3 = true;

            for (int i = 0; i < dg1.Rows.Count; i++)
            {
                // Text of the first column; the grand-total row carries the 合计 label here.
                string sdb = lf.dgcell_c(dg1[0, i]);

                if (fz > 1 && sdb != "合计")
                {
                    if (lf.dgcell_c(dg1[0, i]) != newstr)
                    {
                        // A new first-column value starts a group: the cell takes the current
                        // colour, then newys flips. Subtotal rows of that group are coloured
                        // across all columns.
                        dg1.Rows[i].Cells[0].Style.BackColor = (newys == true) ? Color.FromArgb(192, 255, 255) : Color.SkyBlue;
                        if (lf.dgcell_c(dg1[1, i]) == "小计")
                        {
                            for (c1 = 1; c1 < dg1.Columns.Count; c1++)
                            {
                                dg1.Rows[i].Cells[c1].Style.BackColor = (newys == true) ? Color.FromArgb(192, 255, 255) : Color.SkyBlue;
                            }
                        }
                        newstr = lf.dgcell_c(dg1[0, i]); newys = !newys;
                    }
                    else
                    {
                        // !newys restores the group's colour. If row A set light cyan and flipped
                        // newys to false, the next A row gets light cyan again. Setting ForeColor
                        // equal to BackColor hides the repeated label.
                        dg1.Rows[i].Cells[0].Style.BackColor = !(newys == true) ? Color.FromArgb(192, 255, 255) : Color.SkyBlue;
                        dg1.Rows[i].Cells[0].Style.ForeColor = dg1.Rows[i].Cells[0].Style.BackColor;
                        if (lf.dgcell_c(dg1[1, i]) == "小计")
                        {
                            for (c1 = 1; c1 < dg1.Columns.Count; c1++)
                            {
                                dg1.Rows[i].Cells[c1].Style.BackColor = !(newys == true) ? Color.FromArgb(192, 255, 255) : Color.SkyBlue;
                            }
                        }
                    }
                }

                // Trim lets the padded ' 合计' label from the rollup expressions match.
                if (sdb.Trim() == "合计")
                {
                    dg1.Rows[i].Height = 30;
                    dg1.Rows[i].DefaultCellStyle.BackColor = Color.Yellow;
                    dg1.Rows[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomCenter;
                }

                if (fz > 1)
                {
                    string sdd = lf.dgcell_c(dg1[1, i]);
                    if (sdd.Trim() == "小计")
                    {
                        dg1.Rows[i].Height = 40;
                        dg1.Rows[i].DefaultCellStyle.ForeColor = Color.Blue;
                        dg1.Rows[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomCenter;
                    }
                }

                if (fz > 2)
                {
                    if (!(lf.dgcell_c(dg1[1, i]) == "小计" || sdb == "合计"))
                    {
                        // Same alternating scheme one level down: PapayaWhip and SeaShell
                        // alternate per second-column value. Repeats are hidden in column 1.
                        if (lf.dgcell_c(dg1[1, i]) != newfs)
                        {
                            for (c2 = 1; c2 < dg1.Columns.Count; c2++)
                            {
                                dg1.Rows[i].Cells[c2].Style.BackColor = (newys3 == true) ? Color.PapayaWhip : Color.SeaShell;
                            }
                            newfs = lf.dgcell_c(dg1[1, i]); newys3 = !newys3;
                        }
                        else
                        {
                            for (c2 = 1; c2 < dg1.Columns.Count; c2++)
                            {
                                dg1.Rows[i].Cells[c2].Style.BackColor = !(newys3 == true) ? Color.PapayaWhip : Color.SeaShell;
                            }
                            dg1.Rows[i].Cells[1].Style.ForeColor = dg1.Rows[i].Cells[1].Style.BackColor;
                        }
                    }

                    string sdd = lf.dgcell_c(dg1[2, i]);
                    if (sdd.Trim() == "小计")
                    {
                        // Third-level subtotal rows are 35 high and green. Second-level ones are
                        // 40 high and blue, and the grand total is 30 high and yellow.
                        dg1.Rows[i].Height = 35;
                        dg1.Rows[i].DefaultCellStyle.ForeColor = Color.DarkGreen;
                        dg1.Rows[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomCenter;
                    }
                }
            }
        }

        private void 计算合计数ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only the check marks change; the setting takes effect on the next cx_Click through
            // 生成报表.
            计算合计数ToolStripMenuItem.Checked = true;
            不计算合计数ToolStripMenuItem.Checked = false;
        }

        private void 不计算合计数ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            计算合计数ToolStripMenuItem.Checked = false;
            不计算合计数ToolStripMenuItem.Checked = true;
        }

        private void 使用彩色分组ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            使用彩色分组ToolStripMenuItem.Checked = true;
            不使用彩色分组ToolStripMenuItem.Checked = false;
            // Takes effect on the next paint of dg1; no requery is needed.
            ysis = true;
        }

        private void 不使用彩色分组ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            使用彩色分组ToolStripMenuItem.Checked = false;
            不使用彩色分组ToolStripMenuItem.Checked = true;
            ysis = false;
        }

        private void 按发货日期ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Read by cx_Click and the double-click detail to pick ddb.rq over tyd.rq; applies at
            // the next query.
            按发货日期ToolStripMenuItem.Checked = true;
            按录入日期ToolStripMenuItem.Checked = false;
        }

        private void 按录入日期ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            按发货日期ToolStripMenuItem.Checked = false;
            按录入日期ToolStripMenuItem.Checked = true;
        }

        private void dg1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dg1.CurrentCell == null) return;

            // The header text of the clicked column chooses the payment-status filter below.
            string mylx = dg1.CurrentCell.OwningColumn.HeaderText;

            string myfhz = dg1.CurrentCell.OwningRow.Cells["发货站"].Value.ToString();
            string mydhz = dg1.CurrentCell.OwningRow.Cells["到货站"].Value.ToString();
            string myydrq = dg1.CurrentCell.OwningRow.Cells["月份"].Value.ToString();

            string mytitle = "全部运单";

            // The @ placeholders are given values later through mydb.add, so the station names and
            // month from the grid are not spliced into the SQL text.
            string m = "发货站=@fhzis and 到货站=@dhzis and 月份=@yfis ";

            // Columns whose header contains 附加费用 go to fy and skip the detail query entirely.
            if (mylx.Contains("附加费用"))
            {
                fy();
                return;
            }

            // Each header substring that matches appends its clause, and the last match sets the
            // title. A header matching none keeps "全部运单" with only the station and month filter.
            if (mylx.Contains("发站应收"))
            {
                m = m + " and 付款方式<>'提付'";
                mytitle = "发站应收运单";
            }
            if (mylx.Contains("发站已收"))
            {
                m = m + " and (付款方式='已付' or ((付款方式='回单付' or 付款方式='现付未结') and 发站结账='是'))";
                mytitle = "发站已收运单";
            }
            if (mylx.Contains("发站未收"))
            {
                m = m + " and ((付款方式='回单付' or 付款方式='现付未结') and 发站结账='否')";
                mytitle = "发站未收运单";
            }
            if (mylx.Contains("到站应收"))
            {
                m = m + " and 付款方式='提付'";
                mytitle = "到站应收运单";
            }
            if (mylx.Contains("到站已收"))
            {
                m = m + " and (付款方式='提付' and 到站结账='是')";
                mytitle = "到站已收运单";
            }
            if (mylx.Contains("到站未收"))
            {
                m = m + " and (付款方式='提付' and 到站结账='否')";
                mytitle = "到站未收运单";
            }

            string sql = lf.getsql("查询_结账报表明细");
            sql = sql.Replace("条件限制", m);
            sql = sql.Replace(@"流水明细表", lf.getsql(sqlname));
            // Unlike cx_Click, no station-pair filter is added here; station and month narrowing
            // comes from the parameters.
            sql = sql.Replace(@"日期限制", @"tyd.rq>='" + d1.Value.ToShortDateString() + "' and tyd.rq<='" + d2.Value.ToShortDateString() + "' ");
            // Matches the summary's date basis, so the detail rows line up with the figure that
            // was clicked.
            if (按发货日期ToolStripMenuItem.Checked)
            {
                sql = sql.Replace("tyd.rq", "ddb.rq");
            }

            db_class mydb = new db_class(sql);
            mydb.add("fhzis", myfhz);
            mydb.add("dhzis", mydhz);
            mydb.add("yfis", myydrq);
            DataView dv = mydb.GetDataView();
            if (dv == null) return;

            // The title joins stations, month and status, e.g. "A 到 B  3月 发站未收运单" for the values
            // read from the row.
            out_cx fm = new out_cx(dv, myfhz + " 到 " + mydhz + " " + myydrq + " " + mytitle);
            fm.setis = "查询_结账报表明细";
            fm.tydis = true;
            fm.ShowDialog();
        }

        private void but2_Click(object sender, EventArgs e)
        {
            ExcelPrint fm = new ExcelPrint();
            fm.Excelname = "结账汇总报表";
            // Prints the summary grid dg1; dg2 is not passed.
            fm.dgis = dg1;
            fm.start();
        }

        #region 费用
        void fy()
        {
        }
        #endregion
    }
}
