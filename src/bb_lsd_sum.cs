/*
 * Builds a grouped report from a SQL template and shows it in dg1. cx_Click fills the template's
 * placeholders with one to three grouping columns from c1–c3, the d1–d2 date range and optional
 * customer and product lists. It runs the query and gives the resulting view to the grid, sc1 and
 * tree1. dg1_Paint then colours rows by group and styles total and subtotal rows, using fz from
 * the last query to know how many leading columns hold group labels. The menu toggles for totals
 * and colouring only set flags that the next query or paint reads.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows;
using System.Windows.Forms;
using System.Data.SqlClient;
using Excel = Microsoft.Office.Interop.Excel;

namespace caltalia
{
    public partial class bb_lsd_sum : myform
    {
        /// <summary>
        /// Result of the last query that returned a view; a null result leaves the previous one
        /// bound.
        /// </summary>
        public DataView dvkhdjb;
        public DataView dv2;
        ToolTip t = new ToolTip();
        /// <summary>
        /// Number of grouping columns (1–3) chosen for the last query; dg1_Paint uses it to decide
        /// which leading columns to treat as group labels.
        /// </summary>
        int fz;
        cxtj tj=new cxtj();
        /// <summary>
        /// Name of the detail-row template that cx_Click fetches and rewrites, then splices in
        /// where the report template has the 流水明细表 placeholder.
        /// </summary>
        string sqlname = "报表_流水明细表";
        /// <summary>
        /// Colouring switch read at the start of each dg1_Paint; the two colour menu items set it.
        /// </summary>
        bool ysis = true;
      

        /// <summary>
        /// Inserted verbatim inside 客户 in (...); empty means no customer filter. spcxtj works the
        /// same way for 品名.
        /// </summary>
        public string khcxtj = "";
        public string spcxtj = "";

        public bb_lsd_sum()
        {
            string okname = "客户报表";
            // If the permission check fails, the constructor sets ok to false and returns before
            // InitializeComponent, so none of the form's controls exist.
            if (!(lf.czqx.Contains(okname) || lf.czqx.Contains("所有"))) { MessageBox.Show("没有 [" + okname + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); ok = false; return; }

            InitializeComponent();
        }

        private void bb_lsd_sum_Load(object sender, EventArgs e)
     {
           
            // Moves d1 to the first day of the month before d2's month. Example: d2 = 15 March
            // gives AddDays(-14) = 1 March, then AddMonths(-1) = 1 February.
            d1.Value = d2.Value.AddDays(1 - d2.Value.Day).AddMonths(-1);
            // Presetting c1 and c2 with c3 left blank makes the first query take the two-level
            // branch.
            c1.Text = "客户";
            c2.Text = "品名";
            
            cx_Click();
          

        }

       
        private void fastkh_Leave(object sender, EventArgs e)
        {
        }



        private void cx_Click()
        {
            dg1.Focus();
            string sql = lf.getsql("报表_客户实销分析表");
            string z1 = c1.Text.Trim();
            string z2 = c2.Text.Trim();
            string z3 = c3.Text.Trim();

            // Single-level grouping. The CASE is inserted before the token replacement so its 分组一
            // tokens are also renamed to the chosen column. The totals option is not read here, so
            // the template's rollup stays.
            if (z2 == "")
            {
                fz = 1; sql = sql.Replace("'' as 分组选择", "case when grouping([分组一])=1 then ' 合计' else isnull(分组一,'无') end as 分组一");
                sql = sql.Replace("分组一", z1);
                sql = sql.Replace("分组设置", z1);
            }

            if (z2 != "" && z3 == "")
            {
                // Returns before fz or the grid change, so the previous report stays shown.
                if (z1 == z2) { MessageBox.Show("分组内容不能相同!请重新选择!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
                fz = 2;
                if (计算合计数ToolStripMenuItem.Checked)
                {
                    sql = sql.Replace("'' as 分组选择", @"case when grouping(分组一)=1 then ' 合计' else isnull(分组一,'无') end as 分组一,
                                        case when grouping([分组二])=1 and grouping([分组一])=0 then ' 小计 '   else isnull(分组二,'') end as 分组二");
                }
                else
                {
                    // Without totals, plain columns are selected and the template's with rollup
                    // text becomes an ORDER BY, so no total or subtotal rows come back.
                    sql = sql.Replace("'' as 分组选择", "分组一,分组二"); sql = sql.Replace("with rollup", "order by 分组一,分组二");
                }
                
                sql = sql.Replace("分组一", z1);
                sql = sql.Replace("分组二", z2);
                // The 分组设置 placeholder receives the chosen columns as a comma-separated list, in
                // the same order as the labels.
                sql = sql.Replace("分组设置", z1+","+z2);
            }

            if (z2 != "" && z3 != "")
            {
                // Any two equal choices are rejected, because the same column would appear twice
                // among the grouping columns.
                if (z1 == z2 || z1 == z3 || z2 == z3)
                { MessageBox.Show("分组内容不能相同!请重新选择!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
                fz = 3;
                if (计算合计数ToolStripMenuItem.Checked)
                {
                    // Each level shows ' 小计 ' only when all outer levels are still grouped, so
                    // subtotals appear at each nesting level and the all-rolled-up row shows '
                    // 合计'.
                    sql = sql.Replace("'' as 分组选择", @"case when grouping(分组一)=1 then ' 合计' else isnull(分组一,'无') end as 分组一,
                                        case when grouping([分组二])=1 and grouping([分组一])=0 then ' 小计 '   else isnull(分组二,'') end as 分组二,
                                        case when grouping([分组三])=1 and grouping([分组二])=0 and grouping([分组一])=0   then ' 小计 ' else isnull(分组三,'') end as 分组三");
                }
                else
                {
                    sql = sql.Replace("'' as 分组选择", "分组一,分组二,分组三");
                    sql = sql.Replace("with rollup", "order by 分组一,分组二,分组三");
                }

                sql = sql.Replace("分组一", z1);
                sql = sql.Replace("分组二", z2);
                sql = sql.Replace("分组三", z3);
                sql = sql.Replace("分组设置", z1 + "," + z2 + ","+z3);
            }





           string xlb=lf.getsqlall(sqlname);
            // Both date bounds are inclusive, and the literal follows the current culture's short
            // date format. Nothing checks that d1 is not after d2.
            xlb = xlb.Replace("日期限制", "rq>='" + d1.Value.ToShortDateString() + "' and rq<='" + d2.Value.ToShortDateString() + "'");

             // These specific xsdmx and xsd.ywlx replacements must run before the blanket xsd to
             // lsd replacement. Afterwards those tokens would read lsdmx.pc and so on and would no
             // longer match.
             xlb = xlb.Replace("xsdmx.pc", "null");

             xlb = xlb.Replace("xsd.ywlx", "null");
             xlb = xlb.Replace("xsdmx.ck", "0");
            xlb = xlb.Replace("xsd", "lsd");
            xlb = xlb.Replace("sl2", "null");
             
             sql = sql.Replace("流水明细表",xlb);


            // Example: khcxtj = 'A','B' with spcxtj empty gives 客户 in ('A','B'); with both empty
            // the condition is 1=1.
            string tjstring = (khcxtj=="")?"1=1":"客户 in (" + khcxtj + ")";
            tjstring +=(spcxtj=="")?"":"and 品名 in (" + spcxtj + ")";
             sql = sql.Replace("流水表条件", tjstring);

            db_class db = new db_class(sql);

            dvkhdjb = db.GetDataView();

            if (dvkhdjb == null) return;
            // Clearing the columns before rebinding stops columns from a previous grouping from
            // lingering next to the new result.
            dg1.Columns.Clear();
            dg1.DataSource = dvkhdjb;


            dg1.AutoResizeColumns();

            sc1.start(dvkhdjb, "");

            if (fz == 1)
                tree1.addmenu(new string[] {z1 },z1, dvkhdjb);
            if (fz == 2)
                tree1.addmenu(new string[] {z1,z2 },z1, dvkhdjb);
            if (fz == 3)
                tree1.addmenu(new string[] {z1, z2, z3 }, z1, dvkhdjb);


            // The toolbar's 功能 drop-down reuses the grid's context menu, so both show the same
            // items.
            cz.DropDown =m;

        }



            private void bb_lsd_sum_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

            private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
            {
                new excelout(dg1);
            }

       



            private void 设置显示内容ToolStripMenuItem_Click(object sender, EventArgs e)
            {
                // lf.edit is reset before the dialog; only a positive value after it closes causes
                // a re-query.
                lf.edit = 0;
                setwz x = new setwz("报表_客户实销分析表");
                x.ShowDialog(this);
                if (lf.edit > 0)
                {
                    cx_Click();


                }
            }

            private void 复制ToolStripMenuItem_Click(object sender, EventArgs e)
            {
                if (dg1.CurrentCell == null) return;
                // Copies the grid's current selection as text; the null CurrentCell check skips an
                // empty or unfocused grid.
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
            /// Restyles every row on each paint. js1 and sf1 track the last first-column label and
            /// its shade; js2 and sf2 do the same for the second column. The first row of a new
            /// label flips the toggle. Later rows use the negated toggle, which matches that first
            /// row, so a whole group shares one shade.
            /// </summary>
            private void dg1_Paint(object sender, PaintEventArgs e)
            {
                if (!ysis) return;
                string js1 = ""; bool sf1= true; string js2 = ""; bool sf2=true;
                for (int i = 0; i < dg1.Rows.Count; i++)
                {
                    string z=lf.dgcell_c(dg1[0, i]);
                    if (fz > 1 && z!= "合计")
                    {
                        if (lf.dgcell_c(dg1[0,i])!=js1)
                        {
                            dg1.Rows[i].Cells[0].Style.BackColor = sf1 ? Color.FromArgb(192, 255, 255) : Color.SkyBlue;
                            if (lf.dgcell_c(dg1[1,i]) == "小计")
                            {
                                for (int n = 1; n < dg1.Columns.Count; n++)
                                    dg1.Rows[i].Cells[n].Style.BackColor = sf1 ? Color.FromArgb(192, 255, 255) : Color.SkyBlue;
                            }
                            js1=lf.dgcell_c(dg1[0,i]);
                            sf1= !sf1;
                        }
                        else
                        {

                            dg1.Rows[i].Cells[0].Style.BackColor = (!sf1) ? Color.FromArgb(192, 255, 255) : Color.SkyBlue;
                            // Setting the text colour to the background colour hides the repeated
                            // group label on rows after the first.
                            dg1.Rows[i].Cells[0].Style.ForeColor = dg1.Rows[i].Cells[0].Style.BackColor;
                            if (lf.dgcell_c(dg1[1,i])== "小计")
                            {
                                for (int n = 1; n < dg1.Columns.Count; n++)
                                    dg1.Rows[i].Cells[n].Style.BackColor = (!sf1) ? Color.FromArgb(192, 255, 255) : Color.SkyBlue;
                            }

                        }

                    }




                    if (z.Trim() == "合计")
                    {


                        // The grand-total row is made taller and yellow. It is matched after
                        // trimming, because the query labels it ' 合计' with a leading space.
                        dg1.Rows[i].Height = 30;
                        dg1.Rows[i].DefaultCellStyle.BackColor = Color.Yellow;
                        dg1.Rows[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomCenter;
                    }

                    if (fz > 1)
                    {

                        string z1 = lf.dgcell_c(dg1[1, i]);

                        // A 小计 in the second column marks a first-level subtotal row.
                        if (z1.Trim() == "小计")
                        {
                            dg1.Rows[i].Height = 40;
                            dg1.Rows[i].DefaultCellStyle.ForeColor = Color.Blue;
                            dg1.Rows[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;
                        }
  
                    }
                    
                    if (fz > 2)
                    {
                        // Third-level shading covers columns 1 onward and skips subtotal and total
                        // rows, so their own styling is kept.
                        if (lf.dgcell_c(dg1[1, i])!="小计" && z != "合计")
                        {
                            if (lf.dgcell_c(dg1[1,i])!=js2)
                            {
                                for (int s = 1; s < dg1.Columns.Count; s++)
                                    dg1.Rows[i].Cells[s].Style.BackColor = sf2 ? Color.PapayaWhip : Color.SeaShell;
                                js2 = lf.dgcell_c(dg1[1,i]);
                                sf2 = !sf2;
                            }
                            else
                            {
                                for (int x = 1; x < dg1.Columns.Count; x++)
                                    dg1.Rows[i].Cells[x].Style.BackColor = (!sf2) ? Color.PapayaWhip : Color.SeaShell;
                                dg1.Rows[i].Cells[1].Style.ForeColor = dg1.Rows[i].Cells[1].Style.BackColor;
                            }

                        }


                        string z2 = lf.dgcell_c(dg1[2, i]);

                        // A 小计 in the third column marks a second-level subtotal row, styled
                        // differently from first-level ones.
                        if (z2.Trim() == "小计")
                        {
                            dg1.Rows[i].Height = 35;
                            dg1.Rows[i].DefaultCellStyle.ForeColor = Color.DarkGreen;
                            dg1.Rows[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;
                        }

                    }
                }

            }

            /// <summary>
            /// Only the checkmarks change; the choice takes effect when cx_Click next runs.
            /// </summary>
            private void 计算合计数ToolStripMenuItem_Click(object sender, EventArgs e)
            {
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
                // Turning colouring off stops further restyling but does not itself clear colours
                // already set on existing cells.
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

            private void 选择客户ToolStripMenuItem_Click(object sender, EventArgs e)
            {
               
                // The picker is seeded with the current list. lf.temp is read back unconditionally
                // after the dialog closes, and the report is re-queried.
                cx_tj_sele x = new cx_tj_sele("资料_客户表", "名称", "资料_客户表", "名称", khcxtj);
                x.ShowDialog();
                khcxtj = lf.temp;

                cx_Click();


            }

            private void 选择商品ToolStripMenuItem_Click(object sender, EventArgs e)
            {
                
                cx_tj_sele x = new cx_tj_sele("资料_商品表", "品名", "资料_商品表", "品名", spcxtj);
                x.ShowDialog();
                spcxtj = lf.temp;

                cx_Click();
            }
        
            

    }
}
