/*
 * Records one customer's stock count as counted quantities set against book quantities. The count
 * is saved as a khpdd header with khpddmx lines, and khkcb stock moves by each line's difference.
 * The constructor configures the dginput1 grid; for a non-zero bill number, inedit loads an
 * unaudited bill into it. Choosing a customer locks the customer and date for the picker and save
 * paths. but1_Click validates, then writes in one serializable transaction; an edit first reverses
 * the old lines' stock and deletes the old rows, using the dvqkb and dvjlb views that inedit
 * loaded.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace caltalia
{
    public partial class input_khpdd : myform
    {
        
        /// <summary>
        /// Header row of the bill being edited, filled by inedit. but1_Click reads its timeid and
        /// czy when bh is non-zero.
        /// </summary>
        DataView dvqkb;
        /// <summary>
        /// Detail lines of the bill being edited, as they were when loaded. On save, their sl
        /// values are subtracted from khkcb to undo the old bill's stock effect before the new
        /// lines are applied.
        /// </summary>
        DataView dvjlb;
        /// <summary>
        /// Paste-mapping dialog created by the paste menu item. butyes_Click reads it back to learn
        /// which source columns hold the name, count and remark.
        /// </summary>
        set_copy copy;
    

        /// <summary>
        /// bhedit is the bill number to edit, or 0 for a new bill. The permission check runs before
        /// InitializeComponent, so a refused user leaves ok false with no controls built.
        /// </summary>
        public input_khpdd(int bhedit)
        {
            string czqx = "盘点单录入";
            if (!lf.czqx.Contains(czqx) & !lf.czqx.Contains("所有"))
            {
                MessageBox.Show("没有 [" + czqx + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.ok = false;
                return;
            }

            this.bh = bhedit;
            InitializeComponent();

            dginput1.wzbs= "位置_门店盘点单录入";             //dginput1 的列位置保存标志
            dginput1.hh重复警告 = true;                       //如果录入时品名重复会警告
            dginput1.hh重复允许 = false ;

       

            dginput1.WhereToHh = "实盘数";

           
            dginput1.Columns["序号"].Tag = "必需";
            dginput1.Columns["品名"].Tag = "必需";
            dginput1.Columns["数量"].Tag = "必需";
            dginput1.Columns["单价"].Tag = "必需";
            dginput1.Columns["金额"].Tag = "必需";
            dginput1.Columns["备注"].Tag = "必需";

            // tsl and tje are handed to the grid as its sum targets. but1_Click reads the same
            // boxes for the header's sl and je, so the header totals are whatever those boxes hold
            // at save time.
            dginput1.Tslsum = tsl;
            dginput1.Tjesum = tje;
          

            dginput1.start(dg2);                             //绑定品名列表
            // Status condition for products. inedit substitutes it for zt='正常' when it builds
            // per-line queries in barcode mode.
            dginput1.ztis = "(zt like '%查%' or zt like '%客%')";
            dginput1.getspb();
            // Carries this bill's number into the grid, 0 for a new bill.
            dginput1.pddbh=this.bh;
            dginput1.khpd = true;
           

            dginput1.selesp = true;
            // The search mode comes from saved settings, and the menu caption mirrors it.
            dginput1.filter = lf.set.品名搜索方式;
            hhsele.Text = dginput1.filter;

            // Restores saved column layouts. The first key is the one that 设置表格显示内容 edits and
            // reloads.
            lf.wzget("位置_门店盘点单录入", dginput1);
            lf.wzget("位置_商品筛选表", dg2);

         
           
            // Both pickers load their lists from named filter queries. Each picker's bh is 0 until
            // a choice is made, and the save and selection paths test for that.
            fastjsr.start("筛选_员工表");
           

            fastkh.start("筛选_客户表");

            dginput1.DjAuto = 15;//按15位长度估算单据号
               

            // The toolbar's 功能 button opens the same menu as the grid's right-click, so every item
            // in it has two entry points.
            Bg.DropDown = M;

            // A non-zero number switches into edit mode. inedit sets ok false and returns when the
            // bill can't be edited.
            if (this.bh != 0)
            {
                inedit();      //按编辑状态打开
            }
           

            

        }

        /// <summary>
        /// Loads bill bh for editing after a chain of refusals: missing permission, not exactly one
        /// header row, a date on or before the month-end closing date, a non-zero audit flag, or an
        /// audited count for the same customer dated on or after this one. Each refusal sets ok
        /// false and returns before touching the controls.
        /// </summary>
        void inedit()
        {
            string czqx = "盘点单编辑";
            if (!lf.czqx.Contains(czqx) & !lf.czqx.Contains("所有"))
            {
                MessageBox.Show("没有 [" + czqx + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.ok = false;
                return;
            }


            db_class db = new db_class("select * from khpdd where bh=" + this.bh.ToString());
            dvqkb = db.GetDataView();


            //按bh查找不到或找到多条单据时,返回并关闭
            if (dvqkb == null)
            {
                this.ok = false; return;
            }
            // Zero headers and several headers are both treated as an error.
            if (dvqkb.Count != 1)
            {
                MessageBox.Show("查找对应单据错误! " + bh.ToString(), lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ok = false;
                return;
            }


            //编辑时先检查是否月进账日期
            lf.gxjzrq();
            if (lf.set.月结账功能 == "是")
            {
                DateTime d1 = Convert.ToDateTime(dvqkb.Table.Rows[0]["rq"].ToString());

                // CompareTo <= 0 includes equality, so a bill dated on the closing day itself is
                // also locked.
                if (d1.CompareTo(lf.jzrq) <= 0)
                {
                    MessageBox.Show("月结账日期为 " + lf.jzrq.ToShortDateString() + " ,此单已月结,无法编辑! \n\n如要编辑,请先在 [系统-月结账] 中进行反结账!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.ok = false; return;
                }
            }

            //编辑时先检查单据是否已经审核过
            if (int.Parse(dvqkb.Table.Rows[0]["sh"].ToString()) != 0)
            {
                MessageBox.Show("此单据已经过审核,无法编辑! ", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.ok = false; return;
            }


            //检查此日期之后是否已有此客户的盘点表审核通过,是则无法再编辑
            db.cmd.CommandText = "select convert(varchar(10),rq,120) as rq from khpdd where sh>0 and rq>=(select rq from khpdd where bh="+bh.ToString()+") and kh="+dvqkb.Table.Rows[0]["kh"].ToString();
            // This query would match the bill itself only if it were audited, which the sh check
            // above has already ruled out. Any row here is therefore another audited count for
            // this customer on or after this date.
            DataView dvckrq = db.GetDataView();
            if (dvckrq == null) { this.ok = false; return; }
            if (dvckrq.Count > 0)
            {
                this.ok = false;
                MessageBox.Show("已存在经审核的盘点表,无法编辑单据!  盘点日期:"+ dvckrq.Table.Rows[0]["rq"].ToString(), lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            
            drq.Value = (DateTime)dvqkb.Table.Rows[0]["rq"];
            tbz.Text = dvqkb.Table.Rows[0]["bz"].ToString();

            //显示客户
            fastkh.SetValue((int)dvqkb.Table.Rows[0]["kh"]);
            // Calling the Leave handler directly applies the same settings as a manual pick:
            // pdkhbh, ckrq, a disabled date and customer, and in 定价 mode the customer's price
            // list.
            fastck_Leave(null, null) ;

            fastjsr.SetValue(int.Parse(dvqkb.Table.Rows[0]["jsr"].ToString()));
            
            //主表数据取得后,再取从表数据(因为取从表时依赖与主表数据)

            db_class dbmx = new db_class("select * from khpddmx where bh=" + this.bh.ToString()+" order by ord");
            // Lines come back ordered by ord, so the grid rows reappear in their saved order.
            dvjlb = dbmx.GetDataView();

            //按bh查找不到单据明细时,返回并关闭
            if (dvjlb == null)
            {
                this.ok = false; return;
            }
            if (dvjlb.Count == 0)
            {
                MessageBox.Show("查找对应单据明细错误! " + bh.ToString(), lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ok = false;
                return;
            }



            
            // pddedit is held at 1 while rows are filled in code and reset to 0 after the loop.
            // toolStripButton2 and butyes_Click wrap their own programmatic edits the same way.
            dginput1.pddedit = 1;
            string spsql = lf.getsql("筛选_商品表");

            int k = 0;
            for (int i = 0; i < dvjlb.Count; i++)
            {
                dginput1.Rows.Add();
                // k tracks the row being filled. It equals i, because each pass adds exactly one
                // row.
                dginput1.CurrentCell = dginput1["品名", k];

                // In barcode mode the product list is re-queried for this line's item alone. The
                // first Replace prefixes bh=<hh>, and the second swaps the remaining zt='正常' for
                // ztis. For hh 57, for example, the condition becomes bh=57 and (zt like '%查%' or
                // zt like '%客%').
                if (lf.set.条码扫描录入 == "是")
                {
                    string fl = spsql;
                    string iii = dvjlb.Table.Rows[i]["hh"].ToString();
                    fl = fl.Replace("zt='正常'", "bh=" + iii + " and " + " zt='正常'");
                    fl = fl.Replace("zt='正常'", dginput1.ztis);
                    db.cmd.CommandText = fl;
                    dginput1.dvspb = db.GetDataView();
                    dginput1.dgsele.DataSource = dginput1.dvspb;
                }

                // Narrows the product list to this line's 编号, which gethh then resolves into the
                // current row.
                dginput1.dvspb.RowFilter = "编号=" + int.Parse(dvjlb.Table.Rows[i]["hh"].ToString());

                // 单价 and 备注 come from the saved line and are written before gethh runs.
                dginput1["单价", dginput1.CurrentCell.RowIndex].Value = lf.NumToString((decimal)dvjlb.Table.Rows[i]["dj"]);
                dginput1["备注", dginput1.CurrentCell.RowIndex].Value= dvjlb.Table.Rows[i]["bz"].ToString();
                dginput1.gethh();

                dginput1["实盘数", dginput1.CurrentCell.RowIndex].Value =lf.NumToString((decimal)dvjlb.Table.Rows[i]["sps"]);
                // The difference is recomputed from the saved counted quantity and the 账面数 now in
                // the row, not read back from the saved sl. For example, counted 12 against book
                // 10 gives 数量 2.
                dginput1["数量", dginput1.CurrentCell.RowIndex].Value = (double)((decimal)dvjlb.Table.Rows[i]["sps"] - lf.dgcell_n(dginput1.CurrentCell.OwningRow.Cells["账面数"]));

                k ++;
            }
            // Leaves the cursor on 品名 of row k, the row after the last loaded line.
            dginput1.CurrentCell = dginput1["品名", k];
            dginput1.pddedit = 0;

            // The customer, handler and date stay fixed while editing, and the query button is
            // disabled.
            fastjsr.TabStop=false;
            fastkh.TabStop = false;
            drq.Enabled = false;
            tcx.Enabled = false;
        
        }


        /// <summary>
        /// Without the 进价查看 right, the price and amount columns are hidden, the 高级 submenu is
        /// disabled and both money totals are masked. Quantities stay visible.
        /// </summary>
        private void editsp_Load(object sender, EventArgs e)
        {
          
            if (!lf.czqx.Contains("进价查看") & !lf.czqx.Contains("所有"))
            {
                dginput1.Columns["单价"].Visible = false;
                dginput1.Columns["金额"].Visible = false;
                dginput1.Columns["盘点金额"].Visible = false;
                dginput1.WhereToHh = "实盘数";
                高级ToolStripMenuItem.Enabled = false;
                tje.PasswordChar = '*'; 
                pdje.PasswordChar = '*'; 
            }

          
            
        }



     
        
        
        /// <summary>
        /// Saves the bill. Validation runs first with no transaction open: the closing-date window,
        /// at least one named row, a chosen customer, and no audited count for this customer on or
        /// after the chosen date. The writes then run in one serializable transaction on lf.conis,
        /// and each failed step rolls back and returns.
        /// </summary>
        private void but1_Click(object sender, EventArgs e)
        {
            


            //检查日期是否月结账日期
            DateTime dj = drq.Value;
            lf.gxjzrq();
            // A date on or before the closing date is refused. With a limit N other than "0", any
            // date later than the closing date plus N days is refused too; with N 10, the eleventh
            // day after closing is refused and the tenth is allowed.
            if (lf.set.月结账功能 == "是")
            {
                DateTime d1 = dj.Date;

                if (d1.CompareTo(lf.jzrq) <= 0)
                {
                    MessageBox.Show("上次结账日期为 " + lf.jzrq.ToShortDateString() + " ,不能录入此日期之前的单据!\n\n请更改单据日期或在 [系统-月结账] 中,进行反结账!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    drq.Focus(); return;
                }

                ///日期不可大于月结账日期若干天数
                if (lf.set.结账单据日期限制 != "0")
                {
                    DateTime dd = dj.Date;
                    if (dd.CompareTo(lf.jzrq.AddDays(Convert.ToInt16( lf.set.结账单据日期限制))) > 0)
                    {
                        MessageBox.Show("上次结账日期为 " + lf.jzrq.ToShortDateString() + " ,并设置了 "+ lf.set.结账单据日期限制+"天的单据日期限制!不能录入 " + lf.jzrq.AddDays(Convert.ToInt16(lf.set.结账单据日期限制)).ToShortDateString()+" 后的单据!\n\n请更改单据日期或在 [系统-月结账] 中,进行月结账!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        drq.Focus(); return;
                    }
                }

            }

            //检查是否无商品录入
            bool isqk = false ;
            // Only the 品名 text is tested here. Rows whose product has no 编号 are skipped later,
            // when lines are written.
            for (int i = 0; i < dginput1.Rows.Count; i++)
            {
                if (lf.dgcell_c(dginput1["品名", i]) != "")
                {
                    isqk = true;
                    break;
                }
               
            }
            if (isqk == false)
            {
                MessageBox.Show("没有录入任何数据,无法保存!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                dginput1.Focus();
                return;
            }



            //检查客户
            if (fastkh.bh == 0)
            {
                MessageBox.Show("客户不能为空!请选择或添加!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                fastkh.Focus(); return; 
            }

            //检查此日期之后是否已有此客户的盘点表审核通过,是则无法再录入
            db_class db = new db_class("select * from ckb");
            // Applies the same rule as inedit's check to the date and customer now on screen, this
            // time with bound parameters.
            db.cmd.CommandText = "select convert(varchar(10),rq,120) as rq from khpdd where sh>0 and rq>=@rq and kh=@kh";
            db.add("rq", dj.ToShortDateString());
            db.add("kh", fastkh.bh);
            DataView dvckrq = db.GetDataView();
            if (dvckrq == null) { isqk = false ; return; }
            if (dvckrq.Count > 0)
            {
                MessageBox.Show("此客户盘点表已审核,无法录入盘点日期前的单据!  盘点日期:" + dvckrq.Table.Rows[0]["rq"].ToString(), lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            








            //开始写入数据表

            SqlTransaction mytran = lf.conis.BeginTransaction(IsolationLevel.Serializable);
            // Every later command runs through db.cmd with this transaction attached, so the
            // header, stock and lines commit or roll back together.
            db.cmd.Transaction = mytran;


            int nbh = 0; //单据编号.




            //删除原单据表内容
            if (this.bh != 0)
            {
                nbh = this.bh;        //编辑时使用原单据号
                //编辑先检查是否与数据库的时间id相同

                db.cmd.CommandText = "select timeid from khpdd where bh=" + bh.ToString();
                // The timeid read by inedit must still match the stored one. This method writes a
                // new timeid on every save, so a save made in between by another user of this form
                // stops this one.
                string dbtimeid = db.GetOneString("-1");
                if (dbtimeid == null) { mytran.Rollback(); return; }
                if (dvqkb.Table.Rows[0]["timeid"].ToString() != dbtimeid)
                {
                    mytran.Rollback();
                    MessageBox.Show("此单据刚才已被其他用户修改!无法完成保存,请退出编辑!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }


                //删除原单据总表
                db.cmd.CommandText = "delete from khpdd where bh=" + bh.ToString();
                // Exactly one header row must be deleted; any other count rolls back.
                if (db.GetRunRowNum() != 1) { mytran.Rollback(); MessageBox.Show("删除原单据总表失败！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }


                //回退库存表
                for (int i = 0; i < dvjlb.Count; i ++)
                {
                 
                    // Undoes the old bill. Each old line's sl, its gain or loss, is subtracted
                    // from that customer-product stock row, which must match exactly one row.
                    // Parameters are cleared on each pass because db.add appends to them.
                    db.cmd.Parameters.Clear();
                    db.cmd.CommandText = "update khkcb set sl= sl-@sl where kh=@kh and hh=@hh";
                    db.add("sl",dvjlb.Table.Rows[i]["sl"].ToString()  );
                    db.add("kh", dvjlb.Table.Rows[i]["kh"].ToString());  
                    db.add("hh", dvjlb.Table.Rows[i]["hh"].ToString());  
                    if (db.GetRunRowNum() != 1) { mytran.Rollback(); MessageBox.Show("写商品库存错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }

               }



               


                //删除原单据明细表
                db.cmd.CommandText = "delete from khpddmx where bh=" + bh.ToString();
                // Only -2 counts as failure here, so deleting zero detail rows is accepted.
                if (db.GetRunRowNum() == -2) { mytran.Rollback(); MessageBox.Show("删除原单据明细表失败！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }

                db.cmd.Parameters.Clear();


               

            }

            tje.getvalue();

             

            //盘点单汇总表
            if (this.bh == 0)
            {  //自动加单号
                // New bills take the highest existing number plus one; the "0" default makes the
                // first bill number 1.
                db.cmd.CommandText = "select max(bh) as bh from khpdd";
                string bh1 = db.GetOneString("0");
                if (bh1 == null) { mytran.Rollback(); MessageBox.Show("计算最大单据号错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
                nbh = int.Parse(bh1) + 1;
            }

            
            // The header's sl and je come from the tsl and tje totals, not from summing rows here.
            // dh is written empty.
            db.cmd.CommandText = "INSERT into khpdd (bh, rq, dh,  bz, kh, jsr,  timeid, sl, je, czy) \r\n                                    values        (@bh, @rq, '', @bz,@kh,@jsr, @timeid, @sl, @je, @czy)";
            db.cmd.Parameters.Clear();
            db.add("bh", nbh);
            db.add("rq", drq.Value.ToShortDateString());
            db.add("bz", tbz.Text.Trim());
            db.add("kh", fastkh.bh);
           
            db.add("jsr", fastjsr.bh);

            db.add("sl",  tsl.getvalue());
           
            db.add("je", tje.getvalue());
            
          
            // A new bill records the current operator and a fresh timeid. An edit keeps the
            // original operator and the first 14 characters of the old timeid, and replaces the
            // rest with GetTimeId2.
            if (this.bh == 0)
            {
                db.add("czy", lf.czybh);
                db.add("timeid", lf.GetTimeId());
            }
            else
            {
                db.add("czy",dvqkb.Table.Rows[0]["czy"].ToString());
                string otimeid = dvqkb.Table.Rows[0]["timeid"].ToString();
                db.add("timeid", otimeid.Substring(0,14) + lf.GetTimeId2());
            }

            if (db.GetRunRowNum() != 1) { mytran.Rollback(); MessageBox.Show("写单据汇总表错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }

            //写入主表数据完毕

            int xh = 1; 
            // xh counts only written lines, so ord stays 1, 2, 3 even when blank or unresolved
            // rows sit between them.
            for (int i = 0; i < dginput1.Rows.Count; i++)
            {
                int hh = (int)lf.dgcell_n(dginput1["编号", i]);
                // 数量 is the gain or loss (counted minus book), and it is what moves stock. 实盘数 and
                // 账面数 are stored alongside it as sps and zms.
                decimal sps = lf.dgcell_n(dginput1["数量", i]);
                decimal djia = lf.dgcell_n(dginput1["单价", i]);
                string mc = lf.dgcell_c(dginput1["品名", i]);

                decimal sj =  lf.dgcell_n(dginput1["实盘数", i]);
                decimal zm = lf.dgcell_n(dginput1["账面数", i]);


                


                //检查商品必填
                if (hh == 0 )
                {
                    // Rows without a resolved product number are dropped.
                    continue;
                }

              


                //写入单据明细

                db.cmd.Parameters.Clear();
                // Parameters are rebuilt for each line and shared by the stock check, stock
                // update, detail insert and cost update below.
                db.add("bh",nbh );
                db.add("sl", sps);
                db.add("sps", sj);
                db.add("zms", zm);
                db.add("kh", fastkh.bh);
                db.add("hh", hh);
                db.add("dj", djia);
                db.add("bz",lf.dgcell_c(dginput1["备注",i]));
                db.add("ord",xh);


                //强制检查是否有此行库存


                     db.cmd.CommandText = "select * from khkcb where hh=@hh and kh=@kh";

                     // A customer-product pair with no stock row gets one inserted first, so the
                     // update that follows hits exactly one row.
                     DataView dvkc = db.GetDataView();
                     if (dvkc == null) { mytran.Rollback(); MessageBox.Show("检查原库存错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
                     if (dvkc.Table.Rows.Count == 0)
                     {
                         db.cmd.CommandText = "insert into khkcb (hh,kh) values (@hh,@kh) ";
                         if (db.GetRunRowNum() != 1) { mytran.Rollback(); MessageBox.Show("添加库存记录错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
                     }
                     else
                     {
                         decimal oyskc = (decimal)dvkc.Table.Rows[0]["sl"];

                     }


                     // Applies the difference to the customer's stock. With book 10, counting 12
                     // adds 2 and counting 7 subtracts 3.
                     db.cmd.CommandText = "update khkcb set sl= sl+@sl where kh=@kh and hh=@hh";
                     if (db.GetRunRowNum() != 1) { mytran.Rollback(); MessageBox.Show("写商品库存错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }





                //写入单据明细表
               
                {
                    //写入单据明细表
                    db.cmd.CommandText = "INSERT into khpddmx (bh,hh,sl,dj,ord,bz,kh,sps,zms) \r\n                                             values (@bh,@hh,@sl,@dj,@ord,@bz,@kh,@sps,@zms)";

                    if (db.GetRunRowNum() != 1) { mytran.Rollback(); MessageBox.Show("写单据明细表错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }


                     // Sets the cost price for every line of this bill, not just the new one, from
                     // the product's jj. With 最近进价, it takes instead the latest positive purchase
                     // price dated on or before the bill date, falling back to jj. The line just
                     // inserted always matches, which the < 1 check below relies on.
                     db.cmd.CommandText = "UPDATE khpddmx SET cbj =(SELECT jj FROM spb WHERE bh = khpddmx.hh) where khpddmx.bh=@bh";

                     if (lf.set.默认出库成本 == "最近进价")
                     {
                         db.cmd.CommandText = "UPDATE khpddmx SET cbj =isnull((select top 1 dj from  rkd inner join rkdmx on rkd.bh=rkdmx.bh where rkdmx.dj>0 and  hh=khpddmx.hh and rq<=@rq order by rq desc),\r\n                               (SELECT jj FROM spb WHERE bh = khpddmx.hh)) where khpddmx.bh=@bh";
                         // rq is added only in this branch, because only the 最近进价 statement uses
                         // it.
                         db.add("rq", drq.Value.ToShortDateString());
                     }



                    if (db.GetRunRowNum() < 1) 
                    { 
                        mytran.Rollback(); 
                        MessageBox.Show("写商品成本错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return; 
                    }

                    xh ++;
                }




            }

            mytran.Commit();
            
            // lf.edit is the shared change flag, the same one this form reads after its own
            // dialogs.
            lf.edit = 1;
            // An edit closes straight after saving. A new bill clears the grid and then closes as
            // well.
            if (this.bh != 0)
            {
                MessageBox.Show("修改单据成功,窗口将关闭!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close(); return;
            }

            MessageBox.Show("保存单据成功! ", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
            dginput1.clear();

            this.Close();


           

            

        }

        private void inputbj_FormClosed(object sender, FormClosedEventArgs e)
        {

        }

        /// <summary>
        /// Resets the shared lf.edit flag, and reloads the column layout only if the dialog set it
        /// non-zero.
        /// </summary>
        private void 设置表格显示内容ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lf.edit = 0;
            setcolumns mysetcol = new setcolumns("位置_门店盘点单录入");
            mysetcol.ShowDialog();

            if (lf.edit != 0) lf.wzget("位置_门店盘点单录入", dginput1);
             
           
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
            Clipboard.SetDataObject(dginput1.GetClipboardContent().GetText(),true);
        }

 

        /// <summary>
        /// Reloads the product list only if the filter-list dialog reported a change.
        /// </summary>
        private void 设置筛选列表内容ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lf.edit = 0;
            setwz mysetcol = new setwz("筛选_商品表");
            mysetcol.ShowDialog();

            if (lf.edit != 0) dginput1.getspb();

        }

        private void but2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new excelout(dginput1);
        }

        private void tcx_Click(object sender, EventArgs e)
        {
            main.门店盘点查询ToolStripMenuItem_Click(null, null);
        }

        /// <summary>
        /// After the dialog, the caption is set from dginput1.filter in every case, so it shows the
        /// grid's active mode whether or not the setting changed.
        /// </summary>
        private void 自定义toolStripMenuItem_Click(object sender, EventArgs e)
        {
            lf.edit = 0;
            sethhsele setw = new sethhsele();
            setw.dgis = dg2;
            setw.ShowDialog();
            if (lf.edit==1)
            {
                hhsele.Text = lf.set.品名搜索方式 ;
                dginput1.filter=lf.set.品名搜索方式 ;
            }
            hhsele.Text = dginput1.filter;
        }



        /// <summary>
        /// Opens the product picker with its own DataView, built by rewriting the base query.
        /// zt='正常' becomes sellable products that have an active khdjb price for this customer, or
        /// a promotion line covering the bill date for this customer or for all customers (kh=0).
        /// The customer's stock and set price are spliced in as columns after 品名.
        /// </summary>
        private void 品名选择录入ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            //检查客户是否设定
            if (fastkh.bh == 0)
            {
                MessageBox.Show("请先选择盘点客户! ", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }


            // EndEdit commits any cell being typed before the picker writes into the grid.
            if (dginput1.CurrentCell == null) return;
            dginput1.EndEdit();

            cxhh mychange = new cxhh();
            mychange.dginput1 = dginput1;

            string sql = lf.getsql("选择_商品表");


            //取客户定价表数据
            sql = sql.Replace("zt='正常'", "zt like '%销%' and bh in (select hh from khdjb where khdjb.kh=@kh and zt=0  union select hh from tjmx where (kh=@kh or kh=0) and rq1<=@rq and rq2>=@rq) ");//
            sql = sql.Replace("品名", "品名,(select convert(float,sl) from khkcb where kh=" + fastkh.bh + " and hh=spb.bh) as 门店库存,(select convert(float,lsj) from khdjb where kh=" + fastkh.bh + " and hh=spb.bh) as 定价");
            db_class db = new db_class(sql);
            if (!db.ok) { this.ok = false; return; }
            db.add("kh", fastkh.bh);
            db.add("rq", drq.Value.ToShortDateString());

            DataView dv = db.GetDataView();
            if (dv == null) { this.ok = false; this.Dispose(); return; }
            mychange.dvspb = dv; //为了不影响到原筛选商品表数据 (下同)


            mychange.khbh = fastkh.bh;
            mychange.ShowDialog();
        }


        /// <summary>
        /// Runs on leaving the customer picker and is also called directly by inedit. pdkhbh is
        /// copied even when it is 0, but nothing is locked until a customer is chosen. Once one is
        /// chosen, the date and customer are disabled, so later lookups and the save checks all use
        /// the same pair.
        /// </summary>
        private void fastck_Leave(object sender, EventArgs e)
        {
            dginput1.pdkhbh = fastkh.bh;

            if (fastkh.bh == 0) return;

            dginput1.ckrq = drq.Value.ToShortDateString();

            //选择客户后锁定客户对应盘点位置及盘点日期
            drq.Enabled = false;
            fastkh.Enabled = false;



            //实销录入按商品定价从客户定价表中取数据
            if (lf.set.实销录入模式 == "定价") dginput1.getspb(fastkh.bh, drq.Value.ToShortDateString());
            


          
        }

        private void dginput1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking any cell opens the same picker as the menu item, with the same
            // customer check.
            品名选择录入ToolStripMenuItem_Click(null,null);
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // The default button is No, so pressing Enter cancels.
            if (MessageBox.Show("是否确定全部清零?",lf.ts,MessageBoxButtons.YesNo,MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;

            dginput1.pddedit = 1;
            //已录入商品的实盘数全部置零
            for (int i = 0; i < dginput1.Rows.Count; i++)
            {
                int hh1 = (int)lf.dgcell_n(dginput1["编号", i]);
                if (hh1 == 0) continue;
                // Each resolved row's 实盘数 is set by writing "0" into Tchange and firing its
                // handler, so the grid's own recalculation runs. CurrentCell is moved first
                // because the handler is called with no row argument.
                dginput1.CurrentCell = dginput1.Rows[i].Cells["实盘数"] ;
                dginput1.Tchange.Text = "0";
                dginput1.Tchange_TextChanged(null, null);
            }
            dginput1.pddedit = 0;
        }

        /// <summary>
        /// Opens the picker with products not yet counted. It uses the same customer-price
        /// condition as the selection item, and excludes products already on another count bill for
        /// this customer dated within 盘点天数 days either side, as well as products already in the
        /// grid.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            //检查客户是否设定
            if (fastkh.bh == 0)
            {
                MessageBox.Show("请先选择盘点客户! ", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }


            if (dginput1.CurrentCell == null) return;
            dginput1.EndEdit();

            cxhh mychange = new cxhh();
            mychange.dginput1 = dginput1;

            string fl = "";//过虑已经所选商品
            for (int i = 0; i < dginput1.Rows.Count; i++)
            {
                int hh11 = (int)lf.dgcell_n(dginput1["编号", i]);
                if (hh11 != 0)
                {
                    fl += hh11 + ",";
                }
            }
            // The trailing 0 keeps the IN list valid when the grid is empty; with two products
            // already in the grid, the list reads 12,57,0.
            fl += "0";


           

            string sql = lf.getsql("选择_商品表");
            //取出当前客户库存,定价放入筛选



            //过虑掉同期日期内存在的盘点单
            sql = sql.Replace("zt='正常'", "zt like '%销%' and bh in (select hh from khdjb where khdjb.kh=@kh and zt=0  union all select hh from tjmx where (kh=@kh or kh=0) and rq1<=@rq and rq2>=@rq) \r\n" +
                                "                                and bh not in (select hh from khpdd inner join khpddmx on khpdd.bh=khpddmx.bh where khpddmx.kh=@kh and khpdd.rq>@rq1 and khpdd.rq<@rq2 and khpdd.bh<>@bh) \r\n" +
                                "                                and bh not in (" + fl + ") ");//
            sql = sql.Replace("品名", "品名,(select convert(float,sl) from khkcb where kh=" + fastkh.bh + " and hh=spb.bh) as 门店库存,(select convert(float,lsj) from khdjb where kh=" + fastkh.bh + " and hh=spb.bh) as 定价");
            db_class db = new db_class(sql);
            if (!db.ok) { this.ok = false; return; }
            db.add("rq", drq.Value.ToShortDateString());
            db.add("kh",fastkh.bh);
            db.add("bh", this.bh);
            // With 盘点天数 7, the window runs from 7 days before to 7 days after. The comparison is
            // strict, so bills exactly 7 days away are not excluded. For an edit, @bh exempts the
            // bill being edited.
            db.add("rq1", drq.Value.Date.AddDays(-int.Parse(lf.set.盘点天数)).ToShortDateString());
            db.add("rq2", drq.Value.Date.AddDays(int.Parse(lf.set.盘点天数)).ToShortDateString());
            
            DataView dv = db.GetDataView();
            if (dv == null) { MessageBox.Show(sql); this.ok = false; this.Dispose(); return; }
            mychange.dvspb = dv; //为了不影响到原筛选商品表数据 (下同)


            mychange.khbh = fastkh.bh;
            mychange.ShowDialog();


        }




        private void 粘贴ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            copy = new set_copy();
            copy.dginput1 = dginput1;
            // Row order fixes the mapping that butyes_Click reads: row 0 is 品名, row 1 is 实盘数 and
            // row 2 is 备注.
            copy.dg2.Rows.Add("品名");
            copy.dg2.Rows.Add("实盘数");
            copy.dg2.Rows.Add("备注");
            // The dialog is shown only when its ok flag is set; otherwise it is closed unshown.
            if(copy.ok) copy.ShowDialog(); else copy.Close();
        }

        /// <summary>
        /// Fills the grid from pasted data using the mapping chosen in the set_copy dialog. Source
        /// columns are named 列_ plus the chosen name, so an empty choice yields plain 列_, which
        /// means not mapped.
        /// </summary>
        private void butyes_Click(object sender, EventArgs e)
        {






            //检查是否选择品名对应列
            if (dginput1.Rows.Count == 0)  dginput1.InsertRow() ;//插入一行
            // A name column is required; the count and remark columns are optional.
            if (lf.dgcell_c(copy.dg2[1,0]) == "")
            {
                MessageBox.Show("请选择品名的对应列,可以选择品名或条码!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            dginput1.pddedit = 1;
            // Moves to 品名 on the current row, so each pasted name goes in through the same path as
            // typing.
            dginput1.CurrentCell = dginput1["品名", dginput1.CurrentCell.RowIndex];
            for (int i = 0; i < copy.dg1.Rows.Count; i++)
            {
                string sj = "列_" + lf.dgcell_c(copy.dg2[1, 0]);
                string mc = lf.dgcell_c(copy.dg1.Rows[i].Cells[sj]);

                if (mc == "") continue ;


                dginput1.InsertRow();

                string sl = "列_" + lf.dgcell_c(copy.dg2[1, 1]);
                string bz = "列_" + lf.dgcell_c(copy.dg2[1, 2]);



                // The name goes through Tchange and its handler, which drive the grid's product
                // lookup. gethh then reports whether the name resolved to a product.
                dginput1.Tchange.Text = mc;
                dginput1.Tchange_TextChanged(null, null);
                dginput1.backis = false ;

                if (dginput1.gethh())
                {
                    //写数量
                    if (sl != "列_")
                    {
                        // The counted quantity is written both to the cell and through Tchange, so
                        // the derived columns recompute. Without a mapped count column, it becomes
                        // 0.
                        dginput1.CurrentCell = dginput1.CurrentCell.OwningRow.Cells["实盘数"];
                        dginput1.CurrentCell.OwningRow.Cells["实盘数"].Value = lf.dgcell_c(copy.dg1.Rows[i].Cells[sl]);
                        dginput1.Tchange.Text = lf.dgcell_c(copy.dg1.Rows[i].Cells[sl]);
                        dginput1.Tchange_TextChanged(null, null);
                    }
                    else
                    {
                        dginput1.CurrentCell = dginput1.CurrentCell.OwningRow.Cells["实盘数"];
                        dginput1.CurrentCell.OwningRow.Cells["实盘数"].Value = 0 ;
                        dginput1.Tchange.Text = "0";
                        dginput1.Tchange_TextChanged(null, null);
                    }

                    //写备注
                    if (bz != "列_")
                    {
                        dginput1.CurrentCell.OwningRow.Cells["备注"].Value = lf.dgcell_c(copy.dg1.Rows[i].Cells[bz]);
                    }

                    // Moves to the next row's 品名 for the next pasted line.
                    dginput1.CurrentCell = dginput1["品名", dginput1.CurrentCell.RowIndex+1];
                   
                }
                else
                {
                    // A name that doesn't resolve leaves no row behind.
                    dginput1.Rows.Remove(dginput1.CurrentCell.OwningRow);
                }


           
            }

            
            dginput1.pddedit = 0;
            copy.Close();
        }

      

        /// <summary>
        /// Recomputes 盘点金额 for the current row as 实盘数 times 单价, leaving it blank when the product
        /// is zero. For example, 3 × 2.5 gives "7.50". It then re-sums 实盘数 and 盘点金额 over every row
        /// into pdsl and pdje. The row used is CurrentCell's, not e.RowIndex.
        /// </summary>
        private void dginput1_CellValidated(object sender, DataGridViewCellEventArgs e)
        {

                decimal spsl = lf.dgcell_n(dginput1.Rows[dginput1.CurrentCell.RowIndex].Cells["实盘数"]);
                decimal dj = lf.dgcell_n(dginput1.Rows[dginput1.CurrentCell.RowIndex].Cells["单价"]);

                dginput1.Rows[dginput1.CurrentCell.RowIndex].Cells["盘点金额"].Value = spsl * dj == 0 ? "" : (spsl * dj).ToString("F2");



                decimal psl = 0, pje = 0;
                for (int i = 0; i < dginput1.Rows.Count; i++)
                {
                    psl += lf.dgcell_n(dginput1["实盘数", i]);
                    pje +=lf.dgcell_n(dginput1["盘点金额", i]);
                }

                pdsl.Text = psl.ToString ();
                pdje.Text = pje.ToString();
        }

       



    }
}
