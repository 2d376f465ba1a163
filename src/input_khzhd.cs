/*
 * Records a customer combine-or-split document. The user picks a customer, a finished product and
 * a quantity, and the grid then lists the product's components from spzhb, with the customer's
 * stock and any shortfall. fast商品名称_Leave rebuilds that grid whenever the product, quantity or
 * customer changes, and the save reads its 编号 and 生产用量 columns back. Saving checks the date
 * against the close settings and against approved stocktakes. It then runs one serializable
 * transaction that writes the khzhd header, adds the product to khkcb stock, subtracts each
 * component and writes khzhdmx lines costed from spb.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace caltalia
{
    public partial class input_khzhd : myform
    {
        public input_khzhd()
        {
            string tt = "零售单录入";
            // When the user holds neither the 零售单录入 right nor 所有, ok is set to false and the
            // constructor returns before InitializeComponent, so the form is left with no
            // controls.
            if (lf.czqx.Contains(tt) == false && lf.czqx.Contains("所有") == false)
            {
                MessageBox.Show("没有 [" + tt + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.ok = false;
                return;
            }

            InitializeComponent();

            // lf.edit stays 0 unless a save commits; butyes_Click then sets it to 1 for a new
            // document or to bh for an edited one.
            lf.edit = 0;



            // Each picker is started with its lookup source name and width; its bh stays 0 until a
            // value is chosen, and the save checks test for that 0.
            fast商品名称.start("筛选_品名表", 0, 200);
            fast经手人.start("筛选_员工表", 0, 120);
            fast客户名称.start("筛选_客户表", 0, 200);

        }

        private void butno_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void butyes_Click(object sender, EventArgs e)
        {
            DateTime d = dateTimePicker生产日期.Value;

            // Date checks apply only when month-end closing is on. The date must fall after
            // lf.jzrq, and when a limit N other than "0" is set, it must be no later than lf.jzrq
            // plus N days. Example: jzrq of 1 March with a limit of 40 accepts 2 March through 10
            // April.
            if (lf.set.月结账功能 == "是")
            {
                if (d.Date.CompareTo(lf.jzrq) <= 0)
                {
                    MessageBox.Show("上次结账日期为 " + lf.jzrq.ToShortDateString() + " ,不能录入此日期之前的单据!\n\n请更改单据日期或在 [系统-月结账] 中,进行反结账!",
                    lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.dateTimePicker生产日期.Focus();
                    return;
                }

                if (lf.set.结账单据日期限制 != "0")
                {
                    if (d.Date.CompareTo(lf.jzrq.AddDays(Convert.ToInt16(lf.set.结账单据日期限制))) > 0)
                    {
                        MessageBox.Show("上次结账日期为 " + lf.jzrq.ToShortDateString() + " ,并设置了 " + lf.set.结账单据日期限制 + "天的单据日期限制!不能录入 " +
                            lf.jzrq.AddDays(Convert.ToInt16(lf.set.结账单据日期限制)).ToShortDateString() + " 后的单据!\n\n请更改单据日期或在 [系统-月结账] 中,进行月结账!",
                            lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);

                        this.dateTimePicker生产日期.Focus();
                        return;
                    }
                }
            }




            if (this.fast客户名称.bh == 0)
            {
                MessageBox.Show("客户不能为空!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.fast客户名称.Focus();
                return;
            }

            if (this.fast商品名称.bh == 0)
            {
                MessageBox.Show("产品名称不能为空!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.fast商品名称.Focus();
                return;
            }

            // Only 0 is refused. A negative quantity passes and reverses every sign written below,
            // so the product's stock falls and the components' stock rises.
            if (this.textBox数量.getvalue() == 0)
            {
                MessageBox.Show("生产数量不能为空!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.textBox数量.Focus();
                return;
            }


            db_class db;

            db = new db_class("select * from ckb");
            // The command text given to the constructor is replaced here. Any approved (sh>0)
            // khpdd stocktake for this customer dated on or after the document date blocks the
            // save, and the message shows the first such date.
            db.cmd.CommandText = "select convert(varchar(10),rq,120) as rq from khpdd where sh>0 and rq>=@rq and kh=@kh";
            db.add("rq", d.ToShortDateString());
            db.add("kh", fast客户名称.bh);

            DataView dv = db.GetDataView();
            // A null view means the query failed; ok is set to false and nothing is written.
            if (dv == null)
            {
                ok = false;
                return;
            }
            if (dv.Count > 0)
            {
                MessageBox.Show("此客户盘点表已审核,无法录入盘点日期前的单据!  盘点日期:" + dv.Table.Rows[0]["rq"].ToString(),
lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }


            // Every write below runs on this transaction, and each failure path rolls it back and
            // returns, so the header, stock changes and lines are kept only together.
            SqlTransaction ts = lf.conis.BeginTransaction(IsolationLevel.Serializable);
            db.cmd.Transaction = ts;

            // A form bh of 0 means a new document, numbered one above the current max(bh) of
            // khzhd, read inside the serializable transaction; a null result aborts the save.
            int bn = this.bh;
            if (this.bh == 0)
            {
                db.cmd.CommandText = "select max(bh) as bh from khzhd";
                string x = db.GetOneString("0");
                if (x == null)
                {
                    ts.Rollback();
                    MessageBox.Show("计算最大单据号错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                bn = int.Parse(x) + 1;
            }


            db.cmd.CommandText = @"insert into khzhd (bh,rq,kh,spnew,sl,jsr,bz,czy,timeid) values 
                                        (@bh,@rq,@kh,@spnew,@sl,@jsr,@bz,@czy,@timeid)";

            // The stocktake query's parameters are cleared first so that rq and kh can be added
            // again with the insert's values.
            db.cmd.Parameters.Clear();
            db.add("bh", bn);
            db.add("rq", this.dateTimePicker生产日期.Value.ToShortDateString());
            
            db.add("sl", this.textBox数量.getvalue());
            db.add("kh",this.fast客户名称.bh);
            db.add("spnew", this.fast商品名称.bh);
            db.add("jsr", this.fast经手人.bh);
            db.add("bz", this.txt备注内容.Text.Trim());
            db.add("czy", lf.czybh);
            db.add("timeid", lf.GetTimeId());

            if (db.GetRunRowNum() != 1)
            {
                ts.Rollback();
                MessageBox.Show("写组合单错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

           

            // ord counts written lines and also marks the first pass. On that pass the finished
            // product is written with the positive quantity and i is stepped back, so grid row 0
            // is visited again as a component. Components are written with 生产用量 negated. Example:
            // a quantity of 10 and two components using 2 and 3 each give ord 1 (+10 product), ord
            // 2 (-20) and ord 3 (-30). The loop runs only when the grid has rows, and rows with hh
            // or quantity 0 are skipped without advancing ord.
            int ord = 1;
            for (int i = 0; i < dg1.Rows.Count; i++)
            {
                // 编号 and 生产用量 are columns bound by fast商品名称_Leave, not the designer columns, which
                // that method clears.
                int hh = (int)lf.dgcell_n(dg1["编号", i]);
                decimal sl = lf.dgcell_n(dg1["生产用量", i]);
                sl = 0 - sl;

                decimal dj = 0;

                if (ord == 1)
                {
                    hh = this.fast商品名称.bh;
                    sl = this.textBox数量.getvalue();

                    i--;
                }

                if (hh != 0 && sl != 0)
                {
                    db.cmd.Parameters.Clear();
                    db.add("bh", bn);
                    db.add("sl", sl);
                    db.add("kh", this.fast客户名称.bh);
                    db.add("hh", hh);
                    db.add("dj", dj);
                    db.add("bz", "");
                    db.add("ord", ord);

                    // A missing khkcb row for this product and customer is created first, so the
                    // update has a row to change. That update must affect exactly one row, or the
                    // whole save rolls back.
                    db.cmd.CommandText = "select * from khkcb where hh=@hh and kh=@kh";
                    DataView dv_kc = db.GetDataView();
                    if (dv_kc == null)
                    {
                        ts.Rollback();
                        MessageBox.Show("检查原库存错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    if (dv_kc.Table.Rows.Count == 0)
                    {
                        db.cmd.CommandText = "insert into khkcb (hh,kh) values (@hh,@kh) ";
                        if (db.GetRunRowNum() != 1)
                        {
                            ts.Rollback();
                            MessageBox.Show("添加库存记录错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }

                    db.cmd.CommandText = "update khkcb set sl= sl+@sl where kh=@kh and hh=@hh";
                    if (db.GetRunRowNum() != 1)
                    {
                        ts.Rollback();
                        MessageBox.Show("写客户库存错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }


                    db.cmd.CommandText = @"INSERT into khzhdmx (bh,hh,sl,dj,ord,bz,kh) 
                                             values (@bh,@hh,@sl,@dj,@ord,@bz,@kh)";
                    if (db.GetRunRowNum() != 1)
                    {
                        ts.Rollback();
                        MessageBox.Show("写单据明细表错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // dj was inserted as 0. This statement sets cbj and dj from spb.jj for every
                    // line of the document so far, so each pass also rewrites earlier lines, and
                    // at least one row must change.
                    db.cmd.CommandText = "UPDATE khzhdmx SET cbj =(SELECT jj FROM spb WHERE bh = khzhdmx.hh) ,dj =(SELECT jj FROM spb WHERE bh = khzhdmx.hh) where khzhdmx.bh=@bh";
                    if (db.GetRunRowNum() < 1)
                    {
                        ts.Rollback();
                        MessageBox.Show("写商品成本错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    ord++;
                }
            }

            // After the commit, lf.edit becomes 1 for a new document or the form's bh for an
            // edited one, and the form closes in either case.
            ts.Commit();
            lf.edit = 1;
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

        private void input_khzhd_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Rebuilds the grid with one row per component spold of the chosen product. Each row
        /// carries its unit use, unit use times the current quantity as 生产用量, the customer's summed
        /// khkcb stock, and 编号 holding the component id. Nothing happens until a product is chosen.
        /// </summary>
        private void fast商品名称_Leave(object sender, EventArgs e)
        {
            if (this.fast商品名称.bh == 0)
                return;

            string sql = @"select spb.hh as 材料名称, 
            (select convert(float,sum(sl))  from khkcb where hh=spzhb.spold and kh=@kh ) as 库存数量 ,
            @sl as 生产数量,convert(float,sl) as 单位用量,
            convert(float,sl*@sl) as 生产用量,0 as  不足数量,spold as 编号
            from spb inner join spzhb on spb.bh=spzhb.spold where spnew=@spnew";


            db_class db;

            db = new db_class(sql);
            if (!db.ok)
                return;

            db.add("sl", this.textBox数量.getvalue());
            db.add("kh", fast客户名称.bh);
            db.add("spnew", this.fast商品名称.bh);

            DataView dv = db.GetDataView();
            if (dv == null)
                return;


            // The designer columns are cleared and the view is bound directly, so the grid's
            // columns follow the query aliases, which butyes_Click reads by name.
            this.dg1.Columns.Clear();
            this.dg1.DataSource = dv;
            this.dg1.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);


            // A product with no spzhb rows cannot be recorded, so the picker is cleared.
            if (dv.Count == 0)
            {
                MessageBox.Show("此商品未进行组合设置,无法进入录入!",
lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.fast商品名称.clear();
                return;
            }


            // 不足数量 is use minus stock when stock falls short of a positive use, and null
            // otherwise. Example: unit use 2 with quantity 5 and stock 4 gives a use of 10 and a
            // shortfall of 6.
            for (int i = 0; i < dg1.Rows.Count; i++)
            {
                decimal jsl = lf.dgcell_n(dg1["库存数量", i]);
                decimal ysl = lf.dgcell_n(dg1["生产用量", i]);

                if (ysl > 0 && jsl < ysl)
                {
                    dg1["不足数量", i].Value = (ysl - jsl).ToString();
                }
                else
                {
                    dg1["不足数量", i].Value = DBNull.Value;
                }
            }

        }

        /// <summary>
        /// Quantity and customer are both query parameters, so a change to either rebuilds the grid
        /// through the product handler.
        /// </summary>
        private void textBox数量_Validated(object sender, EventArgs e)
        {
            fast商品名称_Leave(null, null);
        }

        private void fast客户名称_Leave(object sender, EventArgs e)
        {
            fast商品名称_Leave(null, null);
        }
    }
}
