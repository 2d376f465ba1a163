/*
 * Builds a gift-analysis report by filling in SQL templates, running the query and showing the
 * result in dg1. cx_Click turns the one to three grouping fields chosen in c1–c3 into grouping
 * columns, inserts a detail query limited to the d1–d2 date range, and adds the condition from tj.
 * It then binds the resulting view to dg1 and passes it to sc1 and tree1. dg1_Paint reads fz and
 * ysis to colour the group rows. The context-menu toggles only change flags, which the next query
 * or paint reads.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Management;
using Microsoft.Win32;
namespace caltalia
{
    public partial class bb_zsd_sum : myform
    {

        ToolTip t = new ToolTip();
        /// <summary>
        /// Supplies the extra filter text through gettjstr; cx_Click puts it in place of the 流水表条件
        /// placeholder.
        /// </summary>
        cxtj tj = new cxtj();

        /// <summary>
        /// Result of the latest query that returned a view; bound to dg1 and handed to sc1 and
        /// tree1.
        /// </summary>
        public DataView dvkhdjb;
        public DataView dv2;
        /// <summary>
        /// Number of grouping levels (1 to 3) set by cx_Click; dg1_Paint uses it to decide which
        /// columns hold group labels and subtotal markers.
        /// </summary>
        int fz = 0;

        private tree tree1;
        private SplitContainer splitContainer1;
        private scc sc1;
        private ToolStrip toolStrip1;
        ToolStripLabel toolStripLabel1;
        ContextMenuStrip m;
        ToolStripMenuItem 设置显示内容ToolStripMenuItem;
        ToolStripMenuItem 导出ExcelToolStripMenuItem1;
        ToolStripMenuItem 复制ToolStripMenuItem;
        ToolStripSeparator toolStripSeparator1;
        private ToolStripLabel toolStripLabel3;
        private DateTimePicker d2;
        private DateTimePicker d1;
        /// <summary>
        /// Name of the detail-query template that cx_Click embeds into the summary query.
        /// </summary>
        string sqlname = "报表_流水明细表";
        private dg dg1;
        private ToolStripComboBox c1;
        private ToolStripComboBox c2;
        private ToolStripComboBox c3;
        private ToolStripMenuItem 计算合计数ToolStripMenuItem;
        private ToolStripMenuItem 不计算合计数ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem 使用彩色分组ToolStripMenuItem;
        private ToolStripMenuItem 不使用彩色分组ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripLabel toolStripLabel6;
        private ToolStripLabel toolStripLabel7;
        private ToolStripLabel toolStripLabel4;
        private ToolStripDropDownButton cz;
        private ToolStripButton bcx;
        /// <summary>
        /// Controls whether dg1_Paint applies group colouring; switched by the two colour menu
        /// items.
        /// </summary>
        bool ysis=true;
        

        public bb_zsd_sum()
        {
            // 权限
            string ff ="销售报表";
            // Access is granted if czqx contains either the 销售报表 right or 所有.
            if (!(lf.czqx.Contains(ff) || lf.czqx.Contains("所有")))
            {
                MessageBox.Show("没有 [" + ff + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Returning here skips InitializeComponent, so none of the form's controls are
                // created.
                this.ok= false;  //直接退出事件
                return;
            }




            InitializeComponent();

        }


        private void bb_zsd_sum_Load(object sender, EventArgs e)
        {
           
            // Sets d1 to the first day of the month before d2. For example, if d2 is on day 15,
            // AddDays(1-15) moves back 14 days to day 1, and AddMonths(-1) then gives day 1 of the
            // previous month.
            d1.Value = d2.Value.AddDays(1 - d2.Value.Day).AddMonths(-1);
            c1.Text = "客户";
            c2.Text = "品名";
            // Runs the query at once with the defaults 客户 → 品名 and an empty c3, so the first
            // report has two levels.
            cx_Click();


        }

        private void fastkh_Leave(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Every step below uses plain substring Replace on the whole SQL text, so the order
        /// matters. The select-list placeholder is expanded first because the inserted text itself
        /// contains 分组一/分组二/分组三, which are replaced afterwards with the chosen field names.
        /// </summary>
        private void cx_Click()
        {
           
            dg1.Focus();
            string str = lf.getsql("报表_赠送分析表");

            string tjstr = "";

            string fz1 = c1.Text.Trim();
            string fz2 = c2.Text.Trim();
            string fz3 = c3.Text.Trim();

            // With c2 empty, c3 is ignored, and the totals menu item is not checked, so the
            // template's rollup is kept.
            if (fz2 == "")
            {
                fz = 1;

                //select
                str =str.Replace("'' as 分组选择", "case when grouping([分组一])=1 then ' 合计' else isnull(分组一,'无') end as 分组一");

                //替换字符
                str = str.Replace("分组一", fz1);
                // 分组设置 stands for the grouping column list, here the single field.
                str = str.Replace("分组设置", fz1);

            }

            if (fz2 != "" && fz3 == "")
            {
               
                // The two levels must name different fields; the query is not run otherwise.
                if (fz1 == fz2)
                {
                    MessageBox.Show("分组内容不能相同!请重新选择!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                fz = 2;

                //select
                if (计算合计数ToolStripMenuItem.Checked)
                {

                    // Rows produced by rollup are labelled through grouping(): the grand-total row
                    // becomes ' 合计' and a first-level subtotal becomes ' 小计 '. A null first-level
                    // value shows as '无' and a null second-level value as ''.
                    str = str.Replace("'' as 分组选择", "case when grouping(分组一)=1 then ' 合计' else isnull(分组一,'无') end as 分组一,\r\n                                        case when grouping([分组二])=1 and grouping([分组一])=0 then ' 小计 '   else isnull(分组二,'') end as 分组二");
                                                      
                }
                else
                {
                    str = str.Replace("'' as 分组选择", "分组一,分组二"); 
                    // Without totals there are no grouping() calls, so rollup is swapped for a
                    // plain ordering by both levels.
                    str = str.Replace("with rollup", "order by 分组一,分组二");
                }

                str = str.Replace("分组一", fz1);

                str = str.Replace("分组二", fz2);


                // For example, c1 = 客户 and c2 = 品名 give the grouping list "客户,品名".
                str = str.Replace("分组设置", fz1+"," + fz2);
               
            }

            if (fz2 != "" && fz3 != "")
            {
                // All three fields must be distinct; any pair that matches stops the query.
                if (fz1 == fz2 || fz1 == fz3 || fz2 == fz3)
                {
                    MessageBox.Show("分组内容不能相同!请重新选择!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                fz = 3;


                //select
                if (计算合计数ToolStripMenuItem.Checked)
                {


                    // Same labelling as the two-level case. A third-level subtotal is marked only
                    // when levels one and two are both real values, that is, when grouping()
                    // returns 0 for them.
                    str = str.Replace("'' as 分组选择", "case when grouping(分组一)=1 then ' 合计' else isnull(分组一,'无') end as 分组一,\r\n                                        case when grouping([分组二])=1 and grouping([分组一])=0 then ' 小计 '   else isnull(分组二,'') end as 分组二,\r\n                                        case when grouping([分组三])=1 and grouping([分组二])=0 and grouping([分组一])=0   then ' 小计 ' else isnull(分组三,'') end as 分组三");



                }
                else
                {

                    str = str.Replace("'' as 分组选择", "分组一,分组二,分组三");
                    str = str.Replace("with rollup", "order by 分组一,分组二,分组三");
              
                }


                //替换字符
                str = str.Replace("分组一", fz1);

                str = str.Replace("分组二", fz2);
                str = str.Replace("分组三", fz3);


                str = str.Replace("分组设置", fz1 + "," + fz2 + "," + fz3);
            }

            //流水明细表
            string str1 = lf.getsqlall(sqlname);

            // Both bounds are inclusive and use the current culture's short date format.
            str1 = str1.Replace("日期限制", "rq>='" + d1.Value.ToShortDateString() + "' and rq<='" + d2.Value.ToShortDateString() + "'");
            // Must run before the general xsd → zsd replacement; otherwise xsd.ywlx would become
            // zsd.ywlx and no longer match.
            str1 = str1.Replace("xsd.ywlx", "null");
            str1 = str1.Replace("xsd", "zsd");
            // The detail query is inlined into the summary query where 流水明细表 appears.
            str = str.Replace("流水明细表", str1);

            tjstr = tj.gettjstr();
            if (tjstr.Trim() == "")
            {
                // An empty condition becomes 1=1 so the surrounding SQL stays valid.
                tjstr = "1=1";
            }
            str = str.Replace("流水表条件", tjstr);

            str = str.Replace("sl2", "null");




            db_class db = new db_class(str);
            dvkhdjb = db.GetDataView();
            // If no view comes back, the grid, sc1 and tree1 keep their previous contents.
            if (dvkhdjb == null)
            {
                return;
            }
           


            // Clearing the columns first stops columns from an earlier grouping from staying on
            // the grid after rebinding.
            dg1.Columns.Clear();
            dg1.DataSource = dvkhdjb;
            dg1.AutoResizeColumns();

            sc1.start(dvkhdjb, "");

            if (fz == 1)
            {
                // The tree receives the grouping field names, the first-level field and the new
                // view.
                tree1.addmenu(new string[] {fz1 },fz1, dvkhdjb);

            }

            if (fz == 2)
            {
                tree1.addmenu(new string[] { fz1 ,fz2},fz1, dvkhdjb);

            }

            if (fz == 3)
            {

                tree1.addmenu(new string[] { fz1,fz2,fz3}, fz1, dvkhdjb);

            }
        

            
           // The 功能 drop-down button shows the same menu as the grid's right-click menu.
           cz.DropDown = m;
        }

        private void bb_zsd_sum_FormClosed(object sender, FormClosedEventArgs e)
        {




        }

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new excelout(dg1);

        }
        private void 设置显示内容ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The setting dialog is expected to raise lf.edit; the query is re-run only if lf.edit
            // is above zero after the dialog closes.
            lf.edit = 0;
            setwz set = new setwz("报表_赠送分析表");
            set.ShowDialog(this);
            if (lf.edit > 0)
            {

                cx_Click();

            }
        }
        private void 复制ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null) { return; }

            // Copies the selected cells as text; passing true keeps the data on the clipboard
            // after the application exits.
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
        /// Restyles every row on each paint. With at least two levels, column 0 alternates between
        /// two colours each time the first-level value changes, and repeated labels are hidden by
        /// setting their text colour equal to the background. For example, values A, A, B give
        /// light cyan for the first A, light cyan with hidden text for the second A, and SkyBlue
        /// for B.
        /// </summary>
        private void dg1_Paint(object sender, PaintEventArgs e)
        {
            if (!ysis) { return; }
            string fz1 = "";
            bool cl1 = true;

            string fz2 = "";
            bool cl2 = true;
            for (int i = 0; i < dg1.Rows.Count; i++)
            {

                string l1 = lf.dgcell_c(dg1[0, i]);

                //第一个分组不高亮
                if (fz > 1 && l1 != "合计")
                {

                    if (lf.dgcell_c(dg1[0, i]) != fz1)
                    {
                        dg1.Rows[i].Cells[0].Style.BackColor = cl1 ? Color.FromArgb(192, 255, 255) : Color.SkyBlue;

                        // A first-level subtotal row gets the same colour across all of its
                        // columns.
                        if (lf.dgcell_c(dg1[1, i]) == "小计")
                        {
                            for (int tl = 1; tl < dg1.Columns.Count; tl++)
                                dg1.Rows[i].Cells[tl].Style.BackColor = cl1 ? Color.FromArgb(192, 255, 255) : Color.SkyBlue;
                        }

                        fz1 = lf.dgcell_c(dg1[0, i]);
                        cl1 = !cl1;
                    }
                    else
                    {

                        dg1.Rows[i].Cells[0].Style.BackColor = !cl1 ? Color.FromArgb(192, 255, 255) : Color.SkyBlue;
                        dg1.Rows[i].Cells[0].Style.ForeColor = dg1.Rows[i].Cells[0].Style.BackColor;

                        if (lf.dgcell_c(dg1[1, i]) == "小计")
                        {
                            for (int tl = 1; tl < dg1.Columns.Count; tl++)
                                dg1.Rows[i].Cells[tl].Style.BackColor = !cl1 ? Color.FromArgb(192, 255, 255) : Color.SkyBlue;
                        }
                    }

                }



                if (l1.Trim() == "合计")
                {
                    // The grand-total row is made taller, yellow and bottom-aligned.
                    dg1.Rows[i].Height = 30;
                    dg1.Rows[i].DefaultCellStyle.BackColor = Color.Yellow;
                    dg1.Rows[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomCenter;
                }


                if (fz > 1)
                {
                    string l2 = lf.dgcell_c(dg1[1, i]);
                    // A subtotal marker in column 1 means a first-level subtotal: the row is made
                    // taller, blue and top-aligned.
                    if (l2.Trim() == "小计")
                    {
                        dg1.Rows[i].Height = 40;
                        dg1.Rows[i].DefaultCellStyle.ForeColor = Color.Blue;
                        dg1.Rows[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;

                    }

                
                }

                // With three levels, columns 1 onward alternate PapayaWhip/SeaShell each time the
                // second-level value changes. Subtotal and total rows are skipped, and repeated
                // second-level labels are hidden the same way as in column 0.
                if (fz > 2)
                {
                    if (lf.dgcell_c(dg1[1, i]) != "小计" && l1 != "合计")
                    {
                        if (lf.dgcell_c(dg1[1, i]) != fz2)
                        {
                            
                            for (int tl = 1; tl < dg1.Columns.Count; tl++)
                            dg1.Rows[i].Cells[tl].Style.BackColor = cl2 ? Color.PapayaWhip  : Color.SeaShell;

                            fz2 = lf.dgcell_c(dg1[1, i]);
                            cl2 = !cl2;

                            
                        }
                        else
                        {
                            for (int tl = 1; tl < dg1.Columns.Count; tl++)
                                dg1.Rows[i].Cells[tl].Style.BackColor = !cl2 ? Color.PapayaWhip : Color.SeaShell;
                            
                            dg1.Rows[i].Cells[1].Style.ForeColor = dg1.Rows[i].Cells[1].Style.BackColor;
                        
                        }
                        
                        }

                    string l3 = lf.dgcell_c(dg1[2, i]);
                    // A marker in column 2 indicates a second-level subtotal row and is shown in
                    // dark green.
                    if (l3.Trim() == "小计")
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
            // Only the check marks change here; cx_Click reads them on the next report run.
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
            // Takes effect the next time dg1 paints.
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
            // Rebuilds the report with the current dates, groups and filter.
            cx_Click();
        }



    }
}
