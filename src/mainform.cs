/*
 * The application's main window, a partial Windows Forms class. Its fields hold the toolbar, the
 * status bar, many menu items and one reference per kind of child form. The constructor fits the
 * window to the first screen's working area and assigns the form to lf.main. ShowName either
 * re-targets the open `name` window or creates a new one, and the record-category click handlers
 * at the end only pass a different category string to it. Changing the operator runs a modal
 * dialog, then updates the operator label and closes the MDI children. Closing this window ends
 * the application.
 */
using System;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Management;
using Excel = Microsoft.Office.Interop.Excel;
namespace caltalia
{
    public partial class mainform : Form
    {
        /// <summary>
        /// Toolbar that holds the toolStripButton fields declared below, with separators between
        /// the buttons.
        /// </summary>
        private ToolStrip toolStrip1;
        private StatusStrip statusStrip1;
        /// <summary>
        /// Public status-bar label; the operator-change handler rewrites it as "操作员:" followed by
        /// lf.czy after a successful change.
        /// </summary>
        public ToolStripStatusLabel tczr;
        /// <summary>
        /// Public status-bar label, so code outside this class can read or set its text.
        /// </summary>
        public ToolStripStatusLabel tdw;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripButton 进货toolStripButton;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripButton 销售toolStripButton;
        private ToolStripSeparator toolStripSeparator14;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton 查询toolStripButton;
        private ToolStripButton toolStripButton2;
        private ToolStripStatusLabel toolStripStatusLabel6;
        private ToolStripStatusLabel toolStripStatusLabel7;
        private ToolStripStatusLabel toolStripStatusLabel4;
        private ToolStripStatusLabel toolStripStatusLabel5;
        private ToolStripSeparator toolStripSeparator30;
        private ToolStripButton toolStripButton3;
        private ToolStripSeparator toolStripSeparator67;
        private ToolStripMenuItem 基础资料ToolStripMenuItem;
        private ToolStripMenuItem 商品资料ToolStripMenuItem;
        private ToolStripMenuItem 商品批量调价ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem 客户ToolStripMenuItem;
        private ToolStripMenuItem 期初应收款ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator23;
        private ToolStripMenuItem 供应商ToolStripMenuItem;
        private ToolStripMenuItem 期初应付款ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator17;
        private ToolStripMenuItem 员工资料ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem 收支资料ToolStripMenuItem;
        private ToolStripMenuItem 账户ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem 仓库ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator51;
        private ToolStripMenuItem 导入资料ToolStripMenuItem;
        private ToolStripMenuItem excel导入供应商ToolStripMenuItem;
        private ToolStripMenuItem excel导入商品ToolStripMenuItem;
        private ToolStripMenuItem excel导入库存ToolStripMenuItem;
        private ToolStripMenuItem excel导入客户ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator53;
        private ToolStripMenuItem 导出商品资料ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator69;
        private ToolStripMenuItem 以实际入库价调整进价ToolStripMenuItem;
        private ToolStripMenuItem 以实际发货价调整销售价ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator34;
        private ToolStripMenuItem 退出系统ToolStripMenuItem;
        private ToolStripMenuItem 业务YToolStripMenuItem;
        private ToolStripMenuItem 采购订单ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem 入库单ToolStripMenuItem;
        private ToolStripMenuItem 入库退货ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem 销售开单ToolStripMenuItem;
        private ToolStripMenuItem 销售退货ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator33;
        private ToolStripMenuItem 报价单ToolStripMenuItem;
        private ToolStripMenuItem 赠送录入ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator21;
        private ToolStripMenuItem 仓库调拨ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripMenuItem 产品组合设置ToolStripMenuItem;
        private ToolStripMenuItem 组合与折分录入ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator66;
        private ToolStripMenuItem 仓库损益ToolStripMenuItem;
        private ToolStripMenuItem 仓库盘点ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator49;
        private ToolStripMenuItem 前台销售ToolStripMenuItem1;
        private ToolStripMenuItem 现金银行ToolStripMenuItem;
        private ToolStripMenuItem 收支录入ToolStripMenuItem;
        private ToolStripMenuItem 收支查询ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator31;
        private ToolStripMenuItem 银行存取款ToolStripMenuItem;
        private ToolStripMenuItem 存取款查询ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator35;
        private ToolStripMenuItem 收款单录入ToolStripMenuItem;
        private ToolStripMenuItem 收款单查询ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator32;
        private ToolStripMenuItem 付款单录入ToolStripMenuItem;
        private ToolStripMenuItem 付款单查询ToolStripMenuItem;
        private ToolStripMenuItem 查询CToolStripMenuItem;
        private ToolStripMenuItem 采购订单查询ToolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripMenuItem 入库单查询ToolStripMenuItem;
        private ToolStripMenuItem 入库退货查询ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator25;
        private ToolStripMenuItem 销售单查询ToolStripMenuItem;
        private ToolStripMenuItem 销售退货查询ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator36;
        private ToolStripMenuItem 报价单查询ToolStripMenuItem;
        private ToolStripMenuItem 赠送单查询ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator22;
        private ToolStripMenuItem 仓库调拨查询ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator19;
        private ToolStripMenuItem 组合与拆分查询ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator68;
        private ToolStripMenuItem 仓库损益查询ToolStripMenuItem;
        private ToolStripMenuItem 仓库盘点查询ToolStripMenuItem;
        private ToolStripMenuItem 客户管理KToolStripMenuItem;
        private ToolStripMenuItem 客户定价录入ToolStripMenuItem;
        private ToolStripMenuItem 客户定价查询ToolStripMenuItem;
        private ToolStripMenuItem 商品定价查询ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator18;
        private ToolStripMenuItem 制定商品特价ToolStripMenuItem;
        private ToolStripMenuItem 商品特价查询ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator39;
        private ToolStripMenuItem 零售单录入ToolStripMenuItem;
        private ToolStripMenuItem 零售单查询ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator41;
        private ToolStripMenuItem 门店盘点录入ToolStripMenuItem;
        private ToolStripMenuItem 门店盘点查询ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator56;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem7;
        private ToolStripMenuItem toolStripMenuItem8;
        private ToolStripSeparator toolStripSeparator58;
        private ToolStripMenuItem toolStripMenuItem10;
        private ToolStripMenuItem toolStripMenuItem11;
        private ToolStripSeparator toolStripSeparator59;
        private ToolStripMenuItem toolStripMenuItem12;
        private ToolStripSeparator toolStripSeparator57;
        private ToolStripMenuItem 客户实销汇总报表ToolStripMenuItem;
        private ToolStripMenuItem 客户盘点盈亏汇总报表ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator60;
        private ToolStripMenuItem 客户实销利润分析报表ToolStripMenuItem;
        private ToolStripMenuItem 报表ToolStripMenuItem;
        private ToolStripMenuItem 库存报表ToolStripMenuItem;
        private ToolStripMenuItem 库存汇总报表ToolStripMenuItem;
        private ToolStripMenuItem 库存明细报表ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator37;
        private ToolStripMenuItem 成本明细表ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator55;
        private ToolStripMenuItem 损益汇总报表ToolStripMenuItem;
        private ToolStripMenuItem 盘点盈亏汇总报表ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator24;
        private ToolStripMenuItem 进货报表ToolStripMenuItem;
        private ToolStripMenuItem 进货汇总报表ToolStripMenuItem;
        private ToolStripMenuItem 进货流水明细表ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator27;
        private ToolStripMenuItem 计划执行情况分析报表ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator28;
        private ToolStripMenuItem 进货付款汇总报表ToolStripMenuItem;
        private ToolStripMenuItem 供应商对账明细报表ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator62;
        private ToolStripMenuItem 未付款单据ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator16;
        private ToolStripMenuItem 销售报表ToolStripMenuItem;
        private ToolStripMenuItem 销售汇总报表ToolStripMenuItem;
        private ToolStripMenuItem 销售流水明细表ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator63;
        private ToolStripMenuItem 销售透视报表ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator42;
        private ToolStripMenuItem 赠送汇总报表ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator54;
        private ToolStripMenuItem 商品销售分析ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator29;
        private ToolStripMenuItem 客户报表ToolStripMenuItem;
        private ToolStripMenuItem 销售收款汇总报表ToolStripMenuItem;
        private ToolStripMenuItem 对账明细报表ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator40;
        private ToolStripMenuItem 未收款单据ToolStripMenuItem;
        private ToolStripMenuItem 收款汇总报表ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator50;
        private ToolStripMenuItem 客户库存平衡报表ToolStripMenuItem;
        private ToolStripMenuItem 客户库存明细报表ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator52;
        private ToolStripMenuItem 客户销售品种分析ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator61;
        private ToolStripMenuItem 客户实销汇总报表ToolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem9;
        private ToolStripMenuItem 客户实销利润分析报表ToolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator26;
        private ToolStripMenuItem 经营报表ToolStripMenuItem;
        private ToolStripMenuItem 收支汇总报表ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripMenuItem 日记账汇总表ToolStripMenuItem;
        private ToolStripMenuItem 日记账明细表ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator64;
        private ToolStripMenuItem 未收款单据ToolStripMenuItem1;
        private ToolStripMenuItem 未付款单据ToolStripMenuItem1;
        private ToolStripMenuItem 系统SToolStripMenuItem;
        private ToolStripMenuItem 更换操作员ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripMenuItem 设置密码ToolStripMenuItem;
        private ToolStripMenuItem 设置权限ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripMenuItem 导航菜单ToolStripMenuItem;
        private ToolStripMenuItem 显示ToolStripMenuItem;
        private ToolStripMenuItem 隐藏ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator20;
        private ToolStripMenuItem 备份数据库ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator38;
        private ToolStripMenuItem 日结账ToolStripMenuItem1;
        private ToolStripMenuItem 月结账ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator48;
        private ToolStripMenuItem 账套设置ToolStripMenuItem;
        private ToolStripMenuItem 系统设置ToolStripMenuItem;
        private ToolStripMenuItem 窗口ToolStripMenuItem;
        private ToolStripMenuItem 导航菜单ToolStripMenuItem1;
        private ToolStripMenuItem 全部关闭ToolStripMenuItem;
        private ToolStripMenuItem 帮助ToolStripMenuItem;
        private ToolStripMenuItem 帮助文件ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator15;
        private ToolStripMenuItem 关于本软件ToolStripMenuItem;
        private ToolStripMenuItem 功能toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripSeparator toolStripSeparator43;
        private ToolStripMenuItem 前台销售ToolStripMenuItem;
        private ToolStripMenuItem 销售查询ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator44;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripSeparator toolStripSeparator45;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripSeparator toolStripSeparator46;
        private ToolStripMenuItem 日结账ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator47;
        private ToolStripMenuItem 注册信息ToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem6;
        /// <summary>
        /// Main menu strip; the ToolStripMenuItem fields above are the entries it can host.
        /// </summary>
        private MenuStrip menuStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripSeparator toolStripSeparator70;
        private ToolStripSeparator toolStripSeparator71;
        private ToolStripMenuItem 调拨汇总报表ToolStripMenuItem;
        private ToolStripMenuItem 日报表ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator72;
        private ToolStripMenuItem 打印格式ToolStripMenuItem;
        private ToolStripMenuItem 修改打印格式ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator73;
        private ToolStripMenuItem 备份打印格式ToolStripMenuItem;
        private ToolStripMenuItem 恢复打印格式ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator74;
        private ToolStripMenuItem 删除备份格式ToolStripMenuItem;
        private ToolStripMenuItem excel导入销售单ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator75;
        private ToolStripMenuItem 高级ToolStripMenuItem;
        private ToolStripMenuItem 数据同步ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator76;
        private ToolStripMenuItem 销售单修改查询ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator77;
        private ToolStripMenuItem 多单汇总配送查询ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator78;
        private ToolStripMenuItem 销售折扣设置ToolStripMenuItem;
        private ToolStripMenuItem 库存收支平衡报表ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator79;
        private ToolStripSeparator toolStripSeparator80;
        private ToolStripMenuItem 利润报表ToolStripMenuItem;
        private ToolStripMenuItem 客户销售利润分析报表ToolStripMenuItem;
        private ToolStripMenuItem 资产平衡报表ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator81;
        private ToolStripMenuItem 商品特价ToolStripMenuItem;
        private ToolStripMenuItem 制定特价ToolStripMenuItem;
        private ToolStripMenuItem 特价查询ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator82;
        private ToolStripMenuItem 批次库存汇总报表ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator83;
        private ToolStripMenuItem 会员卡管理ToolStripMenuItem;
        private ToolStripMenuItem 会员资料ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator84;
        private ToolStripMenuItem 会员积分明细查询ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator85;
        private ToolStripMenuItem 积分业务录入ToolStripMenuItem;
        private ToolStripMenuItem 积分业务查询ToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem13;
        private ToolStripMenuItem toolStripMenuItem14;
        private ToolStripMenuItem toolStripMenuItem15;
        private ToolStripSeparator toolStripSeparator86;
        private ToolStripMenuItem toolStripMenuItem16;
        private ToolStripMenuItem toolStripMenuItem17;
        private ToolStripMenuItem 销售价格查询ToolStripMenuItem;
        private ToolStripMenuItem 未收款对账表ToolStripMenuItem;
        private ToolStripMenuItem 客户折让查询ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator87;
        private ToolStripMenuItem 客户实销品名分析ToolStripMenuItem;
        private ToolStripMenuItem 客户库存查询ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator88;
        /// <summary>
        /// Public status-bar label, reachable from outside the form like tczr and tdw.
        /// </summary>
        public ToolStripStatusLabel sum;
        public ToolStripStatusLabel toolStripStatusLabel3;
        private ToolStripButton toolStripButton1;
        private ToolStripMenuItem 凭证导出ToolStripMenuItem;
        private ToolStripMenuItem 收款明细查询ToolStripMenuItem;
        private ToolStripMenuItem excel导入客户定价ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator89;
        private ToolStripMenuItem 收款利润分析ToolStripMenuItem;
        private ToolStripMenuItem 单据导出测试ToolStripMenuItem;
        private ToolStripMenuItem 销售订单ToolStripMenuItem;
        private ToolStripMenuItem 销售订单查询ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator90;
        private ToolStripMenuItem 购物卡查询ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator91;
        private ToolStripMenuItem 购物卡充值ToolStripMenuItem;
        private ToolStripMenuItem 充值明细查询ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator92;
        private ToolStripMenuItem 购物卡资料查询ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator93;
        private ToolStripMenuItem 购物卡充值ToolStripMenuItem1;
        private ToolStripMenuItem 充值查询ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator94;
        private ToolStripMenuItem 程序更新发布ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator65;
        private ToolStripMenuItem 其他应收应付ToolStripMenuItem;
        private ToolStripMenuItem 其他应收应付查询ToolStripMenuItem;
        private ToolStripMenuItem 定价录入追加模式ToolStripMenuItem;
        /// <summary>
        /// Holds the single `name` window that ShowName reuses while it is visible. It is null
        /// until the first ShowName call.
        /// </summary>
        private name name1;
        /// <summary>
        /// Reference to a Form_dh instance; the operator-change handler spares any MDI child whose
        /// Name is "Form_dh" when it closes the other children.
        /// </summary>
        private Form_dh ff;
        /// <summary>
        /// Each field from here on holds one reference to a child form of the declared type, so
        /// there is at most one tracked instance per field. Each is null until assigned.
        /// </summary>
        private input_fy2 fy;
        private cx_fy fycx;
        private input_xsd xs1;
        private cx_xsd xsd1;
        private input_xsthd xs2;
        private cx_xsthd xsthd;
        private input_rkd rkd;
        private cx_rkd rkdcx;

