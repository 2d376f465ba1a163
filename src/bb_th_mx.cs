/*
 * Builds the pickup-receivables report grid. The constructor checks the user's permission, sets
 * defaults and runs one query. dgcx reads the filter controls, fills a stored SQL template, binds
 * the result to dg1 and keeps dv for the total shown in tsum. The context-menu handlers act on the
 * current row's 编号 value. The edit and display-settings handlers reset lf.edit to 0 before opening
 * a modal dialog and query again only if it reads 1 afterwards.
 */
using System;
using System.Data;
using System.Windows.Forms;
namespace caltalia
{
    /// <summary>
    /// 提货应收报表
    /// </summary>
    public partial class bb_th_mx : myform
    {
        private DataView dv;
        private System.Windows.Forms.ContextMenuStrip m;
        private System.Windows.Forms.ToolStripMenuItem 编辑ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 复制选定行ToolStripMenuItem;
        private dg dg1;
        private DataGridViewTextBoxColumn 编号;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem 设置显示内容ToolStripMenuItem;
        private fast fastgys;
        private lab lab5;
        private dtxt d1;
        private lab lab1;
        private dtxt d2;
        private lab lab3;
        private but bcx;
        private RadioButton ryj;
        private RadioButton rwj;
        private RadioButton rall;
        private GroupBox groupBox1;
        private fast fastdhz;
        private fast fastfhz;
        private lab lab29;
        private lab lab2;
        private txt tshr;
        private lab lab4;
        private scc scc1;
        private ToolStripMenuItem 查看对应总单ToolStripMenuItem;
        private txtn tsum;
        private lab lab6;
        /// <summary>
        /// 构造
        /// </summary>
        public bb_th_mx()
        {
            //权限判断 配置查询
            string gnmc = "应收应付报表";
            // Passes if the permission list contains either this function name or "所有". Otherwise
            // the constructor returns before InitializeComponent with ok set to false.
            if (!lf.czqx.Contains(gnmc) && (!lf.czqx.Contains("所有")))
            {
                System.Windows.Forms.MessageBox.Show("没有 [" + gnmc + "] 的权限,无法进行操作!", lf.ts,
                       MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ok = false;
                return;
            }
            InitializeComponent();

            // Defaults the range to the last ten days, ending now.
            d1.Value = DateTime.Now.AddDays(-10);
            d2.Value = DateTime.Now;
            fastgys.start("筛选_同行表", 0, 250);

            fastfhz.start("筛选_站点表", 0, 200);
            fastdhz.start("筛选_站点表", 0, 200);
            //在线表必须显示全部
            fastgys.bh = -1;
            dgcx();
            fastgys.bh = 0;
        }
        /// <summary>
        /// 加载 查询
        /// </summary>
        private void cx_Load(object sender, EventArgs e)
        {
            dg1_CellEnter(null, null);
        }
        private void 设置显示内容ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lf.edit = 0;
            setwz fm = new setwz("查询_提货应收");
            fm.ShowDialog();
            if (lf.edit == 1)
            {
                dgcx();
            }
        }
        private void dg1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }
        private void dg1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void 编辑ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lf.edit = 0;
            if (dg1.CurrentCell == null) return;
            // The cast needs the 编号 cell to hold a boxed int; a null or other type throws here.
            int bh = (int)dg1.CurrentRow.Cells["编号"].Value;
            input_yddj fm = new input_yddj(bh);
            if (fm.ok)
                fm.ShowDialog();
            else
                fm.Close();
            //修改了 刷新
            if (lf.edit == 1)
            {
                dgcx();
            }
        }

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null) return;
            excelout outdg = new excelout(dg1);
        }
        private void 复制选定行ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null) return;
            Clipboard.SetDataObject(dg1.GetClipboardContent().GetText());
        }
        /// <summary>
        /// 执行查询
        /// </summary>
        private bool dgcx()
        {
            //判断日期是否合法
            DateTime dt2 = d2.Value;
            // Returns before any SQL is built, so the grid keeps its previous data.
            if (dt2.CompareTo(d1.Value) < 0)
            {
                System.Windows.Forms.MessageBox.Show("开始日期 不应该大于 结束日期!", lf.ts,
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            // Equal stations are rejected only when one is actually chosen; both at 0 means no
            // station filter.
            if (fastfhz.bh == fastdhz.bh && fastfhz.bh != 0)
            {
                System.Windows.Forms.MessageBox.Show("发货站 与 到货站 不应该相同!", lf.ts,
                      MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            string tjsqlj = " ";
            // The three radio buttons share groupBox1, so only one is checked. thjzrq years above
            // 2000 count as settled, and below 2000 as unsettled.
            if (ryj.Checked)
                tjsqlj = " and (year(thjzrq)>2000) ";

            if (rwj.Checked)
                tjsqlj = " and (year(thjzrq)<2000) ";

            if (rall.Checked)
                tjsqlj = " ";

            string zzzsql = "";
            if (fastgys.bh != 0)
                zzzsql = " and zzz=" + fastgys.bh.ToString() + "";

            string fhzszg = "";
            if (fastfhz.bh != 0)
                fhzszg = " and fhz=" + fastfhz.bh.ToString() + "";
            string dhzszg = "";
            if (fastdhz.bh != 0)
                dhzszg = " and dhz=" + fastdhz.bh.ToString() + "";
            string stshr = "";
            // The emptiness test uses the untrimmed text, so only-spaces input gives "like '%%'".
            // Quotes are doubled, so a'b becomes a''b inside the literal.
            if (tshr.Text != "")
                stshr = "and shr like '%"+tshr.Text.Trim().Replace("'", "''")+"%'";
            string sql1 = lf.getsql("查询_提货应收");
            // The "日期限制" placeholder in the template is replaced only when the form's bh is 0. The
            // fragments are added after fixed ydlx/fkfs conditions and a date range formatted by
            // ToShortDateString in the current culture.
            if (this.bh == 0)
            {
                sql1 = sql1.Replace("日期限制", "ydlx<3 and fkfs=2 and  rq>='" +
                         d1.Value.ToShortDateString() + "' and rq<= '" +
                          d2.Value.ToShortDateString() + "'" +
                          zzzsql + tjsqlj + fhzszg + dhzszg+stshr);
            }
            db_class db = new db_class(sql1);
            if (db.ok == false)
            {
                ok = false;
                return false;
            }
            dv = db.GetDataView();
            // A null view opens the setwz editor for this query's settings, using the same key
            // that getsql read.
            if (dv == null)
            {
                ok = false;
                setwz fm = new setwz("查询_提货应收");
                fm.ShowDialog();
                return false;
            }
            // Columns are cleared before binding, so the grid gets its columns from dv. The
            // handlers that read Cells["编号"] depend on the query returning a column with that
            // name.
            scc1.start(dv, "运单号");
            dg1.Columns.Clear();
            dg1.DataSource = dv;
            dg1.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
            return true;
        }
        private void bcx_Click(object sender, EventArgs e)
        {
            dgcx();
        }
        /// <summary>
        /// 查看对应调度单
        /// </summary>
        private void 查看对应总单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null) return;
            string bh = dg1.CurrentRow.Cells["编号"].Value.ToString();
            db_class dbz = new db_class("select ddbh from tyd where bh=" + bh);
            string ddbh = dbz.GetOneString("0");
            // A dispatch number of 0 means the waybill has no dispatch yet. int.Parse throws if
            // the returned string is not numeric.
            if (int.Parse(ddbh) == 0)
            {
                System.Windows.Forms.MessageBox.Show("此运单还没有进行调度发货!", lf.ts,
                MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            cx_ddb fm = new cx_ddb(ddbh);
            // The dispatch view is shown modeless, sized against main, and only if its own setup
            // left ok true.
            fm.AutoSetSize(main);
            if (fm.ok)
                fm.Show();
            else
                fm.Close();


        }

        private void dg1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Sums the 应收 column of the underlying table, limited to the rows that pass dv's
            // current RowFilter. This runs after every rebind, so the total follows each dgcx
            // call.
            tsum.Text = dv.Table.Compute("sum(应收)", dv.RowFilter).ToString();
        }

        private void dg1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            //双击 编辑
            编辑ToolStripMenuItem_Click(null, null);
        }
    }
}
