/*
 * Runs the navigation window: a left toolbar, t1, switches the tab control taball between pages of
 * clickable icons and captions, and each click either calls a handler on main with null arguments,
 * calls main.ShowName with a category name, opens a settings dialog, or rebuilds a stored balance
 * or stock table in the database. taball sits at y -29 inside the split container, so its tab
 * headers are above the visible area and the toolbar buttons are the way pages change. A toolbar
 * click runs two handlers: the button's own Click, which selects the page, and t1_ItemClicked,
 * which moves the highlight. Form1_Load presses the sales button, so the window opens on that
 * page. Closing the window sets main.dhis.
 */
using System;
using System.Windows.Forms;

namespace caltalia
{
    public partial class Form_dh : myform
    {
        /// <summary>
        /// InitializeComponent creates every control and wires the Click handlers below; the
        /// starting page is chosen later, in Form1_Load.
        /// </summary>
        public Form_dh()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Wired to the tjh button and selects the purchasing page, tabjh; the highlight is handled
        /// separately by t1_ItemClicked.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            this.taball.SelectedTab = this.tabjh;

        }


        private void toolStripButton1_Click(object sender, EventArgs e)
        {

            this.taball.SelectedTab = this.tabxs;
        }



        /// <summary>
        /// Resets every toolbar item, including the hidden tgj, to the strip's own background,
        /// which removes the highlight left by the previous click.
        /// </summary>
        private void clearys()
        {
            for (int i = 0; i < this.t1.Items.Count; i++)
            {
                this.t1.Items[i].BackColor = this.t1.BackColor;
            }
        }




