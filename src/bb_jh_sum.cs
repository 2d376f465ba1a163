/*
 * Builds and shows a purchase analysis report for a date range, grouped by one to three
 * user-chosen fields. cx_Click fills a grouping SQL template and a detail SQL template by text
 * replacement, runs the query and binds the result to the grid, the side tree and sc1. The fields
 * fz and lx carry state between calls: the toolbar buttons set lx before each query, and cx_Click
 * sets fz, which dg1_Paint later reads to colour group, subtotal and total rows. The context-menu
 * toggles only change flags, so the subtotal choice takes effect on the next query and the colour
 * choice on the next repaint.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
namespace caltalia
{
    public class bb_jh_sum : myform
    {
        /// <summary>
        /// Holds the query result bound to dg1; it is replaced on every successful cx_Click.
        /// </summary>
        public DataView dvkhdjb, dv2;
        ToolTip t=new ToolTip();
        /// <summary>
        /// Supplies the extra filter condition that cx_Click puts in place of the 流水表条件
        /// placeholder.
        /// </summary>
        cxtj tj = new cxtj();
        /// <summary>
        /// Key passed to lf.getsqlall to fetch the detail query that is placed inside the grouping
        /// query.
        /// </summary>
        string sqlname="报表_进货流水明细表";
        /// <summary>
        /// Set by cx_Click to 1, 2 or 3 and read by dg1_Paint to know which columns can hold 小计
        /// markers.
        /// </summary>
        int fz;//分组数
        /// <summary>
        /// Starts at 0, so the query run from Load covers purchases only.
        /// </summary>
        int lx;//查询类型：0进货,1退货,2全部
        /// <summary>
        /// Read on every repaint by dg1_Paint; when false, no group colouring or row styling is
        /// applied.
        /// </summary>
        bool ysis=true;//是否使用彩色分组
        /// <summary>
        /// Checks both permissions before building any controls; on failure it sets ok to false and
        /// returns without calling InitializeComponent, so the caller must test ok before showing
        /// the form.
        /// </summary>
        public bb_jh_sum()
        {
            string czqx;
            czqx = "进货报表";
            if (!lf.czqx.Contains(czqx) && !lf.czqx.Contains("所有"))
            {
                MessageBox.Show("没有 [" + czqx + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK,MessageBoxIcon.Hand);
                this.ok = false;
                return;
            } 
            czqx = "进价查看";
            if (!lf.czqx.Contains(czqx) && !lf.czqx.Contains("所有"))
            {
                MessageBox.Show("没有 [" + czqx + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.ok = false;
                return;
            } 
            InitializeComponent();
        }

        /// <summary>
        /// Sets the start date to the first day of the month before the end date: for an end date
        /// of 15 March, AddDays(1-15) gives 1 March and AddMonths(-1) gives 1 February. It then
        /// picks default grouping and runs the first query.
        /// </summary>
        private void bb_jh_sum_Load(object sender, EventArgs e)
        {   
            d1.Value = d2.Value.AddDays(1 - d2.Value.Day).AddMonths(-1);
            c1.Text = "供应商";
            db_class dd = new db_class("select count(*) from spb");
            // The count comes back as a string, with "0" as the fallback passed to GetOneString,
            // and is converted here; with fewer than 1000 rows a second grouping level by 品名 is
            // added by default.
            string tmyn = dd.GetOneString("0", "0");
            if (Convert.ToInt32(tmyn) < 1000)
            {
                c2.Text = "品名";
            }
            cx_Click();
        }
        private void fastkh_Leave(object sender, EventArgs e)
        {
           

        }
        /// <summary>
        /// Builds the final SQL in stages: it picks the grouping form from how many combo boxes are
        /// filled, inserts the detail query, then the filter. The order of the Replace calls
        /// matters, because the text put in for 分组选择 itself contains the 分组一/二/三 placeholders,
        /// which are replaced only afterwards.
        /// </summary>
        private void cx_Click()
        {    
            dg1.Focus();
            string sqlstr, str, str2, str3, where;
            sqlstr = lf.getsql("报表_进货分析表");
            str =c1.Text.Trim(); 
            str2 = c2.Text.Trim();
            str3 = c3.Text.Trim();
            // With c2 empty only one level is used, even when c3 has a value, and the total row is
            // always produced whatever the subtotal menu says.
            if (str2 == "")
            {
                fz = 1;
                sqlstr = sqlstr.Replace("'' as 分组选择", "case when grouping([分组一])=1 then ' 合计' else isnull(分组一,'无') end as 分组一");
                sqlstr = sqlstr.Replace("分组一", str);
                sqlstr = sqlstr.Replace("分组设置", str);                
            }

            // Two levels: the same field chosen twice is rejected before any query runs, and fz
            // keeps its old value.
            if (str2 != "" && str3 == "")
            {
                if ( str == str2)
                {
                    MessageBox.Show("分组内容不能相同!请重新选择!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                fz = 2;
                // When subtotals are on, GROUPING() turns the rollup rows into ' 合计' and ' 小计 '
                // labels. When they are off, "with rollup" is swapped for an ORDER BY, so no
                // summary rows exist and dg1_Paint finds no 小计 markers.
                if (计算合计数ToolStripMenuItem.Checked)
                {
                    sqlstr = sqlstr.Replace("'' as 分组选择", 
                    "case when grouping(分组一)=1 then ' 合计' else isnull(分组一,'无') end as 分组一,\r\n                                        case when grouping([分组二])=1 and grouping([分组一])=0 then ' 小计 '   else isnull(分组二,'') end as 分组二");
                }
                else 
                {
                    sqlstr = sqlstr.Replace("'' as 分组选择", @"分组一,分组二");
                    sqlstr = sqlstr.Replace("with rollup", @"order by 分组一,分组二");
                }                
                sqlstr = sqlstr.Replace("分组一", str);
                sqlstr = sqlstr.Replace("分组二", str2);
                sqlstr = sqlstr.Replace("分组设置", str + "," + str2);
            }

            // Three levels: all three fields must differ, so each pair is compared.
            if (str2 != "" && str3 != "")
            {
                if (str == str2 || str == str3 || str2 == str3)
                {
                    MessageBox.Show("分组内容不能相同!请重新选择!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                fz = 3;
                if (计算合计数ToolStripMenuItem.Checked)
                {
                    sqlstr = sqlstr.Replace("'' as 分组选择",
                       "case when grouping(分组一)=1 then ' 合计' else isnull(分组一,'无') end as 分组一,\r\n                                        case when grouping([分组二])=1 and grouping([分组一])=0 then ' 小计 '   else isnull(分组二,'') end as 分组二,\r\n                                        case when grouping([分组三])=1 and grouping([分组二])=0 and grouping([分组一])=0   then ' 小计 ' else isnull(分组三,'') end as 分组三");
                }
                else 
                {
                    sqlstr = sqlstr.Replace("'' as 分组选择", @"分组一,分组二,分组三");
                    sqlstr = sqlstr.Replace("with rollup", @"order by 分组一,分组二,分组三");
                }
                sqlstr = sqlstr.Replace("分组一", str);
                sqlstr = sqlstr.Replace("分组二", str2);
                sqlstr = sqlstr.Replace("分组三", str3);
                sqlstr = sqlstr.Replace("分组设置", str + "," + str2 + "," + str3);
            }
            //明细表相关
            string sqltj;
            string sqlm= lf.getsqlall(sqlname);
            // Dates are written as quoted text from ToShortDateString, so the comparison depends
            // on the database reading the local short-date format.
            sqlm = sqlm.Replace("日期限制", "rq>='" + this.d1.Value.ToShortDateString() + "' and rq<='" + this.d2.Value.ToShortDateString() + "'");
            if (lx == 1)
            {
                // Replaces every occurrence of rkd, so names that contain it, such as rkdmx, also
                // switch to their return-table forms.
                sqlm = sqlm.Replace("rkd", "rkthd");
            }
            if (lx == 2)
            {
                // For "all", a copy of the detail query reads the return tables, and its quantity
                // is negated: rkdmx.sl has already become rkthdmx.sl by the first Replace, so the
                // second one matches it. The purchase query and the negated return query are then
                // joined with UNION ALL.
                sqltj = sqlm.Replace("rkd", "rkthd");
                sqltj = sqltj.Replace("rkthdmx.sl", "(0-rkthdmx.sl)");
                sqlm = sqlm + " union all " + sqltj;
            }
            sqlstr = sqlstr.Replace("流水明细表", sqlm);
            where = tj.gettjstr();
            // An empty filter becomes "1=1" so the WHERE clause in the template stays valid.
            if (where.Trim() == "")
            {
                where = "1=1";
            }
            sqlstr = sqlstr.Replace("流水表条件", where);

            db_class dc = new db_class(sqlstr);
            dvkhdjb =dc.GetDataView();
            // On a null result the method returns and the grid keeps its previous data.
            if(dvkhdjb==null)
            return;          
            // Columns are cleared first so columns from an earlier grouping do not stay when the
            // new view has different ones.
            dg1.Columns.Clear();
            dg1.DataSource = dvkhdjb;
            dg1.AutoResizeColumns();
            sc1.start(dvkhdjb,c1.Text);
            // The tree is rebuilt with the same ordered list of grouping fields that went into the
            // query, with the first field as its main key.
            if (fz == 1)
            {
                tree1.addmenu(new string[] { str }, str,dvkhdjb);
            }
            if (fz == 2)
            {
                tree1.addmenu(new string[] { str,str2 }, str,dvkhdjb);
            }
            if (fz == 3)
            {
                tree1.addmenu(new string[] { str, str2,str3 }, str,dvkhdjb);
            }     
            cz.DropDown = m;
        }
        private void bb_jh_sum_FormClosed(object sender, FormClosedEventArgs e)
        {

        }
        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new excelout(dg1);
        }
        /// <summary>
        /// lf.edit is reset before the dialog opens, and the report is queried again only if the
        /// dialog raised it above 0.
        /// </summary>
        private void 设置显示内容ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lf.edit = 0;
            setwz cd = new setwz("报表_进货分析表");
            cd.ShowDialog(this);
            if (lf.edit > 0)
            {
                cx_Click();
            }
        }
        /// <summary>
        /// Does nothing when no cell is current; otherwise it copies the selected cells as text.
        /// </summary>
        private void 复制ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null)
            {
                return;
            }
            Clipboard.SetDataObject(this.dg1.GetClipboardContent().GetText(), true);            
        }
        private void dg1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
        }
        private void 导出ExcelToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            new excelout(dg1);
        }

        /// <summary>
        /// Runs on every repaint and restyles all rows each time. In column 0 it switches between
        /// two colours when the group value changes. A row that repeats the previous value gets the
        /// same colour as the first row of its group, because the lock was already flipped, and its
        /// text colour is set to the background colour so the repeated value is hidden.
        /// </summary>
        private void dg1_Paint(object sender, PaintEventArgs e)
        {
            if (!ysis)
            {
                return;
            }
            string last;//存储上一行数据，用于判断是否为新行
            bool oldlock;//颜色切换锁
            last = "";
            oldlock = true;
            string last2;//存储上一行数据，用于判断是否为新行
            bool oldlock2;//颜色切换锁
            last2 = "";
            oldlock2 = true;
            for (int i = 0; i < dg1.Rows.Count; i++)
            {
                // The first-level colouring only applies when there are at least two levels; total
                // rows are skipped here and styled separately below.
                if (fz > 1 && lf.dgcell_c(dg1[0, i]) != "合计")
                {
                    if (lf.dgcell_c(dg1[0, i]) != last)
                    {
                        dg1.Rows[i].Cells[0].Style.BackColor = oldlock == true ? Color.FromArgb(192, 255, 255) : Color.SkyBlue;
                        // A first-level subtotal row takes the group colour across the whole row,
                        // not just in column 0.
                        if (lf.dgcell_c(dg1[1, i]) == "小计")
                        {
                            for (int j = 1; j < dg1.Columns.Count; j++)
                            {
                                dg1.Rows[i].Cells[j].Style.BackColor = oldlock == true ? Color.FromArgb(192, 255, 255) : Color.SkyBlue;
                            }
                        }
                        last = lf.dgcell_c(dg1[0, i]);
                        oldlock = !oldlock;
                    }
                    else
                    {
                        // Uses the inverted test because oldlock was flipped after the first row
                        // of this group. For example, the first row sees true, gets the light cyan
                        // and flips to false; the next row then tests false != true and gets the
                        // same light cyan.
                        dg1.Rows[i].Cells[0].Style.BackColor = oldlock != true ? Color.FromArgb(192, 255, 255) : Color.SkyBlue;
                        dg1.Rows[i].Cells[0].Style.ForeColor = dg1.Rows[i].Cells[0].Style.BackColor;
                        if (lf.dgcell_c(dg1[1, i]) == "小计")
                        {
                            for (int j = 1; j < dg1.Columns.Count; j++)
                            {
                                dg1.Rows[i].Cells[j].Style.BackColor = oldlock != true ? Color.FromArgb(192, 255, 255) : Color.SkyBlue;
                            }
                        }
                    }
                }
                // Trim is used here, unlike the test above, so a total label with surrounding
                // spaces still matches.
                if (lf.dgcell_c(dg1[0, i]).Trim() == "合计")
                {
                    dg1.Rows[i].Height = 30;
                    dg1.Rows[i].DefaultCellStyle.BackColor = Color.Yellow;
                    dg1.Rows[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomCenter;
                }                
                if (fz > 1)
                {
                    if (lf.dgcell_c(dg1[1, i]).Trim() == "小计")
                    {
                        dg1.Rows[i].Height = 40;
                        dg1.Rows[i].DefaultCellStyle.ForeColor = Color.Blue;
                        dg1.Rows[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;
                    }
                }
                // With three levels, rows inside a first-level group switch between PapayaWhip and
                // SeaShell each time the second-level value changes, and repeated second-level
                // values are hidden the same way as in column 0.
                if (fz > 2)
                {
                    if (lf.dgcell_c(dg1[1, i]) != "小计" && lf.dgcell_c(dg1[0, i]) != "合计")
                    {
                        if (lf.dgcell_c(dg1[1, i]) != last2)
                        {
                            for (int j = 1; j < dg1.Columns.Count; j++)
                            {
                                dg1.Rows[i].Cells[j].Style.BackColor = oldlock2 == true ? Color.PapayaWhip : Color.SeaShell;
                            }
                            last2 = lf.dgcell_c(dg1[1, i]);
                            oldlock2 = !oldlock2;   
                        }
                        else
                        {
                            for (int j = 1; j < dg1.Columns.Count; j++)
                            {
                                dg1.Rows[i].Cells[j].Style.BackColor = oldlock2 != true ? Color.PapayaWhip : Color.SeaShell;
                            }
                            dg1.Rows[i].Cells[1].Style.ForeColor = dg1.Rows[i].Cells[1].Style.BackColor;
                        }
                    }  
                   
                    // Third-level subtotal rows are marked in column 2, where the SQL places ' 小计
                    // ' for that level.
                    if (lf.dgcell_c(dg1[2, i]).Trim() == "小计")
                    {
                        dg1.Rows[i].Height = 35;
                        dg1.Rows[i].DefaultCellStyle.ForeColor = Color.DarkGreen;
                        dg1.Rows[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;
                    }
                }
                
            }
        }

        /// <summary>
        /// Both items act as a pair of exclusive choices; the new setting is read only by the next
        /// cx_Click.
        /// </summary>
        private void 计算合计数ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.计算合计数ToolStripMenuItem.Checked = true;
            this.不计算合计数ToolStripMenuItem.Checked = false;
        }

        private void 不计算合计数ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.计算合计数ToolStripMenuItem.Checked = false;
            this.不计算合计数ToolStripMenuItem.Checked = true;
        }

        /// <summary>
        /// Changes only the flag; the grid shows the change the next time it repaints.
        /// </summary>
        private void 使用彩色分组ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.使用彩色分组ToolStripMenuItem.Checked = true;
            this.不使用彩色分组ToolStripMenuItem.Checked = false;
            this.ysis = true;
        }

        private void 不使用彩色分组ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.使用彩色分组ToolStripMenuItem.Checked = false;
            this.不使用彩色分组ToolStripMenuItem.Checked = true;
            this.ysis = false;
        }

        /// <summary>
        /// The three toolbar buttons each set lx to 0 (purchases), 1 (returns) or 2 (both) and then
        /// query again with the current grouping and dates.
        /// </summary>
        private void bcx_Click(object sender, EventArgs e)
        {
            lx = 0;
            cx_Click();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            lx = 1;
            cx_Click();
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            lx = 2;
            cx_Click();
        }                                                                                                        

        #region 窗口代码
        private System.ComponentModel.IContainer components;
        private tree tree1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private scc sc1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ContextMenuStrip m;
        private System.Windows.Forms.ToolStripMenuItem 设置显示内容ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 复制ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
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
        private System.Windows.Forms.ToolStripLabel toolStripLabel6;
        private System.Windows.Forms.ToolStripLabel toolStripLabel7;
        private System.Windows.Forms.ToolStripLabel toolStripLabel4;
        private System.Windows.Forms.ToolStripDropDownButton cz;
        private System.Windows.Forms.ToolStripButton bcx;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and binds their events. c2 and c3 begin with an empty item so a
        /// grouping level can be left out, while c1 has none, so the first level is always set.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(bb_jh_sum));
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
            this.设置显示内容ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.导出ExcelToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.复制ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sc1 = new scc();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.c1 = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel6 = new System.Windows.Forms.ToolStripLabel();
            this.c2 = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel7 = new System.Windows.Forms.ToolStripLabel();
            this.c3 = new System.Windows.Forms.ToolStripComboBox();
            this.bcx = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.cz = new System.Windows.Forms.ToolStripDropDownButton();
            this.d2 = new System.Windows.Forms.DateTimePicker();
            this.d1 = new System.Windows.Forms.DateTimePicker();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).BeginInit();
            this.m.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tree1
            // 
            this.tree1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tree1.Location = new System.Drawing.Point(0, 0);
            this.tree1.Name = "tree1";
            this.tree1.Size = new System.Drawing.Size(168, 394);
            this.tree1.TabIndex = 0;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(1, 27);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.tree1);
            this.splitContainer1.Panel2.Controls.Add(this.dg1);
            this.splitContainer1.Panel2.Controls.Add(this.sc1);
            this.splitContainer1.Size = new System.Drawing.Size(912, 394);
            this.splitContainer1.SplitterDistance = 168;
            this.splitContainer1.SplitterWidth = 2;
            this.splitContainer1.TabIndex = 9;
            // 
            // dg1
            // 
            this.dg1.AllowUserToResizeRows = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(237, 242, 250);
            this.dg1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dg1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dg1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.RaisedVertical;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(208, 192, 160);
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
            this.dg1.Location = new System.Drawing.Point(2, 25);
            this.dg1.Name = "dg1";
            this.dg1.RowTemplate.Height = 20;
            this.dg1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dg1.Size = new System.Drawing.Size(738, 367);
            this.dg1.TabIndex = 0;
            this.dg1.测试属性 = false;
            this.dg1.Paint += new System.Windows.Forms.PaintEventHandler(this.dg1_Paint);
            this.dg1.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg1_CellEnter);
            // 
            // m
            // 
            this.m.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.计算合计数ToolStripMenuItem,
            this.不计算合计数ToolStripMenuItem,
            this.toolStripSeparator2,
            this.使用彩色分组ToolStripMenuItem,
            this.不使用彩色分组ToolStripMenuItem,
            this.toolStripSeparator4,
            this.设置显示内容ToolStripMenuItem,
            this.toolStripSeparator1,
            this.导出ExcelToolStripMenuItem1,
            this.复制ToolStripMenuItem});
            this.m.Name = "contextMenuStrip1";
            this.m.Size = new System.Drawing.Size(167, 176);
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
            // 设置显示内容ToolStripMenuItem
            // 
            this.设置显示内容ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("设置显示内容ToolStripMenuItem.Image")));
            this.设置显示内容ToolStripMenuItem.Name = "设置显示内容ToolStripMenuItem";
            this.设置显示内容ToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.设置显示内容ToolStripMenuItem.Text = "设置显示内容";
            this.设置显示内容ToolStripMenuItem.Click += new System.EventHandler(this.设置显示内容ToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(163, 6);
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
            // sc1
            // 
            this.sc1.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sc1.Location = new System.Drawing.Point(1, 1);
            this.sc1.Name = "sc1";
            this.sc1.Size = new System.Drawing.Size(608, 23);
            this.sc1.TabIndex = 15;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.toolStripLabel4,
            this.toolStripLabel3,
            this.c1,
            this.toolStripLabel6,
            this.c2,
            this.toolStripLabel7,
            this.c3,
            this.bcx,
            this.toolStripButton1,
            this.toolStripButton2,
            this.cz});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(914, 25);
            this.toolStrip1.TabIndex = 14;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(29, 22);
            this.toolStripLabel1.Text = "开始";
            // 
            // toolStripLabel4
            // 
            this.toolStripLabel4.Margin = new System.Windows.Forms.Padding(120, 1, 0, 2);
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Size = new System.Drawing.Size(29, 22);
            this.toolStripLabel4.Text = "结束";
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Margin = new System.Windows.Forms.Padding(120, 1, 0, 2);
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(53, 22);
            this.toolStripLabel3.Text = "选择分组";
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
            "供应商",
            "品牌",
            "类别",
            "小类",
            "品名",
            "厂家",
            "类型",
            "月份",
            "日期",
            "仓库",
            "经手人",
            "单号"});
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
            "供应商",
            "品牌",
            "类别",
            "小类",
            "品名",
            "厂家",
            "类型",
            "月份",
            "日期",
            "仓库",
            "经手人",
            "单号"});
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
            "供应商",
            "品牌",
            "类别",
            "小类",
            "品名",
            "厂家",
            "类型",
            "月份",
            "日期",
            "仓库",
            "经手人",
            "单号"});
            this.c3.Margin = new System.Windows.Forms.Padding(5, 0, 1, 0);
            this.c3.Name = "c3";
            this.c3.Size = new System.Drawing.Size(75, 25);
            // 
            // bcx
            // 
            this.bcx.Image = ((System.Drawing.Image)(resources.GetObject("bcx.Image")));
            this.bcx.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bcx.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.bcx.Name = "bcx";
            this.bcx.Size = new System.Drawing.Size(49, 22);
            this.bcx.Text = "进货";
            this.bcx.Click += new System.EventHandler(this.bcx_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(49, 22);
            this.toolStripButton1.Text = "退货";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(49, 22);
            this.toolStripButton2.Text = "全部";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // cz
            // 
            this.cz.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.cz.Image = ((System.Drawing.Image)(resources.GetObject("cz.Image")));
            this.cz.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cz.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cz.Name = "cz";
            this.cz.Size = new System.Drawing.Size(58, 22);
            this.cz.Text = "功能";
            this.cz.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // d2
            // 
            this.d2.Checked = false;
            this.d2.Location = new System.Drawing.Point(189, 2);
            this.d2.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.d2.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.d2.Name = "d2";
            this.d2.Size = new System.Drawing.Size(107, 21);
            this.d2.TabIndex = 16;
            // 
            // d1
            // 
            this.d1.Location = new System.Drawing.Point(42, 2);
            this.d1.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.d1.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.d1.Name = "d1";
            this.d1.Size = new System.Drawing.Size(107, 21);
            this.d1.TabIndex = 15;
            this.d1.Value = new System.DateTime(2008, 8, 1, 0, 0, 0, 0);
            // 
            // bb_jh_sum
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(914, 421);
            this.Controls.Add(this.d2);
            this.Controls.Add(this.d1);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MinimizeBox = true;
            this.MinimumSize = new System.Drawing.Size(800, 450);
            this.Name = "bb_jh_sum";
            this.Text = "进货分析报表";
            this.Load += new System.EventHandler(this.bb_jh_sum_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.bb_jh_sum_FormClosed);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).EndInit();
            this.m.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
       #endregion
    }
}
