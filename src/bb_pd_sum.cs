/*
 * Builds a stock-count gain/loss summary report grouped by up to three columns chosen in c1, c2
 * and c3. cx_Click fills placeholders in the SQL template from lf.getsql with those column names,
 * the d1–d2 date range and the tjstr filter. It runs the query through db_class, binds the result
 * to dg1, and passes the same view to sc1 and tree1. dg1_Paint reads fz and ysis on every repaint
 * to colour group bands and style the total and subtotal rows. The context-menu handlers switch
 * totals and colouring on or off, or run one filtered query.
 */
using System;
using System.Data.OleDb;
using System.Data;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using System.Drawing;

namespace caltalia
{
    public partial class bb_pd_sum : myform
    {
        ToolTip t = new ToolTip();
        cxtj tj = new cxtj();
        /// <summary>
        /// Template name given to lf.getsqlall; its text replaces the 流水明细表 placeholder in the
        /// analysis query.
        /// </summary>
        string sqlname = "报表_盘点流水明细表";
        /// <summary>
        /// Text put in place of 流水表条件. An empty value becomes "1=1" in cx_Click and keeps that
        /// value afterwards; the loss/surplus items set it for one query only.
        /// </summary>
        string tjstr = "";
        /// <summary>
        /// When false, dg1_Paint returns at once and applies no band colouring or row styling.
        /// </summary>
        bool ysis = true;
        public DataView dvkhdjb;
        public DataView dv2;
        /// <summary>
        /// Number of grouping levels (1 to 3) in the last query built; dg1_Paint uses it to decide
        /// which columns hold subtotal markers.
        /// </summary>
        int fz;
        public bb_pd_sum()
        {
            // Both rights are required, and "所有" grants either one. On failure the constructor
            // returns before InitializeComponent, so no controls exist and ok is false.
            string qxmc = "库存报表"; //权限名称特别注意!
            if (!lf.czqx.Contains(qxmc) && !lf.czqx.Contains("所有"))
            {
                MessageBox.Show("没有 [" + qxmc + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.ok = false;
                return;
            }
             qxmc = "进价查看"; //权限名称特别注意!
            if (!lf.czqx.Contains(qxmc) && !lf.czqx.Contains("所有"))
            {
                MessageBox.Show("没有 [" + qxmc + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.ok = false;
                return;
            }
            InitializeComponent();
        }

        private void bb_pd_sum_Load(object sender, EventArgs e)
        {
           // Sets the start to the first day of the month before d2, e.g. d2 = 15 March gives
           // AddDays(-14) = 1 March, then AddMonths(-1) = 1 February.
           d1.Value =d2.Value.AddDays(1-d2.Value.Day).AddMonths(-1) ;
           c1.Text = "供应商";
           cx_Click();
        }

        private void fastkh_Leave(object sender, EventArgs e)
        {
            
        }

        private void cx_Click()
        {
            dg1.Focus();
            string sql = lf.getsql("报表_盘点分析表");
            string kh = c1.Text.Trim();
            string pm = c2.Text.Trim();
            string fl = c3.Text.Trim();
            // With c2 empty only one level is used and c3 is ignored. The totals menu is not read
            // here, so the template's with rollup stays. The 分组选择 text is replaced first because
            // the new text contains 分组一, which the next Replace fills in.
            if (pm == "")
            {
                fz = 1;
                sql = sql.Replace("'' as 分组选择", "case when grouping([分组一])=1 then ' 合计' else isnull(分组一,'无') end as 分组一");
                sql = sql.Replace("分组一", kh);
                sql = sql.Replace("分组设置", kh);
            }
            if (pm != "" && fl == "")
            {
                // Duplicate columns are rejected before fz changes, so fz keeps its previous value
                // and nothing is rerun.
                if (kh == pm)
                {
                    MessageBox.Show("分组内容不能相同!请重新选择!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                fz = 2;
                // With totals on, grouping() marks rollup rows: the grand-total row shows ' 合计' in
                // the first column and each first-group subtotal shows ' 小计 ' in the second. With
                // totals off, with rollup becomes an order by, so no summary rows appear.
                if (this.计算合计数ToolStripMenuItem.Checked == true)
                {
                    sql = sql.Replace("'' as 分组选择", "case when grouping(分组一)=1 then ' 合计' else isnull(分组一,'无') end as 分组一," +
                  "\r\n                                        case when grouping([分组二])=1 and grouping([分组一])=0 then ' 小计 '   else isnull(分组二,'') end as 分组二");
                }
                else
                {
                    sql = sql.Replace("'' as 分组选择", "分组一,分组二");
                    sql = sql.Replace("with rollup", "order by 分组一,分组二");
                }
                sql = sql.Replace("分组一", kh);
                sql = sql.Replace("分组二", pm);
                sql = sql.Replace("分组设置", kh + "," + pm);
            }
            if (pm != "" && fl != "" )
            {
                // All three columns must be pairwise distinct.
                if (kh == pm || kh == fl || pm == fl )
                {
                    MessageBox.Show("分组内容不能相同!请重新选择!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                fz = 3;
                if (this.计算合计数ToolStripMenuItem.Checked == true)
                {
                    // The third-level subtotal label appears only where group three is rolled up
                    // but groups one and two are not.
                    sql = sql.Replace("'' as 分组选择", "case when grouping(分组一)=1 then ' 合计' else isnull(分组一,'无') end as 分组一," +
                  "\r\n                                        case when grouping([分组二])=1 and grouping([分组一])=0 then ' 小计 '   else isnull(分组二,'') end as 分组二," +
                  "\r\n                                        case when grouping([分组三])=1 and grouping([分组二])=0 and grouping([分组一])=0   then ' 小计 ' else isnull(分组三,'') end as 分组三");
                }
                else
                {
                    sql = sql.Replace("'' as 分组选择", "分组一,分组二,分组三");
                    sql = sql.Replace("with rollup", "order by 分组一,分组二,分组三");
                }
                sql = sql.Replace("分组一", kh);
                sql = sql.Replace("分组二", pm);
                sql = sql.Replace("分组三", fl);
                sql = sql.Replace("分组设置", kh + "," + pm + "," + fl);
            }
            string sqlall = lf.getsqlall(sqlname);
            // The date range is inclusive on both ends and written with ToShortDateString, so its
            // format follows the current culture.
            sqlall = sqlall.Replace("日期限制", "rq>='" + this.d1.Value.ToShortDateString() + "' and rq<='" +
                   this.d2.Value.ToShortDateString() + "'");
            sql = sql.Replace("流水明细表", sqlall);
            if (tjstr.Trim()=="" )
            {
                tjstr = "1=1";
            }
            sql = sql.Replace("流水表条件", tjstr);
            db_class fa = new db_class(sql);
            this.dvkhdjb = fa.GetDataView();
            // On a null result the grid, sc1 and tree1 keep showing the previous report.
            if (this.dvkhdjb == null)
            {
                return;
            }
            // Columns are cleared so the grid rebuilds them from the new view, whose column names
            // change with the chosen groups.
            dg1.Columns.Clear();
            dg1.DataSource = dvkhdjb;
            dg1.AutoResizeColumns();
            sc1.start(dvkhdjb, "");
            if (fz == 1)
            {
                tree1.addmenu(new string[1] { kh }, kh, dvkhdjb);
            }
            if (fz == 2)
            {
                tree1.addmenu(new string[2] { kh, pm }, kh,  dvkhdjb);
            }
            if (fz == 3)
            {
                tree1.addmenu(new string[3] { kh, pm, fl }, kh, dvkhdjb);
            }
            // Makes the same context menu reachable from the 功能 toolbar button; this happens only
            // after a query returns a view.
            cz.DropDown = m;
           
        }

        private void bb_pd_sum_FormClosed(object sender, FormClosedEventArgs e)
        {
            
        }

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            excelout fb = new excelout(dg1);
        }

        private void 设置显示内容ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reset before the dialog; the report is rebuilt only if the dialog leaves lf.edit
            // above zero.
            lf.edit = 0;
            setwz f = new setwz("报表_盘点分析表");
            f.ShowDialog(this);
            if (lf.edit > 0)
            {
                cx_Click();
            }
        }

        private void 复制ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell ==null )
            {
                return ;
            }
            // Copies the text of the selected cells, which are whole rows because of
            // FullRowSelect; true keeps the data on the clipboard after the program exits.
            Clipboard.SetDataObject(dg1.GetClipboardContent().GetText(), true);

        }

        private void dg1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
          
        }

        private void 导出ExcelToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            excelout fb = new excelout(dg1);
        }

