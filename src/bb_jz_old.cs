/*
 * Runs month-end closing: it rewrites the cost price cbj stored on bill detail rows, records each
 * item's end-of-period stock snapshot in spcb, and then moves the closing date kept both in the
 * setis row named '结账日期' and in lf.jzrq. The closing buttons first flag the in-range rows of
 * xsdmx, xsthdmx and rkdmx with jzbs=1. They then walk every spb item and hand it to gd, qyjq or
 * ydjq, chosen by the item's cbis or by the default lf.set.成本核算方法. Those three methods take the
 * period from the d1 and d2 pickers and read their opening from the spcb snapshot dated one day
 * before d1. Each writes a new snapshot dated d2 and sets jzok only when that write succeeds, and
 * the next run, starting the day after d2, finds this snapshot as its opening. but2 and but6
 * overwrite cbj straight from purchase prices without snapshots, and but4 only steps the closing
 * date back.
 */
namespace caltalia
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class bb_jz_old : myform
    {
        /// <summary>
        /// Success signal shared with gd, qyjq and ydjq: each sets it true only after its spcb
        /// snapshot insert reports at least one row. The closing loops reset it before every item
        /// so one item's success is never read as another's.
        /// </summary>
        private bool jzok;
        /// <summary>
        /// End date for the regular closing in but3_Click, fixed once at construction from lf.jzrq
        /// and shown read-only in trq2.
        /// </summary>
        private DateTime rqis;
        private System.ComponentModel.IContainer components;
        private but but3;
        private but but4;
        private but but5;
        private txt trq1;
        private lab lab1;
        private lab lab2;
        private txt trq2;
        private lab lab3;
        private txt tff;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// End of the costing range. gd, qyjq and ydjq read it through this.d2.Value rather than
        /// taking a parameter, so each caller sets it before the item loop.
        /// </summary>
        private System.Windows.Forms.DateTimePicker d2;
        /// <summary>
        /// Start of the costing range. The cost methods look up their opening snapshot in spcb at
        /// d1 minus one day.
        /// </summary>
        private System.Windows.Forms.DateTimePicker d1;
        private lab lab4;
        private lab lab5;
        private but but1;
        private but but2;
        private but but6;

        public bb_jz_old()
        {
            // Lands on the last day of the month after lf.jzrq's month. Example: lf.jzrq on the
            // 20th of month M; AddMonths(2) gives the 20th of M+2, and subtracting that result's
            // own Day (20) gives the last day of M+1. Because the subtracted Day comes from the
            // shifted date, a month-end clamp in AddMonths still lands on the last day of M+1.
            this.rqis = lf.jzrq.AddMonths(2).AddDays((double)-lf.jzrq.AddMonths(2).Day);
            lf.gxjzrq();
            string item = "月结账";
            // The operation needs either the '月结账' entry or '所有' in lf.czqx. Otherwise base.ok is
            // set false and InitializeComponent never runs, so none of the controls are created.
            if (!lf.czqx.Contains(item) && !lf.czqx.Contains("所有"))
            {
                MessageBox.Show("没有 [" + item + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                base.ok = false;
            }
            else
            {
                this.InitializeComponent();
            }
        }

        private void bb_jz_old_Load(object sender, EventArgs e)
        {
            // Switches between a tall and a short form. The date pickers and but1, but2 and but6
            // are laid out beneath groupBox1 in InitializeComponent.
            if (lf.cgis == 1)
            {
                base.Height = 300;
            }
            else
            {
                base.Height = 180;
            }
            // Read-only display only: the last closing date, the proposed next one (rqis) and the
            // default costing method.
            this.trq1.Text = lf.jzrq.ToShortDateString();
            this.trq2.Text = this.rqis.ToShortDateString();
            this.tff.Text = lf.set.成本核算方法;
            // With '月结账功能' not set to "是", the closing and reverse-closing buttons are disabled.
            // The range buttons stay enabled, with both pickers on today.
            if (lf.set.月结账功能 != "是")
            {
                MessageBox.Show("系统未启用月结账功能！如要启用，请打开“系统设置-功能设置”进行设置。\n\n月结账：限制修改结账日期之前单据，锁定并结转销售成本。 ", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.but3.Enabled = false;
                this.but4.Enabled = false;
                this.d2.Value = DateTime.Now.Date;
                this.d1.Value = DateTime.Now.Date;
            }
            else
            {
                this.d2.Value = DateTime.Now.Date;
                // The default range runs from the day after the last closing through today, which
                // is the span cbgx uses.
                this.d1.Value = lf.jzrq.AddDays(1.0);
            }
        }

        /// <summary>
        /// Closes the whole d1–d2 span as one costing period. It flags the bills in the span,
        /// deletes every item's snapshots from d1 on, costs each item, and then sets the closing
        /// date to d2.
        /// </summary>
        private void but1_Click(object sender, EventArgs e)
        {
            string sql = "是否进行多月结账? 开始日期:" + this.d1.Value.ToShortDateString() + "  结束日期:" + this.d2.Value.ToShortDateString() + " \n\n系统将会重写此时间段内所有成本,并完成结账,请耐心等待.";
            if (MessageBox.Show(sql, lf.ts, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                return;
            }
            this.jzok = false;
            // The item list (bh, jj, cbis) is read before any update so the loop works on a fixed
            // set, in bh order.
            db_class db = new db_class("select bh,hh,jj,cbis from spb order by bh");
            // This db object also runs the flag updates, the spcb delete and the final setis
            // update, so the timeout covers all of them. gd, qyjq and ydjq open their own db_class
            // instances.
            db.cmd.CommandTimeout = 0x3e7;
            DataTable goods = db.GetDataView().Table;
            // Clearing first ensures rows from an earlier range lose jzbs=1. The cost methods
            // select sales, sales returns and purchase receipts by this flag instead of by date.
            db.cmd.CommandText = "update xsdmx set jzbs= 0 where jzbs=1 ;update xsthdmx set jzbs= 0 where jzbs=1;update rkdmx set jzbs= 0 where jzbs=1   ";
            if (db.GetRunRowNum() >= -1)
            {
                // Flags the detail rows whose header bill (xsd, xsthd, rkd) is dated within d1..d2
                // inclusive. The dates are bound as short date strings.
                db.cmd.CommandText = "update xsdmx set jzbs= 1 where bh in (select bh from xsd where rq>=@rq1 and rq<=@rq2);\r\n                                    update xsthdmx set jzbs= 1 where bh in (select bh from xsthd where rq>=@rq1 and rq<=@rq2) ;\r\n                                    update rkdmx set jzbs= 1 where bh in (select bh from rkd where rq>=@rq1 and rq<=@rq2 )";
                db.add("rq1", this.d1.Value.ToShortDateString());
                db.add("rq2", this.d2.Value.ToShortDateString());
                if (db.GetRunRowNum() >= -1)
                {
                    // Snapshots dated d1 or later are deleted, so the first month's opening
                    // lookup still finds the snapshot dated d1 - 1.
                    db.cmd.CommandText = "delete from spcb where rq>=@rq1";
                    if (db.GetRunRowNum() >= -1)
                    {
                        // count drives the progress text. anyOk and failed decide afterwards
                        // whether the closing date may move.
                        int count = 0;
                        bool anyOk = false;
                        bool failed = false;
                        lf.ww.Show("", this);
                        lf.ww.bstop.Enabled = true;
                        // lf.ww.stop is checked before each item. Returning here leaves the
                        // closing date unchanged, but the cbj values and snapshots already written
                        // for earlier items stay.
                        foreach (DataRow row in goods.Rows)
                        {
                            if (lf.ww.stop)
                            {
                                lf.ww.Hide();
                                return;
                            }
                            count++;
                            // count % 50 == 1 refreshes the text on items 1, 51, 101 and so on,
                            // rather than on every item.
                            if ((count % 50) == 1)
                            {
                                lf.ww.ts.Text = "共" + goods.Rows.Count + "个,第" + count + "个,请等待......";
                            }
                            // cbis values 1 to 4 override the default per item; any other value
                            // keeps lf.set.成本核算方法. Example: cbis 4 gives "先进先出法", which none of
                            // the three dispatch checks below accepts.
                            string costAccounting = lf.set.成本核算方法;
                            int cbis = int.Parse(row["cbis"].ToString());
                            int codeis = int.Parse(row["bh"].ToString());
                            decimal cbjis = decimal.Parse(row["jj"].ToString());
                            if (cbis == 1)
                            {
                                costAccounting = "全月一次加权平均法";
                            }
                            if (cbis == 2)
                            {
                                costAccounting = "移动加权平均法";
                            }
                            if (cbis == 3)
                            {
                                costAccounting = "固定成本法";
                            }
                            if (cbis == 4)
                            {
                                costAccounting = "先进先出法";
                            }
                            // costed is true only for methods that have a handler here. An item on
                            // any other method leaves both anyOk and failed untouched, so it can't
                            // block the closing by itself, but a run where no item succeeded
                            // leaves the date where it was.
                            bool costed = costAccounting == "固定成本法" || costAccounting.Contains("移动加权") || costAccounting.Contains("全月");
                            this.jzok = false;
                            if (costAccounting == "固定成本法")
                            {
                                this.gd(codeis, cbjis);
                            }
                            if (costAccounting.Contains("移动加权"))
                            {
                                this.ydjq(codeis, cbjis);
                            }
                            if (costAccounting.Contains("全月"))
                            {
                                this.qyjq(codeis, cbjis);
                            }
                            // jzok was reset just above, so here it reflects only this item's
                            // handler.
                            if (this.jzok)
                            {
                                anyOk = true;
                            }
                            else if (costed)
                            {
                                failed = true;
                            }
                        }
                        lf.ww.Hide();
                        // The closing date is moved only when no costed item failed and at least
                        // one succeeded. It must update exactly one settings row.
                        if (anyOk && !failed)
                        {
                            // The new closing date is the end of the chosen span, d2.
                            db.cmd.CommandText = " update setis set setis=@jzrq where name='结账日期'";
                            db.add("jzrq", this.d2.Value.ToShortDateString());
                            if (db.GetRunRowNum() == 1)
                            {
                                MessageBox.Show("完成月结账! ", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                lf.jzrq = this.d2.Value;
                                base.Close();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets cbj from purchase prices found in d1..d2. For each item, every bill from one
        /// purchase date up to the next purchase date takes the average price of that date's
        /// receipts. No jzbs flags or spcb snapshots are touched.
        /// </summary>
        private void but2_Click(object sender, EventArgs e)
        {
            string sql = "是否进行重写成本? 开始日期:" + this.d1.Value.ToShortDateString() + "  结束日期:" + this.d2.Value.ToShortDateString() + " \n\n系统将会重写此时间段内所有成本,请耐心等待.";
            if (MessageBox.Show(sql, lf.ts, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                return;
            }
            this.jzok = false;
            db_class db = new db_class("select bh,hh,jj,cbis from spb order by bh");
            db.cmd.CommandTimeout = 0x3e7;
            DataTable goods = db.GetDataView().Table;
            int count = 0;
            lf.ww.Show("", this);
            lf.ww.bstop.Enabled = true;
            foreach (DataRow row in goods.Rows)
            {
                if (lf.ww.stop)
                {
                    lf.ww.Hide();
                    return;
                }
                count++;
                if ((count % 50) == 1)
                {
                    lf.ww.ts.Text = "共" + goods.Rows.Count + "个,第" + count + "个,请等待......";
                }
                // One row per purchase date for the item: the quantity-weighted price
                // SUM(sl*dj)/SUM(sl). Example: receipts of 10 at 5 and 30 at 7 on one date give
                // 260/40 = 6.5. Dates whose average is not above zero are dropped, and the rows
                // come in date order.
                db.cmd.CommandText = "select rq,hh, SUM(rkdmx.sl * rkdmx.dj) / SUM(rkdmx.sl) AS dj from rkd inner join rkdmx on rkd.bh=rkdmx.bh where hh=@bh and rq>=@rq1 and rq<=@rq2\r\n                 group by rq,hh having  SUM(rkdmx.sl * rkdmx.dj) / SUM(rkdmx.sl)>0 order by rq ";
                db.cmd.Parameters.Clear();
                db.add("rq1", this.d1.Value.ToShortDateString());
                db.add("rq2", this.d2.Value.ToShortDateString());
                db.add("bh", row["bh"].ToString());
                DataTable prices = db.GetDataView().Table;
                // A null table ends the whole run at this item.
                if (prices == null)
                {
                    return;
                }
                // Items with no purchase in the range keep their existing cbj.
                if (prices.Rows.Count != 0)
                {
                    // Each price covers [start, end], from the previous segment end to the next
                    // purchase date, and the last price runs on to d2. Example: range day 1 to day
                    // 10, prices 10 on day 3 and 12 on day 7: day 1..7 gets 10, then day 7..10
                    // gets 12. The boundary day 7 ends at 12 because the later update overwrites
                    // it. Bills before the first purchase date take the first price.
                    decimal price = 0M;
                    DateTime start = this.d1.Value.Date;
                    DateTime end = this.d1.Value.Date;
                    for (int i = 0; i < prices.Rows.Count; i++)
                    {
                        price = (decimal)prices.Rows[i]["dj"];
                        if (i == (prices.Rows.Count - 1))
                        {
                            end = this.d2.Value.Date;
                        }
                        else
                        {
                            end = (DateTime)prices.Rows[i + 1]["rq"];
                        }
                        // One batch covers every detail table that carries cbj, each matched by
                        // item (hh) and by its header bill's date.
                        db.cmd.CommandText = "update xsdmx set cbj=@cb where hh=@bh and bh in (select bh from xsd where rq>=@rqst and rq<=@rqend) ;\r\n                                            update xsthdmx set cbj=@cb where hh=@bh and bh in (select bh from xsthd where rq>=@rqst and rq<=@rqend) ;\r\n                                            update rkdmx set cbj=@cb where hh=@bh and bh in (select bh from rkd where rq>=@rqst and rq<=@rqend) ;\r\n                                            update rkthdmx set cbj=@cb where hh=@bh and bh in (select bh from rkthd where rq>=@rqst and rq<=@rqend) ;\r\n                                            update zsdmx set cbj=@cb where hh=@bh and bh in (select bh from zsd where rq>=@rqst and rq<=@rqend) ;\r\n                                            update sydmx set cbj=@cb where hh=@bh and bh in (select bh from syd where rq>=@rqst and rq<=@rqend) ;\r\n                                            update pddmx set cbj=@cb where hh=@bh and bh in (select bh from pdd where rq>=@rqst and rq<=@rqend) ;\r\n                                            update spzhdmx set cbj=@cb where hh=@bh and bh in (select bh from spzhd where rq>=@rqst and rq<=@rqend) ;\r\n                                            update dbdmx set cbj=@cb where hh=@bh and bh in (select bh from dbd where rq>=@rqst and rq<=@rqend) ;\r\n                                            update khpddmx set cbj=@cb where hh=@bh and bh in (select bh from khpdd where rq>=@rqst and rq<=@rqend) ;\r\n                                            update lsdmx set cbj=@cb where hh=@bh and bh in (select bh from lsd where rq>=@rqst and rq<=@rqend)\r\n\r\n                                            ";
                        db.cmd.Parameters.Clear();
                        db.add("rqst", start.ToShortDateString());
                        db.add("rqend", end.ToShortDateString());
                        db.add("cb", price);
                        db.add("bh", row["bh"].ToString());
                        // A result below -1 counts as failure and stops the run; segments and
                        // items already written keep their new cbj.
                        if (db.GetRunRowNum() < -1)
                        {
                            MessageBox.Show("写入成本错误! " + row["bh"].ToString(), lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                        // The next segment starts on this segment's end date, so boundary days are
                        // written twice.
                        start = end;
                    }
                }
            }
            lf.ww.Hide();
            MessageBox.Show("完成! ", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Regular closing from the day after lf.jzrq through rqis. It flags the bills, costs each
        /// item and moves the closing date to rqis. Unlike but1_Click it does not delete spcb
        /// snapshots in bulk; each cost method replaces only its own item's snapshots inside the
        /// range.
        /// </summary>
        private void but3_Click(object sender, EventArgs e)
        {
            string sql = "是否进行月结账? 上次结账日期:" + lf.jzrq.ToShortDateString() + "  本次结账日期:" + this.rqis.ToShortDateString() + " \n\n系统将会重写账期内所有单据成本,请耐心等待.";
            if (MessageBox.Show(sql, lf.ts, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                return;
            }
            this.jzok = false;
            // The pickers are overwritten because gd, qyjq and ydjq read the range from them.
            this.d1.Value = lf.jzrq.AddDays(1.0);
            this.d2.Value = this.rqis;
            db_class db = new db_class("select bh,hh,jj,cbis from spb order by bh");
            db.cmd.CommandTimeout = 0x3e7;
            DataTable goods = db.GetDataView().Table;
            db.cmd.CommandText = "update xsdmx set jzbs= 0 where jzbs=1 ;update xsthdmx set jzbs= 0 where jzbs=1;update rkdmx set jzbs= 0 where jzbs=1   ";
            if (db.GetRunRowNum() >= -1)
            {
                db.cmd.CommandText = "update xsdmx set jzbs= 1 where bh in (select bh from xsd where rq>=@rq1 and rq<=@rq2);\r\n                                    update xsthdmx set jzbs= 1 where bh in (select bh from xsthd where rq>=@rq1 and rq<=@rq2) ;\r\n                                    update rkdmx set jzbs= 1 where bh in (select bh from rkd where rq>=@rq1 and rq<=@rq2 )";
                db.add("rq1", this.d1.Value.ToShortDateString());
                db.add("rq2", this.d2.Value.ToShortDateString());
                if (db.GetRunRowNum() >= -1)
                {
                    int count = 0;
                    bool anyOk = false;
                    bool failed = false;
                    lf.ww.Show("", this);
                    lf.ww.bstop.Enabled = true;
                    foreach (DataRow row in goods.Rows)
                    {
                        if (lf.ww.stop)
                        {
                            lf.ww.Hide();
                            return;
                        }
                        count++;
                        if ((count % 50) == 1)
                        {
                            lf.ww.ts.Text = "共" + goods.Rows.Count + "个,第" + count + "个,请等待......";
                        }
                        string costAccounting = lf.set.成本核算方法;
                        int cbis = int.Parse(row["cbis"].ToString());
                        int codeis = int.Parse(row["bh"].ToString());
                        decimal cbjis = decimal.Parse(row["jj"].ToString());
                        if (cbis == 1)
                        {
                            costAccounting = "全月一次加权平均法";
                        }
                        if (cbis == 2)
                        {
                            costAccounting = "移动加权平均法";
                        }
                        if (cbis == 3)
                        {
                            costAccounting = "固定成本法";
                        }
                        if (cbis == 4)
                        {
                            costAccounting = "先进先出法";
                        }
                        bool costed = costAccounting == "固定成本法" || costAccounting.Contains("移动加权") || costAccounting.Contains("全月");
                        this.jzok = false;
                        if (costAccounting == "固定成本法")
                        {
                            this.gd(codeis, cbjis);
                        }
                        if (costAccounting.Contains("移动加权"))
                        {
                            this.ydjq(codeis, cbjis);
                        }
                        if (costAccounting.Contains("全月"))
                        {
                            this.qyjq(codeis, cbjis);
                        }
                        if (this.jzok)
                        {
                            anyOk = true;
                        }
                        else if (costed)
                        {
                            failed = true;
                        }
                    }
                    lf.ww.Hide();
                    // The same gate as in but1_Click, with rqis as the new closing date.
                    if (anyOk && !failed)
                    {
                        db.cmd.CommandText = "update setis set setis=@jzrq where name='结账日期'";
                        db.add("jzrq", this.rqis.ToShortDateString());
                        if (db.GetRunRowNum() == 1)
                        {
                            MessageBox.Show("完成月结账! ", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            lf.jzrq = this.rqis;
                            base.Close();
                        }
                    }
                }
            }
        }

        private void but4_Click(object sender, EventArgs e)
        {
            // Steps back to the last day of the month before lf.jzrq. Example: lf.jzrq on the 30th
            // of month M; subtracting 30 days gives the last day of M-1.
            DateTime time = lf.jzrq.AddDays((double)-lf.jzrq.Day);
            string sql = "是否进行反结账? 原结账日期:" + lf.jzrq.ToShortDateString() + "  反结后结账日期:" + time.ToShortDateString() + " \n\n";
            if (MessageBox.Show(sql, lf.ts, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                return;
            }
            // Only the stored closing date and lf.jzrq change; cbj values and spcb snapshots
            // written by earlier closings stay as they are.
            db_class db = new db_class("update setis set setis=@jzrq where name='结账日期'");
            db.add("jzrq", time.ToShortDateString());
            if (db.GetRunRowNum() == 1)
            {
                MessageBox.Show("完成反结账! ", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                lf.jzrq = time;
                base.Close();
            }
        }

        private void but5_Click(object sender, EventArgs e)
        {
            this.cbgx();
        }

        /// <summary>
        /// Public entry point that recosts from the day after lf.jzrq through today using the same
        /// per-item dispatch as the closing buttons. It does not move the closing date.
        /// </summary>
        public void cbgx()
        {
            string sql = "是否重新计算并写入当期成本? 写入开始日期:" + lf.jzrq.AddDays(1.0).ToShortDateString() + " 结束日期:" + DateTime.Now.ToShortDateString() + " \n\n系统将会重写此时间段所有单据成本,请耐心等待.";
            if (MessageBox.Show(sql, lf.ts, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                return;
            }
            this.jzok = false;
            // The cost methods read these pickers, so the range must be set before the loop.
            this.d1.Value = lf.jzrq.AddDays(1.0);
            this.d2.Value = DateTime.Now.Date;
            db_class db = new db_class("select bh,hh,jj,cbis from spb order by bh");
            db.cmd.CommandTimeout = 0x3e7;
            DataTable goods = db.GetDataView().Table;
            db.cmd.CommandText = "update xsdmx set jzbs= 0 where jzbs=1 ;update xsthdmx set jzbs= 0 where jzbs=1;update rkdmx set jzbs= 0 where jzbs=1   ";
            if (db.GetRunRowNum() >= -1)
            {
                db.cmd.CommandText = "update xsdmx set jzbs= 1 where bh in (select bh from xsd where rq>=@rq1 and rq<=@rq2);\r\n                                    update xsthdmx set jzbs= 1 where bh in (select bh from xsthd where rq>=@rq1 and rq<=@rq2) ;\r\n                                    update rkdmx set jzbs= 1 where bh in (select bh from rkd where rq>=@rq1 and rq<=@rq2 )";
                db.add("rq1", this.d1.Value.ToShortDateString());
                db.add("rq2", this.d2.Value.ToShortDateString());
                if (db.GetRunRowNum() >= -1)
                {
                    int count = 0;
                    lf.ww.Show("", this);
                    lf.ww.bstop.Enabled = true;
                    foreach (DataRow row in goods.Rows)
                    {
                        if (lf.ww.stop)
                        {
                            lf.ww.Hide();
                            return;
                        }
                        count++;
                        if ((count % 50) == 1)
                        {
                            lf.ww.ts.Text = "共" + goods.Rows.Count + "个,第" + count + "个,请等待......";
                        }
                        string costAccounting = lf.set.成本核算方法;
                        int cbis = int.Parse(row["cbis"].ToString());
                        int codeis = int.Parse(row["bh"].ToString());
                        decimal cbjis = decimal.Parse(row["jj"].ToString());
                        if (cbis == 1)
                        {
                            costAccounting = "全月一次加权平均法";
                        }
                        if (cbis == 2)
                        {
                            costAccounting = "移动加权平均法";
                        }
                        if (cbis == 3)
                        {
                            costAccounting = "固定成本法";
                        }
                        if (cbis == 4)
                        {
                            costAccounting = "先进先出法";
                        }
                        // jzok is not reset per item here, so once one item succeeds the flag
                        // stays true for the rest of the run.
                        if (costAccounting == "固定成本法")
                        {
                            this.gd(codeis, cbjis);
                        }
                        if (costAccounting.Contains("移动加权"))
                        {
                            this.ydjq(codeis, cbjis);
                        }
                        if (costAccounting.Contains("全月"))
                        {
                            this.qyjq(codeis, cbjis);
                        }
                    }
                    lf.ww.Hide();
                    // The success message and close happen when at least one item's snapshot was
                    // written; items that failed along the way do not prevent it.
                    if (this.jzok)
                    {
                        MessageBox.Show("完成成本写入! ", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        base.Close();
                    }
                }
            }
        }

        private void but6_Click(object sender, EventArgs e)
        {
            string sql = "是否用进价重写成本? 开始日期:" + this.d1.Value.ToShortDateString() + "  结束日期:" + this.d2.Value.ToShortDateString() + " \n\n系统将会重写此时间段内所有成本,请耐心等待.";
            if (MessageBox.Show(sql, lf.ts, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                return;
            }
            this.jzok = false;
            // The ckb query only serves as a gate: the rewrite runs only if db.ok is set.
            db_class db = new db_class("select * from ckb");
            if (db.ok)
            {
                // Every detail row whose header bill is dated in d1..d2 gets cbj set to its item's
                // current spb.jj, across all listed tables at once.
                db.cmd.CommandText = "update xsdmx set cbj=(select jj from spb where bh=xsdmx.hh) where  bh in (select bh from xsd where rq>=@rqst and rq<=@rqend) ;\r\n                                            update xsthdmx set cbj=(select jj from spb where bh=xsthdmx.hh) where  bh in (select bh from xsthd where rq>=@rqst and rq<=@rqend) ;\r\n                                            update rkdmx set cbj=(select jj from spb where bh=rkdmx.hh) where  bh in (select bh from rkd where rq>=@rqst and rq<=@rqend) ;\r\n                                            update rkthdmx set cbj=(select jj from spb where bh=rkthdmx.hh) where  bh in (select bh from rkthd where rq>=@rqst and rq<=@rqend) ;\r\n                                            update zsdmx set cbj=(select jj from spb where bh=zsdmx.hh) where  bh in (select bh from zsd where rq>=@rqst and rq<=@rqend) ;\r\n                                            update sydmx set cbj=(select jj from spb where bh=sydmx.hh) where  bh in (select bh from syd where rq>=@rqst and rq<=@rqend) ;\r\n                                            update pddmx set cbj=(select jj from spb where bh=pddmx.hh) where  bh in (select bh from pdd where rq>=@rqst and rq<=@rqend) ;\r\n                                            update spzhdmx set cbj=(select jj from spb where bh=spzhdmx.hh) where  bh in (select bh from spzhd where rq>=@rqst and rq<=@rqend) ;\r\n                                            update dbdmx set cbj=(select jj from spb where bh=dbdmx.hh) where  bh in (select bh from dbd where rq>=@rqst and rq<=@rqend) ;\r\n                                            update khpddmx set cbj=(select jj from spb where bh=khpddmx.hh) where  bh in (select bh from khpdd where rq>=@rqst and rq<=@rqend) ;\r\n                                            update lsdmx set cbj=(select jj from spb where bh=lsdmx.hh) where  bh in (select bh from lsd where rq>=@rqst and rq<=@rqend)\r\n\r\n                                            ";
                db.add("rqst", this.d1.Value.ToShortDateString());
                db.add("rqend", this.d2.Value.ToShortDateString());
                // The returned count is shown in the success message; a value below -1 counts as
                // failure.
                int rows = db.GetRunRowNum();
                if (rows < -1)
                {
                    MessageBox.Show("写入成本错误! ", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show("完成写入! " + rows, lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// Fixed-cost method: writes cbjis (the item's spb.jj) as cbj on the flagged and
        /// date-matched detail rows. It then records an end snapshot at that fixed price, with tjje
        /// holding the gap between the fixed valuation and the amount built up from the period's
        /// actual flows.
        /// </summary>
        private void gd(int bhis, decimal cbjis)
        {
            // Sales and sales-return rows are chosen by jzbs=1; the other tables take every bill
            // dated d1 or later, with no upper bound in this statement. Assembly rows (spzhdmx,
            // khzhdmx) also get dj set to the same value.
            db_class db = new db_class("update xsdmx set cbj= @cbj where hh=@bhis and jzbs=1 ;\r\n                                            update xsthdmx set cbj= @cbj  where hh=@bhis and  jzbs=1 ;\r\n                                            update rkthdmx set cbj= @cbj where hh=@bhis and bh in (select bh from rkthd where rq>=@rq1 ) ;\r\n                                            update zsdmx set cbj= @cbj where hh=@bhis and bh in (select bh from zsd where rq>=@rq1 ) ;\r\n                                            update sydmx set cbj= @cbj where hh=@bhis and bh in (select bh from syd where rq>=@rq1 ) ;\r\n                                            update pddmx set cbj= @cbj where hh=@bhis and bh in (select bh from pdd where rq>=@rq1 ) ;\r\n                                            update lsdmx set cbj= @cbj  where hh=@bhis and bh in (select bh from lsd where rq>=@rq1 );\r\n                                            update khpddmx set cbj= @cbj  where hh=@bhis and bh in (select bh from khpdd where rq>=@rq1);\r\n                                            update spzhdmx set cbj= @cbj,dj= @cbj  where hh=@bhis and bh in (select bh from spzhd where rq>=@rq1);\r\n                                            update khzhdmx set cbj= @cbj ,dj= @cbj where hh=@bhis and bh in (select bh from khzhd where rq>=@rq1);\r\n                                            update dbdmx set cbj= @cbj  where hh=@bhis and bh in (select bh from dbd where rq>=@rq1 )\r\n                                            ");
            db.add("bhis", bhis);
            db.add("cbj", cbjis);
            db.add("rq1", this.d1.Value.ToShortDateString());
            db.add("rq2", this.d2.Value.ToShortDateString());
            // On failure only a message is shown and jzok stays false, which the closing loops
            // count as a failed item.
            if (db.GetRunRowNum() < -1)
            {
                MessageBox.Show(" 写入成本失败!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                decimal openSl = 0M;
                decimal openJe = 0M;
                decimal periodSl = 0M;
                decimal periodJe = 0M;
                // The opening is the snapshot of any type (lx>0) dated the day before d1, normally
                // the one the previous closing wrote with its d2. Without one, the opening is zero
                // quantity and zero amount.
                db.cmd.CommandText = "select sl,sl*dj as je from spcb where lx>0 and  hh=@bhis and rq=@rqqc";
                db.add("rqqc", this.d1.Value.AddDays(-1.0).ToShortDateString());
                DataTable table = db.GetDataView().Table;
                if (table.Rows.Count != 0)
                {
                    openSl = decimal.Parse(table.Rows[0]["sl"].ToString());
                    openJe = decimal.Parse(table.Rows[0]["je"].ToString());
                }
                // Net movement in d1..d2. Purchase receipts count in at purchase price dj. Sales
                // returns, 损益, 盘点 and 组合 rows count in at cbj. Purchase returns, sales and 赠送 rows
                // count out at cbj.
                string cmdText = "\r\n                                select sum(sl) as slint,0 as slout,sum(sl*dj) as jeint,0 as jeout from rkdmx where hh=@bhis and jzbs=1  union all\r\n                                SELECT 0,sum(rkthdmx.sl),0,sum(rkthdmx.sl*cbj)  FROM rkthdmx INNER JOIN rkthd ON rkthdmx.bh = rkthd.bh  where hh=@bhis and rq>=@rq1 and rq<=@rq2 union all\r\n\r\n                                select 0,sum(sl),0,sum(sl*cbj) from xsdmx where hh=@bhis and jzbs=1  union all\r\n                                select sum(sl),0,sum(sl*cbj),0 from xsthdmx where hh=@bhis and jzbs=1  union all\r\n\r\n                                SELECT 0,sum(zsdmx.sl),0,sum(zsdmx.sl*cbj)  FROM zsdmx INNER JOIN zsd ON zsdmx.bh = zsd.bh  where hh=@bhis and rq>=@rq1 and rq<=@rq2 union all\r\n\r\n                                SELECT sum(sydmx.sl),0,sum(sydmx.sl*cbj),0  FROM sydmx INNER JOIN syd ON sydmx.bh = syd.bh  where hh=@bhis and rq>=@rq1 and rq<=@rq2 union all\r\n                                SELECT sum(pddmx.sl),0,sum(pddmx.sl*cbj),0  FROM pddmx INNER JOIN pdd ON pddmx.bh = pdd.bh  where hh=@bhis and rq>=@rq1 and rq<=@rq2 union all\r\n                                SELECT sum(spzhdmx.sl),0,sum(spzhdmx.sl*cbj),0  FROM spzhdmx INNER JOIN spzhd ON spzhdmx.bh = spzhd.bh  where hh=@bhis and rq>=@rq1 and rq<=@rq2 \r\n\r\n                                ";
                // isnull turns an item with no movement into 0 and 0 instead of null, so the parse
                // below gets a number.
                db.cmd.CommandText = "select isnull(sum(slint-slout),0) as slall,isnull(sum(jeint-jeout),0) as jeall from (" + cmdText + ") as cbmx ";
                table = db.GetDataView().Table;
                periodSl = decimal.Parse(table.Rows[0][0].ToString());
                periodJe = decimal.Parse(table.Rows[0][1].ToString());
                // Example: opening 10 units worth 100, then 5 bought at 12 (60) and 3 sold at cbj
                // 10 (30): periodSl 2, periodJe 30, so endSl 12 and endJe 130. At a fixed price of
                // 10, endCostJe is 120 and tjje is -10.
                decimal endSl = openSl + periodSl;
                decimal endJe = openJe + periodJe;
                decimal endCostJe = endSl * cbjis;
                decimal tjje = endCostJe - endJe;
                // Deleting this item's snapshots inside d1..d2 first lets a rerun of the same
                // range replace its snapshot instead of adding a second one. lx 3 marks it as
                // written by this method.
                db.cmd.CommandText = "delete from spcb where hh=@hh and (rq<=@rq2 and rq>=@rq1); insert into spcb (hh,sl,dj,lx,rq,tjje) values (@hh,@sl,@dj,@lx,@rq2,@tjje)";
                db.cmd.Parameters.Clear();
                db.add("hh", bhis);
                db.add("sl", endSl);
                db.add("dj", cbjis);
                db.add("lx", 3);
                db.add("tjje", tjje);
                db.add("rq2", this.d2.Value.ToShortDateString());
                db.add("rq1", this.d1.Value.ToShortDateString());
                // The batch has to report at least one row, which the insert alone supplies,
                // before the item counts as done.
                if (db.GetRunRowNum() < 1)
                {
                    MessageBox.Show("写期末成本错误! ", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else
                {
                    this.jzok = true;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Runs only when the constructor's permission check passes. It wires but1 to but6 to their
        /// Click handlers and Load to bb_jz_old_Load.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(bb_jz_old));
            this.but3 = new but();
            this.but4 = new but();
            this.but5 = new but();
            this.trq1 = new txt();
            this.lab1 = new lab();
            this.lab2 = new lab();
            this.trq2 = new txt();
            this.lab3 = new lab();
            this.tff = new txt();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.d2 = new System.Windows.Forms.DateTimePicker();
            this.d1 = new System.Windows.Forms.DateTimePicker();
            this.lab4 = new lab();
            this.lab5 = new lab();
            this.but1 = new but();
            this.but2 = new but();
            this.but6 = new but();
            base.SuspendLayout();
            this.but3.AutoSize = true;
            this.but3.Font = new Font("宋体", 11f);
            this.but3.Image = (Image)resources.GetObject("but3.Image");
            this.but3.ImageAlign = ContentAlignment.MiddleLeft;
            this.but3.Location = new Point(0x14b, 0x11);
            this.but3.Name = "but3";
            this.but3.Size = new Size(0x74, 0x1a);
            this.but3.TabIndex = 3;
            this.but3.Text = "进行月结账";
            this.but3.TextAlign = ContentAlignment.MiddleRight;
            this.but3.UseVisualStyleBackColor = true;
            this.but3.Click += new EventHandler(this.but3_Click);
            this.but4.AutoSize = true;
            this.but4.Font = new Font("宋体", 11f);
            this.but4.Image = (Image)resources.GetObject("but4.Image");
            this.but4.ImageAlign = ContentAlignment.MiddleLeft;
            this.but4.Location = new Point(0x14b, 0x3b);
            this.but4.Name = "but4";
            this.but4.Size = new Size(0x74, 0x1a);
            this.but4.TabIndex = 4;
            this.but4.Text = "进行反结账";
            this.but4.TextAlign = ContentAlignment.MiddleRight;
            this.but4.UseVisualStyleBackColor = true;
            this.but4.Click += new EventHandler(this.but4_Click);
            this.but5.AutoSize = true;
            this.but5.Font = new Font("宋体", 11f);
            this.but5.Image = (Image)resources.GetObject("but5.Image");
            this.but5.ImageAlign = ContentAlignment.MiddleLeft;
            this.but5.Location = new Point(0x14b, 0x64);
            this.but5.Name = "but5";
            this.but5.Size = new Size(0x74, 0x1a);
            this.but5.TabIndex = 5;
            this.but5.Text = " 写入成本";
            this.but5.UseVisualStyleBackColor = true;
            this.but5.Click += new EventHandler(this.but5_Click);
            this.trq1.Font = new Font("宋体", 11f);
            this.trq1.Location = new Point(0x95, 0x11);
            this.trq1.MaxByteLength = 0;
            this.trq1.Name = "trq1";
            this.trq1.ReadOnly = true;
            this.trq1.Size = new Size(160, 0x18);
            this.trq1.TabIndex = 0;
            this.lab1.AutoSize = true;
            this.lab1.Font = new Font("宋体", 11f);
            this.lab1.Location = new Point(0x15, 20);
            this.lab1.Name = "lab1";
            this.lab1.Size = new Size(0x69, 15);
            this.lab1.TabIndex = 6;
            this.lab1.Text = "上次结账日期:";
            this.lab2.AutoSize = true;
            this.lab2.Font = new Font("宋体", 11f);
            this.lab2.Location = new Point(0x15, 0x3e);
            this.lab2.Name = "lab2";
            this.lab2.Size = new Size(0x69, 15);
            this.lab2.TabIndex = 8;
            this.lab2.Text = "本次结账日期:";
            this.trq2.Font = new Font("宋体", 11f);
            this.trq2.Location = new Point(0x95, 0x3b);
            this.trq2.MaxByteLength = 0;
            this.trq2.Name = "trq2";
            this.trq2.ReadOnly = true;
            this.trq2.Size = new Size(160, 0x18);
            this.trq2.TabIndex = 1;
            this.lab3.AutoSize = true;
            this.lab3.Font = new Font("宋体", 11f);
            this.lab3.Location = new Point(0x15, 0x67);
            this.lab3.Name = "lab3";
            this.lab3.Size = new Size(0x69, 15);
            this.lab3.TabIndex = 10;
            this.lab3.Text = "成本核算方法:";
            this.tff.Font = new Font("宋体", 11f);
            this.tff.Location = new Point(0x95, 100);
            this.tff.MaxByteLength = 0;
            this.tff.Name = "tff";
            this.tff.ReadOnly = true;
            this.tff.Size = new Size(160, 0x18);
            this.tff.TabIndex = 2;
            this.groupBox1.Location = new Point(-18, 0x8d);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(0x235, 9);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.d2.Checked = false;
            this.d2.Font = new Font("宋体", 10f);
            this.d2.Location = new Point(0x142, 0xb2);
            this.d2.MaxDate = new DateTime(0x834, 12, 0x1f, 0, 0, 0, 0);
            this.d2.MinDate = new DateTime(0x7d0, 1, 1, 0, 0, 0, 0);
            this.d2.Name = "d2";
            this.d2.Size = new Size(0x7d, 0x17);
            this.d2.TabIndex = 0x12;
            this.d1.Font = new Font("宋体", 10f);
            this.d1.Location = new Point(0x67, 0xb2);
            this.d1.MaxDate = new DateTime(0x834, 12, 0x1f, 0, 0, 0, 0);
            this.d1.MinDate = new DateTime(0x7d0, 1, 1, 0, 0, 0, 0);
            this.d1.Name = "d1";
            this.d1.Size = new Size(0x7d, 0x17);
            this.d1.TabIndex = 0x11;
            this.lab4.AutoSize = true;
            this.lab4.Font = new Font("宋体", 11f);
            this.lab4.Location = new Point(0x18, 0xb6);
            this.lab4.Name = "lab4";
            this.lab4.Size = new Size(0x4b, 15);
            this.lab4.TabIndex = 0x13;
            this.lab4.Text = "开始日期:";
            this.lab5.AutoSize = true;
            this.lab5.Font = new Font("宋体", 11f);
            this.lab5.Location = new Point(0xef, 0xb6);
            this.lab5.Name = "lab5";
            this.lab5.Size = new Size(0x4b, 15);
            this.lab5.TabIndex = 20;
            this.lab5.Text = "结束日期:";
            this.but1.AutoSize = true;
            this.but1.Font = new Font("宋体", 11f);
            this.but1.ImageAlign = ContentAlignment.MiddleLeft;
            this.but1.Location = new Point(0x1b, 0xda);
            this.but1.Name = "but1";
            this.but1.Size = new Size(0x89, 0x1a);
            this.but1.TabIndex = 0x15;
            this.but1.Text = "重写指定时间成本";
            this.but1.Click += new EventHandler(this.but1_Click);
            this.but2.AutoSize = true;
            this.but2.Font = new Font("宋体", 11f);
            this.but2.ImageAlign = ContentAlignment.MiddleLeft;
            this.but2.Location = new Point(170, 0xda);
            this.but2.Name = "but2";
            this.but2.Size = new Size(0x89, 0x1a);
            this.but2.TabIndex = 0x16;
            this.but2.Text = "最新进价重写成本";
            this.but2.Click += new EventHandler(this.but2_Click);
            this.but6.AutoSize = true;
            this.but6.Font = new Font("宋体", 11f);
            this.but6.ImageAlign = ContentAlignment.MiddleLeft;
            this.but6.Location = new Point(310, 0xda);
            this.but6.Name = "but6";
            this.but6.Size = new Size(0x89, 0x1a);
            this.but6.TabIndex = 0x17;
            this.but6.Text = "商品进价重写成本";
            this.but6.Click += new EventHandler(this.but6_Click);
            base.AutoScroll = false;
            this.ClientSize = new Size(0x1d1, 0x105);
            base.Controls.Add(this.but6);
            base.Controls.Add(this.but2);
            base.Controls.Add(this.but1);
            base.Controls.Add(this.lab5);
            base.Controls.Add(this.lab4);
            base.Controls.Add(this.d2);
            base.Controls.Add(this.d1);
            base.Controls.Add(this.groupBox1);
            base.Controls.Add(this.lab3);
            base.Controls.Add(this.tff);
            base.Controls.Add(this.lab2);
            base.Controls.Add(this.trq2);
            base.Controls.Add(this.lab1);
            base.Controls.Add(this.trq1);
            base.Controls.Add(this.but5);
            base.Controls.Add(this.but4);
            base.Controls.Add(this.but3);
            base.KeyPreview = true;
            base.Name = "bb_jz_old";
            this.Text = "月结";
            base.Load += new EventHandler(this.bb_jz_old_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Full-month weighted average: one unit cost for the whole range, worked out from the
        /// opening snapshot plus all flagged purchase receipts. It is written as cbj on the
        /// outgoing rows, then an end snapshot records the quantity and tjje.
        /// </summary>
        private void qyjq(int bhis, decimal cbjis)
        {
            db_class db = new db_class("select sl,dj,sl*dj as je from spcb where lx>0 and  hh=@bhis and rq=@rqqc");
            db.add("bhis", bhis);
            db.add("rqqc", this.d1.Value.AddDays(-1.0).ToShortDateString());
            DataTable opening = db.GetDataView().Table;
            // Only purchase receipts flagged jzbs=1 feed the average; returns and adjustments do
            // not.
            db.cmd.CommandText = "select isnull(sum(sl),0) as slall,isnull(sum(sl*dj),0) as jeall from rkdmx where hh=@bhis and jzbs=1";
            DataTable inbound = db.GetDataView().Table;
            decimal sl = 0M;
            decimal je = 0M;
            decimal dj = 0M;
            if (opening.Rows.Count != 0)
            {
                sl = decimal.Parse(opening.Rows[0]["sl"].ToString());
                je = decimal.Parse(opening.Rows[0]["je"].ToString());
                dj = decimal.Parse(opening.Rows[0]["dj"].ToString());
            }
            sl += decimal.Parse(inbound.Rows[0]["slall"].ToString());
            je += decimal.Parse(inbound.Rows[0]["jeall"].ToString());
            // With a zero combined quantity, dj stays at the opening snapshot's dj, or 0 when
            // there is none. Example: opening 10 units worth 80 plus receipts of 30 units worth
            // 360 gives sl 40, je 440 and dj 11.
            if (sl != 0M)
            {
                dj = je / sl;
            }
            // The same row selection as in gd: flagged sales and sales returns, plus other bills
            // dated d1 or later.
            db.cmd.CommandText = "update xsdmx set cbj= @cbj where hh=@bhis and jzbs=1 ;\r\n                                            update xsthdmx set cbj= @cbj  where hh=@bhis and  jzbs=1 ;\r\n                                            update rkthdmx set cbj= @cbj where hh=@bhis and bh in (select bh from rkthd where rq>=@rq1 ) ;\r\n                                            update zsdmx set cbj= @cbj where hh=@bhis and bh in (select bh from zsd where rq>=@rq1 ) ;\r\n                                            update sydmx set cbj= @cbj where hh=@bhis and bh in (select bh from syd where rq>=@rq1 ) ;\r\n                                            update pddmx set cbj= @cbj where hh=@bhis and bh in (select bh from pdd where rq>=@rq1 ) ;\r\n                                            update lsdmx set cbj= @cbj  where hh=@bhis and bh in (select bh from lsd where rq>=@rq1 );\r\n                                            update khpddmx set cbj= @cbj  where hh=@bhis and bh in (select bh from khpdd where rq>=@rq1);\r\n                                            update spzhdmx set cbj= @cbj,dj= @cbj  where hh=@bhis and bh in (select bh from spzhd where rq>=@rq1);\r\n                                            update khzhdmx set cbj= @cbj ,dj= @cbj where hh=@bhis and bh in (select bh from khzhd where rq>=@rq1);\r\n                                            update dbdmx set cbj= @cbj  where hh=@bhis and bh in (select bh from dbd where rq>=@rq1 );\r\n                                            ";
            db.add("rq1", this.d1.Value.ToShortDateString());
            db.add("rq2", this.d2.Value.ToShortDateString());
            db.add("cbj", dj);
            if (db.GetRunRowNum() < -1)
            {
                MessageBox.Show(" 写入成本失败!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                decimal openSl = 0M;
                decimal openJe = 0M;
                decimal periodJe = 0M;
                decimal periodSl = 0M;
                decimal endSl = 0M;
                decimal endJe = 0M;
                decimal endCostJe = 0M;
                decimal tjje = 0M;
                string str = "\r\n                                select sum(sl) as slint,0 as slout,sum(sl*dj) as jeint,0 as jeout from rkdmx where hh=@bhis and jzbs=1  union all\r\n                                SELECT 0,sum(rkthdmx.sl),0,sum(rkthdmx.sl*cbj)  FROM rkthdmx INNER JOIN rkthd ON rkthdmx.bh = rkthd.bh  where hh=@bhis and rq>=@rq1 and rq<=@rq2 union all\r\n\r\n                                select 0,sum(sl),0,sum(sl*cbj) from xsdmx where hh=@bhis and jzbs=1  union all\r\n                                select sum(sl),0,sum(sl*cbj),0 from xsthdmx where hh=@bhis and jzbs=1  union all\r\n\r\n                                SELECT 0,sum(zsdmx.sl),0,sum(zsdmx.sl*cbj)  FROM zsdmx INNER JOIN zsd ON zsdmx.bh = zsd.bh  where hh=@bhis and rq>=@rq1 and rq<=@rq2 union all\r\n\r\n                                SELECT sum(sydmx.sl),0,sum(sydmx.sl*cbj),0  FROM sydmx INNER JOIN syd ON sydmx.bh = syd.bh  where hh=@bhis and rq>=@rq1 and rq<=@rq2 union all\r\n                                SELECT sum(pddmx.sl),0,sum(pddmx.sl*cbj),0  FROM pddmx INNER JOIN pdd ON pddmx.bh = pdd.bh  where hh=@bhis and rq>=@rq1 and rq<=@rq2 union all\r\n                                SELECT sum(spzhdmx.sl),0,sum(spzhdmx.sl*cbj),0  FROM spzhdmx INNER JOIN spzhd ON spzhdmx.bh = spzhd.bh  where hh=@bhis and rq>=@rq1 and rq<=@rq2 \r\n\r\n                                ";
                db.cmd.CommandText = "select isnull(sum(slint-slout),0) as slall,isnull(sum(jeint-jeout),0) as jeall from (" + str + ") as cbmx ";
                DataTable summary = db.GetDataView().Table;
                periodSl = decimal.Parse(summary.Rows[0][0].ToString());
                periodJe = decimal.Parse(summary.Rows[0][1].ToString());
                // The opening row is read again so the end quantity and amount start from the same
                // snapshot the average used.
                if (opening.Rows.Count != 0)
                {
                    openSl = decimal.Parse(opening.Rows[0]["sl"].ToString());
                    openJe = decimal.Parse(opening.Rows[0]["je"].ToString());
                }
                endSl = openSl + periodSl;
                endJe = openJe + periodJe;
                // Example: endSl 12 valued at dj 11 gives 132; with endJe 130 from actual flows,
                // tjje is 2.
                endCostJe = dj * endSl;
                tjje = endCostJe - endJe;
                db.cmd.CommandText = "delete from spcb where hh=@hh and (rq<=@rq2 and rq>=@rq1); insert into spcb (hh,sl,dj,lx,rq,tjje) values (@hh,@sl,@dj,@lx,@rq2,@tjje)";
                db.cmd.Parameters.Clear();
                db.add("hh", bhis);
                db.add("sl", endSl);
                db.add("dj", dj);
                // lx 1 marks a snapshot written by this method. The opening lookup accepts any lx
                // above zero, so an item may change method between periods.
                db.add("lx", 1);
                db.add("tjje", tjje);
                db.add("rq2", this.d2.Value.ToShortDateString());
                db.add("rq1", this.d1.Value.ToShortDateString());
                if (db.GetRunRowNum() < 1)
                {
                    MessageBox.Show("写期末成本错误! ", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else
                {
                    this.jzok = true;
                }
            }
        }

        /// <summary>
        /// Moving weighted average: replays the item's movements in date and timeid order from the
        /// opening snapshot. Each movement's cbj is written one row at a time, and the running
        /// quantity, amount and unit cost are then stored as the end snapshot.
        /// </summary>
        private void ydjq(int bhis, decimal jjis)
        {
            db_class db = new db_class("select sl,dj,sl*dj as je from spcb where lx>0 and  hh=@bhis and rq=@rqqc");
            db.add("bhis", bhis);
            db.add("rqqc", this.d1.Value.AddDays(-1.0).ToShortDateString());
            DataTable opening = db.GetDataView().Table;
            // The movement list comes from the lf.Sqlcb subquery, limited to this item and d1..d2.
            // timeid orders movements within a day, which sets the unit cost each outgoing row
            // receives.
            db.cmd.CommandText = "select ord,bh,jeint,jeout,dj,id from (" + lf.Sqlcb + ") as cbmx where cbmx.hh=@bhis and rq>=@rq1 and rq<=@rq2 order by rq,timeid ";
            db.add("rq1", this.d1.Value.ToShortDateString());
            db.add("rq2", this.d2.Value.ToShortDateString());
            DataTable moves = db.GetDataView().Table;
            decimal sl = 0M;
            decimal je = 0M;
            decimal dj = 0M;
            if (opening.Rows.Count != 0)
            {
                sl = decimal.Parse(opening.Rows[0]["sl"].ToString());
                je = decimal.Parse(opening.Rows[0]["je"].ToString());
                dj = decimal.Parse(opening.Rows[0]["dj"].ToString());
            }
            // sl, je and dj carry the running stock state from one movement to the next; a
            // movement's position in the order decides the cost it is written with.
            foreach (DataRow row in moves.Rows)
            {
                // The jeint and jeout columns are used as incoming and outgoing quantities, and id
                // names the kind of movement.
                decimal slIn = (decimal)row["jeint"];
                decimal slOut = (decimal)row["jeout"];
                string kind = row["id"].ToString();
                decimal price = (decimal)row["dj"];
                int ord = (int)row["ord"];
                decimal jj = jjis;
                int code = bhis;
                int billNo = (int)row["bh"];
                // A purchase enters at its own price and writes that price as its cbj. Example: sl
                // 10, je 100, incoming 10 at 13 gives dj (100+130)/20 = 11.5, sl 20, je 230.
                if (kind == "进货")
                {
                    // If the stock returns to exactly zero, the amount is still added but dj is
                    // left as it was, which avoids a division by zero.
                    if (sl + slIn == 0M)
                    {
                        je += slIn * price;
                        sl = 0M;
                    }
                    else
                    {
                        dj = (je + (slIn * price)) / (sl + slIn);
                        sl += slIn;
                        je += slIn * price;
                    }
                    db.cmd.CommandText = "update rkdmx set cbj=" + price + " where bh=" + billNo + " and  hh=" + code + " and ord=" + ord;
                }
                // Sales returns, positive 盘点, positive 损益 and incoming 组合 enter at jj (the spb.jj
                // passed in) rather than at the running cost.
                if (kind == "销售退货")
                {
                    if (sl + slIn == 0M)
                    {
                        je += slIn * jj;
                        sl = 0M;
                    }
                    else
                    {
                        dj = (je + (slIn * jj)) / (sl + slIn);
                        sl += slIn;
                        je += slIn * jj;
                    }
                    db.cmd.CommandText = "update xsthdmx set cbj=" + jj + " where bh=" + billNo + " and  hh=" + code + " and ord=" + ord;
                }
                // Outgoing kinds leave at the current dj and write it as cbj. Example: after the
                // purchase above, selling 5 gives sl 15 and je 230 - 57.5 = 172.5, with cbj 11.5.
                if (kind == "采购退货")
                {
                    sl -= slOut;
                    je -= slOut * dj;
                    db.cmd.CommandText = "update rkthdmx set cbj=" + dj + " where bh=" + billNo + " and  hh=" + code + " and ord=" + ord;
                }
                if (kind == "销售")
                {
                    sl -= slOut;
                    je -= slOut * dj;
                    db.cmd.CommandText = "update xsdmx set cbj=" + dj + " where bh=" + billNo + " and  hh=" + code + " and ord=" + ord;
                }
                if (kind == "赠送")
                {
                    sl -= slOut;
                    je -= slOut * dj;
                    db.cmd.CommandText = "update zsdmx set cbj=" + dj + " where bh=" + billNo + " and  hh=" + code + " and ord=" + ord;
                }
                if ((kind == "盘点") && (slIn > 0M))
                {
                    if (sl + slIn == 0M)
                    {
                        je += slIn * jj;
                        sl = 0M;
                    }
                    else
                    {
                        dj = (je + (slIn * jj)) / (sl + slIn);
                        sl += slIn;
                        je += slIn * jj;
                    }
                    db.cmd.CommandText = "update pddmx set cbj=" + jj + " where bh=" + billNo + " and  hh=" + code + " and ord=" + ord;
                }
                if ((kind == "盘点") && (slOut > 0M))
                {
                    sl -= slOut;
                    je -= slOut * dj;
                    db.cmd.CommandText = "update pddmx set cbj=" + dj + " where bh=" + billNo + " and hh=" + code + " and ord=" + ord;
                }
                // A 盘点 row with neither quantity gets cbj 0.
                if (((kind == "盘点") && (slOut == 0M)) && (slIn == 0M))
                {
                    db.cmd.CommandText = "update pddmx set cbj=" + 0 + " where bh=" + billNo + " and hh=" + code + " and ord=" + ord;
                }
                if ((kind == "损益") && (slIn > 0M))
                {
                    if (sl + slIn == 0M)
                    {
                        je += slIn * jj;
                        sl = 0M;
                    }
                    else
                    {
                        dj = (je + (slIn * jj)) / (sl + slIn);
                        sl += slIn;
                        je += slIn * jj;
                    }
                    db.cmd.CommandText = "update sydmx set cbj=" + jj + " where bh=" + billNo + " and  hh=" + code + " and ord=" + ord;
                }
                if ((kind == "损益") && (slOut > 0M))
                {
                    sl -= slOut;
                    je -= slOut * dj;
                    db.cmd.CommandText = "update sydmx set cbj=" + dj + " where bh=" + billNo + " and  hh=" + code + " and ord=" + ord;
                }
                if ((kind == "组合") && (slIn > 0M))
                {
                    if (sl + slIn == 0M)
                    {
                        je += slIn * jj;
                        sl = 0M;
                    }
                    else
                    {
                        dj = (je + (slIn * jj)) / (sl + slIn);
                        sl += slIn;
                        je += slIn * jj;
                    }
                    db.cmd.CommandText = "update spzhdmx set cbj=" + jj + " where bh=" + billNo + " and  hh=" + code + " and ord=" + ord;
                }
                if ((kind == "组合") && (slOut > 0M))
                {
                    sl -= slOut;
                    je -= slOut * dj;
                    db.cmd.CommandText = "update spzhdmx set cbj=" + dj + " where bh=" + billNo + " and  hh=" + code + " and ord=" + ord;
                }
                // Every movement's update has to hit exactly one row. Otherwise the SQL text is
                // shown and the method returns before any snapshot is written, so jzok stays
                // false.
                if (db.GetRunRowNum() != 1)
                {
                    lf.ww.Hide();
                    MessageBox.Show(" 写入成本失败! " + bhis.ToString() + " " + row["id"].ToString() + " 单号:" + code + "\n\n" + db.cmd.CommandText, lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }
            // tjje compares the amount built from the rewritten rows with the running amount left
            // after the replay.
            decimal openJe = 0M;
            decimal periodJe = 0M;
            decimal bookJe = 0M;
            decimal calcJe = 0M;
            decimal tjje = 0M;
            string cmdText = "\r\n                                select sum(sl) as slint,0 as slout,sum(sl*dj) as jeint,0 as jeout from rkdmx where hh=@bhis and jzbs=1  union all\r\n                                SELECT 0,sum(rkthdmx.sl),0,sum(rkthdmx.sl*cbj)  FROM rkthdmx INNER JOIN rkthd ON rkthdmx.bh = rkthd.bh  where hh=@bhis and rq>=@rq1 and rq<=@rq2 union all\r\n\r\n                                select 0,sum(sl),0,sum(sl*cbj) from xsdmx where hh=@bhis and jzbs=1  union all\r\n                                select sum(sl),0,sum(sl*cbj),0 from xsthdmx where hh=@bhis and jzbs=1  union all\r\n\r\n                                SELECT 0,sum(zsdmx.sl),0,sum(zsdmx.sl*cbj)  FROM zsdmx INNER JOIN zsd ON zsdmx.bh = zsd.bh  where hh=@bhis and rq>=@rq1 and rq<=@rq2 union all\r\n\r\n                                SELECT sum(sydmx.sl),0,sum(sydmx.sl*cbj),0  FROM sydmx INNER JOIN syd ON sydmx.bh = syd.bh  where hh=@bhis and rq>=@rq1 and rq<=@rq2 union all\r\n                                SELECT sum(pddmx.sl),0,sum(pddmx.sl*cbj),0  FROM pddmx INNER JOIN pdd ON pddmx.bh = pdd.bh  where hh=@bhis and rq>=@rq1 and rq<=@rq2 union all\r\n                                SELECT sum(spzhdmx.sl),0,sum(spzhdmx.sl*cbj),0  FROM spzhdmx INNER JOIN spzhd ON spzhdmx.bh = spzhd.bh  where hh=@bhis and rq>=@rq1 and rq<=@rq2 \r\n\r\n                                ";
            db.cmd.CommandText = "select isnull(sum(slint-slout),0) as slall,isnull(sum(jeint-jeout),0) as jeall from (" + cmdText + ") as cbmx ";
            db.cmd.Parameters.Clear();
            db.add("rq2", this.d2.Value.ToShortDateString());
            db.add("rq1", this.d1.Value.ToShortDateString());
            db.add("hh", bhis);
            db.add("bhis", bhis);
            DataTable summary = db.GetDataView().Table;
            periodJe = decimal.Parse(summary.Rows[0][1].ToString());
            if (opening.Rows.Count != 0)
            {
                openJe = decimal.Parse(opening.Rows[0]["je"].ToString());
            }
            // Example: opening je 100 and a period net from the summary of 72.5 give calcJe 172.5;
            // if the replay ended with je 172.5, tjje is 0, and any rounding drift shows up here
            // instead.
            bookJe = je;
            calcJe = openJe + periodJe;
            tjje = calcJe - bookJe;
            // The parameters bound after the Clear above (rq1, rq2, hh) are reused by the delete
            // and insert, so only sl, dj, lx and tjje are added. lx 2 marks this method's
            // snapshot.
            db.cmd.CommandText = "delete from spcb where hh=@hh and (rq<=@rq2 and rq>=@rq1); insert into spcb (hh,sl,dj,lx,rq,tjje) values (@hh,@sl,@dj,@lx,@rq2,@tjje)";
            db.add("sl", sl);
            db.add("dj", dj);
            db.add("lx", 2);
            db.add("tjje", tjje);
            if (db.GetRunRowNum() < 1)
            {
                MessageBox.Show("写期末成本错误! ", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                this.jzok = true;
            }
        }
    }
}
