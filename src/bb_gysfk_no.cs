/*
 * Lists supplier purchase documents (receipts from rkd, returns from rkthd) whose amount is not
 * fully matched by payment lines in fkdmx, either one row per document or one row per supplier.
 * The constructor checks two permissions, builds the controls, starts the supplier picker and runs
 * dgcx once. dgcx reads sumis and fastgys.bh to build the SQL, binds the result to dg1 and passes
 * the same view to tree1 and sc1. The two toolbar buttons set sumis and rerun dgcx, and the
 * document viewer works only when sumis is false.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace caltalia
{
    public class bb_gysfk_no : myform
    {
        /// <summary>
        /// Picks the query in dgcx: false gives one row per document, true one row per supplier.
        /// </summary>
        private bool sumis = false;
        private IContainer components = null;
        private SplitContainer splitContainer2;
        private tree tree1;
        private scc sc1;
        private ContextMenuStrip m;
        private ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private ToolStripMenuItem 复制选定行ToolStripMenuItem;
        private dg dg1;
        private DataGridViewTextBoxColumn 编号;
        private ToolStrip toolStrip1;
        private ToolStripButton bcx;
        private ToolStripDropDownButton cz;
        private ToolStripLabel toolStripLabel3;
        private fast fastgys;
        private ToolStripMenuItem 查看单据ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButton1;

        public bb_gysfk_no()
        {
            // Both permission names are checked, and "所有" passes either one; a failure sets ok to
            // false and returns before InitializeComponent, so no controls exist.
            string czqx = "进货报表";
            if (!lf.czqx.Contains(czqx) && !lf.czqx.Contains("所有"))
            {
                MessageBox.Show("没有 [" + czqx + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ok = false;
                return;
            }
            czqx = "进价查看";
            if (!lf.czqx.Contains(czqx) && !lf.czqx.Contains("所有"))
            {
                MessageBox.Show("没有 [" + czqx + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ok = false;
                return;
            }
            InitializeComponent();

            // The picker is started before dgcx because dgcx reads fastgys.bh; the designer leaves
            // bh at 0.
            fastgys.start("筛选_供应商表", 0, 290);
            dgcx();
        }
        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // An empty grid has no current cell, so nothing is exported.
            if (dg1.CurrentCell == null) return;
            excelout outex = new caltalia.excelout(dg1, "未收款单据");
        }

        private void 复制选定行ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null) return;
            Clipboard.SetDataObject(dg1.GetClipboardContent().GetText(), true);
        }

        private bool dgcx()//查询
        {
            dg1.Focus();
            string rs = "";
            // A bh of 0 adds no supplier filter; any other value is appended to whichever query
            // runs.
            if (fastgys.bh!=0)
            {
                rs = " and gys=" + fastgys.bh;
            }
            // The settled amount sums fkdmx lines with the same number and type, and isnull turns
            // "no lines" into 0. A return's amount is gz-2*gz, i.e. -gz, so a return of 50 shows
            // as -50.
            string cxdh = @"select rkd.gys,rq as 日期,bh as 单号,gz as 应收金额,isnull((select sum(je) from fkdmx where dh=rkd.bh and lx='进货' ),0) as 已结金额,'进货' AS 类型,timeid from rkd where gz<>0 
                union all select rkthd.gys, rq as 日期,bh as 单号,gz-2*gz as 应收金额,isnull((select sum(je) from fkdmx where dh=rkthd.bh and lx='退货' ),0) as 已结金额,'采购退货' AS 类型,timeid from rkthd where gz<>0 ";//<>0 即是不为已全部收款的单据
            string cxsql = "select gys.mc as 供应商,convert(varchar(10),日期,120) as 日期,str(datediff(d,日期,getdate())) AS 天数,convert(float,应收金额) as 应收金额,convert(float,已结金额) AS 已结金额,\r\n                            convert(float,应收金额-已结金额) AS 未结金额,类型,单号 from (明细表) as AAA inner join gys on AAA.gys=gys.bh where (应收金额-已结金额)<>0  " + rs + " order by mc,日期";//<>0 即是不为已全部收款的单据
            if (sumis)
            {
                // Only documents dated before today are counted here. 误差金额 is the unsettled sum
                // minus gys.je: 300 unsettled against a stored balance of 250 gives 50.
                cxsql = "select gys.mc as 供应商,count(*) as 未结单数,convert(float,sum(应收金额)) as 应收金额,convert(float,sum(已结金额)) AS 已结金额,\r\n                            convert(float,sum(应收金额-已结金额)) AS 未结金额,convert(float,gys.je) as 欠款余额,isnull(sum(应收金额-已结金额),0)-gys.je as 误差金额\r\n                            from (明细表) as AAA inner join gys on AAA.gys=gys.bh where (应收金额-已结金额)<>0 and datediff(d,日期,getdate())>0 " + rs + " group by gys.mc,gys.je order by mc";
            }
            // Both query forms use the 明细表 placeholder, which becomes the derived table AAA.
            cxsql = cxsql.Replace("明细表", cxdh);
            db_class db = new db_class(cxsql);
            // On failure the grid keeps the previous result.
            if (db.ok == false)
            {
                ok = false;
                return false;
            }
            DataView dv = db.GetDataView();
            if (dv == null)
            {
                ok = false;
                return false;
            }
            lf.AddSum(dv.Table);
            // The two queries return different columns, so the old ones are removed before
            // rebinding.
            dg1.Columns.Clear();
            dg1.DataSource = dv;
            dg1.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
            tree1.start(dv, "供应商", "", "");
            sc1.start(dv, "供应商");
            // The toolbar "功能" button opens the same menu as the grid's right-click.
            cz.DropDown = m;

            return true;
        }

        private void bcx_Click(object sender, EventArgs e)
        {
            this.ActiveControl = dg1;
            sumis = false;
            dgcx();
        }

        private void bb_gysfk_no_Load(object sender, EventArgs e)
        {

        }

        private void 查看单据ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Summary rows have no 类型 or 单号 column, so the lookup below would fail.
            if (sumis)
            {
                MessageBox.Show("按单查询才能使用查看单据功能!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (dg1.CurrentRow == null) return;
            string lx = lf.dgcell_c(dg1.CurrentRow.Cells["类型"]);
            string dh = lf.dgcell_c(dg1.CurrentRow.Cells["单号"]);
            lf.cx_dgmx(lx, dh, main);
        }

        private void dg1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click takes the same path as the menu item, including the sumis check.
            查看单据ToolStripMenuItem_Click(null, null);
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            sumis = true;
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

        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle altStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle headStyle = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(bb_gysfk_no));
            this.splitContainer2 = new SplitContainer();
            this.tree1 = new tree();
            this.dg1 = new dg();
            this.编号 = new DataGridViewTextBoxColumn();
            this.m = new ContextMenuStrip(this.components);
            this.查看单据ToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.导出ExcelToolStripMenuItem = new ToolStripMenuItem();
            this.复制选定行ToolStripMenuItem = new ToolStripMenuItem();
            this.sc1 = new scc();
            this.cz = new ToolStripDropDownButton();
            this.toolStrip1 = new ToolStrip();
            this.toolStripLabel3 = new ToolStripLabel();
            this.bcx = new ToolStripButton();
            this.toolStripButton1 = new ToolStripButton();
            this.fastgys = new fast();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((ISupportInitialize)(this.dg1)).BeginInit();
            this.m.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer2
            // 
            this.splitContainer2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.splitContainer2.BorderStyle = BorderStyle.FixedSingle;
            this.splitContainer2.Location = new Point(3, 29);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Panel1.Controls.Add(this.tree1);
            this.splitContainer2.Panel1Collapsed = true;
            this.splitContainer2.Panel2.Controls.Add(this.dg1);
            this.splitContainer2.Panel2.Controls.Add(this.sc1);
            this.splitContainer2.Size = new Size(836, 386);
            this.splitContainer2.SplitterDistance = 179;
            this.splitContainer2.SplitterWidth = 2;
            this.splitContainer2.TabIndex = 0;
            // 
            // tree1
            // 
            this.tree1.Dock = DockStyle.Fill;
            this.tree1.Location = new Point(0, 0);
            this.tree1.Name = "tree1";
            this.tree1.Size = new Size(177, 98);
            this.tree1.TabIndex = 2;
            this.tree1.TabStop = false;
            // 
            // dg1
            // 
            altStyle.BackColor = Color.FromArgb(237, 242, 250);
            this.dg1.AlternatingRowsDefaultCellStyle = altStyle;
            this.dg1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dg1.CellBorderStyle = DataGridViewCellBorderStyle.RaisedVertical;
            headStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headStyle.BackColor = Color.FromArgb(208, 192, 160);
            headStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            headStyle.ForeColor = SystemColors.WindowText;
            headStyle.SelectionBackColor = SystemColors.Highlight;
            headStyle.SelectionForeColor = SystemColors.HighlightText;
            headStyle.WrapMode = DataGridViewTriState.True;
            this.dg1.ColumnHeadersDefaultCellStyle = headStyle;
            this.dg1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg1.Columns.AddRange(new DataGridViewColumn[] {
            this.编号});
            this.dg1.ContextMenuStrip = this.m;
            this.dg1.Location = new Point(2, 25);
            this.dg1.Name = "dg1";
            this.dg1.RowTemplate.Height = 20;
            this.dg1.Size = new Size(830, 358);
            this.dg1.TabIndex = 1;
            this.dg1.测试属性 = false;
            this.dg1.CellDoubleClick += new DataGridViewCellEventHandler(this.dg1_CellDoubleClick);
            // 
            // 编号
            // 
            this.编号.DataPropertyName = "编号";
            this.编号.HeaderText = "编号";
            this.编号.Name = "编号";
            this.编号.ReadOnly = true;
            this.编号.Visible = false;
            // 
            // m
            // 
            this.m.Items.AddRange(new ToolStripItem[] {
            this.查看单据ToolStripMenuItem,
            this.toolStripSeparator1,
            this.导出ExcelToolStripMenuItem,
            this.复制选定行ToolStripMenuItem});
            this.m.Name = "mcgrk";
            this.m.Size = new Size(173, 76);
            // 
            // 查看单据ToolStripMenuItem
            // 
            this.查看单据ToolStripMenuItem.Name = "查看单据ToolStripMenuItem";
            this.查看单据ToolStripMenuItem.Size = new Size(172, 22);
            this.查看单据ToolStripMenuItem.Text = "查看单据";
            this.查看单据ToolStripMenuItem.Click += new EventHandler(this.查看单据ToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(169, 6);
            // 
            // 导出ExcelToolStripMenuItem
            // 
            this.导出ExcelToolStripMenuItem.Image = ((Image)(resources.GetObject("导出ExcelToolStripMenuItem.Image")));
            this.导出ExcelToolStripMenuItem.Name = "导出ExcelToolStripMenuItem";
            this.导出ExcelToolStripMenuItem.Size = new Size(172, 22);
            this.导出ExcelToolStripMenuItem.Text = "导出Excel";
            this.导出ExcelToolStripMenuItem.Click += new EventHandler(this.导出ExcelToolStripMenuItem_Click);
            // 
            // 复制选定行ToolStripMenuItem
            // 
            this.复制选定行ToolStripMenuItem.Name = "复制选定行ToolStripMenuItem";
            this.复制选定行ToolStripMenuItem.Size = new Size(172, 22);
            this.复制选定行ToolStripMenuItem.Text = "复制(&C)    Ctrl+C";
            this.复制选定行ToolStripMenuItem.Click += new EventHandler(this.复制选定行ToolStripMenuItem_Click);
            // 
            // sc1
            // 
            this.sc1.Font = new Font("宋体", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.sc1.Location = new Point(2, 2);
            this.sc1.Name = "sc1";
            this.sc1.Size = new Size(595, 21);
            this.sc1.TabIndex = 3;
            // 
            // cz
            // 
            this.cz.Image = ((Image)(resources.GetObject("cz.Image")));
            this.cz.ImageTransparentColor = Color.Magenta;
            this.cz.Margin = new Padding(15, 1, 0, 2);
            this.cz.Name = "cz";
            this.cz.Size = new Size(58, 25);
            this.cz.Text = "功能";
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripLabel3,
            this.bcx,
            this.toolStripButton1,
            this.cz});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(841, 28);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new Size(41, 25);
            this.toolStripLabel3.Text = "供应商";
            // 
            // bcx
            // 
            this.bcx.Image = ((Image)(resources.GetObject("bcx.Image")));
            this.bcx.ImageTransparentColor = Color.Magenta;
            this.bcx.Margin = new Padding(250, 1, 0, 2);
            this.bcx.Name = "bcx";
            this.bcx.Size = new Size(73, 25);
            this.bcx.Text = "按单查询";
            this.bcx.Click += new EventHandler(this.bcx_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = ((Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.toolStripButton1.Margin = new Padding(10, 1, 0, 2);
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new Size(73, 25);
            this.toolStripButton1.Text = "汇总查询";
            this.toolStripButton1.Click += new EventHandler(this.toolStripButton1_Click);
            // 
            // fastgys
            // 
            this.fastgys.bh = 0;
            this.fastgys.Enabled = false;
            this.fastgys.Location = new Point(56, 2);
            this.fastgys.Name = "fastgys";
            this.fastgys.row = 0;
            this.fastgys.Size = new Size(239, 24);
            this.fastgys.TabIndex = 7;
            // 
            // bb_gysfk_no
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.ClientSize = new Size(841, 416);
            this.Controls.Add(this.fastgys);
            this.Controls.Add(this.splitContainer2);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.MinimumSize = new Size(800, 450);
            this.Name = "bb_gysfk_no";
            this.Text = "未收款单据查询";
            this.Load += new EventHandler(this.bb_gysfk_no_Load);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            ((ISupportInitialize)(this.dg1)).EndInit();
            this.m.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