        private input_rkthd rkth;
        private cx_rkthd cxrkth;
        private input_syd syd;
        private cx_syd cxsy;
        private input_dbd ddb;
        private cx_dbd cxdb;
        private input_cgdd cgdd;
        private cx_cgdd cxcgdd;
        /// <summary>
        /// Public int counter or flag with a starting value of 0; the code here never reads it.
        /// </summary>
        public int dhis = 0;
        private input_pdd pdd;
        private cx_pdd cxpdd;
        /// <summary>
        /// Private flag with a starting value of false; the code here never reads it.
        /// </summary>
        private bool gj = false;
        private input_zhzz zz;
        private cx_zhzz cxzz;
        private input_khskd khsk;
        private cx_khskd cxsk;
        private input_fkd fkd;
        private cx_fkd cxfkd;
        private input_khdj khdj;
        private input_tj tj;
        private input_zsd zsd;
        private cx_zsd cxzsd;
        private input_bjd bjd;
        private cx_bjd cxbjd;
        private input_lsd khxs1;
        private cx_lsd lsd1;
        private cx_khpdd khpdcx;
        private input_khpdd khpdd;
        /// <summary>
        /// Four separate fields of the same type pos_xs, so up to four instances of that form can
        /// be tracked at the same time.
        /// </summary>
        private pos_xs xs01;
        private pos_xs xs02;
        private pos_xs xs03;
        private pos_xs xs04;
        private input_spzhd zhinput;
        private cx_spzhd zhd;
        private bb_rb rb;
        private cx_khjf khjf;
        private cx_xsdd cxxsdd;
        private input_xsdd xsdd;
        private cx_gwk gwk;
        private input_qtysyf qtysyf;
        private cx_qtysyf cxqtysyf;
        private input_khdj2 khdj2;

