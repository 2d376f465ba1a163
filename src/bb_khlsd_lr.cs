/*
 * Builds a per-customer sales and profit report for a date range and shows it in dg1, with what is
 * shown depending on permission strings in lf.czqx. The constructor checks permissions, builds the
 * controls, sets the start date and runs the first query through dgcx. dgcx fills a SQL template,
 * loads a DataView, computes the derived columns row by row and then hides columns the user may
 * not see. The toolbar button reruns dgcx. The context menu exports or copies the grid, or narrows
 * the report to customers picked in a dialog whose result arrives through lf.temp.
 */
using 超管进销存可变价;
using 超管进销存强连接;
using System;
using System.Data;
using System.Windows.Forms;
using 超管进销存sqlserver;
using Excel=Microsoft.Office.Interop.Excel;

namespace caltalia
{
    public partial class bb_khlsd_lr : myform
    {
        /// <summary>
        /// 查询条件
        /// </summary>
        public string cxtj = "";

        public bb_khlsd_lr()
        {

           // Without the report permission or "所有", ok is set to false and the constructor returns
           // before InitializeComponent, so no controls are created.
           string m = "客户报表";
            if (!(lf.czqx.Contains(m) || lf.czqx.Contains("所有")))
            {
                MessageBox.Show("没有 [" + m + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ok = false;
                return;
            }
            // A missing cost or profit permission only warns here. dgcx hides the affected columns
            // on every run, and profit permission is checked only when cost permission is present.
            m = "进价查看";
            if (!(lf.czqx.Contains(m) || lf.czqx.Contains("所有")))
            {
                MessageBox.Show("没有 [" + m + "] 的权限,将无法看到 <销售成本> <利润金额> !", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                m = "利润查看";
                if (!(lf.czqx.Contains(m) || lf.czqx.Contains("所有")))
                {
                    MessageBox.Show("没有 [" + m + "] 的权限,将无法看到 <销售成本> <利润金额> !", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }


            InitializeComponent();
            
            // d2 is not given a value in the designer, so it keeps the picker's default date. For
            // example, if d2 shows the 31st, d1 becomes the 1st of the same 31-day month.
            d1.Value= d2.Value.AddDays(-30);
            dgcx();
        }

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null)
            {
                return;
            }
            // The export uses the grid as displayed, so hidden columns are handled however
            // excelout handles them. With no current cell, nothing is exported.
            excelout exe = new excelout(dg1, "客户实销利润汇总报表");
        }

        private void 复制选定行ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null)
            {
                return;
            }
            // Passing true keeps the copied text on the clipboard after the application exits.
            Clipboard.SetDataObject(dg1.GetClipboardContent().GetText(), true);  
        }

