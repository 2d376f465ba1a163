/*
 * Records a stock gain/loss bill: a header row in syd, line rows in sydmx, and matching changes to
 * the quantities in kcb. The constructor checks the operator's permission and sets up the dginput1
 * entry grid and the pickers. When bh is non-zero, inedit loads an existing bill, but only after
 * its lock checks pass. It keeps the header in dvqkb and the old lines in dvjlb, and but1_Click
 * reuses both when saving. but1_Click validates the entry and then works inside one serializable
 * transaction. On an edit it first reverses the old stock and deletes the old rows; it then writes
 * the header and lines, adjusts stock line by line, fills in cost prices, can recalculate count
 * data, and commits. A positive quantity goes to the fastck warehouse; a negative one goes to
 * fastck2 when that picker holds a value.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlClient;
namespace caltalia
{
    public class input_syd : myform
    {

        /// <summary>
        /// Header row of the bill being edited. but1_Click reads its timeid, czy and rq back at
        /// save time.
        /// </summary>
        private DataView dvqkb;
        /// <summary>
        /// Lines of the bill as stored before editing, ordered by ord. Saving uses them to reverse
        /// the old stock changes and to widen the set of products passed to the count
        /// recalculation.
        /// </summary>
        private DataView dvjlb;
        private set_copy copy; 
        private System.ComponentModel.IContainer components;
        private lab lab1;
        private lab lab3;
        /// <summary>
        /// Product list grid. It is handed to dginput1.start and to the search-mode dialog, and its
        /// layout is restored under 位置_商品筛选表.
        /// </summary>
        public System.Windows.Forms.DataGridView dg2;
        private fast fastkh;
        private but but1;
        private but but2;
        private fast fastjsr;
        private lab lab4;
        private txt tbz;
        private lab lab7;

        private dtxt drq;
        private dginput dginput1;
        private ToolStrip tool1;
        private GroupBox groupBox1;
        private lab lab6;
        private txtn tje;
        private lab lab5;
        private txtn tsl;
        private txt tdh;
        private lab lab2;
        private fast fastck;
        private lab lab9;
        private lab lab8;
        private ToolStripButton tcx;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripDropDownButton Bg;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton jgzt;
        private ContextMenuStrip M;
        private ToolStripMenuItem 品名选择录入ToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem hhsele;
        private ToolStripMenuItem 自定义toolStripMenuItem;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem 删除行ToolStripMenuItem;
        private ToolStripMenuItem 插入一行ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripMenuItem 上移ToolStripMenuItem;
        private ToolStripMenuItem 下移ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripMenuItem 复制单元格ToolStripMenuItem;
        private ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem 高级ToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem16;
        private ToolStripMenuItem toolStripMenuItem19;
        private ToolStripMenuItem toolStripMenuItem9;
        private ToolStripMenuItem 价格_不使用;
        private ToolStripMenuItem 价格_1;
        private ToolStripMenuItem 价格_2;
        private ToolStripMenuItem 价格_3;
        private ToolStripMenuItem 价格_4;
        private ToolStripMenuItem 价格_5;
        private ToolStripMenuItem 价格_进价;
        private ToolStripMenuItem 价格_上次;
        private ToolStripMenuItem 粘贴ToolStripMenuItem;
        private DataGridViewTextBoxColumn 序号;
        private DataGridViewTextBoxColumn 件数;
        private DataGridViewTextBoxColumn 包装数;
        private DataGridViewTextBoxColumn 品名;
        private DataGridViewTextBoxColumn 数量;
        private DataGridViewTextBoxColumn 单价;
        private DataGridViewTextBoxColumn 金额;
        private DataGridViewTextBoxColumn 备注;
        private DataGridViewTextBoxColumn 品牌;
        private DataGridViewTextBoxColumn 条码;
        private DataGridViewTextBoxColumn 别名;
        private DataGridViewTextBoxColumn 编码;
        private DataGridViewTextBoxColumn 单位;
        private DataGridViewTextBoxColumn 规格;
        private DataGridViewTextBoxColumn 库存;
        private DataGridViewTextBoxColumn 进价;
        private DataGridViewTextBoxColumn 类别;
        private DataGridViewTextBoxColumn 小类;
        private DataGridViewTextBoxColumn 大单位;
        private DataGridViewTextBoxColumn 价格1;
        private DataGridViewTextBoxColumn 价格2;
        private DataGridViewTextBoxColumn 价格3;
        private DataGridViewTextBoxColumn 批次;
        private DataGridViewTextBoxColumn 编号;
        private fast fastck2;
        private lab lab10;
        private ToolStripMenuItem 数量正负转换ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;

        /// <summary>
        /// The permission check passes when lf.czqx contains either this screen's name or "所有". On
        /// failure, ok is set to false and the constructor returns before InitializeComponent, so
        /// callers test ok before showing the form, as input_syd_KeyDown does with its own form.
        /// </summary>
        public input_syd(int bhedit)
        {

            string wzno = "损益单录入";
            if (!lf.czqx.Contains(wzno) && !lf.czqx.Contains("所有"))
            {
                MessageBox.Show("没有 [" + wzno + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                this.ok = false;
                return;
            }
            bh = bhedit;
            
            InitializeComponent();
     
            // dginput1 is fully configured before start(dg2) runs: layout key, the column that
            // WhereToHh names, the required-column tags, and the controls that receive the
            // quantity and amount totals. The search filter and the saved layouts are applied
            // after start.
            dginput1.wzbs = "位置_损益单录入";

            dginput1.WhereToHh = "单价";
            dginput1.Columns["序号"].Tag = "必需";
            dginput1.Columns["品名"].Tag = "必需";
            dginput1.Columns["数量"].Tag = "必需";
            dginput1.Columns["单价"].Tag = "必需";
            dginput1.Columns["金额"].Tag = "必需";
            dginput1.Columns["备注"].Tag = "必需";
            dginput1.Tslsum = tsl;
            dginput1.Tjesum = tje;
            dginput1.start(dg2);
            dginput1.ztis = "zt like '%查%'";
            // Lets the grid accept negative quantities, because a negative quantity is how a loss
            // or an outgoing line is entered on this bill.
            dginput1.sl负数 = true ;
            dginput1.getspb();
            dginput1.filter = lf.set.品名搜索方式;
            hhsele.Text = dginput1.filter; 
            lf.wzget("位置_损益单录入", dginput1);
            lf.wzget("位置_商品筛选表", dg2);

            int top1 = dginput1.Height - 13;
            // fastkh is started on the customer list, fastjsr on the employee list, and both
            // warehouse pickers on the warehouse list. The default warehouse from settings goes
            // into fastck and into dginput1.ckbh.
            fastkh.start("筛选_客户表", 0, 255);
            fastjsr.start("筛选_员工表", 0, top1);

            fastck.start("筛选_仓库表", 0, top1);
            fastck2.start("筛选_仓库表", 0, top1);
            fastck.SetValue(int.Parse(lf.set.默认出入库仓库));
            dginput1.ckbh = int.Parse(lf.set.默认出入库仓库);

            if (lf.set.默认经手人 != "")
            {
                fastjsr.SetValue(lf.set.默认经手人);
            }


            // The toolbar's 功能 button opens the same context menu M that the grids use, so every
            // menu action is reachable from either place.
            this.Bg.DropDown = this.M;
            价格_1.Text = lf.set.价格1名称;
            价格_2.Text = lf.set.价格2名称;
            价格_3.Text = lf.set.价格3名称;
            价格_4.Text = lf.set.价格4名称;
            价格_5.Text = lf.set.价格5名称;

            // An existing bill is loaded only after the price menu captions are set. The default
            // price mode is applied afterwards. If that setting is neither 进价 nor 销售价, the
            // designer default, 不使用, stays checked.
            if (bh != 0)
            {
                inedit();

            }
            if (lf.set.损益单默认提取价格 == "进价")
            {
                价格_进价_Click(null, null);
            }
            if (lf.set.损益单默认提取价格 == "销售价")
            {
                价格_1_Click(null, null);
            }
      
        }

        /// <summary>
        /// Loads bill bh into the form. Any failed check sets ok to false and returns, leaving the
        /// form unpopulated. The checks are, in order: permission, exactly one header row, the
        /// month-end lock, not audited (sh equal to 0), no audited count table dated on or after
        /// the bill, and at least one line.
        /// </summary>
        void inedit()
        {

            string wzno = "损益单录入";
            if (!lf.czqx.Contains(wzno) && !lf.czqx.Contains("所有"))
            {
                MessageBox.Show("没有 [" + wzno + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                this.ok = false;
                return;
            }

            db_class dbc = new db_class("select * from syd where bh=" + bh.ToString());
            dvqkb = dbc.GetDataView();
            if (dvqkb == null)
            {
                ok = false;
                return;
            }
            if (dvqkb.Count != 1)
            {
                MessageBox.Show("查找对应单据错误! " + bh.ToString(), lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                ok = false;
                return;
            }

            // lf.gxjzrq is called before lf.jzrq is read. A bill dated on or before that date is
            // treated as closed when month-end closing is on.
            lf.gxjzrq();
            if (lf.set.月结账功能 == "是")
            {
                if (Convert.ToDateTime(dvqkb.Table.Rows[0]["rq"].ToString()).CompareTo(lf.jzrq) <= 0)
                {
                    MessageBox.Show("月结账日期为 " + lf.jzrq.ToShortDateString() + " ,此单已月结,无法编辑! \n\n如要编辑,请先在 [系统-月结账] 中进行反结账!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    ok = false;
                    return;
                }
            }

            if (int.Parse(dvqkb.Table.Rows[0]["sh"].ToString()) != 0)
            {
                MessageBox.Show("此单据已经过审核,无法编辑! ", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                ok = false;
                return;
            }

            
            // Any audited count table (pdd with sh>0) dated on or after this bill's date blocks
            // editing. The first such date found is shown in the message.
            dbc.cmd.CommandText = "select convert(varchar(10),rq,120) as rq from pdd where sh>0 and rq>=(select rq from syd where bh=" + bh.ToString() + ")";
            DataView dv1 = dbc.GetDataView();
            if (dv1 == null)
            {
                this.ok = false;
                return;
            }
            if (dv1.Count > 0)
            {
                ok = false;
                MessageBox.Show("已存在经审核的盘点表,无法编辑单据!  盘点日期:" + dv1.Table.Rows[0]["rq"].ToString(), lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            drq.Value = (DateTime)dvqkb.Table.Rows[0]["rq"];
            tbz.Text = dvqkb.Table.Rows[0]["bz"].ToString();
            tdh.Text = dvqkb.Table.Rows[0]["dh"].ToString();
            fastck.SetValue((int)dvqkb.Table.Rows[0]["ck"]);
            // A customer is set only when the stored kh is positive, so a bill saved without a
            // customer leaves fastkh empty.
            int khedit = (int)dvqkb.Table.Rows[0]["kh"];
            if (khedit > 0)
            {
                fastkh.SetValue(khedit);
            }

            fastjsr.SetValue(int.Parse(dvqkb.Table.Rows[0]["jsr"].ToString()));

            db_class dbcmx = new db_class("select * from sydmx where bh=" + bh.ToString()+" order by ord");
            dvjlb = dbcmx.GetDataView();
            if (dvjlb == null)
            {
                ok = false;
                return;
            }

            if (dvjlb.Count == 0)
            {
                MessageBox.Show("查找对应单据明细错误! " + bh.ToString(), lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                ok = false;
                return;
            }

            int k = 0;


            // Rebuilds the grid one stored line at a time. Each pass adds a row, makes its 品名 cell
            // current, and narrows dginput1.dvspb to the stored product with RowFilter. Quantity,
            // price, memo and batch are then set before gethh() and getje() are called for that
            // row.
            string sql = lf.getsql("筛选_商品表");
            for (int i = 0; i < dvjlb.Count; i++)
            {
                this.dginput1.Rows.Add();
                dginput1.CurrentCell = dginput1["品名", k];
                // In barcode-scan mode the product view is reloaded for each line with only that
                // product. The first Replace adds the bh condition. The second turns the resulting
                // zt='正常' into dginput1.ztis, giving "bh=<id> and  zt like '%查%'".
                if (lf.set.条码扫描录入 == "是")
                {
                    string sql1 = sql;
                    string hh1 = dvjlb.Table.Rows[i]["hh"].ToString();
                    sql1 = sql1.Replace("zt='正常'", "bh=" + hh1 + " and  zt='正常'");
                    sql1 = sql1.Replace("zt='正常'", dginput1.ztis);
                    dbc.cmd.CommandText = sql1;
                   
                    dginput1.dvspb = dbc.GetDataView();
                    dginput1.dgsele.DataSource = dginput1.dvspb;
                }
                dginput1.dvspb.RowFilter="编号="+int.Parse( dvjlb.Table.Rows[i]["hh"].ToString() );
                dginput1["数量", dginput1.CurrentCell.RowIndex].Value = lf.NumToString((decimal)dvjlb.Table.Rows[i]["sl"]);
                dginput1["单价", dginput1.CurrentCell.RowIndex].Value = lf.NumToString((decimal)dvjlb.Table.Rows[i]["dj"]);
                dginput1["备注", dginput1.CurrentCell.RowIndex].Value = dvjlb.Table.Rows[i]["bz"].ToString();
                dginput1["批次", dginput1.CurrentCell.RowIndex].Value = dvjlb.Table.Rows[i]["pc"].ToString();
                this.dginput1.gethh();

                // Rebuilds the package count from the stored quantity. For example, sl 24 with a
                // package size of 12 gives 2, rounded to the 数量小数位限制 places. A package size of 0
                // leaves the cell untouched, which avoids a division by zero.
                if (dginput1.Columns.Contains("件数"))
                {
                    decimal MyDecimal = lf.dgcell_n(dginput1["包装数", dginput1.CurrentCell.RowIndex]);
                    if (MyDecimal != 0)
                    {
                        decimal MyDecimal1 = (decimal)dvjlb.Table.Rows[i]["sl"] / MyDecimal;
                        dginput1["件数", dginput1.CurrentCell.RowIndex].Value = lf.NumToString(MyDecimal1, int.Parse(lf.set.数量小数位限制));
                    }
                }

               
                this.dginput1.getje();
                k++;
            }

            // After the loop k equals the number of loaded lines, so the cursor moves to the row
            // after the last one. The pickers drop out of the tab order, the query button is
            // disabled, and fastck_Click copies the stored warehouse into dginput1.ckbh.
            this.dginput1.CurrentCell = dginput1["品名", k];
            fastkh.TabStop = false;
            fastjsr.TabStop = false;
            fastck.TabStop = false;
            tcx.Enabled = false;
            fastck_Click(null, null);
        }

        /// <summary>
        /// When the loss-only setting is on, the form is retitled and the hint label is changed.
        /// dginput1_CellValidated enforces the matching rule by turning positive quantities
        /// negative.
        /// </summary>
        private void editsp_Load(object sender, System.EventArgs e)
        {
            if (lf.set.损益单转换成报损单 == "是")
            {
                this.Text = "报损单录入";
                tcx.Text = " 报损单查询";
                
                lab8.Text = "只允许负数";
            }

        }

        /// <summary>
        /// Saves the bill. Validation happens before any database write: the date must fall after
        /// the closing date and within the day limit, at least one row needs a name and a non-zero
        /// quantity, a warehouse must be chosen, and there must be no audited count on or after the
        /// date. Everything after BeginTransaction either commits as a whole or is rolled back.
        /// </summary>
        private void but1_Click(object sender, System.EventArgs e)
        {
            System.DateTime rq = drq.Value; 

            lf.gxjzrq();
            if (lf.set.月结账功能 == "是")
            {

                if (drq.Value.Date.CompareTo(lf.jzrq) <= 0)
                {
                    MessageBox.Show("上次结账日期为 " + lf.jzrq.ToShortDateString() + " ,不能录入此日期之前的单据!\n\n请更改单据日期或在 [系统-月结账] 中,进行反结账!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    drq.Focus();
                    return;
                }


                // A limit of "0" switches this rule off. Otherwise the date may be at most that
                // many days past the last closing date. For example, with a limit of 40, a date 41
                // days after closing is rejected.
                if (lf.set.结账单据日期限制 != "0")
                {
                    if (drq.Value.Date.CompareTo(lf.jzrq.AddDays(Convert.ToInt16(lf.set.结账单据日期限制))) > 0)
                    {
                        MessageBox.Show("上次结账日期为 " + lf.jzrq.ToShortDateString() + " ,并设置了 " + lf.set.结账单据日期限制 + "天的单据日期限制!不能录入 " + lf.jzrq.AddDays(Convert.ToInt16(lf.set.结账单据日期限制)).ToShortDateString() + " 后的单据!\n\n请更改单据日期或在 [系统-月结账] 中,进行月结账!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        drq.Focus();
                        return;
                    }

                }
            }
            bool ok = false;
            int i;
            for (i = 0; i < this.dginput1.Rows.Count; i++)
            {
                if (lf.dgcell_c(dginput1["品名", i]) != "" && lf.dgcell_n(dginput1["数量", i]) != 0)
                {
                    ok = true;
                    break;
                }

            }
            if (!ok)
            {
                MessageBox.Show("没有录入任何数据,无法保存!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                dginput1.Focus();
                return;
            }

            if (fastck.bh == 0)
            {
                MessageBox.Show("仓库不能为空!请选择或添加!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                fastck.Focus();
                return;
            }

            db_class dbc = new db_class("select * from ckb");
            dbc.cmd.CommandText = "select convert(varchar(10),rq,120) as rq from pdd where sh>0 and rq>='" + rq.ToShortDateString() + "'";
            DataView dv1 = dbc.GetDataView();
            if (dv1 == null)
            {
                ok = false;
                return;
            }
            if (dv1.Count > 0)
            {
                MessageBox.Show("已存在经审核的盘点表,无法录入盘点日期前的单据!  盘点日期:" + dv1.Table.Rows[0]["rq"].ToString(), lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

    
            
          
            // Serializable isolation keeps the stock reads and updates below consistent with other
            // sessions until Commit. Each failure path calls Rollback before returning.
            SqlTransaction st = lf.conis.BeginTransaction(IsolationLevel.Serializable);
            dbc.cmd.Transaction = st;
            int bhxiao = 0;
            // Edit path, step one: re-read timeid from the database and compare it with the copy
            // loaded in inedit. A mismatch means another save changed the bill, so the transaction
            // is rolled back.
            if (bh != 0)
            {
                bhxiao = bh;
                dbc.cmd.CommandText = "select timeid from syd where bh="+bh.ToString();
                string timeid = dbc.GetOneString("-1");
                if (timeid == null)
                {
                    st.Rollback();
                    return;
                }
                if (dvqkb.Table.Rows[0]["timeid"].ToString() != timeid)
                {

                    st.Rollback();
                    MessageBox.Show("此单据刚才已被其他用户修改!无法完成保存,请退出编辑!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            

                // The old header must delete exactly one row. The bill is then rewritten under the
                // same bh, kept in bhxiao.
                dbc.cmd.CommandText = "delete from syd where bh=" + bh.ToString();
                if (dbc.GetRunRowNum() != 1)
                {
                    st.Rollback();
                    MessageBox.Show("删除原单据总表失败！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }

                // Undoes each old line's effect on stock by subtracting its sl from kcb at the
                // line's own stored ck. An old line of +10 lowers stock by 10, and one of -4
                // raises it by 4. Each update must touch exactly one kcb row.
                for (int i1 = 0; i1 < dvjlb.Count; i1++)
                {

                    dbc.cmd.Parameters.Clear();

                    dbc.cmd.CommandText = "update kcb set sl= sl-@sl where ck=@ck and hh=@hh";
                    dbc.add("sl", dvjlb.Table.Rows[i1]["sl"].ToString());
                    dbc.add("ck", dvjlb.Table.Rows[i1]["ck"].ToString());
                    dbc.add("hh", dvjlb.Table.Rows[i1]["hh"].ToString());


                    if (dbc.GetRunRowNum() != 1)
                    {
                        st.Rollback();
                        MessageBox.Show("写商品库存错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        return;
                    }



                }


                // Deleting the old lines may affect any number of rows. Only the -2 result from
                // GetRunRowNum counts as a failure.
                dbc.cmd.CommandText = "delete from sydmx where bh=" + bh.ToString();
                if (dbc.GetRunRowNum() == -2)
                {
                    st.Rollback();
                    MessageBox.Show("删除原单据明细表失败！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                dbc.cmd.Parameters.Clear();


            }

            tje.getvalue();
            int kh = fastkh.bh;

            //add

            if (bh == 0)
            {
                dbc.cmd.CommandText = "select max(bh) as bh from syd";
                string s1 = dbc.GetOneString("0");
                if (s1 == null)
                {
                    st.Rollback();
                    MessageBox.Show("计算最大单据号错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                bhxiao = int.Parse(s1) + 1;
            }




            dbc.cmd.CommandText = @"INSERT into syd (bh, rq, dh,  bz, kh, ck, jsr,  timeid, sl, je, czy) 
                                    values (@bh, @rq, @dh,  @bz, @kh, @ck, @jsr, @timeid, @sl, @je, @czy)";

            dbc.cmd.Parameters.Clear();
            dbc.add("bh", bhxiao);
            dbc.add("rq", drq.Value.ToShortDateString());

            dbc.add("dh", tdh.Text);
            
            dbc.add("bz", tbz.Text.Trim());
            dbc.add("kh", fastkh.bh);
            dbc.add("ck", fastck.bh);
            dbc.add("jsr", fastjsr.bh);
            
            dbc.add("sl", tsl.getvalue());
            dbc.add("je", tje.getvalue());

            // A new bill records the current operator and a fresh time id. An edit keeps the
            // original operator and the first 14 characters of the old time id, and appends
            // lf.GetTimeId2(). The stored stamp therefore changes, and any other open edit of this
            // bill fails its timeid comparison.
            if (bh == 0)
            {
                dbc.add("czy", lf.czybh);
                dbc.add("timeid", lf.GetTimeId());
            }
            else
            {
                dbc.add("czy", dvqkb.Table.Rows[0]["czy"].ToString());
                string timeid = dvqkb.Table.Rows[0]["timeid"].ToString();
                dbc.add("timeid", timeid.Substring(0, 14) + lf.GetTimeId2());
            }

            if (dbc.GetRunRowNum() != 1)
            {
                st.Rollback();
                MessageBox.Show("写单据汇总表错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }


            int ord = 1;

            // Writes one sydmx row per usable grid row. ord counts only the rows actually written,
            // starting at 1, so skipped rows leave no gaps.
            for (i = 0; i < this.dginput1.Rows.Count; i++)
            {
              
              int hh = (int)lf.dgcell_n(dginput1["编号", i]);
              decimal dec1 = lf.dgcell_n(dginput1["数量", i]);
              decimal dec2 = lf.dgcell_n(dginput1["单价", i]);
              string spname = lf.dgcell_c(dginput1["品名", i]);
              string pc = lf.dgcell_c(dginput1["批次", i]);
              int ck = fastck.bh;
             
              // A negative quantity is booked to the fastck2 warehouse when one is chosen;
              // otherwise every line uses fastck.
              if (dec1 < 0 && fastck2.bh != 0)
              {
                  ck = fastck2.bh;
              }
              
              //判断日期格式
              if (lf.set.批次录入限制 == "日期" && pc != "")
              {
                  try
                  {
                      string rq1 = pc.Substring(0, 4) + "-" + pc.Substring(4, 2) + "-" + pc.Substring(6, 2);
                      DateTime d1 = DateTime.Parse(rq1);
                  }
                  catch
                  {
                      st.Rollback();
                      MessageBox.Show(spname + " 的批次: " + pc + " 无法转换成有效日期,请重新录入。 \n\n批次的前八位正确格式应为 yyyymmdd,如: 20110930", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                      dginput1.CurrentCell = dginput1.Rows[i].Cells["批次"];
                      dginput1.Focus();
                      return;
                  }
              }

              

              // Rows with no product id or a zero quantity write nothing.
              if (hh == 0 || dec1 == 0)
                    continue;

                dbc.cmd.Parameters.Clear();

                dbc.add("bh", bhxiao);
                dbc.add("sl", dec1);
                dbc.add("ck", ck);
                dbc.add("hh", hh);
                dbc.add("dj", dec2);
                dbc.add("pc", pc);
                dbc.add("bz", lf.dgcell_c(dginput1["备注", i]));
                dbc.add("ord", ord);

                // Reads the current stock for this product and warehouse. If no kcb row exists,
                // one is inserted and the starting stock is taken as 0. On an edit, the old lines
                // were already reversed above, so this figure excludes the bill's previous effect.
                dbc.cmd.CommandText = "select * from kcb where hh=@hh and ck=@ck";
                DataView dv = dbc.GetDataView();
                if (dv == null)
                {
                    st.Rollback();
                    MessageBox.Show("检查原库存错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }

                decimal sl = 0;

                if (dv.Table.Rows.Count == 0)
                {
                    dbc.cmd.CommandText = "insert into kcb (hh,ck) values (@hh,@ck) ";
                    if (dbc.GetRunRowNum() != 1)
                    {
                        st.Rollback();
                        MessageBox.Show("添加库存记录错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        return;
                    }

                }
                else
                {
                    sl = (decimal)dv.Table.Rows[0]["sl"];
                }
                // With negative stock forbidden, a line is refused when it would take the stock
                // below zero. For example, stock 5 with quantity -8 gives -3, so the transaction
                // rolls back and the cursor goes to that quantity cell.
                if (lf.set.是否允许负数出库 == "禁止")
                {
                    if (sl + dec1 < 0)
                    {
                        st.Rollback();
                        MessageBox.Show(spname + " 库存数量 " + Convert.ToDouble(sl).ToString() + ",出库数量 " + dec1.ToString() + ",系统限制负数出库,请更改出库数量!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        dginput1.CurrentCell = dginput1.Rows[i].Cells["数量"];
                        dginput1.Focus();
                        return;
                    }
                }



                // Stock moves by the signed quantity: a positive quantity adds to the warehouse
                // and a negative one takes from it.
                dbc.cmd.CommandText = "update kcb set sl= sl+@sl where ck=@ck and hh=@hh";
                if (dbc.GetRunRowNum() != 1)
                {
                    st.Rollback();
                    MessageBox.Show("写商品库存错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }


                dbc.cmd.CommandText = @"INSERT into sydmx (bh,hh,sl,dj,ord,bz,ck,pc) 
                                             values (@bh,@hh,@sl,@dj,@ord,@bz,@ck,@pc)";

              

                if (dbc.GetRunRowNum() != 1)
                {
                    st.Rollback();
                    MessageBox.Show("写单据明细表错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }


                //写成本
                dbc.cmd.CommandText = "UPDATE sydmx SET cbj =(SELECT jj FROM spb WHERE bh = sydmx.hh) where sydmx.bh=@bh";

                if (lf.set.默认出库成本 == "最近进价")
                {
                    dbc.cmd.CommandText = @"UPDATE sydmx SET cbj =isnull((select top 1 dj from  rkd inner join rkdmx on rkd.bh=rkdmx.bh where rkdmx.dj>0 and  hh=sydmx.hh and rq<=@rq order by rq desc),
                               (SELECT jj FROM spb WHERE bh = sydmx.hh)) where sydmx.bh=@bh";
                    dbc.add("rq", drq.Value.ToShortDateString());
                }
                if (dbc.GetRunRowNum() < 1)
                {
                    st.Rollback();
                    MessageBox.Show("写商品成本错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }



                ord++;

            }
            // With count locking on, the product ids from the grid, plus the old lines on an edit,
            // are joined with commas; the ids 3 and 7 give "3,7". They are passed to gxpdb with
            // the earlier of the new and old bill dates, so both the old and new dates are
            // covered.
            if (lf.set.实盘数锁定 == "是")
            {
                string hh1 = "";
                DateTime rq45 = drq.Value;
                for (int ij = 0; ij < this.dginput1.Rows.Count; ij++)
                {
                    string s1 = lf.dgcell_c(dginput1["编号", ij]);
                    if (s1 != "")
                    {
                        hh1 = hh1 + s1 + ",";
                    }

                }
                if (bh > 0)
                {
                    for (int ij = 0; ij < dvjlb.Count; ij++)
                    {
                        string s1 = dvjlb.Table.Rows[ij]["hh"].ToString();
                        if (s1 != "")
                        {
                            hh1 = hh1 + s1 + ",";
                        }

                    }
                    DateTime rq00 = (DateTime)dvqkb.Table.Rows[0]["rq"];
                    if (rq00.CompareTo(rq45) < 0)
                    {
                        rq45 = rq00;
                    }

                }
                if (hh1 != "")
                {
                    hh1 = hh1.Substring(0, hh1.Length - 1);
                }
                if (!dbc.gxpdb(rq45.ToShortDateString(), hh1))
                {
                    st.Rollback();
                    MessageBox.Show("计算盘点数据错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }

            }


            // lf.edit = 1 is set only after a successful commit. An edited bill closes after its
            // message. A new bill clears the grid and also closes.
            st.Commit();
            lf.edit = 1;
            if (bh != 0)
            {
                MessageBox.Show("修改单据成功,窗口将关闭!   单号: "+bhxiao, lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
                return;
            }
            MessageBox.Show("保存单据成功!    单号: "+bhxiao, lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
            dginput1.clear();

            this.Close();
        }

        private void inputbj_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
        }

        /// <summary>
        /// lf.edit is reset before the dialog. The grid layout is reloaded only if the dialog set
        /// lf.edit to a non-zero value.
        /// </summary>
        private void 设置表格显示内容ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            lf.edit = 0;
            setcolumns f1 = new setcolumns("位置_损益单录入");
            f1.ShowDialog();
            if (lf.edit != 0)
            {
                lf.wzget("位置_损益单录入", dginput1);
            }

        }

        private void 删除行ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dginput1.DelRow();
        }

        private void 插入一行ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dginput1.InsertRow();
        }

        private void 上移ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dginput1.UpRow();
        }

        private void 下移ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dginput1.DownRow();
        }

        private void 复制单元格ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Copies the selected grid cells to the clipboard as text. The second argument keeps
            // the data on the clipboard after the program exits.
            Clipboard.SetDataObject(dginput1.GetClipboardContent().GetText() ,true );
        }

        /// <summary>
        /// Uses the same lf.edit handshake as the column dialog. The product list is refetched with
        /// getspb only when the filter-list settings were changed.
        /// </summary>
        private void 设置筛选列表内容ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lf.edit = 0;
            setwz f1 = new setwz("筛选_商品表" );
            f1.ShowDialog();
            if (lf.edit != 0)
            {
                dginput1.getspb();
            }
        }

        private void but2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new excelout(dginput1, this.fastkh.txt1.Text);
        }

        private void tcx_Click(object sender, EventArgs e)
        {
            main.仓库损益查询ToolStripMenuItem_Click(null, null);

        }

        /// <summary>
        /// Each price item checks itself, unchecks the other seven, sets dginput1.DjAuto and
        /// updates the toolbar caption. The codes are: 不使用 0, price items 1 to 5 as numbered, 上次
        /// 10, 进价 15.
        /// </summary>
        private void 价格_不使用_Click(object sender, EventArgs e)
        {
            价格_不使用.Checked = true;
            价格_上次.Checked = false;
            价格_1.Checked = false;
            价格_2.Checked = false;
            价格_3.Checked = false;
            价格_4.Checked = false;
            价格_5.Checked = false;
            价格_进价.Checked = false;
            this.dginput1.DjAuto = 0;
            jgzt.Text = "价格提取: " + 价格_不使用.Text;
        }

        private void 价格_1_Click(object sender, EventArgs e)
        {

            价格_不使用.Checked = false;
            价格_上次.Checked = false;
            价格_1.Checked = true;
            价格_2.Checked = false;
            价格_3.Checked = false;
            价格_4.Checked = false;
            价格_5.Checked = false;
            价格_进价.Checked = false;
            this.dginput1.DjAuto = 1;
            jgzt.Text = "价格提取: " + 价格_1.Text;

        }

        private void 价格_2_Click(object sender, EventArgs e)
        {
            价格_不使用.Checked = false;
            价格_上次.Checked = false;
            价格_1.Checked = false;
            价格_2.Checked = true;
            价格_3.Checked = false;
            价格_4.Checked = false;
            价格_5.Checked = false;
            价格_进价.Checked = false;
            this.dginput1.DjAuto = 2;
            jgzt.Text = "价格提取: " + 价格_2.Text;

            
        }

        private void 价格_3_Click(object sender, EventArgs e)
        {
            价格_不使用.Checked = false;
            价格_上次.Checked = false;
            价格_1.Checked = false;
            价格_2.Checked = false;
            价格_3.Checked = true;
            价格_4.Checked = false;
            价格_5.Checked = false;
            价格_进价.Checked = false;
            this.dginput1.DjAuto = 3;
            jgzt.Text = "价格提取: " + 价格_3.Text;

 
        }

        private void 价格_4_Click(object sender, EventArgs e)
        {
            价格_不使用.Checked = false;
            价格_上次.Checked = false;
            价格_1.Checked = false;
            价格_2.Checked = false;
            价格_3.Checked = false;
            价格_4.Checked = true;
            价格_5.Checked = false;
            价格_进价.Checked = false;
            this.dginput1.DjAuto = 4;
            jgzt.Text = "价格提取: " + 价格_4.Text;
        }

        private void 价格_5_Click(object sender, EventArgs e)
        {
            价格_不使用.Checked = false;
            价格_上次.Checked = false;
            价格_1.Checked = false;
            价格_2.Checked = false;
            价格_3.Checked = false;
            价格_4.Checked = false;
            价格_5.Checked = true;
            价格_进价.Checked = false;
            this.dginput1.DjAuto = 5;
            jgzt.Text = "价格提取: " + 价格_5.Text;
        }

        /// <summary>
        /// The 上次 item is hidden in the designer. Its caption is fixed rather than taken from the
        /// item text.
        /// </summary>
        private void 价格_上次_Click(object sender, EventArgs e)
        {
            价格_不使用.Checked = false;
            价格_上次.Checked = true;
            价格_1.Checked = false;
            价格_2.Checked = false;
            价格_3.Checked = false;
            价格_4.Checked = false;
            价格_5.Checked = false;
            价格_进价.Checked = false;
            this.dginput1.DjAuto = 10;
            jgzt.Text = "价格提取: 上次价格" ;
        }

        private void 价格_进价_Click(object sender, EventArgs e)
        {
            价格_不使用.Checked = false;
            价格_上次.Checked = false;
            价格_1.Checked = false;
            价格_2.Checked = false;
            价格_3.Checked = false;
            价格_4.Checked = false;
            价格_5.Checked = false;
            价格_进价.Checked = true;
            this.dginput1.DjAuto = 15;
            jgzt.Text = "价格提取: " + 价格_进价.Text;
        }


        /// <summary>
        /// If the dialog reports a change through lf.edit == 1, the saved search mode is applied to
        /// the grid. Either way, the menu caption is then resynchronized with dginput1.filter.
        /// </summary>
        private void 自定义toolStripMenuItem_Click(object sender, EventArgs e)
        {
            lf.edit = 0;
            sethhsele f1 = new sethhsele();
            f1.dgis = dg2;
            f1.ShowDialog();
            if (lf.edit == 1)
            {
                hhsele.Text=lf.set.品名搜索方式 ;
                dginput1.filter = lf.set.品名搜索方式;
            }
            hhsele.Text = dginput1.filter;
        }

        /// <summary>
        /// EndEdit commits any cell being typed before the selection dialog works on dginput1.
        /// Nothing happens when no cell is current.
        /// </summary>
        private void 品名选择录入ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (dginput1.CurrentCell == null)
                return;

            dginput1.EndEdit();
            cxhh f1 = new cxhh();
            f1.ztis = "zt like '%查%'";
            f1.dginput1 = this.dginput1;
            f1.ShowDialog();
        }

        /// <summary>
        /// The Click and Leave handlers both copy the chosen warehouse into dginput1.ckbh, so the
        /// grid follows the picker.
        /// </summary>
        private void fastck_Click(object sender, EventArgs e)
        {
            dginput1.ckbh = fastck.bh;
        }



        /// <summary>
        /// The toolbar price caption acts as a shortcut: it opens the 功能 drop-down and then the
        /// price submenu inside it.
        /// </summary>
        private void jgzt_Click(object sender, EventArgs e)
        {
            this.Bg.ShowDropDown();
            toolStripMenuItem9.ShowDropDown();
        }

        /// <summary>
        /// The four rows name the grid columns the paste dialog can fill. The dialog is shown only
        /// if its ok flag is set; otherwise it is closed unshown.
        /// </summary>
        private void 粘贴ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            copy = new set_copy();
            copy.dginput1 = this.dginput1;
            copy.dg2.Rows.Add("品名");
            copy.dg2.Rows.Add("数量");
            copy.dg2.Rows.Add("单价");
            copy.dg2.Rows.Add("备注");
            if (copy.ok)
            {
                copy.ShowDialog();
            }
            else
            {
                copy.Close();
            }
        }

        /// <summary>
        /// Applies only in loss-only mode. After a 数量 cell validates, a positive value is replaced
        /// by its negative, so 5 becomes -5. Zero and negative values are left unchanged.
        /// </summary>
        private void dginput1_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (lf.set.损益单转换成报损单 != "是")
            {
                return;
            }

            if (dginput1.Columns[e.ColumnIndex].Name == "数量")
            {
                decimal d1 = lf.dgcell_n(dginput1[e.ColumnIndex, e.RowIndex]);
                if (d1 > 0)
                {
                    dginput1[e.ColumnIndex, e.RowIndex].Value = 0 - d1;
                    return;
                }
            }
           
        }


        private void fastck_Leave(object sender, EventArgs e)
        {
            dginput1.ckbh = fastck.bh;
        }

        private void lab4_Click(object sender, EventArgs e)
        {

        }

        private void fastjsr_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Flips the sign of every non-zero quantity: 3 becomes -3 and -2 becomes 2. Zero rows stay
        /// as they are.
        /// </summary>
        private void 数量正负转换ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dginput1.Rows.Count; i++)
            {
                decimal d1 = lf.dgcell_n(dginput1["数量", i]);
                if (d1 != 0)
                {
                    dginput1["数量", i].Value = 0 - d1;
                }
            }
        }

        /// <summary>
        /// KeyPreview is on, so the form sees keys before the grid. The key name is compared with
        /// the configured shortcut. A current row with no product id opens an empty product form; a
        /// positive id opens that product for editing. Either form is shown only when its ok flag
        /// is set.
        /// </summary>
        private void input_syd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.ToString() == lf.set.快捷键_添加商品)
            {
                decimal hh = lf.dgcell_n(dginput1.CurrentCell.OwningRow.Cells["编号"]);
                if (hh == 0)
                {
                    editsp f1 = new editsp();
                    lf.edit = 0;
                    if (f1.ok)
                    {
                        f1.ShowDialog();
                    }
                    else
                    {
                        f1.Close();
                    }
                }
                if (hh > 0)
                {
                    editsp f1 = new editsp(int.Parse(hh.ToString()));
                    lf.edit = 0;
                    if (f1.ok)
                    {
                        f1.ShowDialog();
                    }
                    else
                    {
                        f1.Close();
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls, the grid columns and the menu tree. The 不使用 price item starts
        /// checked, matching the initial jgzt caption. The Load, KeyDown and CellValidated handlers
        /// used above are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(input_syd));
            dginput.DataGridViewCellStyle4 dataGridViewCellStyle5 = new dginput.DataGridViewCellStyle4();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lab1 = new lab();
            this.lab3 = new lab();
            this.dg2 = new System.Windows.Forms.DataGridView();
            this.M = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.数量正负转换ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.品名选择录入ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.hhsele = new System.Windows.Forms.ToolStripMenuItem();
            this.自定义toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.价格_不使用 = new System.Windows.Forms.ToolStripMenuItem();
            this.价格_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.价格_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.价格_3 = new System.Windows.Forms.ToolStripMenuItem();
            this.价格_4 = new System.Windows.Forms.ToolStripMenuItem();
            this.价格_5 = new System.Windows.Forms.ToolStripMenuItem();
            this.价格_进价 = new System.Windows.Forms.ToolStripMenuItem();
            this.价格_上次 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.删除行ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.插入一行ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.上移ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.下移ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.复制单元格ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.粘贴ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.高级ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem16 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem19 = new System.Windows.Forms.ToolStripMenuItem();
            this.fastkh = new fast();
            this.but1 = new but();
            this.but2 = new but();
            this.fastjsr = new fast();
            this.lab4 = new lab();
            this.tbz = new txt();
            this.lab7 = new lab();
            this.drq = new dtxt();
            this.dginput1 = new dginput();
            this.序号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.件数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.包装数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.别名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.编码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.库存 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.进价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.类别 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.小类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.大单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.价格1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.价格2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.价格3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.批次 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.编号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tool1 = new System.Windows.Forms.ToolStrip();
            this.tcx = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.Bg = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.jgzt = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lab6 = new lab();
            this.tje = new txtn();
            this.lab5 = new lab();
            this.tsl = new txtn();
            this.tdh = new txt();
            this.lab2 = new lab();
            this.fastck = new fast();
            this.lab9 = new lab();
            this.lab8 = new lab();
            this.fastck2 = new fast();
            this.lab10 = new lab();
            ((System.ComponentModel.ISupportInitialize)(this.dg2)).BeginInit();
            this.M.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dginput1)).BeginInit();
            this.tool1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lab1
            // 
            this.lab1.AutoSize = true;
            this.lab1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab1.Location = new System.Drawing.Point(10, 37);
            this.lab1.Name = "lab1";
            this.lab1.Size = new System.Drawing.Size(35, 14);
            this.lab1.TabIndex = 2;
            this.lab1.Text = "日期";
            // 
            // lab3
            // 
            this.lab3.AutoSize = true;
            this.lab3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab3.Location = new System.Drawing.Point(10, 72);
            this.lab3.Name = "lab3";
            this.lab3.Size = new System.Drawing.Size(35, 14);
            this.lab3.TabIndex = 6;
            this.lab3.Text = "客户";
            // 
            // dg2
            // 
            this.dg2.AllowUserToAddRows = false;
            this.dg2.AllowUserToDeleteRows = false;
            this.dg2.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(242)))), ((int)(((byte)(250)))));
            this.dg2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dg2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg2.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dg2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dg2.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.RaisedVertical;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dg2.ContextMenuStrip = this.M;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dg2.DefaultCellStyle = dataGridViewCellStyle3;
            this.dg2.Location = new System.Drawing.Point(2, 252);
            this.dg2.MultiSelect = false;
            this.dg2.Name = "dg2";
            this.dg2.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg2.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dg2.RowHeadersVisible = false;
            this.dg2.RowHeadersWidth = 25;
            this.dg2.RowTemplate.Height = 18;
            this.dg2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg2.ShowEditingIcon = false;
            this.dg2.Size = new System.Drawing.Size(581, 162);
            this.dg2.TabIndex = 8;
            this.dg2.TabStop = false;
            // 
            // M
            // 
            this.M.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.数量正负转换ToolStripMenuItem,
            this.toolStripSeparator1,
            this.品名选择录入ToolStripMenuItem,
            this.toolStripMenuItem1,
            this.toolStripSeparator4,
            this.toolStripMenuItem9,
            this.toolStripSeparator5,
            this.删除行ToolStripMenuItem,
            this.插入一行ToolStripMenuItem,
            this.toolStripSeparator11,
            this.上移ToolStripMenuItem,
            this.下移ToolStripMenuItem,
            this.toolStripSeparator12,
            this.复制单元格ToolStripMenuItem,
            this.粘贴ToolStripMenuItem,
            this.导出ExcelToolStripMenuItem,
            this.toolStripSeparator6,
            this.高级ToolStripMenuItem});
            this.M.Name = "M";
            this.M.Size = new System.Drawing.Size(190, 304);
            // 
            // 数量正负转换ToolStripMenuItem
            // 
            this.数量正负转换ToolStripMenuItem.Name = "数量正负转换ToolStripMenuItem";
            this.数量正负转换ToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.数量正负转换ToolStripMenuItem.Text = "数量正负转换";
            this.数量正负转换ToolStripMenuItem.Click += new System.EventHandler(this.数量正负转换ToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(186, 6);
            // 
            // 品名选择录入ToolStripMenuItem
            // 
            this.品名选择录入ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("品名选择录入ToolStripMenuItem.Image")));
            this.品名选择录入ToolStripMenuItem.Name = "品名选择录入ToolStripMenuItem";
            this.品名选择录入ToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.品名选择录入ToolStripMenuItem.Text = "品名选择录入";
            this.品名选择录入ToolStripMenuItem.Click += new System.EventHandler(this.品名选择录入ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hhsele,
            this.自定义toolStripMenuItem});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(189, 22);
            this.toolStripMenuItem1.Text = "品名搜索方式";
            // 
            // hhsele
            // 
            this.hhsele.Checked = true;
            this.hhsele.CheckState = System.Windows.Forms.CheckState.Checked;
            this.hhsele.Name = "hhsele";
            this.hhsele.Size = new System.Drawing.Size(178, 22);
            this.hhsele.Text = "品名+拼音+输入法";
            // 
            // 自定义toolStripMenuItem
            // 
            this.自定义toolStripMenuItem.Name = "自定义toolStripMenuItem";
            this.自定义toolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.自定义toolStripMenuItem.Text = "自定义...";
            this.自定义toolStripMenuItem.Click += new System.EventHandler(this.自定义toolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(186, 6);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.价格_不使用,
            this.价格_1,
            this.价格_2,
            this.价格_3,
            this.价格_4,
            this.价格_5,
            this.价格_进价,
            this.价格_上次});
            this.toolStripMenuItem9.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem9.Image")));
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(189, 22);
            this.toolStripMenuItem9.Text = "自动取价格";
            // 
            // 价格_不使用
            // 
            this.价格_不使用.Checked = true;
            this.价格_不使用.CheckState = System.Windows.Forms.CheckState.Checked;
            this.价格_不使用.Name = "价格_不使用";
            this.价格_不使用.Size = new System.Drawing.Size(124, 22);
            this.价格_不使用.Text = "不使用";
            this.价格_不使用.Click += new System.EventHandler(this.价格_不使用_Click);
            // 
            // 价格_1
            // 
            this.价格_1.Name = "价格_1";
            this.价格_1.Size = new System.Drawing.Size(124, 22);
            this.价格_1.Text = "价格1";
            this.价格_1.Click += new System.EventHandler(this.价格_1_Click);
            // 
            // 价格_2
            // 
            this.价格_2.Name = "价格_2";
            this.价格_2.Size = new System.Drawing.Size(124, 22);
            this.价格_2.Text = "价格2";
            this.价格_2.Click += new System.EventHandler(this.价格_2_Click);
            // 
            // 价格_3
            // 
            this.价格_3.Name = "价格_3";
            this.价格_3.Size = new System.Drawing.Size(124, 22);
            this.价格_3.Text = "价格3";
            this.价格_3.Click += new System.EventHandler(this.价格_3_Click);
            // 
            // 价格_4
            // 
            this.价格_4.Name = "价格_4";
            this.价格_4.Size = new System.Drawing.Size(124, 22);
            this.价格_4.Text = "价格4";
            this.价格_4.Click += new System.EventHandler(this.价格_4_Click);
            // 
            // 价格_5
            // 
            this.价格_5.Name = "价格_5";
            this.价格_5.Size = new System.Drawing.Size(124, 22);
            this.价格_5.Text = "价格5";
            this.价格_5.Click += new System.EventHandler(this.价格_5_Click);
            // 
            // 价格_进价
            // 
            this.价格_进价.Name = "价格_进价";
            this.价格_进价.Size = new System.Drawing.Size(124, 22);
            this.价格_进价.Text = "进价";
            this.价格_进价.Click += new System.EventHandler(this.价格_进价_Click);
            // 
            // 价格_上次
            // 
            this.价格_上次.Name = "价格_上次";
            this.价格_上次.Size = new System.Drawing.Size(124, 22);
            this.价格_上次.Text = "上次价格";
            this.价格_上次.Visible = false;
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(186, 6);
            // 
            // 删除行ToolStripMenuItem
            // 
            this.删除行ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("删除行ToolStripMenuItem.Image")));
            this.删除行ToolStripMenuItem.Name = "删除行ToolStripMenuItem";
            this.删除行ToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+Del";
            this.删除行ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Delete)));
            this.删除行ToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.删除行ToolStripMenuItem.Text = "删除整行(R)";
            this.删除行ToolStripMenuItem.Click += new System.EventHandler(this.删除行ToolStripMenuItem_Click);
            // 
            // 插入一行ToolStripMenuItem
            // 
            this.插入一行ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("插入一行ToolStripMenuItem.Image")));
            this.插入一行ToolStripMenuItem.Name = "插入一行ToolStripMenuItem";
            this.插入一行ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.插入一行ToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.插入一行ToolStripMenuItem.Text = "插入一行(&A)";
            this.插入一行ToolStripMenuItem.Click += new System.EventHandler(this.插入一行ToolStripMenuItem_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(186, 6);
            // 
            // 上移ToolStripMenuItem
            // 
            this.上移ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("上移ToolStripMenuItem.Image")));
            this.上移ToolStripMenuItem.Name = "上移ToolStripMenuItem";
            this.上移ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Up)));
            this.上移ToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.上移ToolStripMenuItem.Text = "上移(&W)";
            this.上移ToolStripMenuItem.Click += new System.EventHandler(this.上移ToolStripMenuItem_Click);
            // 
            // 下移ToolStripMenuItem
            // 
            this.下移ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("下移ToolStripMenuItem.Image")));
            this.下移ToolStripMenuItem.Name = "下移ToolStripMenuItem";
            this.下移ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Down)));
            this.下移ToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.下移ToolStripMenuItem.Text = "下移(&S)";
            this.下移ToolStripMenuItem.Click += new System.EventHandler(this.下移ToolStripMenuItem_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(186, 6);
            // 
            // 复制单元格ToolStripMenuItem
            // 
            this.复制单元格ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("复制单元格ToolStripMenuItem.Image")));
            this.复制单元格ToolStripMenuItem.Name = "复制单元格ToolStripMenuItem";
            this.复制单元格ToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+C";
            this.复制单元格ToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.复制单元格ToolStripMenuItem.Text = "复制(&C)";
            this.复制单元格ToolStripMenuItem.Click += new System.EventHandler(this.复制单元格ToolStripMenuItem_Click);
            // 
            // 粘贴ToolStripMenuItem
            // 
            this.粘贴ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("粘贴ToolStripMenuItem.Image")));
            this.粘贴ToolStripMenuItem.Name = "粘贴ToolStripMenuItem";
            this.粘贴ToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.粘贴ToolStripMenuItem.Text = "粘贴";
            this.粘贴ToolStripMenuItem.Click += new System.EventHandler(this.粘贴ToolStripMenuItem_Click);
            // 
            // 导出ExcelToolStripMenuItem
            // 
            this.导出ExcelToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("导出ExcelToolStripMenuItem.Image")));
            this.导出ExcelToolStripMenuItem.Name = "导出ExcelToolStripMenuItem";
            this.导出ExcelToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.导出ExcelToolStripMenuItem.Text = "导出Excel";
            this.导出ExcelToolStripMenuItem.Click += new System.EventHandler(this.导出ExcelToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(186, 6);
            // 
            // 高级ToolStripMenuItem
            // 
            this.高级ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem16,
            this.toolStripMenuItem19});
            this.高级ToolStripMenuItem.Name = "高级ToolStripMenuItem";
            this.高级ToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.高级ToolStripMenuItem.Text = "高级";
            // 
            // toolStripMenuItem16
            // 
            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            this.toolStripMenuItem16.Size = new System.Drawing.Size(172, 22);
            this.toolStripMenuItem16.Text = "设置表格显示内容";
            this.toolStripMenuItem16.Click += new System.EventHandler(this.设置表格显示内容ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem19
            // 
            this.toolStripMenuItem19.Name = "toolStripMenuItem19";
            this.toolStripMenuItem19.Size = new System.Drawing.Size(172, 22);
            this.toolStripMenuItem19.Text = "设置筛选列表内容";
            this.toolStripMenuItem19.Click += new System.EventHandler(this.设置筛选列表内容ToolStripMenuItem_Click);
            // 
            // fastkh
            // 
            this.fastkh.bh = 0;
            this.fastkh.Enabled = false;
            this.fastkh.Location = new System.Drawing.Point(51, 67);
            this.fastkh.Name = "fastkh";
            this.fastkh.row = 0;
            this.fastkh.Size = new System.Drawing.Size(234, 25);
            this.fastkh.TabIndex = 4;
            this.fastkh.TabStop = false;
            // 
            // but1
            // 
            this.but1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.but1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.but1.Image = ((System.Drawing.Image)(resources.GetObject("but1.Image")));
            this.but1.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.but1.Location = new System.Drawing.Point(600, 363);
            this.but1.Name = "but1";
            this.but1.Size = new System.Drawing.Size(81, 44);
            this.but1.TabIndex = 9;
            this.but1.Text = "确定";
            this.but1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.but1.UseVisualStyleBackColor = true;
            this.but1.Click += new System.EventHandler(this.but1_Click);
            // 
            // but2
            // 
            this.but2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.but2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.but2.Image = ((System.Drawing.Image)(resources.GetObject("but2.Image")));
            this.but2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.but2.Location = new System.Drawing.Point(685, 363);
            this.but2.Name = "but2";
            this.but2.Size = new System.Drawing.Size(81, 44);
            this.but2.TabIndex = 10;
            this.but2.Text = "取消";
            this.but2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.but2.UseVisualStyleBackColor = true;
            this.but2.Click += new System.EventHandler(this.but2_Click);
            // 
            // fastjsr
            // 
            this.fastjsr.bh = 0;
            this.fastjsr.Enabled = false;
            this.fastjsr.Location = new System.Drawing.Point(656, 67);
            this.fastjsr.Name = "fastjsr";
            this.fastjsr.row = 0;
            this.fastjsr.Size = new System.Drawing.Size(115, 25);
            this.fastjsr.TabIndex = 6;
            this.fastjsr.Load += new System.EventHandler(this.fastjsr_Load);
            // 
            // lab4
            // 
            this.lab4.AutoSize = true;
            this.lab4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab4.Location = new System.Drawing.Point(606, 72);
            this.lab4.Name = "lab4";
            this.lab4.Size = new System.Drawing.Size(49, 14);
            this.lab4.TabIndex = 12;
            this.lab4.Text = "经手人";
            this.lab4.Click += new System.EventHandler(this.lab4_Click);
            // 
            // tbz
            // 
            this.tbz.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbz.Location = new System.Drawing.Point(656, 33);
            this.tbz.Margin = new System.Windows.Forms.Padding(2);
            this.tbz.MaxByteLength = 0;
            this.tbz.Name = "tbz";
            this.tbz.Size = new System.Drawing.Size(114, 24);
            this.tbz.TabIndex = 3;
            this.tbz.TabStop = false;
            // 
            // lab7
            // 
            this.lab7.AutoSize = true;
            this.lab7.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab7.Location = new System.Drawing.Point(606, 37);
            this.lab7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab7.Name = "lab7";
            this.lab7.Size = new System.Drawing.Size(35, 14);
            this.lab7.TabIndex = 44;
            this.lab7.Text = "备注";
            // 
            // drq
            // 
            this.drq.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.drq.Location = new System.Drawing.Point(51, 33);
            this.drq.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.drq.MinDate = new System.DateTime(2008, 1, 1, 0, 0, 0, 0);
            this.drq.Name = "drq";
            this.drq.Size = new System.Drawing.Size(125, 23);
            this.drq.TabIndex = 0;
            this.drq.TabStop = false;
            // 
            // dginput1
            // 
            this.dginput1.AllowUserToOrderColumns = true;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(242)))), ((int)(((byte)(250)))));
            this.dginput1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dginput1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dginput1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.RaisedVertical;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(192)))), ((int)(((byte)(160)))));
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dginput1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dginput1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dginput1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.序号,
            this.件数,
            this.包装数,
            this.品名,
            this.数量,
            this.单价,
            this.金额,
            this.备注,
            this.品牌,
            this.条码,
            this.别名,
            this.编码,
            this.单位,
            this.规格,
            this.库存,
            this.进价,
            this.类别,
            this.小类,
            this.大单位,
            this.价格1,
            this.价格2,
            this.价格3,
            this.批次,
            this.编号});
            this.dginput1.ContextMenuStrip = this.M;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dginput1.DefaultCellStyle = dataGridViewCellStyle7;
            this.dginput1.hhget = false;
            this.dginput1.Location = new System.Drawing.Point(1, 102);
            this.dginput1.Name = "dginput1";
            this.dginput1.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dginput1.RowTemplate.Height = 21;
            this.dginput1.Size = new System.Drawing.Size(773, 149);
            this.dginput1.TabIndex = 7;
            this.dginput1.wzbs = null;
            this.dginput1.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dginput1_CellValidated);
            // 
            // 序号
            // 
            this.序号.DataPropertyName = "序号";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.序号.DefaultCellStyle = dataGridViewCellStyle8;
            this.序号.HeaderText = "序号";
            this.序号.Name = "序号";
            this.序号.ReadOnly = true;
            this.序号.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.序号.Width = 43;
            // 
            // 件数
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.件数.DefaultCellStyle = dataGridViewCellStyle9;
            this.件数.HeaderText = "件数";
            this.件数.Name = "件数";
            this.件数.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.件数.Visible = false;
            // 
            // 包装数
            // 
            this.包装数.HeaderText = "包装数";
            this.包装数.Name = "包装数";
            this.包装数.ReadOnly = true;
            this.包装数.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.包装数.Visible = false;
            // 
            // 品名
            // 
            this.品名.DataPropertyName = "品名";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.品名.DefaultCellStyle = dataGridViewCellStyle10;
            this.品名.HeaderText = "品名";
            this.品名.Name = "品名";
            this.品名.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.品名.Width = 150;
            // 
            // 数量
            // 
            this.数量.DataPropertyName = "数量";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.数量.DefaultCellStyle = dataGridViewCellStyle11;
            this.数量.HeaderText = "数量";
            this.数量.Name = "数量";
            this.数量.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.数量.Width = 67;
            // 
            // 单价
            // 
            this.单价.DataPropertyName = "单价";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.单价.DefaultCellStyle = dataGridViewCellStyle12;
            this.单价.HeaderText = "单价";
            this.单价.Name = "单价";
            this.单价.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.单价.Width = 67;
            // 
            // 金额
            // 
            this.金额.DataPropertyName = "金额";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.金额.DefaultCellStyle = dataGridViewCellStyle13;
            this.金额.HeaderText = "金额";
            this.金额.Name = "金额";
            this.金额.ReadOnly = true;
            this.金额.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 备注
            // 
            this.备注.DataPropertyName = "备注";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.备注.DefaultCellStyle = dataGridViewCellStyle14;
            this.备注.HeaderText = "备注";
            this.备注.Name = "备注";
            this.备注.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.备注.Width = 75;
            // 
            // 品牌
            // 
            this.品牌.DataPropertyName = "品牌";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.品牌.DefaultCellStyle = dataGridViewCellStyle15;
            this.品牌.HeaderText = "品牌";
            this.品牌.Name = "品牌";
            this.品牌.ReadOnly = true;
            this.品牌.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.品牌.Width = 67;
            // 
            // 条码
            // 
            this.条码.DataPropertyName = "条码";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.条码.DefaultCellStyle = dataGridViewCellStyle16;
            this.条码.HeaderText = "条码";
            this.条码.Name = "条码";
            this.条码.ReadOnly = true;
            this.条码.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 别名
            // 
            this.别名.DataPropertyName = "别名";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.别名.DefaultCellStyle = dataGridViewCellStyle17;
            this.别名.HeaderText = "别名";
            this.别名.Name = "别名";
            this.别名.ReadOnly = true;
            this.别名.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 编码
            // 
            this.编码.HeaderText = "编码";
            this.编码.Name = "编码";
            this.编码.ReadOnly = true;
            this.编码.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.编码.Visible = false;
            // 
            // 单位
            // 
            this.单位.DataPropertyName = "单位";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.单位.DefaultCellStyle = dataGridViewCellStyle18;
            this.单位.HeaderText = "单位";
            this.单位.Name = "单位";
            this.单位.ReadOnly = true;
            this.单位.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.单位.Width = 45;
            // 
            // 规格
            // 
            this.规格.DataPropertyName = "规格";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.规格.DefaultCellStyle = dataGridViewCellStyle19;
            this.规格.HeaderText = "规格";
            this.规格.Name = "规格";
            this.规格.ReadOnly = true;
            this.规格.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.规格.Width = 56;
            // 
            // 库存
            // 
            this.库存.DataPropertyName = "库存";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.库存.DefaultCellStyle = dataGridViewCellStyle20;
            this.库存.HeaderText = "库存";
            this.库存.Name = "库存";
            this.库存.ReadOnly = true;
            this.库存.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.库存.Width = 54;
            // 
            // 进价
            // 
            this.进价.DataPropertyName = "进价";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.进价.DefaultCellStyle = dataGridViewCellStyle21;
            this.进价.HeaderText = "进价";
            this.进价.Name = "进价";
            this.进价.ReadOnly = true;
            this.进价.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.进价.Width = 69;
            // 
            // 类别
            // 
            this.类别.DataPropertyName = "类别";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.类别.DefaultCellStyle = dataGridViewCellStyle22;
            this.类别.HeaderText = "类别";
            this.类别.Name = "类别";
            this.类别.ReadOnly = true;
            this.类别.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.类别.Width = 60;
            // 
            // 小类
            // 
            this.小类.DataPropertyName = "小类";
            this.小类.HeaderText = "小类";
            this.小类.Name = "小类";
            this.小类.ReadOnly = true;
            this.小类.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 大单位
            // 
            this.大单位.DataPropertyName = "大单位";
            this.大单位.HeaderText = "大单位";
            this.大单位.Name = "大单位";
            this.大单位.ReadOnly = true;
            this.大单位.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 价格1
            // 
            this.价格1.DataPropertyName = "价格1";
            this.价格1.HeaderText = "价格1";
            this.价格1.Name = "价格1";
            this.价格1.ReadOnly = true;
            this.价格1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 价格2
            // 
            this.价格2.DataPropertyName = "价格2";
            this.价格2.HeaderText = "价格2";
            this.价格2.Name = "价格2";
            this.价格2.ReadOnly = true;
            this.价格2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 价格3
            // 
            this.价格3.DataPropertyName = "价格3";
            this.价格3.HeaderText = "价格3";
            this.价格3.Name = "价格3";
            this.价格3.ReadOnly = true;
            this.价格3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 批次
            // 
            this.批次.DataPropertyName = "批次";
            this.批次.HeaderText = "批次";
            this.批次.Name = "批次";
            this.批次.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.批次.Visible = false;
            // 
            // 编号
            // 
            this.编号.DataPropertyName = "编号";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.编号.DefaultCellStyle = dataGridViewCellStyle23;
            this.编号.HeaderText = "编号";
            this.编号.Name = "编号";
            this.编号.ReadOnly = true;
            this.编号.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.编号.Visible = false;
            this.编号.Width = 55;
            // 
            // tool1
            // 
            this.tool1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tcx,
            this.toolStripSeparator3,
            this.Bg,
            this.toolStripSeparator2,
            this.jgzt});
            this.tool1.Location = new System.Drawing.Point(0, 0);
            this.tool1.Name = "tool1";
            this.tool1.Size = new System.Drawing.Size(777, 25);
            this.tool1.TabIndex = 52;
            this.tool1.Text = "toolStrip1";
            // 
            // tcx
            // 
            this.tcx.Image = ((System.Drawing.Image)(resources.GetObject("tcx.Image")));
            this.tcx.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tcx.Name = "tcx";
            this.tcx.Size = new System.Drawing.Size(92, 22);
            this.tcx.Text = " 损益单查询";
            this.tcx.Click += new System.EventHandler(this.tcx_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // Bg
            // 
            this.Bg.Image = ((System.Drawing.Image)(resources.GetObject("Bg.Image")));
            this.Bg.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.Bg.Name = "Bg";
            this.Bg.Size = new System.Drawing.Size(61, 22);
            this.Bg.Text = "功能";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // jgzt
            // 
            this.jgzt.Image = ((System.Drawing.Image)(resources.GetObject("jgzt.Image")));
            this.jgzt.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.jgzt.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.jgzt.Name = "jgzt";
            this.jgzt.Size = new System.Drawing.Size(119, 22);
            this.jgzt.Text = "价格提取: 不使用";
            this.jgzt.Click += new System.EventHandler(this.jgzt_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.lab6);
            this.groupBox1.Controls.Add(this.tje);
            this.groupBox1.Controls.Add(this.lab5);
            this.groupBox1.Controls.Add(this.tsl);
            this.groupBox1.Location = new System.Drawing.Point(591, 266);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(180, 91);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "统计";
            // 
            // lab6
            // 
            this.lab6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lab6.AutoSize = true;
            this.lab6.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab6.Location = new System.Drawing.Point(13, 55);
            this.lab6.Name = "lab6";
            this.lab6.Size = new System.Drawing.Size(35, 14);
            this.lab6.TabIndex = 18;
            this.lab6.Text = "金额";
            // 
            // tje
            // 
            this.tje.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tje.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tje.Location = new System.Drawing.Point(54, 51);
            this.tje.Name = "tje";
            this.tje.ReadOnly = true;
            this.tje.Size = new System.Drawing.Size(110, 24);
            this.tje.TabIndex = 6;
            this.tje.TabStop = false;
            // 
            // lab5
            // 
            this.lab5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lab5.AutoSize = true;
            this.lab5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab5.Location = new System.Drawing.Point(13, 25);
            this.lab5.Name = "lab5";
            this.lab5.Size = new System.Drawing.Size(35, 14);
            this.lab5.TabIndex = 16;
            this.lab5.Text = "数量";
            // 
            // tsl
            // 
            this.tsl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tsl.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsl.Location = new System.Drawing.Point(54, 21);
            this.tsl.Name = "tsl";
            this.tsl.ReadOnly = true;
            this.tsl.Size = new System.Drawing.Size(110, 24);
            this.tsl.TabIndex = 5;
            this.tsl.TabStop = false;
            // 
            // tdh
            // 
            this.tdh.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tdh.Location = new System.Drawing.Point(234, 32);
            this.tdh.Margin = new System.Windows.Forms.Padding(2);
            this.tdh.MaxByteLength = 0;
            this.tdh.MaxLength = 50;
            this.tdh.Name = "tdh";
            this.tdh.Size = new System.Drawing.Size(51, 24);
            this.tdh.TabIndex = 1;
            this.tdh.TabStop = false;
            this.tdh.Visible = false;
            // 
            // lab2
            // 
            this.lab2.AutoSize = true;
            this.lab2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab2.Location = new System.Drawing.Point(195, 36);
            this.lab2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab2.Name = "lab2";
            this.lab2.Size = new System.Drawing.Size(35, 14);
            this.lab2.TabIndex = 56;
            this.lab2.Text = "单号";
            this.lab2.Visible = false;
            // 
            // fastck
            // 
            this.fastck.bh = 0;
            this.fastck.Enabled = false;
            this.fastck.Location = new System.Drawing.Point(335, 67);
            this.fastck.Name = "fastck";
            this.fastck.row = 0;
            this.fastck.Size = new System.Drawing.Size(100, 25);
            this.fastck.TabIndex = 5;
            this.fastck.Click += new System.EventHandler(this.fastck_Click);
            this.fastck.Leave += new System.EventHandler(this.fastck_Leave);
            // 
            // lab9
            // 
            this.lab9.AutoSize = true;
            this.lab9.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab9.Location = new System.Drawing.Point(297, 72);
            this.lab9.Name = "lab9";
            this.lab9.Size = new System.Drawing.Size(35, 14);
            this.lab9.TabIndex = 60;
            this.lab9.Text = "入仓";
            // 
            // lab8
            // 
            this.lab8.AutoSize = true;
            this.lab8.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab8.ForeColor = System.Drawing.Color.Blue;
            this.lab8.Location = new System.Drawing.Point(317, 37);
            this.lab8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab8.Name = "lab8";
            this.lab8.Size = new System.Drawing.Size(266, 14);
            this.lab8.TabIndex = 61;
            this.lab8.Text = "数量正数(入仓)为增长,负数(出仓)为减少";
            // 
            // fastck2
            // 
            this.fastck2.bh = 0;
            this.fastck2.Enabled = false;
            this.fastck2.Location = new System.Drawing.Point(483, 67);
            this.fastck2.Name = "fastck2";
            this.fastck2.row = 0;
            this.fastck2.Size = new System.Drawing.Size(100, 25);
            this.fastck2.TabIndex = 62;
            // 
            // lab10
            // 
            this.lab10.AutoSize = true;
            this.lab10.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab10.Location = new System.Drawing.Point(445, 72);
            this.lab10.Name = "lab10";
            this.lab10.Size = new System.Drawing.Size(35, 14);
            this.lab10.TabIndex = 63;
            this.lab10.Text = "出仓";
            // 
            // input_syd
            // 
            this.ClientSize = new System.Drawing.Size(777, 416);
            this.Controls.Add(this.fastck2);
            this.Controls.Add(this.lab8);
            this.Controls.Add(this.lab10);
            this.Controls.Add(this.fastkh);
            this.Controls.Add(this.fastck);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lab9);
            this.Controls.Add(this.tool1);
            this.Controls.Add(this.fastjsr);
            this.Controls.Add(this.dginput1);
            this.Controls.Add(this.but2);
            this.Controls.Add(this.but1);
            this.Controls.Add(this.tbz);
            this.Controls.Add(this.dg2);
            this.Controls.Add(this.drq);
            this.Controls.Add(this.lab7);
            this.Controls.Add(this.lab1);
            this.Controls.Add(this.lab3);
            this.Controls.Add(this.lab4);
            this.Controls.Add(this.tdh);
            this.Controls.Add(this.lab2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.MaximizeBox = true;
            this.MinimumSize = new System.Drawing.Size(785, 430);
            this.Name = "input_syd";
            this.Text = "损益单录入";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.inputbj_FormClosed);
            this.Load += new System.EventHandler(this.editsp_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.input_syd_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dg2)).EndInit();
            this.M.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dginput1)).EndInit();
            this.tool1.ResumeLayout(false);
            this.tool1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
