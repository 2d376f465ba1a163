/*
 * Enters a new customer receipt, or edits one, stored as a khskd header with allocation lines in
 * khskdmx and discount lines in khskzr. The constructor checks the entry right and fills the 折让名称
 * and 品牌 pickers. For a nonzero bh it also loads the stored receipt, rebuilds the open-item grid
 * through fastkh_Leave and copies the saved allocations into dvje. Editing tje, tzr or cells in
 * dg1 and dg2 reruns getje, which keeps tjeall, tjenew, tjeyes and tjeno in step. bsave_Click
 * validates the form, then in one serializable transaction undoes the old receipt's balance
 * effects, deletes its rows and writes new ones, rolling back on any failed write.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
 
namespace caltalia
{
    public class input_khskd : myform
    {
        /// <summary>
        /// One-row view of the stored receipt during an edit. bsave_Click rereads rq, timeid, czy,
        /// je, zrje, kh, zh and skrq from it, so it must stay loaded while bh is nonzero.
        /// </summary>
        private DataView dvqkb; //原收款单据
        /// <summary>
        /// Read once in the constructor to prefill 本次结算金额 and 备注 in dvje. It is not used again
        /// after that.
        /// </summary>
        private DataView dvjlb; //收款详细表
        /// <summary>
        /// Rows built by getdg or getdg2 and bound to dg1. They are replaced on every customer
        /// refresh, so allocations already typed into dg1 are discarded.
        /// </summary>
        private DataView dvje; //未结算金额的表
        /// <summary>
        /// Set only when the edited receipt had a collection date. fastkh_Leave compares it with
        /// the current customer to decide whether to add gzold back.
        /// </summary>
        private int oldkhbh; //原单据客户编号,
        /// <summary>
        /// je + zrje of the edited receipt. Example: je 800 and zrje 50 give 850.
        /// </summary>
        private decimal gzold;
        /// <summary>
        /// Holds bh and mc of the active 折让 rows in fyb. It fills 折让名称, and dg2_CellEndEdit uses it
        /// to map a chosen name back to its bh.
        /// </summary>
        private DataView dvfy; //费用项目表
        private System.ComponentModel.IContainer components;
        private txt tbz;
        private lab lab20;
        private dtxt drq;
        private lab lab1;
        private lab lab2;
        private but bsave;
        private but bexit;
        private txtn tje;
        private lab lab10;
        private fast fastkh;
        private lab lab3;
        private lab lab4;
        private fast fastjsr;
        private fast fastzh;
        private txtn tjeall;
        private lab lab5;
        private dg dg1;
        private txtn tjeold;
        private lab lab6;
        private txtn tzr;
        private lab lab8;
        private txtn tjenew;
        private lab lab9;
        private txtn tjeyes;
        private lab lab11;
        private but but1;
        private txtn tjeno;
        private lab lab12;
        private dg dg2;
        private txt txt1;
        private lab lab7;
        private System.Windows.Forms.ContextMenuStrip m;
        private System.Windows.Forms.ToolStripMenuItem 查看单据ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 复制选定行ToolStripMenuItem;
        private dtxt dskrq;
        private lab lsk;
        private System.Windows.Forms.RadioButton rno;
        private System.Windows.Forms.RadioButton ryes;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 应收金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 已结金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 未结金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 本次结算金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 类型;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分店;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单据备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单号;
        private System.Windows.Forms.DataGridViewComboBoxColumn 折让名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 折让备注;
        private System.Windows.Forms.DataGridViewComboBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 编号;
        /// <summary>
        /// bhis 0 builds an empty form; any other value loads that receipt for editing. Failure
        /// paths set ok to false and/or dispose, then return before the remaining setup.
        /// </summary>
        public input_khskd(int bhis)
        {
            string cz = "收款单录入";
            // Entry is refused unless lf.czqx contains the entry name or 所有. InitializeComponent
            // has not run when this returns, so no control exists yet.
            if (!lf.czqx.Contains(cz) && !lf.czqx.Contains("所有"))
            {
                MessageBox.Show("没有 [" + cz + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ok = false;
                return;
            }      
            InitializeComponent();          
            dg2.AllowUserToAddRows = false;  // Mono: 表格有新行时加入下拉列表项会出错,列表项加完再开新行
            bh = bhis;
            fastkh.start("筛选_客户表", 0, 255);
            fastjsr.start("筛选_员工表", 0, 120);
            // fastzh is started first and then preset to lf.set.默认现金账户. An edited receipt with a
            // nonzero zh overrides this preset below.
            fastzh.start("筛选_账户表", 0, 120);
            fastzh.SetValue(lf.set.默认现金账户);
            //
            db_class db = new db_class("select bh,mc from fyb where zt='正常'and  lx='折让' order by mc");
            if (!db.ok) { ok = false; return; }
            dvfy = db.GetDataView(); if (dvfy == null) { ok = false; return; }
            for (int i = 0; i < dvfy.Table.Rows.Count; i++) 折让名称.Items.Add(dvfy.Table.Rows[i]["mc"].ToString());
            //
            if (bhis == 0)
            {
                // A new receipt lists every discount type as a blank dg2 row carrying its fyb bh
                // in the hidden 编号 column, so the user only fills 金额. An edited receipt shows only
                // its saved khskzr rows.
                for (int i = 0; i < dvfy.Count; i++) dg2.Rows.Add(dvfy.Table.Rows[i]["mc"].ToString(), "", "", "", dvfy.Table.Rows[i]["bh"].ToString());
            }
            //
            db.cmd.CommandText = "SELECT pp from spb group by pp order by 1";
            var dvpp = db.GetDataView();
            if (dvpp == null) { Dispose(); return; }
            for (int i = 0; i < dvpp.Table.Rows.Count; i++) 品牌.Items.Add(dvpp.Table.Rows[i][0].ToString());
            dg2.AllowUserToAddRows = true;
            //
            if (bh != 0)
            {
                cz = "收款单录入";
                if (!lf.czqx.Contains(cz) && !lf.czqx.Contains("所有"))
                {
                    MessageBox.Show("没有 [" + cz + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    ok = false;
                    return;
                } 
                //  
                db.cmd.CommandText = "select * from khskd where bh=" + bh.ToString();
                dvqkb = db.GetDataView();
                if (dvqkb == null) { ok = false; Dispose(); return; }
                // The receipt must match exactly one khskd row; zero rows or several rows abort
                // the edit.
                if (dvqkb.Count != 1) { MessageBox.Show("查找对应单据错误! "+bh.ToString(), lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); ok = false; Dispose(); return; }
                // A nonzero sh blocks editing entirely.
                if (int.Parse(dvqkb.Table.Rows[0]["sh"].ToString()) != 0)
                {
                    MessageBox.Show("此单据已经过审核,无法编辑! ", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ok = false; Dispose(); return;
                }
                // drq is set before dskrq because drq_ValueChanged copies drq into dskrq; the
                // reverse order would overwrite the loaded skrq.
                drq.Value = (DateTime)dvqkb.Table.Rows[0]["rq"];
                var sk = (DateTime)dvqkb.Table.Rows[0]["skrq"];
                // A skrq later than year 2000 counts as a set collection date (回款 mode). Otherwise
                // the receipt was saved in 对账 mode, for which bsave_Click writes 0 into skrq.
                if (sk.Year > 2000)
                {
                    dskrq.Value = sk;
                    ryes.Checked = true;
                }
                else
                {
                    rno.Checked = true;
                }
                //
                tbz.Text = dvqkb.Table.Rows[0]["bz"].ToString();
                decimal je = decimal.Parse(dvqkb.Table.Rows[0]["je"].ToString());
                decimal zrje = decimal.Parse(dvqkb.Table.Rows[0]["zrje"].ToString());              
                // Setting tje and tzr fires their TextChanged handlers, which run getje.
                tje.Text = je.ToString();
                tzr.Text = zrje.ToString();                
                int khbh = int.Parse(dvqkb.Table.Rows[0]["kh"].ToString());
                // A stored kh or zh of 0 leaves the picker as it is, so fastzh keeps the default
                // account.
                if (khbh > 0) fastkh.SetValue(khbh);
                int zhbh = int.Parse(dvqkb.Table.Rows[0]["zh"].ToString());
                if (zhbh > 0) fastzh.SetValue(zhbh);
                //
                db.cmd.CommandText = "select fyb.bh,mc,khskzr.je,khskzr.bz,khskzr.pp from fyb inner join khskzr on fyb.bh=khskzr.zr where khskzr.bh=" + bh+" order by mc";
                var dvz = db.GetDataView();
                if (dvz == null) { ok = false; return; }              
                for (int i = 0; i < dvz.Count; i++)
                {
                    dg2.Rows.Add(dvz.Table.Rows[i]["mc"].ToString(), dvz.Table.Rows[i]["je"].ToString(), dvz.Table.Rows[i]["bz"].ToString(), dvz.Table.Rows[i]["pp"].ToString(), dvz.Table.Rows[i]["bh"].ToString());
                }
                //
                int jsr = int.Parse(dvqkb.Table.Rows[0]["jsr"].ToString());
                if (jsr > 0) fastjsr.SetValue(jsr);
                //
                if (sk.Year > 2000) oldkhbh = khbh;
                //              
                gzold = je + zrje;
                // In edit mode the pickers are dropped from the tab order.
                fastkh.TabStop = false; fastzh.TabStop = false; fastjsr.TabStop = false;
                Text = "收款单编辑";
                bsave.Text = "修改 " + lf.set.快捷键_保存;
                //请求获取应该核销的金额            
                fastkh_Leave(null, null);
                //修改未结算金额对应的结算金额                
                db.cmd.CommandText = "select * from khskdmx where bh=" + bh;
                dvjlb = db.GetDataView(); if (dvjlb == null) { ok = false; Dispose(); return; }
                string lx, bz;
                decimal je2;
                int dh;
                DataRow[] rs;
                // Each saved line is matched to its dvje row by 类型 and 单号. getdg excludes this
                // receipt's own lines from 已结金额 through bh<>@bh, so the row normally still appears
                // as open. No match, or more than one, only shows an error, and that line is not
                // restored.
                for (int i = 0; i < dvjlb.Table.Rows.Count; i++)
                {
                    lx = dvjlb.Table.Rows[i]["lx"].ToString();
                    bz = dvjlb.Table.Rows[i]["bz"].ToString();
                    je2 = (decimal)dvjlb.Table.Rows[i]["je"];
                    dh = (int)dvjlb.Table.Rows[i]["dh"];
                    rs = dvje.Table.Select("类型='" + lx + "' and 单号=" + dh);
                    if (rs.Length == 1)
                    {
                        rs[0]["本次结算金额"] = je2.ToString();
                        rs[0]["备注"] = bz;
                    }
                    else
                    {
                        MessageBox.Show("错误:找不到对应的收款明细!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                // Recomputes the totals now that 本次结算金额 is filled in dvje.
                getje();
                //--------------
                lf.gxjzrq();
                if (lf.set.月结账功能 == "是")
                {
                    // A receipt dated on or before lf.jzrq opens with customer, account, date,
                    // amounts and the discount name and amount cells locked. Allocations and notes
                    // stay editable.
                    if (Convert.ToDateTime(dvqkb.Table.Rows[0]["rq"].ToString()).CompareTo(lf.jzrq) <= 0)
                    {
                        MessageBox.Show("月结账日期为 " + lf.jzrq.ToShortDateString() + " ,此单已月结,无法完全编辑! \n\n如要编辑,请先在 [系统-月结账] 中进行反结账!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        fastkh.Enabled = false; fastzh.Enabled = false; drq.Enabled = false; tje.Enabled = false; tzr.Enabled = false; 折让名称.ReadOnly = true; 金额.ReadOnly = true;
                    }
                }
            }
        }
 
        /// <summary>
        /// Wired to Load in InitializeComponent; it performs no work.
        /// </summary>
        private void cx_Load(object sender, EventArgs e)
        {
            
        }
 
        /// <summary>
        /// Validates the form, then saves inside one serializable transaction. For an edit it first
        /// checks timeid, undoes the old balance effects and deletes the old rows. It then applies
        /// the new effects, inserts the header, allocation lines and discount lines, and commits.
        /// Every failed write rolls back and returns.
        /// </summary>
        private void bsave_Click(object sender, EventArgs e)
        {
            lf.gxjzrq();
            if (lf.set.月结账功能 == "是")
            {
                // Closed-period dates are refused for new receipts and for edits of open receipts.
                // Edits of closed receipts are restricted in the constructor instead.
                if (drq.Value.Date.CompareTo(lf.jzrq) <= 0 && (bh == 0 || Convert.ToDateTime(dvqkb.Table.Rows[0]["rq"].ToString()).CompareTo(lf.jzrq) > 0))
                {
                    MessageBox.Show("上次结账日期为 " + lf.jzrq.ToShortDateString() + " ,不能录入此日期之前的单据!\n\n请更改单据日期或在 [系统-月结账] 中,进行反结账!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    drq.Focus();
                    return;
                }
                // A nonzero 结账单据日期限制 of N days refuses dates later than lf.jzrq + N. Example: jzrq
                // on day D with N = 10 accepts dates up to D + 10.
                if (lf.set.结账单据日期限制 != "0")
                {
                    if (drq.Value.Date.CompareTo(lf.jzrq.AddDays(Convert.ToInt16(lf.set.结账单据日期限制))) > 0)
                    {
                        MessageBox.Show("上次结账日期为 " + lf.jzrq.ToShortDateString() + " ,并设置了 " + lf.set.结账单据日期限制 + "天的单据日期限制!不能录入 " + lf.jzrq.AddDays(Convert.ToInt16(lf.set.结账单据日期限制)).ToShortDateString() + " 后的单据!\n\n请更改单据日期或在 [系统-月结账] 中,进行月结账!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        drq.Focus();
                        return;
                    }
                }
            }
            if (fastkh.bh == 0)
            {
                MessageBox.Show("客户名称不能为空!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                fastkh.Focus();
                return;
            }
            // At least one of tje and tzr must be nonzero.
            if (tje.getvalue() == 0 && tzr.getvalue() == 0)
            {
                MessageBox.Show("收款金额 或 折让金额 不能为空!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                tje.Focus();
                return;
            }
            if (ryes.Checked)
            {
                // days = drq − dskrq. In 回款 mode the collection date may not precede drq and may
                // be at most 180 days after it. Example: dskrq 30 days after drq gives −30, which
                // is accepted; 181 days after gives −181, which is refused.
                int days = (drq.Value - dskrq.Value).Days;
                if (days > 0)
                {
                    MessageBox.Show("对账日期 应该在 回款日期 之前! 请重新录入!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    dskrq.Focus();
                    return;
                }
                if (days < -180)
                {
                    MessageBox.Show("对账日期 与 回款日期 相差超过180天! 请重新录入!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    dskrq.Focus();
                    return;
                }
            }
            // An account is required only when tje is nonzero, so a discount-only receipt may have
            // none.
            if (fastzh.bh == 0 && tje.getvalue() != 0)
            {
                MessageBox.Show("存在收款金额,账户不能为空!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                fastzh.Focus();
                return;
            }
            // Negative tjeno means allocations exceed tjeall; positive means part is unallocated.
            // Both cases only ask for confirmation, with No as the default button.
            if (tjeno.getvalue() < 0)
            {
                if (MessageBox.Show("已分配金额 大于 结算合计金额,是否继续?", lf.ts, MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.No) { tje.Focus(); return; }

            }
            if (tjeno.getvalue() > 0)
            {
                if (MessageBox.Show("还有可分配的结算金额! 这将会造成 欠款余额 和 未结单据合计金额 不相等,是否继续?", lf.ts, MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.No) { tje.Focus(); return; }
            }
 
            //-------------------------------
            db_class db = new db_class("select * from ckb");
            // The db_class command is attached to the transaction on lf.conis so every statement
            // below runs inside it. The initial select text is replaced before any use.
            System.Data.SqlClient.SqlTransaction myTrans = lf.conis.BeginTransaction(System.Data.IsolationLevel.Serializable);
            db.cmd.Transaction = myTrans;
            int mybh = 0;
            if (bh != 0)
            {
                //-- 开始写入数据
                mybh = bh;
                db.cmd.CommandText = "select timeid from khskd where bh=" + bh; //获取加锁的时间
                var timeid = db.GetOneString("-1");
                if (timeid == null) { myTrans.Rollback(); return; }
                // The stored timeid is compared as text with the value loaded in the constructor;
                // a save by someone else in between aborts this one.
                if (dvqkb.Table.Rows[0]["timeid"].ToString() != timeid)
                {
                    myTrans.Rollback();
                    MessageBox.Show("此单据刚才已被其他用户修改!无法完成保存,请退出编辑!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }           
                DateTime skrq = (DateTime)dvqkb.Table.Rows[0]["skrq"];
                // The old effects are undone only if the old receipt had a collection date,
                // mirroring the ryes branch below. Example: old je 800 and zrje 50 take 800 from
                // its zhb row and add 850 back to its khb row.
                if (skrq.Year > 2000)
                {
                    int zhbh = int.Parse(dvqkb.Table.Rows[0]["zh"].ToString());
                    if (zhbh != 0)
                    {
                        db.cmd.CommandText = "update zhb set je=je-(" + dvqkb.Table.Rows[0]["je"].ToString() + ") where bh=" + dvqkb.Table.Rows[0]["zh"].ToString(); //
                        if (db.GetRunRowNum() != 1) { myTrans.Rollback(); MessageBox.Show("写原账户余额错误！\n\n" + db.cmd.CommandText, lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
                    }
                    //更改欠款表 
                    db.cmd.CommandText = "update khb set je=je+" + dvqkb.Table.Rows[0]["je"].ToString() + "+" + dvqkb.Table.Rows[0]["zrje"].ToString() + " where bh=" + dvqkb.Table.Rows[0]["kh"].ToString(); //                
                    if (db.GetRunRowNum() != 1) { myTrans.Rollback(); MessageBox.Show("写原客户余额错误！\n\n" + db.cmd.CommandText, lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
                }
                //--删除原单据
                db.cmd.CommandText = "delete from khskd where bh=" + bh;
                if (db.GetRunRowNum() != 1) { myTrans.Rollback(); MessageBox.Show("删除原单据失败！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }               
                //--删除原表体明细
                db.cmd.CommandText = "delete from khskdmx where bh=" + bh;
                if (db.GetRunRowNum() < 0) { myTrans.Rollback(); MessageBox.Show("删除原单据明细失败！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
                db.cmd.CommandText = "delete from khskzr where bh=" + bh;
                if (db.GetRunRowNum() < 0) { myTrans.Rollback(); MessageBox.Show("删除原单据折让失败！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
                db.cmd.Parameters.Clear();               
            }

            // New effects apply only in 回款 mode. Example: tje 800 and tzr 50 add 800 to the chosen
            // zhb row and subtract 850 from the customer's khb.je.
            if (ryes.Checked)
            {
                //修改账户余额            
                if (fastzh.bh != 0)
                {
                    db.cmd.CommandText = "update zhb set je=je+" + tje.getvalue() + " where bh=" + fastzh.bh;
                    if (db.GetRunRowNum() != 1) { myTrans.Rollback(); MessageBox.Show("写账户余额错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
                }
                //修改客户欠款金额            
                db.cmd.CommandText = "update khb set je=je-(" + (tje.getvalue() + tzr.getvalue()) + ") where bh=" + fastkh.bh; //
                if (db.GetRunRowNum() != 1) { myTrans.Rollback(); MessageBox.Show("写欠款余额错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
            }
            //---开始写单号
            if (bh == 0)
            {
                // A new number is max(bh) + 1, read inside the serializable transaction. When
                // GetOneString falls back to its "0" default, the receipt gets number 1.
                db.cmd.CommandText = "select max(bh) as bh from khskd";
                var bhs = db.GetOneString("0"); if (bhs == null) { myTrans.Rollback(); MessageBox.Show("计算最大单据号错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
                mybh = int.Parse(bhs) + 1;
            }
            //---开始重写单据
            db.cmd.CommandText = "insert into khskd (bh,rq,fy,je,zrje,kh,zh,jsr,bz,czy,rqinput,timeid,skrq) values \r\n                                        (@bh,@rq,@fy,@je,@zrje,@kh,@zh,@jsr,@bz,@czy,@rqinput,@timeid,@skrq)";
            db.cmd.Parameters.Clear();
            db.add("bh", mybh);
            db.add("rq", drq.Value.ToShortDateString());
            db.add("je", tje.getvalue());
            db.add("zrje", tzr.getvalue());
            db.add("fy", 0);
            db.add("kh", fastkh.bh);
            // zh is stored only when tje is nonzero, so a discount-only receipt records account 0.
            db.add("zh", (tje.getvalue() != 0 ? fastzh.bh : 0));
            db.add("jsr", fastjsr.bh);
            db.add("bz", tbz.Text.Trim());
            // A new receipt takes the current operator and a fresh timeid. An edit keeps the
            // original czy and the first 14 characters of the old timeid, then appends
            // lf.GetTimeId2(). The stored timeid therefore changes, and another open editor fails
            // its check.
            if (bh == 0)
            {
                db.add("czy", lf.czybh);
                db.add("timeid", lf.GetTimeId());
            }
            else
            {
                db.add("czy", dvqkb.Table.Rows[0]["czy"].ToString());
                string tid = dvqkb.Table.Rows[0]["timeid"].ToString();
                db.add("timeid", tid.Substring(0, 14) + lf.GetTimeId2());
            }
            
            db.add("rqinput", DateTime.Now.ToShortDateString());
            // 对账 mode stores 0 in skrq, which the constructor later reads as "no collection date".
            if (ryes.Checked)
            {
                db.add("skrq", dskrq.Value.ToShortDateString());
            }
            else
            {
                db.add("skrq", 0);
            }
            if (db.GetRunRowNum() != 1) { myTrans.Rollback(); MessageBox.Show("写收款表错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
            //
            int n = 1;
            for (int i = 0; i < dg1.Rows.Count; i++)
            {
                int dh = (int)lf.dgcell_n(dg1["单号", i]);
                string lx = lf.dgcell_c(dg1["类型", i]);
                decimal je = lf.dgcell_n(dg1["本次结算金额", i]);
                string bz = lf.dgcell_c(dg1["备注", i]);
                if (dh != 0 && je != 0)
                {
                    db.cmd.Parameters.Clear();
                    db.add("bh", mybh);
                    db.add("lx", lx);
                    db.add("dh", dh);
                    db.add("je", je);
                    db.add("bz", bz);
                    db.add("ord", n);
                    db.cmd.CommandText = "INSERT into khskdmx (bh,lx,dh,je,bz,ord) \r\n                                             values (@bh,@lx,@dh,@je,@bz,@ord)";
                    if (db.GetRunRowNum() != 1) { myTrans.Rollback(); MessageBox.Show("写单据明细表错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
                    n += 1;
                }
            }
            //折让
            n = 1;
            for (int i = 0; i < dg2.Rows.Count; i++)
            {
                int bhs = (int)lf.dgcell_n(dg2["编号", i]);
                decimal je = lf.dgcell_n(dg2["金额", i]);
                string bz = lf.dgcell_c(dg2["折让备注", i]);
                string pp = lf.dgcell_c(dg2["品牌", i]);
                if (bhs != 0 && je != 0)
                { 
                    db.cmd.Parameters.Clear();
                    db.add("bh", mybh);
                    db.add("zr", bhs);
                    db.add("je", je);
                    db.add("pp", pp);
                    db.add("bz", bz);
                    db.add("ord", n);
                    db.cmd.CommandText = "INSERT into khskzr (bh,zr,je,bz,ord,pp) \r\n                                             values (@bh,@zr,@je,@bz,@ord,@pp)";
                    if (db.GetRunRowNum() != 1) { myTrans.Rollback(); MessageBox.Show("写折让明细表错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
                    n += 1;
                }
            }
            //
            myTrans.Commit();
            lf.edit = 1;
            // After a new receipt the form resets for the next entry and refreshes the grid. The
            // dg2 discount rows stay, with blank amount, note and 品牌. An edited receipt closes the
            // form instead.
            if (bh == 0)
            {
                tbz.Clear();
                fastkh.clear();
                fastzh.clear();
                fastzh.clear();
                tje.Clear();
                tzr.Clear();
                tjeold.Clear();
                tjenew.Clear();
                tjeall.Clear();
                fastjsr.clear();
                dvje.Table.Rows.Clear();
                fastkh_Leave(null, null);
                ryes.Checked = true;
                for (int i = 0; i < dg2.Rows.Count; i++) { dg2["金额", i].Value = ""; dg2["折让备注", i].Value = ""; dg2["品牌", i].Value=""; }
                fastkh.Focus();
                MessageBox.Show("收款保存成功!    单号: " + mybh, lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            if (bh > 0)
            {
                lf.edit = bh;
                MessageBox.Show("收款单修改成功! 窗口将关闭!   单号: " + mybh, lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }

        }
 
        private void bexit_Click(object sender, EventArgs e)
        {
            Close();
        }
        //
        //绑定客户
        private void drq_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                fastkh.Focus();
            }
        }
 
        /// <summary>
        /// With KeyPreview on, the key whose Keys name equals lf.set.快捷键_保存 saves from anywhere in
        /// the form. F5 returns focus to drq.
        /// </summary>
        private void input_khsk_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.ToString() == lf.set.快捷键_保存)
            {
                bsave_Click(null, null);
            }
            if (e.KeyCode == Keys.F5)
            {
                drq.Focus();
            }
        }
 
        /// <summary>
        /// Refreshes tjeold and the open-item grid for the chosen customer; it does nothing while
        /// no customer is chosen. For the customer the edited receipt already reduced, gzold is
        /// added back: khb.je 1000 plus gzold 850 shows 1850. khb.jsfs "0" selects getdg, and any
        /// other value selects getdg2.
        /// </summary>
        private void fastkh_Leave(object sender, EventArgs e)
        {
            if (fastkh.bh == 0) return;
            db_class db = new db_class("select jg,je,jsfs from khb where bh=" + fastkh.bh);
            if (!db.ok) return;
            var dv = db.GetDataView(); if (dv == null) return;
 
            if (oldkhbh != fastkh.bh)
            {
                tjeold.Text = dv.Table.Rows[0]["je"].ToString();
            }
            else
            {
                decimal d1 = decimal.Parse(dv.Table.Rows[0]["je"].ToString()) + gzold;
                tjeold.Text = d1.ToString();
            }
            if (dv.Table.Rows[0]["jsfs"].ToString() == "0")
            {
                getdg(fastkh.bh);
            }
            else
            {
                getdg2(fastkh.bh);
            }
        }
        //
        private void getje()
        {
            tjeall.Text = (tje.getvalue() + tzr.getvalue()).ToString();
            tjenew.Text = (tjeold.getvalue() - tjeall.getvalue()).ToString();
            decimal d1 = 0;
            for (int i = 0; i < dg1.Rows.Count; i++)
            {
                d1 = d1 + lf.dgcell_n(dg1["本次结算金额", i]);
            }
            tjeyes.Text = d1.ToString();
            tjeno.Text = (tjeall.getvalue() - d1).ToString();
        }
 
        /// <summary>
        /// Shared TextChanged handler for tje, tzr and tjeold.
        /// </summary>
        private void tje_TextChanged(object sender, EventArgs e)
        {
            getje();
        }
        /// <summary>
        /// Unions four sources: xsd, xsthd with its amounts negated by gz-2*gz, the khb opening
        /// balance qcje, and qtysyf khys. Each row carries the sum of khskdmx lines of the matching
        /// lx from other receipts as 已结金额.
        /// </summary>
        private void getdg(int khbhis)
        {
            //待核销的款项,取当前应收款-时间在本单据号之后已经结算过的金额
            var str = "select convert(varchar(10),rq,120) as 日期,bh as 单号,ddh as 订单号,gz as 应收金额,isnull((select sum(je) from khskdmx where dh=xsd.bh and lx='销售' and  bh<>@bh),0) as 已结金额,\r\n                            '销售' AS 类型,xsd.bz as 单据备注,timeid,(case when zdbh>0 then (select mc from khb where bh=kh) else '' end) as 分店 from xsd where gz<>0 and kh=@kh or zdbh=@kh\r\n                union all select convert(varchar(10),rq,120) as 日期,bh as 单号,ddh,gz-2*gz as 应收金额,isnull((select sum(je) from khskdmx where dh=xsthd.bh and lx='退货' and bh<>@bh ),0) as 已结金额,\r\n                        '退货' AS 类型,xsthd.bz as 单据备注,timeid,(case when zdbh>0 then (select mc from khb where bh=kh) else '' end) as 分店 from xsthd where gz<>0 and kh=@kh or zdbh=@kh\r\n                union all select '期初余额' as 日期,bh as 单号,'',qcje as 应收金额,isnull((select sum(je) from khskdmx where lx='期初' and dh=@kh and bh<>@bh ),0) as 已结金额,'期初' AS 类型,'' AS 单据备注,\r\n                     '' as  timeid,''  as 分店 from khb where bh=@kh and qcje<>0\r\n                union all select  convert(varchar(10),rq,120) as 日期,bh as 单号,'',khys as 应收金额,isnull((select sum(je) from khskdmx where lx='应收应付' and dh=qtysyf.bh and bh<>@bh ),0) as 已结金额,\r\n                    '应收应付' AS 类型,bz AS 单据备注,timeid,''  as 分店 from qtysyf where kh=@kh and khys<>0";
            // The inner query is inserted as a derived table. Only rows with a nonzero remainder
            // are kept, each with an empty 本次结算金额 and 备注, ordered by timeid. Example: 应收金额 500
            // with 200 settled elsewhere shows 未结金额 300, while 500 with 500 settled is left out.
            str = "select 日期,单号,convert(float,应收金额) as 应收金额,convert(float,已结金额) AS 已结金额,convert(float,应收金额-已结金额) AS 未结金额,'' as 本次结算金额, 类型,''as 备注,单据备注,分店,订单号 from (明细表) as AAA where (应收金额-已结金额)<>0 order by timeid".Replace("明细表", str);
            db_class db = new db_class(str);
            if (db == null) return;
            db.add("kh", khbhis);
            // @bh is this form's bh, which is 0 for a new receipt. For an edit, the receipt's own
            // lines are kept out of 已结金额.
            db.add("bh", bh);
            dvje = db.GetDataView();
            if (dvje == null) return;
            dg1.DataSource = dvje;
            dg1.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
            dg1.Columns["备注"].Width = 120;
        }
         /// <summary>
         /// Used when jsfs is not "0": it draws on lsd, the qcje opening balance and qtysyf. It has
         /// no 订单号, 单据备注 or 分店 columns and skips the column sizing that getdg applies.
         /// </summary>
         private void getdg2 (int khbhis)
        {
            //待核销的款项,取当前应收款-时间在本单据号之后已经结算过的金额
            var str = "select convert(varchar(10),rq,120) as 日期,bh as 单号,gz as 应收金额,isnull((select sum(je) from khskdmx where dh=lsd.bh and lx='零售' and  bh<>@bh),0) as 已结金额,'零售' AS 类型,\r\n                                timeid from lsd where gz<>0 and kh=@kh\r\n                union all select '期初余额' as 日期,bh as 单号,qcje as 应收金额,isnull((select sum(je) from khskdmx where lx='期初' and dh=@kh and bh<>@bh ),0) as 已结金额,'期初' AS 类型,'' as  timeid from khb where bh=@kh and qcje<>0\r\n                union all select  convert(varchar(10),rq,120) as 日期,bh as 单号,khys as 应收金额,isnull((select sum(je) from khskdmx where lx='应收应付' and dh=qtysyf.bh and bh<>@bh ),0) as 已结金额,\r\n                    '应收应付' AS 类型,timeid from qtysyf where kh=@kh and khys<>0";
            str = "select 日期,单号,convert(float,应收金额) as 应收金额,convert(float,已结金额) AS 已结金额,convert(float,应收金额-已结金额) AS 未结金额,'' as 本次结算金额, 类型,\r\n                            ''as 备注 from (明细表) as AAA where (应收金额-已结金额)<>0 order by timeid".Replace("明细表", str);
            db_class db = new db_class(str);
            if (db == null) return;
            db.add("kh", khbhis);
            db.add("bh", bh);
            dvje = db.GetDataView();
            if (dvje == null) return;
            dg1.DataSource = dvje;
        }

        /// <summary>
        /// Runs after any cell edit in dg1. 本次结算金额 must share the sign of 未结金额 and not exceed it in
        /// size, or it is reset to 0. Example: 未结金额 300 accepts 0 to 300, and −120 accepts −120 to
        /// 0. Accepted values are written back as the parsed decimal.
        /// </summary>
        private void dg1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            decimal je = lf.dgcell_n(dg1["本次结算金额", e.RowIndex]);
            decimal weije = lf.dgcell_n(dg1["未结金额", e.RowIndex]);
            if (weije >= 0 && je > weije)
            {
                MessageBox.Show("结算金额不应该大于未结金额！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                dg1["本次结算金额", e.RowIndex].Value = 0; getje(); return;
            }
            if (weije >= 0 && je < 0)
            {
                MessageBox.Show("结算金额应该为正数！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                dg1["本次结算金额", e.RowIndex].Value = 0; getje(); return;
            }
            if (weije < 0 && je < weije)
            {
                MessageBox.Show("结算金额不应该小于未结金额！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                dg1["本次结算金额", e.RowIndex].Value = 0; getje(); return;
            }
            if (weije < 0 && je > 0)
            {
                MessageBox.Show("结算金额应该是负数！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                dg1["本次结算金额", e.RowIndex].Value = 0; getje(); return;
            }
            dg1["本次结算金额", e.RowIndex].Value = je; getje();
        }

        /// <summary>
        /// Fills the row with its full 未结金额. If tje is enabled, it then sets tje to the total
        /// allocation minus tzr, so tjeall matches tjeyes. Example: allocations of 900 with tzr 50
        /// set tje to 850.
        /// </summary>
        private void dg1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            //
            if (dg1.CurrentCell == null) return;
            if (e.RowIndex < 0) return;
            dg1["本次结算金额", e.RowIndex].Value = lf.dgcell_n(dg1["未结金额", e.RowIndex]);
            dg1.EndEdit();
            decimal sum = 0;
            for (int i = 0; i < dg1.Rows.Count; i++) sum += lf.dgcell_n(dg1["本次结算金额", i]);
            if (tje.Enabled) tje.Text = (sum - tzr.getvalue()).ToString();
            getje();
        }

        private void tje_DoubleClick(object sender, EventArgs e)
        {
            // Works only once something is allocated, and sets tje so that tje + tzr equals
            // tjeyes.
            if (tjeyes.getvalue() != 0) { tje.Text = (tjeyes.getvalue() - tzr.getvalue()).ToString(); getje(); }
        }

        /// <summary>
        /// Clears every allocation, then walks dg1 in row order, giving each row its full 未结金额
        /// while more remains. The row at which the remainder no longer exceeds 未结金额 takes the
        /// rest, and the loop stops. Example: tjeall 850 over rows of 500, 300 and 400 gives 500,
        /// 300 and 50.
        /// </summary>
        private void but1_Click(object sender, EventArgs e)
        {
            decimal v = tjeall.getvalue();
            if (tjeall.getvalue() == 0) { MessageBox.Show("没有要分配的金额，请先录入收款金额！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); tje.Focus(); return; }
            for (int i = 0; i < dg1.Rows.Count; i++) dg1["本次结算金额", i].Value = "";
            for (int i = 0; i < dg1.Rows.Count; i++)
            {
                decimal w = lf.dgcell_n(dg1["未结金额", i]);
                if (v > w) { dg1["本次结算金额", i].Value = w; v = v - w; }
                else
                {
                    dg1["本次结算金额", i].Value = v; break;
                }
            }
            getje();
        }

        private void lab2_Click(object sender, EventArgs e)
        {

        }

        private void lab9_Click(object sender, EventArgs e)
        {

        }

        private void lab5_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// After an edit in column 0 (折让名称), looks up the fyb bh for the chosen mc and stores it in
        /// 编号, or 0 for a blank name. Every row is then rescanned: amounts that are 0 or lack a
        /// name are blanked, and the rest are summed into tzr with two decimals. Through tzr's
        /// TextChanged handler, that sum reruns getje.
        /// </summary>
        private void dg2_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                string fymc = lf.dgcell_c(dg2["折让名称", e.RowIndex]);
                if (fymc == "")
                {
                    dg2["编号", e.RowIndex].Value = 0;
                }
                else
                {
                    for (int i = 0; i < dvfy.Count; i++)
                    {
                        string mc = dvfy.Table.Rows[i]["mc"].ToString();
                        if (mc == fymc) { dg2["编号", e.RowIndex].Value = dvfy.Table.Rows[i]["bh"].ToString(); break; }
                    }
                }
            }
            decimal d1 = 0;
            for (int i = 0; i < dg2.Rows.Count; i++)
            {
                var mc = lf.dgcell_c(dg2["折让名称", i]);
                var je = lf.dgcell_n(dg2["金额", i]);
                if (je == 0 || mc == "") dg2["金额", i].Value = "";
                else
                { 
                    d1 += je;
                }
            }
            tzr.Text = d1.ToString("F2");
        }

        private void dg2_Enter(object sender, EventArgs e)
        {
            dg2.ImeMode = ImeMode.Hangul;
        }

        private void dg2_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            dg2.ImeMode = ImeMode.Hangul;
        }
 
        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Needs a current cell in dg1; the excelout instance receives dg1 and a title and is
            // not kept.
            if (dg1.CurrentCell == null) return;
            excelout toex = new excelout(dg1,"未收款单据");
        }
 
        private void 复制选定行ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null) return;
            // Copies the text of the current dg1 selection and keeps it on the clipboard after
            // exit.
            Clipboard.SetDataObject(dg1.GetClipboardContent().GetText(), true);
        }

        private void 查看单据ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentRow == null) return;
            string lx = lf.dgcell_c(dg1.CurrentRow.Cells["类型"]);
            string dh = lf.dgcell_c(dg1.CurrentRow.Cells["单号"]);
            // Passes the current row's 类型 and 单号, both as text, to lf.cx_dgmx together with main.
            lf.cx_dgmx(lx, dh,main);
        }

        /// <summary>
        /// ryes and rno form a radio pair, so this handler also runs when ryes is chosen. dskrq is
        /// editable only in 回款 mode.
        /// </summary>
        private void rno_CheckedChanged(object sender, EventArgs e)
        {
            if (rno.Checked)
            {
                dskrq.Enabled = false;
            }
            else
            {
                dskrq.Enabled = true;
            }
        }

        private void drq_ValueChanged(object sender, EventArgs e)
        {
            // Resets the collection date to the statement date on every drq change, including the
            // one made by the constructor.
            dskrq.Value = drq.Value;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and grid columns and wires their events. tje, tzr and tjeold share
        /// tje_TextChanged; fastkh fires Leave; dg1 handles CellEndEdit and CellDoubleClick, and
        /// dg2 handles CellEndEdit. KeyPreview is set so input_khsk_KeyDown sees keys first.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(input_khskd));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            this.m = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.查看单据ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.复制选定行ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fastkh = new fast();
            this.ryes = new System.Windows.Forms.RadioButton();
            this.rno = new System.Windows.Forms.RadioButton();
            this.dskrq = new dtxt();
            this.lsk = new lab();
            this.fastzh = new fast();
            this.fastjsr = new fast();
            this.txt1 = new txt();
            this.lab7 = new lab();
            this.dg2 = new dg();
            this.tjeno = new txtn();
            this.lab12 = new lab();
            this.but1 = new but();
            this.tjeyes = new txtn();
            this.lab11 = new lab();
            this.tjenew = new txtn();
            this.lab9 = new lab();
            this.tzr = new txtn();
            this.lab8 = new lab();
            this.lab6 = new lab();
            this.tjeold = new txtn();
            this.dg1 = new dg();
            this.日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.应收金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.已结金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.未结金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.本次结算金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.类型 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.分店 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单据备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tjeall = new txtn();
            this.lab5 = new lab();
            this.lab4 = new lab();
            this.lab3 = new lab();
            this.tje = new txtn();
            this.lab10 = new lab();
            this.drq = new dtxt();
            this.bexit = new but();
            this.lab1 = new lab();
            this.lab2 = new lab();
            this.tbz = new txt();
            this.bsave = new but();
            this.lab20 = new lab();
            this.折让名称 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.折让备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.编号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.m.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).BeginInit();
            this.SuspendLayout();
            // 
            // m
            // 
            this.m.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.查看单据ToolStripMenuItem,
            this.toolStripSeparator1,
            this.导出ExcelToolStripMenuItem,
            this.复制选定行ToolStripMenuItem});
            this.m.Name = "mcgrk";
            this.m.Size = new System.Drawing.Size(170, 76);
            // 
            // 查看单据ToolStripMenuItem
            // 
            this.查看单据ToolStripMenuItem.Name = "查看单据ToolStripMenuItem";
            this.查看单据ToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.查看单据ToolStripMenuItem.Text = "查看单据";
            this.查看单据ToolStripMenuItem.Click += new System.EventHandler(this.查看单据ToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(166, 6);
            // 
            // 导出ExcelToolStripMenuItem
            // 
            this.导出ExcelToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("导出ExcelToolStripMenuItem.Image")));
            this.导出ExcelToolStripMenuItem.Name = "导出ExcelToolStripMenuItem";
            this.导出ExcelToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.导出ExcelToolStripMenuItem.Text = "导出Excel";
            this.导出ExcelToolStripMenuItem.Click += new System.EventHandler(this.导出ExcelToolStripMenuItem_Click);
            // 
            // 复制选定行ToolStripMenuItem
            // 
            this.复制选定行ToolStripMenuItem.Name = "复制选定行ToolStripMenuItem";
            this.复制选定行ToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.复制选定行ToolStripMenuItem.Text = "复制(&C)    Ctrl+C";
            this.复制选定行ToolStripMenuItem.Click += new System.EventHandler(this.复制选定行ToolStripMenuItem_Click);
            // 
            // fastkh
            // 
            this.fastkh.bh = 0;
            this.fastkh.Enabled = false;
            this.fastkh.Location = new System.Drawing.Point(80, 44);
            this.fastkh.Name = "fastkh";
            this.fastkh.row = 0;
            this.fastkh.Size = new System.Drawing.Size(228, 24);
            this.fastkh.TabIndex = 1;
            this.fastkh.Leave += new System.EventHandler(this.fastkh_Leave);
            // 
            // ryes
            // 
            this.ryes.AutoSize = true;
            this.ryes.Checked = true;
            this.ryes.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold);
            this.ryes.ForeColor = System.Drawing.Color.Red;
            this.ryes.Location = new System.Drawing.Point(264, 14);
            this.ryes.Name = "ryes";
            this.ryes.Size = new System.Drawing.Size(55, 18);
            this.ryes.TabIndex = 67;
            this.ryes.TabStop = true;
            this.ryes.Text = "回款";
            this.ryes.UseVisualStyleBackColor = true;
            // 
            // rno
            // 
            this.rno.AutoSize = true;
            this.rno.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold);
            this.rno.ForeColor = System.Drawing.Color.Red;
            this.rno.Location = new System.Drawing.Point(207, 14);
            this.rno.Name = "rno";
            this.rno.Size = new System.Drawing.Size(55, 18);
            this.rno.TabIndex = 66;
            this.rno.Text = "对账";
            this.rno.UseVisualStyleBackColor = true;
            this.rno.CheckedChanged += new System.EventHandler(this.rno_CheckedChanged);
            // 
            // dskrq
            // 
            this.dskrq.Font = new System.Drawing.Font("宋体", 10F);
            this.dskrq.Location = new System.Drawing.Point(399, 11);
            this.dskrq.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.dskrq.MinDate = new System.DateTime(2009, 1, 1, 0, 0, 0, 0);
            this.dskrq.Name = "dskrq";
            this.dskrq.Size = new System.Drawing.Size(123, 23);
            this.dskrq.TabIndex = 65;
            this.dskrq.TabStop = false;
            // 
            // lsk
            // 
            this.lsk.AutoSize = true;
            this.lsk.Font = new System.Drawing.Font("宋体", 11F);
            this.lsk.Location = new System.Drawing.Point(326, 14);
            this.lsk.Name = "lsk";
            this.lsk.Size = new System.Drawing.Size(67, 15);
            this.lsk.TabIndex = 64;
            this.lsk.Text = "回款日期";
            // 
            // fastzh
            // 
            this.fastzh.bh = 0;
            this.fastzh.Enabled = false;
            this.fastzh.Location = new System.Drawing.Point(80, 79);
            this.fastzh.Name = "fastzh";
            this.fastzh.row = 0;
            this.fastzh.Size = new System.Drawing.Size(228, 24);
            this.fastzh.TabIndex = 3;
            // 
            // fastjsr
            // 
            this.fastjsr.bh = 0;
            this.fastjsr.Enabled = false;
            this.fastjsr.Location = new System.Drawing.Point(80, 151);
            this.fastjsr.Name = "fastjsr";
            this.fastjsr.row = 0;
            this.fastjsr.Size = new System.Drawing.Size(228, 24);
            this.fastjsr.TabIndex = 8;
            // 
            // txt1
            // 
            this.txt1.Font = new System.Drawing.Font("宋体", 11F);
            this.txt1.Location = new System.Drawing.Point(80, 115);
            this.txt1.MaxByteLength = 0;
            this.txt1.MaxLength = 50;
            this.txt1.Name = "txt1";
            this.txt1.ReadOnly = true;
            this.txt1.Size = new System.Drawing.Size(228, 24);
            this.txt1.TabIndex = 6;
            this.txt1.TabStop = false;
            this.txt1.Text = "在右侧折让明细表中录入";
            // 
            // lab7
            // 
            this.lab7.AutoSize = true;
            this.lab7.Font = new System.Drawing.Font("宋体", 11F);
            this.lab7.Location = new System.Drawing.Point(4, 119);
            this.lab7.Name = "lab7";
            this.lab7.Size = new System.Drawing.Size(67, 15);
            this.lab7.TabIndex = 63;
            this.lab7.Text = "折让内容";
            // 
            // dg2
            // 
            this.dg2.AllowUserToAddRows = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(242)))), ((int)(((byte)(250)))));
            this.dg2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dg2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(192)))), ((int)(((byte)(160)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dg2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.折让名称,
            this.金额,
            this.折让备注,
            this.品牌,
            this.编号});
            this.dg2.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dg2.Location = new System.Drawing.Point(530, 1);
            this.dg2.Name = "dg2";
            this.dg2.ReadOnly = false;
            this.dg2.RowHeadersVisible = false;
            this.dg2.RowTemplate.Height = 23;
            this.dg2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dg2.Size = new System.Drawing.Size(358, 222);
            this.dg2.TabIndex = 61;
            this.dg2.测试属性 = false;
            this.dg2.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg2_CellEndEdit);
            // 
            // tjeno
            // 
            this.tjeno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tjeno.dnn = 2;
            this.tjeno.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.tjeno.Location = new System.Drawing.Point(249, 425);
            this.tjeno.Name = "tjeno";
            this.tjeno.ReadOnly = true;
            this.tjeno.Size = new System.Drawing.Size(97, 24);
            this.tjeno.TabIndex = 59;
            this.tjeno.TabStop = false;
            // 
            // lab12
            // 
            this.lab12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lab12.AutoSize = true;
            this.lab12.Font = new System.Drawing.Font("宋体", 11F);
            this.lab12.Location = new System.Drawing.Point(190, 430);
            this.lab12.Name = "lab12";
            this.lab12.Size = new System.Drawing.Size(52, 15);
            this.lab12.TabIndex = 60;
            this.lab12.Text = "未分配";
            // 
            // but1
            // 
            this.but1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.but1.Font = new System.Drawing.Font("宋体", 10F);
            this.but1.Image = ((System.Drawing.Image)(resources.GetObject("but1.Image")));
            this.but1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.but1.Location = new System.Drawing.Point(3, 420);
            this.but1.Name = "but1";
            this.but1.Size = new System.Drawing.Size(147, 34);
            this.but1.TabIndex = 58;
            this.but1.Text = "自动分配收款金额";
            this.but1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.but1.UseVisualStyleBackColor = true;
            this.but1.Click += new System.EventHandler(this.but1_Click);
            // 
            // tjeyes
            // 
            this.tjeyes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tjeyes.dnn = 2;
            this.tjeyes.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.tjeyes.Location = new System.Drawing.Point(423, 425);
            this.tjeyes.Name = "tjeyes";
            this.tjeyes.ReadOnly = true;
            this.tjeyes.Size = new System.Drawing.Size(97, 24);
            this.tjeyes.TabIndex = 56;
            this.tjeyes.TabStop = false;
            // 
            // lab11
            // 
            this.lab11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lab11.AutoSize = true;
            this.lab11.Font = new System.Drawing.Font("宋体", 11F);
            this.lab11.Location = new System.Drawing.Point(365, 430);
            this.lab11.Name = "lab11";
            this.lab11.Size = new System.Drawing.Size(52, 15);
            this.lab11.TabIndex = 57;
            this.lab11.Text = "已分配";
            // 
            // tjenew
            // 
            this.tjenew.dnn = 2;
            this.tjenew.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.tjenew.Location = new System.Drawing.Point(400, 186);
            this.tjenew.Name = "tjenew";
            this.tjenew.ReadOnly = true;
            this.tjenew.Size = new System.Drawing.Size(122, 24);
            this.tjenew.TabIndex = 11;
            this.tjenew.TabStop = false;
            // 
            // lab9
            // 
            this.lab9.AutoSize = true;
            this.lab9.Font = new System.Drawing.Font("宋体", 11F);
            this.lab9.Location = new System.Drawing.Point(326, 189);
            this.lab9.Name = "lab9";
            this.lab9.Size = new System.Drawing.Size(67, 15);
            this.lab9.TabIndex = 55;
            this.lab9.Text = "结算余额";
            this.lab9.Click += new System.EventHandler(this.lab9_Click);
            // 
            // tzr
            // 
            this.tzr.dnn = 2;
            this.tzr.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.tzr.Location = new System.Drawing.Point(400, 115);
            this.tzr.Name = "tzr";
            this.tzr.ReadOnly = true;
            this.tzr.Size = new System.Drawing.Size(122, 24);
            this.tzr.TabIndex = 7;
            this.tzr.TabStop = false;
            this.tzr.TextChanged += new System.EventHandler(this.tje_TextChanged);
            // 
            // lab8
            // 
            this.lab8.AutoSize = true;
            this.lab8.Font = new System.Drawing.Font("宋体", 11F);
            this.lab8.Location = new System.Drawing.Point(326, 118);
            this.lab8.Name = "lab8";
            this.lab8.Size = new System.Drawing.Size(67, 15);
            this.lab8.TabIndex = 53;
            this.lab8.Text = "折让金额";
            // 
            // lab6
            // 
            this.lab6.AutoSize = true;
            this.lab6.Font = new System.Drawing.Font("宋体", 11F);
            this.lab6.Location = new System.Drawing.Point(326, 48);
            this.lab6.Name = "lab6";
            this.lab6.Size = new System.Drawing.Size(67, 15);
            this.lab6.TabIndex = 49;
            this.lab6.Text = "欠款余额";
            // 
            // tjeold
            // 
            this.tjeold.dnn = 2;
            this.tjeold.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.tjeold.Location = new System.Drawing.Point(400, 44);
            this.tjeold.Name = "tjeold";
            this.tjeold.ReadOnly = true;
            this.tjeold.Size = new System.Drawing.Size(122, 24);
            this.tjeold.TabIndex = 2;
            this.tjeold.TabStop = false;
            this.tjeold.TextChanged += new System.EventHandler(this.tje_TextChanged);
            // 
            // dg1
            // 
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(242)))), ((int)(((byte)(250)))));
            this.dg1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dg1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.RaisedVertical;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(192)))), ((int)(((byte)(160)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dg1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.日期,
            this.单号,
            this.应收金额,
            this.已结金额,
            this.未结金额,
            this.本次结算金额,
            this.备注,
            this.类型,
            this.分店,
            this.单据备注,
            this.订单号});
            this.dg1.ContextMenuStrip = this.m;
            this.dg1.Location = new System.Drawing.Point(3, 224);
            this.dg1.Name = "dg1";
            this.dg1.ReadOnly = false;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 11F);
            this.dg1.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dg1.RowTemplate.Height = 23;
            this.dg1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dg1.Size = new System.Drawing.Size(885, 190);
            this.dg1.TabIndex = 12;
            this.dg1.测试属性 = false;
            this.dg1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg1_CellDoubleClick);
            this.dg1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg1_CellEndEdit);
            // 
            // 日期
            // 
            this.日期.DataPropertyName = "日期";
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 11F);
            this.日期.DefaultCellStyle = dataGridViewCellStyle6;
            this.日期.HeaderText = "日期";
            this.日期.Name = "日期";
            this.日期.ReadOnly = true;
            this.日期.Width = 80;
            // 
            // 单号
            // 
            this.单号.DataPropertyName = "单号";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 11F);
            this.单号.DefaultCellStyle = dataGridViewCellStyle7;
            this.单号.HeaderText = "单号";
            this.单号.Name = "单号";
            this.单号.ReadOnly = true;
            this.单号.Width = 60;
            // 
            // 应收金额
            // 
            this.应收金额.DataPropertyName = "应收金额";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("宋体", 11F);
            this.应收金额.DefaultCellStyle = dataGridViewCellStyle8;
            this.应收金额.HeaderText = "应收金额";
            this.应收金额.Name = "应收金额";
            this.应收金额.ReadOnly = true;
            this.应收金额.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.应收金额.Width = 85;
            // 
            // 已结金额
            // 
            this.已结金额.DataPropertyName = "已结金额";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("宋体", 11F);
            this.已结金额.DefaultCellStyle = dataGridViewCellStyle9;
            this.已结金额.HeaderText = "已结金额";
            this.已结金额.Name = "已结金额";
            this.已结金额.ReadOnly = true;
            this.已结金额.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.已结金额.Width = 80;
            // 
            // 未结金额
            // 
            this.未结金额.DataPropertyName = "未结金额";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("宋体", 11F);
            this.未结金额.DefaultCellStyle = dataGridViewCellStyle10;
            this.未结金额.HeaderText = "未结金额";
            this.未结金额.Name = "未结金额";
            this.未结金额.Width = 80;
            // 
            // 本次结算金额
            // 
            this.本次结算金额.DataPropertyName = "本次结算金额";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("宋体", 11F);
            this.本次结算金额.DefaultCellStyle = dataGridViewCellStyle11;
            this.本次结算金额.HeaderText = "本次结算金额";
            this.本次结算金额.Name = "本次结算金额";
            this.本次结算金额.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 备注
            // 
            this.备注.DataPropertyName = "备注";
            dataGridViewCellStyle12.Font = new System.Drawing.Font("宋体", 11F);
            this.备注.DefaultCellStyle = dataGridViewCellStyle12;
            this.备注.FillWeight = 80F;
            this.备注.HeaderText = "备注";
            this.备注.Name = "备注";
            this.备注.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.备注.Width = 120;
            // 
            // 类型
            // 
            this.类型.DataPropertyName = "类型";
            this.类型.HeaderText = "类型";
            this.类型.Name = "类型";
            this.类型.ReadOnly = true;
            this.类型.Width = 60;
            // 
            // 分店
            // 
            this.分店.DataPropertyName = "分店";
            this.分店.HeaderText = "分店";
            this.分店.Name = "分店";
            this.分店.ReadOnly = true;
            this.分店.Width = 120;
            // 
            // 单据备注
            // 
            this.单据备注.DataPropertyName = "单据备注";
            this.单据备注.HeaderText = "单据备注";
            this.单据备注.Name = "单据备注";
            this.单据备注.ReadOnly = true;
            this.单据备注.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.单据备注.Width = 150;
            // 
            // 订单号
            // 
            this.订单号.DataPropertyName = "订单号";
            this.订单号.HeaderText = "订单号";
            this.订单号.Name = "订单号";
            this.订单号.ReadOnly = true;
            // 
            // tjeall
            // 
            this.tjeall.dnn = 2;
            this.tjeall.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.tjeall.Location = new System.Drawing.Point(400, 151);
            this.tjeall.Name = "tjeall";
            this.tjeall.ReadOnly = true;
            this.tjeall.Size = new System.Drawing.Size(122, 24);
            this.tjeall.TabIndex = 9;
            this.tjeall.TabStop = false;
            // 
            // lab5
            // 
            this.lab5.AutoSize = true;
            this.lab5.Font = new System.Drawing.Font("宋体", 11F);
            this.lab5.Location = new System.Drawing.Point(327, 154);
            this.lab5.Name = "lab5";
            this.lab5.Size = new System.Drawing.Size(67, 15);
            this.lab5.TabIndex = 46;
            this.lab5.Text = "结算合计";
            this.lab5.Click += new System.EventHandler(this.lab5_Click);
            // 
            // lab4
            // 
            this.lab4.AutoSize = true;
            this.lab4.Font = new System.Drawing.Font("宋体", 11F);
            this.lab4.Location = new System.Drawing.Point(7, 82);
            this.lab4.Name = "lab4";
            this.lab4.Size = new System.Drawing.Size(67, 15);
            this.lab4.TabIndex = 44;
            this.lab4.Text = "收款账户";
            // 
            // lab3
            // 
            this.lab3.AutoSize = true;
            this.lab3.Font = new System.Drawing.Font("宋体", 11F);
            this.lab3.Location = new System.Drawing.Point(7, 48);
            this.lab3.Name = "lab3";
            this.lab3.Size = new System.Drawing.Size(67, 15);
            this.lab3.TabIndex = 42;
            this.lab3.Text = "客户名称";
            // 
            // tje
            // 
            this.tje.dnn = 2;
            this.tje.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.tje.Location = new System.Drawing.Point(400, 79);
            this.tje.Name = "tje";
            this.tje.Size = new System.Drawing.Size(122, 24);
            this.tje.TabIndex = 5;
            this.tje.TextChanged += new System.EventHandler(this.tje_TextChanged);
            this.tje.DoubleClick += new System.EventHandler(this.tje_DoubleClick);
            // 
            // lab10
            // 
            this.lab10.AutoSize = true;
            this.lab10.Font = new System.Drawing.Font("宋体", 11F);
            this.lab10.Location = new System.Drawing.Point(326, 82);
            this.lab10.Name = "lab10";
            this.lab10.Size = new System.Drawing.Size(67, 15);
            this.lab10.TabIndex = 41;
            this.lab10.Text = "收款金额";
            // 
            // drq
            // 
            this.drq.Font = new System.Drawing.Font("宋体", 10F);
            this.drq.Location = new System.Drawing.Point(80, 11);
            this.drq.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.drq.MinDate = new System.DateTime(2009, 1, 1, 0, 0, 0, 0);
            this.drq.Name = "drq";
            this.drq.Size = new System.Drawing.Size(122, 23);
            this.drq.TabIndex = 0;
            this.drq.TabStop = false;
            this.drq.ValueChanged += new System.EventHandler(this.drq_ValueChanged);
            this.drq.KeyDown += new System.Windows.Forms.KeyEventHandler(this.drq_KeyDown);
            // 
            // bexit
            // 
            this.bexit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bexit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bexit.Font = new System.Drawing.Font("宋体", 11F);
            this.bexit.Image = ((System.Drawing.Image)(resources.GetObject("bexit.Image")));
            this.bexit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bexit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bexit.Location = new System.Drawing.Point(820, 420);
            this.bexit.Margin = new System.Windows.Forms.Padding(2);
            this.bexit.Name = "bexit";
            this.bexit.Size = new System.Drawing.Size(66, 34);
            this.bexit.TabIndex = 14;
            this.bexit.Text = "退出";
            this.bexit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bexit.UseVisualStyleBackColor = true;
            this.bexit.Click += new System.EventHandler(this.bexit_Click);
            // 
            // lab1
            // 
            this.lab1.AutoSize = true;
            this.lab1.Font = new System.Drawing.Font("宋体", 11F);
            this.lab1.Location = new System.Drawing.Point(5, 15);
            this.lab1.Name = "lab1";
            this.lab1.Size = new System.Drawing.Size(67, 15);
            this.lab1.TabIndex = 0;
            this.lab1.Text = "对账日期";
            // 
            // lab2
            // 
            this.lab2.AutoSize = true;
            this.lab2.Font = new System.Drawing.Font("宋体", 11F);
            this.lab2.Location = new System.Drawing.Point(6, 154);
            this.lab2.Name = "lab2";
            this.lab2.Size = new System.Drawing.Size(52, 15);
            this.lab2.TabIndex = 5;
            this.lab2.Text = "经手人";
            this.lab2.Click += new System.EventHandler(this.lab2_Click);
            // 
            // tbz
            // 
            this.tbz.Font = new System.Drawing.Font("宋体", 11F);
            this.tbz.Location = new System.Drawing.Point(80, 186);
            this.tbz.MaxByteLength = 0;
            this.tbz.MaxLength = 50;
            this.tbz.Name = "tbz";
            this.tbz.Size = new System.Drawing.Size(228, 24);
            this.tbz.TabIndex = 10;
            this.tbz.TabStop = false;
            // 
            // bsave
            // 
            this.bsave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bsave.Font = new System.Drawing.Font("宋体", 11F);
            this.bsave.Image = ((System.Drawing.Image)(resources.GetObject("bsave.Image")));
            this.bsave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bsave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bsave.Location = new System.Drawing.Point(729, 420);
            this.bsave.Margin = new System.Windows.Forms.Padding(2);
            this.bsave.Name = "bsave";
            this.bsave.Size = new System.Drawing.Size(87, 34);
            this.bsave.TabIndex = 13;
            this.bsave.Text = "保存 F8";
            this.bsave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bsave.UseVisualStyleBackColor = true;
            this.bsave.Click += new System.EventHandler(this.bsave_Click);
            // 
            // lab20
            // 
            this.lab20.AutoSize = true;
            this.lab20.Font = new System.Drawing.Font("宋体", 11F);
            this.lab20.Location = new System.Drawing.Point(4, 190);
            this.lab20.Name = "lab20";
            this.lab20.Size = new System.Drawing.Size(67, 15);
            this.lab20.TabIndex = 12;
            this.lab20.Text = "业务备注";
            // 
            // 折让名称
            // 
            this.折让名称.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.折让名称.HeaderText = "折让名称";
            this.折让名称.Name = "折让名称";
            this.折让名称.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.折让名称.Width = 90;
            // 
            // 金额
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.金额.DefaultCellStyle = dataGridViewCellStyle13;
            this.金额.HeaderText = "金额";
            this.金额.Name = "金额";
            this.金额.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.金额.Width = 70;
            // 
            // 折让备注
            // 
            this.折让备注.HeaderText = "备注";
            this.折让备注.Name = "折让备注";
            this.折让备注.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.折让备注.Width = 150;
            // 
            // 品牌
            // 
            this.品牌.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.品牌.HeaderText = "品牌";
            this.品牌.Name = "品牌";
            this.品牌.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.品牌.Width = 70;
            // 
            // 编号
            // 
            this.编号.HeaderText = "编号";
            this.编号.Name = "编号";
            this.编号.ReadOnly = true;
            this.编号.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.编号.Visible = false;
            this.编号.Width = 50;
            // 
            // input_khskd
            // 
            this.ClientSize = new System.Drawing.Size(889, 461);
            this.Controls.Add(this.fastkh);
            this.Controls.Add(this.ryes);
            this.Controls.Add(this.rno);
            this.Controls.Add(this.dskrq);
            this.Controls.Add(this.lsk);
            this.Controls.Add(this.fastzh);
            this.Controls.Add(this.fastjsr);
            this.Controls.Add(this.txt1);
            this.Controls.Add(this.lab7);
            this.Controls.Add(this.dg2);
            this.Controls.Add(this.tjeno);
            this.Controls.Add(this.lab12);
            this.Controls.Add(this.but1);
            this.Controls.Add(this.tjeyes);
            this.Controls.Add(this.lab11);
            this.Controls.Add(this.tjenew);
            this.Controls.Add(this.lab9);
            this.Controls.Add(this.tzr);
            this.Controls.Add(this.lab8);
            this.Controls.Add(this.lab6);
            this.Controls.Add(this.tjeold);
            this.Controls.Add(this.dg1);
            this.Controls.Add(this.tjeall);
            this.Controls.Add(this.lab5);
            this.Controls.Add(this.lab4);
            this.Controls.Add(this.lab3);
            this.Controls.Add(this.tje);
            this.Controls.Add(this.lab10);
            this.Controls.Add(this.drq);
            this.Controls.Add(this.bexit);
            this.Controls.Add(this.lab1);
            this.Controls.Add(this.lab2);
            this.Controls.Add(this.tbz);
            this.Controls.Add(this.bsave);
            this.Controls.Add(this.lab20);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(800, 450);
            this.Name = "input_khskd";
            this.Text = "收款单录入";
            this.Load += new System.EventHandler(this.cx_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.input_khsk_KeyDown);
            this.m.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
