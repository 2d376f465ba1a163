/*
 * Builds a station income summary over a date range. The constructor checks a permission before
 * building the form. Load sets the range to the current month so far and runs the query, which
 * fills dg1. The context menu and print button then work on whatever dg1 last received.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Excel = Microsoft.Office.Interop.Excel;

namespace caltalia
{
    public partial class bb_zd_sum : myform
    {
        


        /// <summary>站点收入汇总报表
        /// 
        /// </summary>
        public bb_zd_sum()
        {
            // Without "运单报表" or "所有" in lf.czqx, ok is set false and InitializeComponent is
            // skipped.
            string qxmc = "运单报表";
            if (!lf.czqx.Contains(qxmc) && !lf.czqx.Contains("所有"))
            {
                MessageBox.Show("没有 [" + qxmc + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ok = false; return;
            }
            InitializeComponent();
        }
        private void bb_zd_sum_Load(object sender, EventArgs e)
        {

            // AddDays(1 - Day) moves back to the 1st: on the 15th it adds -14.
            d1.Value = DateTime.Now.AddDays(1 - DateTime.Now.Day);
            d2.Value = DateTime.Now;
            // Triggers but1_Click so the grid is filled as soon as the form opens.
            bcx.PerformClick();
        }
        #region 查询
        private void but1_Click(object sender, EventArgs e)
        {
            DateTime d = d2.Value; if (d.CompareTo(d1.Value) < 0) { MessageBox.Show("开始日期 不应该大于 结束日期!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
            string sql = lf.getsql("报表_总收入报表");
            // Placeholders in the stored query text are replaced as plain strings, and the dates
            // bind through @rq1/@rq2.
            sql = sql.Replace("日期限制", " ddb.rq>=@rq1 and ddb.rq<=@rq2 ");
            sql = sql.Replace("分组设置", " ddb.fhz,ddb.dhz ");
            db_class db = new db_class(sql);
            // ToShortDateString drops the time of day, so whole days are compared.
            db.add("rq1", d1.Value.ToShortDateString());
            db.add("rq2", d2.Value.ToShortDateString());
            DataView dv = db.GetDataView();
            dg1.DataSource = dv;
            dg1.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
        }
        #endregion

        #region 右边菜单 =======================
        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new excelout(dg1);
        }

        private void 复制ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // With no current cell there is nothing to copy.
            if (dg1.CurrentCell == null)
            { return; }
            Clipboard.SetDataObject(dg1.GetClipboardContent().GetText());
        }

        private void 查看托运清单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }

        private void 设置输出表格列ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lf.edit = 0;
            // Edits the column settings of the same named query that but1_Click loads.
            setwz sz = new setwz("报表_总收入报表");
            sz.ShowDialog();

        }
        #endregion 右边菜单
        #region 打印
        private void bprn_Click(object sender, EventArgs e)
        {


            ExcelPrint pexc = new ExcelPrint();
            pexc.Excelname = "收入汇总报表";
            pexc.dgis = dg1;
            pexc.start();


        }
    
        #endregion 打印
    }
}
