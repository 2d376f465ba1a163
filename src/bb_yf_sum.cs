/*
 * Builds a receivable and payable summary per partner over a date range, and opens a waybill
 * detail list for any figure in it. The constructor checks the user's permission and loads the two
 * station pickers. Load sets the range from the first of this month to today and runs the report
 * at once. but1_Click joins four subqueries (opening, added, settled, closing) into one statement,
 * binds it to dg1, and stores the mode in ydlx and the station filter in zdtj. dg1_CellDoubleClick
 * reuses those two fields, so a drill-down follows the mode and stations of the last generated
 * report.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Resources;

namespace caltalia
{
    public class bb_yf_sum : myform
    {
        /// <summary>
        /// Mode of the last report run: 1 when rzy was checked, 2 for rzr, otherwise 3; read by the
        /// drill-down.
        /// </summary>
        private int ydlx;
        /// <summary>
        /// Station condition fragment (" and fhz=…", " and dhz=…") from the last run, appended to
        /// supplier-mode drill-down queries.
        /// </summary>
        private string zdtj = "";
        private IContainer components;
        private dtxt d2;
        private lab lab3;
        private dtxt d1;
        private lab lab1;
        private dg dg1;
        private but bcx;
        private GroupBox groupBox1;
        private RadioButton rzc;
        private RadioButton rzr;
        private fast fastdhz;
        private fast fastfhz;
        private lab lab29;
        private lab lab2;
        private ContextMenuStrip m;
        private ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private ToolStripMenuItem 复制选定行ToolStripMenuItem;
        private RadioButton rzy;
        private ToolStripMenuItem 查看托运清单ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem 设置输出表格列ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private lab lab4;
        private GroupBox groupBox2;
        private RadioButton rds;
        private RadioButton rdsno;

        public bb_yf_sum()
        {
            string qxz = "应收应付报表";
            // Without this report name or "所有" in the permission list, ok is cleared and the
            // constructor returns before InitializeComponent, so no controls are created.
            if (!lf.czqx.Contains(qxz) && !lf.czqx.Contains("所有"))
            {
                MessageBox.Show("没有 [" + qxz + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ok = false;
                return;
            }
            InitializeComponent();
            // Both pickers load the same station list; a bh of 0 means no station was chosen.
            fastfhz.start("筛选_站点表",0,200);
            fastdhz.start("筛选_站点表",0,200);
        }

        private void bb_yf_sum_Load(object sender, EventArgs e)
        {
            // AddDays(1 - Day) steps back to the first of the month, e.g. on the 15th it adds -14.
            d1.Value = DateTime.Now.AddDays(1 - DateTime.Now.Day);
            d2.Value = DateTime.Now;
            // Runs the report immediately through the same handler as the button.
            bcx.PerformClick();
        }

        private void but1_Click(object sender, EventArgs e)
        {
            if (d2.Value.CompareTo(d1.Value) < 0)
            {
                MessageBox.Show("开始日期 不应该大于 结束日期!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Equal stations are rejected only when one is actually chosen; both at 0 simply means
            // no station filter.
            if (fastfhz.bh == fastdhz.bh && fastfhz.bh != 0)
            {
                MessageBox.Show("发货站 与 到货站 不应该相同!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            string fh="";
            if (fastfhz.bh != 0)
            {
                fh = " and fhz=" + fastfhz.bh.ToString();
            }
            string dh="";
            if (fastdhz.bh != 0)
            {
                dh = " and dhz=" + fastdhz.bh.ToString();
            }
            zdtj = fh + dh;

            // Added: waybills with nonzero zzz dated inside the range, grouped by zzz with the
            // name looked up in gys. Each subquery fills only its own pair of columns and zeroes
            // the rest so the UNION ALL columns line up.
            string s1 = @"select (select gys.mc from gys where bh=tyd.zzz) as 名称,0 as 期初单数,0 as 期初金额,
                                                count(*) as 增加单数,
                                                sum(_代收货款) as 增加金额,0 as 结账单数,0 as 结账金额,0 as 期末单数,0 as 期末金额
                                                from tyd where zzz<>0 and rq>=@rq1 and rq<=@rq2 and ydlx = _运单类型 group by zzz";

            // Settled: the inner join keeps only waybills with a gysjzb settlement dated inside
            // the range.
            string s2 = @"select (select gys.mc from gys where bh=tyd.zzz) as 名称,0 as 期初单数,0 as 期初金额,0 as 增加单数,0 as 增加金额,
                                                count(*) as 结账单数,
                                                sum(_代收货款) as 结账金额,0 as 期末单数,0 as 期末金额
                                                from tyd inner join gysjzb on tyd.gysjzbh=gysjzb.bh
                                                where zzz<>0 and  tyd.rq<=@rq2 and gysjzb.rq>=@rq1 and gysjzb.rq<=@rq2 and ydlx = _运单类型 group by zzz";

            // Opening: dated before rq1 and either unsettled (no gysjzb match, so isnull yields 0)
            // or settled on or after rq1.
            string s3 = @"select (select gys.mc from gys where bh=tyd.zzz) as 名称,
                                                count(*) as 期初单数,
                                                sum(_代收货款) as 期初金额,0 as 增加单数,0 as 增加金额,0 as 结账单数,0 as 结账金额,0 as 期末单数,0 as 期末金额
                                                from tyd left join gysjzb on tyd.gysjzbh=gysjzb.bh
                                                where zzz<>0 and tyd.rq<@rq1  and (gysjzb.rq>=@rq1 or isnull(gysjzb.rq,0)=0) and ydlx = _运单类型 group by zzz";

            // Closing: dated by rq2 and unsettled or settled after rq2; a settlement dated exactly
            // rq2 counts as settled, not closing.
            string s4 = @"select (select gys.mc from gys where bh=tyd.zzz) as 名称,0 as 期初单数,0 as 期初金额,0 as 增加单数,0 as 增加金额,0 as 结账单数,0 as 结账金额,
                                                count(*) as 期末单数,
                                                sum(_代收货款) as 期末金额
                                                from tyd left join gysjzb on tyd.gysjzbh=gysjzb.bh
                                                where zzz<>0 and tyd.rq<=@rq2 and (gysjzb.rq>@rq2 or isnull(gysjzb.rq,0)=0) and ydlx = _运单类型 group by zzz";


            // WITH ROLLUP adds a grand total row where grouping(名称)=1, labelled ' 合计' with a
            // leading space. Zero sums become NULL so they show blank, and the rest are converted
            // to float.
            string sql = @"select case when grouping(名称)=1 then ' 合计' else 名称 end AS 名称,
                                        case when sum(期初单数)<>0 then convert(float,sum(期初单数)) else null end AS 期初单数,
                                        case when sum(期初金额)<>0 then convert(float,sum(期初金额)) else null end AS 期初金额,
                                        case when sum(增加单数)<>0 then convert(float,sum(增加单数)) else null end AS 增加单数,
                                        case when sum(增加金额)<>0 then convert(float,sum(增加金额)) else null end AS 增加金额,
                                        case when sum(结账单数)<>0 then convert(float,sum(结账单数)) else null end AS 结账单数,
                                        case when sum(结账金额)<>0 then convert(float,sum(结账金额)) else null end AS 结账金额,
                                        case when sum(期末单数)<>0 then convert(float,sum(期末单数)) else null end AS 期末单数,
                                        case when sum(期末金额)<>0 then convert(float,sum(期末金额)) else null end AS 期末金额
                                        from( (sql1) union all (sql2) union all (sql3)  union all (sql4) ) AS AA
                                        group by 名称 with rollup";
            if (!rzy.Checked)
            {
                // The subqueries must be inserted first, because the _代收货款 and "ydlx = _运单类型"
                // placeholders exist only inside them.
                sql = sql.Replace("sql1", s1).Replace("sql2", s2).Replace("sql3", s3).Replace("sql4", s4);
                // The type placeholder becomes the station conditions, so fhz/dhz limit each
                // subquery only when a station was picked.
                sql = sql.Replace("ydlx = _运单类型", "1=1 " + fh + dh);
                if (rdsno.Checked)
                {
                    // Example: ydlx=2, fkfs=2, bdyf 100, yfje 30 gives 70; the same figures with
                    // ydlx=3 give -70. Other types give NULL, which SUM skips but COUNT(*) still
                    // counts.
                    sql = sql.Replace("_代收货款", "case when ydlx=2 and fkfs<>2 then bdyf when ydlx=2 and fkfs=2 then bdyf-yfje when ydlx=3 and fkfs<>2 then 0-bdyf when ydlx=3 and fkfs=2 then yfje-bdyf end");
                }
                else
                {
                    sql = sql.Replace("_代收货款", "zzje");
                }
                ydlx = rzr.Checked ? 2 : 3;
            }
            else
            {
                ydlx = 1;
                // Self-operated mode groups by shipper fhr, settles through khjzb on fhrjzbh, and
                // keeps rows with ydlx other than 2 and fkfs above 2. Station filters are not
                // applied in this branch.
                s1 = @"select fhr as 名称,0 as 期初单数,0 as 期初金额,
                                                count(*) as 增加单数,
                                                sum(_代收货款) as 增加金额,0 as 结账单数,0 as 结账金额,0 as 期末单数,0 as 期末金额
                                                from tyd where rq>=@rq1 and rq<=@rq2 and ydlx != 2 and fkfs>2 group by fhr";

                s2 = @"select fhr as 名称,0 as 期初单数,0 as 期初金额,0 as 增加单数,0 as 增加金额,
                                                count(*) as 结账单数,
                                                sum(_代收货款) as 结账金额,0 as 期末单数,0 as 期末金额
                                                from tyd inner join khjzb on tyd.fhrjzbh=khjzb.bh
                                                where tyd.rq<=@rq2 and khjzb.rq>=@rq1 and khjzb.rq<=@rq2 and ydlx != 2 and fkfs>2 group by fhr";

                s3 = @"select fhr as 名称,
                                                count(*) as 期初单数,
                                                sum(_代收货款) as 期初金额,0 as 增加单数,0 as 增加金额,0 as 结账单数,0 as 结账金额,0 as 期末单数,0 as 期末金额
                                                from tyd left join khjzb on tyd.fhrjzbh=khjzb.bh
                                                where tyd.rq<@rq1 and (khjzb.rq>=@rq1 or isnull(khjzb.rq,0)=0) and ydlx != 2 and fkfs>2 group by fhr";

                s4 = @"select fhr as 名称,0 as 期初单数,0 as 期初金额,0 as 增加单数,0 as 增加金额,0 as 结账单数,0 as 结账金额,
                                                count(*) as 期末单数,
                                                sum(_代收货款) as 期末金额
                                                from tyd left join khjzb on tyd.fhrjzbh=khjzb.bh
                                                where tyd.rq<=@rq2 and (khjzb.rq>@rq2 or isnull(khjzb.rq,0)=0) and ydlx != 2 and fkfs>2 group by fhr";
                sql = sql.Replace("sql1", s1).Replace("sql2", s2).Replace("sql3", s3).Replace("sql4", s4);
                if (rdsno.Checked)
                {
                    sql = sql.Replace("_代收货款", "yfje");
                }
                else
                {
                    // With rds checked, dshk is subtracted from yfje.
                    sql = sql.Replace("_代收货款", "yfje-dshk");
                }

            }

            db_class dc = new db_class(sql);
            // Dates go in as short date strings, so the time of day on the pickers is dropped.
            dc.add("rq1", d1.Value.ToShortDateString());
            dc.add("rq2", d2.Value.ToShortDateString());

            DataView dl = dc.GetDataView();
            dg1.DataSource = dl;
            dg1.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
           
        }

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new excelout(dg1);
        }

        private void 复制ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Without a current cell nothing is copied; otherwise the text of the selected cells
            // goes to the clipboard.
            if (dg1.CurrentCell == null)
            {
                return;
            }
            Clipboard.SetDataObject(dg1.GetClipboardContent().GetText());
        }

        private void dg1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dg1.CurrentCell == null)
            {
                return;
            }
            // The name column has no figure to drill into.
            string ezd = dg1.CurrentCell.OwningColumn.HeaderText;
            if (ezd == "名称")
            {
                return;
            }
            // The first cell holds the partner name; the rollup row contains "合计", and then the
            // name filter is left off.
            string mc = lf.dgcell_c(dg1.CurrentCell.OwningRow.Cells[0]);
            // The template must contain the literal "FROM tyd" (Replace is case-sensitive) and the
            // 日期限制 placeholder. The join is swapped in only where settlement dates are needed, and
            // rqx stays "1=1" for any unmatched column.
            string sql = lf.getsql("查询_应收应付");
            string rqx = "1=1";
            // These conditions mirror the shipper-mode subqueries s1–s4 for the clicked column
            // pair.
            if (ydlx == 1)
            {
                if (ezd == "增加单数" || ezd == "增加金额")
                {
                    rqx = " rq>=@rq1 and rq<=@rq2 and fkfs>2 and ydlx<>2";
                }
                if (ezd == "期初单数" || ezd == "期初金额")
                {
                    sql = sql.Replace("FROM tyd",
                        "from tyd left join khjzb on tyd.fhrjzbh=khjzb.bh");
                    rqx = " tyd.rq<@rq1 and (khjzb.rq>=@rq1 or isnull(khjzb.rq,0)=0) and fkfs>2 and ydlx<> 2";
                }
                if (ezd == "结账单数" || ezd == "结账金额")
                {
                    sql = sql.Replace("FROM tyd",
                        "from tyd inner join khjzb on tyd.fhrjzbh=khjzb.bh");
                    rqx = " tyd.rq<=@rq2 and khjzb.rq>=@rq1 and khjzb.rq<=@rq2 and fkfs>2 and ydlx<>2";
                }
                if (ezd == "期末单数" || ezd == "期末金额")
                {
                    sql = sql.Replace("FROM tyd",
                       "from tyd left join khjzb on tyd.fhrjzbh=khjzb.bh");
                    rqx = " tyd.rq<=@rq2 and (khjzb.rq>@rq2 or isnull(khjzb.rq,0)=0) and fkfs>2 and ydlx<>2";
                }
                if (!mc.Contains("合计"))
                {
                    rqx = rqx + " and fhr=@mc";
                }
            }
            // These mirror the supplier subqueries, with the supplier matched by name through gys.
            // zdtj from the last run is then appended.
            if (ydlx > 1)
            {
                if (ezd == "增加单数" || ezd == "增加金额")
                {
                    rqx = " zzz<>0 and rq>=@rq1 and rq<=@rq2 ";
                }
                if (ezd == "期初单数" || ezd == "期初金额")
                {
                    sql = sql.Replace("FROM tyd",
                        "from tyd left join gysjzb on tyd.gysjzbh=gysjzb.bh");
                    rqx = " zzz<>0 and tyd.rq<@rq1 and (gysjzb.rq>=@rq1 or isnull(gysjzb.rq,0)=0) ";
                }
                if (ezd == "结账单数" || ezd == "结账金额")
                {
                    sql = sql.Replace("FROM tyd",
                        "from tyd inner join gysjzb on tyd.gysjzbh=gysjzb.bh");
                    rqx = " zzz<>0 and tyd.rq<=@rq2 and gysjzb.rq>=@rq1 and gysjzb.rq<=@rq2";
                }
                if (ezd == "期末单数" || ezd == "期末金额")
                {
                    sql = sql.Replace("FROM tyd",
                       "from tyd left join gysjzb on tyd.gysjzbh=gysjzb.bh");
                    rqx = " zzz<>0 and tyd.rq<=@rq2 and (gysjzb.rq>@rq2 or isnull(gysjzb.rq,0)=0)";
                }
                if (!mc.Contains("合计"))
                {
                    rqx = rqx + " and zzz=(select bh from gys where mc=@mc)";
                }
                rqx = rqx + zdtj;
            }
            sql = sql.Replace("日期限制", rqx);
            db_class dc = new db_class(sql);
            // The dates are read from the pickers now, while ydlx and zdtj come from the last run,
            // so changing the dates without regenerating makes the detail differ from the summary.
            dc.add("rq1", d1.Value.ToShortDateString());
            dc.add("rq2", d2.Value.ToShortDateString());
            dc.add("mc", mc);

            DataView dl = dc.GetDataView();
            // A null view shows nothing.
            if (dl == null)
            {
                return;
            }
            out_cx f = new out_cx(dl,"应收应付明细表");
            // Uses the same key as getsql here and setwz below, so column settings apply to this
            // detail list.
            f.setis = "查询_应收应付";
            f.tydis = true;
            f.ShowDialog();
        }

        private void 查看托运清单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Passes nulls; the handler uses only dg1.CurrentCell.
            dg1_CellDoubleClick(null, null);

        }

        private void 设置输出表格列ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lf.edit = 0;
            // Edits the output columns for the "查询_应收应付" key used by the detail list.
            setwz f = new setwz("查询_应收应付");
            f.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls. The station pickers start disabled with bh 0, and rzr
        /// and rdsno start checked. rzc is hidden, bcx is wired to but1_Click, and the design-time
        /// dates are overwritten by Load.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            DataGridViewCellStyle altStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(bb_yf_sum));
            d2 = new dtxt();
            lab3 = new lab();
            d1 = new dtxt();
            lab1 = new lab();
            dg1 = new dg();
            m = new ContextMenuStrip(components);
            查看托运清单ToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator1 = new ToolStripSeparator();
            设置输出表格列ToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator2 = new ToolStripSeparator();
            导出ExcelToolStripMenuItem = new ToolStripMenuItem();
            复制选定行ToolStripMenuItem = new ToolStripMenuItem();
            bcx = new but();
            groupBox1 = new GroupBox();
            rzy = new RadioButton();
            rzc = new RadioButton();
            rzr = new RadioButton();
            fastdhz = new fast();
            fastfhz = new fast();
            lab29 = new lab();
            lab2 = new lab();
            lab4 = new lab();
            groupBox2 = new GroupBox();
            rds = new RadioButton();
            rdsno = new RadioButton();
            ((ISupportInitialize)dg1).BeginInit();
            m.SuspendLayout();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            this.SuspendLayout();
            // d2
            d2.Font = new Font("宋体", 10f);
            d2.Location = new Point(302, 6);
            d2.MaxDate = new DateTime(2100, 12, 31, 0, 0, 0, 0);
            d2.MinDate = new DateTime(2009, 1, 1, 0, 0, 0, 0);
            d2.Name = "d2";
            d2.Size = new Size(129, 23);
            d2.TabIndex = 1;
            d2.TabStop = false;
            d2.Value = new DateTime(2009, 2, 28, 0, 0, 0, 0);
            // lab3
            lab3.AutoSize = true;
            lab3.Font = new Font("宋体", 11f);
            lab3.Location = new Point(228, 11);
            lab3.Name = "lab3";
            lab3.Size = new Size(67, 15);
            lab3.TabIndex = 29;
            lab3.Text = "结束日期";
            // d1
            d1.Font = new Font("宋体", 10f);
            d1.Location = new Point(81, 6);
            d1.MaxDate = new DateTime(2100, 12, 31, 0, 0, 0, 0);
            d1.MinDate = new DateTime(2009, 1, 1, 0, 0, 0, 0);
            d1.Name = "d1";
            d1.Size = new Size(132, 23);
            d1.TabIndex = 0;
            d1.TabStop = false;
            d1.Value = new DateTime(2009, 2, 1, 0, 0, 0, 0);
            // lab1
            lab1.AutoSize = true;
            lab1.Font = new Font("宋体", 11f);
            lab1.Location = new Point(8, 11);
            lab1.Name = "lab1";
            lab1.Size = new Size(67, 15);
            lab1.TabIndex = 26;
            lab1.Text = "开始日期";
            // dg1
            altStyle.BackColor = Color.FromArgb(237, 242, 250);
            dg1.AlternatingRowsDefaultCellStyle = altStyle;
            dg1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dg1.CellBorderStyle = DataGridViewCellBorderStyle.RaisedVertical;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = Color.FromArgb(208, 192, 160);
            headerStyle.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            dg1.ColumnHeadersDefaultCellStyle = headerStyle;
            dg1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dg1.ContextMenuStrip = m;
            dg1.Location = new Point(2, 67);
            dg1.Name = "dg1";
            dg1.RowTemplate.Height = 23;
            dg1.SelectionMode = DataGridViewSelectionMode.CellSelect;
            dg1.Size = new Size(787, 273);
            dg1.TabIndex = 5;
            dg1.测试属性 = false;
            dg1.CellDoubleClick += new DataGridViewCellEventHandler(dg1_CellDoubleClick);
            // m
            m.Items.AddRange(new ToolStripItem[] {
                查看托运清单ToolStripMenuItem,
                toolStripSeparator1,
                设置输出表格列ToolStripMenuItem,
                toolStripSeparator2,
                导出ExcelToolStripMenuItem,
                复制选定行ToolStripMenuItem});
            m.Name = "mcgrk";
            m.Size = new Size(173, 104);
            // 查看托运清单ToolStripMenuItem
            查看托运清单ToolStripMenuItem.Name = "查看托运清单ToolStripMenuItem";
            查看托运清单ToolStripMenuItem.Size = new Size(172, 22);
            查看托运清单ToolStripMenuItem.Text = "查看托运清单";
            查看托运清单ToolStripMenuItem.Click += new EventHandler(查看托运清单ToolStripMenuItem_Click);
            // toolStripSeparator1
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(169, 6);
            // 设置输出表格列ToolStripMenuItem
            设置输出表格列ToolStripMenuItem.Name = "设置输出表格列ToolStripMenuItem";
            设置输出表格列ToolStripMenuItem.Size = new Size(172, 22);
            设置输出表格列ToolStripMenuItem.Text = "设置输出表格列";
            设置输出表格列ToolStripMenuItem.Click += new EventHandler(设置输出表格列ToolStripMenuItem_Click);
            // toolStripSeparator2
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new Size(169, 6);
            // 导出ExcelToolStripMenuItem
            导出ExcelToolStripMenuItem.Image = (Image)resources.GetObject("导出ExcelToolStripMenuItem.Image");
            导出ExcelToolStripMenuItem.Name = "导出ExcelToolStripMenuItem";
            导出ExcelToolStripMenuItem.Size = new Size(172, 22);
            导出ExcelToolStripMenuItem.Text = "导出Excel";
            导出ExcelToolStripMenuItem.Click += new EventHandler(导出ExcelToolStripMenuItem_Click);
            // 复制选定行ToolStripMenuItem
            复制选定行ToolStripMenuItem.Name = "复制选定行ToolStripMenuItem";
            复制选定行ToolStripMenuItem.Size = new Size(172, 22);
            复制选定行ToolStripMenuItem.Text = "复制(&C)    Ctrl+C";
            复制选定行ToolStripMenuItem.Click += new EventHandler(复制ToolStripMenuItem_Click);
            // bcx
            bcx.Font = new Font("宋体", 10f);
            bcx.Image = (Image)resources.GetObject("bcx.Image");
            bcx.ImageAlign = ContentAlignment.MiddleLeft;
            bcx.ImeMode = ImeMode.NoControl;
            bcx.Location = new Point(567, 32);
            bcx.Margin = new Padding(2);
            bcx.Name = "bcx";
            bcx.Size = new Size(89, 29);
            bcx.TabIndex = 4;
            bcx.Text = "生成报表";
            bcx.TextAlign = ContentAlignment.MiddleRight;
            bcx.UseVisualStyleBackColor = true;
            bcx.Click += new EventHandler(but1_Click);
            // groupBox1
            groupBox1.Controls.Add(rzy);
            groupBox1.Controls.Add(rzc);
            groupBox1.Controls.Add(rzr);
            groupBox1.Location = new Point(442, 27);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(121, 34);
            groupBox1.TabIndex = 6;
            groupBox1.TabStop = false;
            // rzy
            rzy.AutoSize = true;
            rzy.Font = new Font("宋体", 10f, FontStyle.Regular, GraphicsUnit.Point, 134);
            rzy.Location = new Point(11, 12);
            rzy.Name = "rzy";
            rzy.Size = new Size(53, 18);
            rzy.TabIndex = 0;
            rzy.Text = "自运";
            rzy.UseVisualStyleBackColor = true;
            // rzc
            rzc.AutoSize = true;
            rzc.Font = new Font("宋体", 10f, FontStyle.Regular, GraphicsUnit.Point, 134);
            rzc.Location = new Point(151, 12);
            rzc.Name = "rzc";
            rzc.Size = new Size(53, 18);
            rzc.TabIndex = 2;
            rzc.Text = "转出";
            rzc.UseVisualStyleBackColor = true;
            rzc.Visible = false;
            // rzr
            rzr.AutoSize = true;
            rzr.Checked = true;
            rzr.Font = new Font("宋体", 10f, FontStyle.Regular, GraphicsUnit.Point, 134);
            rzr.Location = new Point(66, 12);
            rzr.Name = "rzr";
            rzr.Size = new Size(53, 18);
            rzr.TabIndex = 1;
            rzr.TabStop = true;
            rzr.Text = "中转";
            rzr.UseVisualStyleBackColor = true;
            // fastdhz
            fastdhz.bh = 0;
            fastdhz.Enabled = false;
            fastdhz.Location = new Point(302, 35);
            fastdhz.Name = "fastdhz";
            fastdhz.row = 0;
            fastdhz.Size = new Size(129, 24);
            fastdhz.TabIndex = 3;
            fastdhz.TabStop = false;
            // fastfhz
            fastfhz.bh = 0;
            fastfhz.Enabled = false;
            fastfhz.Location = new Point(81, 35);
            fastfhz.Name = "fastfhz";
            fastfhz.row = 0;
            fastfhz.Size = new Size(132, 24);
            fastfhz.TabIndex = 2;
            fastfhz.TabStop = false;
            // lab29
            lab29.AutoSize = true;
            lab29.Font = new Font("宋体", 11f);
            lab29.Location = new Point(228, 39);
            lab29.Name = "lab29";
            lab29.Size = new Size(52, 15);
            lab29.TabIndex = 52;
            lab29.Text = "到货站";
            // lab2
            lab2.AutoSize = true;
            lab2.Font = new Font("宋体", 11f);
            lab2.Location = new Point(8, 39);
            lab2.Name = "lab2";
            lab2.Size = new Size(52, 15);
            lab2.TabIndex = 51;
            lab2.Text = "发货站";
            // lab4
            lab4.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            lab4.AutoSize = true;
            lab4.Font = new Font("宋体", 11f);
            lab4.ForeColor = Color.Blue;
            lab4.Location = new Point(6, 345);
            lab4.Name = "lab4";
            lab4.Size = new Size(278, 15);
            lab4.TabIndex = 53;
            lab4.Text = "提示:表格内双击,可以查看详细托运清单";
            // groupBox2
            groupBox2.Controls.Add(rds);
            groupBox2.Controls.Add(rdsno);
            groupBox2.Location = new Point(442, -3);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(214, 34);
            groupBox2.TabIndex = 54;
            groupBox2.TabStop = false;
            // rds
            rds.AutoSize = true;
            rds.Font = new Font("宋体", 9f);
            rds.Location = new Point(11, 13);
            rds.Name = "rds";
            rds.Size = new Size(95, 16);
            rds.TabIndex = 0;
            rds.Text = "包含代收货款";
            rds.UseVisualStyleBackColor = true;
            // rdsno
            rdsno.AutoSize = true;
            rdsno.Checked = true;
            rdsno.Font = new Font("宋体", 9f);
            rdsno.Location = new Point(111, 12);
            rdsno.Name = "rdsno";
            rdsno.Size = new Size(95, 16);
            rdsno.TabIndex = 1;
            rdsno.TabStop = true;
            rdsno.Text = "去除代收货款";
            rdsno.UseVisualStyleBackColor = true;
            // bb_yf_sum
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.ClientSize = new Size(790, 364);
            this.Controls.Add(groupBox2);
            this.Controls.Add(fastfhz);
            this.Controls.Add(lab4);
            this.Controls.Add(groupBox1);
            this.Controls.Add(fastdhz);
            this.Controls.Add(lab2);
            this.Controls.Add(bcx);
            this.Controls.Add(dg1);
            this.Controls.Add(lab29);
            this.Controls.Add(d2);
            this.Controls.Add(d1);
            this.Controls.Add(lab3);
            this.Controls.Add(lab1);
            this.MaximizeBox = true;
            this.MinimumSize = new Size(800, 400);
            this.Name = "bb_yf_sum";
            this.Text = "应收应付汇总报表";
            this.Load += new EventHandler(bb_yf_sum_Load);
            ((ISupportInitialize)dg1).EndInit();
            m.ResumeLayout(false);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
