/*
 * Form for entering or editing one qtysyf row, which records an amount receivable from a customer
 * (khys), payable to a supplier (gysyf), or both, and keeps the je balances in khb and gys in step
 * with it. The constructor checks the permission and fills the pickers and the department and
 * brand lists. When given a nonzero bh it also loads that row and refuses editing if it was
 * already settled in khskdmx or fkdmx, is dated on or before the closing date, or has a nonzero
 * sh. bsave_Click validates the input and, in one serializable transaction, reverses the old row's
 * effect on balances, deletes it and inserts the new row under the same number; a new entry takes
 * max(bh)+1. dvqkb, loaded in the constructor, is read again at save time for the old amounts, czy
 * and timeid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
namespace caltalia
{
    public partial class input_qtysyf : caltalia.myform
    {
        /// <summary>
        /// Holds the single qtysyf row being edited and is set only when bh is nonzero. bsave_Click
        /// reads its khys, gysyf, kh, gys, czy and timeid columns to undo and rebuild that row.
        /// </summary>
        System.Data.DataView dvqkb;
        /// <summary>
        /// A bhis of 0 opens a blank entry form; any other value is the bh of the qtysyf row to
        /// edit. Every early return leaves the form unusable, either with ok set to false or after
        /// Dispose.
        /// </summary>
        public input_qtysyf(int bhis)
        {
            string qx = "其他应收应付录入";
            // Access needs either this exact right or the 所有 entry in lf.czqx. On failure the
            // constructor returns before InitializeComponent, so no controls are created.
            if (!caltalia.lf.czqx.Contains(qx) && !caltalia.lf.czqx.Contains("所有"))
            {
                MessageBox.Show("没有 [" + qx + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ok = false;
                return;
            }
            InitializeComponent();
            bh = bhis;
            // The form is aborted only if the customer picker's start fails; the results of the
            // other three start calls are not checked.
            if (!fastkh.start("筛选_客户表", 0, 180))
            {
                this.ok = false;
                return;
            }
            fastgys.start("筛选_供应商表", 0, 180);
            fastfy.start("筛选_收支表", 105, 250);
            fastjsr.start("筛选_员工表", 0, 120);
            db_class db = new db_class("SELECT bmm from ygb group by bmm order by 1");
            if (!db.ok)
            {
                this.Dispose();
                return;
            }

            System.Data.DataView dv = db.GetDataView();
            if (dv == null)
            {
                this.Dispose();
                return;
            }
            for (int i = 0; i < dv.Table.Rows.Count; i++)
                cbm.Items.Add(dv.Table.Rows[i][0].ToString());

            // The same db object is reused by swapping its CommandText; every later query in the
            // constructor runs through it.
            db.cmd.CommandText = "SELECT pp from spb group by pp order by 1";
            dv = db.GetDataView();
            if (dv == null)
            {
                this.Dispose();
                return;
            }
            for (int i = 0; i < dv.Table.Rows.Count; i++)
                cpp.Items.Add(dv.Table.Rows[i][0].ToString());
            // With fewer than three brands, Tab skips the brand box.
            if (dv.Table.Rows.Count < 3)
                cpp.TabStop = false;


            // A new entry needs nothing more; the rest of the constructor loads and vets the row
            // being edited.
            if (bh == 0)
            {

                return;
            }
            qx = "其他应收应付录入";
            if (!caltalia.lf.czqx.Contains(qx) && !caltalia.lf.czqx.Contains("所有"))
            {
                MessageBox.Show("没有 [" + qx + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ok = false;
                return;
            }
            db.cmd.CommandText = "select * from qtysyf where bh=" + bh.ToString();
            dvqkb = db.GetDataView();
            if (dvqkb == null)
            {
                ok = false;
                this.Dispose();
                return;
            }
            // Both zero rows and several rows for this bh count as a lookup error.
            if (dvqkb.Count != 1)
            {
                MessageBox.Show("查找对应单据错误! " + bh.ToString(), lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ok = false;
                this.Dispose();
                return;
            }

            // Any khskdmx detail of type 应收应付 whose dh equals this bh means money was already
            // received against the row. The first such row's date and je are shown, and editing is
            // refused.
            db.cmd.CommandText = "select (select convert(varchar(10),rq,120) from khskd where bh=khskdmx.bh) as rq,je from khskdmx where lx='应收应付' and dh=" + bh;
            System.Data.DataView dvis = db.GetDataView();
            if (dvis == null)
            {
                ok = false;
                return;
            }
            if (dvis.Count > 0)
            {
                MessageBox.Show("此单已收款! 无法编辑!  收款日期:" + dvis.Table.Rows[0]["rq"].ToString() + " 金额: " + dvis.Table.Rows[0]["je"].ToString(), lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ok = false;
                return;
            }

            // The same test against fkdmx refuses editing once the row has been paid against.
            db.cmd.CommandText = "select (select convert(varchar(10),rq,120) from fkd where bh=fkdmx.bh) as rq,je from fkdmx where lx='应收应付' and dh=" + bh;
            dvis = db.GetDataView();
            if (dvis == null)
            {
                ok = false;
                return;
            }
            if (dvis.Count > 0)
            {
                MessageBox.Show("此单已付款! 无法编辑!  付款日期:" + dvis.Table.Rows[0]["rq"].ToString() + " 金额: " + dvis.Table.Rows[0]["je"].ToString(), lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ok = false;
                return;
            }

            // lf.gxjzrq runs before lf.jzrq is compared, both here and in bsave_Click. When
            // month-end closing is on, a row dated on or before lf.jzrq cannot be edited.
            lf.gxjzrq();
            if (lf.set.月结账功能 == "是")
            {
                if (Convert.ToDateTime(dvqkb.Table.Rows[0]["rq"].ToString()).CompareTo(lf.jzrq) <= 0)
                {
                    MessageBox.Show("月结账日期为 " + lf.jzrq.ToShortDateString() + " ,此单已月结,无法编辑! \n\n如要编辑,请先在 [系统-月结账] 中进行反结账!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    ok = false;
                    return;
                }
            }
            // A nonzero sh means the row has been audited, so it stays read-only.
            if (int.Parse(dvqkb.Table.Rows[0]["sh"].ToString()) != 0)
            {
                MessageBox.Show("此单据已经过审核,无法编辑! ", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                ok = false;
                this.Dispose();
                return;
            }

            // Copies the stored values into the controls. txtdh, cbm and cpp are hidden by the
            // designer but still carry their values to the save.
            drq.Value = (DateTime)dvqkb.Table.Rows[0]["rq"];
            tbz.Text = dvqkb.Table.Rows[0]["bz"].ToString();
            cbm.Text = dvqkb.Table.Rows[0]["bumen"].ToString();
            txtdh.Text = dvqkb.Table.Rows[0]["bh"].ToString();
            cpp.Text = dvqkb.Table.Rows[0]["pp"].ToString();
            tkhys.Text = dvqkb.Table.Rows[0]["khys"].ToString();
            tgysyf.Text = dvqkb.Table.Rows[0]["gysyf"].ToString();

            // A stored id of 0 means no party was chosen, so SetValue is skipped and that picker
            // stays empty.
            int bhi = int.Parse(dvqkb.Table.Rows[0]["gys"].ToString());
            if (bhi > 0) fastgys.SetValue(bhi);
            bhi = int.Parse(dvqkb.Table.Rows[0]["kh"].ToString());
            if (bhi > 0) fastkh.SetValue(bhi);
            bhi = int.Parse(dvqkb.Table.Rows[0]["jsr"].ToString());
            if (bhi > 0) fastjsr.SetValue(bhi);
            bhi = int.Parse(dvqkb.Table.Rows[0]["fy"].ToString());
            if (bhi > 0) fastfy.SetValue(bhi);
            fastfy.TabStop = false;
            this.Text = "其他应收应付编辑";
            bsave.Text = "修改 " + lf.set.快捷键_保存;
        }

        private void cx_Load(object sender, EventArgs e)
        {

        }

        private void bsave_Click(object sender, EventArgs e)
        {

            // Date checks run only when month-end closing is on. The date must be after lf.jzrq
            // and, if 结账单据日期限制 is not "0", no later than lf.jzrq plus that many days. With a limit
            // of 10, only the ten days after the closing date pass.
            DateTime dtp = drq.Value;
            lf.gxjzrq();
            if (lf.set.月结账功能 == "是")
            {
                if (dtp.Date.CompareTo(lf.jzrq) <= 0)
                {
                    MessageBox.Show("上次结账日期为 " + lf.jzrq.ToShortDateString() + " ,不能录入此日期之前的单据!\n\n请更改单据日期或在 [系统-月结账] 中,进行反结账!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    drq.Focus();
                    return;
                }
                if (lf.set.结账单据日期限制 != "0")
                {
                    if (dtp.Date.CompareTo(lf.jzrq.AddDays(Convert.ToInt16(lf.set.结账单据日期限制))) > 0)
                    {
                        MessageBox.Show("上次结账日期为 " + lf.jzrq.ToShortDateString() + " ,并设置了 " + lf.set.结账单据日期限制 + "天的单据日期限制!不能录入 " + lf.jzrq.AddDays(Convert.ToInt16(lf.set.结账单据日期限制)).ToShortDateString() + " 后的单据!\n\n请更改单据日期或在 [系统-月结账] 中,进行月结账!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        drq.Focus();
                        return;
                    }
                }
            }
            // A fastfy.bh of 0 means no 收支名称 item was picked.
            if (fastfy.bh == 0)
            {
                MessageBox.Show("收支名称不能为空!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                fastfy.Focus();
                return;
            }
            // At least one amount must be nonzero, and each nonzero amount needs its party: khys
            // needs a customer and gysyf needs a supplier.
            if (tkhys.getvalue() == 0 && tgysyf.getvalue() == 0)
            {
                MessageBox.Show("请输入 应收金额 或 应付金额!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                tkhys.Focus();
                return;
            }
            if (tkhys.getvalue() != 0 && fastkh.bh == 0)
            {
                MessageBox.Show("当有应收金额时,客户不能为空!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                fastkh.Focus();
                return;
            }
            if (tgysyf.getvalue() != 0 && fastgys.bh == 0)
            {
                MessageBox.Show("当有应付金额时,供应商不能为空!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                fastgys.Focus();
                return;
            }

            db_class db = new db_class("select * from ckb");
            // Every write below runs in this serializable transaction on lf.conis. Each failure
            // path rolls it back before returning, so the balances and the qtysyf row change
            // together or not at all.
            SqlTransaction dbTransaction = lf.conis.BeginTransaction(IsolationLevel.Serializable);

            db.cmd.Transaction = dbTransaction;
            int bhi = 0;
            if (bh != 0)
            {
                bhi = bh;
                // timeid is read again inside the transaction and must still equal the value
                // loaded into dvqkb when the form opened. A different value means the row was
                // saved by someone else in the meantime.
                db.cmd.CommandText = "select timeid from qtysyf where bh=" + bh.ToString();
                string timeid = db.GetOneString("-1");
                if (timeid == null)
                {
                    dbTransaction.Rollback();
                    return;
                }
                if (dvqkb.Table.Rows[0]["timeid"].ToString() != timeid)
                {
                    dbTransaction.Rollback();
                    MessageBox.Show("此单据刚才已被其他用户修改!无法完成保存,请退出编辑!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                //写原客户余额
                db.cmd.CommandText = "update khb set je=je-(" + dvqkb.Table.Rows[0]["khys"].ToString() + ") where bh=" + dvqkb.Table.Rows[0]["kh"].ToString();
                // The old amounts are subtracted from the old customer's and supplier's je before
                // the new ones are added, so changing 100 to 150 for the same customer nets +50.
                // Only a negative count fails here, so an update that matches no row is accepted.
                if (db.GetRunRowNum() < 0)
                {
                    dbTransaction.Rollback();
                    MessageBox.Show("写原客户余额错误！\n\n" + db.cmd.CommandText, lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                //写原供应商余额
                db.cmd.CommandText = "update gys set je=je-(" + dvqkb.Table.Rows[0]["gysyf"].ToString() + ") where bh=" + dvqkb.Table.Rows[0]["gys"].ToString();
                if (db.GetRunRowNum() < 0)
                {
                    dbTransaction.Rollback();
                    MessageBox.Show("写原供应商余额错误！\n\n" + db.cmd.CommandText, lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                //删除原单据

                db.cmd.CommandText = "delete from qtysyf where bh=" + bh.ToString();
                // The old row must be deleted exactly once. The same bh is inserted again below,
                // so the document keeps its number.
                if (db.GetRunRowNum() != 1)
                {
                    dbTransaction.Rollback();
                    MessageBox.Show("删除原单据失败！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                db.cmd.Parameters.Clear();

            }


            // Unlike the reversal, each new balance update must hit exactly one row. Validation
            // has already required a party for every nonzero amount.
            decimal khys = tkhys.getvalue();
            decimal gysyf = tgysyf.getvalue();


            if (khys != 0)
            {
                //写客户余额
                db.cmd.CommandText = "update khb set je=je+(" + tkhys.getvalue().ToString() + ") where bh=" + fastkh.bh.ToString();
                if (db.GetRunRowNum() != 1)
                {
                    dbTransaction.Rollback();
                    MessageBox.Show("写客户余额错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            if (gysyf != 0)
            {
                //写供应商余额
                db.cmd.CommandText = "update gys set je=je+(" + tgysyf.getvalue().ToString() + ") where bh=" + fastgys.bh.ToString();
                if (db.GetRunRowNum() != 1)
                {
                    dbTransaction.Rollback();
                    MessageBox.Show("写供应商余额错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            // A new row's number is one more than the current max(bh), so a max of 41 gives 42.
            // The lookup runs inside the serializable transaction.
            if (bh == 0)
            {
                db.cmd.CommandText = "select max(bh) as bh from qtysyf";
                string bhss = db.GetOneString("0");
                if (bhss == null)
                {
                    dbTransaction.Rollback();
                    MessageBox.Show("计算最大单据号错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                bhi = int.Parse(bhss) + 1;
            }

            db.cmd.CommandText = @"insert into qtysyf (bh,rq,fy,khys,gysyf,kh,gys,jsr,bz,czy,rqinput,timeid,bumen,pp) values 
                                        (@bh,@rq,@fy,@khys,@gysyf,@kh,@gys,@jsr,@bz,@czy,@rqinput,@timeid,@bumen,@pp)";
            db.cmd.Parameters.Clear();
            db.add("bh", bhi);
            // A new row records lf.czybh as czy and a fresh lf.GetTimeId(). An edited row keeps
            // its original czy and the first 14 characters of its old timeid, followed by
            // lf.GetTimeId2(). This changed timeid is what the concurrency check compares at the
            // next edit.
            if (bh == 0)
            {
                db.add("czy", lf.czybh);
                db.add("timeid", lf.GetTimeId());

            }
            else
            {
                db.add("czy", dvqkb.Table.Rows[0]["czy"].ToString());

                string tims = dvqkb.Table.Rows[0]["timeid"].ToString();
                db.add("timeid", tims.Substring(0, 14) + lf.GetTimeId2());
            }
            // rq is stored as a short-date string of the chosen date, and rqinput as a short-date
            // string of today.
            db.add("rq", drq.Value.ToShortDateString());
            db.add("fy", fastfy.bh);
            db.add("khys", khys);
            db.add("gysyf", gysyf);
            db.add("kh", fastkh.bh);
            db.add("gys", fastgys.bh);
            db.add("jsr", fastjsr.bh);
            db.add("bz", tbz.Text.Trim());
            db.add("bumen", cbm.Text.Trim());
            db.add("pp", cpp.Text.Trim());
            db.add("rqinput", DateTime.Now.ToShortDateString());

            if (db.GetRunRowNum() != 1)
            {
                dbTransaction.Rollback();
                MessageBox.Show("写其他应收应付表错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // lf.edit is set to 1 after a new entry and to the row's bh after an edit.
            dbTransaction.Commit();
            lf.edit = 1;
            // After a new entry the form stays open for the next one. Parties, amounts and remark
            // are cleared, while date, item, 经手人, department and brand are kept.
            if (bh == 0)
            {
                MessageBox.Show("其他应收应付保存成功!  单号: " + bhi.ToString(), lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                fastgys.clear();
                fastkh.clear();
                tkhys.Text = "";
                tgysyf.Text = "";
                tbz.Text = "";

                fastfy.Focus();
            }
            if (bh > 0)
            {
                lf.edit = bh;
                MessageBox.Show("其他应收应付修改成功! 窗口将关闭! 单号: " + bhi.ToString(), lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }
        }

        private void bexit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void drq_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the date picker moves focus to the item picker.
            if (e.KeyCode == Keys.Return)
            {
                fastfy.Focus();
            }
        }

        private void input_qtysyf_KeyDown(object sender, KeyEventArgs e)
        {
            // The key's enum name is compared with the save shortcut text in lf.set. KeyPreview is
            // on, so this works from any control. F5 jumps to the date.
            if (((Keys)e.KeyCode).ToString() == lf.set.快捷键_保存)
                bsave_Click(null, null);
            if (e.KeyCode == Keys.F5)
                drq.Focus();
        }

    }
}