        private bool dgcx()
        {
            dg1.Focus();
            // Each figure is a correlated subquery per customer. Sums without isnull come back
            // NULL when a customer has no matching rows. 收款金额, 利润金额 and 利润率 are placeholders
            // filled in the loop below.
            string sql = @" select khb.mc as 客户,
                            (select convert(float,sum(je)) from lsd where kh=khb.bh and 日期限制) as 实销金额,
                            convert(float,(select isnull(sum(zr),0) from lsd where kh=khb.bh and 日期限制)+(select isnull(sum(zrje),0) from khskd where kh=khb.bh and 日期限制)) as 扣减费用,
                            0.0 as 收款金额,
                            (select convert(float,sum(jeout-jeint)) from fymx where kh=khb.bh and 日期限制) as 关联费用,
                            (select convert(float,sum(lsdmx.sl*cbj)) from lsd inner join lsdmx on lsd.bh=lsdmx.bh where lsd.kh=khb.bh and 日期限制) as 销售成本,
                            (select convert(float,sum(zsdmx.sl*dj)) from zsd inner join zsdmx on zsd.bh=zsdmx.bh where zsd.kh=khb.bh and 日期限制) as 赠送成本,
                            (select convert(float,sum(sydmx.sl*dj)) from syd inner join sydmx on syd.bh=sydmx.bh where syd.kh=khb.bh and 日期限制) as 报损金额,
                            (select convert(float,sum(0-khpddmx.sl*dj)) from khpdd inner join khpddmx on khpdd.bh=khpddmx.bh where khpdd.kh=khb.bh and 日期限制) as 盘点亏损,
                            0.0 as 利润金额,'' as  利润率,khb.bh as 编号
                            from khb where zt like '%正常%' _查询条件  order by mc";
            // The dates are inserted as short-date text, and both bounds are inclusive against rq.
            sql = sql.Replace("日期限制", "rq>='" + d1.Value.ToShortDateString() + "' and rq<='" + d2.Value.ToShortDateString() + "'");
            // An empty cxtj reports every customer whose zt contains 正常; otherwise cxtj becomes an
            // IN list of customer codes.
            sql = sql.Replace("_查询条件", cxtj == "" ? "" : "and khb.bh in (" + cxtj + ")");
            db_class db = new db_class(sql);
            if (!db.ok)
            {
                ok = false;
                return false;
            }
            DataView dv = db.GetDataView();
            if(dv==null)
            {
                ok = false;
                return false;
            }
            lf.AddSum(dv.Table);
            // Clearing the designer's columns lets the grid build its columns from the DataView.
            this.dg1.Columns.Clear();
            dg1.DataSource = dv;
 
            for (int i = 0; i < dg1.Rows.Count; i++)
            {

                // Example: 实销 1000 and 扣减 50 give 收款 950. Then with 关联 100, 销售成本 600, 报损 20 and
                // 盘点亏损 -10, profit is 950-100-600+20+10 = 280.
                dg1["收款金额", i].Value = lf.dgcell_n(dg1["实销金额", i]) - lf.dgcell_n(dg1["扣减费用", i]);
                dg1["利润金额", i].Value = lf.dgcell_n(dg1["收款金额", i])
                    - lf.dgcell_n(dg1["关联费用", i])
                    - lf.dgcell_n(dg1["销售成本", i])
                    + lf.dgcell_n(dg1["报损金额", i])
                    - lf.dgcell_n(dg1["盘点亏损", i]);


                // The rate is skipped when sales are zero to avoid dividing by zero, leaving the
                // empty string. With the numbers above, 280/1000*100 gives "28.00%".
                if (lf.dgcell_n(dg1["实销金额", i])!= 0)
                {
                    dg1["利润率", i].Value = Convert.ToDecimal((lf.dgcell_n(dg1["利润金额", i]) / lf.dgcell_n(dg1["实销金额", i]) * 100)).ToString("F2") + "%";
                }
               
                // Zeros are blanked only after profit and rate have been computed from them.
                if (lf.dgcell_n(dg1["收款金额", i]) == 0)
                {
                    dg1["收款金额", i].Value = System.DBNull.Value;
                }
                if (lf.dgcell_n(dg1["扣减费用", i]) == 0)
                {
                    dg1["扣减费用", i].Value = System.DBNull.Value;
                }
                if (lf.dgcell_n(dg1["利润金额", i]) == 0)
                {
                    dg1["利润金额", i].Value = System.DBNull.Value;
                }
            }
            this.dg1.Columns["编号"].Visible = false;

            if (!(lf.czqx.Contains("进价查看") || lf.czqx.Contains("所有")))
            {
                dg1.Columns["利润金额"].Visible = false;
                dg1.Columns["销售成本"].Visible = false;
                dg1.Columns["利润率"].Visible = false;
            }
            else if(!(lf.czqx.Contains("利润查看") || lf.czqx.Contains("所有")))
            {
                dg1.Columns["利润金额"].Visible = false;
                dg1.Columns["销售成本"].Visible = false;
                dg1.Columns["利润率"].Visible = false;
            }

            dg1.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
            this.sc1.start(dv, "类型");
            this.cz.DropDown = this.m;
            return true;
        }
        private void bcx_Click(object sender, EventArgs e)
        {
            this.ActiveControl = dg1;
            dgcx();
        }

        private void bb_khlsd_lr_Load(object sender, EventArgs e)
        {

        }

        private void 选择客户ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            cx_tj_sele cf = new cx_tj_sele("资料_客户表", "名称", "资料_客户表", "编号",cxtj);
            cf.ShowDialog();
            // A non-empty lf.temp replaces the customer filter and reruns the query; an empty one
            // keeps the previous filter.
            if (lf.temp != "")
            {
                cxtj = lf.temp;
                dgcx();
            }
        }
        
    }


}
