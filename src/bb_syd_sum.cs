/*
 * Builds a grouped profit-and-loss report from a date range and up to three grouping fields chosen
 * in c1, c2 and c3. cx_Click fills in a SQL template by string replacement, runs it, and binds the
 * result to the grid, the tree and sc1. The grouping depth it finds is stored in fz, which
 * dg1_Paint reads on every paint to colour group bands and mark total and subtotal rows. Menu
 * items set whether rollup totals are used on the next query and whether colouring runs on the
 * next paint.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using Excel = Microsoft.Office.Interop.Excel;
namespace caltalia
{
    public partial class bb_syd_sum : myform
    {
        ToolTip t = new ToolTip();
        /// <summary>
        /// Supplies the extra filter condition that cx_Click puts into the query; an empty
        /// condition becomes 1=1.
        /// </summary>
        cxtj tj = new cxtj();
        /// <summary>
        /// Name of the detail query template that cx_Click fetches with lf.getsqlall and nests
        /// inside the report query.
        /// </summary>
        string sqlname = "报表_流水明细表"; 
        /// <summary>
        /// Result of the latest query. If a query returns null this becomes null, but the grid
        /// keeps showing its previous source.
        /// </summary>
        public DataView dvkhdjb = null; //公共参考数据集
        public DataView dv2 = null;
        /// <summary>
        /// Checks two permissions in turn. If either is missing it shows a message, sets ok to
        /// false and returns before InitializeComponent, so no controls are created.
        /// </summary>
        public bb_syd_sum()
        {
            String str = "销售报表";
            if (!lf.czqx.Contains(str) && !lf.czqx.Contains("所有"))
            {
                MessageBox.Show("没有 [" + str + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ok = false;
                return;
            }
            str = "进价查看";
            if (!lf.czqx.Contains(str) && !lf.czqx.Contains("所有"))
            {
                MessageBox.Show("没有 [" + str + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ok = false;
                return;
            }
            InitializeComponent();
        }
        /// <summary>
        /// Grouping depth, from 1 to 3, set by cx_Click after its checks pass. A rejected selection
        /// leaves the previous value in place.
        /// </summary>
        int fz = 0;
        bool ysis = true;//使用彩色分割
        private void bb_syd_sum_Load(object sender, EventArgs e)
        {
            // Sets d1 to the first day of the month before d2. For example, if d2 is 15 March,
            // AddDays(1-15) gives 1 March and AddMonths(-1) gives 1 February.
            d1.Value = d2.Value.AddDays(1 - d2.Value.Day).AddMonths(-1);
            c1.Text = "客户";
            c2.Text = "品名";

            // Runs the first query at once, grouped by customer then product name.
            cx_Click();
        }
        private void fastkh_Leave(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// The order of replacements matters here. The select-list text added for "'' as 分组选择"
        /// still contains the placeholders 分组一/二/三, and the later Replace calls turn those into the
        /// chosen field names.
        /// </summary>
        private void cx_Click()
        {
            dg1.Focus();
            string sql = lf.getsql("报表_损益分析表");

            string c1i = c1.Text.Trim();
            string c2i = c2.Text.Trim();
            string c3i = c3.Text.Trim();
           
            // One-level grouping. c3 is ignored here even if it has a value, and the rollup clause
            // is kept whatever the totals menu says.
            if (c2i == "")
            {
                fz = 1;   
                // In the rollup total row the grouping() value is 1, so that row is labelled '
                // 合计'. A null group value is shown as '无'.
                sql = sql.Replace("'' as 分组选择", "case when grouping([分组一])=1 then ' 合计' else isnull(分组一,'无') end as 分组一");
                sql = sql.Replace("分组一", c1i);
                sql = sql.Replace("分组设置", c1i);
            }
            if (c2i != "" && c3i == "")
            {
                // Picking the same field twice stops the query before fz or the grid change.
                if (c1i == c2i)
                {
                    MessageBox.Show("分组内容不能相同!请重新选择!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                fz = 2;
                if (计算合计数ToolStripMenuItem.Checked)
                {
                    // A row where only the second level is rolled up is a subtotal for one
                    // first-level value, so it is labelled ' 小计 '.
                    sql = sql.Replace("'' as 分组选择", @"case when grouping(分组一)=1 then ' 合计' else isnull(分组一,'无') end as 分组一,
                                        case when grouping([分组二])=1 and grouping([分组一])=0 then ' 小计 '   else isnull(分组二,'') end as 分组二");
                }
                else
                {
                    // Without totals, the plain fields are selected and the rollup clause becomes
                    // an ORDER BY, so rows arrive sorted by group with no total rows.
                    sql = sql.Replace("'' as 分组选择", "分组一,分组二");
                    sql = sql.Replace("with rollup", "order by 分组一,分组二");
                }
                sql = sql.Replace("分组一", c1i);
                sql = sql.Replace("分组二", c2i);
                sql = sql.Replace("分组设置", c1i+ "," + c2i);               
            }
            if (c2i != "" && c3i != "")
            {
                if (c1i == c2i || c1i == c3i || c2i == c3i)
                {
                    MessageBox.Show("分组内容不能相同!请重新选择!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                fz = 3;
                if (计算合计数ToolStripMenuItem.Checked)
                {
                    sql = sql.Replace("'' as 分组选择", @"case when grouping(分组一)=1 then ' 合计' else isnull(分组一,'无') end as 分组一,
                                        case when grouping([分组二])=1 and grouping([分组一])=0 then ' 小计 '   else isnull(分组二,'') end as 分组二,
                                        case when grouping([分组三])=1 and grouping([分组二])=0 and grouping([分组一])=0   then ' 小计 ' else isnull(分组三,'') end as 分组三");
                }
                else
                {
                    sql = sql.Replace("'' as 分组选择", "分组一,分组二,分组三");
                    sql = sql.Replace("with rollup", "order by 分组一,分组二,分组三");
                }
                sql = sql.Replace("分组一", c1i);
                sql = sql.Replace("分组二", c2i);
                sql = sql.Replace("分组三", c3i);
                sql = sql.Replace("分组设置", c1i+ "," + c2i+ "," + c3i);
            }
            String sqla = lf.getsqlall(sqlname);
            // The dates go in as literal text from ToShortDateString, so their format follows the
            // current culture.
            sqla = sqla.Replace("日期限制", "rq>='" + d1.Value.ToShortDateString() + "' and rq<='" + d2.Value.ToShortDateString() + "'");
            // This must run before the next line, which would otherwise turn xsd.ywlx into
            // syd.ywlx and leave it unreplaced.
            sqla = sqla.Replace("xsd.ywlx", "null");
            sqla = sqla.Replace("xsd", "syd");
            sql = sql.Replace("流水明细表", sqla);
  
            String tjstr = tj.gettjstr();
            if (tjstr.Trim() == "") {
                tjstr = "1=1";
            }
            sql = sql.Replace("流水表条件", tjstr);
            sql = sql.Replace("sl2", "null");
            db_class db = new db_class(sql);
            dvkhdjb = db.GetDataView();
            // On a null result the grid, tree and sc1 keep their earlier contents.
            if (dvkhdjb == null)
            {
                return;
            }           
            // Clearing the columns first stops columns from an earlier grouping staying when the
            // new result has a different shape.
            dg1.Columns.Clear();
            dg1.DataSource = dvkhdjb;
            dg1.AutoResizeColumns();
            sc1.start(dvkhdjb, "");
            // The tree gets the list of grouping fields in order, with the first field as its top
            // level.
            if (fz == 1)
            {
                tree1.addmenu(new string[]{c1i}, c1i, dvkhdjb);
            }
            if (fz == 2)
            {
                tree1.addmenu(new string[] { c1i,c2i }, c1i, dvkhdjb);
            }
            if (fz == 3)
            {
                tree1.addmenu(new string[] { c1i, c2i ,c3i}, c1i, dvkhdjb);
            }
            // The function drop-down shares the grid's context menu once a query has succeeded.
            cz.DropDown = m;
        }
        private void bb_syd_sum_FormClosed(object sender, FormClosedEventArgs e)
        {
        }
        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new excelout(dg1);
        }
        private void 设置显示内容ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lf.edit = 0;
            setwz set = new caltalia.setwz("报表_损益分析表");
            set.ShowDialog(this);
            // The query is run again only if lf.edit is above zero after the settings dialog
            // closes.
            if (lf.edit > 0)
            {
                cx_Click();
            }
        }
        private void 复制ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // With no current cell, nothing is copied; otherwise the text of the selected cells
            // goes to the clipboard.
            if (dg1.CurrentCell == null) return;
            Clipboard.SetDataObject(dg1.GetClipboardContent().GetText(), true);
        }
        private void dg1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
        }
        private void 导出ExcelToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            new excelout(dg1);
        }
        /// <summary>
        /// Restyles every row on each paint when colouring is on. xst holds the last first-column
        /// value and bo flips when that value changes, so each group shares one colour. For
        /// example, with values A, A, B, both A rows get (192,255,255) and the A label in the
        /// second row is hidden by matching its text colour to its background, and B gets SkyBlue.
        /// </summary>
        private void dg1_Paint(object sender, PaintEventArgs e)
        {
            if (!ysis) return;
            String xst = "";
            bool bo = true;

            String xst2 = "";
            bool bo2 = true;
            for (int n = 0; n < dg1.Rows.Count; n++)
            {
                String h0 = lf.dgcell_c(dg1[0, n]);
                if (fz > 1 && h0!="合计")   //2选1选3
                {
                    if (lf.dgcell_c(dg1[0, n]) != xst)
                    {
                        dg1.Rows[n].Cells[0].Style.BackColor = bo ? Color.FromArgb(192, 255, 255) : System.Drawing.Color.SkyBlue;
                        // A subtotal row carries its group's band colour across all columns.
                        if (lf.dgcell_c(dg1[1, n]) == "小计")
                        {
                            for (int ni = 1; ni < dg1.Columns.Count; ni++)
                            {
                                dg1.Rows[n].Cells[ni].Style.BackColor = bo ? Color.FromArgb(192, 255, 255) : System.Drawing.Color.SkyBlue;
                            }
                        }
                        xst = lf.dgcell_c(dg1[0, n]);
                        bo = !bo;
                    }
                    else
                    {
                        dg1.Rows[n].Cells[0].Style.BackColor = !bo ? Color.FromArgb(192, 255, 255) : System.Drawing.Color.SkyBlue;
                        dg1.Rows[n].Cells[0].Style.ForeColor = dg1.Rows[n].Cells[0].Style.BackColor;
                        if (lf.dgcell_c(dg1[1, n]) == "小计")
                        {
                            for (int ni = 1; ni < dg1.Columns.Count; ni++)
                            {
                                dg1.Rows[n].Cells[ni].Style.BackColor = !bo ? Color.FromArgb(192, 255, 255) : System.Drawing.Color.SkyBlue;
                            }
                        }
                    }
                }
                if (h0.Trim() == "合计")  //3奇偶行都要显示
                {
                    // The grand total row is made taller and yellow so it stands out.
                    dg1.Rows[n].Height = 30;
                    dg1.Rows[n].DefaultCellStyle.BackColor = Color.Yellow;
                    dg1.Rows[n].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomCenter;
                }
                // This check also runs when totals are off, but then no 小计 rows are produced.
                if (fz > 1) //230先2次 包括合计
                {
                    String hst = lf.dgcell_c(dg1[1, n]);
                    if (hst.Trim() == "小计")
                    {
                        dg1.Rows[n].Height = 40;
                        dg1.Rows[n].DefaultCellStyle.ForeColor = Color.Blue;
                        dg1.Rows[n].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;
                    }
                }
                if (fz > 2) //30先3次
                {
                    // Three levels: the second column gets a second banding with PapayaWhip and
                    // SeaShell, tracked by xst2 and bo2, and repeated second-column labels are
                    // hidden the same way.
                    if (lf.dgcell_c(dg1[1, n]) != "小计" && h0 != "合计")//3非合计,非小计
                    {
                        if (lf.dgcell_c(dg1[1, n]) != xst2)
                        {
                            for (int ni = 1; ni < dg1.Columns.Count; ni++)
                            {
                                dg1.Rows[n].Cells[ni].Style.BackColor = bo2 ? Color.PapayaWhip : Color.SeaShell;
                            }
                            xst2 = lf.dgcell_c(dg1[1, n]);
                            bo2 = !bo2;
                        }
                        else
                        {
                            for (int ni = 1; ni < dg1.Columns.Count; ni++)
                            {
                                dg1.Rows[n].Cells[ni].Style.BackColor = !bo2 ? Color.PapayaWhip : Color.SeaShell;
                            }
                            dg1.Rows[n].Cells[1].Style.ForeColor = dg1.Rows[n].Cells[1].Style.BackColor;
                        }
                    }
                    // Third-level subtotals are marked by 小计 in the third column and styled in
                    // dark green, 35 pixels high.
                    if (lf.dgcell_c(dg1[2, n]).Trim() == "小计")
                    {
                        dg1.Rows[n].Height = 35;
                        dg1.Rows[n].DefaultCellStyle.ForeColor = Color.DarkGreen;
                        dg1.Rows[n].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;
                    }
                }
            }
        }

        private void 计算合计数ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The two total items act as a radio pair; the choice only takes effect on the next
            // query.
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
            // This only sets the flag that dg1_Paint checks; the grid is not repainted here.
            ysis = true;
        }

        private void 不使用彩色分组ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            使用彩色分组ToolStripMenuItem.Checked = false;
            不使用彩色分组ToolStripMenuItem.Checked = true;
            ysis = false;
        }

        private void bcx_Click(object sender, EventArgs e)
        {
            cx_Click();
        }
    }
}