        /// <summary>
        /// Restyles every row on every paint. Column 0 alternates between two colours each time its
        /// value changes. A repeated value gets the current band's colour, since flag1 has already
        /// flipped and !flag1 picks the same colour, and its text colour equals its background so
        /// it is hidden. Example with A, A, B: row 0 gets the first colour, row 1 the same colour
        /// with hidden text, row 2 SkyBlue.
        /// </summary>
        private void dg1_Paint(object sender, PaintEventArgs e)
        {
            if (ysis == false)
            {
                return;
            }
            string old1 = "";
            bool flag1 = true;
            string old2 = "";
            bool flag2 = true;
            for (int i = 0; i < dg1.Rows.Count; i++)
            {
                string srr0 = lf.dgcell_c(dg1[0, i]);
                if (fz >1  && srr0 != "合计")
                {
                    if (lf.dgcell_c(dg1[0, i]) != old1)
                    {
                        dg1.Rows[i].Cells[0].Style.BackColor = flag1 ? Color.FromArgb(192, 255, 255) : Color.SkyBlue;
                        if (lf.dgcell_c(dg1[1, i]) == "小计")
                        {
                            for (int k = 1; k < dg1.Columns.Count; k++)
                            {
                                dg1.Rows[i].Cells[k].Style.BackColor = flag1 ? Color.FromArgb(192, 255, 255) : Color.SkyBlue;
                            }
                        }
                        old1 = lf.dgcell_c(dg1[0, i]);
                        flag1 = !flag1;
                    }
                    else
                    {
                        dg1.Rows[i].Cells[0].Style.BackColor = !flag1 ? Color.FromArgb(192, 255, 255) : Color.SkyBlue;
                        dg1.Rows[i].Cells[0].Style.ForeColor = dg1.Rows[i].Cells[0].Style.BackColor;
                        if (lf.dgcell_c(dg1[1, i]) == "小计")
                        {
                           
                            for (int k = 1; k < dg1.Columns.Count; k++)
                            {
                                dg1.Rows[i].Cells[k].Style.BackColor = !flag1 ? Color.FromArgb(192, 255, 255) : Color.SkyBlue;
                            }
                        }
                    }
                }
                // Grand-total row: taller, yellow, text at the bottom.
                if (srr0.Trim() == "合计")
                {
                    dg1.Rows[i].Height = 30;
                    dg1.Rows[i].DefaultCellStyle.BackColor = Color.Yellow;
                     dg1.Rows[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomCenter;
                }
                if (fz > 1)
                {
                    string srr1 = lf.dgcell_c(dg1[1, i]);
                    // First-level subtotal rows, marked in column 1, are 40 high with blue text.
                    if (srr1.Trim() == "小计")
                    {
                        dg1.Rows[i].Height = 40;
                        dg1.Rows[i].DefaultCellStyle.ForeColor = Color.Blue ;
                        dg1.Rows[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopCenter ;
                    }
                }
                // With three levels, columns 1 onward get a second band pair keyed on column 1
                // values, and repeated column-1 values are hidden the same way. Column-2 subtotals
                // are 35 high with dark green text.
                if (fz > 2)
                {
                    if (lf.dgcell_c (dg1[1,i]) != "小计" && srr0 != "合计" )
                    {
                        if (lf.dgcell_c(dg1[1, i]) != old2)
                        {
                            for (int k = 1; k < dg1.Columns.Count; k++)
                            {
                                dg1.Rows[i].Cells[k].Style.BackColor = flag2 ? Color.PapayaWhip : Color.SeaShell;
                            }
                            old2 = lf.dgcell_c(dg1[1, i]);
                            flag2 = !flag2;
                        }
                        else
                        {
                            for (int k = 1; k < dg1.Columns.Count; k++)
                            {
                                dg1.Rows[i].Cells[k].Style.BackColor = !flag2 ? Color.PapayaWhip : Color.SeaShell;
                            }
                            dg1.Rows[i].Cells[1].Style.ForeColor = dg1.Rows[i].Cells[1].Style.BackColor;
                        }

                    }
                    string srr1 = lf.dgcell_c(dg1[2 , i]);
                    if (srr1.Trim() == "小计")
                    {
                        dg1.Rows[i].Height = 35;
                        dg1.Rows[i].DefaultCellStyle.ForeColor = Color.DarkGreen;
                        dg1.Rows[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;
                    }
                }
            }
        }


        private void 计算合计数ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only the checks change; cx_Click reads them on the next query, so the current grid
            // stays as it is.
            this.计算合计数ToolStripMenuItem.Checked =true ;
            this.不计算合计数ToolStripMenuItem.Checked = false ;
        }

        private void 不计算合计数ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.计算合计数ToolStripMenuItem.Checked = false;
            this.不计算合计数ToolStripMenuItem.Checked = true;
        }

        private void 使用彩色分组ToolStripMenuItem_Click(object sender, EventArgs e)
        {
             this.使用彩色分组ToolStripMenuItem.Checked =true ;
             this.不使用彩色分组ToolStripMenuItem.Checked = false;
             // Nothing forces a repaint here, so the change shows at the next repaint of dg1.
             ysis = true ;
        }

        private void 不使用彩色分组ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.使用彩色分组ToolStripMenuItem.Checked = false;
            this.不使用彩色分组ToolStripMenuItem.Checked = true;
            ysis = false;
        }

        private void bcx_Click(object sender, EventArgs e)
        {
            cx_Click();
        }

        private void 只计算亏损ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The sign filter on 数量 applies to this one query and is then cleared, so the next
            // 生成报表 runs unfiltered.
            tjstr = " 数量<0";
            cx_Click();
            tjstr = "";
        }

        private void 只计算盈余ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tjstr = " 数量>0";
            cx_Click();
            tjstr = "";
        }



    }
}