        /// <summary>
        /// Designer container for non-visual components created by InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Sizes the window by screen width class. Under 1440 px it fills the working area at the
        /// top-left corner. From 1440 to 1679 px it keeps its position and narrows by 300 px. At
        /// 1680 px or more it keeps its designer size. Example: a 1600×1170 working area gives a
        /// 1300-wide form and, since 1170 &gt; 1036, a 970-high one.
        /// </summary>
        public mainform()
        {
            // Must run first: it creates every control field, which the size assignments and any
            // code reaching the form through lf.main rely on.
            InitializeComponent();
            // Assigns this instance to lf.main before any sizing, so lf.main refers to this form
            // from here on.
            lf.main = this;
            int h, w;
            // WorkingArea leaves out the taskbar and docked bars. Index 0 is the first entry of
            // Screen.AllScreens, so with several monitors the size comes from that one only.
            Rectangle rect = Screen.AllScreens[0].WorkingArea;
            h = rect.Height;
            w = Screen.AllScreens[0].WorkingArea.Width;
            // Small screens: the form takes the whole working area. The later height rule can
            // still shrink it. Example: 1280×1100 sets the height to 1100, then the check below
            // cuts it to 900.
            if (w < 1440)
            {
                this.Width = w;
                this.Height = h;
                this.Top = 0;
                this.Left = 0;
            }
            // Wide screens of 1680 px or more leave here, so neither of the reductions below
            // applies and the designer size stands.
            if (w >= 1680) return;
            // Only widths 1440–1679 reach this branch, because narrower widths were already set to
            // full width above. Left and Top are not changed here.
            if (w >= 1440)
            {
                this.Width = w - 300;
            }
            // Applies to every width under 1680, including the full-screen case above. Only
            // working areas taller than 1036 px lose 200 px, so a 1036-high area keeps its full
            // height.
            if (h > 1036)
            {
                this.Height = h - 200;
            }
        }


