/*
 * Builds a sales pivot report: row groups chosen in c1 to c3 run down the grid, each distinct
 * value of the cfz field becomes a column, and csum picks the measure summed into the cells. dgcx
 * runs two SQL queries made by text substitution into a base statement from lf.getsqlall. The
 * first finds the column values, and the second groups the rows with rollup subtotals and binds
 * the result to dg1 and tree1. lx (sales, returns or both) must be set before dgcx runs, and dgcx
 * sets fz, which dg1_Paint then reads to shade groups and subtotal rows. The last settings are
 * saved to the setis table and restored on load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace caltalia
{
    public class bb_xs_ts : myform
    {
        /// <summary>
        /// Result of the pivot query, bound to dg1 and handed to sc1 and tree1. When the query
        /// yields null, dgcx returns and the grid keeps its previous data source.
        /// </summary>
        public System.Data.DataView dvkhdjb;
        public System.Data.DataView dv2;
        /// <summary>
        /// 设置当前分组,方便设置各类颜色
        /// </summary>
        private int fz;
        /// <summary>
        /// 设置当前查询类型,销售=0, 退货=1,全部=2
        /// </summary>
        private int lx;
        private System.ComponentModel.IContainer components;
        private tree tree1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private scc sc1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ContextMenuStrip m;
        private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 复制ToolStripMenuItem;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.DateTimePicker d2;
        private System.Windows.Forms.DateTimePicker d1;
        private dg dg1;
        private System.Windows.Forms.ToolStripComboBox c1;
        private System.Windows.Forms.ToolStripComboBox c2;
        private System.Windows.Forms.ToolStripComboBox c3;
        private System.Windows.Forms.ToolStripMenuItem 计算合计数ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 不计算合计数ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem 使用彩色分组ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 不使用彩色分组ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel6;
        private System.Windows.Forms.ToolStripLabel toolStripLabel7;
        private System.Windows.Forms.ToolStripButton cx;
        private System.Windows.Forms.ToolStripDropDownButton cz;
        private System.Windows.Forms.ToolStripLabel toolStripLabel4;
        private System.Windows.Forms.ToolStripComboBox cfz;
        private System.Windows.Forms.ToolStripLabel toolStripLabel8;
        private System.Windows.Forms.ToolStripComboBox csum;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem 选择客户ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 选择商品ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 包含未销售客户ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        ToolTip t = new ToolTip();//表头提示
        /// <summary>
        /// Key passed to lf.getsqlall; dgcx relies on that statement holding the text 日期限制, the
        /// table prefix xsd, and INNER JOIN khb for the unsold-customer option.
        /// </summary>
        string sqlname = "报表_流水明细表";
        /// <summary>
        /// Toggled by the two colour menu items; when false, dg1_Paint returns at once and leaves
        /// the grid's default styling.
        /// </summary>
        bool ysis = true;
        /// <summary>
        /// Inserted verbatim into an IN (...) clause on 客户; empty means no customer filter. It is
        /// filled from lf.temp after the selection dialog closes.
        /// </summary>
        public string khcxtj = "";//客户公司名
        /// <summary>
        /// Same use as khcxtj, but as an IN (...) filter on 品名.
        /// </summary>
        public string spcxtj = "";//商品名
        /// <summary>
        /// If the permission list lacks this report and lacks 所有, ok is set false and
        /// InitializeComponent is skipped, so every control stays null and the form must not be
        /// loaded.
        /// </summary>
        public bb_xs_ts()
        {
            string cs="销售报表";
            if (!(lf.czqx.Contains(cs) || lf.czqx.Contains("所有")))
            {
                MessageBox.Show("没有 [" + cs + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ok = false;
                return;
            }

            InitializeComponent();
        }
        /// <summary>
        /// Defaults the start date to the first day of the month before the end date, e.g. d2 = 15
        /// March gives AddDays(-14) = 1 March, then AddMonths(-1) = 1 February.
        /// </summary>
        private void bbxs2_Load(object sender, EventArgs e)
        {
            d1.Value = d2.Value.AddDays(1 - d2.Value.Day).AddMonths(-1);
            c1.Text = "客户";
            cfz.Text = "月份";
            csum.Text = "销售额";


            //从数据库取得上次设置值
            db_class dbc = new db_class("select setis from setis where name='销售透视报表'");
            string setis = dbc.GetOneString("");
            // An empty string means nothing was saved yet, so the defaults set above stay in
            // place.
            if (setis != "")
            {
                // The saved setting has seven comma-separated fields: row group 1, 2, 3, column
                // group, measure, the include-unsold-customers flag (1 or 0) and the start date.
                // This is the order in which the query saves it, so both places must change together.
                string[] temp = setis.Split(',');
                c1.Text = temp[0];
                c2.Text = temp[1];
                c3.Text = temp[2];
                cfz.Text = temp[3];
                csum.Text = temp[4];
                包含未销售客户ToolStripMenuItem.Checked = (temp[5]=="1");
                // Parsed with the current culture; the value was written with ToShortDateString in
                // dgcx, so both sides must use the same culture.
                d1.Value = DateTime.Parse(temp[6]);
            }
            // Runs the first query in sales mode, because cx_Click sets lx to 0.
            cx_Click(null, null);
        }
        private void fastkh_Leave(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 重新生成透视数据
        /// </summary>
        private void dgcx()
        {
            //取得运行的命令 
            string cmdstr = cfz.Text;//横向分组
            // This copy of the base statement is used only to list the distinct values of the
            // column field.
            string sqlarl = lf.getsqlall(sqlname);
            if (包含未销售客户ToolStripMenuItem.Checked)
            {
                // An outer join keeps customers with no sales lines; their rows have no rq, which
                // is why the date condition below also lets rows with an empty rq through.
                sqlarl = sqlarl.Replace("INNER JOIN khb", "right OUTER JOIN khb");
            }



            // The date range is written as literal short-date strings; the or-branch keeps
            // dateless rows from the outer join.
            sqlarl = sqlarl.Replace("日期限制", "(rq>='" + d1.Value.ToShortDateString() + "' and rq<='" + d2.Value.ToShortDateString() + "') or isnull(rq,'')=''");
            if (lx == 1)//只显示退货
                sqlarl = sqlarl.Replace("xsd", "xsthd");
            if (lx == 2)//显示全部 合并销售与退货
                sqlarl = sqlarl + " union all " + sqlarl.Replace("xsd", "xsthd");

            // order by 1 sorts the distinct values, and that order becomes the left-to-right order
            // of the pivot columns.
            string cmd = "select " + cmdstr + " from (流水明细表) as fzb where 流水表条件 group by " + cmdstr + " order by 1";
            cmd = cmd.Replace("流水明细表", sqlarl);
            string khsele1 = khcxtj == "" ? "1=1" : "客户 in (" + khcxtj + ")";
            khsele1 += spcxtj=="" ? "" :"and 品名 in ("+spcxtj+")";
            cmd = cmd.Replace("流水表条件", khsele1);
            db_class dbc = new db_class(cmd);
            System.Data.DataView dvfz = dbc.GetDataView();
            if (dvfz == null)
                return;
            string fzstr1 = "";//横向分组列名
            string sumstr = csum.Text;//求和列名
            //创建横向分组列名
            for (int i = 0; i < dvfz.Count; i++)
            {
                // Each distinct value of the column field produces one output column in fzstr1.
                string fzmc = dvfz.Table.Rows[i][cmdstr].ToString();
                // Quotes are doubled for the SQL literal (O'Neil becomes O''Neil), while the raw
                // value is kept for the bracketed column name; an empty value is named 没有分组.
                string fzsql = fzmc.Replace("'", "''");
                
                // Each additive measure sums only the rows whose column field equals this value.
                // Others yield null, so a cell with no matching rows shows empty rather than 0.
                if (sumstr == "销售数量")
                    fzstr1 += ",convert(float,sum(case when " + cmdstr + "='" + fzsql + "' then 数量 else null end )) as [" + (fzmc == "" ? "没有分组" : fzmc) + "]";
                if (sumstr == "件数")
                    fzstr1 += ",convert(float,sum(case when " + cmdstr + "='" + fzsql + "' then 件数 else null end )) as [" + (fzmc == "" ? "没有分组" : fzmc) + "]";
                if (sumstr == "销售额")
                    fzstr1 += ",sum(case when " + cmdstr + "='" + fzsql + "' then 金额 else null end ) as [" + (fzmc == "" ? "没有分组" : fzmc) + "]";
                if (sumstr == "销售毛利")
                    fzstr1 += ",sum(case when " + cmdstr + "='" + fzsql + "' then 毛利 else null end ) as [" + (fzmc == "" ? "没有分组" : fzmc) + "]";
                if (sumstr == "毛利率")
                {
                    // The spaced placeholders 金 额 and 毛 利 occur only in the fragment just
                    // appended. Earlier columns were already rewritten, so the two Replace calls
                    // affect only this value. Here else 0 is used so the sum is 0, not null, and
                    // the =0 test returns '' instead of dividing by zero. Example: 毛利 30 over 金额
                    // 200 gives str(15.00,8,2)+'%'.
                    fzstr1 += ", (case when sum(金 额)=0 then '' else str(sum(毛 利)/sum(金 额)*100,8,2 )+'%' end) as [" + (fzmc == "" ? "没有分组" : fzmc) + "]";
                    fzstr1 = fzstr1.Replace("毛 利", "case when " + cmdstr + "='" + fzsql + "' then 毛利 else 0 end ");
                    fzstr1 = fzstr1.Replace("金 额", "case when " + cmdstr + "='" + fzsql + "' then 金额 else 0 end ");
                }
            }
            //生成合计列
            if (sumstr == "销售数量")
                fzstr1 += ",convert(float,sum(数量)) as 合计";
            // The 合计 column aggregates over all rows regardless of the column value, so for
            // additive measures it equals the sum of the value columns.
            if (sumstr == "件数")
                fzstr1 += ",convert(float,sum(件数)) as 合计";
            if (sumstr == "销售额")
                fzstr1 += ",sum(金额) as 合计";
            if (sumstr == "销售毛利")
                fzstr1 += ",sum(毛利) as 合计";
            if (sumstr == "毛利率")
                fzstr1 += ",case when sum(金额)=0 then '' else str(sum(毛利)/sum(金额)*100,8,2 )+'%' end as 合计";

            dg1.Focus();
            // Placeholders: as 分组选择 becomes the select list, 流水明细表 the base statement, 流水表条件 the
            // filter, and 分组设置 the group-by list. with rollup adds total rows in which the
            // rolled-up fields are null, and grouping() detects those rows.
            string cmd1 = "SELECT as 分组选择 FROM (流水明细表) as xsqkb where  流水表条件";

            cmd1 += " GROUP BY 分组设置 with rollup ";
            string fz_1 = c1.Text.Trim();
            string fz_2 = c2.Text.Trim();
            string fz_3 = c3.Text.Trim();
            // With one row group, rollup adds a single grand-total row labelled ' 合计'. A real null
            // group value shows as 无.
            if (fz_2 == "")
            {
                fz = 1;
                cmd1 = cmd1.Replace("as 分组选择", "case when grouping([分组一])=1 then ' 合计' else isnull(分组一,'无') end as 分组一" + fzstr1);
                cmd1 = cmd1.Replace("分组一", fz_1);
                cmd1 = cmd1.Replace("分组设置", fz_1);
            }
            if (fz_2 != "" && fz_3 == "")
            {
                // A field chosen twice is rejected before any query runs, so nothing is rebound or
                // saved.
                if (fz_1 == fz_2)
                {
                    MessageBox.Show("分组内容不能相同!请重新选择!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                fz = 2;

                //生成总计小计分组
                if (计算合计数ToolStripMenuItem.Checked)
                {
                    // A row where level two is rolled up but level one is not is a per-group
                    // subtotal labelled ' 小计 '. On the grand-total row both are rolled up, so 分组二
                    // falls to isnull(...,'') and shows empty. Example for 客户→月份: (A,1月), (A,2月),
                    // (A, 小计 ), …, ( 合计,'').
                    cmd1 = cmd1.Replace("as 分组选择", "case when grouping(分组一)=1 then ' 合计' else isnull(分组一,'无') end as 分组一,\r\n" +
                                            "                                        case when grouping([分组二])=1 and grouping([分组一])=0 then ' 小计 '   else isnull(分组二,'') end as 分组二" + fzstr1);
                }
                else
                {
                    // Without totals, the plain field list is used and the rollup clause is
                    // swapped for an ordering, so no subtotal rows appear.
                    cmd1 = cmd1.Replace("as 分组选择", "分组一,分组二"+ fzstr1);
                    cmd1 = cmd1.Replace("with rollup", "order by 分组一,分组二"); 
                }
                // The field names are substituted only after the template text is inserted,
                // because the inserted text itself contains the placeholders.
                cmd1 = cmd1.Replace("分组一", fz_1);
                cmd1 = cmd1.Replace("分组二", fz_2);
                cmd1 = cmd1.Replace("分组设置", fz_1 + "," + fz_2);
            }
            if (fz_2 != "" && fz_3 != "")
            {
                if (fz_1 == fz_2 || fz_1 == fz_3 || fz_2 == fz_3)
                {
                    MessageBox.Show("分组内容不能相同!请重新选择!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                fz = 3;

                //生成总计小计分组
                if (计算合计数ToolStripMenuItem.Checked)
                {
                    // A level-two subtotal row has 分组三 rolled up but fails the level-three test,
                    // because 分组二 is also rolled up, so 分组三 shows '' and only 分组二 reads 小计.
                    cmd1 = cmd1.Replace("as 分组选择", "case when grouping(分组一)=1 then ' 合计' else isnull(分组一,'无') end as 分组一,\r\n" +
                        "                                        case when grouping([分组二])=1 and grouping([分组一])=0 then ' 小计 '   else isnull(分组二,'') end as 分组二,\r\n" +
                        "                                        case when grouping([分组三])=1 and grouping([分组二])=0 and grouping([分组一])=0   then ' 小计 ' else isnull(分组三,'') end as 分组三" + fzstr1);
                }
                else
                {
                    cmd1 = cmd1.Replace("as 分组选择", "分组一,分组二,分组三" + fzstr1);
                    cmd1 = cmd1.Replace("with rollup", "order by 分组一,分组二,分组三");
                }
                cmd1 = cmd1.Replace("分组一", fz_1);
                cmd1 = cmd1.Replace("分组二", fz_2);
                cmd1 = cmd1.Replace("分组三", fz_3);
                cmd1 = cmd1.Replace("分组设置", fz_1 + "," + fz_2+ ","+ fz_3);
            }



            // The full statement is fetched again because the sales/returns switch below rewrites
            // table names in it. The copy used above for the column values gets the same table
            // rewrite.
            string sqlar = lf.getsqlall(sqlname); //这里用全部的流水表,没有新建一个,因为很多方式要对原始的流水表进行修改,所以要取得全部的流水表
            if (包含未销售客户ToolStripMenuItem.Checked)
            {
                sqlar = sqlar.Replace("INNER JOIN khb", "right OUTER JOIN khb");
            }

            sqlar = sqlar.Replace("日期限制", "(rq>='" + d1.Value.ToShortDateString() + "' and rq<='" + d2.Value.ToShortDateString() + "') or isnull(rq,'')=''");


            if (lx == 1)//只显示退货
                sqlar = sqlar.Replace("xsd", "xsthd");
            if (lx == 2)//显示全部 合并销售与退货
            {
                // The negation applies only where the exact text xsthdmx.sl appears after the
                // xsd→xsthd rename.
                string sqlar1 = sqlar.Replace("xsd", "xsthd");
                //退货的单据中的数量是大于0的所以通过销售减退货后都会变成负数所以要把退货单的流水转成负数
                sqlar1 = sqlar1.Replace("xsthdmx.sl", "(0-xsthdmx.sl)");
                sqlar = sqlar +" union all "+ sqlar1;
            }
            // The filter string built for the first query is reused, so both queries see the same
            // customers and products.
            cmd1 = cmd1.Replace("流水明细表", sqlar);
            cmd1 = cmd1.Replace("流水表条件", khsele1);
            db_class dpc1 = new db_class(cmd1);
            dvkhdjb = dpc1.GetDataView();
            if (dvkhdjb == null)
                return;
            // The columns are cleared first because the set of pivot columns changes with each
            // query, and stale columns would remain beside the new ones.
            dg1.Columns.Clear();
            dg1.DataSource = dvkhdjb;
            dg1.AutoResizeColumns();
            sc1.start(dvkhdjb, "");
            // tree1 gets as many field names as there are row groups, with the first group passed
            // separately.
            if (fz == 1)
                tree1.addmenu(new string[] { fz_1 }, fz_1, dvkhdjb);
            if (fz == 2)
                tree1.addmenu(new string[] { fz_1, fz_2 }, fz_1, dvkhdjb);
            if (fz == 3)
                tree1.addmenu(new string[] { fz_1, fz_2, fz_3 }, fz_1, dvkhdjb);
            //保存设置
            dpc1.cmd.CommandText = "delete from setis where name='销售透视报表'; INSERT INTO setis  (bh,name,setis) VALUES (0,'销售透视报表',@setis)";
            dpc1.add("setis", fz_1 + "," + fz_2 + "," + fz_3 + "," + cmdstr + "," + sumstr+","+ (包含未销售客户ToolStripMenuItem.Checked?"1":"0")+","+ d1.Value.Date.ToShortDateString());
            dpc1.GetRunRowNum();
            //将合计菜单改在指定的按钮
            cz.DropDown = m;

        }


        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new excelout(this.dg1);

        }

        private void 复制ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Without a current cell there is nothing to copy. Otherwise the text of the current
            // selection is placed on the clipboard.
            if (dg1.CurrentCell == null)
                return;
            Clipboard.SetDataObject((dg1.GetClipboardContent().GetText()));
        }

        private void 导出ExcelToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            new excelout(this.dg1);
        }

        /// <summary>
        /// Restyles every row on each paint. It walks down the rows and compares the first column
        /// with the previous label (fz1): a new label flips isch1, so adjacent groups alternate
        /// between light cyan and SkyBlue. Repeated labels get a fore colour equal to the back
        /// colour, so only the first row of a group shows its name.
        /// </summary>
        private void dg1_Paint(object sender, PaintEventArgs e)
        {
            if (!ysis)
                return;

            

            string fz1 = "";
            bool isch1 = true;//颜色开关

            string fz2 = "";
            bool isch2 = true;//第三行颜色开关


            for (int i = 0; i < dg1.Rows.Count; i++)
            {
                
                string fztemp = lf.dgcell_c(dg1[0, i]);
                if (fz > 1 && fztemp != "合计")
                {
                    if (lf.dgcell_c(dg1[0, i]) != fz1)
                    {
                        dg1.Rows[i].Cells[0].Style.BackColor = isch1 ? Color.FromArgb(192, 255, 255) : Color.SkyBlue;

                        // A level-one subtotal row is coloured across all its columns, not just
                        // the label cell.
                        if (lf.dgcell_c(dg1[1, i]) == "小计")//如果第一格是小计则这格的其它设置也改变颜色
                        {
                            for (int j = 1; j < dg1.Columns.Count; j++)
                                dg1.Rows[i].Cells[j].Style.BackColor = isch1 ? Color.FromArgb(192, 255, 255) : Color.SkyBlue;
                        }
                        fz1 = lf.dgcell_c(dg1[0, i]);
                        isch1 = !isch1;
                    }
                    else
                    {
                        // isch1 was already flipped when the group began, so !isch1 gives the same
                        // shade. For example, the first row uses true (light cyan) and flips isch1
                        // to false; the next row uses !false, again light cyan.
                        dg1.Rows[i].Cells[0].Style.BackColor = !isch1 ? Color.FromArgb(192, 255, 255) : Color.SkyBlue;

                        dg1.Rows[i].Cells[0].Style.ForeColor = dg1.Rows[i].Cells[0].Style.BackColor; ;

                        if (lf.dgcell_c(dg1[1, i]) == "小计")//如果第一格是小计则这格的其它设置也改变颜色
                        {
                            for (int j = 1; j < dg1.Columns.Count; j++)
                                dg1.Rows[i].Cells[j].Style.BackColor = !isch1 ? Color.FromArgb(192, 255, 255) : Color.SkyBlue;
                        }
                    }
                }
                // The grand-total row is made taller and yellow.
                if (fztemp.Trim() == "合计")
                {
                    dg1.Rows[i].Height = 30;
                    dg1.Rows[i].DefaultCellStyle.BackColor = Color.Yellow;
                    dg1.Rows[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomCenter;
                }

                // With two or more groups, a 小计 in the second column marks a level-one subtotal
                // row, which gets blue text.
                if (fz > 1)
                {
                    string fztemp1 = lf.dgcell_c(dg1[1, i]);
                    if (fztemp1.Trim() == "小计")
                    {
                        dg1.Rows[i].Height = 40;
                        dg1.Rows[i].DefaultCellStyle.ForeColor = Color.Blue;
                        dg1.Rows[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;
                    }
                }
                // With three groups, columns from the second onward alternate between PapayaWhip
                // and SeaShell for each new level-two value, using the same flip-then-negate
                // scheme as level one, and repeated level-two labels are hidden.
                if (fz > 2)
                {
                    if (lf.dgcell_c(dg1[1, i]) != "小计" &&  fztemp != "合计")
                    {
                        if (lf.dgcell_c(dg1[1, i]) != fz2)
                        {
                            for (int j = 1; j < dg1.Columns.Count; j++)
                                dg1.Rows[i].Cells[j].Style.BackColor = isch2 ? Color.PapayaWhip : Color.SeaShell;


                            fz2 = lf.dgcell_c(dg1[1, i]);
                            isch2 = !isch2;
                        }
                        else
                        {
                            for (int j = 1; j < dg1.Columns.Count; j++)
                                dg1.Rows[i].Cells[j].Style.BackColor = !isch2 ? Color.PapayaWhip : Color.SeaShell;
                            dg1.Rows[i].Cells[1].Style.ForeColor = dg1.Rows[i].Cells[1].Style.BackColor; ;
                        }
                    }
                    // A 小计 in the third column marks a level-two subtotal row, which gets dark
                    // green text.
                    string fztemp2 = lf.dgcell_c(dg1[2, i]);
                    if (fztemp2.Trim() == "小计")
                    {
                        dg1.Rows[i].Height = 35;
                        dg1.Rows[i].DefaultCellStyle.ForeColor = Color.DarkGreen;
                        dg1.Rows[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;
                    }
                }
            }
        }

        /// <summary>
        /// Only the check marks change, so the choice takes effect on the next query.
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

        /// <summary>
        /// ysis is read on the grid's next paint.
        /// </summary>
        private void 使用彩色分组ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            使用彩色分组ToolStripMenuItem.Checked = true;
            不使用彩色分组ToolStripMenuItem.Checked = false;
            ysis = true;
        }

        private void 不使用彩色分组ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            使用彩色分组ToolStripMenuItem.Checked = false;
            不使用彩色分组ToolStripMenuItem.Checked = true;
            ysis = false;
        }

        /// <summary>
        /// Each of the three buttons sets lx before dgcx: 0 for sales only, 1 for returns only, 2
        /// for both combined.
        /// </summary>
        private void cx_Click(object sender, EventArgs e)
        {
            lx = 0;
            dgcx();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            lx = 1;
            dgcx();
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            lx = 2;
            dgcx();
        }

        /// <summary>
        /// 选择客户
        /// </summary>
        private void 选择客户ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog is seeded with the current filter, the new filter is read from lf.temp
            // once it closes, and the report is rerun.
            cx_tj_sele q1 = new cx_tj_sele("资料_客户表", "名称", "资料_客户表", "名称", khcxtj);
            q1.ShowDialog();
            khcxtj = lf.temp;
            dgcx();
        }
        /// <summary>
        /// 选择商品
        /// </summary>
        private void 选择商品ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            cx_tj_sele q1 = new cx_tj_sele("资料_商品表", "品名", "资料_商品表", "品名", spcxtj);
            q1.ShowDialog();
            spcxtj = lf.temp;
            dgcx();
        }

        private void 包含未销售客户ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The check is toggled here by hand, and unlike the totals items the report is
            // requeried at once.
            包含未销售客户ToolStripMenuItem.Checked = !包含未销售客户ToolStripMenuItem.Checked ;
            dgcx();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The item texts of c1, c2, c3, cfz and csum are put straight into the SQL as column names
        /// or compared as measure names, so each must match the base statement and the checks in
        /// dgcx. c1 has no blank entry, while c2 and c3 start with "" to mean no further level.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(bb_xs_ts));
            this.tree1 = new tree();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dg1 = new dg();
            this.m = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.计算合计数ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.不计算合计数ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.使用彩色分组ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.不使用彩色分组ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.导出ExcelToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.复制ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.选择客户ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.选择商品ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sc1 = new scc();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.c1 = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel6 = new System.Windows.Forms.ToolStripLabel();
            this.c2 = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel7 = new System.Windows.Forms.ToolStripLabel();
            this.c3 = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
            this.cfz = new System.Windows.Forms.ToolStripComboBox();
            this.d2 = new System.Windows.Forms.DateTimePicker();
            this.d1 = new System.Windows.Forms.DateTimePicker();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel8 = new System.Windows.Forms.ToolStripLabel();
            this.csum = new System.Windows.Forms.ToolStripComboBox();
            this.cx = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.cz = new System.Windows.Forms.ToolStripDropDownButton();
            this.包含未销售客户ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).BeginInit();
            this.m.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tree1
            // 
            this.tree1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tree1.Location = new System.Drawing.Point(0, 0);
            this.tree1.Name = "tree1";
            this.tree1.Size = new System.Drawing.Size(126, 370);
            this.tree1.TabIndex = 0;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(1, 51);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tree1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dg1);
            this.splitContainer1.Panel2.Controls.Add(this.sc1);
            this.splitContainer1.Size = new System.Drawing.Size(790, 370);
            this.splitContainer1.SplitterDistance = 126;
            this.splitContainer1.SplitterWidth = 2;
            this.splitContainer1.TabIndex = 9;
            // 
            // dg1
            // 
            this.dg1.AllowUserToResizeRows = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(242)))), ((int)(((byte)(250)))));
            this.dg1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dg1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.RaisedVertical;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(192)))), ((int)(((byte)(160)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dg1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg1.ContextMenuStrip = this.m;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dg1.DefaultCellStyle = dataGridViewCellStyle3;
            this.dg1.Location = new System.Drawing.Point(2, 0);
            this.dg1.Name = "dg1";
            this.dg1.RowTemplate.Height = 20;
            this.dg1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dg1.Size = new System.Drawing.Size(658, 368);
            this.dg1.TabIndex = 0;
            this.dg1.测试属性 = false;
            this.dg1.Paint += new System.Windows.Forms.PaintEventHandler(this.dg1_Paint);
            // 
            // m
            // 
            this.m.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.包含未销售客户ToolStripMenuItem,
            this.toolStripSeparator1,
            this.计算合计数ToolStripMenuItem,
            this.不计算合计数ToolStripMenuItem,
            this.toolStripSeparator2,
            this.使用彩色分组ToolStripMenuItem,
            this.不使用彩色分组ToolStripMenuItem,
            this.toolStripSeparator4,
            this.导出ExcelToolStripMenuItem1,
            this.复制ToolStripMenuItem,
            this.toolStripSeparator3,
            this.选择客户ToolStripMenuItem,
            this.选择商品ToolStripMenuItem});
            this.m.Name = "contextMenuStrip1";
            this.m.Size = new System.Drawing.Size(167, 248);
            // 
            // 计算合计数ToolStripMenuItem
            // 
            this.计算合计数ToolStripMenuItem.Checked = true;
            this.计算合计数ToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.计算合计数ToolStripMenuItem.Name = "计算合计数ToolStripMenuItem";
            this.计算合计数ToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.计算合计数ToolStripMenuItem.Text = "计算合计数";
            this.计算合计数ToolStripMenuItem.Click += new System.EventHandler(this.计算合计数ToolStripMenuItem_Click);
            // 
            // 不计算合计数ToolStripMenuItem
            // 
            this.不计算合计数ToolStripMenuItem.Name = "不计算合计数ToolStripMenuItem";
            this.不计算合计数ToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.不计算合计数ToolStripMenuItem.Text = "不计算合计数";
            this.不计算合计数ToolStripMenuItem.Click += new System.EventHandler(this.不计算合计数ToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(163, 6);
            // 
            // 使用彩色分组ToolStripMenuItem
            // 
            this.使用彩色分组ToolStripMenuItem.Checked = true;
            this.使用彩色分组ToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.使用彩色分组ToolStripMenuItem.Name = "使用彩色分组ToolStripMenuItem";
            this.使用彩色分组ToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.使用彩色分组ToolStripMenuItem.Text = "使用彩色分组";
            this.使用彩色分组ToolStripMenuItem.Click += new System.EventHandler(this.使用彩色分组ToolStripMenuItem_Click);
            // 
            // 不使用彩色分组ToolStripMenuItem
            // 
            this.不使用彩色分组ToolStripMenuItem.Name = "不使用彩色分组ToolStripMenuItem";
            this.不使用彩色分组ToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.不使用彩色分组ToolStripMenuItem.Text = "不使用彩色分组";
            this.不使用彩色分组ToolStripMenuItem.Click += new System.EventHandler(this.不使用彩色分组ToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(163, 6);
            // 
            // 导出ExcelToolStripMenuItem1
            // 
            this.导出ExcelToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("导出ExcelToolStripMenuItem1.Image")));
            this.导出ExcelToolStripMenuItem1.Name = "导出ExcelToolStripMenuItem1";
            this.导出ExcelToolStripMenuItem1.Size = new System.Drawing.Size(166, 22);
            this.导出ExcelToolStripMenuItem1.Text = "导出Excel";
            this.导出ExcelToolStripMenuItem1.Click += new System.EventHandler(this.导出ExcelToolStripMenuItem1_Click);
            // 
            // 复制ToolStripMenuItem
            // 
            this.复制ToolStripMenuItem.Name = "复制ToolStripMenuItem";
            this.复制ToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.复制ToolStripMenuItem.Text = "复制(C)   Ctrl+C";
            this.复制ToolStripMenuItem.Click += new System.EventHandler(this.复制ToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(163, 6);
            // 
            // 选择客户ToolStripMenuItem
            // 
            this.选择客户ToolStripMenuItem.Name = "选择客户ToolStripMenuItem";
            this.选择客户ToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.选择客户ToolStripMenuItem.Text = "选择客户";
            this.选择客户ToolStripMenuItem.Click += new System.EventHandler(this.选择客户ToolStripMenuItem_Click);
            // 
            // 选择商品ToolStripMenuItem
            // 
            this.选择商品ToolStripMenuItem.Name = "选择商品ToolStripMenuItem";
            this.选择商品ToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.选择商品ToolStripMenuItem.Text = "选择商品";
            this.选择商品ToolStripMenuItem.Click += new System.EventHandler(this.选择商品ToolStripMenuItem_Click);
            // 
            // sc1
            // 
            this.sc1.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sc1.Location = new System.Drawing.Point(1, 2);
            this.sc1.Name = "sc1";
            this.sc1.Size = new System.Drawing.Size(608, 23);
            this.sc1.TabIndex = 15;
            this.sc1.Visible = false;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.toolStripLabel3,
            this.c1,
            this.toolStripLabel6,
            this.c2,
            this.toolStripLabel7,
            this.c3,
            this.toolStripLabel4,
            this.cfz});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(792, 25);
            this.toolStrip1.TabIndex = 14;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(53, 22);
            this.toolStripLabel1.Text = "开始日期";
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Margin = new System.Windows.Forms.Padding(120, 1, 0, 2);
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(77, 22);
            this.toolStripLabel3.Text = "选择纵向分组";
            // 
            // c1
            // 
            this.c1.DropDownHeight = 220;
            this.c1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.c1.DropDownWidth = 75;
            this.c1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.c1.Font = new System.Drawing.Font("宋体", 10F);
            this.c1.IntegralHeight = false;
            this.c1.Items.AddRange(new object[] {
            "客户",
            "类别",
            "品牌",
            "品名",
            "别名",
            "供应商",
            "部门",
            "业务员",
            "分类",
            "月份",
            "日期",
            "单号",
            "仓库",
            "小类",
            "经手人",
            "操作员",
            "条码品名",
            "品名别名"});
            this.c1.Margin = new System.Windows.Forms.Padding(10, 0, 1, 0);
            this.c1.Name = "c1";
            this.c1.Size = new System.Drawing.Size(75, 25);
            // 
            // toolStripLabel6
            // 
            this.toolStripLabel6.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
            this.toolStripLabel6.Name = "toolStripLabel6";
            this.toolStripLabel6.Size = new System.Drawing.Size(17, 22);
            this.toolStripLabel6.Text = "->";
            // 
            // c2
            // 
            this.c2.DropDownHeight = 250;
            this.c2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.c2.DropDownWidth = 75;
            this.c2.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.c2.Font = new System.Drawing.Font("宋体", 10F);
            this.c2.IntegralHeight = false;
            this.c2.Items.AddRange(new object[] {
            "",
            "客户",
            "类别",
            "品牌",
            "品名",
            "别名",
            "供应商",
            "部门",
            "业务员",
            "分类",
            "月份",
            "日期",
            "单号",
            "仓库",
            "小类",
            "经手人",
            "操作员",
            "条码品名",
            "品名别名"});
            this.c2.Margin = new System.Windows.Forms.Padding(5, 0, 1, 0);
            this.c2.Name = "c2";
            this.c2.Size = new System.Drawing.Size(75, 25);
            // 
            // toolStripLabel7
            // 
            this.toolStripLabel7.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
            this.toolStripLabel7.Name = "toolStripLabel7";
            this.toolStripLabel7.Size = new System.Drawing.Size(17, 22);
            this.toolStripLabel7.Text = "->";
            // 
            // c3
            // 
            this.c3.DropDownHeight = 250;
            this.c3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.c3.DropDownWidth = 75;
            this.c3.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.c3.Font = new System.Drawing.Font("宋体", 10F);
            this.c3.IntegralHeight = false;
            this.c3.Items.AddRange(new object[] {
            "",
            "客户",
            "类别",
            "品牌",
            "品名",
            "别名",
            "供应商",
            "部门",
            "业务员",
            "分类",
            "月份",
            "日期",
            "单号",
            "仓库",
            "小类",
            "经手人",
            "操作员",
            "条码品名",
            "品名别名"});
            this.c3.Margin = new System.Windows.Forms.Padding(5, 0, 1, 0);
            this.c3.Name = "c3";
            this.c3.Size = new System.Drawing.Size(75, 25);
            // 
            // toolStripLabel4
            // 
            this.toolStripLabel4.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Size = new System.Drawing.Size(77, 22);
            this.toolStripLabel4.Text = "选择横向分组";
            // 
            // cfz
            // 
            this.cfz.DropDownHeight = 220;
            this.cfz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cfz.DropDownWidth = 75;
            this.cfz.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cfz.Font = new System.Drawing.Font("宋体", 10F);
            this.cfz.IntegralHeight = false;
            this.cfz.Items.AddRange(new object[] {
            "客户",
            "类别",
            "品牌",
            "供应商",
            "部门",
            "业务员",
            "分类",
            "月份",
            "仓库",
            "经手人",
            "日期",
            "周数"});
            this.cfz.Margin = new System.Windows.Forms.Padding(10, 0, 1, 0);
            this.cfz.Name = "cfz";
            this.cfz.Size = new System.Drawing.Size(75, 25);
            // 
            // d2
            // 
            this.d2.Checked = false;
            this.d2.Location = new System.Drawing.Point(66, 27);
            this.d2.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.d2.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.d2.Name = "d2";
            this.d2.Size = new System.Drawing.Size(109, 21);
            this.d2.TabIndex = 16;
            // 
            // d1
            // 
            this.d1.Location = new System.Drawing.Point(66, 2);
            this.d1.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.d1.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.d1.Name = "d1";
            this.d1.Size = new System.Drawing.Size(109, 21);
            this.d1.TabIndex = 15;
            this.d1.Value = new System.DateTime(2008, 8, 1, 0, 0, 0, 0);
            // 
            // toolStrip2
            // 
            this.toolStrip2.AutoSize = false;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel2,
            this.toolStripLabel8,
            this.csum,
            this.cx,
            this.toolStripButton1,
            this.toolStripButton2,
            this.cz});
            this.toolStrip2.Location = new System.Drawing.Point(0, 25);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(792, 25);
            this.toolStrip2.TabIndex = 17;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(53, 22);
            this.toolStripLabel2.Text = "结束日期";
            // 
            // toolStripLabel8
            // 
            this.toolStripLabel8.Margin = new System.Windows.Forms.Padding(120, 1, 0, 2);
            this.toolStripLabel8.Name = "toolStripLabel8";
            this.toolStripLabel8.Size = new System.Drawing.Size(77, 22);
            this.toolStripLabel8.Text = "选择汇总内容";
            // 
            // csum
            // 
            this.csum.DropDownHeight = 220;
            this.csum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.csum.DropDownWidth = 75;
            this.csum.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.csum.Font = new System.Drawing.Font("宋体", 10F);
            this.csum.IntegralHeight = false;
            this.csum.Items.AddRange(new object[] {
            "销售数量",
            "销售额",
            "销售毛利",
            "毛利率",
            "件数"});
            this.csum.Margin = new System.Windows.Forms.Padding(10, 0, 1, 0);
            this.csum.Name = "csum";
            this.csum.Size = new System.Drawing.Size(75, 25);
            // 
            // cx
            // 
            this.cx.Font = new System.Drawing.Font("宋体", 10F);
            this.cx.Image = ((System.Drawing.Image)(resources.GetObject("cx.Image")));
            this.cx.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cx.Margin = new System.Windows.Forms.Padding(14, 1, 0, 2);
            this.cx.Name = "cx";
            this.cx.Size = new System.Drawing.Size(83, 22);
            this.cx.Text = "销售分析";
            this.cx.Click += new System.EventHandler(this.cx_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(73, 22);
            this.toolStripButton1.Text = "退货分析";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(73, 22);
            this.toolStripButton2.Text = "全部汇总";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // cz
            // 
            this.cz.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.cz.Image = ((System.Drawing.Image)(resources.GetObject("cz.Image")));
            this.cz.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cz.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cz.Margin = new System.Windows.Forms.Padding(20, 1, 0, 2);
            this.cz.Name = "cz";
            this.cz.Size = new System.Drawing.Size(58, 22);
            this.cz.Text = "功能";
            this.cz.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // 包含未销售客户ToolStripMenuItem
            // 
            this.包含未销售客户ToolStripMenuItem.Name = "包含未销售客户ToolStripMenuItem";
            this.包含未销售客户ToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.包含未销售客户ToolStripMenuItem.Text = "包含未销售客户";
            this.包含未销售客户ToolStripMenuItem.Click += new System.EventHandler(this.包含未销售客户ToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(163, 6);
            // 
            // bb_xs_ts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(792, 421);
            this.Controls.Add(this.d2);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.d1);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MinimumSize = new System.Drawing.Size(800, 450);
            this.Name = "bb_xs_ts";
            this.Text = "销售透视报表";
            this.Load += new System.EventHandler(this.bbxs2_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).EndInit();
            this.m.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
