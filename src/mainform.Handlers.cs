/*
 * Handles the menu, toolbar and status-bar events of the main MDI window, opening each business
 * window as a child of it. Configuration flags in lf.set choose the startup layout: either the
 * full menu set or a single front-desk sales layout. Most entry and query windows are kept in
 * fields. If the field holds a window that is still visible, the handler activates it; otherwise
 * it builds a new one, sizes it against this window, and shows it only when its ok flag is true,
 * closing it otherwise. Report windows are checked the same way but live only in locals. The ff,
 * gj and dhis fields are shared between load, the show/hide handlers and the status-bar
 * double-click, and a few handlers check rights listed in lf.czqx.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using Excel =Microsoft.Office.Interop.Excel;
using System.Resources;



namespace caltalia
{
    public partial class mainform : Form
    {
        /// <summary>
        /// Chooses between two startup layouts. With 前台销售 set to "是", the toolbar and every top
        /// menu item are hidden, only 功能toolStripMenuItem1 comes back, the first front-desk sales
        /// window opens, and the method returns before ff is created. Otherwise menu captions may
        /// be renamed, a Form_dh child is built and stored in ff, and the 批发零售版 variant adjusts the
        /// title and customer menu. The method can run again later through
        /// 显示ToolStripMenuItem_Click.
        /// </summary>
        private void mainform_Load(object sender, EventArgs e)
        {
            // Cleared on every run, including reruns from the show handler.
            sum.Text = "";
            if (lf.set.前台销售 == "是")
            {
                toolStrip1.Visible = false;
                // Walks the top-level items by index so each one is hidden; the single 功能 item is
                // made visible again right after the loop.
                for (int i = 0; i < menuStrip1.Items.Count; i++)
                {
                    menuStrip1.Items[i].Visible = false;
                }
                功能toolStripMenuItem1.Visible = true;
                // Setting MdiWindowListItem makes WinForms list the open child windows under this
                // one remaining menu, the only way left to switch between them in this layout.
                menuStrip1.MdiWindowListItem = 功能toolStripMenuItem1;
                // Null sender and args are fine here because the called handler never reads them.
                this.前台销售ToolStripMenuItem_Click(null, null);
                return;
            }
            else
            {
                // Only the captions change; the same handlers stay wired, so the 损益 windows open
                // under the 报损 labels.
                if(lf.set.损益单转换成报损单=="是")
                {
                    this.仓库损益ToolStripMenuItem.Text = "仓库报损";
                    this.仓库损益查询ToolStripMenuItem.Text = "仓库报损查询";
                }
                // Each run of this branch stores a new Form_dh in ff, so later show/hide clicks
                // act on this instance.
                this.ff = new Form_dh();
                ff.MdiParent = this;
                // ff.main gives the child a reference back to this window.
                ff.main = this;
                // gj keeps the state set by the status-bar double-click, so a rebuilt Form_dh
                // still shows tgj once that has been switched on.
                ff.tgj.Visible = gj;
                // With dhis at 0, later 显示 clicks take the plain Show/Activate path instead of
                // rerunning this method.
                dhis = 0;
                if (lf.set.批发零售版 == "是")
                {
                    // Replace changes only exact occurrences of that text in the title; a title
                    // without it stays as it is.
                    this.Text = this.Text.Replace("caltalia", "evdatro");
                    ff.tkh.Visible = false;
                    // Disabling rather than hiding leaves the customer menu entries visible but
                    // unusable in this variant.
                    foreach (ToolStripItem ktt in 客户管理KToolStripMenuItem.DropDownItems)
                    {
                        ktt.Enabled = false;
                    }
                }
                ff.Show();
            }
        }
        private void 收支资料ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowName("收支");
        }
        /// <summary>
        /// The reuse pattern used throughout: a non-null field that is still Visible is activated
        /// and the method returns, while a closed or hidden instance is replaced by a new one. This
        /// window is parented by setting MdiParent directly, not through AutoSetSize.
        /// </summary>
        public void 收支录入ToolStripMenuItem_Click(object sender, EventArgs e)
        {
           
            if (fy != null)
                if (fy.Visible == true)
                {
                    fy.Activate();
                    return;
                }
            fy = new input_fy2(0);
            fy.MdiParent = this;
            // ok is read right after construction; when it is false the window is closed without
            // ever being shown.
            if (fy.ok == true)
            {
                fy.Show();
            }
            else fy.Close();
        }
        /// <summary>
        /// Same reuse pattern for the matching query window, here sized with AutoSetSize(this)
        /// before the ok check.
        /// </summary>
        public void 收支查询ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (fycx != null)
                if (fycx.Visible == true)
                {
                    fycx.Activate();
                    return;
                }
            fycx = new cx_fy();
            fycx.AutoSetSize(this);
            if (fycx.ok == true)
            {
                fycx.Show();
            }
            else fycx.Close();
        }
        /// <summary>
        /// Report windows are held only in a local, so each click opens another instance even when
        /// one is already open.
        /// </summary>
        public void 收支汇总报表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bb_fy ff=new bb_fy();
            ff.AutoSetSize(this);
            if (ff.ok == true)
            {
                ff.Show();
            }
            else ff.Close();
        }
        /// <summary>
        /// The dialog is shown modally only when ok is true; the false branch has no Close call,
        /// unlike the other modal handlers.
        /// </summary>
        private void 设置权限ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            setqx ff = new setqx();
            if (ff.ok == true)
            {
                ff.ShowDialog();
            }
        }
        private void 系统设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the settings dialog modally, with the two strings passed as constructor
            // arguments.
            setall ff = new setall("基本设置","单位名称");
            ff.ShowDialog();
        }
        private void 关于本软件ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            reg ff = new reg();
            ff.ShowDialog();
        }
        private void 帮助文件ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The help file is given by name alone, with no directory.
            Help.ShowHelp(this, "软件使用帮助.chm");
        }
        //  销售管理
        public void 销售开单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // When 前台编辑功能 is "是", sales entry is sent to the first front-desk sales window instead
            // of input_xsd.
            if (lf.set.前台编辑功能 == "是")
            {
                this.前台销售ToolStripMenuItem_Click(null, null);
                return;
            }
            if (xs1 != null)
                if (xs1.Visible == true)
                {
                    xs1.Activate();
                    return;
                }
            xs1 = new input_xsd(0);
            xs1.AutoSetSize(this);
            if (xs1.ok == true)
            {
                xs1.Show();
            }
            else xs1.Close();
        }
        /// <summary>
        /// Unlike the other query handlers, re-activating an open instance also clicks its bcx
        /// button, so that button's handler runs again on every menu click.
        /// </summary>
        public void 销售单查询ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (xsd1 != null)
                if (xsd1.Visible == true)
                {
                    xsd1.Activate();
                    xsd1.bcx.PerformClick();
                    return;
                }
            xsd1 = new cx_xsd();
            xsd1.AutoSetSize(this);
            if (xsd1.ok == true)
            {
                xsd1.Show();
            }
            else xsd1.Close();
        }
        /// <summary>
        /// xs2 is tracked apart from xs1, so a sale window and a return window can be open
        /// together.
        /// </summary>
        public void 销售退货ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (xs2 != null)
                if (xs2.Visible == true)
                {
                    xs2.Activate();
                    return;
                }
            xs2 = new input_xsthd(0);
            xs2.AutoSetSize(this);
            if (xs2.ok == true)
            {
                xs2.Show();
            }
            else xs2.Close();
        }
        public void 销售退货查询ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (xsthd != null)
                if (xsthd.Visible == true)
                {
                    xsthd.Activate();
                    return;
                }
            xsthd = new cx_xsthd();
            xsthd.AutoSetSize(this);
            if (xsthd.ok == true)
            {
                xsthd.Show();
            }
            else xsthd.Close();
        }
        //  仓库管理
        public void 入库单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each window type has its own field, so the visibility check only ever finds an
            // instance of the same window.
            if (rkd != null)
                if (rkd.Visible == true)
                {
                    rkd.Activate();
                    return;
                }
            rkd = new input_rkd(0);
            rkd.AutoSetSize(this);
            if (rkd.ok == true)
            {
                rkd.Show();
            }
            else rkd.Close();
        }
        public void 入库单查询ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (rkdcx != null)
                if (rkdcx.Visible == true)
                {
                    rkdcx.Activate();
                    return;
                }
            rkdcx = new cx_rkd();
            rkdcx.AutoSetSize(this);
            if (rkdcx.ok == true)
            {
                rkdcx.Show();
            }
            else rkdcx.Close();
        }
        public void 入库退货ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (rkth != null)
                if (rkth.Visible == true)
                {
                    rkth.Activate();
                    return;
                }
            rkth = new input_rkthd(0);
            rkth.AutoSetSize(this);
            if (rkth.ok == true)
            {
                rkth.Show();
            }
            else rkth.Close();
        }
        public void 入库退货查询ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (cxrkth != null)
                if (cxrkth.Visible == true)
                {
                    cxrkth.Activate();
                    return;
                }
            cxrkth = new cx_rkthd();
            cxrkth.AutoSetSize(this);
            if (cxrkth.ok == true)
            {
                cxrkth.Show();
            }
            else cxrkth.Close();
        }
        /// <summary>
        /// During load this item's caption may have been changed to 仓库报损; the handler behaves the
        /// same either way.
        /// </summary>
        public void 仓库损益ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (syd != null)
                if (syd.Visible == true)
                {
                    syd.Activate();
                    return;
                }
            syd = new input_syd(0);
            syd.AutoSetSize(this);
            if (syd.ok == true)
            {
                syd.Show();
            }
            else syd.Close();
        }
        public void 仓库损益查询ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (cxsy != null)
                if (cxsy.Visible == true)
                {
                    cxsy.Activate();
                    return;
                }
            cxsy = new cx_syd();
            cxsy.AutoSetSize(this);
            if (cxsy.ok == true)
            {
                cxsy.Show();
            }
            else cxsy.Close();
        }
        /// <summary>
        /// The transfer entry window uses the same reuse-or-create pattern, with its own ddb field.
        /// </summary>
        public void 仓库调拨ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ddb != null)
                if (ddb.Visible == true)
                {
                    ddb.Activate();
                    return;
                }
            ddb = new input_dbd(0);
            ddb.AutoSetSize(this);
            if (ddb.ok == true)
            {
                ddb.Show();
            }
            else ddb.Close();
        }
        public void 仓库调拨查询ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (cxdb != null)
                if (cxdb.Visible == true)
                {
                    cxdb.Activate();
                    return;
                }
            cxdb = new cx_dbd();
            cxdb.AutoSetSize(this);
            if (cxdb.ok == true)
            {
                cxdb.Show();
            }
            else cxdb.Close();
        }
        public void 修改打印格式ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The folder name is appended to ApplicationBase with no separator added, and
            // explorer.exe opens the result as a folder window.
            String mydocuments = System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "打印模板";
            System.Diagnostics.Process.Start("explorer.exe", mydocuments);
        }
        public void 采购订单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The purchase order entry window is reused while visible and rebuilt once it has been
            // closed or hidden.
            if (cgdd != null)
                if (cgdd.Visible == true)
                {
                    cgdd.Activate();
                    return;
                }
            cgdd = new input_cgdd(0);
            cgdd.AutoSetSize(this);
            if (cgdd.ok == true)
            {
                cgdd.Show();
            }
            else cgdd.Close();
        }
        public void 采购订单查询ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (cxcgdd != null)
                if (cxcgdd.Visible == true)
                {
                    cxcgdd.Activate();
                    return;
                }
            cxcgdd = new cx_cgdd();
            cxcgdd.AutoSetSize(this);
            if (cxcgdd.ok == true)
            {
                cxcgdd.Show();
            }
            else cxcgdd.Close();
        }
        /// <summary>
        /// Built fresh on each click, like the other report windows.
        /// </summary>
        private void 计划执行情况分析报表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bb_ddwc ff = new bb_ddwc();
            ff.AutoSetSize(this);
            if (ff.ok == true)
            {
                ff.Show();
            }
            else ff.Close();
        }
        //  报表分析
        public void 销售汇总报表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bbxs ff = new bbxs();
            ff.AutoSetSize(this);
            if (ff.ok == true)
            {
                ff.Show();
            }
            else ff.Close();
        }
        private void toolStripStatusLabel1_Click(object sender, EventArgs e)
        {
            // explorer.exe is handed a web address, which opens in the default browser.
            System.Diagnostics.Process.Start("explorer.exe", "http://www.vendor.example");
        }

        private void tczr_Click(object sender, EventArgs e)
        {
            // Delegates to the operator-change handler, passing null sender and args.
            更换操作员ToolStripMenuItem_Click(null, null);
        }
        private void 显示ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // When dhis is 1, the whole load path runs again and builds a new Form_dh; in the
            // normal layout load sets dhis back to 0.
            if(dhis==1)
            {
                this.mainform_Load(null, null);
                return;
            }
            // Show followed by Activate brings the hidden Form_dh back and gives it focus.
            this.ff.Show();
            this.ff.Activate();
        }
        private void 隐藏ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Hide keeps the instance in ff, so 显示 can bring back the same window with its state.
            this.ff.Hide();
        }

        private void toolStripStatusLabel6_Click(object sender, EventArgs e)
        {
            try
            {
                // Process.Start with a protocol URI depends on a handler registered for that
                // scheme; if none exists or the start fails, the catch shows an error naming the
                // configured 业务部QQ号.
                System.Diagnostics.Process.Start("tencent://message/?uin=" + lf.set.业务部QQ号);
            }
            catch
            {
                MessageBox.Show(lf.set.业务部QQ号 + " 连接发生错误,请安装QQ并检查网络!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void toolStripStatusLabel4_Click(object sender, EventArgs e)
        {
            try
            {
                // Same as the handler above, but built from the 技术部QQ号 setting.
                System.Diagnostics.Process.Start("tencent://message/?uin=" + lf.set.技术部QQ号);
            }
            catch
            {
                MessageBox.Show(lf.set.技术部QQ号 + " 连接发生错误,请安装QQ并检查网络!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void excel导入商品ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The product import window is checked and shown non-modally like the report windows,
            // with no field to reuse it.
            editspin ff = new editspin();
            ff.AutoSetSize(this);
            if (ff.ok == true)
            {
                ff.Show();
            }
            else ff.Close();
        }
        /// <summary>
        /// Opens the account-set dialog modally with a back reference set through main; it does the
        /// same as 账套设置ToolStripMenuItem_Click.
        /// </summary>
        private void tdw_Click(object sender, EventArgs e)
        {
            setzt ff = new setzt();
            ff.main = this;
            if (ff.ok == true)
            {
                ff.ShowDialog();
                return;
            }
            else ff.Close();
        }
        private void 销售流水明细表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bb_xs_mx ff = new bb_xs_mx();
            ff.AutoSetSize(this);
            if (ff.ok == true)
            {
                ff.Show();
            }
            else ff.Close();
        }

        private void 进货流水明细表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bb_jh_mx ff = new bb_jh_mx();
            ff.AutoSetSize(this);
            if (ff.ok == true)
            {
                ff.Show();
            }
            else ff.Close();
        }

        public void 进货汇总报表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bb_jh_sum ff = new bb_jh_sum();
            ff.AutoSetSize(this);
            if (ff.ok == true)
            {
                ff.Show();
            }
            else ff.Close();
        }
        private void 全部关闭ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // MdiChildren returns an array, so closing children inside the loop does not change
            // the sequence being walked.
            Form[] fff = base.MdiChildren;
            foreach (Form ffff in fff)
            {
                // The test compares the Name property. The Form_dh window survives, while every
                // other child, including sales and report windows, is asked to close, and any of
                // them may cancel.
                if (ffff.Name != "Form_dh")
                {
                    ffff.Close();
                }
            }
        }
        public void 仓库盘点ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The stock-count entry window has its own pdd field and follows the same reuse check.
            if (pdd != null)
                if (pdd.Visible == true)
                {
                    pdd.Activate();
                    return;
                }
            pdd = new input_pdd(0);
            pdd.AutoSetSize(this);
            if (pdd.ok == true)
            {
                pdd.Show();
            }
            else pdd.Close();
        }
        public void 仓库盘点查询ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (cxpdd != null)
                if (cxpdd.Visible == true)
                {
                    cxpdd.Activate();
                    return;
                }
            cxpdd = new cx_pdd();
            cxpdd.AutoSetSize(this);
            if (cxpdd.ok == true)
            {
                cxpdd.Show();
            }
            else cxpdd.Close();
        }
        private void toolStrip1_DoubleClick(object sender, EventArgs e)
        {
        }

        private void statusStrip1_DoubleClick(object sender, EventArgs e)
        {
            // gj stays true for the life of this window, so any Form_dh built by a later load also
            // shows tgj.
            gj = true;
            // ff is still null when load took the front-desk path, which is why it is checked
            // before use.
            if (ff != null) ff.tgj.Visible = true;
        }

        private void mainform_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
        private void 退出系统ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closing the main window raises FormClosing on its windows first; one that cancels
            // keeps the program open, else the main loop ends with it. (Under Mono, Application.Exit
            // closes every window even when one cancels.)
            this.Close();
        }
        public void 银行存取款ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (zz != null)
                if (zz.Visible == true)
                {
                    zz.Activate();
                    return;
                }
            // Like 收支录入, this window is parented by setting MdiParent instead of calling
            // AutoSetSize.
            zz = new input_zhzz(0);
            zz.MdiParent = this;
            if (zz.ok == true)
            {
                zz.Show();
            }
            else zz.Close();
        }
        public void 存取款查询ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (cxzz != null)
                if (cxzz.Visible == true)
                {
                    cxzz.Activate();
                    return;
                }
            cxzz = new cx_zhzz();
            cxzz.AutoSetSize(this);
            if (cxzz.ok == true)
            {
                cxzz.Show();
            }
            else cxzz.Close();
        }
        public void 日记账明细表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bb_xj_mx ff = new bb_xj_mx();
            ff.AutoSetSize(this);
            if (ff.ok == true)
            {
                ff.Show();
            }
            else ff.Close();
        }
        public void 日记账汇总表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bb_xj_sum ff = new bb_xj_sum();
            ff.AutoSetSize(this);
            if (ff.ok == true)
            {
                ff.Show();
            }
            else ff.Close();
        }
        /// <summary>
        /// The customer statement report opens as a fresh, non-modal instance on each click.
        /// </summary>
        public void 客户对账ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bb_kh_mx ff = new bb_kh_mx();
            ff.AutoSetSize(this);
            if (ff.ok == true)
            {
                ff.Show();
            }
            else ff.Close();
        }
        public void 收款单录入ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Receipt entry keeps its instance in khsk, separate from the receipt query window in
            // cxsk.
            if (khsk != null)
                if (khsk.Visible == true)
                {
                    khsk.Activate();
                    return;
                }
            khsk = new input_khskd(0);
            khsk.AutoSetSize(this);
            if (khsk.ok == true)
            {
                khsk.Show();
            }
            else khsk.Close();
        }
        public void 收款单查询ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (cxsk != null)
                if (cxsk.Visible == true)
                {
                    cxsk.Activate();
                    return;
                }
            cxsk = new cx_khskd();
            cxsk.AutoSetSize(this);
            if (cxsk.ok == true)
            {
                cxsk.Show();
            }
            else cxsk.Close();
        }
        public void 付款单录入ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (fkd != null)
                if (fkd.Visible == true)
                {
                    fkd.Activate();
                    return;
                }
            // Payment entry is parented directly with MdiParent, like the other few entry windows
            // that skip AutoSetSize.
            fkd = new input_fkd(0);
            fkd.MdiParent = this;
            if (fkd.ok == true)
            {
                fkd.Show();
            }
            else fkd.Close();
        }
        public void 付款单查询ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (cxfkd != null)
                if (cxfkd.Visible == true)
                {
                    cxfkd.Activate();
                    return;
                }
            cxfkd = new cx_fkd();
            cxfkd.AutoSetSize(this);
            if (cxfkd.ok == true)
            {
                cxfkd.Show();
            }
            else cxfkd.Close();
        }
        public void 销售收款汇总报表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bb_kh_sum ff = new bb_kh_sum();
            ff.AutoSetSize(this);
            if (ff.ok == true)
            {
                ff.Show();
            }
            else ff.Close();
        }
        public void 库存明细报表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bb_kc_mx ff = new bb_kc_mx();
            ff.AutoSetSize(this);
            if (ff.ok == true)
            {
                ff.Show();
            }
            else ff.Close();
        }
        public void 库存汇总报表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bb_kc_sum ff = new bb_kc_sum();
            ff.AutoSetSize(this);
            if (ff.ok == true)
            {
                ff.Show();
            }
            else ff.Close();
        }
        public void 供应商对账明细报表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bb_gys_mx ff = new bb_gys_mx();
            ff.AutoSetSize(this);
            if (ff.ok == true)
            {
                ff.Show();
            }
            else ff.Close();
        }
        public void 进货付款汇总报表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bb_gys_sum ff = new bb_gys_sum();
            ff.AutoSetSize(this);
            if (ff.ok == true)
            {
                ff.Show();
            }
            else ff.Close();
        }
        public void 客户定价录入ToolStripMenuItem_Click(object sender, EventArgs e)
        {


            // Customer price entry follows the reuse-or-create pattern with the khdj field.
            if (khdj != null)
                if (khdj.Visible == true)
                {
                    khdj.Activate();
                    return;
                }
            khdj = new input_khdj(0);
            khdj.AutoSetSize(this);
            if (khdj.ok == true)
            {
                khdj.Show();
            }
            else khdj.Close();
        }
        public void 客户定价查询ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The by-customer and by-product price queries are separate windows, each built fresh
            // on every click.
            cx_khdj_kh ff = new cx_khdj_kh();
            ff.AutoSetSize(this);
            if (ff.ok == true)
            {
                ff.Show();
            }
            else ff.Close();
        }
        public void 商品定价查询ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            cx_khdj_sp ff = new cx_khdj_sp();
            ff.AutoSetSize(this);
            if (ff.ok == true)
            {
                ff.Show();
            }
            else ff.Close();
        }
        public void 制定商品特价ToolStripMenuItem_Click(object sender, EventArgs e)
        {


            if (tj != null)
                if (tj.Visible == true)
                {
                    tj.Activate();
                    return;
                }
            // The special-price entry window is parented through MdiParent before the ok check.
            tj = new input_tj(0);
            tj.MdiParent = this;
            if (tj.ok == true)
            {
                tj.Show();
            }
            else tj.Close();
        }
        public void 商品特价查询ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            cx_tj ff = new cx_tj();
            ff.AutoSetSize(this);
            if (ff.ok == true)
            {
                ff.Show();
            }
            else ff.Close();
        }

        /// <summary>
        /// Modal account-set dialog, identical in behaviour to tdw_Click.
        /// </summary>
        private void 账套设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            setzt ff = new setzt();
            ff.main = this;
            if (ff.ok == true)
            {
                ff.ShowDialog();
                return;
            }
            else ff.Close();
        }
        /// <summary>
        /// Modal: the dialog is shown only when ok is true; otherwise it is closed unshown and the
        /// handler ends.
        /// </summary>
        public void 期初应收款ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            edit_kh_qc ff = new edit_kh_qc();
            if (ff.ok == true)
            {
                ff.ShowDialog();
                return;
            }
            else ff.Close();
        }

        private void 期初应付款ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            edit_gys_qc ff = new edit_gys_qc();
            if (ff.ok == true)
            {
                ff.ShowDialog();
                return;
            }
            else ff.Close();
        }

        public void 赠送录入ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (zsd != null)
                if (zsd.Visible == true)
                {
                    zsd.Activate();
                    return;
                }
            // Gift entry uses the zsd field and the same reuse rule.
            zsd = new input_zsd(0);
            zsd.AutoSetSize(this);
            if (zsd.ok == true)
            {
                zsd.Show();
            }
            else zsd.Close();
        }
        public void 赠送单查询ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (cxzsd != null)
                if (cxzsd.Visible == true)
                {
                    cxzsd.Activate();
                    return;
                }
            cxzsd = new cx_zsd();
            cxzsd.AutoSetSize(this);
            if (cxzsd.ok == true)
            {
                cxzsd.Show();
            }
            else cxzsd.Close();
        }
        public void 报价单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (bjd != null)
                if (bjd.Visible == true)
                {
                    bjd.Activate();
                    return;
                }
            // The quotation entry window goes through the same visibility check as the other entry
            // windows.
            bjd = new input_bjd(0);
            bjd.AutoSetSize(this);
            if (bjd.ok == true)
            {
                bjd.Show();
            }
            else bjd.Close();
        }
        public void 报价单查询ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (cxbjd != null)
                if (cxbjd.Visible == true)
                {
                    cxbjd.Activate();
                    return;
                }
            cxbjd = new cx_bjd();
            cxbjd.AutoSetSize(this);
            if (cxbjd.ok == true)
            {
                cxbjd.Show();
            }
            else cxbjd.Close();
        }

        public void 成本明细表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bb_cb_spmx ff = new bb_cb_spmx();
            ff.AutoSetSize(this);
            if (ff.ok == true)
            {
                ff.Show();
            }
            else ff.Close();
        }

        /// <summary>
        /// Requires the 数据备份 right or 所有 in lf.czqx, asks for a target folder, then runs a SQL
        /// Server BACKUP DATABASE statement through db_class.
        /// </summary>
        public void 备份数据库ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string dbllx = "数据备份";
            // The refusal fires only when both entries are missing; either one alone lets the
            // backup go ahead.
            if (lf.czqx.Contains(dbllx) == false && lf.czqx.Contains("所有") == false)
            {
                MessageBox.Show("没有 [" + dbllx + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            string s = lf.dbname;
            // The file name starts with lf.dwmc and lf.dbname joined by underscores, and the
            // timestamp parts follow.
            string fname = lf.dwmc + "_" + lf.dbname + "_";
            FolderBrowserDialog dd = new FolderBrowserDialog();
            // This only sets the dialog's starting folder; the user can pick any folder.
            dd.SelectedPath = "e:\\";
            dd.Description = ("请选择 备份文件 存放的目录");
            if (dd.ShowDialog() == DialogResult.OK)
            {
                string dir = dd.SelectedPath;
                // Year, month, day, hour and minute are joined with no zero padding, each followed
                // by its unit character, and the name ends in .cgk. Two backups made in the same
                // minute to the same folder therefore get the same file name.
                string filename = dir + "\\" + fname + DateTime.Now.Year + "年" + DateTime.Now.Month + "月" + DateTime.Now.Day + "日" + DateTime.Now.Hour + "时" + DateTime.Now.Minute + "分数据备份.cgk";
                // The database name goes in brackets with each ] doubled, and the path goes in
                // single quotes with each ' doubled, so each stays one token of the statement. A
                // null dbname becomes an empty name.
                db_class db = new db_class("backup database [" + (s ?? "").Replace("]", "]]") + "] to disk='" + filename.Replace("'", "''") + "'");
                // CommandTimeout is in seconds; 999 keeps a long backup from hitting the default
                // limit.
                db.cmd.CommandTimeout=999;
                // A result of -2 from GetRunRowNum ends the handler with no success message; any
                // other value is treated as success.
                if (db.GetRunRowNum() == -2)
                {
                    return;
                }
                // If the chosen folder ends in a backslash, as a drive root like E:\ does, the
                // joined path has a doubled separator. This Replace collapses it for the message
                // only; the backup itself already used the unreplaced path.
                MessageBox.Show("数据库备份成功! 请妥善保管此备份文件!  \n\n如要进行恢复，请使用登录窗口的账套管理。"
                    + filename.Replace("\\\\", "\\"), lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        public void 零售单录入ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (khxs1 != null)
                if (khxs1.Visible == true)
                {
                    khxs1.Activate();
                    return;
                }
            // Retail entry is stored in khxs1, and the retail query window in lsd1.
            khxs1 = new input_lsd(0);
            khxs1.AutoSetSize(this);
            if (khxs1.ok == true)
            {
                khxs1.Show();
            }
            else khxs1.Close();
        }
        public void 零售单查询ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (lsd1 != null)
                if (lsd1.Visible == true)
                {
                    lsd1.Activate();
                    return;
                }
            lsd1 = new cx_lsd();
            lsd1.AutoSetSize(this);
            if (lsd1.ok == true)
            {
                lsd1.Show();
            }
            else lsd1.Close();
        }
        public void 客户库存明细报表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bb_khkc_mx ff = new bb_khkc_mx();
            ff.AutoSetSize(this);
            if (ff.ok == true)
            {
                ff.Show();
            }
            else ff.Close();
        }
        public void 门店盘点查询ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (khpdcx != null)
                if (khpdcx.Visible == true)
                {
                    khpdcx.Activate();
                    return;
                }
            khpdcx = new cx_khpdd();
            khpdcx.AutoSetSize(this);
            if (khpdcx.ok == true)
            {
                khpdcx.Show();
            }
            else khpdcx.Close();
        }
        public void 门店盘点录入ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (khpdd != null)
                if (khpdd.Visible == true)
                {
                    khpdd.Activate();
                    return;
                }
            // Store stock-count entry keeps its own khpdd field, separate from the warehouse count
            // window in pdd.
            khpdd = new input_khpdd(0);
            khpdd.AutoSetSize(this);
            if (khpdd.ok == true)
            {
                khpdd.Show();
            }
            else khpdd.Close();
        }
        public void 商品销售分析ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bb_xs_sp ff = new bb_xs_sp();
            ff.AutoSetSize(this);
            if (ff.ok == true)
            {
                ff.Show();
            }
            else ff.Close();
        }
        public void 商品批量调价ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The batch price window is shown non-modally and is not kept in a field.
            edit_dj ff = new edit_dj();
            ff.AutoSetSize(this);
            if (ff.ok == true)
            {
                ff.Show();
            }
            else ff.Close();
        }
        private void 客户库存平衡报表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bb_khkc_sum ff = new bb_khkc_sum();
            ff.AutoSetSize(this);
            if (ff.ok == true)
            {
                ff.Show();
            }
            else ff.Close();
        }

        /// <summary>
        /// Opening the sync dialog requires the 销售单录入 right or 所有; without them the handler stops
        /// after the error box.
        /// </summary>
        public void 数据同步ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string xsdll = "销售单录入";
            if (lf.czqx.Contains(xsdll) == false && lf.czqx.Contains("所有") == false)
            {
                MessageBox.Show("没有 [" + xsdll + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            pos_gx ff = new pos_gx();
            ff.ShowDialog();
        }

        private void 日结账ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The daily close dialog is shown modally only when ok is true.
            pos_rjz ff = new pos_rjz();
            if (ff.ok == true)
            {
                ff.ShowDialog();
                return;
            }
            else ff.Close();
        }
        /// <summary>
        /// Front-desk sales slot 1 of four. Slots xs01 to xs04 each have their own field, so up to
        /// four pos_xs windows can be open at once, told apart by caption.
        /// </summary>
        public void 前台销售ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (xs01 != null)
                if (xs01.Visible == true)
                {
                    xs01.Activate();
                    return;
                }
            xs01 = new pos_xs();
            xs01.MdiParent = this;
            xs01.Text="前台销售01";
            // The maximized state is set before Show, so the window opens filling the MDI client
            // area.
            xs01.WindowState=FormWindowState.Maximized ;
            if (xs01.ok == true)
            {
                xs01.Show();
            }
            else xs01.Close();
        }
        /// <summary>
        /// Same as slot 1, but stored in xs02 and captioned 前台销售02.
        /// </summary>
        public void 前台销售2(object sender, EventArgs e)
        {

            if (xs02 != null)
                if (xs02.Visible == true)
                {
                    xs02.Activate();
                    return;
                }
            xs02 = new pos_xs();
            xs02.MdiParent = this;
            xs02.Text = "前台销售02";
            xs02.WindowState = FormWindowState.Maximized;
            if (xs02.ok == true)
            {
                xs02.Show();
            }
            else xs02.Close();
        }
        /// <summary>
        /// Slot 3, stored in xs03 and captioned 前台销售03.
        /// </summary>
        public void 前台销售3(object sender, EventArgs e)
        {

            if (xs03 != null)
                if (xs03.Visible == true)
                {
                    xs03.Activate();
                    return;
                }
            xs03 = new pos_xs();
            xs03.MdiParent = this;
            xs03.Text = "前台销售03";
            xs03.WindowState = FormWindowState.Maximized;
            if (xs03.ok == true)
            {
                xs03.Show();
            }
            else xs03.Close();
        }
        /// <summary>
        /// Slot 4, stored in xs04 and captioned 前台销售04.
        /// </summary>
        public void 前台销售4(object sender, EventArgs e)
        {

            if (xs04 != null)
                if (xs04.Visible == true)
                {
                    xs04.Activate();
                    return;
                }
            xs04 = new pos_xs();
            xs04.MdiParent = this;
            xs04.Text = "前台销售04";
            xs04.WindowState = FormWindowState.Maximized;
            if (xs04.ok == true)
            {
                xs04.Show();
            }
            else xs04.Close();
        }
        /// <summary>
        /// A second menu entry that opens slot 1.
        /// </summary>
        private void 前台销售ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.前台销售ToolStripMenuItem_Click(null, null);
        }

        private void 月结账ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // lf.gxjzrq runs before bb_jz_old is constructed, and it runs even when that form then
            // reports ok as false.
            lf.gxjzrq();
            bb_jz_old ff = new bb_jz_old();
            if (ff.ok == true)
            {
                ff.ShowDialog();
                return;
            }
            else ff.Close();
        }

        public void excel导入客户ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The customer import window is created fresh and shown non-modally when ok is true.
            edit_khis ff = new edit_khis();
            ff.AutoSetSize(this);
            if (ff.ok == true)
            {
                ff.Show();
            }
            else ff.Close();
        }

        private void excel导入供应商ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            edit_gysin ff = new edit_gysin();
            ff.AutoSetSize(this);
            if (ff.ok == true)
            {
                ff.Show();
            }
            else ff.Close();
        }

        public void 收款汇总报表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bb_khsk_mx ff = new bb_khsk_mx();
            ff.AutoSetSize(this);
            if (ff.ok == true)
            {
                ff.Show();
            }
            else ff.Close();
        }
        public void 客户销售品种分析ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bb_kh_sp ff = new bb_kh_sp();
            ff.AutoSetSize(this);
            if (ff.ok == true)
            {
                ff.Show();
            }
            else ff.Close();
        }

        private void 以实际入库价调整进价ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Modal dialog, shown only when ok is true and closed unshown otherwise.
            set_jj ff = new set_jj();
            if (ff.ok == true)
            {
                ff.ShowDialog();
                return;
            }
            else ff.Close();
        }

        private void 以实际发货价调整销售价ToolStripMenuItem_Click(object sender, EventArgs e)
        { 
            set_xsj ff = new set_xsj();
            if (ff.ok == true)
            {
                ff.ShowDialog();
                return;
            }
            else ff.Close();
        }

        private void 赠送汇总报表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
                // Built fresh on every click, like the other report windows.
                bb_zsd_sum ff = new bb_zsd_sum();
                ff.AutoSetSize(this);
                if (ff.ok == true)
                {
                    ff.Show();
                }
                else ff.Close();
        }

        private void 损益汇总报表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The last report handler, following the same non-modal pattern with an ok check.
            bb_syd_sum ff = new bb_syd_sum();
            ff.AutoSetSize(this);
            if (ff.ok == true)
            {
                ff.Show();
            }
            else ff.Close();
        }



    }
}
