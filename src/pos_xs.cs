/*
 * A point-of-sale sales form. Items scanned or searched in ttm become rows in dg1. Keys, menu
 * items and small dialogs change quantity, price, discount and customer, and every change ends in
 * getje, which reprices discountable rows and refreshes the three total boxes. but4_Click checks
 * the sale, splits payment into cash, points or card, and customer credit, then writes header,
 * details, stock, customer balance and cash account in one serializable transaction. When bh is
 * non-zero the form edits an existing document, which is first reversed in the same transaction
 * and then rewritten under a new number. State crosses dialogs through the shared lf.edit, lf.temp
 * and lf.temp2 fields and the in-memory lf.set settings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.IO.Ports;

namespace caltalia
{
    public partial class pos_xs : myform
    {
        /// <summary>
        /// Opens a new sale. If the operator's right list lf.czqx holds neither 销售单录入 nor 所有, it
        /// returns with ok false before InitializeComponent, so that instance has no controls at
        /// all.
        /// </summary>
        public pos_xs()
        {
            String quanxian = "销售单录入";
            if (!lf.czqx.Contains( quanxian ) && !lf.czqx.Contains("所有"))
            {
                MessageBox.Show("没有 [" + quanxian + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);

                this.ok = false;
                return;
            }
 
 
            // Everything below touches controls, so it must stay after InitializeComponent and
            // after the rights check.
            InitializeComponent();

            dg1.Columns["序号"].Tag = "必需";
            dg1.Columns["品名"].Tag = "必需";
            dg1.Columns["数量"].Tag = "必需";
            dg1.Columns["单价"].Tag = "必需";

            // The handler picker must load its list, or the form is marked failed. The customer
            // picker's start result is not checked.
            if (!fastjsr.start("筛选_员工表", 0, 200)) { ok = false; return; }

            lf.wzget("位置_前台录入", dg1); 

            // With 仅会员 the picker lists members only and is disabled, so the customer can then
            // only change through F7 or F8.
            if (lf.set.前台客户选择 == "仅会员")
            {
                fastkh.start("筛选_会员表", 0, 200);
                fastkh.Enabled = false;
            }
            else
            {
                fastkh.start("筛选_客户表", 0, 200);
            }



            // Calling fastkh_Leave directly loads the default customer's discount and price level
            // before the first item is scanned.
            fastkh.SetValue(lf.set.前台销售默认客户);
            fastkh_Leave(null, null);

            // Reads the operator's minimum discount percent into lf.czyzk, which the PageDown and
            // '/' price changes check against. decimal.Parse throws if the stored value is not
            // numeric.
            db_class myclass = new db_class("select zk from ygb where bh=" + lf.czybh);
            if (!myclass.ok) { this.ok = false; return; }
            lf.czyzk = decimal.Parse( myclass.GetOneString("0") ) ;
        }
        /// <summary>
        /// Opens an existing sales document for editing. It skips the 销售单录入 check because inedit
        /// runs its own 销售单编辑 check, and it ignores the start results of both pickers.
        /// </summary>
        public pos_xs(int bhis)
        {
            InitializeComponent();

            dg1.Columns["序号"].Tag = "必需";
            dg1.Columns["品名"].Tag = "必需";
            dg1.Columns["数量"].Tag = "必需";
            dg1.Columns["单价"].Tag = "必需";

            lf.wzget("位置_前台录入", dg1);
            fastkh.start("筛选_客户表", 0, 200);
            fastjsr.start("筛选_员工表", 0, 200);
            fastkh_Leave(null, null);

            db_class myclass = new db_class("select zk from ygb where bh=" + lf.czybh);
            if (!myclass.ok) { this.ok = false; return; }
            lf.czyzk = decimal.Parse(myclass.GetOneString("0"));

            // bh must be set before inedit, which queries by it. A non-zero bh also makes Load, F1
            // to F4 and but4_Click take their edit branches.
            bh = bhis;
            inedit();
        }
        /// <summary>
        /// In edit mode dvqkb holds the single original xsd header row and dvjlb the original
        /// detail rows. but4_Click uses both to reverse the old document and to build the change
        /// log.
        /// </summary>
        DataView dvqkb;
        DataView dvjlb;
        /// <summary>
        /// Result of the last product search. getsp copies its row number rowsele into the grid, so
        /// dv and rowsele must be set together before getsp runs.
        /// </summary>
        DataView dv;
        int rowsele = 0;
        /// <summary>
        /// Set true by F11 so the payment dialog opens with zero cash, which turns the whole sale
        /// into customer credit. F12 resets it to false.
        /// </summary>
        bool gzsave = false;
        /// <summary>
        /// Document date, today for a new sale or the stored date in edit mode. The month-close and
        /// stocktake checks compare against it.
        /// </summary>
        private DateTime rqis = System.DateTime.Now.Date;
        /// <summary>
        /// Points balance of the member picked with F7. but4_Click multiplies it by _xjjf to show
        /// the cash the points can cover.
        /// </summary>
        public decimal jfall = 0;
        /// <summary>
        /// These public fields sit on the object handed to the payment dialog as xspos. _jf is the
        /// amount paid by points or card, and _zb is sent to the customer display as the change
        /// amount.
        /// </summary>
        public decimal _sd = 1;
        public decimal _zb = 0;
        public decimal _jf = 0;
        /// <summary>
        /// Current discount percent. 100 means full price, and 0 means getje leaves every 单价
        /// untouched, which is what happens when 客户折扣功能 is not 是.
        /// </summary>
        decimal zkis = 100;
        /// <summary>
        /// The customer's price level from khb.jg. getdj reads dj2 only when it equals 价格2 and dj1
        /// otherwise.
        /// </summary>
        String khdj = "";
        /// <summary>
        /// Number of the last document saved in this session. Insert reprints it, and 0 means
        /// nothing has been saved yet.
        /// </summary>
        int oldbh = 0;
        /// <summary>
        /// Account number written into xsd.zh and credited with the cash part. The cash drawer
        /// opens after a sale only when it is below 2.
        /// </summary>
        public int zhis = 1;
        public bool _tj = false;
        public bool _db = false;
        /// <summary>
        /// Points-to-cash rate. F7 takes it from 积分兑换比率 or from the member's own rate in lf.temp2,
        /// and it converts redeemed money back into points on save.
        /// </summary>
        public decimal _xjjf = 0;
        /// <summary>
        /// Cleared before the payment dialog opens. If it is still empty afterwards the dialog was
        /// cancelled and nothing is saved.
        /// </summary>
        public string skok = "";
        /// <summary>
        /// A value above zero makes the save record _jf as a card amount in gwje instead of as
        /// redeemed points in xjjf.
        /// </summary>
        public int gwkis = 0;
        public int gwjeis = 0;
        /// <summary>
        /// 编辑模式下,载入单据前需要做下面的判断
        /// 1 判断是否月结账
        /// 2 判断是否存在大于此单据时间的盘点单,存在就无法进行编辑
        /// 3 条件是否已经收款了
        /// </summary>
        private void inedit()
        {

            // Each rejection sets ok false and returns before any grid row is added.
            String quanxian = "销售单编辑";
            if (!lf.czqx.Contains(quanxian)&&!lf.czqx.Contains("所有"))
            {
                MessageBox.Show("没有 [" + quanxian + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.ok = false;
                return;

            }

            db_class myclass = new db_class("select * from xsd where bh=" + bh);
            dvqkb = myclass.GetDataView();
            if (dvqkb == null) { this.ok = false; return; }
            // Exactly one header row is required; zero or duplicate matches both abort.
            if (dvqkb.Count != 1)
            {
                MessageBox.Show("查找对应单据错误! " + bh, lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.ok = false;
                return;
            }

            // Documents whose dh contains POS are rejected, and but4_Click writes every save with
            // a POS- number, so anything saved by this form cannot be reopened here.
            if (dvqkb.Table.Rows[0]["dh"].ToString().Contains("POS"))
            {
                MessageBox.Show("此单据为前台单据,无法编辑! ", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.ok = false;
                return;
            }  

            // lf.gxjzrq refreshes lf.jzrq. A document dated on or before that close date is
            // locked.
            lf.gxjzrq();
            if (lf.set.月结账功能 == "是")
            {
                if (Convert.ToDateTime(dvqkb.Table.Rows[0]["rq"].ToString()).CompareTo(lf.jzrq) <= 0)
                {
                    MessageBox.Show("月结账日期为 " + lf.jzrq.ToShortDateString() + " ,此单已月结,无法编辑! \n\n如要编辑,请先在 [系统-月结账] 中进行反结账!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.ok = false;
                    return;
                }
            }

            //判断是否整单审核
            if (int.Parse(dvqkb.Table.Rows[0]["sh"].ToString()) != 0)
            {
                MessageBox.Show("此单据已经过审核,无法编辑! ", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.ok = false;
                return;
            }

            //判断是否已经盘点了

            myclass.cmd.CommandText = "select convert(varchar(10),rq,120) as rq from pdd where sh>0 and rq>=(select rq from xsd where bh="+bh+")";
            // Any approved stocktake (sh>0) dated on or after this document's date blocks editing,
            // since its counts already include this sale.
            DataView dvpd = myclass.GetDataView();
            if (dvpd == null) { this.ok = false; return; }
            if (dvpd.Count > 0)
            {
                this.ok = false;
                MessageBox.Show("已存在经审核的盘点表,无法编辑单据!  盘点日期:" + dvpd.Table.Rows[0]["rq"].ToString(), lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            //判断是否已经收款
            myclass.cmd.CommandText = "select (select convert(varchar(10),rq,120) from khskd where bh=khskdmx.bh) as rq,je from khskdmx where lx='销售' and dh=" + bh;
            // A receipt line of type 销售 pointing at this document means payment was collected
            // against it, so editing stops.
            DataView dvsk = myclass.GetDataView();
            if (dvsk == null) { this.ok = false; return; }
            if (dvsk.Count > 0)
            {
                MessageBox.Show("此单已收款!无法进行编辑!  收款日期:" + dvsk.Table.Rows[0]["rq"].ToString() + " 金额: " + dvsk.Table.Rows[0]["je"].ToString(), lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.ok = false;
                return;
            }

            //获得数据

            rqis =(DateTime)dvqkb.Table.Rows[0]["rq"];

            // The casts assume xsd.kh and xsd.jsr come back as int columns.
            fastkh.SetValue((int)dvqkb.Table.Rows[0]["kh"]);
            fastjsr.SetValue((int)dvqkb.Table.Rows[0]["jsr"]);

            // Besides the stored line, the query adds djxs, the price as float for display, and
            // newsl, newdj and gx as zero placeholders. but4_Click fills newsl and newdj when it
            // compares the edited grid with this original.
            db_class myclass2 = new db_class(
                                        @"select spb.tm as 条码,spb.hh as 品名,spb.dw as 单位,spb.bh as 编号,pp as 品牌,convert(float,spb.dj1) as 零售价, case when zkis=0 then '' else '不打折' end as 折扣,convert(float,xsdmx.sl) as 数量,
                                        xsdmx.*,convert(float,xsdmx.dj) as djxs,0.0 as newsl,0.0 as newdj,0 as gx from xsdmx inner join spb on xsdmx.hh=spb.bh where xsdmx.bh=" + bh + " order by ord");
            dvjlb = myclass2.GetDataView();
            if (dvjlb == null) { this.ok = false; return; }
            if (dvjlb.Count == 0)
            {
                MessageBox.Show("查找对应单据明细错误! " + bh, lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.ok = false;
                return;
            }
            for (int i = 0; i < dvjlb.Count; i++)
            {
                int j = dg1.Rows.Add();
                dg1.Rows[j].Cells["品名"].Value = dvjlb.Table.Rows[i]["品名"].ToString();
                dg1.Rows[j].Cells["条码"].Value = dvjlb.Table.Rows[i]["条码"].ToString();
                dg1.Rows[j].Cells["编号"].Value = dvjlb.Table.Rows[i]["编号"].ToString();
                dg1.Rows[j].Cells["单位"].Value = dvjlb.Table.Rows[i]["单位"].ToString();
                dg1.Rows[j].Cells["数量"].Value = dvjlb.Table.Rows[i]["数量"].ToString();

                dg1.Rows[j].Cells["状态"].Value = dvjlb.Table.Rows[i]["折扣"].ToString();
                // The stored prices are shown only when customer discount is off. Otherwise
                // fastkh_Leave below calls getdj on every row, which replaces them with current
                // list or special prices.
                if (lf.set.客户折扣功能 != "是")
                {
                    dg1.Rows[j].Cells["单价"].Value = dvjlb.Table.Rows[i]["djxs"].ToString();
                    dg1.Rows[j].Cells["零售价"].Value = dvjlb.Table.Rows[i]["零售价"].ToString();
                }

                dg1.CurrentCell = dg1.Rows[j].Cells[0];
                RefreshBh();

            }


            // Refreshes discount and price level for the loaded customer and ends in getje, which
            // fills amounts and totals.
            fastkh_Leave(null, null);
        }

        //在此要重新读取数据
        private void txt1_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter starts a lookup, and blank input is ignored.
            if (e.KeyCode != Keys.Enter) { return; }

            String s1 = ttm.Text.Trim();
            if (s1 == "")
            {
                return;
            }
            // A template with placeholders that the next lines replace: _仓库 becomes the default
            // warehouse in the stock subquery, 价格1 and 价格2 become the configured column titles,
            // and 行数 becomes the row limit. The text in ttm goes in only as the @key parameter of
            // a LIKE match.
            String s = @"select top 行数  tm as 条码,hh as 品名,dw as 单位,(select convert(float,sum(sl)) from kcb where ck=_仓库 and hh=spb.bh) as 库存,convert(float,dj1) as 价格1,convert(float,dj2) as 价格2 ,
                                        (case when zkis=0 then '' else '不打折' end) as 折扣,lb as 类别,pp as 品牌,bm as 编码, bh as 编号 from spb where tm + ' ' + hh + ' ' + mc + ' ' + py + ' ' + bm like '%' + @key + '%' and zt like '%销%'";
            s = s.Replace("_仓库", lf.set.前台默认仓库编号);
            s = s.Replace("价格1", lf.set.价格1名称);
            s = s.Replace("价格2", lf.set.价格2名称);
            // Each search field not named in 品名搜索方式 is cut out of the concatenation. For example,
            // without 拼音 the match runs over tm, hh, mc and bm only.
            if (!lf.set.品名搜索方式.Contains("条码")) { s = s.Replace("tm +", ""); }
            if (!lf.set.品名搜索方式.Contains("别名")) { s = s.Replace("+ mc ", ""); }
            if (!lf.set.品名搜索方式.Contains("拼音")) { s = s.Replace("+ py ", ""); }
            if (!lf.set.品名搜索方式.Contains("编码")) { s = s.Replace("+ bm ", ""); }

            // Must come after the 价格 replacements, so the row-limit text is substituted last.
            s = s.Replace("行数", lf.set.品名搜索最大数目);

            //先判断是不是后台秤打印的
            if (s1.Length > 7)
            {
                // Input longer than 7 characters that begins with the scale prefix is decoded by
                // gettmc instead of being searched.
                if (s1.StartsWith(lf.set.条码秤识别编码))
                {
                    gettmc(s1);
                    ttm.SelectAll();
                    return;
                }
            }

            db_class myclass = new db_class(s);
            myclass.add("key", s1);
            if (!myclass.ok) { return; }
            dv = myclass.GetDataView();
            if (dv == null) { return; }

            //没找到商品
            if (dv.Table.Rows.Count == 0)
            {
                MessageBox.Show("找不到任何商品!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ttm.SelectAll();
            }

            //找到的商品是1种
            if (dv.Table.Rows.Count == 1)
            {
                // A single match goes straight into the grid.
                rowsele = 0;
                getsp(int.Parse(dv.Table.Rows[rowsele]["编号"].ToString()));
            }


            //找到的商品数大于1种
            if (dv.Table.Rows.Count > 1)
            {
                // Several matches open a chooser over dv. lf.edit comes back as the chosen row
                // index, and a negative value means nothing was chosen.
                pos_sp_sele pp = new pos_sp_sele();
                pp.dv = this.dv;
                pp.ShowDialog();

                if (lf.edit >= 0)
                {
                    rowsele = lf.edit;
                    getsp(int.Parse(dv.Table.Rows[rowsele]["编号"].ToString()));
                }

            }
            ttm.SelectAll();
        }

        private void getdj(int row)
        {
            // Fills row's 单价 and 零售价 from spb, using dj2 for customers with price level 价格2 and
            // dj1 otherwise. The row's 编号 must already be set.
            int bh = (int)lf.dgcell_n(dg1["编号", row]);
            String sql = "";
            if (khdj == "价格2")
            {
                sql = "select convert(float,dj2) from spb where bh=" + bh;
                
            }
            else
            {
                sql = "select convert(float,dj1) from spb where bh=" + bh;
            }
            db_class myclass = new db_class(sql);
            if (!myclass.ok) { return; }
            String s = myclass.GetOneString("");
            dg1["单价", row].Value = s;
            dg1["零售价", row].Value = s;
            //找有没有特价
            myclass.cmd.CommandText = "select top 1 convert(float,tj) as tj from tjmx where hh=" + bh + " and rq1<='" + DateTime.Now.ToShortDateString() + "' and rq2>='" + DateTime.Now.ToShortDateString() + "' order by bh desc";
            // A tjmx special whose date range covers today overrides only 单价, so 零售价 keeps the
            // list price and 折扣 shows the reduction. The latest entry by bh wins, and 备注 becomes
            // 特价, which leaves the row out of the points total.
            String s2 = myclass.GetOneString("");
            if (s2 != "")
            {
                dg1["单价", row].Value = s2;
                dg1["备注", row].Value = "特价";
            }
        }
        /// <summary>
        /// 在数据视图里找出这个编号的商品,前提是必须已经设置视图了
        /// 如果网格里没有次商品,那么就添加新的行进去
        /// 如果网格里有此商品,那么就把网格里面对应的行+1
        /// </summary>
        /// <param name="bh"></param>
        private void getsp(int bh)
        {
            // Matching is by the 编号 cell, so scanning the same product twice raises the quantity
            // of its existing row instead of adding a second one.
            int row = -1;
            for (int i = 0; i < dg1.Rows.Count; i++)
            {
                decimal bhk = lf.dgcell_n(dg1["编号", i]); ;
                if (bhk == bh)
                {
                    row = i;
                    break;
                }
            }
            //没找到,添加
            decimal oldsl = 0;
            int newrow = 0;
            if (row == -1)
            {
                int addrow = dg1.Rows.Add();
                dg1.Rows[addrow].Cells["品名"].Value = dv.Table.Rows[rowsele]["品名"].ToString();
                dg1.Rows[addrow].Cells["条码"].Value = dv.Table.Rows[rowsele]["条码"].ToString();
                dg1.Rows[addrow].Cells["编号"].Value = dv.Table.Rows[rowsele]["编号"].ToString();
                dg1.Rows[addrow].Cells["单位"].Value = dv.Table.Rows[rowsele]["单位"].ToString();
                

                // 状态 always receives the spb flag, which is empty for discountable items and 不打折
                // otherwise. getje rewrites prices only where it is empty, and 备注 shows the flag
                // only when it is set.
                String zk = dv.Table.Rows[rowsele]["折扣"].ToString();
                if (zk != "")
                {
                    dg1.Rows[addrow].Cells["备注"].Value = zk;
                }

                dg1.Rows[addrow].Cells["状态"].Value = zk;


                // In quantity mode the cell stays empty until the dialog below supplies the
                // amount.
                if (lf.set.前台录入模式 != "数量模式")
                {
                    dg1.Rows[addrow].Cells["数量"].Value = "1";
                }
                getdj(addrow);

                dg1.CurrentCell = dg1.Rows[addrow].Cells[0];
                newrow = addrow;
                RefreshBh();

                // With 弹出修改窗口 set to 是, every new row opens the quantity and price dialog at once,
                // except in quantity mode, which has its own dialog.
                if (lf.set.弹出修改窗口 == "是" && lf.set.前台录入模式 != "数量模式")
                {
                    but1.PerformClick();
                }
            }
            else
            {
                // Outside quantity mode a repeat scan adds 1, so a row showing 2 becomes 3.
                if (lf.set.前台录入模式 != "数量模式")
                {
                    dg1.Rows[row].Cells["数量"].Value = (lf.dgcell_n(dg1.Rows[row].Cells["数量"]) + 1).ToString();
                }
                else
                {
                    oldsl = lf.dgcell_n(dg1.Rows[row].Cells["数量"]);
                }
                
                newrow = row;
                dg1.CurrentCell = dg1.Rows[row].Cells[0];
            }

            if (lf.set.前台录入模式 == "数量模式")
            {
                // lf.temp carries the default quantity into the dialog and the entered amount back
                // out: 1 for a new row, the current quantity for an existing one.
                if (row == -1) { lf.temp = "1"; } else { lf.temp = oldsl.ToString(); }

                pos_sl_add pp = new pos_sl_add();
                pp.tmc.Text = dv.Table.Rows[rowsele]["品名"].ToString() ;
                pp.tdj.Text =lf.dgcell_c(dg1["零售价",newrow]);
                pp.tsl.Text = oldsl.ToString();
                pp.tsladd.Text = "1";
                pp.ShowDialog();

                // lf.edit 1 means confirmed. On cancel a row added by this call is removed again
                // through CurrentRow, which was set to it above, and an existing row keeps its old
                // quantity.
                if (lf.edit == 1)
                {
                    dg1.Rows[newrow].Cells["数量"].Value = lf.temp;
                }
                else
                {
                    if (row == -1)
                    {
                        dg1.Rows.Remove(dg1.CurrentRow);
                        RefreshBh();
                        getje();
                    }
                }
            }
           

            getje();
            ttm.Clear();


            // The column named by 顾客显示屏_显示的价格 is read for the display. Names containing 更改 turn
            // this send off. The first string is a fixed control command, and the second carries
            // the price with two decimals, so 3.5 goes out as 3.50.
            if (lf.set.顾客显示屏显示模式 != "0")
            {
                if (dg1.CurrentRow != null)
                {
                    if (!lf.set.顾客显示屏_显示的价格.Contains("更改"))
                    {
                        String s1 = (char)27 + "s" + "1";

                        lf.KhLed(int.Parse(lf.set.顾客显示屏显示模式), s1);

                        decimal mdj = lf.dgcell_n(dg1.CurrentRow.Cells[lf.set.顾客显示屏_显示的价格]);
                        String mprice = mdj.ToString("F2");

                        lf.KhLed(int.Parse(lf.set.顾客显示屏显示模式), (char)27 + "QA" + mprice + (char)13);
                    }
                }
            }
         }

        //刷新项目号
        private void RefreshBh()
        {
            // Numbers rows 1..n in grid order. dg1_RowsAdded and dg1_RowsRemoved do the same after
            // every add or remove.
            for (int i = 0; i < dg1.Rows.Count; i++)
            {
                dg1["序号", i].Value = (i + 1).ToString();
            }
        }
        public void getje()
        {
            // Recomputes prices, amounts and totals from the grid and must run after any change to
            // rows, quantities, prices or zkis. Turning customer discount off forces zkis to 0, so
            // manually set 单价 values are kept.
            if (lf.set.客户折扣功能 != "是") { zkis = 0; }

            decimal je = 0;
            for (int i = 0; i < dg1.Rows.Count; i++)
            {
                decimal djk = lf.dgcell_n(dg1.Rows[i].Cells["零售价"]);
                je += lf.dgcell_n(dg1["数量", i]) * djk;
            }
            // tlsje shows the list-price total, quantity times 零售价 summed, before any discount.
            // The tiers below are tested against this total.
            tlsje.Text = je.ToString();

            //自动折扣计算
            if ( fastkh.txt1.Text.Trim()=="现金销售"&&lf.set.自动折扣1_金额 != "0" && lf.set.客户折扣功能 == "是")
            {
                // Automatic tiers apply only to the walk-in customer shown as 现金销售, and only when
                // tier 1 has an amount. They replace any customer discount with 100 before
                // testing.
                zkis = 100;
                decimal a1 = lf.StringToDecimal(lf.set.自动折扣1_金额);
                decimal a2 = lf.StringToDecimal(lf.set.自动折扣2_金额);
                decimal a3 = lf.StringToDecimal(lf.set.自动折扣3_金额);
                decimal a4 = lf.StringToDecimal(lf.set.自动折扣4_金额);
                decimal a5 = lf.StringToDecimal(lf.set.自动折扣5_金额);

                // Tiers are tried 1 to 5 and the first reached wins, so tier 1 must hold the
                // highest amount. With tier 1 at 500 for 90 and tier 2 at 200 for 95, a 300 total
                // gets 95.
                if (a1 > 0 && je >= a1)
                {
                    zkis = int.Parse(lf.set.自动折扣1_折扣数);
                }
                else if (a2 > 0 && je >= a2)
                {
                    zkis = int.Parse(lf.set.自动折扣2_折扣数);
                }
                else if (a3 > 0 && je >= a3)
                {
                    zkis = int.Parse(lf.set.自动折扣3_折扣数);
                }
                else if (a4 > 0 && je >= a4)
                {
                    zkis = int.Parse(lf.set.自动折扣4_折扣数);
                }
                else if (a5 > 0 && je >= a5)
                {
                    zkis = int.Parse(lf.set.自动折扣5_折扣数);
                }
            }

            // The label shows only a real discount between 0 and 100, for example 88折. It stays
            // blank for 0 and for 100.
            if (zkis > 0 && zkis < 100)
            {
                lzk.Text = zkis.ToString() + "折";
            }
            else
            {
                lzk.Text = "";
            }
            
            //计算折扣价
            for (int i = 0; i < dg1.Rows.Count; i++)
            {
                decimal sl = lf.dgcell_n(dg1.Rows[i].Cells["数量"]);
                decimal odj = lf.dgcell_n(dg1.Rows[i].Cells["零售价"]);


                string bzk = lf.dgcell_c(dg1.Rows[i].Cells["状态"]);
                if (zkis > 0 )
                {
                    // Only rows whose 状态 is empty are repriced, to 零售价 × zkis / 100 with 折扣价格小数位
                    // decimals. For example 12.5 at 88 with 2 decimals gives 11.00. With zkis 100
                    // the same step puts such rows back to list price.
                    if (bzk == "")
                    {
                        dg1.Rows[i].Cells["单价"].Value = (odj * zkis / 100).ToString("F" + lf.set.折扣价格小数位);
                    }
     
                }
                
                decimal dj = lf.dgcell_n(dg1.Rows[i].Cells["单价"]);
                // A zero amount is shown as blank rather than 0.00, and the totals below read a
                // blank cell as 0.
                dg1.Rows[i].Cells["金额"].Value = sl * dj == 0 ? "" : (sl * dj).ToString("F2");

                //顺便算下折扣
                if (odj > 0)
                {
                    // 折扣 is derived again from the final price, so an 18.00 list price sold at
                    // 15.30 shows 85. Rows with a zero list price keep their old value.
                    dg1.Rows[i].Cells["折扣"].Value = ( dj  / odj * 100).ToString("F0");
                }
            }


   
            //计算总数量和金额
            decimal tsl = 0;
            decimal tje = 0;
            decimal tjfc = 0;
            // tjf is the points base: the same amounts as tje, minus rows whose 备注 contains 特价.
            for (int i = 0; i < dg1.Rows.Count; i++)
            {
                tsl += lf.dgcell_n(dg1["数量", i]);
                tje += lf.dgcell_n(dg1["金额", i]);
                string bz = lf.dgcell_c(dg1.Rows[i].Cells["备注"]);
                if (!bz.Contains("特价")) { tjfc += lf.dgcell_n(dg1["金额", i]); } 
            }
            this.tsl.Text = tsl.ToString();
            this.tje.Text = tje.ToString();
            this.tjf.Text = tjfc.ToString();
            ttm.Focus();
        }

        private void ttm_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '*') 
            {
                if (dg1.CurrentRow == null)
                {
                    MessageBox.Show("没有录入商品!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    ttm.Focus(); return;
                }
                dg1.CurrentRow.Cells["数量"].Value = ttm.Text;
                
                getje();
                ttm.Clear();
                ttm.Focus();

                e.Handled = true;
            }
        }

        private void pos_xs_KeyDown(object sender, KeyEventArgs e)
        {

            //PageDown改单价
            if (e.KeyCode == Keys.Next)
            {
                if (dg1.CurrentRow == null)
                {
                    MessageBox.Show("没有录入商品!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    ttm.Focus(); e.Handled = true; return;
                }


                // PageDown: the text in ttm becomes the new 单价 for the current row.
                decimal odj = lf.dgcell_n(dg1.CurrentRow.Cells["单价"]);
                dg1.CurrentRow.Cells["单价"].Value = ttm.Text;
                decimal dj = lf.dgcell_n(dg1.CurrentRow.Cells["单价"]);
                // A zero result from any text other than 0 counts as bad input, and the old price
                // is put back.
                if (dj == 0 && ttm.Text.Trim() != "0")
                {
                    dg1.CurrentRow.Cells["单价"].Value = odj;
                }
                else
                {
                    decimal odj2 = lf.dgcell_n(dg1.CurrentRow.Cells["零售价"]);
                    string zk = "";
                    if (odj2 > 0)
                    {
                        zk = (dj / odj2 * 100).ToString("F0");

                        // The new price as a percent of 零售价 may not fall below the operator's
                        // lf.czyzk. With a list price of 20, a new price of 15 gives 75, which a
                        // limit of 80 rejects and reverts.
                        if (lf.czyzk > 0 && dj / odj2 * 100 < lf.czyzk)
                        {
                            dg1.CurrentRow.Cells["单价"].Value = odj;
                            MessageBox.Show("当前操作员前台折扣被限制为 " + lf.czyzk + " ,请更改折扣!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            ttm.Clear();
                            ttm.Focus();
                            e.Handled = true;
                            return;
                        }

                        dg1.CurrentRow.Cells["折扣"].Value = zk;
                    }
                }
                getje();
                ttm.Clear();
                ttm.Focus();
                e.Handled = true;

                //发送顾客显示屏只有金额
                if (lf.set.顾客显示屏显示模式 != "0")
                {
                    String s1 = (char)27 + "s" + "1";

                    lf.KhLed(int.Parse(lf.set.顾客显示屏显示模式), s1);

                    decimal mdj = lf.dgcell_n(dg1.CurrentRow.Cells["单价"]);
                    String mprice = mdj.ToString("F2");

                    lf.KhLed(int.Parse(lf.set.顾客显示屏显示模式), (char)27 + "QA" + mprice + (char)13);
                }
                return;
            }

            // 做标记标记为特价
            if (e.KeyData == Keys.End)
            {
                if (dg1.CurrentRow == null)
                {
                    MessageBox.Show("没有录入商品!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    ttm.Focus(); e.Handled = true; return;
                }
                // End toggles the 特价 mark in 备注. getje then counts the row in or out of the points
                // total.
                String s1 = lf.dgcell_c(dg1.CurrentRow.Cells["备注"]);
                if (s1.Contains("特价"))
                {
                    dg1.CurrentRow.Cells["备注"].Value = "" ;
                }
                else
                {
                    dg1.CurrentRow.Cells["备注"].Value = "特价";
                }


                getje();
                return;
            }
            if (e.KeyCode == Keys.Escape)
            {
                ttm.Clear();
                ttm.Focus();
                return;
            }

            //会员功能
            if (e.KeyCode == Keys.F7)
            {
                // The member dialog returns the customer number in lf.edit, the points balance in
                // lf.temp, and an optional personal rate in lf.temp2. Any value of zero or less
                // resets the customer to number 1 and clears the points data.
                pos_vip mypos_vip = new pos_vip();
                mypos_vip.ShowDialog();
                if (lf.edit > 0)
                {
                    fastkh.SetValue(lf.edit);
                    _xjjf = decimal.Parse(lf.set.积分兑换比率);
                    
                    
                    if (lf.temp2 != "")
                    {
                        _xjjf = decimal.Parse(lf.temp2); //会员有自己特定的积分倍数
                    }
                    // Cash value of the points is the floor of balance × rate, so 250 points at
                    // 0.01 show 2.
                    lsave.Text = "可用积分: " + lf.temp + " 可兑换金额:" + Math.Floor(decimal.Parse(lf.temp) * this._xjjf).ToString("F0");
                    jfall = decimal.Parse(lf.temp);

                }
                else
                {
                    fastkh.SetValue(1);
                    lsave.Text = "";
                    _xjjf = 0;
                }

                return;

            }
            //删除
            if (e.KeyCode == Keys.Delete)
            {

                if (dg1.CurrentRow != null)
                {
                    dg1.Rows.Remove(dg1.CurrentRow);
                    RefreshBh();
                    getje();
                }
                return;
            }

            //查看上一张小票
            if (e.KeyCode == Keys.Insert)
            {
                if (oldbh > 0)
                {
                    lf.PrintPos(oldbh, int.Parse(lf.set.小票机打印模式));
                }


                e.Handled = true;
                return;
            }

            if (e.KeyCode == Keys.Down && !e.Control)
            {
                // Plain Up and Down move the selection only while the barcode box has focus.
                // Otherwise the focused control handles the key.
                if (this.ActiveControl!=this.ttm)
                {
                    return;
                }

                if (dg1.Focused) { return; }
                
                // Selection wraps: Down on the last row goes to the first row, and Up on the first
                // row goes to the last.
                if (dg1.Rows.Count > 1)
                {
                    if (dg1.CurrentRow.Index < dg1.Rows.Count - 1)
                    {
                        dg1.CurrentCell = dg1[0, dg1.CurrentRow.Index + 1];
                    }
                    else
                    {
                        dg1.CurrentCell = dg1[0, 0];
                    }
 
                    
                }
            }
            if (e.KeyCode == Keys.Up && !e.Control)
            {
                if (this.ActiveControl != this.ttm)
                {
                    return;
                }

                if (dg1.Focused) { return; }

                if (dg1.Rows.Count > 1)
                {

                    if (dg1.CurrentRow.Index > 0)
                    {
                        dg1.CurrentCell = dg1[0, dg1.CurrentRow.Index - 1];
                    }
                    else
                    {
                        dg1.CurrentCell = dg1[0, dg1.Rows.Count - 1];
                    }
                }
            }

            // Ctrl with Up or Down moves the whole row.
            if (e.KeyCode == Keys.Down && e.Control)
            {
               
                下移ToolStripMenuItem_Click(null, null);
            }


            if (e.KeyCode == Keys.Up && e.Control)
            {
                上移ToolStripMenuItem_Click(null, null);
            }
            

            //改单价和数量
            if (e.KeyCode == Keys.F9)
            {
                but1_Click(null, null);
            }

            //打折
            if (e.KeyCode == Keys.F5)
            {
                but5_Click(null, null);
            }

            
            //转换窗口
            if (e.KeyCode == Keys.F1)
            {
                // Switching to another sales window is blocked while an existing document is being
                // edited.
                if (bh!=0)
                {
                    MessageBox.Show("编辑状态不能转换窗口,请先保存!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;

                }
                main.前台销售ToolStripMenuItem_Click(null, null);
            }
            if (e.KeyCode == Keys.F2)
            {
                if (bh != 0)
                {
                    MessageBox.Show("编辑状态不能转换窗口,请先保存!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;

                }
                main.前台销售2(null, null);
            }
            if (e.KeyCode == Keys.F3)
            {
                if (bh != 0)
                {
                    MessageBox.Show("编辑状态不能转换窗口,请先保存!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;

                }
                main.前台销售3(null, null);
            }
            if (e.KeyCode == Keys.F4)
            {
                if (bh != 0)
                {
                    MessageBox.Show("编辑状态不能转换窗口,请先保存!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;

                }
                main.前台销售4(null, null);
            }

            if (e.KeyCode == Keys.F8)
            {
                fastkh.clear();
                fastkh.Focus();
            }
            if (e.KeyCode == Keys.F6)
            {
                fastjsr.clear();
                fastjsr.Focus();
            }

            //收款
            if (e.KeyCode == Keys.F12)
            {
                // F12 saves with cash defaulting to the full amount.
                gzsave = false;
                but4_Click(null, null);
            }
            // Alt+S saves without setting gzsave, so it repeats whichever mode F11 or F12 last
            // chose.
            if (e.Alt && e.KeyCode == Keys.S)
            {
                but4_Click(null, null);
            }

            if (e.KeyCode == Keys.F11 && e.Control)
            {
                // Ctrl+F11 opens the cash drawer with a confirmation message, and PageUp below
                // does the same without a message.
                lf.OpenBox(int.Parse(lf.set.开钱箱模式));
                MessageBox.Show("已发送打开钱箱命令", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            //开钱箱
            if (e.KeyCode == Keys.Prior)
            {
                lf.OpenBox(int.Parse(lf.set.开钱箱模式));
            }

            //挂单
            if (e.KeyCode == Keys.F11 && !e.Control)
            {
                // F11 saves with cash preset to 0, so the amount left unpaid becomes customer
                // credit.
                gzsave = true;
                but4_Click(null, null);
            }

        }

        private void but1_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentRow == null)
            {
                MessageBox.Show("没有录入商品!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                 ttm.Focus(); return;
            }
            // The dialog receives the grid itself and edits the current row in place. getje
            // afterwards turns the new values into amounts and totals.
            pos_sl mypos_sl = new pos_sl();
            mypos_sl.dg1 = this.dg1;
            if (this.zkis != 0 && this.zkis != 100)
            {
                mypos_sl.tdj.Enabled = false;
                mypos_sl.tzk.Enabled = false;
            }
            // With 前台价格修改 set to 否 the price and discount inputs are disabled, and any other value
            // enables them.
            if (lf.set.前台价格修改 =="否")
            {
                mypos_sl.tdj.Enabled = false;
                mypos_sl.tzk.Enabled = false;
            }
            else
            {
                mypos_sl.tdj.Enabled = true;
                mypos_sl.tzk.Enabled = true;
            }

            mypos_sl.ShowDialog();
            getje();

        }

        private void dg1_Click(object sender, EventArgs e)
        {
            ttm.Focus();
;        }

        private void dg1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            but1_Click(null, null);
            ttm.Focus();
        }

        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentRow != null)
            {

                dg1.Rows.Remove(dg1.CurrentRow);
                RefreshBh();
                getje();
            }

        }

        private void 更改数量或单价ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            but1_Click(null, null); 
        }

        private void but2_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentRow != null)
            {

                dg1.Rows.Remove(dg1.CurrentRow);
                RefreshBh();
                getje();
            }
        }

        private void pos_xs_Load(object sender, EventArgs e)
        {
            int ts = int.Parse(lf.set.自动保存时间);
            if (ts > 5)
            {
                t1.Interval = ts * 1000;
            }
            else
            {
                t1.Enabled = false;
            }
            
            // Clicking the menu item sets the same mode again and syncs the two check marks with
            // it.
            if (lf.set.前台录入模式 == "数量模式")
            {
                数量录入ToolStripMenuItem.PerformClick();

            }
            ldw.Text = lf.dwmc;

            // The window-switching hint is shown only for new sales, matching the edit-mode block
            // on F1 to F4.
            if (bh == 0)
            {
                this.Text += "      F1 F2 F3 F4 快捷键可以在四个销售窗口之间切换";
            }


            //设置了顾客显示屏时,判断是不是能打开串口
            if (lf.set.顾客显示屏端口波特率 == "") { return; }
            // Test-opens the display's serial port once. If that fails the display mode is set to
            // 0 in the shared settings, which silences every display send from then on.
            try
            {
                SerialPort serialPort1 = new SerialPort();
                serialPort1.PortName = lf.set.顾客显示屏端口;
                serialPort1.BaudRate = int.Parse(lf.set.顾客显示屏端口波特率);
                serialPort1.Open();
                serialPort1.Close();
            }
            catch (Exception)
            {
                lf.set.顾客显示屏显示模式 = "0";
            }



        }

        private void but3_Click(object sender, EventArgs e)
        {
            this.Close(); 

        }

        /// <summary>
        /// 全单打折
        /// </summary>
        private void but5_Click(object sender, EventArgs e)
        {

            if (dg1.CurrentRow == null)
            {
                MessageBox.Show("没有录入商品!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                 ttm.Focus(); return;
            }
            if (lf.set.前台价格修改 == "否")
            {
                System.Windows.Forms.MessageBox.Show("已设置不允许修改价格!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ttm.Focus();  return;
            }


            //选择折扣
            pos_zk pp = new pos_zk();
            pp.ShowDialog();
            if (lf.edit > 0)
            {
                // lf.edit is the chosen percent and becomes zkis. Unlike getje, this loop ignores
                // 状态 and sets every row's 单价 to 零售价 × percent / 100.
                zkis = lf.edit;
                for (int i = 0; i < dg1.Rows.Count; i++)
                {
                    decimal odj = lf.dgcell_n(dg1.Rows[i].Cells["零售价"]);
                    dg1.Rows[i].Cells["单价"].Value = (odj * lf.edit / 100).ToString("F" + lf.set.折扣价格小数位);
                }
            }
            getje();
        }

        private void pos_xs_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saves the column layout under the same key that the constructors load.
            lf.wzsave("位置_前台录入", dg1);
        }

        private void 设置表格ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // lf.edit is reset before the dialog so that a non-zero value afterwards means the
            // layout changed and should be reloaded.
            lf.edit = 0;
            setcolumns mysetcolumns = new setcolumns("位置_前台录入");
            mysetcolumns.ShowDialog();
            if (lf.edit != 0)
            {
                lf.wzget("位置_前台录入", dg1); 
            }
        }

        private void 全部打折ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            but5_Click(null, null);
        }
        /// <summary>
        /// 保存
        /// </summary>
        private void but4_Click(object sender, EventArgs e)
        {
 

            #region 判断条件
            // With month close on, the document date must be after lf.jzrq.
            lf.gxjzrq();
            if (lf.set.月结账功能 == "是")
            {

                DateTime temp = rqis.Date;

                if (temp.CompareTo(lf.jzrq) <= 0)
                {

                    MessageBox.Show("上次结账日期为 " + lf.jzrq.ToShortDateString() + " ,不能录入此日期之前的单据!\n\n请更改单据日期或在 [系统-月结账] 中,进行反结账!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    ttm.Focus(); return;
                }


                // A non-zero limit N also keeps the date within N days after the close date. With
                // N = 40, any date more than 40 days past lf.jzrq is refused.
                if (lf.set.结账单据日期限制 != "0")
                {
                    temp = rqis.Date;
                    if (temp.CompareTo(lf.jzrq.AddDays(Convert.ToInt16(lf.set.结账单据日期限制))) > 0)
                    {
                        MessageBox.Show("上次结账日期为 " + lf.jzrq.ToShortDateString() + " ,并设置了 " + lf.set.结账单据日期限制 + "天的单据日期限制!不能录入 " + lf.jzrq.AddDays(Convert.ToInt16(lf.set.结账单据日期限制)).ToShortDateString() + " 后的单据!\n\n请更改单据日期或在 [系统-月结账] 中,进行月结账!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        ttm.Focus(); return;
                    }
                }

            }




            // A sale needs a customer. zkis is cleared on this path.
            if (fastkh.bh == 0)
            {
                MessageBox.Show("没有选择客户！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                zkis = 0;
                return;
            }
            if (lf.set.前台经手人限制 == "是")
            {
                if (fastjsr.bh == 0)
                {
                    MessageBox.Show("经手人  不能为空!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    fastjsr.Focus(); return;
                }

            }
            if (dg1.CurrentRow == null)
            {
                MessageBox.Show("没有录入商品!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ttm.Focus(); return;
            }


            #endregion
 
            #region 拆分现金和挂账

            // The amount due is the total rounded to one decimal, so 23.46 is charged as 23.5.
            // khxj below keeps the difference, −0.04, and it is stored as zr.
            decimal je = this.tje.getvalue();
            String s = je.ToString("F1");//客户应该付款
            if ( lf.set.顾客显示屏显示模式 != "0"  )
            {
                String s1 = (char)27 + "s" + "2";

                lf.KhLed(int.Parse(lf.set.顾客显示屏显示模式), s1);

                lf.KhLed(int.Parse(lf.set.顾客显示屏显示模式), (char)27 + "QA" + s + "0" + (char)13);
            }
            // The payment dialog starts with the due amount and account 1. For customers above
            // number 1 it also shows the floored cash value of the points.
            pos_sk mypos_sk = new pos_sk();
            mypos_sk.tje.Text = s;
            if (fastkh.bh > 1)
            {

                mypos_sk.tjfall.Text = Math.Floor(this.jfall * this._xjjf).ToString("F1") ;
            }
            mypos_sk.xspos = this;
            mypos_sk.fastzh.SetValue(1);
            // In credit mode the cash field starts at 0, and otherwise it is prefilled with the
            // full amount.
            if (gzsave == true)
            {
                mypos_sk.txj.Text = "0";
                mypos_sk.Tag = "";
            }
            else
            {
                mypos_sk.txj.Text = s;   //实收
            }




            // A negative total cannot be paid through the cash or change inputs, so both are
            // disabled.
            if (tje.getvalue() < 0)
            {
                mypos_sk.txj.Enabled = false;
                mypos_sk.tzb.Enabled = false;

            }
           if (bh > 0)
            {
                mypos_sk.r1.Checked = true;
            }
            // Cleared here so that only the dialog can confirm the save.
            skok = "";

            mypos_sk.ShowDialog();  //panduan skok

            if (skok == "")
            {
                return;
            }

            // After the dialog lf.edit holds the print choice, 2 to 5, handled after commit. It is
            // reset at once so no later check misreads it.
            int bhk = lf.edit;
            lf.edit = 0;


            // Cash covers the total minus the points or card part _jf. When cash plus _jf falls
            // short, the shortfall becomes credit khgz: total 100, _jf 10 and cash 60 give 30 on
            // credit.
            decimal zje = decimal.Parse(this.tje.getvalue().ToString("F1"));
            decimal hkje = zje - this._jf;
            decimal khgz = 0;
            decimal khxj = this.tje.getvalue() - decimal.Parse(s);
            decimal xjje = lf.StringToDecimal(mypos_sk.txj.Text);
            // A shortfall of 1 or less is written off into the rounding amount khxj instead of
            // credit, so a shortfall of 0.5 leaves khgz at 0.
            if ((xjje + this._jf) < zje)
            {
                hkje = xjje;
                khgz = zje - xjje - this._jf;
                if (khgz <= 1) { khxj += khgz; khgz = 0; }
            }

            // The change amount goes to the display only when nothing is left on credit.
            if (lf.set.顾客显示屏显示模式 != "0" && khgz == 0)
            {
                String s1 = (char)27 + "s" + "4";

                lf.KhLed(int.Parse(lf.set.顾客显示屏显示模式), s1);

                lf.KhLed(int.Parse(lf.set.顾客显示屏显示模式), (char)27 + "QA" + this._zb.ToString("F1") + "0" + (char)13);
            }
                


    

           #endregion

            #region 判断盘点表

            //采购是大于管控日期的才检查盘点表,销售是小于管控日期的检查
            DataView dv;
            // This command only provides the connection and command object. Its text is replaced
            // before it is ever read.
            db_class myclass = new db_class("select * from ckb");
            if (!myclass.ok) { return; }
 

            // An approved stocktake dated on or after the sale date blocks saving.
            myclass.cmd.CommandText = "select convert(varchar(10),rq,120) as rq from pdd where sh>0 and rq>='" + rqis.ToShortDateString() + "'";
            dv = myclass.GetDataView();
            if (dv == null) { this.ok = false; return; }
            if (dv.Count > 0)
            {
                MessageBox.Show("已存在经审核的盘点表,无法录入盘点日期前的单据!  盘点日期:" + dv.Table.Rows[0]["rq"].ToString(), lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            #endregion

            #region 计算修改前后的明细差异
            DataTable dt = null;
            // In edit mode the change log for oldxsdmx is built: the original lines are copied,
            // and each grid line's quantity is added into newsl of the matching original, with
            // newdj set to its price.
            if (bh != 0)
            {
                //就增加关系表,一份是原单据明细,一份是修改后的现有网格的明细,然后做一个相同商品但是数量不同或单价不同的,再进行保存
                DataTable  d2 = this.dvjlb.Table.Copy();
                for (int i = 0; i < dg1.Rows.Count; i++)
                {

                    int hh = (int)lf.dgcell_n(dg1["编号", i]);
                    decimal sl = lf.dgcell_n(dg1["数量", i]);
                    decimal dj = lf.dgcell_n(dg1["单价", i]);
                    if (hh == 0 || sl==0) { continue; }

                    // Grid lines with no original match are appended with sl and dj 0. Originals
                    // that are no longer in the grid keep newsl 0.
                    Boolean c = false;
                    for (int j = 0; j < d2.Rows.Count; j++)
                    {

                        int xhh=(int)d2.Rows[j]["hh"];
                        decimal xsl=(decimal)d2.Rows[j]["newsl"];
                        decimal xdj=(decimal)d2.Rows[j]["newdj"];
                        if (hh == xhh)
                        {
                            d2.Rows[j]["newsl"] = xsl + sl;
                            d2.Rows[j]["newdj"] = dj;
                            c = true;
                        }

                    }

                    if (c==false)
                    {
                        DataRow mydr = d2.Rows.Add();
                        mydr["hh"] = hh;
                        mydr["newsl"] = sl;
                        mydr["newdj"] = dj;
                        mydr["sl"] = 0;
                        mydr["dj"] = 0;
                    }
                }

                DataView dv2 = new DataView(d2);
                // Only changed lines are kept. An original 3 at 5 edited to 2 at 5 stays, an
                // unchanged 3 at 5 drops out, and removed or added lines always stay.
                dv2.RowFilter = "sl<>newsl or dj<>newdj";
                dt = dv2.ToTable();
            }
            #endregion

            #region 写数据表:修改单用单事务,修改单据->写新单据->删除原始单据明细

                // Every write from here to Commit goes through myclass.cmd in this serializable
                // transaction. Each failed check rolls back and returns, leaving the database as
                // it was.
                SqlTransaction mysqlt = lf.conis.BeginTransaction(IsolationLevel.Serializable);
                myclass.cmd.Transaction = mysqlt;

                int bh_new = 0;

                #region 如果是修改
                if (this.bh != 0)
                {

                    // This value is replaced by max(bh)+1 further down, so a saved edit gets a new
                    // number, and the old header is deleted below.
                    bh_new = this.bh;
                    // The stored timeid must still equal the one read when editing began. If not,
                    // another save happened in between and this one is abandoned.
                    myclass.cmd.CommandText = "select timeid from xsd where bh=" + bh;
                    String timeid = myclass.GetOneString("-1");
                    if (timeid == null) { mysqlt.Rollback(); return; }
                    if (dvqkb.Table.Rows[0]["timeid"].ToString() != timeid)
                    {
                        mysqlt.Rollback();
                        MessageBox.Show("此单据刚才已被其他用户修改!无法完成保存,请退出编辑!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    //先把历史单据的欠款写回欠款余额里
                    //在写单据之前把欠款写回去,是为了防止下面的余额账户不为零的问题
                    myclass.cmd.CommandText = "update khb set je=je-(" + dvqkb.Table.Rows[0]["gz"].ToString() + ") where bh=" + dvqkb.Table.Rows[0]["kh"].ToString();
                    if (myclass.GetRunRowNum() != 1) { mysqlt.Rollback(); MessageBox.Show("写原欠款余额错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }


                    // After the old credit is taken back from the customer, the old cash part is
                    // taken back from its account, when there was one.
                    decimal yxj = decimal.Parse(dvqkb.Table.Rows[0]["xj"].ToString());
                    if (yxj != 0)
                    {
                        myclass.cmd.CommandText = "update zhb set je=je-(" + dvqkb.Table.Rows[0]["xj"].ToString() + ") where bh=" + dvqkb.Table.Rows[0]["zh"].ToString();
                        if (myclass.GetRunRowNum() != 1) { mysqlt.Rollback(); MessageBox.Show("写原账户余额错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
                    }




                    //在旧单据修改之前把旧库存加回去


                    myclass.cmd.CommandText = "delete from xsd where bh=" + bh;
                    // Exactly one header row must be deleted.
                    if (myclass.GetRunRowNum() != 1) { mysqlt.Rollback(); MessageBox.Show("删除原单据总表失败！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
    

                    // Each original line's quantity is added back to stock in that line's own
                    // warehouse before the new lines are taken out again.
                    for (int i = 0; i < this.dvjlb.Count; i++)
                    {
                        myclass.cmd.Parameters.Clear();
                        myclass.cmd.CommandText = "update kcb set sl= sl+@sl where ck=@ck and hh=@hh";
                        myclass.add("sl", dvjlb.Table.Rows[i]["sl"].ToString());
                        myclass.add("ck", dvjlb.Table.Rows[i]["ck"].ToString());
                        myclass.add("hh", dvjlb.Table.Rows[i]["hh"].ToString());

                        if (myclass.GetRunRowNum() != 1) { mysqlt.Rollback(); MessageBox.Show("写商品库存错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
                    }

                    myclass.cmd.CommandText = "delete from xsdmx where bh=" + bh;
                    // Only -2 counts as failure here, so deleting zero detail rows still lets the
                    // save go on.
                    if (myclass.GetRunRowNum() == -2)
                    {
                        mysqlt.Rollback(); MessageBox.Show("删除原单据明细表失败！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return;
                    }



                    myclass.cmd.Parameters.Clear();
                    // The audit header gets number max+1, which is safe from clashes while the
                    // serializable transaction holds.
                    myclass.cmd.CommandText = "select max(bh) as bh from oldxsd";
                    String stemp = myclass.GetOneString("0");
                    if (stemp == null) { mysqlt.Rollback(); MessageBox.Show("计算修改记录表最大单据号错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
                    int oldxsd_bh = int.Parse(stemp) + 1;


                    myclass.cmd.CommandText = @"INSERT into oldxsd (bh, rq,oldbh, oldrq, newrq, oldck, newck,oldkh,newkh,oldje,newje,czy,bs ) 
                                    values (@bh, @rq,@oldbh,  @oldrq, @newrq, @oldck, @newck,@oldkh,@newkh,@oldje,@newje,@czy,@bs)";
                    myclass.add("bh", oldxsd_bh);
                    myclass.add("oldbh", bh);
                    myclass.add("rq", System.DateTime.Now.ToString("g"));
                    myclass.add("oldrq", ((DateTime)dvqkb.Table.Rows[0]["rq"]).ToShortDateString());
                    myclass.add("newrq", rqis.ToShortDateString());
                    myclass.add("oldck", dvqkb.Table.Rows[0]["ck"].ToString());
                    myclass.add("newck", lf.set.前台默认仓库编号);
                    myclass.add("oldkh", dvqkb.Table.Rows[0]["kh"].ToString());
                    myclass.add("newkh", fastkh.bh);
                    myclass.add("oldje", dvqkb.Table.Rows[0]["je"].ToString());
                    myclass.add("newje", tje.getvalue());
                    myclass.add("czy", lf.czybh);
                    // Substring(5) throws if lf.jqmis is shorter than five characters, which would
                    // end the method with the transaction still open.
                    myclass.add("bs", lf.jqmis.Substring(5));

                    if (myclass.GetRunRowNum() != 1) { mysqlt.Rollback(); MessageBox.Show("写入历史修改记录失败！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }


                    myclass.cmd.Parameters.Clear();
                    // One oldxsdmx line is written for each changed, added or removed product from
                    // the comparison above.
                    if (dt != null)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            myclass.cmd.CommandText = @"INSERT into oldxsdmx (bh,hh,oldsl,olddj,newsl,newdj) 
                                             values (@bh,@hh,@oldsl,@olddj,@newsl,@newdj)";
                            myclass.cmd.Parameters.Clear();
                            myclass.add("bh", oldxsd_bh);
                            myclass.add("hh", (int)dt.Rows[i]["hh"]);
                            myclass.add("oldsl", (decimal)dt.Rows[i]["sl"]);
                            myclass.add("newsl", (decimal)dt.Rows[i]["newsl"]);

                            myclass.add("olddj", (decimal)dt.Rows[i]["dj"]);
                            myclass.add("newdj", (decimal)dt.Rows[i]["newdj"]);

                            if (myclass.GetRunRowNum() != 1) { mysqlt.Rollback(); MessageBox.Show("写历史单据明细表错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
                        }
                    }
                    myclass.cmd.Parameters.Clear();
                }
                #endregion

                //在写入单据之前,先把当前的欠款写到欠款账里
                if (khgz != 0)
                {
                    // The new credit must update exactly one customer row, or the whole save is
                    // rolled back.
                    myclass.cmd.CommandText = "update khb set je=je+(" + khgz.ToString() + ") where bh=" + fastkh.bh;
                    if (myclass.GetRunRowNum() != 1) { mysqlt.Rollback(); MessageBox.Show("写欠款余额错误 ！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
                }
                //获得销售单号
                myclass.cmd.CommandText = "select max(bh) as bh from xsd";
                // The new internal number is max(bh)+1. A text result of null means the query
                // failed.
                String bh_str = myclass.GetOneString("0");
                if (bh_str == null) { mysqlt.Rollback(); MessageBox.Show("计算最大单据号错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
  
                bh_new = int.Parse(bh_str) + 1;
                //再单独计算个单号
                int bh_dh = 0;
                // The receipt number is counted separately: characters from position 5 on are read
                // as an int, so after POS-123 the next is POS-124. ddh receives the same value.
                myclass.cmd.CommandText = "select max(convert(int,substring(dh,5,10))) as bh_dh from xsd";
                String bh_dh_str = myclass.GetOneString("0");
                if (bh_dh_str == null) { mysqlt.Rollback(); MessageBox.Show("计算POS最大单据号错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
                bh_dh = int.Parse(bh_dh_str) + 1;

                //限制用户
                int zcm = lf.key();
                // If the registration check fails, numbers 901 to 1000 only warn, and anything
                // above 1000 rolls back and stops.
                if (lf.zcmis != lf.zcm && zcm == 0 && bh_new > 900 && bh_new <= 1000)
                {
                    MessageBox.Show("本软件为未注册版本!销售单限制为1000份,目前已达 " + bh_new + " 份,请及时注册!\n\ncaltalia www.posvendor.example", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);

                }
                if (lf.zcmis != lf.zcm && zcm == 0 && bh_new > 1000)
                {
                    mysqlt.Rollback(); MessageBox.Show("目前销售单超过1000份,无法保存,请与软件供应商联系!\n\ncaltalia www.posvendor.example", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return;

                }
  



                myclass.cmd.CommandText = @"INSERT into xsd (bh, rq,  timeid, sl, je, czy, xj, sd, kh ,ck, zh, skr ,sh, czbs,gz,zr,jsr,xjjf,jf,bz,dh,ddh,gwk,gwje) 
                                    values (@bh, @rq,  @timeid, @sl, @je, @czy, @xj,  @sd, @kh, @ck, @zh, @skr, @sh, @czbs,@gz,@zr,@jsr,@xjjf,@jf,@bz,@dh,@dh,@gwk,@gwje)";
                myclass.cmd.Parameters.Clear();
                myclass.add("bh", bh_new);
                myclass.add("rq", rqis.ToShortDateString());
                myclass.add("sl", tsl.getvalue());
                myclass.add("je", this.tje.getvalue().ToString("F2"));
                // xj is the cash part, gz the credit part, and zr the rounding remainder, matching
                // the split computed above.
                myclass.add("xj", hkje);
                myclass.add("gz", khgz);
                myclass.add("zr", khxj);
                // _jf is recorded as a card amount in gwje when a card number is set, and
                // otherwise as redeemed points money in xjjf.
                if (gwkis > 0)
                {
                    myclass.add("gwk", gwkis);
                    myclass.add("gwje", _jf);
                    myclass.add("xjjf", 0);
                }
                else
                {
                    myclass.add("xjjf", _jf);
                    myclass.add("gwk", 0);
                    myclass.add("gwje", 0);
                }
                
                // Points apply only to named customers. Redeemed money becomes a negative point
                // count, −_jf / _xjjf, so 5 at rate 0.01 is −500. Otherwise the points base tjf is
                // stored.
                decimal jf2 = 0;
                if (!fastkh.txt1.Text.Contains("现金销售"))
                {
                    if (_jf > 0 && gwkis==0)
                    {
                        
                        jf2 = 0 - _jf / _xjjf;
                    }
                    else
                    {
                        jf2 = tjf.getvalue();
                    }
                }

                myclass.add("jf", jf2);


                myclass.add("sd", _sd);
                myclass.add("kh", fastkh.bh);
                myclass.add("ck", lf.set.前台默认仓库编号);
                myclass.add("zh", zhis);
                // Operator number 1 is stored as 0 in skr.
                myclass.add("skr", lf.czybh == 1 ? 0 : lf.czybh  );

                // A new sale records the current operator and a fresh timeid. An edit keeps the
                // original operator and czbs, plus the first 14 characters of the old timeid
                // followed by lf.GetTimeId2().
                if (this.bh == 0)
                {
                    myclass.add("czbs", lf.czbs );
                    myclass.add("czy", lf.czybh);
                    myclass.add("timeid", lf.GetTimeId());
                }
                else
                {
                    myclass.add("czy", dvqkb.Table.Rows[0]["czy"].ToString());
                    myclass.add("czbs", dvqkb.Table.Rows[0]["czbs"].ToString());
                    String timeid = dvqkb.Table.Rows[0]["timeid"].ToString();
                    myclass.add("timeid", timeid.Substring(0, 14) + lf.GetTimeId2());
                }
                myclass.add("jsr", fastjsr.bh);
                // The sale is auto-approved only when 现金销售自动审核 is 是 and nothing went on credit.
                myclass.add("sh", lf.set.现金销售自动审核 == "是" && khgz == 0 ? 1 : 0);
                myclass.add("bz", this._tj ? "特价" : (this._db ? "调拨" : ""));

                myclass.add("dh", "POS-" +bh_dh);

                if (myclass.GetRunRowNum() != 1) { mysqlt.Rollback(); MessageBox.Show("写单据错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }


                //修改现金账户余额
                myclass.cmd.CommandText = "update zhb set je=je+(" + hkje + ") where bh=@zh";
                // Reuses the @zh parameter still on the command from the header insert. Exactly
                // one account row must change, or the save rolls back.
                if (myclass.GetRunRowNum() != 1) { mysqlt.Rollback(); MessageBox.Show("写现金账户余额错误！ 请检查是否存在现金账户！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }

       
                //开始单据明细表
                int xh = 1;
                // Lines with no product or zero quantity are skipped. ord comes from xh, which
                // advances only for lines actually written, so the numbers stay unbroken.
                for (int i = 0; i < dg1.Rows.Count; i++)
                {
                    int hh = (int)lf.dgcell_n(dg1["编号", i]);
                    decimal sl = lf.dgcell_n(dg1["数量", i]);
                    decimal dj = lf.dgcell_n(dg1["单价", i]);
                    String hh_str = lf.dgcell_c(dg1["品名", i]);
                    String bz2 = lf.dgcell_c(dg1["备注", i]);

                    // A zero price marks the line as 赠送, and the order-wide 特价 or 调拨 flag then
                    // replaces the note on priced lines.
                    if (dj == 0) { bz2 = "赠送"; }
                    if (this._tj && dj != 0) { bz2 = "特价"; }
                    if (this._db && dj != 0) { bz2 = "调拨"; } 
                    if (hh == 0 || sl == 0) { continue; }

                    // @ck, @hh and @sl set here are also read by the warehouse, stock read, stock
                    // insert and stock update commands below.
                    myclass.cmd.Parameters.Clear();
                    myclass.add("bh", bh_new);
                    myclass.add("sl", sl);
                    myclass.add("hh", hh);
                    myclass.add("dj", dj );
                    myclass.add("ord", xh);  
                    myclass.add("ck", lf.set.前台默认仓库编号);

                    myclass.add("bz", bz2);
           
                    myclass.cmd.CommandText = @"INSERT into xsdmx (bh,hh,sl,dj,ord,ck,bz,bzs) 
                                             values (@bh,@hh,@sl,@dj,@ord,@ck,@bz,1)";
                    if (myclass.GetRunRowNum() != 1) { mysqlt.Rollback(); MessageBox.Show("写单据明细表错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }

                    //判断是否存在此仓库
                    myclass.cmd.CommandText = "select * from ckb where bh=@ck";
                    // The default warehouse must exist in ckb. This is checked once per line.
                    DataView dvck = myclass.GetDataView();
                    if (dvck == null || dvck.Table.Rows.Count == 0)
                    {
                        mysqlt.Rollback(); MessageBox.Show("找不到默认仓库编号 " + lf.set.前台默认仓库编号 + "，无法保存！请在仓库资料中添加仓库，或者设置前台默认仓库。", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return;
                    }

                    //开始修改库存
                    myclass.cmd.CommandText = "select * from kcb where hh=@hh and ck=@ck";
                    DataView dvkcb = myclass.GetDataView();
                    if (dvkcb == null) { mysqlt.Rollback(); MessageBox.Show("检查原库存错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
                    decimal kc = 0;
                    // A missing stock row is created first, so the update below always finds
                    // exactly one row. Its current stock then counts as 0.
                    if (dvkcb.Table.Rows.Count == 0)
                    {
                        myclass.cmd.CommandText = "insert into kcb (hh,ck) values (@hh,@ck) ";
                        if (myclass.GetRunRowNum() != 1) { mysqlt.Rollback(); MessageBox.Show("添加库存记录错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }

                    }
                    else
                    {
                        kc = (decimal)dvkcb.Table.Rows[0]["sl"];

                    }
     

                    //首先看看是否允许负库存,然后再判断库存是否足够
                    if (lf.set.是否允许负数出库 == "禁止" && kc - sl < 0)
                    {
                            // When negative stock is 禁止, stock 2 against a sale of 3 rolls back
                            // the whole save and puts the cursor on that line's quantity cell.
                            mysqlt.Rollback(); MessageBox.Show(hh_str + " 库存数量 " + (double)kc + ",出库数量 " + sl + ",系统限制负数出库,请更改出库数量!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            dg1.CurrentCell = dg1.Rows[i].Cells["数量"];
                            dg1.Focus();
                            return;

                    }


                    // Subtracting here and adding back in the edit branch keeps kcb in step with
                    // the stored lines.
                    myclass.cmd.CommandText = "update kcb set sl= sl-@sl where ck=@ck and hh=@hh";
                    if (myclass.GetRunRowNum() != 1) { mysqlt.Rollback(); MessageBox.Show("写商品库存错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }


                    xh += 1;
                }

                //更新所有行的成本
                myclass.cmd.CommandText = @"UPDATE xsdmx SET cbj =(SELECT jj FROM spb WHERE bh = xsdmx.hh) where xsdmx.bh=@bh";
                // Copies each product's current cost into its lines. Zero updated rows means no
                // line was written, for example when every quantity was 0, and the save is rolled
                // back.
                if (myclass.GetRunRowNum() < 1)
                {
                    mysqlt.Rollback(); MessageBox.Show("写商品成本错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return;
                }

                

                // Only after commit do the drawer, printing and grid reset below run, so a failed
                // save keeps the grid for another try.
                mysqlt.Commit();
                #endregion

            #region 事后跟踪

            // Insert reprints this document later.
            oldbh = bh_new;
            //收款成功后就打开钱箱
            if (lf.set.开钱箱模式 != "0" && hkje > 0 && zhis < 2)
            {
                // The drawer opens only when cash was actually taken and the account number is
                // below 2.
                lf.OpenBox(int.Parse(lf.set.开钱箱模式));
            }

            // bhk values 2 and 3 pick the two receipt layouts. 4 and 5 pick the 销售单 and 销售单2
            // templates, exported or printed directly according to 销售开单打印方式.
            if (bhk == 2)
            {
                lf.PrintPos(bh_new, int.Parse(lf.set.小票机打印模式));
            }
            if (bhk == 3)
            {
                lf.PrintPos2(bh_new,int.Parse(lf.set.小票机打印模式));
            }

            if (bhk == 4)
            {
                if (lf.set.销售开单打印方式== "导出表格")
                {
                    lf.PrintXsd(bh_new, "销售单", false, this, false);
                }
                if (lf.set.销售开单打印方式== "直接打印")
                {
                    lf.PrintXsd(bh_new, "销售单", true, this, false);
                }
            }
            if (bhk == 5)
            {
                if (lf.set.销售开单打印方式 == "导出表格")
                {
                    lf.PrintXsd(bh_new, "销售单2", false, this, false);
                }
                if (lf.set.销售开单打印方式 == "直接打印")
                {
                    lf.PrintXsd(bh_new, "销售单2", true, this, false);
                }
            }
 

           
            // lf.edit is left at 1 after a successful save.
            lf.edit= 1; //success

            // An edited document is saved once, and then the window closes.
            if (this.bh > 0)
            {
                MessageBox.Show("修改单据成功,窗口将关闭!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
                return;
            }

            // For a new sale the form resets for the next customer: empty grid, default customer
            // with its discount, member data and handler cleared, totals recomputed.
            dg1.Rows.Clear();
            fastkh.SetValue(lf.set.前台销售默认客户);
            fastkh_Leave(null, null);
            lsave.Text = "";
            jfall = 0;
            _xjjf = 0;
            gwkis = 0;
            gwjeis = 0;
            fastjsr.clear();

            getje();
            ttm.Focus();
      

            #endregion

        }

        private void fastkh_Leave(object sender, EventArgs e)
        {
            // zkis starts at full price. An empty picker falls back to the default customer, and
            // if that is also empty the user is sent back to the picker.
            zkis = 100;

            if (fastkh.bh == 0)
            {
                fastkh.SetValue(lf.set.前台销售默认客户);
                zkis = 100;

            }
            

            if (fastkh.bh == 0)
            {
                MessageBox.Show("没有选择客户！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);

                fastkh.Focus();
                return;
            }

            // With customer discount on, the customer's khb.zk becomes zkis and jg becomes khdj. A
            // stored zk of 0 gives zkis 0, and then getje leaves prices unchanged.
            if (lf.set.客户折扣功能 == "是")
            {

                db_class myclass = new db_class("select zk,jg from khb where bh=" + fastkh.bh);
                if (!myclass.ok) { return; }
                DataView dvzk = myclass.GetDataView();
                if (dvzk == null) { return; }
                String s = dvzk.Table.Rows[0]["zk"].ToString();
                zkis = lf.StringToDecimal(s);

                khdj = dvzk.Table.Rows[0]["jg"].ToString();
                //这一句是为了刷新客户折扣,还有价格等级
                for (int i = 0; i < dg1.Rows.Count; i++)
                {
                    // Every existing row is repriced for the new price level, which also puts back
                    // list and special prices before getje applies the discount.
                    getdj(i);
                }


            }
            getje();


        }

        private void toolStripMenuItem9_Click(object sender, EventArgs e)
        {
            // Constructing excelout with dg1 is the entire action. No reference to it is kept.
            excelout xx = new excelout(this.dg1);
        }

        private void 数量加一ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // These two handlers switch the shared entry mode and keep exactly one of the two menu
            // items checked.
            lf.set.前台录入模式 = "";
            数量录入ToolStripMenuItem.Checked = false;
            数量加一ToolStripMenuItem.Checked = true;

        }

        private void 数量录入ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lf.set.前台录入模式 = "数量模式";
            数量录入ToolStripMenuItem.Checked = true;
            数量加一ToolStripMenuItem.Checked = false;
        }

        private void 上移ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Moves the current row up one place. It inserts a blank row above the row above,
            // copies the moving row into it, then removes the original row object.
            if (dg1.CurrentCell == null) { return; }
            if (dg1.CurrentCell.RowIndex == 0) { return; }
            int row = dg1.CurrentCell.RowIndex;
            DataGridViewRow myrow = dg1.CurrentCell.OwningRow;
            dg1.CurrentCell = dg1[dg1.CurrentCell.ColumnIndex, row - 1];
            InsertRow();

            for (int i = 0; i < dg1.Columns.Count; i++)
            {
                String colname = dg1.Columns[i].Name;
                if (dg1.Columns[i].Name != "序号")
                {
                    // Row 3 moving up: the blank goes in at 2, the old row 2 shifts to 3 and the
                    // moving row to 4. The +2 offset reaches the moving row from the blank's
                    // index, and 序号 is skipped because the row events renumber it.
                    dg1[colname, row - 1].Value = dg1[colname, dg1.CurrentCell.RowIndex + 2].Value;
                }
            }
            // Removing by row object rather than by index removes the original even though its
            // index has shifted.
            dg1.Rows.Remove(myrow);
 
        }

        /// <summary>
        ///     有选中单元格就在单元格所在行的上方插入行，没有就添加新行
       /// </summary>
        public void InsertRow()
        {
            // With no current cell a row is appended. Otherwise a blank row is inserted at the
            // current index, and the current cell is moved one row up from where it stands after
            // the insert.
            if (dg1.CurrentCell == null) { dg1.Rows.Add(); return; }
            dg1.Rows.Insert(dg1.CurrentCell.RowIndex, 1);
            dg1.CurrentCell = dg1[dg1.CurrentCell.ColumnIndex, dg1.CurrentCell.RowIndex - 1];            
        }


        private void 下移ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Moves the current row down by pulling the row below it up. The last row cannot move.
            if (dg1.CurrentCell == null) { return; }
            if (dg1.CurrentCell.RowIndex == dg1.Rows.Count - 1) { return; }
            int row = dg1.CurrentCell.RowIndex;
            InsertRow();
            
            for (int i = 0; i < dg1.Columns.Count; i++)
            {
                String colname = dg1.Columns[i].Name;
                if (dg1.Columns[i].Name != "序号")
                {
                    // Current row r: the blank goes in at r, the moving row shifts to r+1 and the
                    // row below to r+2. The row below is copied into the blank, and then its old
                    // copy at r+2 is removed.
                    dg1[colname, row].Value = dg1[colname, row + 2].Value;
                }
            }
            // Removing at r+2 leaves the moved row at r+1, and the current cell follows it there.
            dg1.Rows.Remove(dg1[0, row + 2].OwningRow);
            dg1.CurrentCell = dg1[dg1.CurrentCell.ColumnIndex, row + 1];
        }

        private void dg1_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Renumbers every row after each add, whether the row came from a scan, an edit load
            // or a move. Its twin does the same after removals.
            for (int i = 0; i < dg1.Rows.Count; i++)
            {
                dg1["序号", i].Value = (i + 1).ToString();
            }
        }

        private void dg1_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            for (int i = 0; i < dg1.Rows.Count; i++)
            {
                dg1["序号", i].Value = (i + 1).ToString();
            }
        }

        private void autosave()
        {
            lf.Access_conis = new System.Data.OleDb.OleDbConnection(lf.Access_autosave);
            lf.Access_conis.Open();
            OleDbCommand myaccesscom = new OleDbCommand("delete from autosave where lx='pos_xs' and bh=" + this.bh, lf.Access_conis);


            if (myaccesscom.ExecuteNonQuery() < 0)
            {
                MessageBox.Show("删除自动保存数据失败!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                lf.Access_conis.Dispose();
                return;
            }

            if (this.dg1.Rows.Count < int.Parse(lf.set.确认取消行数))
            {
                lf.Access_conis.Dispose();
                return;
            }


            for (int i = 0; i < dg1.Rows.Count; i++)
            {


                if (lf.dgcell_n(dg1["数量", i]) == 0) { continue; }


                myaccesscom.CommandText = "insert into autosave (bh,hh,mc,sl,dj,lx,ord,tm,dw,lsj,kh) values (?,?,?,?,?,'pos_xs',?,?,?,?,?)";
                myaccesscom.Parameters.Clear();
                myaccesscom.Parameters.AddWithValue("bh", this.bh);
                myaccesscom.Parameters.AddWithValue("hh", lf.dgcell_c(dg1["编号", i]));
                myaccesscom.Parameters.AddWithValue("mc", lf.dgcell_c(dg1["品名", i]));
                myaccesscom.Parameters.AddWithValue("sl", (double)lf.dgcell_n(dg1["数量", i]));
                myaccesscom.Parameters.AddWithValue("dj", (double)lf.dgcell_n(dg1["单价", i]));
                myaccesscom.Parameters.AddWithValue("ord", i);
                myaccesscom.Parameters.AddWithValue("tm", lf.dgcell_c(dg1["条码", i]));
                myaccesscom.Parameters.AddWithValue("dw", lf.dgcell_c(dg1["单位", i]));
                myaccesscom.Parameters.AddWithValue("lsj", (double)lf.dgcell_n(dg1["零售价", i]));
                myaccesscom.Parameters.AddWithValue("kh", fastkh.bh);

                if (myaccesscom.ExecuteNonQuery() == 0)
                {
                    MessageBox.Show("保存数据失败!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    lf.Access_conis.Dispose();
                    return;

                }
            }


            lf.Access_conis.Dispose();
            lsave.Text = DateTime.Now.ToLongTimeString() + " 自动保存成功...";

        }


        private void t1_Tick(object sender, EventArgs e)
        {
        }

        private void 设置前台参数ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the settings dialog at the front-desk section and the default warehouse entry.
            setall pp = new setall("前台设置", "前台默认仓库编号");
            pp.ShowDialog();
        }

        private void pos_xs_KeyPress(object sender, KeyPressEventArgs e)
        {
            // With KeyPreview on, these keys reach the form before ttm, and Handled keeps them out
            // of the barcode box. '+' saves through the 收款 button.
            if (e.KeyChar == '+')
            {
                but4.PerformClick();
                e.Handled = true;
                return;
            }
 

            if (e.KeyChar == '*')
            {
                if (dg1.CurrentRow == null)
                {
                    MessageBox.Show("没有录入商品!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    ttm.Focus(); e.Handled = true; return;
                }
                // '*' makes the text in ttm the current row's quantity. A result of 0 puts the old
                // quantity back.
                decimal osl = lf.dgcell_n(dg1.CurrentRow.Cells["数量"]);
                dg1.CurrentRow.Cells["数量"].Value = ttm.Text;
                decimal sl = lf.dgcell_n(dg1.CurrentRow.Cells["数量"]);
                if (sl == 0) { dg1.CurrentRow.Cells["数量"].Value = osl; }


                getje();
                ttm.Clear();
                ttm.Focus();

                e.Handled = true;
                return;
            }

            if (e.KeyChar == '/')
            {
                if (dg1.CurrentRow == null)
                {
                    MessageBox.Show("没有录入商品!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    ttm.Focus(); e.Handled = true; return;
                }

                

                // '/' takes the text in ttm as a discount percent of 零售价.
                decimal odj = lf.dgcell_n(dg1.CurrentRow.Cells["单价"]);
                decimal odj2 = lf.dgcell_n(dg1.CurrentRow.Cells["零售价"]);
                String dj;
                try
                {
                    // The operator limit applies to the typed percent directly. Text that does not
                    // parse throws into the catch, which only shows 折扣错误.
                    if (lf.czyzk > 0 && decimal.Parse(ttm.Text) < lf.czyzk)
                    {
                        MessageBox.Show("当前操作员前台折扣被限制为 " + lf.czyzk + " ,请更改折扣!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        ttm.Clear();
                        ttm.Focus();
                        e.Handled = true;
                        return;
                    }
                    // 18.00 at 85 gives 15.30 with 2 decimals. 折扣 keeps the typed text.
                    decimal a1 = odj2 * decimal.Parse(ttm.Text) / 100;
                    dj = a1.ToString("F" + lf.set.折扣价格小数位);
                    dg1.CurrentRow.Cells["单价"].Value = dj;
                    dg1.CurrentRow.Cells["折扣"].Value = ttm.Text;
                }
                catch
                {
                    MessageBox.Show("折扣错误!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                getje();
                ttm.Clear();
                ttm.Focus();

                //发送顾客显示屏只有金额
                if (lf.set.顾客显示屏显示模式 != "0")
                {
                    String s1 = (char)27 + "s" + "1";

                    lf.KhLed(int.Parse(lf.set.顾客显示屏显示模式), s1);

                    decimal mdj = lf.dgcell_n(dg1.CurrentRow.Cells["单价"]);
                    String mprice = mdj.ToString("F2");

                    lf.KhLed(int.Parse(lf.set.顾客显示屏显示模式), (char)27 + "QA" + mprice + (char)13);
                }
                e.Handled = true;

            }


        }

        private void gettmc(string tmstr)
        {
            // Decodes a scale label: the first 条码秤商品编码长度 characters, including the scale prefix,
            // are the product code, followed by the weight digits and the amount digits.
            tmstr = tmstr.Replace(" ", "");
            int skm = int.Parse(lf.set.条码秤商品编码长度);
            int szl = int.Parse(lf.set.条码秤重量编码长度);
            int sje = int.Parse(lf.set.条码秤金额编码长度);

            // Substring throws if the cleaned label is shorter than the code length, since the
            // caller only checks for more than 7 characters.
            String tm = tmstr.Substring(0, skm);
            decimal zl = 0;
            decimal je = 0;

            if (tmstr.Length >= skm + szl && szl > 0)
            {
                // Weight is read in thousandths and amount in hundredths. With lengths 7, 5 and 5,
                // the label 20123450125000875 gives code 2012345, weight 1.25 and amount 8.75.
                // Weight or amount stays 0 when its length is 0 or the label is too short.
                zl = decimal.Parse(tmstr.Substring(skm, szl)) / 1000;
            }

            if (tmstr.Length >= skm + szl + sje && sje > 0)
            {
                je = decimal.Parse(tmstr.Substring(skm + szl, sje)) / 100;
            }

            // _列名 is replaced by the column named in 条码秤商品编码列名, and the code is matched as a
            // parameter. Only products whose status contains 销 qualify.
            String s = "select top 1 hh,mc,dw,bh,convert(float,dj1) as lsj from spb where _列名=@bm and zt like '%销%' ";
            s = s.Replace("_列名", lf.set.条码秤商品编码列名);

            db_class myclass = new db_class(s);
            myclass.add("bm", tm);
            if (!myclass.ok) { return; }
            DataView dv = myclass.GetDataView();
            if (dv == null) { return; }

            //没找到商品
            if (dv.Count == 0)
            {
                MessageBox.Show("找不到对应商品!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
 
                return;
            }
            
            decimal bh = decimal.Parse(dv.Table.Rows[0]["bh"].ToString());
            //找到的商品是1种

                int p = dg1.Rows.Add();
                // Each label adds a new row, unlike getsp, which merges repeat scans into one row.
                dg1.Rows[p].Cells["品名"].Value = dv.Table.Rows[0]["hh"].ToString();
                dg1.Rows[p].Cells["条码"].Value = tm;
                dg1.Rows[p].Cells["编号"].Value = dv.Table.Rows[0]["bh"].ToString();
                dg1.Rows[p].Cells["单位"].Value = dv.Table.Rows[0]["dw"].ToString();
 
                dg1.Rows[p].Cells["零售价"].Value =dv.Table.Rows[0]["lsj"].ToString();

                // Without a weight, the amount divided by the list price gives the quantity: 8.75
                // at 3.50 gives 2.5, to 3 decimals.
                if (zl == 0)
                {
                    
                    dg1.Rows[p].Cells["单价"].Value = dv.Table.Rows[0]["lsj"].ToString();
                    if (je != 0) { dg1.Rows[p].Cells["金额"].Value = je;}
                    decimal mdj = lf.dgcell_n(dg1.Rows[p].Cells["单价"]);
                    if (je != 0 && mdj != 0)
                    {
                        dg1.Rows[p].Cells["数量"].Value = lf.NumToString(je / mdj, 3); 
                    }
        
                }
                else
                {
                    dg1.Rows[p].Cells["数量"].Value = zl;
                    if (je != 0) { dg1.Rows[p].Cells["金额"].Value = je; }

                    // With a weight, the amount divided by the weight gives the price: 8.75 / 1.25
                    // = 7.00. Without an amount the 单价 cell stays empty.
                    if (je != 0) { dg1.Rows[p].Cells["单价"].Value = lf.NumToString(je / zl, 2); ; }
                    


                }


                dg1.CurrentCell = dg1.Rows[p].Cells[0];
                RefreshBh();
           

            ttm.Text = "";
            getje();


        }

        private void 快速帮助ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Fixed help text. Keep it in step with pos_xs_KeyDown and pos_xs_KeyPress when
            // shortcuts change.
            MessageBox.Show("F1-F4挂单  F5打折  F6经手人  F7会员卡 F8选择客户 F9改数量单价 F12收款\n\nPageUP开钱箱 PageDown改单价 Insert打印上一张小票 End标记商品为特价\n\n*号改数量  /号改折扣  +号收款", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

    }
}