        /// <summary>
        /// Raised for any item clicked on t1, in addition to that button's Click handler. It clears
        /// all highlights first and then paints the clicked item with Panel1's colour, so the
        /// active button blends into the page area; in the reverse order, the clear would wipe out
        /// the new highlight.
        /// </summary>
        private void t1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            this.clearys();
            e.ClickedItem.BackColor = this.s.Panel1.BackColor;
        }

        /// <summary>
        /// Wired to the txt button; selects the system page, tabxt, which also holds pictureBox1.
        /// </summary>
        private void toolStripButton7_Click(object sender, EventArgs e)
        {

            this.taball.SelectedTab = this.tabxt;

        }

        /// <summary>
        /// When the setting 损益单转换成报损单 equals "是", only lab34's caption changes to 仓库报损; its click
        /// still goes to pictureBox23_Click.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {

            if (lf.set.损益单转换成报损单 == "是")
            {
                this.lab34.Text = "仓库报损";
            }
            // PerformClick raises both tly_Click and t1_ItemClicked, so the form opens on the
            // sales page with that button highlighted.
            this.txs.PerformClick();
        }


        /// <summary>
        /// This icon and lab2 call the same handler on main, passing null for both sender and args.
        /// </summary>
        private void pictureBox3_Click(object sender, EventArgs e)
        {
            main.更换操作员ToolStripMenuItem_Click(null, null);
        }

        private void lab2_Click(object sender, EventArgs e)
        {
            main.更换操作员ToolStripMenuItem_Click(null, null);

        }

        /// <summary>
        /// A new setpass instance is created on each click, and ShowDialog blocks this window until
        /// it closes.
        /// </summary>
        private void pictureBox4_Click(object sender, EventArgs e)
        {
            setpass now = new setpass();
            now.ShowDialog();

        }

        private void lab3_Click(object sender, EventArgs e)
        {

            setpass now = new setpass();
            now.ShowDialog();

        }

        /// <summary>
        /// setqx is shown only if its ok flag is true after construction; otherwise the instance is
        /// dropped without being shown. lab1_Click repeats this.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {

            setqx now = new setqx();
            if (now.ok)
                now.ShowDialog();

        }

        private void lab1_Click(object sender, EventArgs e)
        {

            setqx now = new setqx();
            if (now.ok)
                now.ShowDialog();

        }

        /// <summary>
        /// Shared in behaviour with lab4_Click; lab39_Click opens the same form but sets gj first.
        /// </summary>
        private void pictureBox2_Click(object sender, EventArgs e)
        {

            setall now = new setall();
            now.ShowDialog();

        }

        private void lab4_Click(object sender, EventArgs e)
        {
            setall now = new setall();
            now.ShowDialog();

        }

        private void pictureBox5_Click(object sender, EventArgs e)
        {

            main.备份数据库ToolStripMenuItem_Click(null, null);

        }

        /// <summary>
        /// Reached from three captions, lsp, lab12 and lab33, which sit on different pages; the
        /// other ShowName callers differ only in the category string they pass.
        /// </summary>
        private void lsp_Click(object sender, EventArgs e)
        {
            main.ShowName("商品");

        }

        private void lab11_Click(object sender, EventArgs e)
        {
            main.ShowName("供应商");

        }

        private void lkh_Click(object sender, EventArgs e)
        {

            main.ShowName("客户");
        }





        /// <summary>
        /// The toolbar page switches (tkh, tly for txs, tkc, tsz) each only set SelectedTab; none
        /// of them touches colours.
        /// </summary>
        private void tkh_Click(object sender, EventArgs e)
        {
            this.taball.SelectedTab = this.tabkh;

        }

        private void tly_Click(object sender, EventArgs e)
        {
            this.taball.SelectedTab = this.tabxs;

        }

        private void tkc_Click(object sender, EventArgs e)
        {

            this.taball.SelectedTab = this.tabkc;


        }

        private void tsz_Click(object sender, EventArgs e)
        {
            this.taball.SelectedTab = this.tabsz;


        }

        /// <summary>
        /// The purchasing page handlers each forward to one main menu handler; the icon and the
        /// caption below it share a method.
        /// </summary>
        private void pictureBox12_Click(object sender, EventArgs e)
        {
            main.采购订单ToolStripMenuItem_Click(null, null);

        }

        private void pictureBox11_Click(object sender, EventArgs e)
        {
            main.采购订单查询ToolStripMenuItem1_Click(null, null);

        }

        private void pictureBox14_Click(object sender, EventArgs e)
        {
            main.入库单ToolStripMenuItem_Click(null, null);

        }

        private void pictureBox13_Click(object sender, EventArgs e)
        {
            main.入库退货ToolStripMenuItem_Click(null, null);

        }

        private void pictureBox15_Click(object sender, EventArgs e)
        {
            main.付款单录入ToolStripMenuItem_Click(null, null);

        }

        private void pictureBox21_Click(object sender, EventArgs e)
        {
            main.销售开单ToolStripMenuItem_Click(null, null);
        }

        private void pictureBox24_Click(object sender, EventArgs e)
        {
            main.销售退货ToolStripMenuItem_Click(null, null);
        }

        private void pictureBox20_Click(object sender, EventArgs e)
        {
            main.销售单查询ToolStripMenuItem_Click(null, null);
        }

        private void lab28_Click(object sender, EventArgs e)
        {
            main.ShowName("员工");
        }

        private void pictureBox25_Click(object sender, EventArgs e)
        {
            main.仓库调拨ToolStripMenuItem_Click(null, null);
        }

        private void pictureBox23_Click(object sender, EventArgs e)
        {
            main.仓库损益ToolStripMenuItem_Click(null, null);
        }

        private void lab31_Click(object sender, EventArgs e)
        {
            main.ShowName("仓库");
        }

        private void pictureBox27_Click(object sender, EventArgs e)
        {
            main.收支录入ToolStripMenuItem_Click(null, null);
        }

        private void pictureBox26_Click(object sender, EventArgs e)
        {
            main.收支查询ToolStripMenuItem_Click(null, null);
        }

        private void lab36_Click(object sender, EventArgs e)
        {
            main.ShowName("收支");
        }

        private void lab32_Click(object sender, EventArgs e)
        {
            main.ShowName("账户");
        }

        /// <summary>
        /// Closing leaves main.dhis at 1, and nothing in this class sets it back.
        /// </summary>
        private void Form_dh_FormClosed(object sender, FormClosedEventArgs e)
        {
            main.dhis = 1;
        }

        private void pictureBox9_Click(object sender, EventArgs e)
        {
            main.销售开单ToolStripMenuItem_Click(null, null);

        }

        private void pictureBox6_Click(object sender, EventArgs e)
        {
            main.销售单查询ToolStripMenuItem_Click(null, null);

        }

        private void pictureBox8_Click(object sender, EventArgs e)
        {
            main.销售退货ToolStripMenuItem_Click(null, null);

        }

        /// <summary>
        /// The 客户报损 icon and caption on the sales page route to the same warehouse loss handler as
        /// pictureBox23_Click.
        /// </summary>
        private void pictureBox10_Click(object sender, EventArgs e)
        {

            main.仓库损益ToolStripMenuItem_Click(null, null);

        }

        private void lab30_Click(object sender, EventArgs e)
        {

            main.进货汇总报表ToolStripMenuItem_Click(null, null);
        }

        private void lab7_Click(object sender, EventArgs e)
        {

            main.销售汇总报表ToolStripMenuItem_Click(null, null);
        }

        private void pictureBox16_Click(object sender, EventArgs e)
        {

            main.收款单录入ToolStripMenuItem_Click(null, null);

        }

        /// <summary>
        /// tgj starts hidden in the designer; a double-click on the main window's status bar shows it.
        /// </summary>
        private void tgj_Click(object sender, EventArgs e)
        {
            this.taball.SelectedTab = this.tabgj;

        }

        private void lab22_Click(object sender, EventArgs e)
        {
            main.收支汇总报表ToolStripMenuItem_Click(null, null);

        }

        private void pictureBox24_Click_1(object sender, EventArgs e)
        {
            main.银行存取款ToolStripMenuItem_Click(null, null);

        }

        private void pictureBox21_Click_1(object sender, EventArgs e)
        {
            main.存取款查询ToolStripMenuItem_Click(null, null);

        }

        /// <summary>
        /// Differs from pictureBox2_Click only in assigning gj on the setall instance before
        /// ShowDialog.
        /// </summary>
        private void lab39_Click(object sender, EventArgs e)
        {

            setall now = new setall();
            now.gj = "";
            now.ShowDialog();

        }

        private void lab27_Click(object sender, EventArgs e)
        {
            main.日记账明细表ToolStripMenuItem_Click(null, null);

        }

        private void lab25_Click(object sender, EventArgs e)
        {
            main.日记账汇总表ToolStripMenuItem_Click(null, null);

        }

        private void lab40_Click(object sender, EventArgs e)
        {


            // MessageBoxDefaultButton.Button2 makes No the default, so pressing Enter cancels the
            // rebuild.
            if (MessageBox.Show(" 是否重新计算账户余额? ", lf.ts, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;


            // Wraps lf.SqlZh as derived table AA and nets each account: for example, rows for
            // account A with jeint 100/jeout 30 and jeint 0/jeout 20 give qm 50. SqlZh must yield
            // the columns zh, jeint and jeout.
            string sql = "select zh,sum(jeint-jeout) as qm from (" + lf.SqlZh + ") AS AA group by zh";


            // The correlated subquery updates every zhb row; an account with no movements finds no
            // CC row, and isnull sets its je to 0 instead of null.
            db_class mydb = new db_class(" update zhb set je=isnull((select qm from (" + sql + ") AS CC  where CC.zh=zhb.bh),0)");
            // If the connection failed, ok is false and the method returns without any message.
            if (!mydb.ok) return;
            // A non-negative row count is treated as success, including 0 rows; a negative count
            // shows the error box.
            if (mydb.GetRunRowNum() >= 0)
                System.Windows.Forms.MessageBox.Show("写入账户余额成功!", lf.ts, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
                System.Windows.Forms.MessageBox.Show("重写账户余额错误!", lf.ts, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error);


        }

        private void lab41_Click(object sender, EventArgs e)
        {
            main.客户对账ToolStripMenuItem_Click(null, null);

        }

        /// <summary>
        /// Rebuilds kcb from scratch: the delete runs before the insert so the recomputed rows
        /// replace the old ones instead of adding to them.
        /// </summary>
        private void lab24_Click(object sender, EventArgs e)
        {

            if (MessageBox.Show(" 是否重新计算库存? ", lf.ts, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;



            db_class mydb = new db_class(" delete from kcb");
            if (!mydb.ok) return;
            // A negative result from the delete stops here, before any insert runs.
            if (mydb.GetRunRowNum() < 0)
            {
                System.Windows.Forms.MessageBox.Show("删除原库存错误!", lf.ts, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Reuses the same command object. Removing the placeholder text 条件限制 from lf.SqlKc
            // leaves the query unfiltered, and its output columns must line up with hh, ck, sl in
            // that order.
            mydb.cmd.CommandText = "insert into kcb (hh,ck,sl) " + lf.SqlKc.Replace("条件限制", "");

            if (mydb.GetRunRowNum() >= 0)
                System.Windows.Forms.MessageBox.Show("写入库存完成!", lf.ts, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
                System.Windows.Forms.MessageBox.Show("写入库存错误!", lf.ts, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error);


        }

        private void lab42_Click(object sender, EventArgs e)
        {
            main.客户对账ToolStripMenuItem_Click(null, null);
        }

        private void lab43_Click(object sender, EventArgs e)
        {
            main.销售收款汇总报表ToolStripMenuItem_Click(null, null);
        }

        private void lab44_Click(object sender, EventArgs e)
        {
            main.销售汇总报表ToolStripMenuItem_Click(null, null);
        }

        private void lab45_Click(object sender, EventArgs e)
        {
            main.供应商对账明细报表ToolStripMenuItem_Click(null, null);
        }

        private void lab46_Click(object sender, EventArgs e)
        {
            main.进货付款汇总报表ToolStripMenuItem_Click(null, null);
        }

        private void pictureBox19_Click(object sender, EventArgs e)
        {
            main.客户定价录入ToolStripMenuItem_Click(null, null);
        }

        private void pictureBox17_Click(object sender, EventArgs e)
        {
            main.制定商品特价ToolStripMenuItem_Click(null, null);
        }

        private void pictureBox37_Click(object sender, EventArgs e)
        {
            main.客户定价查询ToolStripMenuItem_Click(null, null);
        }

        private void lab50_Click(object sender, EventArgs e)
        {
            main.库存汇总报表ToolStripMenuItem_Click(null, null);
        }

        private void lab49_Click(object sender, EventArgs e)
        {
            main.库存明细报表ToolStripMenuItem_Click(null, null);
        }

        private void pictureBox35_Click(object sender, EventArgs e)
        {
            main.仓库盘点ToolStripMenuItem_Click(null, null);
        }

        /// <summary>
        /// Same pattern as lab40_Click, applied to khb: lf.SqlKh is grouped by kh, and each
        /// customer's je is set to the net jeint minus jeout, or 0 if there are no rows.
        /// </summary>
        private void lab52_Click(object sender, EventArgs e)
        {


            if (MessageBox.Show(" 是否重新计算客户余额? ", lf.ts, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;


            string sql = "select kh,sum(jeint-jeout) as qm from (" + lf.SqlKh + ") AS AA group by kh";


            db_class mydb = new db_class(" update khb set je=isnull((select qm from (" + sql + ") AS CC  where CC.kh=khb.bh),0)");
            if (!mydb.ok) return;
            if (mydb.GetRunRowNum() >= 0)
                System.Windows.Forms.MessageBox.Show("写入客户余额成功!", lf.ts, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
                System.Windows.Forms.MessageBox.Show("重写客户余额错误!", lf.ts, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error);

        }

        /// <summary>
        /// Same pattern for the gys table. The derived column is also named gys, so the subquery
        /// compares CC.gys with the outer table's bh through the CC alias.
        /// </summary>
        private void lab53_Click(object sender, EventArgs e)
        {


            if (MessageBox.Show(" 是否重新计算供应商余额? ", lf.ts, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;


            string sql = "select gys,sum(jeint-jeout) as qm from (" + lf.SqlGys + ") AS AA group by gys";


            // Every supplier row is rewritten; a supplier without movements gets 0 through isnull.
            db_class mydb = new db_class(" update gys set je=isnull((select qm from (" + sql + ") AS CC  where CC.gys = gys.bh),0)");
            if (!mydb.ok) return;
            if (mydb.GetRunRowNum() >= 0)
                System.Windows.Forms.MessageBox.Show("写入供应商余额成功!", lf.ts, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
                System.Windows.Forms.MessageBox.Show("重写供应商余额错误!", lf.ts, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error);



        }


        private void pictureBox18_Click(object sender, EventArgs e)
        {
            main.零售单录入ToolStripMenuItem_Click(null, null);


        }

        private void lab55_Click(object sender, EventArgs e)
        {
            main.成本明细表ToolStripMenuItem_Click(null, null);

        }

        /// <summary>
        /// set_sql is opened modally, and a new instance is created on every click.
        /// </summary>
        private void lab56_Click(object sender, EventArgs e)
        {
            set_sql now = new set_sql();
            now.ShowDialog();

        }

        /// <summary>
        /// Rebuilds khkcb: it confirms with No as the default, deletes all rows, then inserts
        /// per-store, per-item quantities from lf.SqlKhKc.
        /// </summary>
        private void lab57_Click(object sender, EventArgs e)
        {

            if (MessageBox.Show(" 是否重新计算门店库存? ", lf.ts, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;
            db_class mydb = new db_class(" delete from khkcb");
            if (!mydb.ok) return;
            if (mydb.GetRunRowNum() < 0)
            {
                System.Windows.Forms.MessageBox.Show("删除原库存错误!", lf.ts, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // For example, store K with item H rows of jeint 5/jeout 0 and jeint 0/jeout 2 gives
            // sl 3. The same jeint/jeout columns are summed here as a quantity.
            string sql = "select kh,hh,sum(jeint-jeout) as sl from (" + lf.SqlKhKc + ") AS AA group by kh,hh";
            // Set on the same db_class after the delete succeeded; GetRunRowNum then runs the
            // insert.
            mydb.cmd.CommandText = "insert into khkcb (kh,hh,sl) " + sql;

            if (mydb.GetRunRowNum() >= 0)
                System.Windows.Forms.MessageBox.Show("写入门店库存成功!", lf.ts, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
                System.Windows.Forms.MessageBox.Show("重写门店库存错误!", lf.ts, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error);

        }

        private void lab58_Click(object sender, EventArgs e)
        {
            main.商品销售分析ToolStripMenuItem_Click(null, null);
        }

        private void pictureBox38_Click(object sender, EventArgs e)
        {
            main.门店盘点录入ToolStripMenuItem_Click(null, null);
        }

        private void pictureBox39_Click(object sender, EventArgs e)
        {
            main.数据同步ToolStripMenuItem_Click(null, null);
        }

        /// <summary>
        /// The form is sized against main and shown modelessly only when its ok flag is true;
        /// otherwise it is closed at once.
        /// </summary>
        private void lab60_Click(object sender, EventArgs e)
        {
            edit_xsin now = new edit_xsin();
            now.AutoSetSize(main);
            if (now.ok) now.Show();
            else now.Close();

        }


        /// <summary>
        /// The designer leaves lab61 hidden. The calls must run in this order: open the named
        /// printer port, set up and clear the buffer, add a barcode and a text line, print, then
        /// close the port.
        /// </summary>
        private void lab61_Click(object sender, EventArgs e)
        {
            TM.openport("TSC TTP-244 Plus");
            TM.setup("32", "19", "4", "10", "0", "0", "");
            TM.clearbuffer();
            TM.barcode("5", "5", "EAN13", "80", "1", "0", "2", "4", "168000123456");
            TM.windowsfont(10, 100, 50, 0, 0, 0, "", "abcdefg");
            TM.printlabel("2", "1");
            TM.closeport();
        }

        /// <summary>
        /// The 销售品种分析 caption on the customer page forwards to main's customer sales analysis
        /// handler.
        /// </summary>
        private void lab62_Click(object sender, EventArgs e)
        {
            main.客户销售品种分析ToolStripMenuItem_Click(null, null);
        }





    }
}
