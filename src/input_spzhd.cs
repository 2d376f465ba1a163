/*
 * Records a production (assembly) document. Picking a product loads its bill of materials into dg1
 * with the required quantities, stock shortfalls and costs. Saving writes a header row to spzhd
 * and detail rows to spzhdmx, and adjusts stock in kcb. tsl_Validated reruns fastsp_Leave whenever
 * the quantity changes, so the grid follows both the product and the quantity. butyes_Click checks
 * closing dates, required fields and audited count sheets, then does every write in one
 * serializable transaction on lf.conis and rolls back at the first failed step.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace caltalia
{
    public partial class input_spzhd : myform
    {
        public input_spzhd()
        {
            string mm = "销售单录入";
            // A user passes with either the named right or the "所有" right. Otherwise ok is set to
            // false and the constructor returns before InitializeComponent, so no controls are
            // built.
            if ((lf.czqx.Contains(mm) == false) && (lf.czqx.Contains("所有") == false))
            {
                MessageBox.Show("没有 [" + mm + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.ok = false;
                return;
            }
            InitializeComponent();
            // lf.edit is reset to 0 here and set to 1 or to bh only after a successful commit.
            lf.edit = 0;
            this.fastsp.start("筛选_品名表", 0, 200);
            this.fastgys.start("筛选_供应商表", 0, 200);
            this.fastjsr.start("筛选_员工表", 0, 120);
            this.fastck.start("筛选_仓库表", 0, 120);
            // The warehouse picker is preset to the default warehouse number from settings, parsed
            // as an int.
            this.fastck.SetValue(int.Parse(lf.set.默认出入库仓库));
        }
        private void butno_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        private void butyes_Click(object sender, System.EventArgs e)
        {
            DateTime rq = this.drq.Value;//提取日期
            //一.月结账判断
            lf.gxjzrq();
            // Closing-date rules apply only when month-end closing is switched on. lf.gxjzrq()
            // runs first so that lf.jzrq is current.
            if (lf.set.月结账功能 == "是")
            {
                // A date on or before the last closing date is rejected.
                if (rq.Date <= lf.jzrq)
                {
                    MessageBox.Show("上次结账日期为 " + lf.jzrq.ToShortDateString() +
                                 " ,不能录入此日期之前的单据!\n\n请更改单据日期或在 [系统-月结账] 中,进行反结账!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.drq.Focus();
                    return;
                }
                if (lf.set.结账单据日期限制 != "0")
                {
                    // Dates too far past the closing date are also rejected. Example: with jzrq
                    // set to Jan 31 and a limit of "10", Feb 10 passes and Feb 11 fails. A limit
                    // of "0" turns this check off.
                    if (rq.Date > lf.jzrq.AddDays(Convert.ToInt16(lf.set.结账单据日期限制)))
                    {
                        MessageBox.Show("上次结账日期为 " + lf.jzrq.ToShortDateString() +
                                     " ,并设置了 " + lf.set.结账单据日期限制 + "天的单据日期限制!不能录入 " +
                                     lf.jzrq.AddDays(Convert.ToInt16(lf.set.结账单据日期限制)).ToShortDateString() +
                                     " 后的单据!\n\n请更改单据日期或在 [系统-月结账] 中,进行月结账!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.drq.Focus();
                        return;
                    }
                }
            }
            //检查
            if (this.fastsp.bh == 0)
            {
                MessageBox.Show("产品名称不能为空!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.fastsp.Focus();
                return;
            }
            if (this.fastck.bh == 0)
            {
                MessageBox.Show("仓库不能为空!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.fastck.Focus();
                return;
            }
            if (this.tsl.getvalue() == 0)
            {
                MessageBox.Show("生产数量不能为空!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.tsl.Focus();
                return;
            }
            #region 2检查盘点表,盘点之前不能录入单据
            // The command built here only serves as a reusable holder, and its text is replaced on
            // the next line. The save fails if any audited count sheet (sh>0) is dated on or after
            // the document date.
            db_class myc = new db_class("select * from ckb");
            myc.cmd.CommandText = "select convert(varchar(10),rq,120) as rq from pdd where sh>0 and rq>=@rq";
            myc.add("rq", rq.ToShortDateString());
            DataView dv2 = myc.GetDataView();//记录集1;
            // A failed query marks the form as not ok and stops the save.
            if (dv2 == null) { this.ok = false; return; }
            if (dv2.Count > 0)
            {
                MessageBox.Show("已存在经审核的盘点表,无法录入盘点日期前的单据!  盘点日期:" +
                                dv2.Table.Rows[0]["rq"].ToString(), lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return;
            }
            #endregion
            //计算单据号
            SqlTransaction mt = lf.conis.BeginTransaction(IsolationLevel.Serializable);
            myc.cmd.Transaction = mt;
            // An existing document keeps its number. A new one gets max(bh)+1, read inside the
            // serializable transaction; for example, a max of 57 gives 58.
            int id = this.bh;
            if (this.bh == 0)
            {
                myc.cmd.CommandText = "select max(bh) as bh from spzhd";
                string p = myc.GetOneString("0");
                if (p == null)
                {
                    mt.Rollback(); MessageBox.Show("计算最大单据号错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return;
                }
                id = int.Parse(p) + 1;
            }
            myc.cmd.CommandText = @"insert into spzhd (bh,rq,ck,spnew,sl,jsr,bz,czy,timeid,gys,cb) values 
                                        (@bh,@rq,@ck,@spnew,@sl,@jsr,@bz,@czy,@timeid,@gys,@cb)";
            myc.cmd.Parameters.Clear();
            myc.add("bh", id);
            myc.add("rq", this.drq.Value.ToShortDateString());
            myc.add("sl", this.tsl.getvalue());
            myc.add("ck", this.fastck.bh);
            myc.add("spnew", this.fastsp.bh);
            myc.add("jsr", this.fastjsr.bh);
            myc.add("bz", this.tbz.Text.Trim());
            myc.add("gys", this.fastgys.bh);
            myc.add("cb", tcb.getvalue());
            myc.add("czy", lf.czybh); myc.add("timeid", lf.GetTimeId());
            // The header insert must affect exactly one row, or the whole transaction is rolled
            // back.
            if (myc.GetRunRowNum() != 1) { mt.Rollback(); MessageBox.Show("写组合单错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
            //写单据明细，第一行为生产商品，其后为材料
            int k = 1;
            // In the first pass (k==1) the produced product and its positive quantity replace grid
            // row 0. The i-- then makes the next pass read row 0 again as the first material.
            // Materials take the negated 生产用量, so the same "sl+@sl" update adds finished goods and
            // subtracts materials. Rows with id 0 or quantity 0 are skipped without advancing k,
            // so ord stays gapless.
            for (int i = 0; i < this.dg1.Rows.Count; i++)
            {
                int sph = (int)lf.dgcell_n(dg1["编号", i]);
                decimal sl = lf.dgcell_n(dg1["生产用量", i]);
                sl = 0 - sl;
                decimal dj = 0;
                Object dgsp = lf.dgcell_c(dg1["材料名称", i]);
                if (k == 1) { sph = this.fastsp.bh; sl = this.tsl.getvalue(); i--; }//第一行为生产商品
                if (sph != 0 && sl != 0)//第1行,是生产商品,入库
                {
                    myc.cmd.Parameters.Clear(); myc.add("bh", id); myc.add("sl", sl); myc.add("ck", this.fastck.bh);
                    myc.add("hh", sph); myc.add("dj", dj); myc.add("bz", ""); myc.add("ord", k);
                    //记录旧的库存
                    myc.cmd.CommandText = "select * from kcb where hh=@hh and ck=@ck";
                    DataView mydv = myc.GetDataView();
                    if (mydv == null) { mt.Rollback(); MessageBox.Show("检查原库存错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
                    // A missing stock row for this item and warehouse is created first, so the
                    // following update hits exactly one row.
                    if (mydv.Table.Rows.Count == 0)
                    {
                        myc.cmd.CommandText = "insert into kcb (hh,ck) values (@hh,@ck) ";
                        if (myc.GetRunRowNum() != 1) { mt.Rollback(); MessageBox.Show("添加库存记录错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
                    }
                    else
                    {
                        decimal oldsl = (decimal)mydv.Table.Rows[0]["sl"];
                    }
                    myc.cmd.CommandText = "update kcb set sl= sl+@sl where ck=@ck and hh=@hh";
                    if (myc.GetRunRowNum() != 1) { mt.Rollback(); MessageBox.Show("写商品库存错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
                    myc.cmd.CommandText = @"INSERT into spzhdmx (bh,hh,sl,dj,ord,bz,ck) 
                                             values (@bh,@hh,@sl,@dj,@ord,@bz,@ck)";
                    if (myc.GetRunRowNum() != 1) { mt.Rollback(); MessageBox.Show("写单据明细表错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
                    // This UPDATE refreshes cbj and dj for every detail row of the document
                    // written so far, not just the new row. By default both take the item's jj
                    // from spb.
                    myc.cmd.CommandText = @"UPDATE spzhdmx SET cbj =(SELECT jj FROM spb WHERE bh = spzhdmx.hh),dj=(SELECT jj FROM spb WHERE bh = spzhdmx.hh) where spzhdmx.bh=@bh";
                    //先判断最近入库的单价，然后写入
                    if (lf.set.默认出库成本 == "最近进价")
                    {
                        // With the "最近进价" setting, only cbj is set. It takes the latest inbound
                        // price above zero on or before the document date, and falls back to
                        // spb.jj when there is none.
                        myc.cmd.CommandText = @"UPDATE spzhdmx SET cbj =isnull((select top 1 dj from  rkd inner join rkdmx on rkd.bh=rkdmx.bh where rkdmx.dj>0 and 
                               hh=spzhdmx.hh and rq<=@rq order by rq desc),
                               (SELECT jj FROM spb WHERE bh = spzhdmx.hh)) where spzhdmx.bh=@bh";
                        myc.add("rq", this.drq.Value.ToShortDateString());
                    }
                    if (myc.GetRunRowNum() < 1) { mt.Rollback(); MessageBox.Show("写商品成本错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
                    k++;
                }
            }//for结束
            // Nothing is visible to other connections until this commit, because every earlier
            // failure path rolls back and returns.
            mt.Commit();
            lf.edit = 1;
            // Both branches close the form. They differ only in the message shown and in the value
            // left in lf.edit.
            if (bh == 0)
            {
                MessageBox.Show("保存成功! 窗口将关闭!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }
            if (bh > 0)
            {
                lf.edit = bh;
                MessageBox.Show("修改成功! 窗口将关闭!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }

        }
        private void input_spzhd_Load(object sender, EventArgs e)
        {

        }

        private void fastsp_Leave(object sender, EventArgs e)
        {
            // An empty product selection leaves the grid as it is.
            if (this.fastsp.bh == 0) { return; }
            // One row is built per material in spzhb whose spnew is the chosen product. 库存数量 is
            // the item's stock summed over all warehouses. 生产用量 and 生产成本 scale the per-unit values
            // by the entered quantity; for example, a unit usage of 2 with a quantity of 5 gives
            // 10. The hidden 编号 column carries the material id that the save loop reads.
            string cmdtext = @"select spb.hh as 材料名称, 
            (select convert(float,sum(sl))  from kcb where hh=spzhb.spold ) as 库存数量 ,
            @sl as 生产数量,convert(float,sl) as 单位用量,
            convert(float,sl*@sl) as 生产用量,convert(float,0) as  不足数量,
            convert(float,cb) as 单位成本,convert(float,cb*@sl) as 生产成本,
            spold as 编号
            from spb inner join spzhb on spb.bh=spzhb.spold where spnew=" + this.fastsp.bh;
            db_class myc = new db_class(cmdtext);
            if (!myc.ok) return;
            myc.add("sl", this.tsl.getvalue());
            DataView dv1 = myc.GetDataView();
            if (dv1 == null) { return; }
            // The designer columns are removed so the grid shows the query's columns bound from
            // the DataView.
            this.dg1.Columns.Clear();
            this.dg1.DataSource = dv1;
            this.dg1.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
            // A product with no recipe rows cannot be produced, so its selection is cleared.
            if (dv1.Count == 0)
            {
                MessageBox.Show("此商品未进行组合设置,无法进行组合录入!" , lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.fastsp.clear(); return;
            }
            decimal tcb = 0;
            for (int i = 0; i < this.dg1.Rows.Count; i++)
            {
                decimal sl = lf.dgcell_n(this.dg1["库存数量", i]);
                decimal je = lf.dgcell_n(this.dg1["生产用量", i]);
                decimal cb = lf.dgcell_n(this.dg1["生产成本", i]);
                tcb += cb;
                // Example: with 生产用量 10 and 库存数量 7, 不足数量 shows 3. Rows with enough stock, or with
                // no usage, get DBNull.
                if (je > 0 && sl < je) { dg1["不足数量", i].Value = (je - sl).ToString(); }
                else { dg1["不足数量", i].Value = DBNull.Value; }
            }
            // The cost box shows the summed 生产成本 rounded to two decimals. The user can still edit
            // it, and its value is what gets saved as cb.
            this.tcb.Text = tcb.ToString("F2");

        }

        private void tsl_Validated(object sender, EventArgs e)
        {
            // Changing the quantity rebuilds the grid so that usage, shortfall and total cost
            // follow the new amount.
            this.fastsp_Leave(null, null);
        }

    }
}
