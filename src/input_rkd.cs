/*
 * Runs a form that records incoming stock documents. It writes a header row in rkd and detail rows
 * in rkdmx, raises stock quantities in kcb and adds the document total to the chosen gys row's je.
 * The constructor checks the permission, sets up the dginput1 grid and the lookup boxes from
 * settings, and calls inedit when given a nonzero document number; inedit refuses documents that
 * are month-closed, audited, paid or covered by an audited stock-take. but1_Click validates and
 * then, inside one serializable transaction, reverses the old document's effects when editing,
 * writes the new rows and commits, rolling back and returning on any failed step. dvqkb and dvjlb
 * are shared: inedit and but3_Click both fill them, and the save reads them back when bh is
 * nonzero.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Excel = Microsoft.Office.Interop.Excel;

namespace caltalia
{
    public partial class input_rkd : myform
    {
        /// <summary>
        /// Header row of the loaded document: inedit fills it from rkd and but3_Click from cgdd.
        /// When editing, the save reads timeid, gz, gys, czy and rq from its first row.
        /// </summary>
        DataView dvqkb;
        /// <summary>
        /// Detail rows loaded with dvqkb. On an edit save, each row's sl is subtracted back out of
        /// kcb for its ck and hh, and its hh values join the product list passed to db.gxpdb.
        /// </summary>
        DataView dvjlb;
        /// <summary>
        /// Order number read by but3_Click after the order dialog (which receives this form as
        /// rkdis) returns with lf.edit equal to 1. Nothing in this class assigns it.
        /// </summary>
        public int rkdbh;
        /// <summary>
        /// Product lookup query used by but3_Click as a template; a product number condition is
        /// spliced into it by text replacement.
        /// </summary>
        string sqlcx = lf.getsql("筛选_商品表");

        /// <summary>
        /// bhedit is the document number to edit, or 0 for a new document. Every early return
        /// leaves ok false, so whoever creates the form must check ok before showing it. A return
        /// before InitializeComponent leaves all controls unset.
        /// </summary>
        public input_rkd(int bhedit)
        {
            #region 权限

            string qxmc = "入库单录入";
            // Passes if czqx contains either this permission name or the entry 所有.
            if ((!lf.czqx.Contains(qxmc)) && (!lf.czqx.Contains("所有")))
            {
                MessageBox.Show("没有 [" + qxmc + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                ok = false;
                return;
            }
            #endregion




            // bh is not declared in this class. A nonzero value sends the constructor into inedit,
            // and but1_Click uses it to choose between replacing an existing document and
            // inserting a new one.
            bh = bhedit;

            InitializeComponent();

            // fastck and fastjsr get the grid height minus 13 as their third start argument;
            // fastgys later gets a fixed 255.
            int fastckh = dginput1.Height - 13;
            if (!fastck.start("筛选_仓库表", 0, fastckh))
            {
                this.ok = false;
                return;
            }
            // comck becomes a child of the grid, so the cell rectangles used in
            // dginput1_CurrentCellChanged are already in its parent's coordinates and it can sit
            // exactly over a 仓库 cell.
            dginput1.Controls.Add(comck);
            db_class dbck = new db_class("select bh,mc from ckb where zt='正常' order by bh");
            if (!dbck.ok)
            {
                this.ok = false;
                return;
            }
            
            DataView dvck = dbck.GetDataView();
            if (dvck == null)
            {
                this.ok = false;
                return;
            }
            // The leading empty item lets a row's warehouse be cleared. A blank 仓库 cell makes the
            // save use the header warehouse fastck.bh for that row.
            comck.Items.Add("");
            for (int i = 0; i < dvck.Count; i++)
            {
                // Items read "bh-mc". The save recovers the warehouse number from the first two
                // characters of this text, with any hyphen removed.
                comck.Items.Add(dvck.Table.Rows[i]["bh"].ToString() + "-" + dvck.Table.Rows[i]["mc"].ToString());
            }
            if (lf.set.备注录入加长 == "是")
                tbz.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
            // editsp_Load switches this to 数量 when the user lacks the 进价查看 permission.
            dginput1.WhereToHh = "单价";

            // These six columns are tagged 必需 before the grid is started. inedit and but3_Click
            // separately tag 单位 with 不替换 while they fill rows.
            dginput1.Columns["序号"].Tag = "必需";
            dginput1.Columns["品名"].Tag = "必需";
            dginput1.Columns["数量"].Tag = "必需";
            dginput1.Columns["单价"].Tag = "必需";
            dginput1.Columns["金额"].Tag = "必需";
            dginput1.Columns["备注"].Tag = "必需";

            
            // tsl and tje are handed to the grid. The save writes them as rkd.sl and rkd.je, and
            // inputbj_Shown compares tsl with the stored quantity.
            dginput1.Tslsum = tsl;
            dginput1.Tjesum = tje;
            dginput1.start(dg2);
            // The same status filter is used by inedit's detail query, by the order import and by
            // the product picker.
            dginput1.ztis = "zt like '%进%'";
            dginput1.getspb();
            dginput1.dgdj = dg3;
            dginput1.dglx = "rkd";
            dginput1.wzbs = "位置_入库录入";
            dginput1.filter = lf.set.品名搜索方式;
            // The search-mode menu caption shows the current filter; 设置筛选方式_Click keeps it in step
            // afterwards.
            hhsele.Text = dginput1.filter;
            lf.wzget("位置_商品筛选表", dg2);
            lf.wzget("位置_入库录入", dginput1);

            fastgys.start("筛选_供应商表", 0, 255);
            fastjsr.start("筛选_员工表", 0, fastckh);
            
            // int.Parse throws if the 默认出入库仓库 setting is not a whole number. The same number seeds
            // dginput1.ckbh, which fastck_Leave later keeps equal to fastck.bh.
            fastck.SetValue(int.Parse(lf.set.默认出入库仓库));
            dginput1.ckbh = int.Parse(lf.set.默认出入库仓库);
            // An empty setting leaves the handler lookup unset.
            if (lf.set.默认经手人 != "")
            {
                fastjsr.SetValue(lf.set.默认经手人);
            }

            // The toolbar's 功能 button opens the same menu M that the grids use as their context
            // menu.
            Bg.DropDown = M;
            // Price menu captions come from settings; the handlers copy the chosen caption into
            // jgzt.
            价格_1.Text = lf.set.价格1名称;
            价格_2.Text = lf.set.价格2名称;
            价格_3.Text = lf.set.价格3名称;
            价格_4.Text = lf.set.价格4名称;
            价格_5.Text = lf.set.价格5名称;

            // With types configured, the combo gets an empty first item and then one item per
            // space-separated entry; for example "A B" gives "", "A", "B". With none configured,
            // the box is disabled and ywlx saves as whatever text it holds, normally empty.
            clx.Items.Add("");
            if (lf.set.入库业务类型 != "")
            {
                string[] sz = lf.set.入库业务类型.Split(' ');
                for (int i = 0; i < sz.Length; i++)
                {
                    clx.Items.Add(sz[i].Trim());
                }
            }
            else
            {
                clx.Enabled = false;
            }



            // The first configured fee name is preselected. The save stores this text in qtfy only
            // when tqtje is nonzero.
            cqtfy.Items.Add("");
            if (lf.set.入库代付内容 != "")
            {
                string[] sz = lf.set.入库代付内容.Split(' ');
                for (int i = 0; i < sz.Length; i++)
                {
                    cqtfy.Items.Add(sz[i].Trim());
                }
                cqtfy.Text = sz[0].Trim();
            }



            // Runs after every lookup is started, because inedit assigns values to fastck, fastgys
            // and fastjsr and fills rows through dginput1. If inedit refuses, ok is false but
            // construction still continues to the price setup below.
            if (bh != 0)
            {
                inedit();
            }

            // Only these three setting values choose a price mode here; any other value changes
            // nothing. The handlers ignore their null sender and args.
            if (lf.set.入库默认价格 == "进价")
            {
                价格_进价_Click(null, null);
            }
            if (lf.set.入库默认价格 == "不使用")
            {
                价格_不使用_Click(null, null);
            }
            if (lf.set.入库默认价格 == "上次价格")
            {
                价格_上次_Click(null, null);
            }

        }


        /// <summary>
        /// Loads document bh into the form, or refuses to. The checks run in this order: edit
        /// permission, exactly one rkd row, month-close date, audit flag sh, audited stock-takes on
        /// or after its date, and payments. Each refusal shows a message and sets ok false.
        /// </summary>
        private void inedit()
        {
            #region 权限

            string qxmc = "入库单编辑";
            if ((!lf.czqx.Contains(qxmc)) && (!lf.czqx.Contains("所有")))
            {
                MessageBox.Show("没有 [" + qxmc + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                ok = false;
                return;
            }
            #endregion

            // Zero matching rows and several matching rows are both treated as a lookup error
            // below.
            db_class db = new db_class("select * from rkd where bh=" + bh.ToString());
            dvqkb = db.GetDataView();
            if (dvqkb == null)
            {
                this.ok = false;
                return;
            }
            if (dvqkb.Count != 1)
            {
                MessageBox.Show("查找对应单据错误! " + bh.ToString(), lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                this.ok = false;
                return;
            }

            lf.gxjzrq();
            // A document dated on or before jzrq is locked, because CompareTo returns 0 or less.
            // For example, a document dated on the closing day itself is refused.
            if (lf.set.月结账功能 == "是")
            {
                if (Convert.ToDateTime(dvqkb.Table.Rows[0]["rq"].ToString()).CompareTo(lf.jzrq) <= 0)
                {
                    MessageBox.Show("月结账日期为 " + lf.jzrq.ToShortDateString() + " ,此单已月结,无法编辑! \n\n如要编辑,请先在 [系统-月结账] 中进行反结账!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    this.ok = false;
                    return;
                }
            }


            // Any nonzero sh blocks editing; int.Parse throws if the stored value is not an
            // integer.
            if (int.Parse(dvqkb.Table.Rows[0]["sh"].ToString()) != 0)
            {
                MessageBox.Show("此单据已经过审核,无法编辑! ", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                this.ok = false;
                return;
            }
            


            // Looks for audited stock-takes (pdd rows with sh>0) dated on or after this document.
            // The first one's date, formatted yyyy-mm-dd by style 120, is shown.
            db.cmd.CommandText = @"select convert(varchar(10),rq,120) as rq from pdd where sh>0 and rq>=(select rq from rkd where bh=" + bh + ")";
            DataView cpdv = db.GetDataView();
            if (cpdv == null) { this.ok = false; return; }
            if (cpdv.Count > 0)
            {
                this.ok = false;
                MessageBox.Show("已存在经审核的盘点表,无法编辑单据!  盘点日期:" + cpdv.Table.Rows[0]["rq"].ToString(), lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            


            // Any fkdmx line of type 进货 whose dh is this document blocks editing. The message
            // shows the first such payment's date and amount.
            db.cmd.CommandText = "select (select convert(varchar(10),rq,120) from fkd where bh=fkdmx.bh) as rq,je from fkdmx where lx='进货' and dh=" + bh;
            DataView fkdv = db.GetDataView();
            if (fkdv == null) { this.ok = false; return; }
            if (fkdv.Count > 0)
            {
                MessageBox.Show("此单已付款!无法进行编辑!  付款日期:" + fkdv.Table.Rows[0]["rq"].ToString() + " 金额: " + fkdv.Table.Rows[0]["je"].ToString(), lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                this.ok = false;
                return;
            }




            // The direct casts require rq to be a DateTime and ck and gys to be int in the row.
            // jsr is parsed from text instead.
            drq.Value = (DateTime)dvqkb.Table.Rows[0]["rq"];
            clx.Text = dvqkb.Table.Rows[0]["ywlx"].ToString();
            tbz.Text = dvqkb.Table.Rows[0]["bz"].ToString();
            tdh.Text = dvqkb.Table.Rows[0]["dh"].ToString();
            tddh.Text = dvqkb.Table.Rows[0]["ddh"].ToString();

            tqtje.Text = dvqkb.Table.Rows[0]["qtje"].ToString();
            cqtfy.Text = dvqkb.Table.Rows[0]["qtfy"].ToString();

            fastck.SetValue((int)dvqkb.Table.Rows[0]["ck"]);
            fastgys.SetValue((int)dvqkb.Table.Rows[0]["gys"]);
            fastjsr.SetValue(int.Parse(dvqkb.Table.Rows[0]["jsr"].ToString()));
            // Kept so inputbj_Shown can compare the stored total quantity with the grid's total
            // once the rows have been rebuilt.
            sloldis = decimal.Parse(dvqkb.Table.Rows[0]["sl"].ToString());

            // Converts rows back to the entered unit: slnew = sl / bzs and djnew = dj × bzs
            // rounded to 4 places. For example, sl 24, bzs 12 and dj 1.5 give 2 packs at 18. dw is
            // spb.dw when bzs ≤ 1, dw2 when bzs equals spb.bzs, dw3 when it equals spb.bzs3, and
            // null otherwise. The inner join with zt like '%进%' drops rows whose product no longer
            // matches.
            db.cmd.CommandText = @"select rkdmx.*,sl/rkdmx.bzs as slnew,round(dj*rkdmx.bzs,4) as djnew,
                                        (case when rkdmx.bzs<=1 then spb.dw when rkdmx.bzs=spb.bzs then spb.dw2 when rkdmx.bzs=spb.bzs3 then spb.dw3 end ) as dw,
                                        (select mc from ckb where bh=rkdmx.ck) as ckmc 
                                        from rkdmx inner join spb on rkdmx.hh=spb.bh where spb.zt like '%进%' and  rkdmx.bh=" + bh + " order by ord";
            
            
            
            
            
            dvjlb = db.GetDataView();
            if (dvjlb == null)
            {
                this.ok = false;
                return;
            }
            // An empty result, for example when every product has lost its 进 status, is treated as
            // an error.
            if (dvjlb.Count == 0)
            {
                MessageBox.Show("查找对应单据明细错误! " + bh.ToString(), lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                this.ok = false;
                return;
            }

            int dgi = 0;
            // The tag stays on 单位 only while rows are filled and is reset to null after the loop;
            // but3_Click does the same.
            dginput1.Columns["单位"].Tag = "不替换";
            string sqlspsele = lf.getsql("筛选_商品表");
            for (int i = 0; i < dvjlb.Count; i++)
            {
                dginput1.Rows.Add();
                // The cell writes below find their row through CurrentCell.RowIndex, so the
                // current cell must move to the new row first.
                dginput1.CurrentCell = dginput1["品名", dgi];
                // With barcode entry on, the lookup SQL is narrowed to this one product. "bh=<hh>
                // and" is spliced in before zt='正常', and zt='正常' is then swapped for the grid's
                // filter, so a template containing zt='正常' ends with "bh=15 and  zt like '%进%'"
                // for hh 15.
                if (lf.set.条码扫描录入 == "是")
                {
                    string sqlspsele2 = sqlspsele;
                    string bh2 = dvjlb.Table.Rows[i]["hh"].ToString();
                    sqlspsele2 = sqlspsele2.Replace("zt='正常'", "bh=" + bh2 + " and  zt='正常'");
                    sqlspsele2 = sqlspsele2.Replace("zt='正常'", dginput1.ztis);
                    db.cmd.CommandText = sqlspsele2;
                    dginput1.dvspb = db.GetDataView();
                    dginput1.dgsele.DataSource = dginput1.dvspb;
                }
                // Filters dvspb to the one product whose 编号 equals hh; int.Parse rejects a
                // non-integer hh.
                dginput1.dvspb.RowFilter = "编号=" + int.Parse(dvjlb.Table.Rows[i]["hh"].ToString());

                // Quantity, package size and price go in as the entered-unit values slnew, bzs and
                // djnew, and 单位 takes the query's dw, all before gethh runs for this row.
                dginput1["数量", dginput1.CurrentCell.RowIndex].Value = lf.NumToString((decimal)dvjlb.Table.Rows[i]["slnew"]);
                dginput1["包装规格", dginput1.CurrentCell.RowIndex].Value = lf.NumToString((decimal)dvjlb.Table.Rows[i]["bzs"]);
                dginput1["单价", dginput1.CurrentCell.RowIndex].Value = lf.NumToString((decimal)dvjlb.Table.Rows[i]["djnew"]);
                dginput1["备注", dginput1.CurrentCell.RowIndex].Value = dvjlb.Table.Rows[i]["bz"].ToString();
                dginput1["批次", dginput1.CurrentCell.RowIndex].Value = dvjlb.Table.Rows[i]["pc"].ToString();
                dginput1["单位", dginput1.CurrentCell.RowIndex].Value = dvjlb.Table.Rows[i]["dw"].ToString();

                #region 检查单据仓库进行设置
                // A row keeps its own warehouse as "ck-ckmc" only when it differs from the
                // header's ck. An equal ck leaves the cell blank, so the save falls back to
                // fastck.
                string ckilast = dvjlb.Table.Rows[i]["ck"].ToString();
                string ckilist = dvqkb.Table.Rows[0]["ck"].ToString();
                if (ckilast != ckilist)
                    dginput1["仓库", dginput1.CurrentCell.RowIndex].Value = ckilast + "-" + dvjlb.Table.Rows[i]["ckmc"].ToString();
                #endregion





                dginput1.gethh();
                if (dginput1.Columns.Contains("件数"))
                {
                    // 件数 = slnew / 包装数, formatted to the 数量小数位限制 number of places; for example,
                    // slnew 10 and 包装数 4 give 2.5. A zero 包装数 leaves 件数 empty.
                    decimal 包装数 = lf.dgcell_n(dginput1["包装数", dginput1.CurrentCell.RowIndex]);
                    if (包装数 != 0)
                    {
                        decimal 件数 = (decimal)dvjlb.Table.Rows[i]["slnew"] / 包装数;
                        dginput1["件数", dginput1.CurrentCell.RowIndex].Value = lf.NumToString(件数, int.Parse(lf.set.数量小数位限制));
                    }
                }
                dginput1.getje();
                dgi++;
            }
            // dgi now equals the number of loaded rows, so the current cell moves to the 品名 cell
            // just past them.
            dginput1.CurrentCell = dginput1["品名", dgi];
            dginput1.Columns["单位"].Tag = null;

            // In edit mode the header lookups leave the tab order and the query button is
            // disabled.
            fastgys.TabStop = false;
            fastjsr.TabStop = false;
            fastck.TabStop = false;
            tcx.Enabled = false;
            // Called directly so the grid receives the loaded supplier, date and warehouse.
            // fastck_Leave clears row warehouses only while the form is visible, which it is not
            // yet during construction, so the per-row warehouses loaded above are kept.
            fastkh_Leave(null, null);
            fastck_Leave(null, null);
        }
        private void editsp_Load(object sender, EventArgs e)
        {
            // input_rkd_KeyDown compares the pressed key's name with this same shortcut setting.
            this.添加商品ToolStripMenuItem.Text += " " + lf.set.快捷键_添加商品;
            if (lf.set.条码扫描录入 == "是")
            {
                // With barcode entry on, the supplier restriction checkbox cannot be toggled.
                chsp.Enabled = false;
            }

            // Without 进价查看 or 所有, price and amount are hidden, product entry moves on to 数量, the
            // 高级 menu is disabled and tje is masked with '*'. The save's purchase-price limit also
            // skips itself while 单价 is hidden.
            if ((!lf.czqx.Contains("进价查看")) && (!lf.czqx.Contains("所有")))
            {
                dginput1.Columns["单价"].Visible = false;
                dginput1.Columns["金额"].Visible = false;
                dginput1.WhereToHh = "数量";
                this.高级ToolStripMenuItem.Enabled = false;
                tje.PasswordChar = '*';
            }


        }

        /// <summary>
        /// Saves the form as a document. Validation runs first with no transaction open. After
        /// that, every statement goes through the same db command and one transaction, and every
        /// failure rolls back and returns with the form still open.
        /// </summary>
        private void but1_Click(object sender, EventArgs e)
        {
            #region 检查
            DateTime dd = drq.Value;
            lf.gxjzrq();
            if (lf.set.月结账功能 == "是")
            {
                // Dates on or before jzrq are rejected. With a nonzero 结账单据日期限制 of D days, dates
                // after jzrq + D are rejected as well: with D = 30, a date 30 days after jzrq
                // passes and a date 31 days after fails. Convert.ToInt16 throws if the setting is
                // not numeric.
                if (dd.Date.CompareTo(lf.jzrq) <= 0)
                {
                    MessageBox.Show("上次结账日期为 " + lf.jzrq.ToShortDateString() + " ,不能录入此日期之前的单据!\n\n请更改单据日期或在 [系统-月结账] 中,进行反结账!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    drq.Focus();
                    return;
                }
                if (lf.set.结账单据日期限制 != "0")
                {
                    if (dd.Date.CompareTo(lf.jzrq.AddDays(Convert.ToInt16(lf.set.结账单据日期限制))) > 0)
                    {
                        MessageBox.Show("上次结账日期为 " + lf.jzrq.ToShortDateString() + " ,并设置了 " + lf.set.结账单据日期限制 + "天的单据日期限制!不能录入 " + lf.jzrq.AddDays(Convert.ToInt16(lf.set.结账单据日期限制)).ToShortDateString() + " 后的单据!\n\n请更改单据日期或在 [系统-月结账] 中,进行月结账!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        drq.Focus();
                        return;
                    }
                }
            }



            // At least one row must have a non-empty 品名 and a nonzero 数量. The write loop
            // separately skips rows whose 编号 or base quantity is zero.
            bool isok = false;
            for (int i = 0; i < dginput1.Rows.Count; i++)
            {
                if ((lf.dgcell_c(dginput1["品名", i]) != "") && (lf.dgcell_n(dginput1["数量", i]) != 0))
                {
                    isok = true;
                    break;
                }
            }
            if (isok == false)
            {
                MessageBox.Show("没有录入任何数据,无法保存!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                dginput1.Focus();
                return;
            }


            // A zero bh on a lookup box means nothing is selected.
            if (fastgys.bh == 0)
            {
                MessageBox.Show("供应商不能为空!请选择或添加!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.fastgys.Focus();
                return;
            }
            if (fastck.bh == 0)
            {
                MessageBox.Show("仓库不能为空!请选择或添加!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.fastck.Focus();
                return;
            }
            // The constructor's query text is replaced at once; this db object and its cmd carry
            // every statement up to the commit.
            db_class db = new db_class("select * from ckb");
            // An audited stock-take dated on or after the document date blocks saving. The date is
            // sent as ToShortDateString text and compared by the server.
            db.cmd.CommandText = "select convert(varchar(10),rq,120) as rq from pdd where sh>0 and rq>='" + dd.ToShortDateString() + "'";
            DataView dvpd = db.GetDataView();
            if (dvpd == null) { isok = false; return; }
            if (dvpd.Count > 0)
            {
                MessageBox.Show("已存在经审核的盘点表,无法录入盘点日期前的单据!  盘点日期:" + dvpd.Table.Rows[0]["rq"].ToString(), lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            #endregion

            // Everything from here to Commit runs in one serializable transaction, so the reads of
            // timeid, je and max(bh) stay consistent with the writes that follow them.
            db.cmd.Transaction = lf.conis.BeginTransaction(IsolationLevel.Serializable);
            int newbh = 0;
            if (bh != 0)
            {
                newbh = bh;
                #region 单据编辑 还原原单据的欠款及库存
                // Concurrency check: the timeid now in rkd must equal the one inedit loaded,
                // otherwise another user has saved the document since it was opened. A null result
                // is treated as a failure.
                db.cmd.CommandText = "select timeid from rkd where bh=" + bh.ToString();
                string stimeid = db.GetOneString("-1");
                if (stimeid == null)
                {
                    db.cmd.Transaction.Rollback();
                    return;
                }

                if (dvqkb.Table.Rows[0]["timeid"].ToString() != stimeid)
                {
                    db.cmd.Transaction.Rollback();
                    MessageBox.Show("此单据刚才已被其他用户修改!无法完成保存,请退出编辑!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }


                // Takes the old document's gz back off the old supplier's balance; that supplier
                // may differ from the one now selected. Exactly one gys row must change.
                db.cmd.CommandText = "update gys set je=je-(" + dvqkb.Table.Rows[0]["gz"].ToString() + ") where bh=" + dvqkb.Table.Rows[0]["gys"].ToString();
                if (db.GetRunRowNum() != 1)
                {
                    db.cmd.Transaction.Rollback();
                    MessageBox.Show("写原欠款余额错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                // The header is deleted here and reinserted below under the same number newbh.
                db.cmd.CommandText = "delete from rkd where bh=" + bh.ToString();
                if (db.GetRunRowNum() != 1)
                {
                    db.cmd.Transaction.Rollback();
                    MessageBox.Show("删除原单据总表失败！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                // Each old row's sl is taken back out of kcb for that row's ck and hh. If no kcb
                // row matches, zero rows change and the save aborts.
                for (int i = 0; i < dvjlb.Count; i++)
                {
                    db.cmd.Parameters.Clear();
                    db.cmd.CommandText = "update kcb set sl= sl-@sl where ck=@ck and hh=@hh";
                    db.add("sl", dvjlb.Table.Rows[i]["sl"].ToString());
                    db.add("ck", dvjlb.Table.Rows[i]["ck"].ToString());
                    db.add("hh", dvjlb.Table.Rows[i]["hh"].ToString());
                    if (db.GetRunRowNum() != 1)
                    {
                        db.cmd.Transaction.Rollback();
                        MessageBox.Show("写商品库存错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        return;
                    }
                }
                db.cmd.CommandText = "delete from rkdmx where bh=" + bh.ToString();
                // Only -2 counts as a failure here, so deleting zero detail rows is accepted.
                if (db.GetRunRowNum() == -2)
                {
                    db.cmd.Transaction.Rollback();
                    MessageBox.Show("删除原单据明细表失败！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                db.cmd.Parameters.Clear();
                #endregion
            }

            // The supplier is charged the goods amount plus the extra fee; for example, tje 1000
            // and tqtje 50 add 1050 to je.
            decimal dfpzje = tje.getvalue() + tqtje.getvalue();
            int gysbh = fastgys.bh;
            db.cmd.CommandText = "select je from gys where bh=" + gysbh;
            // The balance as it stands before this document's amount is added, after the edit-mode
            // reversal. A negative value later opens a payment document.
            decimal gzold = decimal.Parse(db.GetOneString("0", "0"));
            // Exactly one gys row must be updated, otherwise the save aborts.
            db.cmd.CommandText = "update gys set je=je+" + dfpzje.ToString() + " where bh=" + gysbh;
            if (db.GetRunRowNum() != 1)
            {
                db.cmd.Transaction.Rollback();
                MessageBox.Show("写欠款余额错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }



            // A new number is the highest existing rkd.bh plus one, read inside the serializable
            // transaction; for example, 120 gives 121.
            if (bh == 0)
            {
                db.cmd.CommandText = "select max(bh) as bh from rkd";
                string s2 = db.GetOneString("0");
                if (s2 == null)
                {
                    db.cmd.Transaction.Rollback();
                    MessageBox.Show("计算最大单据号错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                newbh = int.Parse(s2) + 1;
            }
            db.cmd.CommandText = @"INSERT into rkd (bh, rq, dh, ddh, bz, gys, ck, jsr,  timeid, sl, je, czy, gz,qtfy,qtje ,ywlx) 
                                    values (@bh, @rq, @dh, @ddh, @bz, @gys, @ck, @jsr, @timeid, @sl, @je, @czy, @gz,@qtfy,@qtje,@ywlx)";
            db.cmd.Parameters.Clear();
            db.add("bh", newbh);
            // Only the date text is stored, so any time part of drq.Value is dropped.
            db.add("rq", drq.Value.ToShortDateString());
            db.add("dh", tdh.Text);
            db.add("ddh", tddh.Text);
            db.add("bz", tbz.Text.Trim());
            db.add("ywlx", clx.Text.Trim());
            db.add("gys", fastgys.bh);
            db.add("ck", fastck.bh);
            db.add("jsr", fastjsr.bh);
            db.add("sl", tsl.getvalue());
            db.add("je", tje.getvalue());
            db.add("gz", dfpzje);
            // The fee name is kept only when a fee amount was entered; a zero amount stores an
            // empty string.
            db.add("qtfy", tqtje.getvalue() == 0 ? "" : cqtfy.Text);
            db.add("qtje", tqtje.getvalue());
            // A new document records the current operator and a fresh timeid. An edited one keeps
            // its original operator and the first 14 characters of its old timeid plus a new
            // GetTimeId2 suffix, so each save changes timeid and the check above can detect later
            // edits.
            if (bh == 0)
            {
                db.add("czy", lf.czybh);
                db.add("timeid", lf.GetTimeId());
            }
            else
            {
                db.add("czy", dvqkb.Table.Rows[0]["czy"].ToString());
                string timeold = dvqkb.Table.Rows[0]["timeid"].ToString();
                db.add("timeid", timeold.Substring(0, 14) + lf.GetTimeId2());
            }
            if (db.GetRunRowNum() != 1)
            {
                db.cmd.Transaction.Rollback();
                MessageBox.Show("写单据汇总表错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }


            // Numbers the written rows 1, 2, 3… in grid order, counting only rows actually saved;
            // inedit reads rows back ordered by this ord.
            int teiis = 1;
            for (int i = 0; i < dginput1.Rows.Count; i++)
            {
                int hhi = (int)lf.dgcell_n(dginput1["编号", i]);
                string msg = lf.dgcell_c(dginput1["品名", i]);
                string pc = lf.dgcell_c(dginput1["批次", i]);
                // The grid holds quantity and price per package, while rkdmx holds base units.
                // With 包装规格 6, 数量 2 and 单价 30, sl = 12 and dj = 5. A blank or zero package size
                // counts as 1.
                decimal 包装规格 = lf.dgcell_n(dginput1["包装规格", i]);
                if (包装规格 == 0)
                    包装规格 = 1;
                decimal sl = lf.dgcell_n(dginput1["数量", i]) * 包装规格;
                decimal 单价 = lf.dgcell_n(dginput1["单价", i]) / 包装规格;
                // With the date rule on, a non-empty batch must start with eight characters
                // forming yyyymmdd. Substring throws on text shorter than eight characters, and
                // the catch handles that as well, so "abc" fails the same way as an impossible
                // date.
                if ((lf.set.批次录入限制 == "日期") && (pc != ""))
                {
                    try
                    {
                        DateTime.Parse(pc.Substring(0, 4) + "-" + pc.Substring(4, 2) + "-" + pc.Substring(6, 2));
                    }
                    catch
                    {
                        db.cmd.Transaction.Rollback();
                        MessageBox.Show(msg + " 的批次: " + pc + " 无法转换成有效日期,请重新录入。 \n\n批次的前八位正确格式应为 yyyymmdd,如: 20110930", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        dginput1.CurrentCell = dginput1.Rows[i].Cells["批次"];
                        dginput1.Focus();
                        return;
                    }
                }
                // ck stays 0 for a blank 仓库 cell, and the header warehouse is used instead. "3-名"
                // gives "3-" and then 3; "12-名" gives 12.
                int ck = 0;
                string ckstr = lf.dgcell_c(dginput1["仓库", i]);
                if (ckstr != "")
                {
                    ck = int.Parse(ckstr.Substring(0, 2).Replace("-", ""));
                }
                // Rows with no product number or a zero base quantity are skipped without a
                // message.
                if ((hhi != 0) && (sl != 0))
                {
                    #region 保存 更改
                    // The parameters are added once and shared by the kcb select, insert and
                    // update and by the rkdmx insert below; each statement uses a subset of them.
                    db.cmd.Parameters.Clear();
                    db.add("bh", newbh);
                    db.add("sl", sl);
                    db.add("ck", ck == 0 ? fastck.bh : ck);
                    db.add("hh", hhi);
                    db.add("dj", 单价);
                    db.add("pc", pc);
                    db.add("bz", lf.dgcell_c(dginput1["备注", i]));
                    db.add("ord", teiis);
                    db.add("bzs", 包装规格);

                    // Makes sure a kcb row exists for this product and warehouse, so the update
                    // below changes exactly one row.
                    db.cmd.CommandText = "select * from kcb where hh=@hh and ck=@ck";
                    DataView dvsp = db.GetDataView();
                    if (dvsp == null)
                    {
                        db.cmd.Transaction.Rollback();
                        MessageBox.Show("检查原库存错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        return;
                    }
                    if (dvsp.Table.Rows.Count == 0)
                    {
                        db.cmd.CommandText = "insert into kcb (hh,ck) values (@hh,@ck) ";
                        if (db.GetRunRowNum() != 1)
                        {
                            db.cmd.Transaction.Rollback();
                            MessageBox.Show("添加库存记录错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            return;
                        }
                    }
                    else
                    {
                        decimal kcsl = (decimal)dvsp.Table.Rows[0]["sl"];
                    }
                    // With the limit on, a per-base-unit price more than 0.005 above spb.jj is
                    // refused, but only when jj is positive and 单价 is visible. For example, jj
                    // 5.00 allows 5.005 and refuses 5.006.
                    if (lf.set.入库单价格限制 == "是")
                    {
                        db.cmd.CommandText = "select jj as 进价 from spb where bh= " + hhi;
                        decimal jj = lf.StringToDecimal(db.GetOneString("0"));
                        if ((jj > 0) && (jj + (decimal)(0.005) < 单价) && dginput1.Columns["单价"].Visible)
                        {
                            db.cmd.Transaction.Rollback();
                            MessageBox.Show(msg + " 的单价高于 系统进价,无法保存!请在商品资料中修改进价。 \n\n如不需要此提示,请到 系统设置-价格设置,把 <入库价格限制> 设置为 否", lf.ts,
                                MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            dginput1.CurrentCell = dginput1.Rows[i].Cells["单价"];
                            dginput1.Focus();
                            return;
                        }
                    }
                    db.cmd.CommandText = "update kcb set sl= sl+@sl where ck=@ck and hh=@hh";
                    if (db.GetRunRowNum() != 1)
                    {
                        db.cmd.Transaction.Rollback();
                        MessageBox.Show("写商品库存错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        return;
                    }
                    // cbj is filled from the same @dj value as dj.
                    db.cmd.CommandText = @"INSERT into rkdmx (bh,hh,sl,dj,ord,bz,ck,cbj,pc,bzs) 
                                             values (@bh,@hh,@sl,@dj,@ord,@bz,@ck,@dj,@pc,@bzs)";
                    if (db.GetRunRowNum() != 1)
                    {
                        db.cmd.Transaction.Rollback();
                        MessageBox.Show("写单据明细表错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        return;
                    }
                    teiis++;
                    #endregion
                }
            }


            #region 保存时调整盘点数据
            // With 实盘数锁定 on, db.gxpdb receives a start date and a comma-separated product list
            // such as "15,22,15"; duplicates are kept. In edit mode the old rows' products are
            // added as well, and the earlier of the old and new dates is used, so moving a
            // document later still covers its old date.
            if (lf.set.实盘数锁定 == "是")
            {
                string hhs = "";
                DateTime jzrq = drq.Value;
                for (int i = 0; i < dginput1.Rows.Count; i++)
                {
                    string hh = lf.dgcell_c(dginput1["编号", i]);
                    if (hh != "")
                    {
                        hhs = hhs + hh + ",";
                    }
                }
                if (bh > 0)
                {
                    for (int i = 0; i < dvjlb.Count; i++)
                    {
                        string hh = dvjlb.Table.Rows[i]["hh"].ToString();
                        if (hh != "")
                        {
                            hhs = hhs + hh + ",";
                        }
                    }
                    DateTime jzrq2 = (DateTime)dvqkb.Table.Rows[0]["rq"];
                    if (jzrq2.CompareTo(jzrq) < 0)
                        jzrq = jzrq2;
                }
                // Drops the trailing comma; an empty list is passed as an empty string.
                if (hhs != "")
                    hhs = hhs.Substring(0, hhs.Length - 1);
                if (!db.gxpdb(jzrq.ToShortDateString(), hhs))
                {
                    db.cmd.Transaction.Rollback();
                    MessageBox.Show("计算盘点数据错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }


            }
            #endregion


            // A commit failure is only reported; the form keeps its entries.
            try
            {
                db.cmd.Transaction.Commit();
            }
            catch (Exception err)
            {
                MessageBox.Show("错误:" + err.Message + "\n\n提交事务失败!单据未保存!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            lf.edit = 1;
            
            #region 如果生成欠款则打开付款录付
            // gzold was read after any edit reversal but before this document's amount was added.
            // When it is negative, the supplier's oldest fkd by rq whose je + zrje exceeds the sum
            // of its fkdmx je is opened with yfkis set.
            if (gzold < 0)
            {
                db.cmd.CommandText = "select top 1 bh from fkd where convert(float,je+zrje-isnull((select sum(je) from fkdmx where bh=fkd.bh),0))>0 and gys=" + fastgys.bh + " order by rq";
                int fkdh = int.Parse(db.GetOneString("0", "0"));
                if (fkdh > 0)
                {
                    input_fkd inputbj = new input_fkd(fkdh);
                    inputbj.yfkis = true;
                    if (inputbj.ok)
                    {
                        inputbj.ShowDialog();
                    }
                    else
                    {
                        inputbj.Close();
                    }

                }
            }
            #endregion

            #region 提示单据保存成功并清空相关信息
            // After an edit the form closes. After a new document, supplier, numbers, type, note,
            // fee and grid are cleared for the next entry, while the date, warehouse and handler
            // are kept.
            if (bh != 0)
            {
                MessageBox.Show("修改入库单据成功,窗口将关闭!   单号: " + newbh.ToString(), lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Close();
            }
            else
            {
                MessageBox.Show("入库单保存成功!    单号: " + newbh.ToString(), lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                tdh.Clear();
                tddh.Clear();
                clx.Text = "";
                tbz.Clear();
                fastgys.clear();
                dginput1.clear();
                dginput1.getje();
                fastgys.Focus();
                tqtje.Text = "";



            }
            #endregion

        }

        /// <summary>
        /// Gives the grid the selected supplier and the date, then reloads its product list,
        /// limited to that supplier's products when chsp is checked. inedit and chsp_CheckedChanged
        /// also call it directly.
        /// </summary>
        private void fastkh_Leave(object sender, EventArgs e)
        {
            dginput1.khbh = fastgys.bh;
            dginput1.dgrq = drq.Value.ToShortDateString();
            if (chsp.Checked)
                dginput1.getspb(fastgys.bh);
            else
                dginput1.getspb();
        }

        private void inputbj_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        /// <summary>
        /// lf.edit is reset before the dialog; a nonzero value afterwards reloads the grid layout
        /// saved under 位置_入库录入.
        /// </summary>
        private void 设置表格显示内容ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lf.edit = 0;
            setcolumns inputbj = new setcolumns("位置_入库录入");
            inputbj.ShowDialog();
            if (lf.edit != 0)
            {
                lf.wzget("位置_入库录入", dginput1);
            }
        }

        /// <summary>
        /// The four row commands only forward to dginput1; their shortcuts Ctrl+Del, Ctrl+A,
        /// Ctrl+Up and Ctrl+Down are set on the menu items.
        /// </summary>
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
            // Copies the selected cells as plain text; the second argument keeps the data on the
            // clipboard after the application exits.
            Clipboard.SetDataObject(dginput1.GetClipboardContent().GetText(), true);
        }

        private void 设置筛选列表内容ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A nonzero lf.edit after the dialog reloads the product list with the new column set.
            lf.edit = 0;
            setwz setwz = new setwz("筛选_商品表");
            setwz.ShowDialog();
            if (lf.edit != 0)
            {
                dginput1.getspb();
            }
        }

        private void 品名选择录入ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dginput1.CurrentCell == null)
                return;
            // Commits any pending cell edit before the picker, which receives the grid itself and
            // the same 进 status filter.
            dginput1.EndEdit();
            cxhh cxhh = new cxhh();
            cxhh.ztis = "zt like '%进%'";
            cxhh.dginput1 = dginput1;
            cxhh.ShowDialog();
        }

        private void inputbj_Shown(object sender, EventArgs e)
        {
            if (bh > 0)
            {
                // In edit mode a grid total different from the stored sl means inedit loaded fewer
                // rows than were saved; the message warns before saving.
                if (tsl.getvalue() != sloldis)
                {
                    MessageBox.Show("此单原数量 " + lf.NumToString(sloldis) + " 现数量 " + tsl.getvalue().ToString() + "  说明已有部分品名被禁用." + "\n\n点 <确定> 保存将去掉禁用商品,请认真检查. \n\n点 <取消> 可放弃保存,不影响原单据. ", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
        }

        private void but2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Exports the grid, passing the supplier text shown in fastgys.
            new excelout(dginput1, fastgys.txt1.Text);
        }

        /// <summary>
        /// Stored total quantity of the edited document, set by inedit; it stays 0 for a new one.
        /// </summary>
        decimal sloldis = 0;
        /// <summary>
        /// Fills the grid from a purchase order. When the order dialog returns with lf.edit equal
        /// to 1, the grid is cleared, rkdbh becomes tddh and the query key, the warehouse and
        /// supplier come from the cgdd row, and each cgddmx row is added. dvqkb and dvjlb are
        /// overwritten with the order data.
        /// </summary>
        private void but3_Click(object sender, EventArgs e)
        {
            cx_cgdd cgin = new cx_cgdd();
            cgin.rkdis = this;
            lf.edit = 0;
            if (cgin.ok)
            {
                cgin.ShowDialog();
            }
            else
            {
                cgin.Close();
            }
            if (lf.edit == 1)
            {
                dginput1.clear();
                tddh.Text = rkdbh.ToString();
                db_class db = new db_class("select * from cgdd where bh=" + tddh.Text);
                dvqkb = db.GetDataView();
                if (dvqkb == null)
                {
                    this.ok = false;
                    return;
                }
                if (dvqkb.Count != 1)
                {
                    MessageBox.Show("查找对应订单错误! " + bh.ToString(), lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }

                fastck.SetValue((int)dvqkb.Table.Rows[0]["ck"]);
                fastgys.SetValue((int)dvqkb.Table.Rows[0]["gys"]);

                // Uses the same unit conversion as inedit (slnew = sl / bzs, djnew = dj × bzs to 4
                // places), ordered by the order's ord.
                db.cmd.CommandText = @"select cgddmx.*,(case when cgddmx.bzs<=1 then spb.dw when cgddmx.bzs=spb.bzs then spb.dw2 when cgddmx.bzs=spb.bzs3 then spb.dw3 end ) as dw,
                                        sl/cgddmx.bzs as slnew,round(dj*cgddmx.bzs,4) as djnew from cgddmx 
                                        inner join spb on cgddmx.hh=spb.bh where cgddmx.bh=" + tddh.Text + " order by cgddmx.ord"; 
                
                dvjlb = db.GetDataView();
                if (dvjlb == null)
                {
                    this.ok = false;
                    return;
                }
                if (dvjlb.Count == 0)
                {
                    MessageBox.Show("查找对应订单明细错误! " + bh.ToString(), lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    this.ok = false;
                    return;
                }

                int dgi = 0;
                dginput1.Columns["单位"].Tag = "不替换";
                // Automatic pricing is switched off while the order's rows are taken, so gethh
                // keeps the order's prices, then restored.
                int djauto = dginput1.DjAuto;
                dginput1.DjAuto = 0;
                for (int i = 0; i < dvjlb.Count; i++)
                {
                    dginput1.Rows.Add();
                    dginput1.CurrentCell = dginput1["品名", dgi];
                    if (lf.set.条码扫描录入 == "是")
                    {
                        string sqlspsele2 = sqlcx;
                        string bh2 = dvjlb.Table.Rows[i]["hh"].ToString();
                        // Narrows the lookup SQL to this one product using the same two
                        // replacements as inedit, with the 进 filter written out.
                        sqlspsele2 = sqlspsele2.Replace("zt='正常'", "bh=" + bh2 + " and  zt='正常'");
                        sqlspsele2 = sqlspsele2.Replace("zt='正常'", "zt like '%进%'");
                        db.cmd.CommandText = sqlspsele2;
                        dginput1.dvspb = db.GetDataView();
                        dginput1.dgsele.DataSource = dginput1.dvspb;
                    }

                    // Filters the product view to this order line's product before its values are
                    // written and gethh runs.
                    dginput1.dvspb.RowFilter = "编号=" + int.Parse(dvjlb.Table.Rows[i]["hh"].ToString());
                    dginput1["数量", dginput1.CurrentCell.RowIndex].Value = lf.NumToString((decimal)dvjlb.Table.Rows[i]["slnew"]);
                    dginput1["单价", dginput1.CurrentCell.RowIndex].Value = lf.NumToString((decimal)dvjlb.Table.Rows[i]["djnew"]);
                    dginput1["备注", dginput1.CurrentCell.RowIndex].Value = dvjlb.Table.Rows[i]["bz"].ToString();
                    dginput1["包装规格", dginput1.CurrentCell.RowIndex].Value = lf.NumToString((decimal)dvjlb.Table.Rows[i]["bzs"]);
                    dginput1["单位", dginput1.CurrentCell.RowIndex].Value = dvjlb.Table.Rows[i]["dw"].ToString();
                    dginput1.gethh();

                    if (dginput1.Columns.Contains("件数"))
                    {
                        decimal 包装数 = lf.dgcell_n(dginput1["包装数", dginput1.CurrentCell.RowIndex]);
                        if (包装数 != 0)
                        {
                            decimal 件数 = (decimal)dvjlb.Table.Rows[i]["sl"] / 包装数;
                            dginput1["件数", dginput1.CurrentCell.RowIndex].Value = lf.NumToString(件数, int.Parse(lf.set.数量小数位限制));
                        }
                    }

                    dginput1.getje();
                    dgi++;
                }
                dginput1.DjAuto = djauto;
                dginput1.CurrentCell = dginput1["品名", dgi];
                dginput1.Columns["单位"].Tag = null;
                dginput1.Focus();
            }

        }

        private void tcx_Click(object sender, EventArgs e)
        {
            // Opens the document query through main's menu handler.
            main.入库单查询ToolStripMenuItem_Click(null, null);
        }

        private void 添加商品ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            editsp editsp = new editsp();
            // lf.edit is cleared before the dialog; a nonzero value afterwards reloads the product
            // list.
            lf.edit = 0;
            if (editsp.ok)
            {
                editsp.ShowDialog();
            }
            else
            {
                editsp.Close();
            }
            if (lf.edit != 0)
            {
                dginput1.getspb();
            }
        }
        /// <summary>
        /// The eight price handlers are mutually exclusive: each checks its own item, unchecks the
        /// other seven, sets DjAuto and shows the choice in jgzt. The codes are 0 for none, 1–5 for
        /// prices 1–5, 10 for the last price and 15 for the purchase price.
        /// </summary>
        private void 价格_不使用_Click(object sender, EventArgs e)
        {
            this.价格_不使用.Checked = true;
            this.价格_上次.Checked = false;
            this.价格_1.Checked = false;
            this.价格_2.Checked = false;
            this.价格_3.Checked = false;
            this.价格_4.Checked = false;
            this.价格_5.Checked = false;
            this.价格_进价.Checked = false;
            dginput1.DjAuto = 0;
            this.jgzt.Text = "价格提取: 不使用";
        }

        private void 价格_1_Click(object sender, EventArgs e)
        {
            this.价格_不使用.Checked = false;
            this.价格_上次.Checked = false;
            this.价格_1.Checked = true;
            this.价格_2.Checked = false;
            this.价格_3.Checked = false;
            this.价格_4.Checked = false;
            this.价格_5.Checked = false;
            this.价格_进价.Checked = false;
            dginput1.DjAuto = 1;
            this.jgzt.Text = "价格提取: " + 价格_1.Text;
        }

        private void 价格_2_Click(object sender, EventArgs e)
        {
            this.价格_不使用.Checked = false;
            this.价格_上次.Checked = false;
            this.价格_1.Checked = false;
            this.价格_2.Checked = true;
            this.价格_3.Checked = false;
            this.价格_4.Checked = false;
            this.价格_5.Checked = false;
            this.价格_进价.Checked = false;
            dginput1.DjAuto = 2;
            this.jgzt.Text = "价格提取: " + 价格_2.Text;
        }

        private void 价格_3_Click(object sender, EventArgs e)
        {
            this.价格_不使用.Checked = false;
            this.价格_上次.Checked = false;
            this.价格_1.Checked = false;
            this.价格_2.Checked = false;
            this.价格_3.Checked = true;
            this.价格_4.Checked = false;
            this.价格_5.Checked = false;
            this.价格_进价.Checked = false;
            dginput1.DjAuto = 3;
            this.jgzt.Text = "价格提取: " + 价格_3.Text;
        }

        private void 价格_4_Click(object sender, EventArgs e)
        {
            this.价格_不使用.Checked = false;
            this.价格_上次.Checked = false;
            this.价格_1.Checked = false;
            this.价格_2.Checked = false;
            this.价格_3.Checked = false;
            this.价格_4.Checked = true;
            this.价格_5.Checked = false;
            this.价格_进价.Checked = false;
            dginput1.DjAuto = 4;
            this.jgzt.Text = "价格提取: " + 价格_4.Text;
        }

        private void 价格_5_Click(object sender, EventArgs e)
        {
            this.价格_不使用.Checked = false;
            this.价格_上次.Checked = false;
            this.价格_1.Checked = false;
            this.价格_2.Checked = false;
            this.价格_3.Checked = false;
            this.价格_4.Checked = false;
            this.价格_5.Checked = true;
            this.价格_进价.Checked = false;
            dginput1.DjAuto = 5;
            this.jgzt.Text = "价格提取: " + 价格_5.Text;
        }

        private void 价格_上次_Click(object sender, EventArgs e)
        {
            this.价格_不使用.Checked = false;
            this.价格_上次.Checked = true;
            this.价格_1.Checked = false;
            this.价格_2.Checked = false;
            this.价格_3.Checked = false;
            this.价格_4.Checked = false;
            this.价格_5.Checked = false;
            this.价格_进价.Checked = false;
            // Code 10 selects the last-price mode.
            dginput1.DjAuto = 10;
            this.jgzt.Text = "价格提取: 上次价格";
        }

        private void 价格_进价_Click(object sender, EventArgs e)
        {
            this.价格_不使用.Checked = false;
            this.价格_上次.Checked = false;
            this.价格_1.Checked = false;
            this.价格_2.Checked = false;
            this.价格_3.Checked = false;
            this.价格_4.Checked = false;
            this.价格_5.Checked = false;
            this.价格_进价.Checked = true;
            // Code 15 selects the purchase-price mode.
            dginput1.DjAuto = 15;
            this.jgzt.Text = "价格提取: 进价";
        }

        private void jgzt_Click(object sender, EventArgs e)
        {
            // The parent drop-down is opened first, then the price submenu inside it.
            this.Bg.ShowDropDown();
            this.toolStripMenuItem9.ShowDropDown();
        }

        /// <summary>
        /// When the dialog sets lf.edit to 1, the new 品名搜索方式 goes to the menu caption and the grid.
        /// The caption is then set from dginput1.filter in every case, so it always matches the
        /// grid.
        /// </summary>
        private void 设置筛选方式_Click(object sender, EventArgs e)
        {
            lf.edit = 0;
            sethhsele sethshs = new sethhsele();
            sethshs.dgis = dg2;
            sethshs.ShowDialog();
            if (lf.edit == 1)
            {
                hhsele.Text = lf.set.品名搜索方式;
                dginput1.filter = lf.set.品名搜索方式;
            }
            hhsele.Text = dginput1.filter;

        }

        /// <summary>
        /// The grid's default warehouse follows fastck. Once the form is visible, changing the
        /// header warehouse also clears every row's 仓库 override, so all rows then save to the new
        /// header warehouse.
        /// </summary>
        private void fastck_Leave(object sender, EventArgs e)
        {
            dginput1.ckbh = fastck.bh;
            if (this.Visible)
            {
                for (int i = 0; i < dginput1.Rows.Count; i++)
                {
                    dginput1["仓库", i].Value = "";
                }
            }
        }

        /// <summary>
        /// butyes_Click reads this dialog's dg1 and dg2 after it has been shown.
        /// </summary>
        set_copy copy = null;
        private void 粘贴ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            copy = new set_copy();
            copy.dginput1 = dginput1;
            // One mapping row per target field, in the order 品名, 数量, 单价, 备注. butyes_Click reads
            // column 1 of rows 0–3 in that same order, so the two must stay aligned.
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
        /// Applies pasted rows. For each source row whose 品名-mapped cell is non-empty, it inserts a
        /// grid row, feeds the text to the grid's product search and, if gethh finds a product,
        /// copies the mapped 数量, 单价 and 备注; otherwise the inserted row is removed. Automatic
        /// pricing is off during the loop and restored afterwards.
        /// </summary>
        private void butyes_Click(object sender, EventArgs e)
        {
            if (dginput1.Rows.Count == 0)
            {
                dginput1.InsertRow();
            }

            // Without a source column chosen for 品名, no product can be matched.
            if (lf.dgcell_c(copy.dg2[1, 0]) == "")
            {
                MessageBox.Show("请选择品名的对应列,可以选择品名或条码!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            int djauto = dginput1.DjAuto;
            dginput1.DjAuto = 0;
            dginput1.CurrentCell = dginput1["品名", dginput1.CurrentCell.RowIndex];

            for (int i = 0; i < copy.dg1.Rows.Count; i++)
            {
                // Source columns are named "列_" plus the chosen value, so choosing B reads 列_B. An
                // unset mapping gives the bare "列_", which the checks below use to skip that
                // field.
                string sc1 = "列_" + lf.dgcell_c(copy.dg2[1, 0]);
                string msg = lf.dgcell_c(copy.dg1.Rows[i].Cells[sc1]);
                if (msg != "")
                {
                    dginput1.InsertRow();

                    string sc2 = "列_" + lf.dgcell_c(copy.dg2[1, 1]);
                    string sc3 = "列_" + lf.dgcell_c(copy.dg2[1, 2]);
                    string sc4 = "列_" + lf.dgcell_c(copy.dg2[1, 3]);
                    dginput1.Tchange.Text = msg;
                    dginput1.Tchange_TextChanged(null, null);
                    dginput1.backis = false;
                    if (dginput1.gethh())
                    {
                        if (sc2 != "列_") dginput1.CurrentCell.OwningRow.Cells["数量"].Value = lf.dgcell_c(copy.dg1.Rows[i].Cells[sc2]);
                        if (sc3 != "列_") dginput1.CurrentCell.OwningRow.Cells["单价"].Value = lf.dgcell_c(copy.dg1.Rows[i].Cells[sc3]);
                        if (sc4 != "列_") dginput1.CurrentCell.OwningRow.Cells["备注"].Value = lf.dgcell_c(copy.dg1.Rows[i].Cells[sc4]);
                        // The next pasted line starts from the following row's 品名 cell.
                        dginput1.CurrentCell = dginput1["品名", dginput1.CurrentCell.RowIndex + 1];
                    }
                    else
                    {
                        dginput1.Rows.Remove(dginput1.CurrentCell.OwningRow);
                    }
                }
            }
            dginput1.DjAuto = djauto;
            copy.Close();
        }

        private void but4_Click(object sender, EventArgs e)
        {
            // Clears the order number; the grid rows already imported stay.
            this.tddh.Text = "";
        }

        private void chsp_CheckedChanged(object sender, EventArgs e)
        {
            // Reloads the product list at once so the restriction takes effect.
            fastkh_Leave(null, null);

        }

        private void 刷新商品资料ToolStripMenuItem_Click(object sender, EventArgs e)
        {


            // If chsp is checked, unchecking it raises CheckedChanged, which reloads the full
            // list; re-checking it raises the event again and reloads the supplier-limited list,
            // so the final list matches the checkbox. If it is unchecked, neither assignment
            // raises the event and only the direct getspb runs.
            bool cbt = chsp.Checked;
            chsp.Checked = false;
            dginput1.getspb();
            chsp.Checked = cbt;


        }

        private void drq_ValueChanged(object sender, EventArgs e)
        {
            // Keeps the grid's date in step with the picker.
            dginput1.dgrq = drq.Value.ToShortDateString();
        }

        private void dg3_DoubleClick(object sender, EventArgs e)
        {
            // Does nothing without a current cell; otherwise it opens the 进货 document named in the
            // row's 单号 cell.
            if (dg3.CurrentCell == null) return;
            lf.cx_dgmx("进货", lf.dgcell_c(dg3.CurrentCell.OwningRow.Cells["单号"]), main);
        }

        private void 编辑当前行商品资料ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A row with no product number shows a message instead of opening the editor.
            int editid = (int)lf.dgcell_n(dginput1.CurrentRow.Cells["编号"]);
            if (editid > 0)
            {
                editsp editsp = new editsp(editid);
                if (editsp.ok)
                {
                    editsp.ShowDialog();
                }
                else
                {
                    editsp.Close();
                }
            }
            else
            {
                MessageBox.Show("品名为空,无法编辑!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

        }

        /// <summary>
        /// When a 仓库 cell becomes current, comck is sized and placed over that cell's rectangle and
        /// shows the cell's text. Any other cell hides it.
        /// </summary>
        private void dginput1_CurrentCellChanged(object sender, EventArgs e)
        {
            DataGridViewCell dc = dginput1.CurrentCell;
            if ((dc != null) && (dc.OwningColumn.Name == "仓库"))
            {
                System.Drawing.Rectangle rect = dginput1.GetCellDisplayRectangle(dc.ColumnIndex, dc.RowIndex, true);
                string msg = lf.dgcell_c(dc);
                comck.Text = msg;

                comck.Size = rect.Size;
                comck.Top = rect.Top;
                comck.Left = rect.Left;
                comck.Visible = true;
            }
            else
            {
                comck.Visible = false;
            }
        }

        private void comck_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Writes the picked "bh-mc" text, or an empty string, into the current cell; the save
            // parses the number back out.
            dginput1.CurrentCell.Value = comck.Text;
        }
        /// <summary>
        /// Bulk price change. bok_Click copies the dialog's choices into c1–c4 and n and closes it.
        /// c1 is cleared first, so closing the dialog any other way leaves c1 empty and nothing
        /// changes. The defaults are 单价 = 进价 × khzk at 2 decimals.
        /// </summary>
        private void 价格批量调整_Click(object sender, EventArgs e)
        {
            c1 = "";

            djall = new setdjall();
            djall.bok.Click += new EventHandler(bok_Click);

            djall.c1.Items.AddRange(new object[] { "单价" });
            djall.c1.Text = "单价";

            djall.c2.Items.AddRange(new object[] { "单价", "进价", lf.set.价格1名称, lf.set.价格2名称, lf.set.价格3名称 });
            djall.c2.Text = "进价";


            djall.c3.Text = "乘以";
            djall.c4.Text = "2";
            djall.n.Value = dginput1.khzk;
            djall.ShowDialog();
            if (c1 == "")
                return;
            if (MessageBox.Show("将进行批量调价: " + c1 + " = (" + c2 + ") " + c3 + " (" + n + "), 是否继续?" + "\n\n"
                , lf.ts, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                return;

            // Both the target and the source must exist as grid column names.
            if ((!dginput1.Columns.Contains(c1)) || (!dginput1.Columns.Contains(c2)))
            {
                MessageBox.Show("找不到对应的列名!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            // A row whose source value is zero is skipped and keeps its price.
            for (int i = 0; i < dginput1.Rows.Count; i++)
            {
                if (lf.dgcell_n(dginput1[c2, i]) == 0)
                {
                    continue;
                }
                dginput1.CurrentCell = dginput1[c1, i];
                // Sources other than 单价 are also multiplied by the row's package size. With 进价
                // 2.5, n 1.2 and 包装规格 10, 乘以 gives 2.5 × 1.2 × 10 = 30.00 at two decimals, and 除以
                // computes value / n × package size. A blank package size counts as 1.
                if (c2 != "单价")
                {
                    decimal 包装规格 = lf.dgcell_n(dginput1["包装规格", i]);
                    if (包装规格 == 0)
                        包装规格 = 1;
                    if (c3 == "乘以")
                        dginput1[c1, i].Value = (lf.dgcell_n(dginput1[c2, i]) * n * 包装规格).ToString("F" + c4.ToString());
                    if (c3 == "除以")
                        dginput1[c1, i].Value = (lf.dgcell_n(dginput1[c2, i]) / n * 包装规格).ToString("F" + c4.ToString());
                }
                else
                {
                    if (c3 == "乘以")
                        dginput1[c1, i].Value = (lf.dgcell_n(dginput1[c2, i]) * n).ToString("F" + c4.ToString());
                    if (c3 == "除以")
                        dginput1[c1, i].Value = (lf.dgcell_n(dginput1[c2, i]) / n).ToString("F" + c4.ToString());
                }
                // Recomputes the row's amount after each price change.
                dginput1.getje();
            }
        }
        /// <summary>
        /// Bulk price choices: c1 is the target column, c2 the source column, c3 the operation 乘以
        /// or 除以, c4 the decimal places and n the factor.
        /// </summary>
        string c1;
        string c2;
        string c3;
        string c4;
        decimal n;
        /// <summary>
        /// Runs only from the dialog's confirm button; it is what makes c1 non-empty for
        /// 价格批量调整_Click.
        /// </summary>
        private void bok_Click(object sender, EventArgs e)
        {
            this.c1 = djall.c1.Text;
            this.c2 = djall.c2.Text;
            this.c3 = djall.c3.Text;
            this.c4 = djall.c4.Text;
            this.n = djall.n.Value;

            djall.Close();
        }
        setdjall djall;
        /// <summary>
        /// KeyPreview is on, so the form sees keys before the focused control. When the key's name
        /// equals the configured shortcut, the product dialog opens for a new product if the
        /// current row has no 编号, or for that row's product otherwise. The grid must have a current
        /// cell.
        /// </summary>
        private void input_rkd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.ToString() == lf.set.快捷键_添加商品)
            {
                decimal bh2 = lf.dgcell_n(dginput1.CurrentCell.OwningRow.Cells["编号"]);
                if (bh2 == 0)
                {
                    editsp editsp = new editsp();
                    lf.edit = 0;
                    if (editsp.ok)
                    {
                        editsp.ShowDialog();
                    }
                    else
                    {
                        editsp.Close();
                    }
                }


                if (bh2 > 0)
                {
                    editsp editsp = new editsp(int.Parse(bh2.ToString()));
                    lf.edit = 0;
                    if (editsp.ok)
                    {
                        editsp.ShowDialog();
                    }
                    else
                    {
                        editsp.Close();
                    }
                }
            }



        }



    }
}