        /// <summary>
        /// Application.Exit closes every open form of the application and stops its message loops.
        /// Closing this window therefore ends the program, and no other window is left running.
        /// </summary>
        private void mainform_FormClosed(object sender, FormClosedEventArgs e)
        {
            Application.Exit();
        }
        /// <summary>
        /// Opens the `name` window for category s, e.g. "商品", "客户" or "仓库". While the earlier
        /// window is still visible, it is re-targeted to the new category and brought to the front
        /// instead of opening a second copy. Example: clicking 供应商 and then 客户 leaves one window,
        /// now on "客户". A window that exists but is hidden is not reused; a new one is created and
        /// replaces the field's reference.
        /// </summary>
        public void ShowName(string s)
        {
            if (name1 != null && name1.Visible)
            {
                // The category is assigned before go() is called, so go() runs with the new value.
                name1.set = s;
                name1.go(); name1.Activate();
            }
            else
            {
                // The category goes in through the constructor here. AutoSetSize is then given
                // this main form before the window is shown.
                name1 = new name(s);
                name1.AutoSetSize(this);
                // The new window's ok flag decides the outcome: when it is true the window is
                // shown non-modally, and otherwise it is closed at once and never appears.
                if (name1.ok)
                    name1.Show();
                else { name1.Close(); }
            }
        }
        /// <summary>
        /// Opens the setpass dialog modally. The handler waits until the dialog closes and does
        /// nothing with its result.
        /// </summary>
        private void 设置密码ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            setpass f = new setpass();
            f.ShowDialog();
        }

