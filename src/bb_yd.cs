/*
 * Builds a grouped summary report in a Windows Forms window. cx_Click fills SQL templates fetched
 * through lf.getsql with up to three grouping columns chosen in c1–c3, a sort order from cord, the
 * date range d1–d2 and the condition string from tj. It runs the result through db_class and binds
 * the DataView to dg1, tree1 and sc1. Load seeds the dates and the first two groupings, then runs
 * that query once. The fz and ord values left by the last query steer dg1_Paint, which, while ysis
 * is on, restyles total and subtotal rows and bands repeated group labels on every paint.
 */
namespace caltalia
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class bb_yd : myform
    {
        /// <summary>
        /// Number of grouping levels (1 to 3) used by the last query that got past validation; it
        /// is 0 until one does, and dg1_Paint reads it to decide which columns hold group labels.
        /// </summary>
        private int  fz;
        private IContainer components = null;
        /// <summary>
        /// Sort clause built from cord's text, with 升 turned into a space and 降 into DESC;
        /// dg1_Paint also checks it for DESC to pick subtotal alignment.
        /// </summary>
        private string ord;
        /// <summary>
        /// Template name of the detail query that cx_Click splices into the summary query in place
        /// of the token 流水明细表.
        /// </summary>
        private string sqlname = "报表_流水明细表";
        private ToolTip t = new ToolTip();
        /// <summary>
        /// Its gettjstr result becomes the query's filter; cx_Click_1 shows it modeless and the
        /// FormClosed handler closes it.
        /// </summary>
        private cxtj tj = new cxtj();
        public DataView dv2;
        /// <summary>
        /// Result of the last query, bound to dg1 and passed to sc1 and tree1.
        /// </summary>
        public DataView dvkhdjb;
        /// <summary>
        /// Whether dg1_Paint applies its colouring; the two colour-group menu items set it, and it
        /// starts on.
        /// </summary>
        private bool ysis = true;
        private tree tree1;
        private SplitContainer splitContainer1;
        private scc sc1;
        private ToolStrip toolStrip1;
        private ToolStripLabel toolStripLabel1;
        private ContextMenuStrip m;
        private ToolStripMenuItem 设置显示内容ToolStripMenuItem;
        private ToolStripMenuItem 导出ExcelToolStripMenuItem1;
        private ToolStripMenuItem 复制ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripLabel toolStripLabel3;
        private dtxt d2;
        private dtxt d1;
        private dg dg1;
        private ToolStripComboBox c1;
        private ToolStripComboBox c2;
        private ToolStripComboBox c3;
        private ToolStripMenuItem 计算合计数ToolStripMenuItem;
        private ToolStripMenuItem 不计算合计数ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem 使用彩色分组ToolStripMenuItem;
        private ToolStripMenuItem 不使用彩色分组ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStrip toolStrip2;
        private ToolStripLabel toolStripLabel2;
        private ToolStripLabel toolStripLabel5;
        private ToolStripLabel toolStripLabel6;
        private ToolStripLabel toolStripLabel7;
        private ToolStripComboBox cord;
        private ToolStripDropDownButton cz;
        private ToolStripButton cx;
        private ToolStripButton toolStripButton1;
        private ToolStripMenuItem 按发货日期ToolStripMenuItem;
        private ToolStripMenuItem 按录入日期ToolStripMenuItem;

        /// <summary>
        /// Without the 运单报表 right or the 所有 right, the constructor clears ok and returns before
        /// InitializeComponent, so no controls are created.
        /// </summary>
        public bb_yd()
        {
            string sql = "运单报表";
            if ((!lf.czqx.Contains(sql) && !lf.czqx.Contains("所有")))
            {
                MessageBox.Show("没有 [" + sql + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ok = false;
                return;
            }
            this.InitializeComponent();
        }

        /// <summary>
        /// The two total items act as a radio pair; cx_Click reads only 计算合计数's check mark, and
        /// only when two or three levels are grouped.
        /// </summary>
        private void 不计算合计数ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.计算合计数ToolStripMenuItem.Checked = false;
            this.不计算合计数ToolStripMenuItem.Checked = true;
        }

        private void 不使用彩色分组ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.使用彩色分组ToolStripMenuItem.Checked = false;
            this.不使用彩色分组ToolStripMenuItem.Checked = true;
            this.ysis = false;
        }

        /// <summary>
        /// Both export handlers hand dg1 to a new excelout.
        /// </summary>
        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new excelout(this.dg1);
        }

        private void 导出ExcelToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            new excelout(this.dg1);
        }

        /// <summary>
        /// This date pair is read only by cx_Click: with 按发货日期 checked, every tyd.rq in the detail
        /// SQL, the date filter included, becomes ddb.rq.
        /// </summary>
        private void 按发货日期ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.按发货日期ToolStripMenuItem.Checked = true;
            this.按录入日期ToolStripMenuItem.Checked = false;
        }

        private void 按录入日期ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.按发货日期ToolStripMenuItem.Checked = false;
            this.按录入日期ToolStripMenuItem.Checked = true;
        }

        private void 计算合计数ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.计算合计数ToolStripMenuItem.Checked = true;
            this.不计算合计数ToolStripMenuItem.Checked = false;
        }

        /// <summary>
        /// lf.edit is zeroed first so that only a value above zero left after the dialog closes
        /// triggers a requery; the dialog gets the same 报表_销售分析表 template that cx_Click uses.
        /// </summary>
        private void 设置显示内容ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lf.edit = 0;
            setwz z = new setwz("报表_销售分析表");
            z.ShowDialog(this);
            if (lf.edit > 0)
            {
                this.cx_Click(null, null);
            }
        }

        private void 使用彩色分组ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.使用彩色分组ToolStripMenuItem.Checked = true;
            this.不使用彩色分组ToolStripMenuItem.Checked = false;
            this.ysis = true;
        }

        /// <summary>
        /// Copies the text form of the grid's selected cells, and does nothing when there is no
        /// current cell.
        /// </summary>
        private void 复制ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.dg1.CurrentCell != null)
            {
                Clipboard.SetDataObject(this.dg1.GetClipboardContent().GetText());
            }
        }

        /// <summary>
        /// tj is shown modeless, so it is closed here together with the report.
        /// </summary>
        private void bb_yd_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.tj.Close();
        }

        private void bb_yd_Load(object sender, EventArgs e)
        {
            // Start date becomes the first day of the month before the end date's month: an end
            // date of 15 March gives AddDays(1 - 15) = 1 March, then AddMonths(-1) = 1 February.
            this.d1.Value = this.d2.Value.AddDays((double) (1 - this.d2.Value.Day)).AddMonths(-1);
            this.c1.Text = "发货站";
            this.c2.Text = "到货站";
            // Runs the first query with the default two-level grouping 发货站 then 到货站.
            this.cx_Click(null, null);
        }

        /// <summary>
        /// Builds and runs the report query; any validation failure returns before the database is
        /// touched, leaving the previous report in place.
        /// </summary>
        private void cx_Click(object sender, EventArgs e)
        {
            this.dg1.Focus();
            string sql = lf.getsql("报表_销售分析表");
            string str2 = this.c1.Text.Trim();
            string str3 = this.c2.Text.Trim();
            string str4 = this.c3.Text.Trim();
            // A choice like 销售额 降 becomes 销售额 DESC, and 销售额 升 becomes 销售额 followed by spaces,
            // which gives the default ascending order.
            this.ord = this.cord.Text.Trim();
            this.ord = this.ord.Replace("升", " ");
            this.ord = this.ord.Replace("降", "DESC");
            // One level: c3 is ignored whenever c2 is empty, and with rollup stays in the SQL
            // whatever the total menu says; the rollup row is labelled 合计 and null groups 无.
            if (str3 == "")
            {
                this.fz = 1;
                // The placeholder must be replaced first, because the inserted text itself
                // contains 分组一, which the next Replace turns into the chosen column name.
                sql = sql.Replace("'' as 分组选择", "case when grouping([分组一])=1 then ' 合计' else isnull(分组一,'无') end as 分组一");
                sql = sql.Replace("分组一", str2);
                sql = sql.Replace("分组设置", str2);
                // With no sort chosen, the whole ORDER BY clause is removed so the placeholder
                // token never reaches the database.
                if (this.ord == "")
                {
                    sql = sql.Replace("ORDER BY 排序设置", "");
                }
                else
                {
                    sql = sql.Replace("排序设置", this.ord);
                }
            }
            if ((str3 != "") && (str4 == ""))
            {
                // Identical grouping columns are refused with a message.
                if (str2 == str3)
                {
                    MessageBox.Show("分组内容不能相同!请重新选择!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                this.fz = 2;
                // With totals on, grouping() labels the grand-total row 合计 and each first-level
                // rollup row 小计 in column two; with totals off, plain columns are selected and
                // with rollup is stripped, so no total rows come back.
                if (this.计算合计数ToolStripMenuItem.Checked)
                {
                    sql = sql.Replace("'' as 分组选择", "case when grouping(分组一)=1 then ' 合计' else isnull(分组一,'无') end as 分组一,\r\n                                        case when grouping([分组二])=1 and grouping([分组一])=0 then ' 小计 '   else isnull(分组二,'') end as 分组二");
                }
                else
                {
                    sql = sql.Replace("'' as 分组选择", "分组一,分组二");
                    sql = sql.Replace("with rollup", "");
                }
                sql = sql.Replace("分组一", str2);
                sql = sql.Replace("分组二", str3);
                sql = sql.Replace("分组设置", str2 + "," + str3);
                if (this.ord == "")
                {
                    sql = sql.Replace("ORDER BY 排序设置", "");
                }
                else
                {
                    // Ordering starts with the outer grouping column(s) so the chosen sort applies
                    // inside each group: c1 发货站, c2 到货站 and sort 销售额 降 give ORDER BY 发货站,销售额 DESC.
                    sql = sql.Replace("排序设置", str2 + "," + this.ord);
                }
            }
            if ((str3 != "") && (str4 != ""))
            {
                if ((str2 == str3) || ((str2 == str4) || (str3 == str4)))
                {
                    MessageBox.Show("分组内容不能相同!请重新选择!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                this.fz = 3;
                if (this.计算合计数ToolStripMenuItem.Checked)
                {
                    sql = sql.Replace("'' as 分组选择", "case when grouping(分组一)=1 then ' 合计' else isnull(分组一,'无') end as 分组一,\r\n                                        case when grouping([分组二])=1 and grouping([分组一])=0 then ' 小计 '   else isnull(分组二,'') end as 分组二,\r\n                                        case when grouping([分组三])=1 and grouping([分组二])=0 and grouping([分组一])=0   then ' 小计 ' else isnull(分组三,'') end as 分组三");
                }
                else
                {
                    sql = sql.Replace("'' as 分组选择", "分组一,分组二,分组三");
                    sql = sql.Replace("with rollup", "");
                }
                sql = sql.Replace("分组一", str2);
                sql = sql.Replace("分组二", str3);
                sql = sql.Replace("分组三", str4);
                sql = sql.Replace("分组设置", str2 + "," + str3 + "," + str4);
                if (this.ord == "")
                {
                    sql = sql.Replace("ORDER BY 排序设置", "");
                }
                else
                {
                    sql = sql.Replace("排序设置", str2 + "," + str3 + "," + this.ord);
                }
            }
            string str5 = lf.getsql(this.sqlname);
            // ToShortDateString formats the dates by the current culture, and those strings go
            // straight into the SQL.
            string[] strArray7 = new string[] { "tyd.rq>='", this.d1.Value.ToShortDateString(), "' and tyd.rq<='", this.d2.Value.ToShortDateString(), "' " };
            str5 = str5.Replace("日期限制", string.Concat(strArray7));
            if (this.按发货日期ToolStripMenuItem.Checked)
            {
                str5 = str5.Replace("tyd.rq", "ddb.rq");
            }
            sql = sql.Replace("流水明细表", str5);
            string str6 = this.tj.gettjstr();
            // An empty condition becomes 1=1, so the 流水表条件 token still turns into a boolean
            // expression.
            if (str6.Trim() == "")
            {
                str6 = "1=1";
            }
            sql = sql.Replace("流水表条件", str6);
            db_class class2 = new db_class(sql);
            this.dvkhdjb = class2.GetDataView();
            // A null view leaves the grid, tree and sort list as they were.
            if (this.dvkhdjb != null)
            {
                // Columns are cleared before rebinding because each grouping choice yields a
                // different column set.
                this.dg1.Columns.Clear();
                this.dg1.DataSource = this.dvkhdjb;
                this.dg1.AutoResizeColumns();
                this.sc1.start(this.dvkhdjb, "");
                if (this.fz == 1)
                {
                    this.tree1.addmenu(new string[] { str2 }, str2, this.dvkhdjb);
                }
                if (this.fz == 2)
                {
                    this.tree1.addmenu(new string[] { str2, str3 }, str2, this.dvkhdjb);
                }
                if (this.fz == 3)
                {
                    this.tree1.addmenu(new string[] { str2, str3, str4 }, str2, this.dvkhdjb);
                }
                // cord is rebuilt from the new columns: a blank entry plus 升 and 降 entries for
                // each column whose name contains 销售 or 毛利, in the form that the Replace calls at
                // the top of this method expect.
                this.cz.DropDown = this.m;
                this.cord.Items.Clear();
                this.cord.Items.Add("");
                for (int i = 0; i < this.dg1.Columns.Count; i++)
                {
                    if (this.dg1.Columns[i].Name.Contains("销售") || this.dg1.Columns[i].Name.Contains("毛利"))
                    {
                        this.cord.Items.Add(this.dg1.Columns[i].Name + " 升");
                        this.cord.Items.Add(this.dg1.Columns[i].Name + " 降");
                    }
                }
            }
        }

        private void cx_Click_1(object sender, EventArgs e)
        {
            this.tj.Show();
        }

        private void dg1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Restyles every row on each paint. It compares each row's label with the previous row's,
        /// so equal group labels must sit on adjacent rows, as the query's ordering by group
        /// columns arranges.
        /// </summary>
        private void dg1_Paint(object sender, PaintEventArgs e)
        {
            if (this.ysis)
            {
                string str = "";
                // flag alternates the band colour for each new column-0 value; flag2 does the same
                // for column-1 values when three levels are shown.
                bool flag = true;
                string str2 = "";
                bool flag2 = true;
                for (int i = 0; i < this.dg1.Rows.Count; i++)
                {
                    string str3 = lf.dgcell_c(this.dg1[0, i]);
                    // First row of a new outer group: its label cell, or the whole row if it is a
                    // subtotal, gets the current band colour, then flag flips.
                    if (((this.fz > 1) && (str3 != "合计")) && (lf.dgcell_c(this.dg1[0, i]) != str))
                    {
                        this.dg1.Rows[i].Cells[0].Style.BackColor = flag ? Color.FromArgb(0xc0, 0xff, 0xff) : Color.SkyBlue;
                        if (lf.dgcell_c(this.dg1[1, i]) == "小计")
                        {
                            for (int j = 1; j < this.dg1.Columns.Count; j++)
                            {
                                this.dg1.Rows[i].Cells[j].Style.BackColor = flag ? Color.FromArgb(0xc0, 0xff, 0xff) : Color.SkyBlue;
                            }
                        }
                        str = lf.dgcell_c(this.dg1[0, i]);
                        flag = !flag;
                    }
                    else if (((this.fz > 1) && (str3 != "合计")) && (lf.dgcell_c(this.dg1[0, i]) == str))
                    {
                        // Later rows of the same group use !flag, which is the colour the group
                        // started with, and set text colour equal to background so the repeated
                        // label is hidden.
                        this.dg1.Rows[i].Cells[0].Style.BackColor = !flag ? Color.FromArgb(0xc0, 0xff, 0xff) : Color.SkyBlue;
                        this.dg1.Rows[i].Cells[0].Style.ForeColor = this.dg1.Rows[i].Cells[0].Style.BackColor;
                        if (lf.dgcell_c(this.dg1[1, i]) == "小计")
                        {
                            for (int m = 1; m < this.dg1.Columns.Count; m++)
                            {
                                this.dg1.Rows[i].Cells[m].Style.BackColor = !flag ? Color.FromArgb(0xc0, 0xff, 0xff) : Color.SkyBlue;
                            }
                        }
                    }
                    // The grand-total row is made taller, yellow and bottom-aligned.
                    if (str3.Trim() == "合计")
                    {
                        this.dg1.Rows[i].Height = 30;
                        this.dg1.Rows[i].DefaultCellStyle.BackColor = Color.Yellow;
                        this.dg1.Rows[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomCenter;
                    }
                    if (this.fz > 1)
                    {
                        string str4 = lf.dgcell_c(this.dg1[1, i]);
                        // First-level subtotal rows get blue text and height 40, with alignment
                        // following the sort direction in ord.
                        if (str4.Trim() == "小计")
                        {
                            this.dg1.Rows[i].Height = 40;
                            this.dg1.Rows[i].DefaultCellStyle.ForeColor = Color.Blue;
                            this.dg1.Rows[i].DefaultCellStyle.Alignment = this.ord.Contains("DESC") ? DataGridViewContentAlignment.BottomCenter : DataGridViewContentAlignment.TopCenter;
                        }
                    }
                    // With three levels, columns 1 onward are banded in PapayaWhip and SeaShell by
                    // column-1 value, skipping subtotal and total rows, and repeated column-1
                    // labels are hidden the same way.
                    if (this.fz == 3)
                    {
                        int num3;
                        if (((lf.dgcell_c(this.dg1[1, i]) != "小计") && (str3 != "合计")) && (lf.dgcell_c(this.dg1[1, i]) != str2))
                        {
                            for (num3 = 1; num3 < this.dg1.Columns.Count; num3++)
                            {
                                this.dg1.Rows[i].Cells[num3].Style.BackColor = flag2 ? Color.PapayaWhip : Color.SeaShell;
                            }
                            str2 = lf.dgcell_c(this.dg1[1, i]);
                            flag2 = !flag2;
                        }
                        else if (((lf.dgcell_c(this.dg1[1, i]) != "小计") && (str3 != "合计")) && (lf.dgcell_c(this.dg1[1, i]) == str2))
                        {
                            for (int k = 1; k < this.dg1.Columns.Count; k++)
                            {
                                this.dg1.Rows[i].Cells[k].Style.BackColor = !flag2 ? Color.PapayaWhip : Color.SeaShell;
                            }
                            this.dg1.Rows[i].Cells[1].Style.ForeColor = this.dg1.Rows[i].Cells[1].Style.BackColor;
                        }
                        // Second-level subtotals, marked in column 2, get dark green text and
                        // height 35.
                        string str5 = lf.dgcell_c(this.dg1[2, i]);
                        if (str5.Trim() == "小计")
                        {
                            this.dg1.Rows[i].Height = 35;
                            this.dg1.Rows[i].DefaultCellStyle.ForeColor = Color.DarkGreen;
                            this.dg1.Rows[i].DefaultCellStyle.Alignment = this.ord.Contains("DESC") ? DataGridViewContentAlignment.BottomCenter : DataGridViewContentAlignment.TopCenter;
                        }
                    }
                }
            }
        }

        private void fastkh_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Creates the grid, its context menu m, both toolbars and the date pickers, and fills
        /// c1–c3 with the grouping columns; c2 and c3 start with a blank entry, which cx_Click
        /// reads as no further level. It wires 生成报表 to cx_Click and 添加条件 to cx_Click_1, leaves cord
        /// disabled and sc1 hidden, and checks totals, colour grouping and 按发货日期 by default.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(bb_yd));
            this.tree1 = new tree();
            this.splitContainer1 = new SplitContainer();
            this.dg1 = new dg();
            this.m = new ContextMenuStrip(this.components);
            this.计算合计数ToolStripMenuItem = new ToolStripMenuItem();
            this.不计算合计数ToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.使用彩色分组ToolStripMenuItem = new ToolStripMenuItem();
            this.不使用彩色分组ToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.按发货日期ToolStripMenuItem = new ToolStripMenuItem();
            this.按录入日期ToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.设置显示内容ToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.导出ExcelToolStripMenuItem1 = new ToolStripMenuItem();
            this.复制ToolStripMenuItem = new ToolStripMenuItem();
            this.sc1 = new scc();
            this.toolStrip1 = new ToolStrip();
            this.toolStripLabel1 = new ToolStripLabel();
            this.toolStripLabel3 = new ToolStripLabel();
            this.c1 = new ToolStripComboBox();
            this.toolStripLabel6 = new ToolStripLabel();
            this.c2 = new ToolStripComboBox();
            this.toolStripLabel7 = new ToolStripLabel();
            this.c3 = new ToolStripComboBox();
            this.cx = new ToolStripButton();
            this.d2 = new dtxt();
            this.d1 = new dtxt();
            this.toolStrip2 = new ToolStrip();
            this.toolStripLabel2 = new ToolStripLabel();
            this.toolStripLabel5 = new ToolStripLabel();
            this.cord = new ToolStripComboBox();
            this.cz = new ToolStripDropDownButton();
            this.toolStripButton1 = new ToolStripButton();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((ISupportInitialize) this.dg1).BeginInit();
            this.m.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            base.SuspendLayout();
            this.tree1.Dock = DockStyle.Fill;
            this.tree1.Location = new Point(0, 0);
            this.tree1.Name = "tree1";
            this.tree1.Size = new Size(0x7e, 370);
            this.tree1.TabIndex = 0;
            this.splitContainer1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.splitContainer1.Location = new Point(1, 0x33);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.tree1);
            this.splitContainer1.Panel2.Controls.Add(this.dg1);
            this.splitContainer1.Panel2.Controls.Add(this.sc1);
            this.splitContainer1.Size = new Size(790, 370);
            this.splitContainer1.SplitterDistance = 0x7e;
            this.splitContainer1.SplitterWidth = 2;
            this.splitContainer1.TabIndex = 9;
            this.dg1.AllowUserToResizeRows = true;
            style.BackColor = Color.FromArgb(0xed, 0xf2, 250);
            this.dg1.AlternatingRowsDefaultCellStyle = style;
            this.dg1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dg1.CellBorderStyle = DataGridViewCellBorderStyle.RaisedVertical;
            style2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style2.BackColor = Color.FromArgb(0xd0, 0xc0, 160);
            style2.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style2.ForeColor = SystemColors.WindowText;
            style2.SelectionBackColor = SystemColors.Highlight;
            style2.SelectionForeColor = SystemColors.HighlightText;
            style2.WrapMode = DataGridViewTriState.True;
            this.dg1.ColumnHeadersDefaultCellStyle = style2;
            this.dg1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg1.ContextMenuStrip = this.m;
            style3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style3.BackColor = SystemColors.Window;
            style3.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style3.ForeColor = SystemColors.ControlText;
            style3.SelectionBackColor = SystemColors.Highlight;
            style3.SelectionForeColor = SystemColors.HighlightText;
            style3.WrapMode = DataGridViewTriState.False;
            this.dg1.DefaultCellStyle = style3;
            this.dg1.Location = new Point(2, 0);
            this.dg1.Name = "dg1";
            this.dg1.RowTemplate.Height = 20;
            this.dg1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dg1.Size = new Size(0x292, 0x170);
            this.dg1.TabIndex = 0;
            this.dg1.测试属性 = false;
            this.dg1.Paint += new PaintEventHandler(this.dg1_Paint);
            this.dg1.CellEnter += new DataGridViewCellEventHandler(this.dg1_CellEnter);
            this.m.Items.AddRange(new ToolStripItem[] { this.计算合计数ToolStripMenuItem, this.不计算合计数ToolStripMenuItem, this.toolStripSeparator2, this.使用彩色分组ToolStripMenuItem, this.不使用彩色分组ToolStripMenuItem, this.toolStripSeparator4, this.按发货日期ToolStripMenuItem, this.按录入日期ToolStripMenuItem, this.toolStripSeparator3, this.设置显示内容ToolStripMenuItem, this.toolStripSeparator1, this.导出ExcelToolStripMenuItem1, this.复制ToolStripMenuItem });
            this.m.Name = "contextMenuStrip1";
            this.m.Size = new Size(0xa7, 0xe2);
            this.计算合计数ToolStripMenuItem.Checked = true;
            this.计算合计数ToolStripMenuItem.CheckState = CheckState.Checked;
            this.计算合计数ToolStripMenuItem.Name = "计算合计数ToolStripMenuItem";
            this.计算合计数ToolStripMenuItem.Size = new Size(0xa6, 0x16);
            this.计算合计数ToolStripMenuItem.Text = "计算合计数";
            this.计算合计数ToolStripMenuItem.Click += new EventHandler(this.计算合计数ToolStripMenuItem_Click);
            this.不计算合计数ToolStripMenuItem.Name = "不计算合计数ToolStripMenuItem";
            this.不计算合计数ToolStripMenuItem.Size = new Size(0xa6, 0x16);
            this.不计算合计数ToolStripMenuItem.Text = "不计算合计数";
            this.不计算合计数ToolStripMenuItem.Click += new EventHandler(this.不计算合计数ToolStripMenuItem_Click);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(0xa3, 6);
            this.使用彩色分组ToolStripMenuItem.Checked = true;
            this.使用彩色分组ToolStripMenuItem.CheckState = CheckState.Checked;
            this.使用彩色分组ToolStripMenuItem.Name = "使用彩色分组ToolStripMenuItem";
            this.使用彩色分组ToolStripMenuItem.Size = new Size(0xa6, 0x16);
            this.使用彩色分组ToolStripMenuItem.Text = "使用彩色分组";
            this.使用彩色分组ToolStripMenuItem.Click += new EventHandler(this.使用彩色分组ToolStripMenuItem_Click);
            this.不使用彩色分组ToolStripMenuItem.Name = "不使用彩色分组ToolStripMenuItem";
            this.不使用彩色分组ToolStripMenuItem.Size = new Size(0xa6, 0x16);
            this.不使用彩色分组ToolStripMenuItem.Text = "不使用彩色分组";
            this.不使用彩色分组ToolStripMenuItem.Click += new EventHandler(this.不使用彩色分组ToolStripMenuItem_Click);
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new Size(0xa3, 6);
            this.按发货日期ToolStripMenuItem.Checked = true;
            this.按发货日期ToolStripMenuItem.CheckState = CheckState.Checked;
            this.按发货日期ToolStripMenuItem.Name = "按发货日期ToolStripMenuItem";
            this.按发货日期ToolStripMenuItem.Size = new Size(0xa6, 0x16);
            this.按发货日期ToolStripMenuItem.Text = "按发货日期";
            this.按发货日期ToolStripMenuItem.Click += new EventHandler(this.按发货日期ToolStripMenuItem_Click);
            this.按录入日期ToolStripMenuItem.Name = "按录入日期ToolStripMenuItem";
            this.按录入日期ToolStripMenuItem.Size = new Size(0xa6, 0x16);
            this.按录入日期ToolStripMenuItem.Text = "按录入日期";
            this.按录入日期ToolStripMenuItem.Click += new EventHandler(this.按录入日期ToolStripMenuItem_Click);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(0xa3, 6);
            this.设置显示内容ToolStripMenuItem.Image = (Image) manager.GetObject("设置显示内容ToolStripMenuItem.Image");
            this.设置显示内容ToolStripMenuItem.Name = "设置显示内容ToolStripMenuItem";
            this.设置显示内容ToolStripMenuItem.Size = new Size(0xa6, 0x16);
            this.设置显示内容ToolStripMenuItem.Text = "设置显示内容";
            this.设置显示内容ToolStripMenuItem.Click += new EventHandler(this.设置显示内容ToolStripMenuItem_Click);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(0xa3, 6);
            this.导出ExcelToolStripMenuItem1.Image = (Image) manager.GetObject("导出ExcelToolStripMenuItem1.Image");
            this.导出ExcelToolStripMenuItem1.Name = "导出ExcelToolStripMenuItem1";
            this.导出ExcelToolStripMenuItem1.Size = new Size(0xa6, 0x16);
            this.导出ExcelToolStripMenuItem1.Text = "导出Excel";
            this.导出ExcelToolStripMenuItem1.Click += new EventHandler(this.导出ExcelToolStripMenuItem1_Click);
            this.复制ToolStripMenuItem.Name = "复制ToolStripMenuItem";
            this.复制ToolStripMenuItem.Size = new Size(0xa6, 0x16);
            this.复制ToolStripMenuItem.Text = "复制(C)   Ctrl+C";
            this.复制ToolStripMenuItem.Click += new EventHandler(this.复制ToolStripMenuItem_Click);
            this.sc1.Font = new System.Drawing.Font("宋体", 10f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.sc1.Location = new Point(1, 2);
            this.sc1.Name = "sc1";
            this.sc1.Size = new Size(0x260, 0x17);
            this.sc1.TabIndex = 15;
            this.sc1.Visible = false;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripLabel1, this.toolStripLabel3, this.c1, this.toolStripLabel6, this.c2, this.toolStripLabel7, this.c3, this.cx });
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(0x318, 0x19);
            this.toolStrip1.TabIndex = 14;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new Size(0x35, 0x16);
            this.toolStripLabel1.Text = "开始日期";
            this.toolStripLabel3.Margin = new Padding(120, 1, 0, 2);
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new Size(0x4d, 0x16);
            this.toolStripLabel3.Text = "选择纵向分组";
            this.c1.DropDownHeight = 350;
            this.c1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.c1.DropDownWidth = 0x4b;
            this.c1.FlatStyle = FlatStyle.Standard;
            this.c1.Font = new System.Drawing.Font("宋体", 10f);
            this.c1.IntegralHeight = false;
            this.c1.Items.AddRange(new object[] { 
                "发货站", "到货站", "收货点", "到站中转", "发货人", "收货人", "付款方式", "运单类型", "中转站", "开票人", "操作员", "货物名称", "包装", "月份", "签回单", "日期", 
                "单号", "运单号"
             });
            this.c1.Margin = new Padding(10, 0, 1, 0);
            this.c1.Name = "c1";
            this.c1.Size = new Size(0x4b, 0x19);
            this.toolStripLabel6.Margin = new Padding(5, 1, 0, 2);
            this.toolStripLabel6.Name = "toolStripLabel6";
            this.toolStripLabel6.Size = new Size(0x11, 0x16);
            this.toolStripLabel6.Text = "->";
            this.c2.DropDownHeight = 350;
            this.c2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.c2.DropDownWidth = 0x4b;
            this.c2.FlatStyle = FlatStyle.Standard;
            this.c2.Font = new System.Drawing.Font("宋体", 10f);
            this.c2.IntegralHeight = false;
            this.c2.Items.AddRange(new object[] { 
                "", "发货站", "到货站", "收货点", "到站中转", "发货人", "收货人", "付款方式", "运单类型", "中转站", "开票人", "操作员", "货物名称", "包装", "月份", "签回单", 
                "日期", "单号", "运单号"
             });
            this.c2.Margin = new Padding(5, 0, 1, 0);
            this.c2.Name = "c2";
            this.c2.Size = new Size(0x4b, 0x19);
            this.toolStripLabel7.Margin = new Padding(5, 1, 0, 2);
            this.toolStripLabel7.Name = "toolStripLabel7";
            this.toolStripLabel7.Size = new Size(0x11, 0x16);
            this.toolStripLabel7.Text = "->";
            this.c3.DropDownHeight = 250;
            this.c3.DropDownStyle = ComboBoxStyle.DropDownList;
            this.c3.DropDownWidth = 0x4b;
            this.c3.FlatStyle = FlatStyle.Standard;
            this.c3.Font = new System.Drawing.Font("宋体", 10f);
            this.c3.IntegralHeight = false;
            this.c3.Items.AddRange(new object[] { 
                "", "", "发货站", "到货站", "收货点", "到站中转", "发货人", "收货人", "付款方式", "运单类型", "中转站", "开票人", "操作员", "货物名称", "包装", "月份", 
                "签回单", "日期", "单号", "运单号"
             });
            this.c3.Margin = new Padding(5, 0, 1, 0);
            this.c3.Name = "c3";
            this.c3.Size = new Size(0x4b, 0x19);
            this.cx.Font = new System.Drawing.Font("宋体", 10f);
            this.cx.Image = (Image) manager.GetObject("cx.Image");
            this.cx.ImageTransparentColor = Color.Magenta;
            this.cx.Margin = new Padding(14, 1, 0, 2);
            this.cx.Name = "cx";
            this.cx.Size = new Size(0x53, 0x16);
            this.cx.Text = "添加条件";
            this.cx.Click += new EventHandler(this.cx_Click_1);
            this.d2.Checked = false;
            this.d2.Location = new Point(0x42, 0x1b);
            this.d2.MaxDate = new DateTime(0x834, 12, 0x1f, 0, 0, 0, 0);
            this.d2.MinDate = new DateTime(0x7d0, 1, 1, 0, 0, 0, 0);
            this.d2.Name = "d2";
            this.d2.Size = new Size(0x6b, 0x15);
            this.d2.TabIndex = 0x10;
            this.d1.Location = new Point(0x42, 2);
            this.d1.MaxDate = new DateTime(0x834, 12, 0x1f, 0, 0, 0, 0);
            this.d1.MinDate = new DateTime(0x7d0, 1, 1, 0, 0, 0, 0);
            this.d1.Name = "d1";
            this.d1.Size = new Size(0x6b, 0x15);
            this.d1.TabIndex = 15;
            this.d1.Value = new DateTime(0x7d8, 8, 1, 0, 0, 0, 0);
            this.toolStrip2.AutoSize = false;
            this.toolStrip2.Items.AddRange(new ToolStripItem[] { this.toolStripLabel2, this.toolStripLabel5, this.cord, this.cz, this.toolStripButton1 });
            this.toolStrip2.Location = new Point(0, 0x19);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new Size(0x318, 0x19);
            this.toolStrip2.TabIndex = 0x11;
            this.toolStrip2.Text = "toolStrip2";
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new Size(0x35, 0x16);
            this.toolStripLabel2.Text = "结束日期";
            this.toolStripLabel5.Enabled = false;
            this.toolStripLabel5.Margin = new Padding(120, 1, 0, 2);
            this.toolStripLabel5.Name = "toolStripLabel5";
            this.toolStripLabel5.Size = new Size(0x4d, 0x16);
            this.toolStripLabel5.Text = "选择排序方式";
            this.cord.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cord.Enabled = false;
            this.cord.FlatStyle = FlatStyle.Standard;
            this.cord.Font = new System.Drawing.Font("宋体", 10f);
            this.cord.Items.AddRange(new object[] { "", "", "日期", "单号" });
            this.cord.Margin = new Padding(10, 0, 1, 0);
            this.cord.Name = "cord";
            this.cord.Size = new Size(0x69, 0x19);
            this.cz.Image = (Image) manager.GetObject("cz.Image");
            this.cz.ImageAlign = ContentAlignment.MiddleLeft;
            this.cz.ImageTransparentColor = Color.Magenta;
            this.cz.Margin = new Padding(15, 1, 0, 2);
            this.cz.Name = "cz";
            this.cz.Size = new Size(0x3a, 0x16);
            this.cz.Text = "选项";
            this.cz.TextAlign = ContentAlignment.MiddleRight;
            this.toolStripButton1.Font = new System.Drawing.Font("宋体", 10f);
            this.toolStripButton1.ForeColor = Color.Blue;
            this.toolStripButton1.Image = (Image) manager.GetObject("toolStripButton1.Image");
            this.toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.toolStripButton1.Margin = new Padding(0x1c, 1, 0, 2);
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new Size(0x53, 0x16);
            this.toolStripButton1.Text = "生成报表";
            this.toolStripButton1.Click += new EventHandler(this.cx_Click);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            this.ClientSize = new Size(0x318, 0x1a5);
            base.Controls.Add(this.d2);
            base.Controls.Add(this.toolStrip2);
            base.Controls.Add(this.d1);
            base.Controls.Add(this.splitContainer1);
            base.Controls.Add(this.toolStrip1);
            base.FormBorderStyle = FormBorderStyle.Sizable;
            base.MaximizeBox = true;
            base.MinimizeBox = true;
            base.MinimumSize = new Size(800, 450);
            base.Name = "bb_yd";
            this.Text = "托运单汇总报表";
            base.Load += new EventHandler(this.bb_yd_Load);
            base.FormClosed += new FormClosedEventHandler(this.bb_yd_FormClosed);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((ISupportInitialize) this.dg1).EndInit();
            this.m.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Disposing components also releases the context menu m, which was created inside that
        /// container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
