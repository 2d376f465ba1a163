/*
 * Code-behind for the sale document entry form. It keeps the header in table lsd and the lines in
 * lsdmx, and adjusts quantities per customer and item in khkcb. The constructor checks the
 * operator's permission and wires the dginput1 grid. When given a nonzero number, it calls inedit,
 * which refuses documents that are closed by month-end, reviewed, covered by a reviewed stocktake,
 * or already paid, and otherwise loads the header and lines. but1_Click writes everything in one
 * serializable transaction. For an edit it first undoes the old balance and stock and deletes the
 * old rows, then inserts the header and lines again. bh (0 for a new document), dvqkb, dvjlb and
 * ztis carry the loaded original from inedit to the save.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace caltalia
{
    public partial class input_lsd : myform
    {

        /// <summary>
        /// Header row of the document being edited, filled only by inedit. but1_Click reads timeid,
        /// kh, gz and czy from it to detect a concurrent change and to reverse the old balance.
        /// </summary>
        private DataView dvqkb;
        /// <summary>
        /// Original lines of the edited document. but1_Click adds each line's sl back to khkcb
        /// before the lines are deleted.
        /// </summary>
        private DataView dvjlb;
        public decimal xjis;
        public decimal zris;
        public decimal jeold;
        public decimal jesumold;
        public decimal gzold;
        public int skris;
        public int zhis;
        /// <summary>
        /// Status written to lsd.zt: empty for a new document, copied from the loaded header when
        /// editing.
        /// </summary>
        private string ztis = "";
        public int oldkhbh;

        /// <summary>
        /// Set by khdj in 定价 mode. It switches the product picker to the customer-priced query and
        /// makes a double click open that picker.
        /// </summary>
        public bool khdjis;

        /// <summary>
        /// Price adjustment dialog. Its OK button is wired to bok_Click, which copies the choices
        /// into c1..c4 and n.
        /// </summary>
        setdjall djall;
        /// <summary>
        /// c1 is the target column, c2 the source column, c3 the operation text and c4 the number
        /// of decimals. c1 is cleared before the dialog opens, so an empty c1 afterwards means OK
        /// was not pressed.
        /// </summary>
        string c1, c2, c3, c4;
        decimal n;

        set_copy copy;

        /// <summary>
        /// The permission check returns with ok false before InitializeComponent runs, so in that
        /// case none of the controls exist.
        /// </summary>
        public input_lsd(int bhedit)
        {
            string czqxname = "零售单录入";

            if ((!lf.czqx.Contains(czqxname)) && (!lf.czqx.Contains("所有")))
            {
                MessageBox.Show("没有 [" + czqxname + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.ok = false;
                return;
            }

            // bh must be assigned before the inedit call below, because inedit queries by it.
            this.bh = bhedit;

            InitializeComponent();

            dginput1.wzbs = "位置_零售开单录入";
            dginput1.WhereToHh = "单价";//录入商品条码后根据此项取对应价格 
            dginput1.tjuse = true;

            dginput1.Columns["序号"].Tag = "必需";
            dginput1.Columns["品名"].Tag = "必需";
            dginput1.Columns["数量"].Tag = "必需";
            dginput1.Columns["单价"].Tag = "必需";
            dginput1.Columns["金额"].Tag = "必需";
            dginput1.Columns["备注"].Tag = "必需";

            // tsl and tje, whose values but1_Click saves as header sl and je, are handed to the
            // grid here.
            dginput1.Tslsum = tsl;
            dginput1.Tjesum = tje;
            dginput1.start(dg2);
            dginput1.ztis = "(zt like '%销%' or zt like '%客%')";
            dginput1.getspb();
            dginput1.dgdj = dg3;

            // A setting of "0" hides the history grid dg3 and widens dg2 by dg3's width to fill
            // the gap.
            if (lf.set.销售历史记录提取次数 == "0")
            {
                dg3.Visible = false;
                dg2.Width = dg2.Width + dg3.Width;
            }

            dginput1.filter = lf.set.品名搜索方式;
            this.hhsele.Text = dginput1.filter;

            lf.wzget("位置_零售开单录入", dginput1);
            lf.wzget("位置_商品筛选表", dg2);

            this.fastkh.start("筛选_客户表", 0, 255);

            this.fastjsr.start("筛选_员工表", 0, 150);

            Bg.DropDown = M;

            // inedit may stop early with ok false, leaving whatever it had already loaded on the
            // form.
            if (bh != 0)  //编辑调出
            {
                inedit();
            }
            // 21 matches the initially checked 零售价 menu item; its handler also sets 21, and 不使用
            // sets 0.
            dginput1.DjAuto = 21;

        }

        //编辑调出
        private void inedit()
        {
            // The same permission check as the constructor, repeated here.
            string czqxname = "零售单录入";

            if ((!lf.czqx.Contains(czqxname)) && (!lf.czqx.Contains("所有")))
            {
                MessageBox.Show("没有 [" + czqxname + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.ok = false;
                return;
            }

            // A null view means the query failed. A count other than 1 means the number was not
            // found or is duplicated.
            db_class db = new db_class("select * from lsd where bh=" + bh.ToString());
            dvqkb = db.GetDataView();
            if (dvqkb == null)
            {
                this.ok = false;
                return;
            }

            if (dvqkb.Count != 1)
            {
                MessageBox.Show("查找对应单据错误! " + bh.ToString(), lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.ok = false;
                return;
            }


            // With month-end closing on, a document dated on or before lf.jzrq is blocked.
            // CompareTo returns 0 for the same day, so a document dated exactly on the closing
            // date is also refused.
            lf.gxjzrq();
            if (lf.set.月结账功能 == "是")
            {
                DateTime rq;
                rq = Convert.ToDateTime(dvqkb.Table.Rows[0]["rq"].ToString());
                if (rq.CompareTo(lf.jzrq) <= 0)
                {
                    MessageBox.Show("月结账日期为 " + lf.jzrq.ToShortDateString() + " ,此单已月结,无法编辑! \n\n如要编辑,请先在 [系统-月结账] 中进行反结账!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.ok = false;
                    return;
                }
            }


            // Any nonzero sh on the header means the document was reviewed, and editing is
            // refused.
            if (int.Parse(dvqkb.Table.Rows[0]["sh"].ToString()) != 0)
            {
                MessageBox.Show("此单据已经过审核,无法编辑! ", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.ok = false;
                return;
            }

            DataView dvpd;
            //检查此单日期是否在盘点表之前
            db.cmd.CommandText = "select convert(varchar(10),rq,120) as rq from khpdd where sh>0 and rq>=(select rq from lsd where bh=" + bh + ") and kh=" + dvqkb.Table.Rows[0]["kh"].ToString();
            dvpd = db.GetDataView();
            if (dvpd == null)
            {
                this.ok = false;
                return;
            }
            if (dvpd.Count > 0)
            {
                this.ok = false;
                MessageBox.Show("已存在经审核的盘点表,无法编辑单据!  盘点日期:" + dvpd.Table.Rows[0]["rq"].ToString(), lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            //检查是否已收款实销金额
            //收款情况   收款日期,金额
            DataView dvfkxj;
            // Receipt lines of type 零售 whose dh equals this number mean payment was already
            // recorded against the document.
            db.cmd.CommandText = "select (select convert(varchar(10),rq,120) from khskd where bh=khskdmx.bh) as rq,je from khskdmx where lx='零售' and dh=" + bh;
            dvfkxj = db.GetDataView();
            if (dvfkxj == null)
            {
                this.ok = false;
                return;
            }
            if (dvfkxj.Count > 0) //已有收款情况
            {
                MessageBox.Show("此单已收款!无法进行编辑!  收款日期:" + dvfkxj.Table.Rows[0]["rq"].ToString() + " 金额: " + dvfkxj.Table.Rows[0]["je"].ToString(), lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.ok = false;
                return;
            }

            //绑定资料显示
            drq.Value = (DateTime)dvqkb.Table.Rows[0]["rq"];
            tzr.Text = dvqkb.Table.Rows[0]["zr"].ToString();
            tbz.Text = dvqkb.Table.Rows[0]["bz"].ToString();
            tdh.Text = dvqkb.Table.Rows[0]["dh"].ToString();
            tddh.Text = dvqkb.Table.Rows[0]["ddh"].ToString();

            ztis = dvqkb.Table.Rows[0]["zt"].ToString();

            // The customer id is cast straight to int, while jsr is parsed from its string form.
            fastkh.SetValue((int)dvqkb.Table.Rows[0]["kh"]);
            fastjsr.SetValue(int.Parse(dvqkb.Table.Rows[0]["jsr"].ToString()));

            //绑定商品
            db_class dbmx = new db_class("select * from lsdmx where bh=" + bh.ToString() + " order by ord");
            dvjlb = dbmx.GetDataView();
            if (dvjlb == null)
            {
                this.ok = false;
                return;
            }
            if (dvjlb.Count == 0)
            {
                MessageBox.Show("查找对应单据明细错误! " + bh.ToString(), lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.ok = false;
                return;
            }

            int rows = 0;
            string sqlspb = lf.getsql("筛选_商品表");
            string sqlspb1;
            // For each saved line: add a grid row, point the current cell at its 品名, filter the
            // product view to the line's hh, fill 数量, 单价 and 备注 from the saved values, then call
            // gethh and getje with the view narrowed to that one product.
            for (int i = 0; i < dvjlb.Count; i++)
            {
                dginput1.Rows.Add();
                dginput1.CurrentCell = dginput1["品名", rows];

                // In barcode mode the product view is queried again for just this item. The first
                // Replace turns "zt='正常'" into "bh=17 and  zt='正常'". The second Replace then swaps
                // the kept clause for the grid filter, giving "bh=17 and  (zt like '%销%' or zt
                // like '%客%')".
                if (lf.set.条码扫描录入 == "是")
                {
                    sqlspb1 = sqlspb;
                    string hhtmp = dvjlb.Table.Rows[i]["hh"].ToString();
                    sqlspb1 = sqlspb1.Replace("zt='正常'", "bh=" + hhtmp + " and  zt='正常'");
                    sqlspb1 = sqlspb1.Replace("zt='正常'", dginput1.ztis);
                    db.cmd.CommandText = sqlspb1;
                    dginput1.dvspb = db.GetDataView();
                    dginput1.dgsele.DataSource = dginput1.dvspb;

                }
                dginput1.dvspb.RowFilter = "编号=" + int.Parse(dvjlb.Table.Rows[i]["hh"].ToString());

                dginput1["数量", dginput1.CurrentCell.RowIndex].Value = lf.NumToString((decimal)dvjlb.Table.Rows[i]["sl"]);
                dginput1["单价", dginput1.CurrentCell.RowIndex].Value = lf.NumToString((decimal)dvjlb.Table.Rows[i]["dj"]);
                dginput1["备注", dginput1.CurrentCell.RowIndex].Value = dvjlb.Table.Rows[i]["bz"].ToString();

                dginput1.gethh();
                dginput1.getje();
                rows++;
            }
            // After the loop, focus moves to 品名 in the row just after the loaded lines.
            dginput1.CurrentCell = dginput1["品名", rows];

            // While editing, the customer and handler fields leave the tab order and the query
            // button is disabled.
            this.fastkh.TabStop = false;
            this.fastjsr.TabStop = false;
            tcx.Enabled = false;
            // Called directly so that 定价 mode also applies to the loaded customer.
            fastkh_Leave(null, null);
        }


        private void editsp_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Saves the form. It first runs the date, content, customer and stocktake checks, then
        /// performs every write inside one transaction and finally closes or reopens the form.
        /// </summary>
        public void but1_Click(object sender, EventArgs e)
        {
            DateTime dt = this.drq.Value;
            lf.gxjzrq();

            // Two closing rules apply. A date on or before jzrq is refused. If 结账单据日期限制 is not
            // "0", dates beyond jzrq plus that many days are also refused: with a limit of "35",
            // jzrq+35 passes and jzrq+36 fails.
            if (lf.set.月结账功能 == "是")
            {
                DateTime rq = dt.Date;
                if (rq.CompareTo(lf.jzrq) <= 0)
                {
                    MessageBox.Show("上次结账日期为 " + lf.jzrq.ToShortDateString() + " ,不能录入此日期之前的单据!\n\n请更改单据日期或在 [系统-月结账] 中,进行反结账!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    drq.Focus();
                    return;
                }

                if (lf.set.结账单据日期限制 != "0")
                {
                    DateTime dt1 = dt.Date;
                    if (dt1.CompareTo(lf.jzrq.AddDays(Convert.ToInt16(lf.set.结账单据日期限制))) > 0)
                    {
                        MessageBox.Show("上次结账日期为 " + lf.jzrq.ToShortDateString() + " ,并设置了 " + lf.set.结账单据日期限制 + "天的单据日期限制!不能录入 " + lf.jzrq.AddDays(Convert.ToInt16(lf.set.结账单据日期限制)).ToShortDateString() + " 后的单据!\n\n请更改单据日期或在 [系统-月结账] 中,进行月结账!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        drq.Focus();
                        return;
                    }
                }
            }

            // At least one row must have a non-empty 品名 and a nonzero 数量. The save loop below
            // instead selects rows by a nonzero 编号 and 数量.
            bool bhife = false;
            for (int i = 0; i < dginput1.Rows.Count; i++)
            {
                if (((lf.dgcell_c(dginput1["品名", i]) != "") && (lf.dgcell_n(dginput1["数量", i]) != 0)))
                {
                    bhife = true;
                    break;
                }
            }

            if (bhife == false)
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

            DataView dvpd;
            //检查此单日期是否在盘点表之前
            db_class db1 = new db_class("select * from ckb");

            // Same stocktake rule as in inedit, applied to the chosen customer and the date in drq
            // passed as @rq.
            db1.cmd.CommandText = "select convert(varchar(10),rq,120) as rq from khpdd where sh>0 and rq>=@rq and kh=" + fastkh.bh;
            db1.add("rq", dt.ToShortDateString());
            dvpd = db1.GetDataView();
            db1.cmd.Parameters.Clear();
            if (dvpd == null)
            {
                bhife = false;
                return;
            }
            if (dvpd.Count > 0)
            {
                MessageBox.Show("此客户盘点表已审核,无法录入盘点日期前的单据!  盘点日期:" + dvpd.Table.Rows[0]["rq"].ToString(), lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Every failure after this point rolls back before returning, so a failed save commits
            // nothing.
            SqlTransaction ts = lf.conis.BeginTransaction(IsolationLevel.Serializable);
            db1.cmd.Transaction = ts;
            int newbh = 0;

            string jsfs2 = "0";

            // Editing first undoes the old document inside the same transaction: balance, header,
            // stock, then lines.
            if (bh != 0)
            {
                newbh = bh;

                // The stored timeid is compared with the one read at load time. A save rewrites it
                // (see the timeid parameter below), so a mismatch means someone else saved this
                // document after it was opened here.
                db1.cmd.CommandText = "select timeid from lsd where bh=" + bh.ToString();
                string newtime = db1.GetOneString("-1");
                if (newtime == null)
                {
                    ts.Rollback();
                    return;
                }
                if (dvqkb.Table.Rows[0]["timeid"].ToString() != newtime)
                {
                    ts.Rollback();
                    MessageBox.Show("此单据刚才已被其他用户修改!无法完成保存,请退出编辑!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }


                db1.cmd.CommandText = "select jsfs from khb where bh=" + dvqkb.Table.Rows[0]["kh"].ToString();
                jsfs2 = db1.GetOneString("0");
                if (jsfs2 == null)
                {
                    ts.Rollback();
                    MessageBox.Show("查询客户资料错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // For customers with jsfs "1", the stored gz was added to khb.je when the document
                // was saved; subtracting it undoes that. Example: je 500 and zr 20 stored gz 480,
                // so 480 comes off now.
                if (jsfs2 == "1")
                {
                    db1.cmd.CommandText = "update khb set je=je-(" + dvqkb.Table.Rows[0]["gz"].ToString() + ") where bh=" + dvqkb.Table.Rows[0]["kh"].ToString();
                    if (db1.GetRunRowNum() != 1)
                    {
                        ts.Rollback();
                        MessageBox.Show("写原欠款余额错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }

                db1.cmd.CommandText = "delete from lsd where bh=" + bh.ToString();
                if (db1.GetRunRowNum() != 1)
                {
                    ts.Rollback();
                    MessageBox.Show("删除原单据总表失败！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Adds each original line's quantity back to khkcb for the kh stored on that line,
                // reversing the decrement made when the line was saved.
                for (int i = 0; i < dvjlb.Count; i++)
                {
                    db1.cmd.Parameters.Clear();
                    db1.cmd.CommandText = "update khkcb set sl= sl+@sl where kh=@kh and hh=@hh";
                    db1.add("sl", dvjlb.Table.Rows[i]["sl"].ToString());
                    db1.add("kh", dvjlb.Table.Rows[i]["kh"].ToString());
                    db1.add("hh", dvjlb.Table.Rows[i]["hh"].ToString());
                    if (db1.GetRunRowNum() != 1)
                    {
                        ts.Rollback();
                        MessageBox.Show("写商品库存错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }

                db1.cmd.CommandText = "delete from lsdmx where bh=" + bh.ToString();
                // Only -2 counts as failure here, so deleting zero detail rows is accepted.
                if (db1.GetRunRowNum() == -2)
                {
                    ts.Rollback();
                    MessageBox.Show("删除原单据明细表失败！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                db1.cmd.Parameters.Clear();
            }

            string bjtmp;
            int khtmp;
            decimal jsje;

            khtmp = fastkh.bh;

            db1.cmd.CommandText = "select jsfs from khb where bh=" + khtmp;
            jsfs2 = db1.GetOneString("0");
            if (jsfs2 == null)
            {
                ts.Rollback();
                MessageBox.Show("查询客户资料错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }



            jsje = 0;
            // For jsfs "1" customers the amount added to the balance is the total minus the
            // allowance: tje 1000 and tzr 50 give 950. A zero result skips the update. Other
            // customers get gz 0.
            if (jsfs2 == "1")
            {
                jsje = (tje.getvalue() - tzr.getvalue());
                if (jsje != 0)
                {
                    db1.cmd.CommandText = "update khb set je=je+" + jsje.ToString() + " where bh=" + khtmp.ToString();
                    if (db1.GetRunRowNum() != 1)
                    {
                        ts.Rollback();
                        MessageBox.Show("写欠款余额错误 ！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }

            }
            else
            {
                jsje = 0;
            }

            // A new document number is max(bh)+1, read inside the serializable transaction: with a
            // current max of 41 the new number is 42.
            if (bh == 0)
            {
                db1.cmd.CommandText = "select max(bh) as bh from lsd";
                bjtmp = db1.GetOneString("0");
                if (bjtmp == null)
                {
                    ts.Rollback();
                    MessageBox.Show("计算最大单据号错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                newbh = (int.Parse(bjtmp) + 1);
            }

            db1.cmd.CommandText = @"INSERT into lsd (bh, rq, dh, ddh, bz, kh, jsr, czy, timeid, sl, je, gz, zr, zt) 
                                    values (@bh, @rq, @dh, @ddh, @bz, @kh, @jsr, @czy, @timeid, @sl, @je, @gz, @zr, @zt)";
            db1.cmd.Parameters.Clear();

            db1.add("bh", newbh);
            db1.add("rq", drq.Value.ToShortDateString());
            db1.add("dh", tdh.Text);
            db1.add("ddh", tddh.Text);
            db1.add("bz", tbz.Text.Trim());
            db1.add("kh", fastkh.bh);
            db1.add("jsr", fastjsr.bh);

            db1.add("sl", tsl.getvalue());
            db1.add("je", tje.getvalue());
            // New documents record the current operator and a fresh timeid. An edit keeps the
            // original czy and the first 14 characters of the old timeid, followed by GetTimeId2.
            // That change makes other open editors fail the timeid check.
            if (bh == 0) //新增
            {
                db1.add("czy", lf.czybh);
                db1.add("timeid", lf.GetTimeId());
            }
            else
            {
                db1.add("czy", dvqkb.Table.Rows[0]["czy"].ToString());

                string tmp1 = dvqkb.Table.Rows[0]["timeid"].ToString();
                db1.add("timeid", tmp1.Substring(0, 14) + lf.GetTimeId2()); //修改
            }

            db1.add("gz", jsje);
            db1.add("zr", tzr.getvalue());
            db1.add("zt", ztis);

            if (db1.GetRunRowNum() != 1)
            {
                ts.Rollback();
                MessageBox.Show("写单据汇总表错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // ord starts at 1 and increases only for rows actually saved, so skipped blank rows
            // leave no gaps.
            int ord = 1;

            for (int i = 0; i < dginput1.Rows.Count; i++)
            {

                int hhtmp = (int)lf.dgcell_n(dginput1["编号", i]);
                decimal sltmp = lf.dgcell_n(dginput1["数量", i]);
                decimal dj = lf.dgcell_n(dginput1["单价", i]);
                string hhname = lf.dgcell_c(dginput1["品名", i]);

                // Rows with a zero 编号 or 数量 are not saved.
                if (hhtmp != 0 && sltmp != 0)
                {
                    // This row's parameters are set once and shared by the stock select, the
                    // insert, the update and the detail and cost statements below.
                    db1.cmd.Parameters.Clear();
                    db1.add("bh", newbh);
                    db1.add("kh", khtmp);
                    db1.add("sl", sltmp);
                    db1.add("hh", hhtmp);
                    db1.add("dj", dj);
                    db1.add("bz", lf.dgcell_c(dginput1["备注", i]));
                    db1.add("ord", ord);

                    db1.cmd.CommandText = "select * from khkcb where hh=@hh and kh=@kh";
                    DataView dvtmp1;
                    dvtmp1 = db1.GetDataView();
                    if (dvtmp1 == null)
                    {
                        ts.Rollback();
                        MessageBox.Show("检查原库存错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    decimal slkc = 0;
                    // A missing khkcb row is created with only hh and kh, and its stock counts as
                    // 0 for the check below.
                    if (dvtmp1.Table.Rows.Count == 0)
                    {
                        db1.cmd.CommandText = "insert into khkcb (hh,kh) values (@hh,@kh) ";
                        if (db1.GetRunRowNum() != 1)
                        {
                            ts.Rollback();
                            MessageBox.Show("添加库存记录错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                    else
                    {
                        slkc = (decimal)dvtmp1.Table.Rows[0]["sl"];
                    }
                    // When negative stock is 禁止, stock minus quantity below zero aborts the whole
                    // save and focuses the cell. Example: stock 3, quantity 5 gives -2. On an
                    // edit, the old quantities were already added back earlier in this
                    // transaction.
                    if ((lf.set.是否允许实销负数出库 == "禁止") && (slkc - sltmp < 0))
                    {
                        ts.Rollback();
                        MessageBox.Show(hhname + " 库存数量 " + ((double)slkc).ToString() + ",出库数量 " + sltmp.ToString() + ",系统限制负数出库,请更改出库数量!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        dginput1.CurrentCell = dginput1.Rows[i].Cells["数量"];
                        dginput1.Focus();
                        return;
                    }

                    db1.cmd.CommandText = "update khkcb set sl= sl-@sl where kh=@kh and hh=@hh";
                    if (db1.GetRunRowNum() != 1)
                    {
                        ts.Rollback();
                        MessageBox.Show("写商品库存错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    db1.cmd.CommandText = @"INSERT into lsdmx (bh,hh,sl,dj,ord,bz,kh) 
                                             values (@bh,@hh,@sl,@dj,@ord,@bz,@kh)";
                    if (db1.GetRunRowNum() != 1)
                    {
                        ts.Rollback();
                        MessageBox.Show("写单据明细表错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // Sets cbj to spb.jj by default. With 最近进价, it uses the latest rkdmx.dj>0 for
                    // the item on or before the document date, falling back to spb.jj. It updates
                    // every line of this document each pass, so at least one affected row is
                    // required.
                    db1.cmd.CommandText = "UPDATE lsdmx SET cbj =(SELECT jj FROM spb WHERE bh = lsdmx.hh) where lsdmx.bh=@bh";
                    //按最近进价计算出库成本
                    if (lf.set.默认出库成本 == "最近进价")
                    {
                        db1.cmd.CommandText = @"UPDATE lsdmx SET cbj =isnull((select top 1 dj from  rkd inner join rkdmx on rkd.bh=rkdmx.bh where rkdmx.dj>0 and  hh=lsdmx.hh and rq<=@rq order by rq desc),
                               (SELECT jj FROM spb WHERE bh = lsdmx.hh)) where lsdmx.bh=@bh";
                        db1.add("rq", this.drq.Value.ToShortDateString());
                    }
                    if (db1.GetRunRowNum() < 1)
                    {
                        ts.Rollback();
                        MessageBox.Show("写商品成本错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    ord++;
                }
            }

            ts.Commit();

            // Set to 1 after a successful commit.
            lf.edit = 1;

            // An edit closes the form. A new document clears the grid, closes the form and opens a
            // fresh entry form through main.
            if (bh != 0)
            {
                MessageBox.Show("修改单据成功,窗口将关闭!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.Close();
            }
            else
            {
                MessageBox.Show("保存单据成功! ", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                dginput1.clear();
                this.Close();

                main.零售单录入ToolStripMenuItem_Click(null, null);
            }
        }


        private void inputbj_FormClosed(object sender, FormClosedEventArgs e)
        {

        }



        /// <summary>
        /// lf.edit is reset to 0, and the dialog's changes are applied only if it comes back as 1.
        /// The menu text is then resynced from the grid filter either way.
        /// </summary>
        private void 设置筛选方式_Click(object sender, EventArgs e)
        {
            lf.edit = 0;
            sethhsele setform = new sethhsele();
            setform.dgis = dg2;
            setform.ShowDialog();

            if (lf.edit == 1)
            {
                this.hhsele.Text = lf.set.品名搜索方式; //将品名搜索方式在菜单中显示
                dginput1.filter = lf.set.品名搜索方式;
            }

            this.hhsele.Text = dginput1.filter; //将品名搜索方式在菜单中显示
        }

        /// <summary>
        /// lf.edit is reset first; a nonzero value after the dialog reloads the column layout.
        /// </summary>
        private void 设置表格显示内容ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lf.edit = 0;
            setcolumns setform = new setcolumns("位置_零售开单录入");
            setform.ShowDialog();
            if (lf.edit != 0) lf.wzget("位置_零售开单录入", dginput1);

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
            // Copies the grid's current selection to the clipboard as plain text.
            Clipboard.SetDataObject(dginput1.GetClipboardContent().GetText(), true);
        }

        private void 设置筛选列表内容ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A nonzero lf.edit after the dialog reloads the product list.
            lf.edit = 0;
            setwz setform1 = new setwz("筛选_商品表");
            setform1.ShowDialog();
            if (lf.edit != 0) dginput1.getspb();
        }

        /// <summary>
        /// Without customer pricing, opens the picker filtered to sale items. With it, builds a
        /// query limited to the customer's active khdjb items, or to tjmx items for this customer
        /// or kh=0 whose rq1..rq2 range covers the document date.
        /// </summary>
        private void 品名选择录入ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dginput1.CurrentCell == null) return;
            if (khdjis == false)
            {
                dginput1.EndEdit();

                cxhh cxhhfrm = new cxhh();
                cxhhfrm.ztis = "zt like '%销%'";
                cxhhfrm.dginput1 = dginput1;
                cxhhfrm.ShowDialog();
                return;
            }


            if (dginput1.CurrentCell == null) return;
            dginput1.EndEdit();

            cxhh cxhhfrm1 = new cxhh();
            cxhhfrm1.dginput1 = dginput1;


            string spsqltmp = lf.getsql("选择_商品表");
            string depotstr;
            DateTime dt = this.drq.Value;
            depotstr = dt.ToShortDateString();
            spsqltmp = spsqltmp.Replace("zt='正常'", "zt like '%销%' and bh in (select hh from khdjb where khdjb.kh=@kh and zt=0  union select hh from tjmx where (kh=@kh or kh=0) and rq1<=@rq and rq2>=@rq) ");

            // Every 品名 in the SQL text gains two extra columns after it: the customer's khkcb
            // quantity as 门店库存 and its khdjb lsj as 定价.
            spsqltmp = spsqltmp.Replace("品名", "品名,(select convert(float,sl) from khkcb where kh=" + fastkh.bh + " and hh=spb.bh) as 门店库存," +
                                             "(select convert(float,lsj) from khdjb where kh=" + fastkh.bh + " and hh=spb.bh) as 定价");


            db_class db1 = new db_class(spsqltmp);
            if (db1.ok == false) //检测数据访问错误
            {
                this.ok = false;
                return;
            }


            db1.add("kh", fastkh.bh);
            db1.add("rq", depotstr);
            DataView dvspb = db1.GetDataView();


            // A failed query marks the form not ok and disposes it.
            if (dvspb == null)
            {
                ok = false;
                this.Dispose();
                return;
            }
            cxhhfrm1.dvspb = dvspb;
            cxhhfrm1.khbh = fastkh.bh;
            cxhhfrm1.ShowDialog();
        }

        private void but2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new excelout(dginput1, fastkh.txt1.Text);
        }

        private void dginput1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (khdjis)
            {
                品名选择录入ToolStripMenuItem_Click(null, null);
            }
        }

        /// <summary>
        /// Applies target = source × or ÷ n to each row, formatted with "N" plus c4 decimals.
        /// Example: 12.5, 乘以, n 2, c4 "2" gives "25.00"; the N format also inserts group
        /// separators, so 1234.5 × 2 gives "2,469.00". Confirmation defaults to No, and both column
        /// names must exist in the grid.
        /// </summary>
        private void 价格批量调整_Click(object sender, EventArgs e)
        {
            c1 = "";
            djall = new setdjall();
            djall.bok.Click += new EventHandler(bok_Click);
            djall.c1.Items.AddRange(new object[] { "单价" });
            djall.c1.Text = "单价";
            djall.c2.Items.AddRange(new object[] { "单价", lf.set.价格1名称, lf.set.价格2名称, lf.set.价格3名称 });
            djall.c2.Text = "单价";
            djall.c3.Text = "乘以";
            djall.c4.Text = "2";
            djall.ShowDialog();

            if (c1 == "") return;

            if (MessageBox.Show("将进行批量调价: " + c1 + " = (" + c2 + ") " + c3 + " (" + n + "), 是否继续?\n\n", lf.ts, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                return;
            }

            if ((!dginput1.Columns.Contains(c1)) || (!dginput1.Columns.Contains(c2)))
            {
                MessageBox.Show("找不到对应的列名!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            for (int i = 0; i < dginput1.Rows.Count; i++)
            {

                // A row whose source price is zero is skipped and keeps its price.
                if (lf.dgcell_n(dginput1[c2, i]) == 0)
                {
                    continue;
                }
                // The target cell becomes current before it is written, and getje runs after each
                // change.
                dginput1.CurrentCell = dginput1[c1, i];

                if (c3 == "乘以")
                {
                    dginput1[c1, i].Value = (lf.dgcell_n(dginput1[c2, i]) * n).ToString("N" + c4.ToString());
                }

                if (c3 == "除以")
                {
                    dginput1[c1, i].Value = (lf.dgcell_n(dginput1[c2, i]) / n).ToString("N" + c4.ToString());
                }

                dginput1.getje();
            }
        }


        /// <summary>
        /// Runs from the dialog's OK button and copies its values into fields that 价格批量调整_Click
        /// reads once ShowDialog returns.
        /// </summary>
        private void bok_Click(object sender, EventArgs e)
        {
            c1 = djall.c1.Text;
            c2 = djall.c2.Text;
            c3 = djall.c3.Text;
            c4 = djall.c4.Text;
            n = djall.n.Value;
            djall.Close();
        }

        private void tcx_Click(object sender, EventArgs e)
        {
            main.零售单查询ToolStripMenuItem_Click(null, null);
        }

        /// <summary>
        /// Compares the key's enum name with the setting text, so a setting of "F5" matches the F5
        /// key and triggers the save button.
        /// </summary>
        private void input_lsd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.ToString() == lf.set.快捷键_保存)
            {
                this.butyes.PerformClick();
            }
        }

        //客户定价
        private void khdj()
        {
            if (bh == 0)
            {
                dginput1.Rows.Clear();
                dginput1.Rows.Add(20);
                this.dginput1.CurrentCell = dginput1["品名", 0];
            }
            dginput1.getspb(fastkh.bh, drq.Value.ToShortDateString());

            fastkh.Enabled = false;
            khdjis = true;
            dginput1.Columns["单价"].ReadOnly = true;


            // For a new document, with barcode entry off, a customer who has no priced products
            // ends the form. Tag "0" also makes fastkh_Leave return early from then on.
            if ((bh == 0) && (lf.set.条码扫描录入 == "否") && (dginput1.dvspb.Table.Rows.Count == 0))
            {

                this.Tag = "0";
                this.ok = false;
                if (MessageBox.Show("此客户没有进行定价录入,将无法录入商品! \n\n是否现在就开始进行定价录入?", lf.ts, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    main.客户定价录入ToolStripMenuItem_Click(null, null);
                }
                this.Close();

            }
        }

        private void drq_ValueChanged(object sender, EventArgs e)
        {
            // Passes the document date to the grid as a short date string.
            dginput1.dgrq = drq.Value.ToShortDateString();
        }

        /// <summary>
        /// Offers four paste targets; the dialog is shown only if its ok flag is set.
        /// </summary>
        private void 粘贴ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            copy = new set_copy();
            copy.dginput1 = dginput1;
            copy.dg2.Rows.Add(new object[] { "品名" });
            copy.dg2.Rows.Add(new object[] { "数量" });
            copy.dg2.Rows.Add(new object[] { "单价" });
            copy.dg2.Rows.Add(new object[] { "备注" });
            if (copy.ok)
            {
                copy.ShowDialog();
            }
            else
            {
                copy.Close();
            }
        }

        private void fastkh_Leave(object sender, EventArgs e)
        {
            // Tag "0" is set by khdj when the form is shutting down for an unpriced customer.
            if (this.Tag != null)
                if (this.Tag.ToString() == "0")
                {
                    return;
                }

            if (fastkh.bh == 0)
            {
                return;
            }
            dginput1.khbh = fastkh.bh;
            // Only 定价 mode switches to customer pricing; otherwise only the grid's customer id is
            // updated.
            if (lf.set.实销录入模式 == "定价")
            {
                khdj();
            }

        }

        /// <summary>
        /// The two price menu items act as a pair: exactly one stays checked, and DjAuto follows it
        /// (0 here, 21 for 零售价).
        /// </summary>
        private void 不使用ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            不使用ToolStripMenuItem.Checked = true;
            零售价ToolStripMenuItem.Checked = false;
            dginput1.DjAuto = 0;
        }

        private void 零售价ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            不使用ToolStripMenuItem.Checked = false;
            零售价ToolStripMenuItem.Checked = true;
            dginput1.DjAuto = 21;
        }

        private void fsck_Click(object sender, EventArgs e)
        {

        }
    }


}