        /// <summary>
        /// Public, so code outside the form can also trigger an operator change. When lf.czfs is 1
        /// the change is refused, and a message asks the user to exit the system and log in again.
        /// </summary>
        public void 更换操作员ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (lf.czfs == 1)
            {
                // lf.ts supplies the message box caption. The handler returns right after, so
                // setczy is never opened in this case.
                MessageBox.Show("请退出系统重新登录!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Modal: the lines below run only after the setczy dialog has closed.
            setczy f = new setczy();
            f.ShowDialog();
            // lf.edit is read only after the dialog returns, so its value at that moment decides
            // whether anything changes. Any value other than 1 leaves the label and all child
            // windows as they are.
            if (lf.edit == 1)
            {
                // The label shows the operator currently stored in lf.czy, so it must be read
                // after the dialog, not before.
                tczr.Text = "操作员:" + lf.czy;
                // MdiChildren returns a new array on each call, so closing forms inside the loop
                // does not disturb the enumeration.
                foreach (Form item in this.MdiChildren)
                {
                    // Children are matched by their Name property, not their type. Any form named
                    // "Form_dh" stays open, and every other MDI child is closed.
                    if (item.Name != "Form_dh")
                    {
                        item.Close();
                    }
                }
            }
        }

        /// <summary>
        /// The toolbar button and the menu handler below both pass "商品", so either one opens or
        /// re-targets the same `name` window.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            ShowName("商品");
        }

        private void 产品资料ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowName("商品");
        }

        /// <summary>
        /// Shows or re-targets the `name` window with category "供应商".
        /// </summary>
        private void 供应商ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowName("供应商");
        }

        /// <summary>
        /// Shows or re-targets the `name` window with category "客户".
        /// </summary>
        private void 客户ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowName("客户");
        }

        /// <summary>
        /// Shows or re-targets the `name` window with category "员工".
        /// </summary>
        private void 员工资料ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowName("员工");
        }

        /// <summary>
        /// Shows or re-targets the `name` window with category "账户".
        /// </summary>
        private void 账户ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowName("账户");
        }

        /// <summary>
        /// Shows or re-targets the `name` window with category "仓库". It behaves like the other
        /// category handlers, so switching categories while the window is open reuses it.
        /// </summary>
        private void 仓库ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowName("仓库");
        }
    }
}
