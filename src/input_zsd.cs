/*
 * Enters or edits a 赠送单 in zsd, with its lines in zsdmx, and takes the stock out of kcb for the
 * chosen warehouse. The constructor checks the right, sets up the dginput grid and the default
 * warehouse and handler, and for a nonzero bhedit calls inedit. inedit refuses closed-month,
 * audited or stocktake-locked bills and replays the saved lines into the grid. but1_Click
 * validates, then in one serializable transaction replaces or creates the bill, adjusts kcb, fills
 * cbj, may recompute stocktake data, and commits.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace caltalia
{
    /// <summary>
    /// 赠送单录入: 送给客户的商品,表 zsd (单据) / zsdmx (明细)。保存时商品从仓库出库 (kcb.sl 减少),
    /// 明细的成本 cbj 与损益单一样按设置取进价或最近进价。bhedit 为 0 时新单,否则修改该单。
    /// </summary>
    public class input_zsd : myform
    {
        /// <summary>
        /// Header row of the bill being edited; the save compares its timeid and reuses its czy and
        /// original rq.
        /// </summary>
        private DataView dvqkb;
        /// <summary>
        /// Saved detail lines; an edit returns their quantities to kcb and adds their hh to the
        /// stocktake recalculation.
        /// </summary>
        private DataView dvjlb;
        private lab lab1;
        private lab lab2;
        private lab lab3;
        private lab lab4;
        private lab lab5;
        private lab lab6;
        private lab lab7;
        private lab lab8;
        private dtxt drq;
        private txt tdh;
        private txt tbz;
        private fast fastkh;
        private fast fastck;
        private fast fastjsr;
        private dginput dginput1;
        public DataGridView dg2;
        private txtn tsl;
        private txtn tje;
        private but but1;
        private but but2;
        private ContextMenuStrip M;
        private ToolStripMenuItem 删除行ToolStripMenuItem;
        private ToolStripMenuItem 插入一行ToolStripMenuItem;

        public input_zsd(int bhedit)
        {
            string wzno = "赠送单录入";
            // The form's own right or "所有" is needed; without it ok is false and no controls are
            // built.
            if (!lf.czqx.Contains(wzno) && !lf.czqx.Contains("所有"))
            {
                MessageBox.Show("没有 [" + wzno + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                this.ok = false;
                return;
            }
            // bh is set before the controls are built; inedit and but1_Click both read it, and 0
            // marks a new bill.
            bh = bhedit;
            InitializeComponent();

            dginput1.wzbs = "位置_赠送单录入";
            dginput1.WhereToHh = "数量";
            dginput1.Columns["序号"].Tag = "必需";
            dginput1.Columns["品名"].Tag = "必需";
            dginput1.Columns["数量"].Tag = "必需";
            dginput1.Columns["单价"].Tag = "必需";
            dginput1.Columns["金额"].Tag = "必需";
            dginput1.Columns["备注"].Tag = "必需";
            dginput1.Tslsum = tsl;
            dginput1.Tjesum = tje;
            dginput1.start(dg2);
            // ztis is a SQL condition string; inedit splices it into the product query when
            // barcode entry is on.
            dginput1.ztis = "zt like '%销%'";
            // 赠送的金额按成本计,单价取进价
            dginput1.DjAuto = 15;
            dginput1.getspb();
            dginput1.filter = lf.set.品名搜索方式;
            lf.wzget("位置_赠送单录入", dginput1);
            lf.wzget("位置_商品筛选表", dg2);

            int top1 = dginput1.Height - 13;
            fastkh.start("筛选_客户表", 0, 255);
            fastjsr.start("筛选_员工表", 0, top1);
            fastck.start("筛选_仓库表", 0, top1);
            // The default-warehouse setting must hold an integer, since it goes through int.Parse.
            fastck.SetValue(int.Parse(lf.set.默认出入库仓库));
            // dginput1.ckbh follows the warehouse picker here, again after inedit loads the bill,
            // and whenever fastck loses focus.
            dginput1.ckbh = fastck.bh;
            if (lf.set.默认经手人 != "")
            {
                fastjsr.SetValue(lf.set.默认经手人);
            }
            if (bh != 0)
            {
                inedit();
            }
        }

        void inedit()
        {
            db_class dbc = new db_class("select * from zsd where bh=@bh");
            dbc.add("bh", bh);
            // The bh parameter stays on the command and is reused by the stocktake query and the
            // detail query below.
            dvqkb = dbc.GetDataView();
            if (dvqkb == null) { ok = false; return; }
            if (dvqkb.Count != 1)
            {
                MessageBox.Show("查找对应单据错误! " + bh.ToString(), lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                ok = false;
                return;
            }
            lf.gxjzrq();
            // When month closing is on, a bill dated on or before lf.jzrq is refused; the same day
            // gives CompareTo 0 and is refused too. lf.gxjzrq is called first.
            if (lf.set.月结账功能 == "是" && Convert.ToDateTime(dvqkb.Table.Rows[0]["rq"]).CompareTo(lf.jzrq) <= 0)
            {
                MessageBox.Show("月结账日期为 " + lf.jzrq.ToShortDateString() + " ,此单已月结,无法编辑! \n\n如要编辑,请先在 [系统-月结账] 中进行反结账!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                ok = false;
                return;
            }
            // 审核过的单据不能修改
            if ((int)dvqkb.Table.Rows[0]["sh"] != 0)
            {
                MessageBox.Show("此单据已经过审核,无法编辑! ", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                ok = false;
                return;
            }
            // Any audited stocktake (pdd.sh > 0) dated on or after this bill's saved date blocks
            // editing; the first such date is shown.
            dbc.cmd.CommandText = "select convert(varchar(10),rq,120) as rq from pdd where sh>0 and rq>=(select rq from zsd where bh=@bh)";
            DataView dv1 = dbc.GetDataView();
            if (dv1 == null) { ok = false; return; }
            if (dv1.Count > 0)
            {
                ok = false;
                MessageBox.Show("已存在经审核的盘点表,无法编辑单据!  盘点日期:" + dv1.Table.Rows[0]["rq"].ToString(), lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            DataRow h = dvqkb.Table.Rows[0];
            drq.Value = (DateTime)h["rq"];
            tbz.Text = h["bz"].ToString();
            tdh.Text = h["dh"].ToString();
            fastck.SetValue((int)h["ck"]);
            dginput1.ckbh = fastck.bh;
            fastkh.SetValue((int)h["kh"]);
            fastjsr.SetValue((int)h["jsr"]);

            dbc.cmd.CommandText = "select * from zsdmx where bh=@bh order by ord";
            dvjlb = dbc.GetDataView();
            if (dvjlb == null) { ok = false; return; }
            string sql = lf.getsql("筛选_商品表");
            // k is the grid row being filled and moves in step with i, because each saved line
            // adds exactly one row.
            int k = 0;
            for (int i = 0; i < dvjlb.Count; i++)
            {
                // 每行明细像手工录入一样回放: 按编号筛出商品,gethh 填入商品各列
                dginput1.Rows.Add();
                dginput1.CurrentCell = dginput1["品名", k];
                string hh1 = dvjlb.Table.Rows[i]["hh"].ToString();
                if (lf.set.条码扫描录入 == "是")
                {
                    // With barcode entry on, the configured product query has its zt='正常'
                    // condition replaced by a bh match plus ztis, and the result becomes dvspb and
                    // the selection grid's source.
                    dbc.cmd.CommandText = sql.Replace("zt='正常'", "bh=" + int.Parse(hh1) + " and " + dginput1.ztis);
                    dginput1.dvspb = dbc.GetDataView();
                    dginput1.dgsele.DataSource = dginput1.dvspb;
                }
                // Filtering dvspb to this one 编号 leaves the single product that gethh reads for
                // the row.
                dginput1.dvspb.RowFilter = "编号=" + int.Parse(hh1);
                dginput1["数量", k].Value = lf.NumToString((decimal)dvjlb.Table.Rows[i]["sl"]);
                dginput1["单价", k].Value = lf.NumToString((decimal)dvjlb.Table.Rows[i]["dj"]);
                dginput1["备注", k].Value = dvjlb.Table.Rows[i]["bz"].ToString();
                dginput1["批次", k].Value = dvjlb.Table.Rows[i]["pc"].ToString();
                dginput1.gethh();
                // gethh 按价格提取方式改了单价,恢复保存时的单价
                dginput1["单价", k].Value = lf.NumToString((decimal)dvjlb.Table.Rows[i]["dj"]);
                dginput1.getje();
                k++;
            }
            // The product filter is cleared and the cursor goes to row k, the one after the last
            // replayed line.
            dginput1.dvspb.RowFilter = "";
            dginput1.CurrentCell = dginput1["品名", k];
        }

        private void but1_Click(object sender, EventArgs e)
        {
            // EndEdit commits a cell still being typed, so its value counts in the checks below.
            dginput1.EndEdit();
            lf.gxjzrq();
            // The same closing-date rule as in inedit, applied to the date now in drq.
            if (lf.set.月结账功能 == "是" && drq.Value.Date.CompareTo(lf.jzrq) <= 0)
            {
                MessageBox.Show("上次结账日期为 " + lf.jzrq.ToShortDateString() + " ,不能录入此日期之前的单据!\n\n请更改单据日期或在 [系统-月结账] 中,进行反结账!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                drq.Focus();
                return;
            }
            bool have = false;
            // A line counts only when its product number is above 0 and its quantity is nonzero;
            // the save loop uses the same rule to skip lines.
            for (int i = 0; i < dginput1.Rows.Count; i++)
            {
                if (lf.dgcell_n(dginput1["编号", i]) > 0 && lf.dgcell_n(dginput1["数量", i]) != 0) { have = true; break; }
            }
            if (!have)
            {
                MessageBox.Show("没有录入任何数据,无法保存!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                dginput1.Focus();
                return;
            }
            if (fastkh.bh == 0)
            {
                MessageBox.Show("客户不能为空!请选择或添加!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                fastkh.Focus();
                return;
            }
            if (fastck.bh == 0)
            {
                MessageBox.Show("仓库不能为空!请选择或添加!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                fastck.Focus();
                return;
            }
            for (int i = 0; i < dginput1.Rows.Count; i++)
            {
                // Negative quantities are refused here; zero-quantity lines pass and are skipped
                // when saving.
                if (lf.dgcell_n(dginput1["编号", i]) > 0 && lf.dgcell_n(dginput1["数量", i]) < 0)
                {
                    MessageBox.Show("赠送数量不能为负数!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    dginput1.CurrentCell = dginput1["数量", i];
                    dginput1.Focus();
                    return;
                }
            }
            // An audited stocktake on or after the new date blocks the save; this runs before the
            // transaction starts.
            db_class dbc = new db_class("select convert(varchar(10),rq,120) as rq from pdd where sh>0 and rq>=@rq");
            if (!dbc.ok) return;
            dbc.add("rq", drq.Value.ToShortDateString());
            DataView dv1 = dbc.GetDataView();
            if (dv1 == null) return;
            if (dv1.Count > 0)
            {
                MessageBox.Show("已存在经审核的盘点表,无法录入盘点日期前的单据!  盘点日期:" + dv1.Table.Rows[0]["rq"].ToString(), lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            // 整个保存在一个事务中,任何失败都回滚
            SqlTransaction st = lf.conis.BeginTransaction(IsolationLevel.Serializable);
            dbc.cmd.Transaction = st;
            dbc.cmd.Parameters.Clear();
            // bhxiao is the number that will be written: the old bh for an edit, max+1 for a new
            // bill.
            int bhxiao = bh;
            if (bh != 0)
            {
                dbc.cmd.CommandText = "select timeid from zsd where bh=@bh";
                dbc.add("bh", bh);
                // The timeid read in inedit must still match the stored row; a different value, or
                // the -1 default when the row is gone, ends the save.
                string timeid = dbc.GetOneString("-1");
                if (timeid == null) { st.Rollback(); return; }
                if (dvqkb.Table.Rows[0]["timeid"].ToString() != timeid)
                {
                    st.Rollback();
                    MessageBox.Show("此单据刚才已被其他用户修改!无法完成保存,请退出编辑!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // An edit is saved as delete plus re-insert under the same bh, after the old
                // quantities are put back into kcb.
                dbc.cmd.CommandText = "delete from zsd where bh=@bh";
                if (dbc.GetRunRowNum() != 1)
                {
                    st.Rollback();
                    MessageBox.Show("删除原单据总表失败！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                // 退回原单的出库数量
                for (int i1 = 0; i1 < dvjlb.Count; i1++)
                {
                    dbc.cmd.Parameters.Clear();
                    // Each old line's sl goes back to its own ck/hh stock row, and exactly one kcb
                    // row must match.
                    dbc.cmd.CommandText = "update kcb set sl=sl+@sl where ck=@ck and hh=@hh";
                    dbc.add("sl", (decimal)dvjlb.Table.Rows[i1]["sl"]);
                    dbc.add("ck", (int)dvjlb.Table.Rows[i1]["ck"]);
                    dbc.add("hh", (int)dvjlb.Table.Rows[i1]["hh"]);
                    if (dbc.GetRunRowNum() != 1)
                    {
                        st.Rollback();
                        MessageBox.Show("写商品库存错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        return;
                    }
                }
                dbc.cmd.Parameters.Clear();
                dbc.cmd.CommandText = "delete from zsdmx where bh=@bh";
                dbc.add("bh", bh);
                // Only -2 counts as failure, so a bill with no old detail rows still passes.
                if (dbc.GetRunRowNum() == -2)
                {
                    st.Rollback();
                    MessageBox.Show("删除原单据明细表失败！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
            }
            else
            {
                dbc.cmd.CommandText = "select max(bh) as bh from zsd";
                // With "0" as the default, bhxiao becomes 1 when no number comes back.
                string s1 = dbc.GetOneString("0");
                if (s1 == null)
                {
                    st.Rollback();
                    MessageBox.Show("计算最大单据号错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                bhxiao = int.Parse(s1) + 1;
            }

            dbc.cmd.Parameters.Clear();
            dbc.cmd.CommandText = @"INSERT into zsd (bh, rq, dh, bz, kh, ck, jsr, timeid, sl, je, czy)
                                    values (@bh, @rq, @dh, @bz, @kh, @ck, @jsr, @timeid, @sl, @je, @czy)";
            dbc.add("bh", bhxiao);
            dbc.add("rq", drq.Value.ToShortDateString());
            dbc.add("dh", tdh.Text.Trim());
            dbc.add("bz", tbz.Text.Trim());
            dbc.add("kh", fastkh.bh);
            dbc.add("ck", fastck.bh);
            dbc.add("jsr", fastjsr.bh);
            // Header sl and je are read from tsl and tje, the boxes given to the grid as its sum
            // fields.
            dbc.add("sl", tsl.getvalue());
            dbc.add("je", tje.getvalue());
            if (bh == 0)
            {
                dbc.add("czy", lf.czybh);
                dbc.add("timeid", lf.GetTimeId());
            }
            else
            {
                // 修改时保留原操作员,timeid 只更新尾部
                dbc.add("czy", (int)dvqkb.Table.Rows[0]["czy"]);
                string timeid = dvqkb.Table.Rows[0]["timeid"].ToString();
                // The first 14 characters of the old timeid are kept and GetTimeId2's value is
                // appended; a shorter timeid is kept whole.
                dbc.add("timeid", (timeid.Length >= 14 ? timeid.Substring(0, 14) : timeid) + lf.GetTimeId2());
            }
            if (dbc.GetRunRowNum() != 1)
            {
                st.Rollback();
                MessageBox.Show("写单据汇总表错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            // ord numbers only the written lines, 1, 2, 3…, so skipped blank lines leave no gaps.
            int ord = 1;
            string hhall = "";
            for (int i = 0; i < dginput1.Rows.Count; i++)
            {
                int hh = (int)lf.dgcell_n(dginput1["编号", i]);
                decimal sl1 = lf.dgcell_n(dginput1["数量", i]);
                if (hh == 0 || sl1 == 0) continue;
                string spname = lf.dgcell_c(dginput1["品名", i]);
                // hhall gathers each written product number, comma-separated, for the stocktake
                // recalculation.
                hhall += hh + ",";
                dbc.cmd.Parameters.Clear();
                dbc.add("bh", bhxiao);
                dbc.add("hh", hh);
                dbc.add("ck", fastck.bh);
                dbc.add("sl", sl1);
                dbc.add("dj", lf.dgcell_n(dginput1["单价", i]));
                dbc.add("pc", lf.dgcell_c(dginput1["批次", i]));
                dbc.add("bz", lf.dgcell_c(dginput1["备注", i]));
                dbc.add("ord", ord);
                // One parameter set serves the stock lookup, the kcb insert, the stock update and
                // the detail insert; each statement uses only the names it needs.
                dbc.cmd.CommandText = "select * from kcb where hh=@hh and ck=@ck";
                DataView dv = dbc.GetDataView();
                if (dv == null)
                {
                    st.Rollback();
                    MessageBox.Show("检查原库存错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                decimal kc = 0;
                // A product never stocked in this warehouse first gets a new kcb row, so kc stays
                // 0 and the update below has a row to change.
                if (dv.Count == 0)
                {
                    dbc.cmd.CommandText = "insert into kcb (hh,ck) values (@hh,@ck)";
                    if (dbc.GetRunRowNum() != 1)
                    {
                        st.Rollback();
                        MessageBox.Show("添加库存记录错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        return;
                    }
                }
                else kc = (decimal)dv.Table.Rows[0]["sl"];
                // Example: kc 5 and sl1 8 give -3, which is refused when negative issue is set to
                // 禁止; kc 5 and sl1 5 give 0 and pass. On an edit, kc already includes the
                // quantities returned earlier in this transaction.
                if (lf.set.是否允许负数出库 == "禁止" && kc - sl1 < 0)
                {
                    st.Rollback();
                    MessageBox.Show(spname + " 库存数量 " + Convert.ToDouble(kc).ToString() + ",出库数量 " + sl1.ToString() + ",系统限制负数出库,请更改出库数量!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    dginput1.CurrentCell = dginput1.Rows[i].Cells["数量"];
                    dginput1.Focus();
                    return;
                }
                dbc.cmd.CommandText = "update kcb set sl=sl-@sl where ck=@ck and hh=@hh";
                if (dbc.GetRunRowNum() != 1)
                {
                    st.Rollback();
                    MessageBox.Show("写商品库存错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                dbc.cmd.CommandText = "INSERT into zsdmx (bh,hh,sl,dj,ord,bz,ck,pc) values (@bh,@hh,@sl,@dj,@ord,@bz,@ck,@pc)";
                if (dbc.GetRunRowNum() != 1)
                {
                    st.Rollback();
                    MessageBox.Show("写单据明细表错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                ord++;
            }

            // 写成本: 进价,或设置为最近进价时取单据日期前最近一次入库价
            dbc.cmd.Parameters.Clear();
            dbc.add("bh", bhxiao);
            // By default every line of this bill gets spb.jj as cost; the "最近进价" setting uses the
            // latest rkdmx price above 0 dated on or before the bill date, and isnull falls back
            // to jj when there is none.
            dbc.cmd.CommandText = "UPDATE zsdmx SET cbj=(SELECT jj FROM spb WHERE bh=zsdmx.hh) where zsdmx.bh=@bh";
            if (lf.set.默认出库成本 == "最近进价")
            {
                dbc.cmd.CommandText = @"UPDATE zsdmx SET cbj=isnull((select top 1 dj from rkd inner join rkdmx on rkd.bh=rkdmx.bh where rkdmx.dj>0 and hh=zsdmx.hh and rq<=@rq order by rq desc),
                               (SELECT jj FROM spb WHERE bh=zsdmx.hh)) where zsdmx.bh=@bh";
                dbc.add("rq", drq.Value.ToShortDateString());
            }
            // At least one line was written, so fewer than one updated row counts as a failure.
            if (dbc.GetRunRowNum() < 1)
            {
                st.Rollback();
                MessageBox.Show("写商品成本错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            // 实盘数锁定时,重算之后的盘点数据 (与其他出入库单据相同)
            if (lf.set.实盘数锁定 == "是")
            {
                // rq45 starts at the new date; on an edit the earlier of the old and new dates is
                // used, and the old lines' products join hhall, so both the removed and the new
                // quantities are recalculated.
                DateTime rq45 = drq.Value;
                if (bh > 0)
                {
                    for (int i = 0; i < dvjlb.Count; i++) hhall += dvjlb.Table.Rows[i]["hh"].ToString() + ",";
                    DateTime rq00 = (DateTime)dvqkb.Table.Rows[0]["rq"];
                    if (rq00.CompareTo(rq45) < 0) rq45 = rq00;
                }
                // The trailing comma of hhall is trimmed; a product in both the old and the new
                // lines appears twice.
                if (!dbc.gxpdb(rq45.ToShortDateString(), hhall.TrimEnd(',')))
                {
                    st.Rollback();
                    MessageBox.Show("计算盘点数据错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
            }

            st.Commit();
            // lf.edit = 1 reports a saved bill; the form closes after both a new save and an edit.
            lf.edit = 1;
            if (bh != 0)
            {
                MessageBox.Show("修改单据成功,窗口将关闭!   单号: " + bhxiao, lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
                return;
            }
            MessageBox.Show("保存单据成功!    单号: " + bhxiao, lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
            dginput1.clear();
            Close();
        }

        private void but2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void fastck_Leave(object sender, EventArgs e)
        {
            // Keeps the grid's warehouse in step with the picker once focus leaves it.
            dginput1.ckbh = fastck.bh;
        }

        private void 删除行ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dginput1.DelRow();
        }

        private void 插入一行ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dginput1.InsertRow();
        }

        private void input_zsd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.ToString() == lf.set.快捷键_保存)
                but1.PerformClick();
        }

        /// <summary>
        /// Builds a grid column whose name, data property and header all use the given text;
        /// sorting is off, so rows keep the order they were entered in.
        /// </summary>
        DataGridViewTextBoxColumn col(string name, int width, bool ro, bool visible)
        {
            DataGridViewTextBoxColumn c = new DataGridViewTextBoxColumn();
            c.Name = name;
            c.DataPropertyName = name;
            c.HeaderText = name;
            c.Width = width;
            c.ReadOnly = ro;
            c.Visible = visible;
            c.SortMode = DataGridViewColumnSortMode.NotSortable;
            return c;
        }

        /// <summary>
        /// Labels are placed from parallel arrays of text, x and y; lab7 and lab8 get y 0 there and
        /// are then moved down to the totals row at the bottom.
        /// </summary>
        private void InitializeComponent()
        {
            this.lab1 = new lab(); this.lab2 = new lab(); this.lab3 = new lab(); this.lab4 = new lab();
            this.lab5 = new lab(); this.lab6 = new lab(); this.lab7 = new lab(); this.lab8 = new lab();
            this.drq = new dtxt();
            this.tdh = new txt();
            this.tbz = new txt();
            this.fastkh = new fast();
            this.fastck = new fast();
            this.fastjsr = new fast();
            this.dginput1 = new dginput();
            this.dg2 = new DataGridView();
            this.tsl = new txtn();
            this.tje = new txtn();
            this.but1 = new but();
            this.but2 = new but();
            this.M = new ContextMenuStrip();
            this.删除行ToolStripMenuItem = new ToolStripMenuItem();
            this.插入一行ToolStripMenuItem = new ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.dginput1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg2)).BeginInit();
            this.SuspendLayout();
            // 中文 Windows 的默认字体;没有设置字体的控件用它
            this.Font = new Font("宋体", 9F);
            Font f = new Font("宋体", 10.5F);
            lab[] labs = { lab1, lab2, lab3, lab4, lab5, lab6, lab7, lab8 };
            string[] ls = { "日期", "单号", "备注", "客户", "仓库", "经手人", "数量", "金额" };
            int[] lx = { 8, 200, 400, 8, 300, 480, 8, 200 };
            int[] ly = { 12, 12, 12, 45, 45, 45, 0, 0 };
            for (int i = 0; i < labs.Length; i++)
            {
                labs[i].AutoSize = true; labs[i].Font = f; labs[i].Location = new Point(lx[i], ly[i]); labs[i].Text = ls[i];
            }
            this.lab4.ForeColor = Color.Blue;
            this.lab5.ForeColor = Color.Blue;
            this.lab7.Anchor = AnchorStyles.Bottom | AnchorStyles.Left; this.lab7.Location = new Point(8, 448);
            this.lab8.Anchor = AnchorStyles.Bottom | AnchorStyles.Left; this.lab8.Location = new Point(160, 448);
            this.drq.Font = f; this.drq.Location = new Point(50, 8); this.drq.Size = new Size(130, 23); this.drq.Name = "drq"; this.drq.TabStop = false;
            this.drq.MinDate = new DateTime(2000, 1, 1); this.drq.MaxDate = new DateTime(2100, 12, 31);
            this.tdh.Font = f; this.tdh.Location = new Point(240, 8); this.tdh.Size = new Size(140, 23); this.tdh.Name = "tdh"; this.tdh.TabStop = false;
            this.tbz.Font = f; this.tbz.Location = new Point(440, 8); this.tbz.Size = new Size(330, 23); this.tbz.Name = "tbz"; this.tbz.TabIndex = 3;
            this.fastkh.Enabled = false; this.fastkh.Location = new Point(50, 42); this.fastkh.Size = new Size(234, 25); this.fastkh.Name = "fastkh"; this.fastkh.TabIndex = 0;
            this.fastck.Enabled = false; this.fastck.Location = new Point(344, 42); this.fastck.Size = new Size(120, 25); this.fastck.Name = "fastck"; this.fastck.TabIndex = 1;
            this.fastck.Leave += new EventHandler(this.fastck_Leave);
            this.fastjsr.Enabled = false; this.fastjsr.Location = new Point(536, 42); this.fastjsr.Size = new Size(120, 25); this.fastjsr.Name = "fastjsr"; this.fastjsr.TabIndex = 2;

            this.删除行ToolStripMenuItem.Text = "删除行";
            this.删除行ToolStripMenuItem.Click += new EventHandler(this.删除行ToolStripMenuItem_Click);
            this.插入一行ToolStripMenuItem.Text = "插入一行";
            this.插入一行ToolStripMenuItem.Click += new EventHandler(this.插入一行ToolStripMenuItem_Click);
            this.M.Items.AddRange(new ToolStripItem[] { this.删除行ToolStripMenuItem, this.插入一行ToolStripMenuItem });

            this.dginput1.Columns.AddRange(new DataGridViewColumn[] {
                col("序号", 43, true, true), col("件数", 50, false, false), col("包装数", 50, true, false),
                col("品名", 150, false, true), col("数量", 67, false, true), col("单价", 67, false, true),
                col("金额", 80, true, true), col("备注", 75, false, true), col("品牌", 67, true, true),
                col("条码", 100, true, true), col("别名", 80, true, true), col("编码", 60, true, false),
                col("单位", 45, true, true), col("规格", 56, true, true), col("库存", 54, true, true),
                col("进价", 69, true, true), col("类别", 60, true, true), col("小类", 60, true, false),
                col("大单位", 60, true, false), col("价格1", 60, true, true), col("价格2", 60, true, false),
                col("价格3", 60, true, false), col("批次", 60, false, false), col("编号", 55, true, false) });
            this.dginput1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dginput1.ContextMenuStrip = this.M;
            this.dginput1.hhget = false;
            this.dginput1.Location = new Point(2, 74);
            this.dginput1.Name = "dginput1";
            this.dginput1.RowTemplate.Height = 22;
            this.dginput1.Size = new Size(773, 200);
            this.dginput1.TabIndex = 4;
            this.dginput1.wzbs = null;

            this.dg2.AllowUserToAddRows = false;
            this.dg2.AllowUserToDeleteRows = false;
            this.dg2.AllowUserToResizeRows = false;
            this.dg2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dg2.BackgroundColor = Color.WhiteSmoke;
            this.dg2.Location = new Point(2, 280);
            this.dg2.MultiSelect = false;
            this.dg2.Name = "dg2";
            this.dg2.ReadOnly = true;
            this.dg2.RowHeadersVisible = false;
            this.dg2.RowTemplate.Height = 22;
            this.dg2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dg2.Size = new Size(773, 160);
            this.dg2.TabStop = false;

            this.tsl.Anchor = AnchorStyles.Bottom | AnchorStyles.Left; this.tsl.Font = f; this.tsl.Location = new Point(50, 445); this.tsl.Size = new Size(90, 23); this.tsl.Name = "tsl"; this.tsl.ReadOnly = true; this.tsl.TabStop = false;
            this.tje.Anchor = AnchorStyles.Bottom | AnchorStyles.Left; this.tje.Font = f; this.tje.Location = new Point(202, 445); this.tje.Size = new Size(100, 23); this.tje.Name = "tje"; this.tje.ReadOnly = true; this.tje.TabStop = false;
            this.but1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right; this.but1.Font = f; this.but1.Location = new Point(610, 443); this.but1.Size = new Size(75, 28); this.but1.Text = "保存"; this.but1.Name = "but1"; this.but1.TabIndex = 5;
            this.but1.Click += new EventHandler(this.but1_Click);
            this.but2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right; this.but2.Font = f; this.but2.Location = new Point(695, 443); this.but2.Size = new Size(75, 28); this.but2.Text = "关闭"; this.but2.Name = "but2"; this.but2.TabIndex = 6;
            this.but2.Click += new EventHandler(this.but2_Click);

            this.ClientSize = new Size(778, 478);
            this.Controls.AddRange(labs);
            this.Controls.AddRange(new Control[] { drq, tdh, tbz, fastkh, fastck, fastjsr, dginput1, dg2, tsl, tje, but1, but2 });
            this.KeyPreview = true;
            this.Name = "input_zsd";
            this.Text = "赠送单录入";
            this.KeyDown += new KeyEventHandler(this.input_zsd_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dginput1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
