/*
 * Shows a sales, cost, profit and fee summary in a grid, either per customer or per customer and
 * brand. The constructor checks the permission strings in lf.czqx, builds the controls, sets a
 * 30-day range and runs dgcx once. dgcx builds one SQL statement by text substitution. It fetches
 * template SQL through lf and replaces placeholder words with date conditions, the customer filter
 * in khcxtj and a sales-plus-returns union, then binds the result to dg1. The generate button and
 * the customer picker both call dgcx again. The context menu exports, copies or prints the grid.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using Excel = Microsoft.Office.Interop.Excel;
namespace caltalia
{
    public class bb_khsk_lr : myform
    {
        private IContainer components = null;
        private DateTimePicker d1;
        private DateTimePicker d2;
        private SplitContainer splitContainer2;
        private tree tree1;
        private scc sc1;
        private ContextMenuStrip m;
        private ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private ToolStripMenuItem 复制选定行ToolStripMenuItem;
        private dg dg1;
        private DataGridViewTextBoxColumn 编号;
        private ToolStrip toolStrip1;
        private ToolStripLabel toolStripLabel1;
        private ToolStripLabel toolStripLabel2;
        private ToolStripButton bcx;
        private ToolStripDropDownButton cz;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem 选择客户ToolStripMenuItem;
        private ToolStripComboBox clx;
        private ToolStripComboBox ckh;
        private ToolStripMenuItem 选择格式打印ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(bb_khsk_lr));
            this.d1 = new DateTimePicker();
            this.d2 = new DateTimePicker();
            this.splitContainer2 = new SplitContainer();
            this.tree1 = new tree();
            this.dg1 = new dg();
            this.编号 = new DataGridViewTextBoxColumn();
            this.m = new ContextMenuStrip(this.components);
            this.导出ExcelToolStripMenuItem = new ToolStripMenuItem();
            this.复制选定行ToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.选择客户ToolStripMenuItem = new ToolStripMenuItem();
            this.sc1 = new scc();
            this.cz = new ToolStripDropDownButton();
            this.toolStrip1 = new ToolStrip();
            this.toolStripLabel1 = new ToolStripLabel();
            this.toolStripLabel2 = new ToolStripLabel();
            this.ckh = new ToolStripComboBox();
            this.clx = new ToolStripComboBox();
            this.bcx = new ToolStripButton();
            this.选择格式打印ToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((ISupportInitialize)(this.dg1)).BeginInit();
            this.m.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // d1
            this.d1.Location = new Point(47, 3);
            this.d1.MaxDate = new DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.d1.MinDate = new DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.d1.Name = "d1";
            this.d1.Size = new Size(107, 21);
            this.d1.TabIndex = 5;
            this.d1.TabStop = false;
            this.d1.Value = new DateTime(2008, 8, 1, 0, 0, 0, 0);
            // d2
            this.d2.Location = new Point(199, 3);
            this.d2.MaxDate = new DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.d2.MinDate = new DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.d2.Name = "d2";
            this.d2.Size = new Size(108, 21);
            this.d2.TabIndex = 6;
            this.d2.TabStop = false;
            // splitContainer2
            this.splitContainer2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.splitContainer2.BorderStyle = BorderStyle.FixedSingle;
            this.splitContainer2.Location = new Point(3, 29);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Panel1.Controls.Add(this.tree1);
            this.splitContainer2.Panel1Collapsed = true;
            this.splitContainer2.Panel2.Controls.Add(this.dg1);
            this.splitContainer2.Panel2.Controls.Add(this.sc1);
            this.splitContainer2.Size = new Size(787, 386);
            this.splitContainer2.SplitterDistance = 120;
            this.splitContainer2.SplitterWidth = 2;
            this.splitContainer2.TabIndex = 0;
            // tree1
            this.tree1.Dock = DockStyle.Fill;
            this.tree1.Location = new Point(0, 0);
            this.tree1.Name = "tree1";
            this.tree1.Size = new Size(118, 98);
            this.tree1.TabIndex = 2;
            this.tree1.TabStop = false;
            // dg1
            alternatingStyle.BackColor = Color.FromArgb(237, 242, 250);
            this.dg1.AlternatingRowsDefaultCellStyle = alternatingStyle;
            this.dg1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dg1.CellBorderStyle = DataGridViewCellBorderStyle.RaisedVertical;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = Color.FromArgb(208, 192, 160);
            headerStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.dg1.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dg1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg1.Columns.AddRange(new DataGridViewColumn[] {
            this.编号});
            this.dg1.ContextMenuStrip = this.m;
            this.dg1.Location = new Point(2, 25);
            this.dg1.Name = "dg1";
            this.dg1.RowTemplate.Height = 20;
            this.dg1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dg1.Size = new Size(781, 358);
            this.dg1.TabIndex = 1;
            this.dg1.测试属性 = false;
            // 编号
            this.编号.DataPropertyName = "编号";
            this.编号.HeaderText = "编号";
            this.编号.Name = "编号";
            this.编号.ReadOnly = true;
            this.编号.Visible = false;
            // m
            this.m.Items.AddRange(new ToolStripItem[] {
            this.选择格式打印ToolStripMenuItem,
            this.toolStripSeparator2,
            this.导出ExcelToolStripMenuItem,
            this.复制选定行ToolStripMenuItem,
            this.toolStripSeparator1,
            this.选择客户ToolStripMenuItem});
            this.m.Name = "mcgrk";
            this.m.Size = new Size(173, 126);
            // 导出ExcelToolStripMenuItem
            this.导出ExcelToolStripMenuItem.Image = ((Image)(resources.GetObject("导出ExcelToolStripMenuItem.Image")));
            this.导出ExcelToolStripMenuItem.Name = "导出ExcelToolStripMenuItem";
            this.导出ExcelToolStripMenuItem.Size = new Size(172, 22);
            this.导出ExcelToolStripMenuItem.Text = "导出Excel";
            this.导出ExcelToolStripMenuItem.Click += new EventHandler(this.导出ExcelToolStripMenuItem_Click);
            // 复制选定行ToolStripMenuItem
            this.复制选定行ToolStripMenuItem.Name = "复制选定行ToolStripMenuItem";
            this.复制选定行ToolStripMenuItem.Size = new Size(172, 22);
            this.复制选定行ToolStripMenuItem.Text = "复制(&C)    Ctrl+C";
            this.复制选定行ToolStripMenuItem.Click += new EventHandler(this.复制选定行ToolStripMenuItem_Click);
            // toolStripSeparator1
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(169, 6);
            // 选择客户ToolStripMenuItem
            this.选择客户ToolStripMenuItem.Name = "选择客户ToolStripMenuItem";
            this.选择客户ToolStripMenuItem.Size = new Size(172, 22);
            this.选择客户ToolStripMenuItem.Text = "选择客户";
            this.选择客户ToolStripMenuItem.Click += new EventHandler(this.选择客户ToolStripMenuItem_Click);
            // sc1
            this.sc1.Font = new Font("宋体", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.sc1.Location = new Point(2, 2);
            this.sc1.Name = "sc1";
            this.sc1.Size = new Size(595, 21);
            this.sc1.TabIndex = 3;
            // cz
            this.cz.Image = ((Image)(resources.GetObject("cz.Image")));
            this.cz.ImageTransparentColor = Color.Magenta;
            this.cz.Margin = new Padding(15, 1, 0, 2);
            this.cz.Name = "cz";
            this.cz.Size = new Size(58, 25);
            this.cz.Text = "功能";
            // toolStrip1
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripLabel1,
            this.toolStripLabel2,
            this.ckh,
            this.clx,
            this.bcx,
            this.cz});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(792, 28);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            // toolStripLabel1
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new Size(29, 25);
            this.toolStripLabel1.Text = "开始";
            // toolStripLabel2
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Padding = new Padding(250, 0, 0, 0);
            this.toolStripLabel2.Size = new Size(279, 25);
            this.toolStripLabel2.Text = "结束";
            // ckh
            this.ckh.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ckh.Font = new Font("宋体", 10F);
            this.ckh.Items.AddRange(new object[] {
            "客户分析",
            "客户->品牌分析"});
            this.ckh.Name = "ckh";
            this.ckh.Size = new Size(120, 28);
            // clx
            this.clx.DropDownStyle = ComboBoxStyle.DropDownList;
            this.clx.Font = new Font("宋体", 10F);
            this.clx.Items.AddRange(new object[] {
            "销售利润分析",
            "收款利润分析"});
            this.clx.Name = "clx";
            this.clx.Size = new Size(100, 28);
            // bcx
            this.bcx.Image = ((Image)(resources.GetObject("bcx.Image")));
            this.bcx.ImageTransparentColor = Color.Magenta;
            this.bcx.Margin = new Padding(10, 1, 0, 2);
            this.bcx.Name = "bcx";
            this.bcx.Size = new Size(73, 25);
            this.bcx.Text = "生成报表";
            this.bcx.Click += new EventHandler(this.bcx_Click);
            // 选择格式打印ToolStripMenuItem
            this.选择格式打印ToolStripMenuItem.Name = "选择格式打印ToolStripMenuItem";
            this.选择格式打印ToolStripMenuItem.Size = new Size(172, 22);
            this.选择格式打印ToolStripMenuItem.Text = "选择格式打印";
            this.选择格式打印ToolStripMenuItem.Click += new EventHandler(this.选择格式打印ToolStripMenuItem_Click);
            // toolStripSeparator2
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(169, 6);
            // bb_khsk_lr
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.ClientSize = new Size(792, 416);
            this.Controls.Add(this.splitContainer2);
            this.Controls.Add(this.d2);
            this.Controls.Add(this.d1);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.MinimumSize = new Size(800, 450);
            this.Name = "bb_khsk_lr";
            this.Text = "客户收款利润汇总报表";
            this.Load += new EventHandler(this.bb_khsk_lr_Load);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            ((ISupportInitialize)(this.dg1)).EndInit();
            this.m.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Customer filter returned by the picker, spliced as-is into an "in (...)" list on khb.bh;
        /// an empty string applies no filter.
        /// </summary>
        string khcxtj = "";
        /// <summary>
        /// Set in the constructor when cost or profit permission is missing; dgcx then drops the 成本
        /// and 毛利 columns from every result.
        /// </summary>
        bool nocb = false;
        public bb_khsk_lr()
        {
            string czstr = "客户报表";
            // Without report permission (or 所有) the form sets ok to false and returns before
            // InitializeComponent, so no controls are built.
            if (lf.czqx.Contains(czstr) == false && lf.czqx.Contains("所有") == false)
            {
                MessageBox.Show("没有 [" + czstr + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                ok = false;
                return;
            }
            czstr = "进价查看";
            // Missing cost or profit permission shows a warning and hides cost and margin; loading continues.
            if (lf.czqx.Contains(czstr) == false && lf.czqx.Contains("所有") == false)
            {
                MessageBox.Show("没有 [" + czstr + "] 的权限,将无法看到 <成本> <毛利> !", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                nocb = true;

            }
            else
            {
                // The profit check runs only when the cost check passed, so at most one warning
                // appears.
                czstr = "利润查看";
                if (lf.czqx.Contains(czstr) == false && lf.czqx.Contains("所有") == false)
                {
                    MessageBox.Show("没有 [" + czstr + "] 的权限,将无法看到 <成本> <毛利> !", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    nocb = true;

                }
            }
            InitializeComponent();
            // d2 keeps its default value, today, so the range covers the 30 days before it, for
            // example the 1st through the 31st.
            d1.Value = d2.Value.AddDays(-30);
            ckh.Text = "客户分析";
            clx.Text = "销售利润分析";
            dgcx();
        }



        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null) return;
            new excelout(dg1, "客户收款利润汇总报表");

        }

        private void 复制选定行ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null) return;

            Clipboard.SetDataObject(dg1.GetClipboardContent().GetText(), true);
        }
        /// <summary>
        /// Builds and runs the report query, then rebinds dg1; if the query or its data view fails
        /// it sets ok to false and returns false.
        /// </summary>
        bool dgcx()
        {
            //客户->品牌分析
            dg1.Focus();
            // 客户选择条件, 流水明细表 and 收支明细表 are placeholder words replaced below. Each subquery sums
            // 支出-收入 for one fee category, the same customer and the same brand, matching a null
            // brand as ''.
            string sqlstr = @" select khb.mc as 客户,isnull(品牌,'无') as 品牌,convert(float,sum(金额)) as 销售额,convert(float,sum(成本)) as 成本,convert(float,sum(毛利)) as 毛利,
                                (select convert(float,sum(支出-收入))from (收支明细表) AS FF where 客户=khb.mc and 品牌=isnull(BB.品牌,'') and 类别='票折') as 票折,                           
                                (select convert(float,sum(支出-收入))from (收支明细表) AS FF where 客户=khb.mc and 品牌=isnull(BB.品牌,'') and 类别='固定费用') as 固定费用,                           
                                (select convert(float,sum(支出-收入))from (收支明细表) AS FF where 客户=khb.mc and 品牌=isnull(BB.品牌,'') and 类别='变动费用') as 变动费用                          

                            from  khb left join ( 流水明细表 ) AS BB on khb.mc=BB.客户

                             where khb.zt ='正常'  客户选择条件  group by khb.mc,bb.品牌 order by khb.mc";
            // "客户->品牌分析" does not contain "客户分析", so only the first choice switches to this query
            // without brand grouping.
            if (ckh.Text.Contains("客户分析"))
            {
                sqlstr = @" select khb.mc as 客户,convert(float,sum(金额)) as 销售额,convert(float,sum(成本)) as 成本,convert(float,sum(毛利)) as 毛利,
                                (select convert(float,sum(支出-收入))from (收支明细表) AS FF where 客户=khb.mc  and 类别='票折') as 票折,                           
                                (select convert(float,sum(支出-收入))from (收支明细表) AS FF where 客户=khb.mc  and 类别='固定费用') as 固定费用,                           
                                (select convert(float,sum(支出-收入))from (收支明细表) AS FF where 客户=khb.mc  and 类别='变动费用') as 变动费用                          

                            from  khb left join ( 流水明细表 ) AS BB on khb.mc=BB.客户

                             where khb.zt ='正常'  客户选择条件  group by khb.mc order by khb.mc";
            }
            // Fee rows come from two templates joined with union all, and each 日期限制 in them
            // receives the d1..d2 range as short-date strings.
            string sqls = lf.getsql("报表_收支明细表") + "  union all " + lf.getsql("报表_折让明细表");
            sqls = sqls.Replace("日期限制", "rq>='" + d1.Value.ToShortDateString() + "' and rq<='" + d2.Value.ToShortDateString() + "'");
            sqlstr = sqlstr.Replace("客户选择条件", khcxtj == "" ? "" : " and khb.bh in (" + khcxtj + ")");
            string sql流水 = lf.getsqlall("报表_流水明细表");
            // An order counts when it is dated in range with xj>0 and gz=0, or when a 销售 receipt
            // line has skrq in range. The inner placeholders exist only after 日期限制 is replaced, so
            // this order of replacements is required.
            if (clx.Text.Contains("收款"))
            {
                string sql日期条件 = "xsd.bh in (select bh from xsd where xj>0 and gz=0 and 日期_限制 union all select khskdmx.dh from khskd inner join khskdmx on khskd.bh=khskdmx.bh where skrq>0 and  khskdmx.lx='销售' and 收款_限制)";
                sql流水 = sql流水.Replace("日期限制", sql日期条件);
                sql流水 = sql流水.Replace("日期_限制", "rq>='" + d1.Value.ToShortDateString() + "' and rq<='" + d2.Value.ToShortDateString() + "'");
                sql流水 = sql流水.Replace("收款_限制", "skrq>='" + d1.Value.ToShortDateString() + "' and skrq<='" + d2.Value.ToShortDateString() + "'");
            }
            else
            {
                sql流水 = sql流水.Replace("日期限制", "rq>='" + d1.Value.ToShortDateString() + "' and rq<='" + d2.Value.ToShortDateString() + "'");
            }
            //取得退货
            string sql退货 = sql流水.Replace("xsd", "xsthd").Replace("销售", "退货");
            sql退货 = sql退货.Replace("xsthdmx.sl", "(0-xsthdmx.sl)");
            sql流水 = sql流水 + " union all " + sql退货;
            // String.Replace substitutes every occurrence, so each of the three subqueries in the
            // brand query also receives the fee SQL.
            sqlstr = sqlstr.Replace("流水明细表", sql流水);
            sqlstr = sqlstr.Replace("收支明细表", sqls);
            db_class dba = new db_class(sqlstr);
            if (dba.ok == false)
            {
                ok = false;
                return false;
            }
            DataView dv = dba.GetDataView();
            if (dv == null)
            {
                ok = false;
                return false;
            }
            // Columns are removed before AddSum, so the totals row never includes them.
            if (nocb)
            {
                dv.Table.Columns.Remove("成本");
                dv.Table.Columns.Remove("毛利");
            }
            lf.AddSum(dv.Table);
            // Clearing first lets the grid regenerate columns for either query shape. This also
            // drops the designer's hidden 编号 column.
            dg1.Columns.Clear();
            dg1.DataSource = dv;
            dg1.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
            sc1.start(dv, "客户");
            // The 功能 dropdown reuses the grid's context menu, but only after a successful load.
            cz.DropDown = m;
            return true;
        }
        bool lx = false;
        private void bcx_Click(object sender, EventArgs e)
        {
            lx = false;
            this.ActiveControl = dg1;
            dgcx();
        }
        private void bb_khsk_lr_Load(object sender, EventArgs e)
        {

        }

        private void 选择客户ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The picker receives the current khcxtj and leaves its result in lf.temp, which
            // becomes the new filter before the requery.
            cx_tj_sele asss = new cx_tj_sele("资料_客户表", "名称", "资料_客户表", "编号", khcxtj);
            asss.ShowDialog();
            khcxtj = lf.temp;
            dgcx();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            lx = true;
            dgcx();
        }

        private void 选择格式打印ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null) return;
            OpenFileDialog openFileDialog = new OpenFileDialog();
            // Templates are looked up in 打印模板 under the current directory, and only .xls names
            // containing 客户利润 are listed.
            openFileDialog.InitialDirectory = Environment.CurrentDirectory + "\\打印模板";
            openFileDialog.Filter = "客户利润分析Excel模板|*客户利润*.xls";
            openFileDialog.FilterIndex = 2;
            openFileDialog.RestoreDirectory = true;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Repaints the form after the dialog closes, before printing starts.
                this.Refresh();
                string localFilePath = openFileDialog.FileName.ToString(); //获得文件路径   
                ExcelPrint cc = new ExcelPrint();
                cc.Excelname = localFilePath;
                cc.dgis = dg1;
                cc.start();
            }
        }
    }
}
