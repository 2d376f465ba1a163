/*
 * Shows customer pricing in two grids. The constructor checks the user's permission, lists in dg1
 * each customer with at least one priced item whose spb.zt contains '查', and loads the first
 * selected customer's prices into dg2. Clicking a dg1 row, the query button, the show-disabled
 * toggle, the display settings dialog and the bulk delete all end in dgcx, which rebuilds dg2 from
 * a stored SQL template. khmc holds the customer name that Excel export uses, so each path sets it
 * before calling dgcx.
 */
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using System.ServiceProcess;
using System.Media;
using System.Net.Sockets;
using Microsoft.Office.Interop.Excel;
using System;


namespace caltalia
{
    public partial class cx_khdj_kh : myform
    {
        #region cx_bm 初始化
        public cx_khdj_kh()
        {
            // Without this operation or "所有", the constructor returns before InitializeComponent
            // and sets ok to false, so the form has no controls.
            string czmc = "客户定价查询";
            if ((lf.czqx.Contains(czmc) == false) && (lf.czqx.Contains("所有") == false))
            {
                MessageBox.Show("没有 [" + czmc + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.ok = false;
                return;
            }

            InitializeComponent();
            fastkh.start("筛选_客户表");
            // The subquery counts each customer's priced goods with '查' in spb.zt, and the outer
            // filter drops customers whose count is 0.
            string sql = "select * from( select khb.mc as 客户,(select count(*) from khdjb inner join spb on khdjb.hh=spb.bh where kh=khb.bh and spb.zt like '%查%') as 商品数,\r\n                        jg as 价格锁定,khb.bh as 编号 from khb) as AA  where 商品数>0   order by 客户";
            db_class db1 = new db_class(sql);
            if (db1.ok == false)
            {
                this.ok = false;
                return;
            }
            dv = db1.GetDataView();
            if (dv == null)
            {
                this.ok = false;
                return;
            }
            dg1.Columns.Clear();
            dg1.DataSource = dv;
            dg1.Columns["编号"].Visible = false;

            dg1.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
            // Loads dg2 for whichever dg1 row is current after binding. If the list is empty, the
            // handler returns at once.
            dg1_CellDoubleClick(null, null);
        }
        #endregion
        #region MyRegion
        private void cx_Load(object sender, EventArgs e)
        {


        }
        private void 设置显示内容ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // lf.edit is reset first, so the grid reloads only if it equals 1 after the dialog
            // closes.
            lf.edit = 0;
            setwz sw = new setwz("查询_按客户查询定价");
            sw.ShowDialog();
            if (lf.edit == 1)
            {
                dg1_CellDoubleClick(null, null);
            }
        }


        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg2.CurrentCell == null) return;

            // khmc is the name last set by a dg1 click or by the query button.
            new excelout(dg2, khmc);
        }
        private void 复制选定行ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg2.CurrentCell == null) return;
            // Passing true keeps the copied text on the clipboard after the program exits.
            Clipboard.SetDataObject(dg2.GetClipboardContent().GetText(), true);
        }


        void dgcx(int bhis)
        {
            // The query button also passes through this check, so it needs a current dg1 row even
            // though it supplies its own customer number.
            if (dg1.CurrentCell == null)
            {
                MessageBox.Show("没有 定价客户,请先进行客户定价,才能查询相应库存!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }
            dg1.Focus();
            string sql = lf.getsql("查询_按客户查询定价");

            lf.dgcell_c(dg1.CurrentRow.Cells["价格锁定"]);
            // Unless disabled items are shown, this matches the constructor's filter and keeps
            // only goods whose zt contains '查'.
            string listxs = 显示已禁用ToolStripMenuItem.Checked ? "" : " and spb.zt like '%查%'";
            sql = sql.Replace("条件限制", " kh=@khis" + listxs);
            db_class db1 = new db_class(sql);
            if (db1.ok == false)
            {
                this.ok = false;
                return;
            }
            // The parameter is added after the command is built but before GetDataView runs the
            // query.
            db1.add("khis", bhis);
            dv2 = db1.GetDataView();
            if (dv2 == null)
            {
                this.ok = false;
                return;
            }
            dg2.Columns.Clear();

            dg2.DataSource = dv2;
            dg2.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
            scc1.start(dv2, "");
        }
        public DataView dv, dv2;
        #endregion

        private void dg1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

            if (dg1.CurrentCell == null) return;

            // The cast needs 编号 to hold a boxed int; another numeric type would throw.
            int bhis = (int)dg1.CurrentRow.Cells["编号"].Value;
            khmc = lf.dgcell_c(dg1.CurrentRow.Cells["客户"]);
            dgcx(bhis);
        }
        string khmc = "";

        private void bstart_Click(object sender, EventArgs e)
        {
            khmc = fastkh.txt1.Text;
            dgcx(fastkh.bh);
        }


        private void 查看库存明细ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg2.CurrentCell == null) return;
            // Stops when either grid's row has 编号 equal to 0.
            if (lf.dgcell_n(dg1.CurrentCell.OwningRow.Cells["编号"]) == 0 || lf.dgcell_n(dg2.CurrentCell.OwningRow.Cells["编号"]) == 0)
                return;
            int wzbh = int.Parse(dg1.CurrentCell.OwningRow.Cells["编号"].Value.ToString());
            int hhbh = int.Parse(dg2.CurrentCell.OwningRow.Cells["编号"].Value.ToString());
            // Passes the dg2 item number first and the dg1 customer number second.
            bb_khkc_mx bteam = new bb_khkc_mx(hhbh, wzbh);
            bteam.AutoSetSize(this.MdiParent);
            bteam.Show();
        }

        private void 批量删除已禁用商品ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Needs the price-entry permission, which differs from the one the constructor checks.
            string czmc = "客户定价录入";
            if ((lf.czqx.Contains(czmc) == false) && (lf.czqx.Contains("所有") == false))
            {
                MessageBox.Show("没有 [" + czmc + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.ok = false;
                return;
            }
            // Button2 makes No the default, so pressing Enter cancels.
            if (MessageBox.Show("是否确定删除 所有客户 已禁用 商品?", lf.ts, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                             MessageBoxDefaultButton.Button2) == DialogResult.No) return;
            // Works across all customers: it removes pricing rows for every item whose zt is
            // exactly empty.
            db_class db1 = new db_class("delete from khdjb WHERE hh IN (SELECT bh FROM spb  WHERE zt = '')");

            // Only a negative result counts as failure, so deleting zero rows still reports
            // success.
            if (db1.GetRunRowNum() < 0)
            {
                MessageBox.Show("删除错误!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            MessageBox.Show("删除成功! 请重新打开窗口查看!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
            // After the delete, only the current customer's grid is reloaded; dg1's item counts
            // stay as they were.
            if (dg1.CurrentRow == null) return;
            int bhis = (int)dg1.CurrentRow.Cells["编号"].Value;
            dgcx(bhis);
        }

        private void 显示已禁用ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Flips the filter and reloads dg2 for the current dg1 row.
            显示已禁用ToolStripMenuItem.Checked = !显示已禁用ToolStripMenuItem.Checked;
            dg1_CellDoubleClick(null, null);
        }


    }
}
