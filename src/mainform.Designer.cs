namespace caltalia
{
	/// <summary>
	/// 软件主界面
	/// </summary>
	public partial class mainform : System.Windows.Forms.Form
	{
		/// <summary>
		/// 设计器生成的代码
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mainform));
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
			this.进货toolStripButton = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
			this.销售toolStripButton = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.查询toolStripButton = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator30 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator67 = new System.Windows.Forms.ToolStripSeparator();
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.tczr = new System.Windows.Forms.ToolStripStatusLabel();
			this.tdw = new System.Windows.Forms.ToolStripStatusLabel();
			this.sum = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel6 = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel7 = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel5 = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
			this.基础资料ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.商品资料ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.商品批量调价ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.客户ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.销售折扣设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.期初应收款ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator83 = new System.Windows.Forms.ToolStripSeparator();
			this.会员卡管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.会员资料ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.会员积分明细查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator85 = new System.Windows.Forms.ToolStripSeparator();
			this.积分业务录入ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.积分业务查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator90 = new System.Windows.Forms.ToolStripSeparator();
			this.购物卡查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator91 = new System.Windows.Forms.ToolStripSeparator();
			this.购物卡充值ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.充值明细查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator23 = new System.Windows.Forms.ToolStripSeparator();
			this.供应商ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.期初应付款ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
			this.员工资料ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.收支资料ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.账户ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.仓库ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator51 = new System.Windows.Forms.ToolStripSeparator();
			this.导入资料ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.excel导入供应商ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.excel导入商品ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.excel导入库存ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.excel导入客户ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.excel导入客户定价ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator53 = new System.Windows.Forms.ToolStripSeparator();
			this.导出商品资料ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator69 = new System.Windows.Forms.ToolStripSeparator();
			this.excel导入销售单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator75 = new System.Windows.Forms.ToolStripSeparator();
			this.以实际入库价调整进价ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.以实际发货价调整销售价ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator34 = new System.Windows.Forms.ToolStripSeparator();
			this.退出系统ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.业务YToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.采购订单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.销售订单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
			this.入库单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.入库退货ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.销售开单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.销售退货ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator33 = new System.Windows.Forms.ToolStripSeparator();
			this.报价单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.赠送录入ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator21 = new System.Windows.Forms.ToolStripSeparator();
			this.仓库调拨ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
			this.产品组合设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.组合与折分录入ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator66 = new System.Windows.Forms.ToolStripSeparator();
			this.仓库损益ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.仓库盘点ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator49 = new System.Windows.Forms.ToolStripSeparator();
			this.商品特价ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.制定特价ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.特价查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.前台销售ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.现金银行ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.收支录入ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.收支查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator31 = new System.Windows.Forms.ToolStripSeparator();
			this.银行存取款ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.存取款查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator35 = new System.Windows.Forms.ToolStripSeparator();
			this.收款单录入ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.收款单查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator32 = new System.Windows.Forms.ToolStripSeparator();
			this.收款明细查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.客户折让查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator87 = new System.Windows.Forms.ToolStripSeparator();
			this.付款单录入ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.付款单查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator65 = new System.Windows.Forms.ToolStripSeparator();
			this.其他应收应付ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.其他应收应付查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.查询CToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.采购订单查询ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.销售订单查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
			this.入库单查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.入库退货查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator25 = new System.Windows.Forms.ToolStripSeparator();
			this.销售单查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.销售退货查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator78 = new System.Windows.Forms.ToolStripSeparator();
			this.多单汇总配送查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator36 = new System.Windows.Forms.ToolStripSeparator();
			this.报价单查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.赠送单查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator22 = new System.Windows.Forms.ToolStripSeparator();
			this.仓库调拨查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
			this.组合与拆分查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator68 = new System.Windows.Forms.ToolStripSeparator();
			this.仓库损益查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.仓库盘点查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.客户管理KToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.客户定价录入ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.定价录入追加模式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.客户定价查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator88 = new System.Windows.Forms.ToolStripSeparator();
			this.客户库存查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.商品定价查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
			this.制定商品特价ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.商品特价查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator39 = new System.Windows.Forms.ToolStripSeparator();
			this.零售单录入ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.零售单查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator41 = new System.Windows.Forms.ToolStripSeparator();
			this.门店盘点录入ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.门店盘点查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator56 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator58 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator59 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator57 = new System.Windows.Forms.ToolStripSeparator();
			this.客户实销汇总报表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.客户盘点盈亏汇总报表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator60 = new System.Windows.Forms.ToolStripSeparator();
			this.客户实销利润分析报表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.报表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.日报表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator72 = new System.Windows.Forms.ToolStripSeparator();
			this.库存报表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.库存收支平衡报表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator79 = new System.Windows.Forms.ToolStripSeparator();
			this.库存汇总报表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.库存明细报表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator37 = new System.Windows.Forms.ToolStripSeparator();
			this.成本明细表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator55 = new System.Windows.Forms.ToolStripSeparator();
			this.调拨汇总报表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator71 = new System.Windows.Forms.ToolStripSeparator();
			this.损益汇总报表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.盘点盈亏汇总报表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator82 = new System.Windows.Forms.ToolStripSeparator();
			this.批次库存汇总报表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator24 = new System.Windows.Forms.ToolStripSeparator();
			this.进货报表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.进货汇总报表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.进货流水明细表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator27 = new System.Windows.Forms.ToolStripSeparator();
			this.计划执行情况分析报表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator28 = new System.Windows.Forms.ToolStripSeparator();
			this.进货付款汇总报表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.供应商对账明细报表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator62 = new System.Windows.Forms.ToolStripSeparator();
			this.未付款单据ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
			this.销售报表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.销售汇总报表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.销售流水明细表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator63 = new System.Windows.Forms.ToolStripSeparator();
			this.销售透视报表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator42 = new System.Windows.Forms.ToolStripSeparator();
			this.赠送汇总报表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator54 = new System.Windows.Forms.ToolStripSeparator();
			this.商品销售分析ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator29 = new System.Windows.Forms.ToolStripSeparator();
			this.客户报表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.客户销售品种分析ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.销售价格查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator52 = new System.Windows.Forms.ToolStripSeparator();
			this.销售收款汇总报表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.对账明细报表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator40 = new System.Windows.Forms.ToolStripSeparator();
			this.未收款单据ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.未收款对账表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.收款汇总报表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator50 = new System.Windows.Forms.ToolStripSeparator();
			this.客户库存平衡报表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.客户库存明细报表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator61 = new System.Windows.Forms.ToolStripSeparator();
			this.客户实销品名分析ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.客户实销汇总报表ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator70 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
			this.客户实销利润分析报表ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator26 = new System.Windows.Forms.ToolStripSeparator();
			this.经营报表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.收支汇总报表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
			this.日记账汇总表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.日记账明细表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator64 = new System.Windows.Forms.ToolStripSeparator();
			this.未收款单据ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.未付款单据ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator80 = new System.Windows.Forms.ToolStripSeparator();
			this.利润报表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.客户销售利润分析报表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator81 = new System.Windows.Forms.ToolStripSeparator();
			this.资产平衡报表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator89 = new System.Windows.Forms.ToolStripSeparator();
			this.收款利润分析ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.单据导出测试ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.系统SToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.更换操作员ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
			this.设置密码ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.设置权限ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
			this.打印格式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.修改打印格式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator73 = new System.Windows.Forms.ToolStripSeparator();
			this.备份打印格式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.恢复打印格式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator74 = new System.Windows.Forms.ToolStripSeparator();
			this.删除备份格式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.导航菜单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.显示ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.隐藏ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator38 = new System.Windows.Forms.ToolStripSeparator();
			this.凭证导出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.高级ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.数据同步ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator76 = new System.Windows.Forms.ToolStripSeparator();
			this.销售单修改查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator94 = new System.Windows.Forms.ToolStripSeparator();
			this.程序更新发布ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator20 = new System.Windows.Forms.ToolStripSeparator();
			this.备份数据库ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator77 = new System.Windows.Forms.ToolStripSeparator();
			this.日结账ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.月结账ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator48 = new System.Windows.Forms.ToolStripSeparator();
			this.账套设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.系统设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.窗口ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.导航菜单ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.全部关闭ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.帮助ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.帮助文件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
			this.关于本软件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.功能toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem15 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator86 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItem16 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem17 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator92 = new System.Windows.Forms.ToolStripSeparator();
			this.购物卡资料查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator93 = new System.Windows.Forms.ToolStripSeparator();
			this.购物卡充值ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.充值查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator84 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator43 = new System.Windows.Forms.ToolStripSeparator();
			this.前台销售ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.销售查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator44 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator45 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator46 = new System.Windows.Forms.ToolStripSeparator();
			this.日结账ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator47 = new System.Windows.Forms.ToolStripSeparator();
			this.注册信息ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.toolStrip1.SuspendLayout();
			this.statusStrip1.SuspendLayout();
			this.menuStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolStrip1
			// 
			this.toolStrip1.Font = new System.Drawing.Font("宋体", 10F);
			this.toolStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripSeparator14,
            this.进货toolStripButton,
            this.toolStripSeparator13,
            this.销售toolStripButton,
            this.toolStripSeparator1,
            this.查询toolStripButton,
            this.toolStripSeparator6,
            this.toolStripButton2,
            this.toolStripSeparator30,
            this.toolStripButton3,
            this.toolStripSeparator67});
			this.toolStrip1.Location = new System.Drawing.Point(0, 25);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(1010, 31);
			this.toolStrip1.TabIndex = 3;
			this.toolStrip1.Text = "toolStrip1";
			this.toolStrip1.DoubleClick += new System.EventHandler(this.toolStrip1_DoubleClick);
			// 
			// toolStripButton1
			// 
			this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
			this.toolStripButton1.Name = "toolStripButton1";
			this.toolStripButton1.Size = new System.Drawing.Size(91, 28);
			this.toolStripButton1.Text = "基本资料";
			this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
			// 
			// toolStripSeparator14
			// 
			this.toolStripSeparator14.Name = "toolStripSeparator14";
			this.toolStripSeparator14.Size = new System.Drawing.Size(6, 31);
			// 
			// 进货toolStripButton
			// 
			this.进货toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("进货toolStripButton.Image")));
			this.进货toolStripButton.Name = "进货toolStripButton";
			this.进货toolStripButton.Size = new System.Drawing.Size(91, 28);
			this.进货toolStripButton.Text = "采购入库";
			this.进货toolStripButton.Click += new System.EventHandler(this.入库单ToolStripMenuItem_Click);
			// 
			// toolStripSeparator13
			// 
			this.toolStripSeparator13.Name = "toolStripSeparator13";
			this.toolStripSeparator13.Size = new System.Drawing.Size(6, 31);
			// 
			// 销售toolStripButton
			// 
			this.销售toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("销售toolStripButton.Image")));
			this.销售toolStripButton.Name = "销售toolStripButton";
			this.销售toolStripButton.Size = new System.Drawing.Size(91, 28);
			this.销售toolStripButton.Text = "销售出库";
			this.销售toolStripButton.Click += new System.EventHandler(this.销售开单ToolStripMenuItem_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 31);
			// 
			// 查询toolStripButton
			// 
			this.查询toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("查询toolStripButton.Image")));
			this.查询toolStripButton.Name = "查询toolStripButton";
			this.查询toolStripButton.Size = new System.Drawing.Size(91, 28);
			this.查询toolStripButton.Text = "销售查询";
			this.查询toolStripButton.Click += new System.EventHandler(this.销售单查询ToolStripMenuItem_Click);
			// 
			// toolStripSeparator6
			// 
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			this.toolStripSeparator6.Size = new System.Drawing.Size(6, 31);
			// 
			// toolStripButton2
			// 
			this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
			this.toolStripButton2.Name = "toolStripButton2";
			this.toolStripButton2.Size = new System.Drawing.Size(91, 28);
			this.toolStripButton2.Text = "收支录入";
			this.toolStripButton2.Click += new System.EventHandler(this.收支录入ToolStripMenuItem_Click);
			// 
			// toolStripSeparator30
			// 
			this.toolStripSeparator30.Name = "toolStripSeparator30";
			this.toolStripSeparator30.Size = new System.Drawing.Size(6, 31);
			// 
			// toolStripButton3
			// 
			this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
			this.toolStripButton3.Name = "toolStripButton3";
			this.toolStripButton3.Size = new System.Drawing.Size(91, 28);
			this.toolStripButton3.Text = "销售汇总";
			this.toolStripButton3.Click += new System.EventHandler(this.销售汇总报表ToolStripMenuItem_Click);
			// 
			// toolStripSeparator67
			// 
			this.toolStripSeparator67.Name = "toolStripSeparator67";
			this.toolStripSeparator67.Size = new System.Drawing.Size(6, 31);
			// 
			// statusStrip1
			// 
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tczr,
            this.tdw,
            this.sum,
            this.toolStripStatusLabel6,
            this.toolStripStatusLabel7,
            this.toolStripStatusLabel4,
            this.toolStripStatusLabel5,
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel3});
			this.statusStrip1.Location = new System.Drawing.Point(0, 678);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			this.statusStrip1.Size = new System.Drawing.Size(1010, 22);
			this.statusStrip1.TabIndex = 5;
			this.statusStrip1.DoubleClick += new System.EventHandler(this.statusStrip1_DoubleClick);
			// 
			// tczr
			// 
			this.tczr.Image = ((System.Drawing.Image)(resources.GetObject("tczr.Image")));
			this.tczr.IsLink = true;
			this.tczr.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.tczr.LinkColor = System.Drawing.Color.Black;
			this.tczr.Name = "tczr";
			this.tczr.Size = new System.Drawing.Size(103, 17);
			this.tczr.Text = "操作员:          ";
			this.tczr.Click += new System.EventHandler(this.tczr_Click);
			// 
			// tdw
			// 
			this.tdw.Image = ((System.Drawing.Image)(resources.GetObject("tdw.Image")));
			this.tdw.IsLink = true;
			this.tdw.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.tdw.LinkColor = System.Drawing.Color.Black;
			this.tdw.Margin = new System.Windows.Forms.Padding(20, 3, 0, 2);
			this.tdw.Name = "tdw";
			this.tdw.Size = new System.Drawing.Size(235, 17);
			this.tdw.Text = "单位名称: 示例商贸公司";
			this.tdw.Click += new System.EventHandler(this.tdw_Click);
			// 
			// sum
			// 
			this.sum.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
			this.sum.Name = "sum";
			this.sum.Size = new System.Drawing.Size(357, 17);
			this.sum.Spring = true;
			this.sum.Text = "合计:";
			// 
			// toolStripStatusLabel6
			// 
			this.toolStripStatusLabel6.Image = ((System.Drawing.Image)(resources.GetObject("toolStripStatusLabel6.Image")));
			this.toolStripStatusLabel6.IsLink = true;
			this.toolStripStatusLabel6.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.toolStripStatusLabel6.Name = "toolStripStatusLabel6";
			this.toolStripStatusLabel6.Size = new System.Drawing.Size(60, 17);
			this.toolStripStatusLabel6.Text = "业务部";
			this.toolStripStatusLabel6.Click += new System.EventHandler(this.toolStripStatusLabel6_Click);
			// 
			// toolStripStatusLabel7
			// 
			this.toolStripStatusLabel7.Name = "toolStripStatusLabel7";
			this.toolStripStatusLabel7.Size = new System.Drawing.Size(16, 17);
			this.toolStripStatusLabel7.Text = "  ";
			// 
			// toolStripStatusLabel4
			// 
			this.toolStripStatusLabel4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripStatusLabel4.Image")));
			this.toolStripStatusLabel4.IsLink = true;
			this.toolStripStatusLabel4.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
			this.toolStripStatusLabel4.Size = new System.Drawing.Size(60, 17);
			this.toolStripStatusLabel4.Text = "技术部";
			this.toolStripStatusLabel4.Click += new System.EventHandler(this.toolStripStatusLabel4_Click);
			// 
			// toolStripStatusLabel5
			// 
			this.toolStripStatusLabel5.Name = "toolStripStatusLabel5";
			this.toolStripStatusLabel5.Size = new System.Drawing.Size(16, 17);
			this.toolStripStatusLabel5.Text = "  ";
			// 
			// toolStripStatusLabel1
			// 
			this.toolStripStatusLabel1.Font = new System.Drawing.Font("宋体", 10F);
			this.toolStripStatusLabel1.IsLink = true;
			this.toolStripStatusLabel1.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			this.toolStripStatusLabel1.Size = new System.Drawing.Size(112, 17);
			this.toolStripStatusLabel1.Text = "www.vendor.example";
			this.toolStripStatusLabel1.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.toolStripStatusLabel1.Click += new System.EventHandler(this.toolStripStatusLabel1_Click);
			// 
			// toolStripStatusLabel3
			// 
			this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
			this.toolStripStatusLabel3.Size = new System.Drawing.Size(16, 17);
			this.toolStripStatusLabel3.Text = "  ";
			// 
			// 基础资料ToolStripMenuItem
			// 
			this.基础资料ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.商品资料ToolStripMenuItem,
            this.商品批量调价ToolStripMenuItem,
            this.toolStripSeparator2,
            this.客户ToolStripMenuItem,
            this.销售折扣设置ToolStripMenuItem,
            this.期初应收款ToolStripMenuItem,
            this.toolStripSeparator83,
            this.会员卡管理ToolStripMenuItem,
            this.toolStripSeparator23,
            this.供应商ToolStripMenuItem,
            this.期初应付款ToolStripMenuItem,
            this.toolStripSeparator17,
            this.员工资料ToolStripMenuItem,
            this.toolStripSeparator3,
            this.收支资料ToolStripMenuItem,
            this.账户ToolStripMenuItem,
            this.toolStripSeparator4,
            this.仓库ToolStripMenuItem,
            this.toolStripSeparator51,
            this.导入资料ToolStripMenuItem,
            this.toolStripSeparator34,
            this.退出系统ToolStripMenuItem});
			this.基础资料ToolStripMenuItem.Name = "基础资料ToolStripMenuItem";
			this.基础资料ToolStripMenuItem.Size = new System.Drawing.Size(84, 21);
			this.基础资料ToolStripMenuItem.Text = "基础资料(&A)";
			// 
			// 商品资料ToolStripMenuItem
			// 
			this.商品资料ToolStripMenuItem.Name = "商品资料ToolStripMenuItem";
			this.商品资料ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
			this.商品资料ToolStripMenuItem.Text = "商品资料";
			this.商品资料ToolStripMenuItem.Click += new System.EventHandler(this.产品资料ToolStripMenuItem_Click);
			// 
			// 商品批量调价ToolStripMenuItem
			// 
			this.商品批量调价ToolStripMenuItem.Name = "商品批量调价ToolStripMenuItem";
			this.商品批量调价ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
			this.商品批量调价ToolStripMenuItem.Text = "商品批量调价";
			this.商品批量调价ToolStripMenuItem.Click += new System.EventHandler(this.商品批量调价ToolStripMenuItem_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(145, 6);
			// 
			// 客户ToolStripMenuItem
			// 
			this.客户ToolStripMenuItem.Name = "客户ToolStripMenuItem";
			this.客户ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
			this.客户ToolStripMenuItem.Text = "客户资料";
			this.客户ToolStripMenuItem.Click += new System.EventHandler(this.客户ToolStripMenuItem_Click);
			// 
			// 销售折扣设置ToolStripMenuItem
			// 
			this.销售折扣设置ToolStripMenuItem.Name = "销售折扣设置ToolStripMenuItem";
			this.销售折扣设置ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
			this.销售折扣设置ToolStripMenuItem.Text = "品牌折扣设置";
			this.销售折扣设置ToolStripMenuItem.Click += new System.EventHandler(this.销售折扣设置ToolStripMenuItem_Click);
			// 
			// 期初应收款ToolStripMenuItem
			// 
			this.期初应收款ToolStripMenuItem.Name = "期初应收款ToolStripMenuItem";
			this.期初应收款ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
			this.期初应收款ToolStripMenuItem.Text = "期初应收款";
			this.期初应收款ToolStripMenuItem.Click += new System.EventHandler(this.期初应收款ToolStripMenuItem_Click);
			// 
			// toolStripSeparator83
			// 
			this.toolStripSeparator83.Name = "toolStripSeparator83";
			this.toolStripSeparator83.Size = new System.Drawing.Size(145, 6);
			// 
			// 会员卡管理ToolStripMenuItem
			// 
			this.会员卡管理ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.会员资料ToolStripMenuItem,
            this.会员积分明细查询ToolStripMenuItem,
            this.toolStripSeparator85,
            this.积分业务录入ToolStripMenuItem,
            this.积分业务查询ToolStripMenuItem,
            this.toolStripSeparator90,
            this.购物卡查询ToolStripMenuItem,
            this.toolStripSeparator91,
            this.购物卡充值ToolStripMenuItem,
            this.充值明细查询ToolStripMenuItem});
			this.会员卡管理ToolStripMenuItem.Name = "会员卡管理ToolStripMenuItem";
			this.会员卡管理ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
			this.会员卡管理ToolStripMenuItem.Text = "会员卡管理";
			// 
			// 会员资料ToolStripMenuItem
			// 
			this.会员资料ToolStripMenuItem.Name = "会员资料ToolStripMenuItem";
			this.会员资料ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.会员资料ToolStripMenuItem.Text = "会员资料查询";
			this.会员资料ToolStripMenuItem.Click += new System.EventHandler(this.会员资料ToolStripMenuItem_Click);
			// 
			// 会员积分明细查询ToolStripMenuItem
			// 
			this.会员积分明细查询ToolStripMenuItem.Enabled = false;
			this.会员积分明细查询ToolStripMenuItem.Name = "会员积分明细查询ToolStripMenuItem";
			this.会员积分明细查询ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.会员积分明细查询ToolStripMenuItem.Text = "会员积分明细查询";
			this.会员积分明细查询ToolStripMenuItem.Visible = false;
			// 
			// toolStripSeparator85
			// 
			this.toolStripSeparator85.Name = "toolStripSeparator85";
			this.toolStripSeparator85.Size = new System.Drawing.Size(169, 6);
			// 
			// 积分业务录入ToolStripMenuItem
			// 
			this.积分业务录入ToolStripMenuItem.Name = "积分业务录入ToolStripMenuItem";
			this.积分业务录入ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.积分业务录入ToolStripMenuItem.Text = "积分业务录入";
			this.积分业务录入ToolStripMenuItem.Click += new System.EventHandler(this.积分业务录入ToolStripMenuItem_Click);
			// 
			// 积分业务查询ToolStripMenuItem
			// 
			this.积分业务查询ToolStripMenuItem.Name = "积分业务查询ToolStripMenuItem";
			this.积分业务查询ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.积分业务查询ToolStripMenuItem.Text = "积分业务查询";
			this.积分业务查询ToolStripMenuItem.Click += new System.EventHandler(this.积分业务查询ToolStripMenuItem_Click);
			// 
			// toolStripSeparator90
			// 
			this.toolStripSeparator90.Name = "toolStripSeparator90";
			this.toolStripSeparator90.Size = new System.Drawing.Size(169, 6);
			// 
			// 购物卡查询ToolStripMenuItem
			// 
			this.购物卡查询ToolStripMenuItem.Name = "购物卡查询ToolStripMenuItem";
			this.购物卡查询ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.购物卡查询ToolStripMenuItem.Text = "购物卡资料查询";
			this.购物卡查询ToolStripMenuItem.Click += new System.EventHandler(this.购物卡查询ToolStripMenuItem_Click);
			// 
			// toolStripSeparator91
			// 
			this.toolStripSeparator91.Name = "toolStripSeparator91";
			this.toolStripSeparator91.Size = new System.Drawing.Size(169, 6);
			// 
			// 购物卡充值ToolStripMenuItem
			// 
			this.购物卡充值ToolStripMenuItem.Name = "购物卡充值ToolStripMenuItem";
			this.购物卡充值ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.购物卡充值ToolStripMenuItem.Text = "购物卡充值";
			this.购物卡充值ToolStripMenuItem.Click += new System.EventHandler(this.购物卡充值ToolStripMenuItem_Click);
			// 
			// 充值明细查询ToolStripMenuItem
			// 
			this.充值明细查询ToolStripMenuItem.Name = "充值明细查询ToolStripMenuItem";
			this.充值明细查询ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.充值明细查询ToolStripMenuItem.Text = "充值明细查询";
			this.充值明细查询ToolStripMenuItem.Click += new System.EventHandler(this.充值查询ToolStripMenuItem_Click);
			// 
			// toolStripSeparator23
			// 
			this.toolStripSeparator23.Name = "toolStripSeparator23";
			this.toolStripSeparator23.Size = new System.Drawing.Size(145, 6);
			// 
			// 供应商ToolStripMenuItem
			// 
			this.供应商ToolStripMenuItem.Name = "供应商ToolStripMenuItem";
			this.供应商ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
			this.供应商ToolStripMenuItem.Text = "供应商资料";
			this.供应商ToolStripMenuItem.Click += new System.EventHandler(this.供应商ToolStripMenuItem_Click);
			// 
			// 期初应付款ToolStripMenuItem
			// 
			this.期初应付款ToolStripMenuItem.Name = "期初应付款ToolStripMenuItem";
			this.期初应付款ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
			this.期初应付款ToolStripMenuItem.Text = "期初应付款";
			this.期初应付款ToolStripMenuItem.Click += new System.EventHandler(this.期初应付款ToolStripMenuItem_Click);
			// 
			// toolStripSeparator17
			// 
			this.toolStripSeparator17.Name = "toolStripSeparator17";
			this.toolStripSeparator17.Size = new System.Drawing.Size(145, 6);
			// 
			// 员工资料ToolStripMenuItem
			// 
			this.员工资料ToolStripMenuItem.Name = "员工资料ToolStripMenuItem";
			this.员工资料ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
			this.员工资料ToolStripMenuItem.Text = "员工资料";
			this.员工资料ToolStripMenuItem.Click += new System.EventHandler(this.员工资料ToolStripMenuItem_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(145, 6);
			// 
			// 收支资料ToolStripMenuItem
			// 
			this.收支资料ToolStripMenuItem.Name = "收支资料ToolStripMenuItem";
			this.收支资料ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
			this.收支资料ToolStripMenuItem.Text = "收支资料";
			this.收支资料ToolStripMenuItem.Click += new System.EventHandler(this.收支资料ToolStripMenuItem_Click);
			// 
			// 账户ToolStripMenuItem
			// 
			this.账户ToolStripMenuItem.Name = "账户ToolStripMenuItem";
			this.账户ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
			this.账户ToolStripMenuItem.Text = "账户资料";
			this.账户ToolStripMenuItem.Click += new System.EventHandler(this.账户ToolStripMenuItem_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(145, 6);
			// 
			// 仓库ToolStripMenuItem
			// 
			this.仓库ToolStripMenuItem.Name = "仓库ToolStripMenuItem";
			this.仓库ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
			this.仓库ToolStripMenuItem.Text = "仓库资料";
			this.仓库ToolStripMenuItem.Click += new System.EventHandler(this.仓库ToolStripMenuItem_Click);
			// 
			// toolStripSeparator51
			// 
			this.toolStripSeparator51.Name = "toolStripSeparator51";
			this.toolStripSeparator51.Size = new System.Drawing.Size(145, 6);
			// 
			// 导入资料ToolStripMenuItem
			// 
			this.导入资料ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.excel导入供应商ToolStripMenuItem,
            this.excel导入商品ToolStripMenuItem,
            this.excel导入库存ToolStripMenuItem,
            this.excel导入客户ToolStripMenuItem,
            this.excel导入客户定价ToolStripMenuItem,
            this.toolStripSeparator53,
            this.导出商品资料ToolStripMenuItem,
            this.toolStripSeparator69,
            this.excel导入销售单ToolStripMenuItem,
            this.toolStripSeparator75,
            this.以实际入库价调整进价ToolStripMenuItem,
            this.以实际发货价调整销售价ToolStripMenuItem});
			this.导入资料ToolStripMenuItem.Name = "导入资料ToolStripMenuItem";
			this.导入资料ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
			this.导入资料ToolStripMenuItem.Text = "导入与导出";
			// 
			// excel导入供应商ToolStripMenuItem
			// 
			this.excel导入供应商ToolStripMenuItem.Name = "excel导入供应商ToolStripMenuItem";
			this.excel导入供应商ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
			this.excel导入供应商ToolStripMenuItem.Text = "Excel导入供应商";
			this.excel导入供应商ToolStripMenuItem.Click += new System.EventHandler(this.excel导入供应商ToolStripMenuItem_Click);
			// 
			// excel导入商品ToolStripMenuItem
			// 
			this.excel导入商品ToolStripMenuItem.Name = "excel导入商品ToolStripMenuItem";
			this.excel导入商品ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
			this.excel导入商品ToolStripMenuItem.Text = "Excel导入商品资料";
			this.excel导入商品ToolStripMenuItem.Click += new System.EventHandler(this.excel导入商品ToolStripMenuItem_Click);
			// 
			// excel导入库存ToolStripMenuItem
			// 
			this.excel导入库存ToolStripMenuItem.Name = "excel导入库存ToolStripMenuItem";
			this.excel导入库存ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
			this.excel导入库存ToolStripMenuItem.Text = "Excel导入库存";
			this.excel导入库存ToolStripMenuItem.Click += new System.EventHandler(this.excel导入库存ToolStripMenuItem_Click);
			// 
			// excel导入客户ToolStripMenuItem
			// 
			this.excel导入客户ToolStripMenuItem.Name = "excel导入客户ToolStripMenuItem";
			this.excel导入客户ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
			this.excel导入客户ToolStripMenuItem.Text = "Excel导入客户";
			this.excel导入客户ToolStripMenuItem.Click += new System.EventHandler(this.excel导入客户ToolStripMenuItem_Click);
			// 
			// excel导入客户定价ToolStripMenuItem
			// 
			this.excel导入客户定价ToolStripMenuItem.Name = "excel导入客户定价ToolStripMenuItem";
			this.excel导入客户定价ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
			this.excel导入客户定价ToolStripMenuItem.Text = "Excel导入客户定价";
			this.excel导入客户定价ToolStripMenuItem.Click += new System.EventHandler(this.excel导入客户定价ToolStripMenuItem_Click);
			// 
			// toolStripSeparator53
			// 
			this.toolStripSeparator53.Name = "toolStripSeparator53";
			this.toolStripSeparator53.Size = new System.Drawing.Size(205, 6);
			// 
			// 导出商品资料ToolStripMenuItem
			// 
			this.导出商品资料ToolStripMenuItem.Name = "导出商品资料ToolStripMenuItem";
			this.导出商品资料ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
			this.导出商品资料ToolStripMenuItem.Text = "导出基本资料";
			this.导出商品资料ToolStripMenuItem.Click += new System.EventHandler(this.导出商品资料ToolStripMenuItem_Click);
			// 
			// toolStripSeparator69
			// 
			this.toolStripSeparator69.Name = "toolStripSeparator69";
			this.toolStripSeparator69.Size = new System.Drawing.Size(205, 6);
			// 
			// excel导入销售单ToolStripMenuItem
			// 
			this.excel导入销售单ToolStripMenuItem.Name = "excel导入销售单ToolStripMenuItem";
			this.excel导入销售单ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
			this.excel导入销售单ToolStripMenuItem.Text = "Excel导入销售单";
			this.excel导入销售单ToolStripMenuItem.Click += new System.EventHandler(this.excel导入销售单ToolStripMenuItem_Click);
			// 
			// toolStripSeparator75
			// 
			this.toolStripSeparator75.Name = "toolStripSeparator75";
			this.toolStripSeparator75.Size = new System.Drawing.Size(205, 6);
			// 
			// 以实际入库价调整进价ToolStripMenuItem
			// 
			this.以实际入库价调整进价ToolStripMenuItem.Name = "以实际入库价调整进价ToolStripMenuItem";
			this.以实际入库价调整进价ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
			this.以实际入库价调整进价ToolStripMenuItem.Text = "以实际入库价调整进价";
			this.以实际入库价调整进价ToolStripMenuItem.Click += new System.EventHandler(this.以实际入库价调整进价ToolStripMenuItem_Click);
			// 
			// 以实际发货价调整销售价ToolStripMenuItem
			// 
			this.以实际发货价调整销售价ToolStripMenuItem.Name = "以实际发货价调整销售价ToolStripMenuItem";
			this.以实际发货价调整销售价ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
			this.以实际发货价调整销售价ToolStripMenuItem.Text = "以实际发货价调整销售价";
			this.以实际发货价调整销售价ToolStripMenuItem.Click += new System.EventHandler(this.以实际发货价调整销售价ToolStripMenuItem_Click);
			// 
			// toolStripSeparator34
			// 
			this.toolStripSeparator34.Name = "toolStripSeparator34";
			this.toolStripSeparator34.Size = new System.Drawing.Size(145, 6);
			// 
			// 退出系统ToolStripMenuItem
			// 
			this.退出系统ToolStripMenuItem.Name = "退出系统ToolStripMenuItem";
			this.退出系统ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
			this.退出系统ToolStripMenuItem.Text = "退出系统";
			this.退出系统ToolStripMenuItem.Click += new System.EventHandler(this.退出系统ToolStripMenuItem_Click);
			// 
			// 业务YToolStripMenuItem
			// 
			this.业务YToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.采购订单ToolStripMenuItem,
            this.销售订单ToolStripMenuItem,
            this.toolStripSeparator7,
            this.入库单ToolStripMenuItem,
            this.入库退货ToolStripMenuItem,
            this.toolStripSeparator5,
            this.销售开单ToolStripMenuItem,
            this.销售退货ToolStripMenuItem,
            this.toolStripSeparator33,
            this.报价单ToolStripMenuItem,
            this.赠送录入ToolStripMenuItem,
            this.toolStripSeparator21,
            this.仓库调拨ToolStripMenuItem,
            this.toolStripSeparator8,
            this.产品组合设置ToolStripMenuItem,
            this.组合与折分录入ToolStripMenuItem,
            this.toolStripSeparator66,
            this.仓库损益ToolStripMenuItem,
            this.仓库盘点ToolStripMenuItem,
            this.toolStripSeparator49,
            this.商品特价ToolStripMenuItem,
            this.前台销售ToolStripMenuItem1});
			this.业务YToolStripMenuItem.Name = "业务YToolStripMenuItem";
			this.业务YToolStripMenuItem.Size = new System.Drawing.Size(83, 21);
			this.业务YToolStripMenuItem.Text = "商品业务(&Y)";
			// 
			// 采购订单ToolStripMenuItem
			// 
			this.采购订单ToolStripMenuItem.Name = "采购订单ToolStripMenuItem";
			this.采购订单ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.采购订单ToolStripMenuItem.Text = "采购订单";
			this.采购订单ToolStripMenuItem.Click += new System.EventHandler(this.采购订单ToolStripMenuItem_Click);
			// 
			// 销售订单ToolStripMenuItem
			// 
			this.销售订单ToolStripMenuItem.Name = "销售订单ToolStripMenuItem";
			this.销售订单ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.销售订单ToolStripMenuItem.Text = "销售订单";
			this.销售订单ToolStripMenuItem.Click += new System.EventHandler(this.销售订单ToolStripMenuItem_Click);
			// 
			// toolStripSeparator7
			// 
			this.toolStripSeparator7.Name = "toolStripSeparator7";
			this.toolStripSeparator7.Size = new System.Drawing.Size(157, 6);
			// 
			// 入库单ToolStripMenuItem
			// 
			this.入库单ToolStripMenuItem.Name = "入库单ToolStripMenuItem";
			this.入库单ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.入库单ToolStripMenuItem.Text = "采购入库";
			this.入库单ToolStripMenuItem.Click += new System.EventHandler(this.入库单ToolStripMenuItem_Click);
			// 
			// 入库退货ToolStripMenuItem
			// 
			this.入库退货ToolStripMenuItem.Name = "入库退货ToolStripMenuItem";
			this.入库退货ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.入库退货ToolStripMenuItem.Text = "采购退货";
			this.入库退货ToolStripMenuItem.Click += new System.EventHandler(this.入库退货ToolStripMenuItem_Click);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(157, 6);
			// 
			// 销售开单ToolStripMenuItem
			// 
			this.销售开单ToolStripMenuItem.Name = "销售开单ToolStripMenuItem";
			this.销售开单ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.销售开单ToolStripMenuItem.Text = "销售出库";
			this.销售开单ToolStripMenuItem.Click += new System.EventHandler(this.销售开单ToolStripMenuItem_Click);
			// 
			// 销售退货ToolStripMenuItem
			// 
			this.销售退货ToolStripMenuItem.Name = "销售退货ToolStripMenuItem";
			this.销售退货ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.销售退货ToolStripMenuItem.Text = "销售退货";
			this.销售退货ToolStripMenuItem.Click += new System.EventHandler(this.销售退货ToolStripMenuItem_Click);
			// 
			// toolStripSeparator33
			// 
			this.toolStripSeparator33.Name = "toolStripSeparator33";
			this.toolStripSeparator33.Size = new System.Drawing.Size(157, 6);
			// 
			// 报价单ToolStripMenuItem
			// 
			this.报价单ToolStripMenuItem.Name = "报价单ToolStripMenuItem";
			this.报价单ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.报价单ToolStripMenuItem.Text = "报价单";
			this.报价单ToolStripMenuItem.Click += new System.EventHandler(this.报价单ToolStripMenuItem_Click);
			// 
			// 赠送录入ToolStripMenuItem
			// 
			this.赠送录入ToolStripMenuItem.Name = "赠送录入ToolStripMenuItem";
			this.赠送录入ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.赠送录入ToolStripMenuItem.Text = "赠送单";
			this.赠送录入ToolStripMenuItem.Click += new System.EventHandler(this.赠送录入ToolStripMenuItem_Click);
			// 
			// toolStripSeparator21
			// 
			this.toolStripSeparator21.Name = "toolStripSeparator21";
			this.toolStripSeparator21.Size = new System.Drawing.Size(157, 6);
			// 
			// 仓库调拨ToolStripMenuItem
			// 
			this.仓库调拨ToolStripMenuItem.Name = "仓库调拨ToolStripMenuItem";
			this.仓库调拨ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.仓库调拨ToolStripMenuItem.Text = "仓库调拨";
			this.仓库调拨ToolStripMenuItem.Click += new System.EventHandler(this.仓库调拨ToolStripMenuItem_Click);
			// 
			// toolStripSeparator8
			// 
			this.toolStripSeparator8.Name = "toolStripSeparator8";
			this.toolStripSeparator8.Size = new System.Drawing.Size(157, 6);
			// 
			// 产品组合设置ToolStripMenuItem
			// 
			this.产品组合设置ToolStripMenuItem.Name = "产品组合设置ToolStripMenuItem";
			this.产品组合设置ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.产品组合设置ToolStripMenuItem.Text = "生产组合设置";
			this.产品组合设置ToolStripMenuItem.Click += new System.EventHandler(this.产品组合设置ToolStripMenuItem_Click);
			// 
			// 组合与折分录入ToolStripMenuItem
			// 
			this.组合与折分录入ToolStripMenuItem.Name = "组合与折分录入ToolStripMenuItem";
			this.组合与折分录入ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.组合与折分录入ToolStripMenuItem.Text = "生产组合与拆分";
			this.组合与折分录入ToolStripMenuItem.Click += new System.EventHandler(this.组装与折分录入ToolStripMenuItem_Click);
			// 
			// toolStripSeparator66
			// 
			this.toolStripSeparator66.Name = "toolStripSeparator66";
			this.toolStripSeparator66.Size = new System.Drawing.Size(157, 6);
			// 
			// 仓库损益ToolStripMenuItem
			// 
			this.仓库损益ToolStripMenuItem.Name = "仓库损益ToolStripMenuItem";
			this.仓库损益ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.仓库损益ToolStripMenuItem.Text = "仓库损益";
			this.仓库损益ToolStripMenuItem.Click += new System.EventHandler(this.仓库损益ToolStripMenuItem_Click);
			// 
			// 仓库盘点ToolStripMenuItem
			// 
			this.仓库盘点ToolStripMenuItem.Name = "仓库盘点ToolStripMenuItem";
			this.仓库盘点ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.仓库盘点ToolStripMenuItem.Text = "仓库盘点";
			this.仓库盘点ToolStripMenuItem.Click += new System.EventHandler(this.仓库盘点ToolStripMenuItem_Click);
			// 
			// toolStripSeparator49
			// 
			this.toolStripSeparator49.Name = "toolStripSeparator49";
			this.toolStripSeparator49.Size = new System.Drawing.Size(157, 6);
			// 
			// 商品特价ToolStripMenuItem
			// 
			this.商品特价ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.制定特价ToolStripMenuItem,
            this.特价查询ToolStripMenuItem});
			this.商品特价ToolStripMenuItem.Name = "商品特价ToolStripMenuItem";
			this.商品特价ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.商品特价ToolStripMenuItem.Text = "商品特价";
			// 
			// 制定特价ToolStripMenuItem
			// 
			this.制定特价ToolStripMenuItem.Name = "制定特价ToolStripMenuItem";
			this.制定特价ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
			this.制定特价ToolStripMenuItem.Text = "制定特价";
			this.制定特价ToolStripMenuItem.Click += new System.EventHandler(this.制定特价ToolStripMenuItem_Click);
			// 
			// 特价查询ToolStripMenuItem
			// 
			this.特价查询ToolStripMenuItem.Name = "特价查询ToolStripMenuItem";
			this.特价查询ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
			this.特价查询ToolStripMenuItem.Text = "特价查询";
			this.特价查询ToolStripMenuItem.Click += new System.EventHandler(this.特价查询ToolStripMenuItem_Click);
			// 
			// 前台销售ToolStripMenuItem1
			// 
			this.前台销售ToolStripMenuItem1.Name = "前台销售ToolStripMenuItem1";
			this.前台销售ToolStripMenuItem1.Size = new System.Drawing.Size(160, 22);
			this.前台销售ToolStripMenuItem1.Text = "前台销售";
			this.前台销售ToolStripMenuItem1.Click += new System.EventHandler(this.前台销售ToolStripMenuItem1_Click);
			// 
			// 现金银行ToolStripMenuItem
			// 
			this.现金银行ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.收支录入ToolStripMenuItem,
            this.收支查询ToolStripMenuItem,
            this.toolStripSeparator31,
            this.银行存取款ToolStripMenuItem,
            this.存取款查询ToolStripMenuItem,
            this.toolStripSeparator35,
            this.收款单录入ToolStripMenuItem,
            this.收款单查询ToolStripMenuItem,
            this.toolStripSeparator32,
            this.收款明细查询ToolStripMenuItem,
            this.客户折让查询ToolStripMenuItem,
            this.toolStripSeparator87,
            this.付款单录入ToolStripMenuItem,
            this.付款单查询ToolStripMenuItem,
            this.toolStripSeparator65,
            this.其他应收应付ToolStripMenuItem,
            this.其他应收应付查询ToolStripMenuItem});
			this.现金银行ToolStripMenuItem.Name = "现金银行ToolStripMenuItem";
			this.现金银行ToolStripMenuItem.Size = new System.Drawing.Size(84, 21);
			this.现金银行ToolStripMenuItem.Text = "收支业务(&X)";
			// 
			// 收支录入ToolStripMenuItem
			// 
			this.收支录入ToolStripMenuItem.Name = "收支录入ToolStripMenuItem";
			this.收支录入ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.收支录入ToolStripMenuItem.Text = "收支录入";
			this.收支录入ToolStripMenuItem.Click += new System.EventHandler(this.收支录入ToolStripMenuItem_Click);
			// 
			// 收支查询ToolStripMenuItem
			// 
			this.收支查询ToolStripMenuItem.Name = "收支查询ToolStripMenuItem";
			this.收支查询ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.收支查询ToolStripMenuItem.Text = "收支查询";
			this.收支查询ToolStripMenuItem.Click += new System.EventHandler(this.收支查询ToolStripMenuItem_Click);
			// 
			// toolStripSeparator31
			// 
			this.toolStripSeparator31.Name = "toolStripSeparator31";
			this.toolStripSeparator31.Size = new System.Drawing.Size(169, 6);
			// 
			// 银行存取款ToolStripMenuItem
			// 
			this.银行存取款ToolStripMenuItem.Name = "银行存取款ToolStripMenuItem";
			this.银行存取款ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.银行存取款ToolStripMenuItem.Text = "银行存取款";
			this.银行存取款ToolStripMenuItem.Click += new System.EventHandler(this.银行存取款ToolStripMenuItem_Click);
			// 
			// 存取款查询ToolStripMenuItem
			// 
			this.存取款查询ToolStripMenuItem.Name = "存取款查询ToolStripMenuItem";
			this.存取款查询ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.存取款查询ToolStripMenuItem.Text = "存取款查询";
			this.存取款查询ToolStripMenuItem.Click += new System.EventHandler(this.存取款查询ToolStripMenuItem_Click);
			// 
			// toolStripSeparator35
			// 
			this.toolStripSeparator35.Name = "toolStripSeparator35";
			this.toolStripSeparator35.Size = new System.Drawing.Size(169, 6);
			// 
			// 收款单录入ToolStripMenuItem
			// 
			this.收款单录入ToolStripMenuItem.Name = "收款单录入ToolStripMenuItem";
			this.收款单录入ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.收款单录入ToolStripMenuItem.Text = "收款单录入";
			this.收款单录入ToolStripMenuItem.Click += new System.EventHandler(this.收款单录入ToolStripMenuItem_Click);
			// 
			// 收款单查询ToolStripMenuItem
			// 
			this.收款单查询ToolStripMenuItem.Name = "收款单查询ToolStripMenuItem";
			this.收款单查询ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.收款单查询ToolStripMenuItem.Text = "收款单查询";
			this.收款单查询ToolStripMenuItem.Click += new System.EventHandler(this.收款单查询ToolStripMenuItem_Click);
			// 
			// toolStripSeparator32
			// 
			this.toolStripSeparator32.Name = "toolStripSeparator32";
			this.toolStripSeparator32.Size = new System.Drawing.Size(169, 6);
			// 
			// 收款明细查询ToolStripMenuItem
			// 
			this.收款明细查询ToolStripMenuItem.Name = "收款明细查询ToolStripMenuItem";
			this.收款明细查询ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.收款明细查询ToolStripMenuItem.Text = "收款明细查询";
			this.收款明细查询ToolStripMenuItem.Click += new System.EventHandler(this.收款明细查询ToolStripMenuItem_Click);
			// 
			// 客户折让查询ToolStripMenuItem
			// 
			this.客户折让查询ToolStripMenuItem.Name = "客户折让查询ToolStripMenuItem";
			this.客户折让查询ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.客户折让查询ToolStripMenuItem.Text = "客户折让查询";
			this.客户折让查询ToolStripMenuItem.Click += new System.EventHandler(this.客户折让查询ToolStripMenuItem_Click);
			// 
			// toolStripSeparator87
			// 
			this.toolStripSeparator87.Name = "toolStripSeparator87";
			this.toolStripSeparator87.Size = new System.Drawing.Size(169, 6);
			// 
			// 付款单录入ToolStripMenuItem
			// 
			this.付款单录入ToolStripMenuItem.Name = "付款单录入ToolStripMenuItem";
			this.付款单录入ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.付款单录入ToolStripMenuItem.Text = "付款单录入";
			this.付款单录入ToolStripMenuItem.Click += new System.EventHandler(this.付款单录入ToolStripMenuItem_Click);
			// 
			// 付款单查询ToolStripMenuItem
			// 
			this.付款单查询ToolStripMenuItem.Name = "付款单查询ToolStripMenuItem";
			this.付款单查询ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.付款单查询ToolStripMenuItem.Text = "付款单查询";
			this.付款单查询ToolStripMenuItem.Click += new System.EventHandler(this.付款单查询ToolStripMenuItem_Click);
			// 
			// toolStripSeparator65
			// 
			this.toolStripSeparator65.Name = "toolStripSeparator65";
			this.toolStripSeparator65.Size = new System.Drawing.Size(169, 6);
			// 
			// 其他应收应付ToolStripMenuItem
			// 
			this.其他应收应付ToolStripMenuItem.Name = "其他应收应付ToolStripMenuItem";
			this.其他应收应付ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.其他应收应付ToolStripMenuItem.Text = "其他应收应付录入";
			this.其他应收应付ToolStripMenuItem.Click += new System.EventHandler(this.其他应收应付ToolStripMenuItem_Click);
			// 
			// 其他应收应付查询ToolStripMenuItem
			// 
			this.其他应收应付查询ToolStripMenuItem.Name = "其他应收应付查询ToolStripMenuItem";
			this.其他应收应付查询ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.其他应收应付查询ToolStripMenuItem.Text = "其他应收应付查询";
			this.其他应收应付查询ToolStripMenuItem.Click += new System.EventHandler(this.其他应收应付查询ToolStripMenuItem_Click);
			// 
			// 查询CToolStripMenuItem
			// 
			this.查询CToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.采购订单查询ToolStripMenuItem1,
            this.销售订单查询ToolStripMenuItem,
            this.toolStripSeparator11,
            this.入库单查询ToolStripMenuItem,
            this.入库退货查询ToolStripMenuItem,
            this.toolStripSeparator25,
            this.销售单查询ToolStripMenuItem,
            this.销售退货查询ToolStripMenuItem,
            this.toolStripSeparator78,
            this.多单汇总配送查询ToolStripMenuItem,
            this.toolStripSeparator36,
            this.报价单查询ToolStripMenuItem,
            this.赠送单查询ToolStripMenuItem,
            this.toolStripSeparator22,
            this.仓库调拨查询ToolStripMenuItem,
            this.toolStripSeparator19,
            this.组合与拆分查询ToolStripMenuItem,
            this.toolStripSeparator68,
            this.仓库损益查询ToolStripMenuItem,
            this.仓库盘点查询ToolStripMenuItem});
			this.查询CToolStripMenuItem.Name = "查询CToolStripMenuItem";
			this.查询CToolStripMenuItem.Size = new System.Drawing.Size(84, 21);
			this.查询CToolStripMenuItem.Text = "单据查询(&C)";
			// 
			// 采购订单查询ToolStripMenuItem1
			// 
			this.采购订单查询ToolStripMenuItem1.Name = "采购订单查询ToolStripMenuItem1";
			this.采购订单查询ToolStripMenuItem1.Size = new System.Drawing.Size(160, 22);
			this.采购订单查询ToolStripMenuItem1.Text = "采购订单查询";
			this.采购订单查询ToolStripMenuItem1.Click += new System.EventHandler(this.采购订单查询ToolStripMenuItem1_Click);
			// 
			// 销售订单查询ToolStripMenuItem
			// 
			this.销售订单查询ToolStripMenuItem.Name = "销售订单查询ToolStripMenuItem";
			this.销售订单查询ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.销售订单查询ToolStripMenuItem.Text = "销售订单查询";
			this.销售订单查询ToolStripMenuItem.Click += new System.EventHandler(this.销售订单查询ToolStripMenuItem_Click);
			// 
			// toolStripSeparator11
			// 
			this.toolStripSeparator11.Name = "toolStripSeparator11";
			this.toolStripSeparator11.Size = new System.Drawing.Size(157, 6);
			// 
			// 入库单查询ToolStripMenuItem
			// 
			this.入库单查询ToolStripMenuItem.Name = "入库单查询ToolStripMenuItem";
			this.入库单查询ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.入库单查询ToolStripMenuItem.Text = "采购入库查询";
			this.入库单查询ToolStripMenuItem.Click += new System.EventHandler(this.入库单查询ToolStripMenuItem_Click);
			// 
			// 入库退货查询ToolStripMenuItem
			// 
			this.入库退货查询ToolStripMenuItem.Name = "入库退货查询ToolStripMenuItem";
			this.入库退货查询ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.入库退货查询ToolStripMenuItem.Text = "采购退货查询";
			this.入库退货查询ToolStripMenuItem.Click += new System.EventHandler(this.入库退货查询ToolStripMenuItem_Click);
			// 
			// toolStripSeparator25
			// 
			this.toolStripSeparator25.Name = "toolStripSeparator25";
			this.toolStripSeparator25.Size = new System.Drawing.Size(157, 6);
			// 
			// 销售单查询ToolStripMenuItem
			// 
			this.销售单查询ToolStripMenuItem.Name = "销售单查询ToolStripMenuItem";
			this.销售单查询ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.销售单查询ToolStripMenuItem.Text = "销售出库查询";
			this.销售单查询ToolStripMenuItem.Click += new System.EventHandler(this.销售单查询ToolStripMenuItem_Click);
			// 
			// 销售退货查询ToolStripMenuItem
			// 
			this.销售退货查询ToolStripMenuItem.Name = "销售退货查询ToolStripMenuItem";
			this.销售退货查询ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.销售退货查询ToolStripMenuItem.Text = "销售退货查询";
			this.销售退货查询ToolStripMenuItem.Click += new System.EventHandler(this.销售退货查询ToolStripMenuItem_Click);
			// 
			// toolStripSeparator78
			// 
			this.toolStripSeparator78.Name = "toolStripSeparator78";
			this.toolStripSeparator78.Size = new System.Drawing.Size(157, 6);
			// 
			// 多单汇总配送查询ToolStripMenuItem
			// 
			this.多单汇总配送查询ToolStripMenuItem.Name = "多单汇总配送查询ToolStripMenuItem";
			this.多单汇总配送查询ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.多单汇总配送查询ToolStripMenuItem.Text = "多单汇总查询";
			this.多单汇总配送查询ToolStripMenuItem.Click += new System.EventHandler(this.多单汇总配送查询ToolStripMenuItem_Click);
			// 
			// toolStripSeparator36
			// 
			this.toolStripSeparator36.Name = "toolStripSeparator36";
			this.toolStripSeparator36.Size = new System.Drawing.Size(157, 6);
			// 
			// 报价单查询ToolStripMenuItem
			// 
			this.报价单查询ToolStripMenuItem.Name = "报价单查询ToolStripMenuItem";
			this.报价单查询ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.报价单查询ToolStripMenuItem.Text = "报价单查询";
			this.报价单查询ToolStripMenuItem.Click += new System.EventHandler(this.报价单查询ToolStripMenuItem_Click);
			// 
			// 赠送单查询ToolStripMenuItem
			// 
			this.赠送单查询ToolStripMenuItem.Name = "赠送单查询ToolStripMenuItem";
			this.赠送单查询ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.赠送单查询ToolStripMenuItem.Text = "赠送单查询";
			this.赠送单查询ToolStripMenuItem.Click += new System.EventHandler(this.赠送单查询ToolStripMenuItem_Click);
			// 
			// toolStripSeparator22
			// 
			this.toolStripSeparator22.Name = "toolStripSeparator22";
			this.toolStripSeparator22.Size = new System.Drawing.Size(157, 6);
			// 
			// 仓库调拨查询ToolStripMenuItem
			// 
			this.仓库调拨查询ToolStripMenuItem.Name = "仓库调拨查询ToolStripMenuItem";
			this.仓库调拨查询ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.仓库调拨查询ToolStripMenuItem.Text = "仓库调拨查询";
			this.仓库调拨查询ToolStripMenuItem.Click += new System.EventHandler(this.仓库调拨查询ToolStripMenuItem_Click);
			// 
			// toolStripSeparator19
			// 
			this.toolStripSeparator19.Name = "toolStripSeparator19";
			this.toolStripSeparator19.Size = new System.Drawing.Size(157, 6);
			// 
			// 组合与拆分查询ToolStripMenuItem
			// 
			this.组合与拆分查询ToolStripMenuItem.Name = "组合与拆分查询ToolStripMenuItem";
			this.组合与拆分查询ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.组合与拆分查询ToolStripMenuItem.Text = "组合与折分查询";
			this.组合与拆分查询ToolStripMenuItem.Click += new System.EventHandler(this.组合与拆分查询ToolStripMenuItem_Click);
			// 
			// toolStripSeparator68
			// 
			this.toolStripSeparator68.Name = "toolStripSeparator68";
			this.toolStripSeparator68.Size = new System.Drawing.Size(157, 6);
			// 
			// 仓库损益查询ToolStripMenuItem
			// 
			this.仓库损益查询ToolStripMenuItem.Name = "仓库损益查询ToolStripMenuItem";
			this.仓库损益查询ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.仓库损益查询ToolStripMenuItem.Text = "仓库损益查询";
			this.仓库损益查询ToolStripMenuItem.Click += new System.EventHandler(this.仓库损益查询ToolStripMenuItem_Click);
			// 
			// 仓库盘点查询ToolStripMenuItem
			// 
			this.仓库盘点查询ToolStripMenuItem.Name = "仓库盘点查询ToolStripMenuItem";
			this.仓库盘点查询ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.仓库盘点查询ToolStripMenuItem.Text = "仓库盘点查询";
			this.仓库盘点查询ToolStripMenuItem.Click += new System.EventHandler(this.仓库盘点查询ToolStripMenuItem_Click);
			// 
			// 客户管理KToolStripMenuItem
			// 
			this.客户管理KToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.客户定价录入ToolStripMenuItem,
            this.定价录入追加模式ToolStripMenuItem,
            this.客户定价查询ToolStripMenuItem,
            this.toolStripSeparator88,
            this.客户库存查询ToolStripMenuItem,
            this.商品定价查询ToolStripMenuItem,
            this.toolStripSeparator18,
            this.制定商品特价ToolStripMenuItem,
            this.商品特价查询ToolStripMenuItem,
            this.toolStripSeparator39,
            this.零售单录入ToolStripMenuItem,
            this.零售单查询ToolStripMenuItem,
            this.toolStripSeparator41,
            this.门店盘点录入ToolStripMenuItem,
            this.门店盘点查询ToolStripMenuItem,
            this.toolStripSeparator56,
            this.toolStripMenuItem1});
			this.客户管理KToolStripMenuItem.Name = "客户管理KToolStripMenuItem";
			this.客户管理KToolStripMenuItem.Size = new System.Drawing.Size(84, 21);
			this.客户管理KToolStripMenuItem.Text = "客户管理(&K)";
			// 
			// 客户定价录入ToolStripMenuItem
			// 
			this.客户定价录入ToolStripMenuItem.Name = "客户定价录入ToolStripMenuItem";
			this.客户定价录入ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
			this.客户定价录入ToolStripMenuItem.Text = "客户定价录入";
			this.客户定价录入ToolStripMenuItem.Click += new System.EventHandler(this.客户定价录入ToolStripMenuItem_Click);
			// 
			// 定价录入追加模式ToolStripMenuItem
			// 
			this.定价录入追加模式ToolStripMenuItem.Name = "定价录入追加模式ToolStripMenuItem";
			this.定价录入追加模式ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
			this.定价录入追加模式ToolStripMenuItem.Text = "定价录入(追加模式)";
			this.定价录入追加模式ToolStripMenuItem.Click += new System.EventHandler(this.定价录入追加模式ToolStripMenuItem_Click);
			// 
			// 客户定价查询ToolStripMenuItem
			// 
			this.客户定价查询ToolStripMenuItem.Name = "客户定价查询ToolStripMenuItem";
			this.客户定价查询ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
			this.客户定价查询ToolStripMenuItem.Text = "客户定价查询";
			this.客户定价查询ToolStripMenuItem.Click += new System.EventHandler(this.客户定价查询ToolStripMenuItem_Click);
			// 
			// toolStripSeparator88
			// 
			this.toolStripSeparator88.Name = "toolStripSeparator88";
			this.toolStripSeparator88.Size = new System.Drawing.Size(177, 6);
			// 
			// 客户库存查询ToolStripMenuItem
			// 
			this.客户库存查询ToolStripMenuItem.Name = "客户库存查询ToolStripMenuItem";
			this.客户库存查询ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
			this.客户库存查询ToolStripMenuItem.Text = "客户库存查询";
			this.客户库存查询ToolStripMenuItem.Click += new System.EventHandler(this.客户库存查询ToolStripMenuItem_Click);
			// 
			// 商品定价查询ToolStripMenuItem
			// 
			this.商品定价查询ToolStripMenuItem.Name = "商品定价查询ToolStripMenuItem";
			this.商品定价查询ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
			this.商品定价查询ToolStripMenuItem.Text = "商品定价-库存查询";
			this.商品定价查询ToolStripMenuItem.Click += new System.EventHandler(this.商品定价查询ToolStripMenuItem_Click);
			// 
			// toolStripSeparator18
			// 
			this.toolStripSeparator18.Name = "toolStripSeparator18";
			this.toolStripSeparator18.Size = new System.Drawing.Size(177, 6);
			// 
			// 制定商品特价ToolStripMenuItem
			// 
			this.制定商品特价ToolStripMenuItem.Name = "制定商品特价ToolStripMenuItem";
			this.制定商品特价ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
			this.制定商品特价ToolStripMenuItem.Text = "制定商品特价";
			this.制定商品特价ToolStripMenuItem.Click += new System.EventHandler(this.制定商品特价ToolStripMenuItem_Click);
			// 
			// 商品特价查询ToolStripMenuItem
			// 
			this.商品特价查询ToolStripMenuItem.Name = "商品特价查询ToolStripMenuItem";
			this.商品特价查询ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
			this.商品特价查询ToolStripMenuItem.Text = "商品特价查询";
			this.商品特价查询ToolStripMenuItem.Click += new System.EventHandler(this.商品特价查询ToolStripMenuItem_Click);
			// 
			// toolStripSeparator39
			// 
			this.toolStripSeparator39.Name = "toolStripSeparator39";
			this.toolStripSeparator39.Size = new System.Drawing.Size(177, 6);
			// 
			// 零售单录入ToolStripMenuItem
			// 
			this.零售单录入ToolStripMenuItem.Name = "零售单录入ToolStripMenuItem";
			this.零售单录入ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
			this.零售单录入ToolStripMenuItem.Text = "实销单录入";
			this.零售单录入ToolStripMenuItem.Click += new System.EventHandler(this.零售单录入ToolStripMenuItem_Click);
			// 
			// 零售单查询ToolStripMenuItem
			// 
			this.零售单查询ToolStripMenuItem.Name = "零售单查询ToolStripMenuItem";
			this.零售单查询ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
			this.零售单查询ToolStripMenuItem.Text = "实销单查询";
			this.零售单查询ToolStripMenuItem.Click += new System.EventHandler(this.零售单查询ToolStripMenuItem_Click);
			// 
			// toolStripSeparator41
			// 
			this.toolStripSeparator41.Name = "toolStripSeparator41";
			this.toolStripSeparator41.Size = new System.Drawing.Size(177, 6);
			// 
			// 门店盘点录入ToolStripMenuItem
			// 
			this.门店盘点录入ToolStripMenuItem.Name = "门店盘点录入ToolStripMenuItem";
			this.门店盘点录入ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
			this.门店盘点录入ToolStripMenuItem.Text = "客户盘点录入";
			this.门店盘点录入ToolStripMenuItem.Click += new System.EventHandler(this.门店盘点录入ToolStripMenuItem_Click);
			// 
			// 门店盘点查询ToolStripMenuItem
			// 
			this.门店盘点查询ToolStripMenuItem.Name = "门店盘点查询ToolStripMenuItem";
			this.门店盘点查询ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
			this.门店盘点查询ToolStripMenuItem.Text = "客户盘点查询";
			this.门店盘点查询ToolStripMenuItem.Click += new System.EventHandler(this.门店盘点查询ToolStripMenuItem_Click);
			// 
			// toolStripSeparator56
			// 
			this.toolStripSeparator56.Name = "toolStripSeparator56";
			this.toolStripSeparator56.Size = new System.Drawing.Size(177, 6);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem7,
            this.toolStripMenuItem8,
            this.toolStripSeparator58,
            this.toolStripMenuItem10,
            this.toolStripMenuItem11,
            this.toolStripSeparator59,
            this.toolStripMenuItem12,
            this.toolStripSeparator57,
            this.客户实销汇总报表ToolStripMenuItem,
            this.客户盘点盈亏汇总报表ToolStripMenuItem,
            this.toolStripSeparator60,
            this.客户实销利润分析报表ToolStripMenuItem});
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(180, 22);
			this.toolStripMenuItem1.Text = "客户报表";
			// 
			// toolStripMenuItem7
			// 
			this.toolStripMenuItem7.Name = "toolStripMenuItem7";
			this.toolStripMenuItem7.Size = new System.Drawing.Size(196, 22);
			this.toolStripMenuItem7.Text = "销售收款汇总报表";
			this.toolStripMenuItem7.Click += new System.EventHandler(this.销售收款汇总报表ToolStripMenuItem_Click);
			// 
			// toolStripMenuItem8
			// 
			this.toolStripMenuItem8.Name = "toolStripMenuItem8";
			this.toolStripMenuItem8.Size = new System.Drawing.Size(196, 22);
			this.toolStripMenuItem8.Text = "对账明细报表";
			this.toolStripMenuItem8.Click += new System.EventHandler(this.客户对账ToolStripMenuItem_Click);
			// 
			// toolStripSeparator58
			// 
			this.toolStripSeparator58.Name = "toolStripSeparator58";
			this.toolStripSeparator58.Size = new System.Drawing.Size(193, 6);
			// 
			// toolStripMenuItem10
			// 
			this.toolStripMenuItem10.Name = "toolStripMenuItem10";
			this.toolStripMenuItem10.Size = new System.Drawing.Size(196, 22);
			this.toolStripMenuItem10.Text = "客户库存汇总报表";
			this.toolStripMenuItem10.Click += new System.EventHandler(this.客户库存平衡报表ToolStripMenuItem_Click);
			// 
			// toolStripMenuItem11
			// 
			this.toolStripMenuItem11.Name = "toolStripMenuItem11";
			this.toolStripMenuItem11.Size = new System.Drawing.Size(196, 22);
			this.toolStripMenuItem11.Text = "客户库存明细报表";
			this.toolStripMenuItem11.Click += new System.EventHandler(this.客户库存明细报表ToolStripMenuItem_Click);
			// 
			// toolStripSeparator59
			// 
			this.toolStripSeparator59.Name = "toolStripSeparator59";
			this.toolStripSeparator59.Size = new System.Drawing.Size(193, 6);
			// 
			// toolStripMenuItem12
			// 
			this.toolStripMenuItem12.Name = "toolStripMenuItem12";
			this.toolStripMenuItem12.Size = new System.Drawing.Size(196, 22);
			this.toolStripMenuItem12.Text = "客户销售品种分析";
			this.toolStripMenuItem12.Click += new System.EventHandler(this.客户销售品种分析ToolStripMenuItem_Click);
			// 
			// toolStripSeparator57
			// 
			this.toolStripSeparator57.Name = "toolStripSeparator57";
			this.toolStripSeparator57.Size = new System.Drawing.Size(193, 6);
			// 
			// 客户实销汇总报表ToolStripMenuItem
			// 
			this.客户实销汇总报表ToolStripMenuItem.Name = "客户实销汇总报表ToolStripMenuItem";
			this.客户实销汇总报表ToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
			this.客户实销汇总报表ToolStripMenuItem.Text = "客户实销汇总报表";
			this.客户实销汇总报表ToolStripMenuItem.Click += new System.EventHandler(this.客户实销汇总报表ToolStripMenuItem_Click);
			// 
			// 客户盘点盈亏汇总报表ToolStripMenuItem
			// 
			this.客户盘点盈亏汇总报表ToolStripMenuItem.Name = "客户盘点盈亏汇总报表ToolStripMenuItem";
			this.客户盘点盈亏汇总报表ToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
			this.客户盘点盈亏汇总报表ToolStripMenuItem.Text = "客户盘点盈亏汇总报表";
			this.客户盘点盈亏汇总报表ToolStripMenuItem.Click += new System.EventHandler(this.客户盘点盈亏汇总报表ToolStripMenuItem_Click);
			// 
			// toolStripSeparator60
			// 
			this.toolStripSeparator60.Name = "toolStripSeparator60";
			this.toolStripSeparator60.Size = new System.Drawing.Size(193, 6);
			// 
			// 客户实销利润分析报表ToolStripMenuItem
			// 
			this.客户实销利润分析报表ToolStripMenuItem.Name = "客户实销利润分析报表ToolStripMenuItem";
			this.客户实销利润分析报表ToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
			this.客户实销利润分析报表ToolStripMenuItem.Text = "客户实销利润分析报表";
			this.客户实销利润分析报表ToolStripMenuItem.Click += new System.EventHandler(this.客户实销利润分析报表ToolStripMenuItem_Click);
			// 
			// 报表ToolStripMenuItem
			// 
			this.报表ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.日报表ToolStripMenuItem,
            this.toolStripSeparator72,
            this.库存报表ToolStripMenuItem,
            this.toolStripSeparator24,
            this.进货报表ToolStripMenuItem,
            this.toolStripSeparator16,
            this.销售报表ToolStripMenuItem,
            this.toolStripSeparator29,
            this.客户报表ToolStripMenuItem,
            this.toolStripSeparator26,
            this.经营报表ToolStripMenuItem,
            this.toolStripSeparator80,
            this.利润报表ToolStripMenuItem,
            this.toolStripSeparator89,
            this.收款利润分析ToolStripMenuItem,
            this.单据导出测试ToolStripMenuItem});
			this.报表ToolStripMenuItem.Name = "报表ToolStripMenuItem";
			this.报表ToolStripMenuItem.Size = new System.Drawing.Size(60, 21);
			this.报表ToolStripMenuItem.Text = "报表(&B)";
			// 
			// 日报表ToolStripMenuItem
			// 
			this.日报表ToolStripMenuItem.Name = "日报表ToolStripMenuItem";
			this.日报表ToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
			this.日报表ToolStripMenuItem.Text = "日报表";
			this.日报表ToolStripMenuItem.Click += new System.EventHandler(this.日报表ToolStripMenuItem_Click);
			// 
			// toolStripSeparator72
			// 
			this.toolStripSeparator72.Name = "toolStripSeparator72";
			this.toolStripSeparator72.Size = new System.Drawing.Size(174, 6);
			// 
			// 库存报表ToolStripMenuItem
			// 
			this.库存报表ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.库存收支平衡报表ToolStripMenuItem,
            this.toolStripSeparator79,
            this.库存汇总报表ToolStripMenuItem,
            this.库存明细报表ToolStripMenuItem,
            this.toolStripSeparator37,
            this.成本明细表ToolStripMenuItem,
            this.toolStripSeparator55,
            this.调拨汇总报表ToolStripMenuItem,
            this.toolStripSeparator71,
            this.损益汇总报表ToolStripMenuItem,
            this.盘点盈亏汇总报表ToolStripMenuItem,
            this.toolStripSeparator82,
            this.批次库存汇总报表ToolStripMenuItem});
			this.库存报表ToolStripMenuItem.Name = "库存报表ToolStripMenuItem";
			this.库存报表ToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
			this.库存报表ToolStripMenuItem.Text = "库存报表";
			// 
			// 库存收支平衡报表ToolStripMenuItem
			// 
			this.库存收支平衡报表ToolStripMenuItem.Name = "库存收支平衡报表ToolStripMenuItem";
			this.库存收支平衡报表ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.库存收支平衡报表ToolStripMenuItem.Text = "库存收支平衡报表";
			this.库存收支平衡报表ToolStripMenuItem.Click += new System.EventHandler(this.库存收支平衡报表ToolStripMenuItem_Click);
			// 
			// toolStripSeparator79
			// 
			this.toolStripSeparator79.Name = "toolStripSeparator79";
			this.toolStripSeparator79.Size = new System.Drawing.Size(169, 6);
			// 
			// 库存汇总报表ToolStripMenuItem
			// 
			this.库存汇总报表ToolStripMenuItem.Name = "库存汇总报表ToolStripMenuItem";
			this.库存汇总报表ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.库存汇总报表ToolStripMenuItem.Text = "库存汇总报表";
			this.库存汇总报表ToolStripMenuItem.Click += new System.EventHandler(this.库存汇总报表ToolStripMenuItem_Click);
			// 
			// 库存明细报表ToolStripMenuItem
			// 
			this.库存明细报表ToolStripMenuItem.Name = "库存明细报表ToolStripMenuItem";
			this.库存明细报表ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.库存明细报表ToolStripMenuItem.Text = "库存明细报表";
			this.库存明细报表ToolStripMenuItem.Click += new System.EventHandler(this.库存明细报表ToolStripMenuItem_Click);
			// 
			// toolStripSeparator37
			// 
			this.toolStripSeparator37.Name = "toolStripSeparator37";
			this.toolStripSeparator37.Size = new System.Drawing.Size(169, 6);
			this.toolStripSeparator37.Visible = false;
			// 
			// 成本明细表ToolStripMenuItem
			// 
			this.成本明细表ToolStripMenuItem.Name = "成本明细表ToolStripMenuItem";
			this.成本明细表ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.成本明细表ToolStripMenuItem.Text = "成本明细表";
			this.成本明细表ToolStripMenuItem.Visible = false;
			this.成本明细表ToolStripMenuItem.Click += new System.EventHandler(this.成本明细表ToolStripMenuItem_Click);
			// 
			// toolStripSeparator55
			// 
			this.toolStripSeparator55.Name = "toolStripSeparator55";
			this.toolStripSeparator55.Size = new System.Drawing.Size(169, 6);
			// 
			// 调拨汇总报表ToolStripMenuItem
			// 
			this.调拨汇总报表ToolStripMenuItem.Name = "调拨汇总报表ToolStripMenuItem";
			this.调拨汇总报表ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.调拨汇总报表ToolStripMenuItem.Text = "调拨汇总报表";
			this.调拨汇总报表ToolStripMenuItem.Click += new System.EventHandler(this.调拨汇总报表ToolStripMenuItem_Click);
			// 
			// toolStripSeparator71
			// 
			this.toolStripSeparator71.Name = "toolStripSeparator71";
			this.toolStripSeparator71.Size = new System.Drawing.Size(169, 6);
			// 
			// 损益汇总报表ToolStripMenuItem
			// 
			this.损益汇总报表ToolStripMenuItem.Name = "损益汇总报表ToolStripMenuItem";
			this.损益汇总报表ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.损益汇总报表ToolStripMenuItem.Text = "损益汇总报表";
			this.损益汇总报表ToolStripMenuItem.Click += new System.EventHandler(this.损益汇总报表ToolStripMenuItem_Click);
			// 
			// 盘点盈亏汇总报表ToolStripMenuItem
			// 
			this.盘点盈亏汇总报表ToolStripMenuItem.Name = "盘点盈亏汇总报表ToolStripMenuItem";
			this.盘点盈亏汇总报表ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.盘点盈亏汇总报表ToolStripMenuItem.Text = "盘点盈亏汇总报表";
			this.盘点盈亏汇总报表ToolStripMenuItem.Click += new System.EventHandler(this.盘点盈亏汇总报表ToolStripMenuItem_Click);
			// 
			// toolStripSeparator82
			// 
			this.toolStripSeparator82.Name = "toolStripSeparator82";
			this.toolStripSeparator82.Size = new System.Drawing.Size(169, 6);
			// 
			// 批次库存汇总报表ToolStripMenuItem
			// 
			this.批次库存汇总报表ToolStripMenuItem.Name = "批次库存汇总报表ToolStripMenuItem";
			this.批次库存汇总报表ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.批次库存汇总报表ToolStripMenuItem.Text = "批次库存汇总报表";
			this.批次库存汇总报表ToolStripMenuItem.Click += new System.EventHandler(this.批次库存汇总报表ToolStripMenuItem_Click);
			// 
			// toolStripSeparator24
			// 
			this.toolStripSeparator24.Name = "toolStripSeparator24";
			this.toolStripSeparator24.Size = new System.Drawing.Size(174, 6);
			// 
			// 进货报表ToolStripMenuItem
			// 
			this.进货报表ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.进货汇总报表ToolStripMenuItem,
            this.进货流水明细表ToolStripMenuItem,
            this.toolStripSeparator27,
            this.计划执行情况分析报表ToolStripMenuItem,
            this.toolStripSeparator28,
            this.进货付款汇总报表ToolStripMenuItem,
            this.供应商对账明细报表ToolStripMenuItem,
            this.toolStripSeparator62,
            this.未付款单据ToolStripMenuItem});
			this.进货报表ToolStripMenuItem.Name = "进货报表ToolStripMenuItem";
			this.进货报表ToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
			this.进货报表ToolStripMenuItem.Text = "进货报表";
			// 
			// 进货汇总报表ToolStripMenuItem
			// 
			this.进货汇总报表ToolStripMenuItem.Name = "进货汇总报表ToolStripMenuItem";
			this.进货汇总报表ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
			this.进货汇总报表ToolStripMenuItem.Text = "进货汇总报表";
			this.进货汇总报表ToolStripMenuItem.Click += new System.EventHandler(this.进货汇总报表ToolStripMenuItem_Click);
			// 
			// 进货流水明细表ToolStripMenuItem
			// 
			this.进货流水明细表ToolStripMenuItem.Name = "进货流水明细表ToolStripMenuItem";
			this.进货流水明细表ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
			this.进货流水明细表ToolStripMenuItem.Text = "进货流水明细表";
			this.进货流水明细表ToolStripMenuItem.Click += new System.EventHandler(this.进货流水明细表ToolStripMenuItem_Click);
			// 
			// toolStripSeparator27
			// 
			this.toolStripSeparator27.Name = "toolStripSeparator27";
			this.toolStripSeparator27.Size = new System.Drawing.Size(181, 6);
			// 
			// 计划执行情况分析报表ToolStripMenuItem
			// 
			this.计划执行情况分析报表ToolStripMenuItem.Name = "计划执行情况分析报表ToolStripMenuItem";
			this.计划执行情况分析报表ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
			this.计划执行情况分析报表ToolStripMenuItem.Text = "计划执行情况分析";
			this.计划执行情况分析报表ToolStripMenuItem.Click += new System.EventHandler(this.计划执行情况分析报表ToolStripMenuItem_Click);
			// 
			// toolStripSeparator28
			// 
			this.toolStripSeparator28.Name = "toolStripSeparator28";
			this.toolStripSeparator28.Size = new System.Drawing.Size(181, 6);
			// 
			// 进货付款汇总报表ToolStripMenuItem
			// 
			this.进货付款汇总报表ToolStripMenuItem.Name = "进货付款汇总报表ToolStripMenuItem";
			this.进货付款汇总报表ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
			this.进货付款汇总报表ToolStripMenuItem.Text = "进货付款汇总报表";
			this.进货付款汇总报表ToolStripMenuItem.Click += new System.EventHandler(this.进货付款汇总报表ToolStripMenuItem_Click);
			// 
			// 供应商对账明细报表ToolStripMenuItem
			// 
			this.供应商对账明细报表ToolStripMenuItem.Name = "供应商对账明细报表ToolStripMenuItem";
			this.供应商对账明细报表ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
			this.供应商对账明细报表ToolStripMenuItem.Text = "供应商对账明细报表";
			this.供应商对账明细报表ToolStripMenuItem.Click += new System.EventHandler(this.供应商对账明细报表ToolStripMenuItem_Click);
			// 
			// toolStripSeparator62
			// 
			this.toolStripSeparator62.Name = "toolStripSeparator62";
			this.toolStripSeparator62.Size = new System.Drawing.Size(181, 6);
			// 
			// 未付款单据ToolStripMenuItem
			// 
			this.未付款单据ToolStripMenuItem.Name = "未付款单据ToolStripMenuItem";
			this.未付款单据ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
			this.未付款单据ToolStripMenuItem.Text = "未付款单据";
			this.未付款单据ToolStripMenuItem.Click += new System.EventHandler(this.未付款单据ToolStripMenuItem_Click);
			// 
			// toolStripSeparator16
			// 
			this.toolStripSeparator16.Name = "toolStripSeparator16";
			this.toolStripSeparator16.Size = new System.Drawing.Size(174, 6);
			// 
			// 销售报表ToolStripMenuItem
			// 
			this.销售报表ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.销售汇总报表ToolStripMenuItem,
            this.销售流水明细表ToolStripMenuItem,
            this.toolStripSeparator63,
            this.销售透视报表ToolStripMenuItem,
            this.toolStripSeparator42,
            this.赠送汇总报表ToolStripMenuItem,
            this.toolStripSeparator54,
            this.商品销售分析ToolStripMenuItem});
			this.销售报表ToolStripMenuItem.Name = "销售报表ToolStripMenuItem";
			this.销售报表ToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
			this.销售报表ToolStripMenuItem.Text = "销售报表";
			// 
			// 销售汇总报表ToolStripMenuItem
			// 
			this.销售汇总报表ToolStripMenuItem.Name = "销售汇总报表ToolStripMenuItem";
			this.销售汇总报表ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.销售汇总报表ToolStripMenuItem.Text = "销售汇总报表";
			this.销售汇总报表ToolStripMenuItem.Click += new System.EventHandler(this.销售汇总报表ToolStripMenuItem_Click);
			// 
			// 销售流水明细表ToolStripMenuItem
			// 
			this.销售流水明细表ToolStripMenuItem.Name = "销售流水明细表ToolStripMenuItem";
			this.销售流水明细表ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.销售流水明细表ToolStripMenuItem.Text = "销售流水明细表";
			this.销售流水明细表ToolStripMenuItem.Click += new System.EventHandler(this.销售流水明细表ToolStripMenuItem_Click);
			// 
			// toolStripSeparator63
			// 
			this.toolStripSeparator63.Name = "toolStripSeparator63";
			this.toolStripSeparator63.Size = new System.Drawing.Size(157, 6);
			// 
			// 销售透视报表ToolStripMenuItem
			// 
			this.销售透视报表ToolStripMenuItem.Name = "销售透视报表ToolStripMenuItem";
			this.销售透视报表ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.销售透视报表ToolStripMenuItem.Text = "销售透视报表";
			this.销售透视报表ToolStripMenuItem.Click += new System.EventHandler(this.销售透视报表ToolStripMenuItem_Click);
			// 
			// toolStripSeparator42
			// 
			this.toolStripSeparator42.Name = "toolStripSeparator42";
			this.toolStripSeparator42.Size = new System.Drawing.Size(157, 6);
			// 
			// 赠送汇总报表ToolStripMenuItem
			// 
			this.赠送汇总报表ToolStripMenuItem.Name = "赠送汇总报表ToolStripMenuItem";
			this.赠送汇总报表ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.赠送汇总报表ToolStripMenuItem.Text = "赠送汇总报表";
			this.赠送汇总报表ToolStripMenuItem.Click += new System.EventHandler(this.赠送汇总报表ToolStripMenuItem_Click);
			// 
			// toolStripSeparator54
			// 
			this.toolStripSeparator54.Name = "toolStripSeparator54";
			this.toolStripSeparator54.Size = new System.Drawing.Size(157, 6);
			// 
			// 商品销售分析ToolStripMenuItem
			// 
			this.商品销售分析ToolStripMenuItem.Name = "商品销售分析ToolStripMenuItem";
			this.商品销售分析ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.商品销售分析ToolStripMenuItem.Text = "商品销售分析";
			this.商品销售分析ToolStripMenuItem.Click += new System.EventHandler(this.商品销售分析ToolStripMenuItem_Click);
			// 
			// toolStripSeparator29
			// 
			this.toolStripSeparator29.Name = "toolStripSeparator29";
			this.toolStripSeparator29.Size = new System.Drawing.Size(174, 6);
			// 
			// 客户报表ToolStripMenuItem
			// 
			this.客户报表ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.客户销售品种分析ToolStripMenuItem,
            this.销售价格查询ToolStripMenuItem,
            this.toolStripSeparator52,
            this.销售收款汇总报表ToolStripMenuItem,
            this.对账明细报表ToolStripMenuItem,
            this.toolStripSeparator40,
            this.未收款单据ToolStripMenuItem,
            this.未收款对账表ToolStripMenuItem,
            this.收款汇总报表ToolStripMenuItem,
            this.toolStripSeparator50,
            this.客户库存平衡报表ToolStripMenuItem,
            this.客户库存明细报表ToolStripMenuItem,
            this.toolStripSeparator61,
            this.客户实销品名分析ToolStripMenuItem,
            this.客户实销汇总报表ToolStripMenuItem1,
            this.toolStripSeparator70,
            this.toolStripMenuItem9,
            this.客户实销利润分析报表ToolStripMenuItem1});
			this.客户报表ToolStripMenuItem.Name = "客户报表ToolStripMenuItem";
			this.客户报表ToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
			this.客户报表ToolStripMenuItem.Text = "客户报表";
			// 
			// 客户销售品种分析ToolStripMenuItem
			// 
			this.客户销售品种分析ToolStripMenuItem.Name = "客户销售品种分析ToolStripMenuItem";
			this.客户销售品种分析ToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
			this.客户销售品种分析ToolStripMenuItem.Text = "客户销售品种分析";
			this.客户销售品种分析ToolStripMenuItem.Click += new System.EventHandler(this.客户销售品种分析ToolStripMenuItem_Click);
			// 
			// 销售价格查询ToolStripMenuItem
			// 
			this.销售价格查询ToolStripMenuItem.Name = "销售价格查询ToolStripMenuItem";
			this.销售价格查询ToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
			this.销售价格查询ToolStripMenuItem.Text = "销售价格查询";
			this.销售价格查询ToolStripMenuItem.Click += new System.EventHandler(this.销售价格查询ToolStripMenuItem_Click);
			// 
			// toolStripSeparator52
			// 
			this.toolStripSeparator52.Name = "toolStripSeparator52";
			this.toolStripSeparator52.Size = new System.Drawing.Size(193, 6);
			// 
			// 销售收款汇总报表ToolStripMenuItem
			// 
			this.销售收款汇总报表ToolStripMenuItem.Name = "销售收款汇总报表ToolStripMenuItem";
			this.销售收款汇总报表ToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
			this.销售收款汇总报表ToolStripMenuItem.Text = "销售收款汇总报表";
			this.销售收款汇总报表ToolStripMenuItem.Click += new System.EventHandler(this.销售收款汇总报表ToolStripMenuItem_Click);
			// 
			// 对账明细报表ToolStripMenuItem
			// 
			this.对账明细报表ToolStripMenuItem.Name = "对账明细报表ToolStripMenuItem";
			this.对账明细报表ToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
			this.对账明细报表ToolStripMenuItem.Text = "对账明细报表";
			this.对账明细报表ToolStripMenuItem.Click += new System.EventHandler(this.客户对账ToolStripMenuItem_Click);
			// 
			// toolStripSeparator40
			// 
			this.toolStripSeparator40.Name = "toolStripSeparator40";
			this.toolStripSeparator40.Size = new System.Drawing.Size(193, 6);
			// 
			// 未收款单据ToolStripMenuItem
			// 
			this.未收款单据ToolStripMenuItem.Name = "未收款单据ToolStripMenuItem";
			this.未收款单据ToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
			this.未收款单据ToolStripMenuItem.Text = "未收款单据";
			this.未收款单据ToolStripMenuItem.Click += new System.EventHandler(this.未收款单据ToolStripMenuItem_Click);
			// 
			// 未收款对账表ToolStripMenuItem
			// 
			this.未收款对账表ToolStripMenuItem.Name = "未收款对账表ToolStripMenuItem";
			this.未收款对账表ToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
			this.未收款对账表ToolStripMenuItem.Text = "未收款对账表";
			this.未收款对账表ToolStripMenuItem.Click += new System.EventHandler(this.未收款对账表ToolStripMenuItem_Click);
			// 
			// 收款汇总报表ToolStripMenuItem
			// 
			this.收款汇总报表ToolStripMenuItem.Name = "收款汇总报表ToolStripMenuItem";
			this.收款汇总报表ToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
			this.收款汇总报表ToolStripMenuItem.Text = "收款利润汇总报表";
			this.收款汇总报表ToolStripMenuItem.Click += new System.EventHandler(this.收款汇总报表ToolStripMenuItem_Click);
			// 
			// toolStripSeparator50
			// 
			this.toolStripSeparator50.Name = "toolStripSeparator50";
			this.toolStripSeparator50.Size = new System.Drawing.Size(193, 6);
			// 
			// 客户库存平衡报表ToolStripMenuItem
			// 
			this.客户库存平衡报表ToolStripMenuItem.Name = "客户库存平衡报表ToolStripMenuItem";
			this.客户库存平衡报表ToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
			this.客户库存平衡报表ToolStripMenuItem.Text = "客户库存汇总报表";
			this.客户库存平衡报表ToolStripMenuItem.Click += new System.EventHandler(this.客户库存平衡报表ToolStripMenuItem_Click);
			// 
			// 客户库存明细报表ToolStripMenuItem
			// 
			this.客户库存明细报表ToolStripMenuItem.Name = "客户库存明细报表ToolStripMenuItem";
			this.客户库存明细报表ToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
			this.客户库存明细报表ToolStripMenuItem.Text = "客户库存明细报表";
			this.客户库存明细报表ToolStripMenuItem.Click += new System.EventHandler(this.客户库存明细报表ToolStripMenuItem_Click);
			// 
			// toolStripSeparator61
			// 
			this.toolStripSeparator61.Name = "toolStripSeparator61";
			this.toolStripSeparator61.Size = new System.Drawing.Size(193, 6);
			// 
			// 客户实销品名分析ToolStripMenuItem
			// 
			this.客户实销品名分析ToolStripMenuItem.Name = "客户实销品名分析ToolStripMenuItem";
			this.客户实销品名分析ToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
			this.客户实销品名分析ToolStripMenuItem.Text = "客户实销品种分析";
			this.客户实销品名分析ToolStripMenuItem.Click += new System.EventHandler(this.客户实销品名分析ToolStripMenuItem_Click);
			// 
			// 客户实销汇总报表ToolStripMenuItem1
			// 
			this.客户实销汇总报表ToolStripMenuItem1.Name = "客户实销汇总报表ToolStripMenuItem1";
			this.客户实销汇总报表ToolStripMenuItem1.Size = new System.Drawing.Size(196, 22);
			this.客户实销汇总报表ToolStripMenuItem1.Text = "客户实销汇总报表";
			this.客户实销汇总报表ToolStripMenuItem1.Click += new System.EventHandler(this.客户实销汇总报表ToolStripMenuItem_Click);
			// 
			// toolStripSeparator70
			// 
			this.toolStripSeparator70.Name = "toolStripSeparator70";
			this.toolStripSeparator70.Size = new System.Drawing.Size(193, 6);
			// 
			// toolStripMenuItem9
			// 
			this.toolStripMenuItem9.Name = "toolStripMenuItem9";
			this.toolStripMenuItem9.Size = new System.Drawing.Size(196, 22);
			this.toolStripMenuItem9.Text = "客户盘点盈亏汇总报表";
			this.toolStripMenuItem9.Click += new System.EventHandler(this.客户盘点盈亏汇总报表ToolStripMenuItem_Click);
			// 
			// 客户实销利润分析报表ToolStripMenuItem1
			// 
			this.客户实销利润分析报表ToolStripMenuItem1.Name = "客户实销利润分析报表ToolStripMenuItem1";
			this.客户实销利润分析报表ToolStripMenuItem1.Size = new System.Drawing.Size(196, 22);
			this.客户实销利润分析报表ToolStripMenuItem1.Text = "客户实销利润分析报表";
			this.客户实销利润分析报表ToolStripMenuItem1.Click += new System.EventHandler(this.客户实销利润分析报表ToolStripMenuItem_Click);
			// 
			// toolStripSeparator26
			// 
			this.toolStripSeparator26.Name = "toolStripSeparator26";
			this.toolStripSeparator26.Size = new System.Drawing.Size(174, 6);
			// 
			// 经营报表ToolStripMenuItem
			// 
			this.经营报表ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.收支汇总报表ToolStripMenuItem,
            this.toolStripSeparator9,
            this.日记账汇总表ToolStripMenuItem,
            this.日记账明细表ToolStripMenuItem,
            this.toolStripSeparator64,
            this.未收款单据ToolStripMenuItem1,
            this.未付款单据ToolStripMenuItem1});
			this.经营报表ToolStripMenuItem.Name = "经营报表ToolStripMenuItem";
			this.经营报表ToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
			this.经营报表ToolStripMenuItem.Text = "收支报表";
			// 
			// 收支汇总报表ToolStripMenuItem
			// 
			this.收支汇总报表ToolStripMenuItem.Name = "收支汇总报表ToolStripMenuItem";
			this.收支汇总报表ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
			this.收支汇总报表ToolStripMenuItem.Text = "收支汇总报表";
			this.收支汇总报表ToolStripMenuItem.Click += new System.EventHandler(this.收支汇总报表ToolStripMenuItem_Click);
			// 
			// toolStripSeparator9
			// 
			this.toolStripSeparator9.Name = "toolStripSeparator9";
			this.toolStripSeparator9.Size = new System.Drawing.Size(145, 6);
			// 
			// 日记账汇总表ToolStripMenuItem
			// 
			this.日记账汇总表ToolStripMenuItem.Name = "日记账汇总表ToolStripMenuItem";
			this.日记账汇总表ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
			this.日记账汇总表ToolStripMenuItem.Text = "日记账汇总表";
			this.日记账汇总表ToolStripMenuItem.Click += new System.EventHandler(this.日记账汇总表ToolStripMenuItem_Click);
			// 
			// 日记账明细表ToolStripMenuItem
			// 
			this.日记账明细表ToolStripMenuItem.Name = "日记账明细表ToolStripMenuItem";
			this.日记账明细表ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
			this.日记账明细表ToolStripMenuItem.Text = "日记账明细表";
			this.日记账明细表ToolStripMenuItem.Click += new System.EventHandler(this.日记账明细表ToolStripMenuItem_Click);
			// 
			// toolStripSeparator64
			// 
			this.toolStripSeparator64.Name = "toolStripSeparator64";
			this.toolStripSeparator64.Size = new System.Drawing.Size(145, 6);
			// 
			// 未收款单据ToolStripMenuItem1
			// 
			this.未收款单据ToolStripMenuItem1.Name = "未收款单据ToolStripMenuItem1";
			this.未收款单据ToolStripMenuItem1.Size = new System.Drawing.Size(148, 22);
			this.未收款单据ToolStripMenuItem1.Text = "未收款单据";
			this.未收款单据ToolStripMenuItem1.Click += new System.EventHandler(this.未收款单据ToolStripMenuItem_Click);
			// 
			// 未付款单据ToolStripMenuItem1
			// 
			this.未付款单据ToolStripMenuItem1.Name = "未付款单据ToolStripMenuItem1";
			this.未付款单据ToolStripMenuItem1.Size = new System.Drawing.Size(148, 22);
			this.未付款单据ToolStripMenuItem1.Text = "未付款单据";
			this.未付款单据ToolStripMenuItem1.Click += new System.EventHandler(this.未付款单据ToolStripMenuItem_Click);
			// 
			// toolStripSeparator80
			// 
			this.toolStripSeparator80.Name = "toolStripSeparator80";
			this.toolStripSeparator80.Size = new System.Drawing.Size(174, 6);
			// 
			// 利润报表ToolStripMenuItem
			// 
			this.利润报表ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.客户销售利润分析报表ToolStripMenuItem,
            this.toolStripSeparator81,
            this.资产平衡报表ToolStripMenuItem});
			this.利润报表ToolStripMenuItem.Name = "利润报表ToolStripMenuItem";
			this.利润报表ToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
			this.利润报表ToolStripMenuItem.Text = "利润报表";
			// 
			// 客户销售利润分析报表ToolStripMenuItem
			// 
			this.客户销售利润分析报表ToolStripMenuItem.Name = "客户销售利润分析报表ToolStripMenuItem";
			this.客户销售利润分析报表ToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
			this.客户销售利润分析报表ToolStripMenuItem.Text = "客户销售利润分析报表";
			this.客户销售利润分析报表ToolStripMenuItem.Click += new System.EventHandler(this.客户销售利润分析报表ToolStripMenuItem_Click);
			// 
			// toolStripSeparator81
			// 
			this.toolStripSeparator81.Name = "toolStripSeparator81";
			this.toolStripSeparator81.Size = new System.Drawing.Size(193, 6);
			// 
			// 资产平衡报表ToolStripMenuItem
			// 
			this.资产平衡报表ToolStripMenuItem.Name = "资产平衡报表ToolStripMenuItem";
			this.资产平衡报表ToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
			this.资产平衡报表ToolStripMenuItem.Text = "资产平衡报表";
			this.资产平衡报表ToolStripMenuItem.Click += new System.EventHandler(this.资产平衡报表ToolStripMenuItem_Click);
			// 
			// toolStripSeparator89
			// 
			this.toolStripSeparator89.Name = "toolStripSeparator89";
			this.toolStripSeparator89.Size = new System.Drawing.Size(174, 6);
			this.toolStripSeparator89.Visible = false;
			// 
			// 收款利润分析ToolStripMenuItem
			// 
			this.收款利润分析ToolStripMenuItem.Name = "收款利润分析ToolStripMenuItem";
			this.收款利润分析ToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
			this.收款利润分析ToolStripMenuItem.Text = "收款利润分析-测试";
			this.收款利润分析ToolStripMenuItem.Visible = false;
			this.收款利润分析ToolStripMenuItem.Click += new System.EventHandler(this.收款利润分析ToolStripMenuItem_Click);
			// 
			// 单据导出测试ToolStripMenuItem
			// 
			this.单据导出测试ToolStripMenuItem.Name = "单据导出测试ToolStripMenuItem";
			this.单据导出测试ToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
			this.单据导出测试ToolStripMenuItem.Text = "单据导出-测试";
			this.单据导出测试ToolStripMenuItem.Visible = false;
			this.单据导出测试ToolStripMenuItem.Click += new System.EventHandler(this.单据导出测试ToolStripMenuItem_Click);
			// 
			// 系统SToolStripMenuItem
			// 
			this.系统SToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.更换操作员ToolStripMenuItem,
            this.toolStripSeparator10,
            this.设置密码ToolStripMenuItem,
            this.设置权限ToolStripMenuItem,
            this.toolStripSeparator12,
            this.打印格式ToolStripMenuItem,
            this.导航菜单ToolStripMenuItem,
            this.toolStripSeparator38,
            this.凭证导出ToolStripMenuItem,
            this.高级ToolStripMenuItem,
            this.toolStripSeparator20,
            this.备份数据库ToolStripMenuItem,
            this.toolStripSeparator77,
            this.日结账ToolStripMenuItem1,
            this.月结账ToolStripMenuItem,
            this.toolStripSeparator48,
            this.账套设置ToolStripMenuItem,
            this.系统设置ToolStripMenuItem});
			this.系统SToolStripMenuItem.Name = "系统SToolStripMenuItem";
			this.系统SToolStripMenuItem.Size = new System.Drawing.Size(59, 21);
			this.系统SToolStripMenuItem.Text = "系统(&S)";
			// 
			// 更换操作员ToolStripMenuItem
			// 
			this.更换操作员ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("更换操作员ToolStripMenuItem.Image")));
			this.更换操作员ToolStripMenuItem.Name = "更换操作员ToolStripMenuItem";
			this.更换操作员ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
			this.更换操作员ToolStripMenuItem.Text = "更换操作员";
			this.更换操作员ToolStripMenuItem.Click += new System.EventHandler(this.更换操作员ToolStripMenuItem_Click);
			// 
			// toolStripSeparator10
			// 
			this.toolStripSeparator10.Name = "toolStripSeparator10";
			this.toolStripSeparator10.Size = new System.Drawing.Size(133, 6);
			// 
			// 设置密码ToolStripMenuItem
			// 
			this.设置密码ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("设置密码ToolStripMenuItem.Image")));
			this.设置密码ToolStripMenuItem.Name = "设置密码ToolStripMenuItem";
			this.设置密码ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
			this.设置密码ToolStripMenuItem.Text = "设置密码";
			this.设置密码ToolStripMenuItem.Click += new System.EventHandler(this.设置密码ToolStripMenuItem_Click);
			// 
			// 设置权限ToolStripMenuItem
			// 
			this.设置权限ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("设置权限ToolStripMenuItem.Image")));
			this.设置权限ToolStripMenuItem.Name = "设置权限ToolStripMenuItem";
			this.设置权限ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
			this.设置权限ToolStripMenuItem.Text = "设置权限";
			this.设置权限ToolStripMenuItem.Click += new System.EventHandler(this.设置权限ToolStripMenuItem_Click);
			// 
			// toolStripSeparator12
			// 
			this.toolStripSeparator12.Name = "toolStripSeparator12";
			this.toolStripSeparator12.Size = new System.Drawing.Size(133, 6);
			// 
			// 打印格式ToolStripMenuItem
			// 
			this.打印格式ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.修改打印格式ToolStripMenuItem,
            this.toolStripSeparator73,
            this.备份打印格式ToolStripMenuItem,
            this.恢复打印格式ToolStripMenuItem,
            this.toolStripSeparator74,
            this.删除备份格式ToolStripMenuItem});
			this.打印格式ToolStripMenuItem.Name = "打印格式ToolStripMenuItem";
			this.打印格式ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
			this.打印格式ToolStripMenuItem.Text = "打印格式";
			// 
			// 修改打印格式ToolStripMenuItem
			// 
			this.修改打印格式ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("修改打印格式ToolStripMenuItem.Image")));
			this.修改打印格式ToolStripMenuItem.Name = "修改打印格式ToolStripMenuItem";
			this.修改打印格式ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
			this.修改打印格式ToolStripMenuItem.Text = "修改打印格式";
			this.修改打印格式ToolStripMenuItem.Click += new System.EventHandler(this.修改打印格式ToolStripMenuItem_Click);
			// 
			// toolStripSeparator73
			// 
			this.toolStripSeparator73.Name = "toolStripSeparator73";
			this.toolStripSeparator73.Size = new System.Drawing.Size(145, 6);
			// 
			// 备份打印格式ToolStripMenuItem
			// 
			this.备份打印格式ToolStripMenuItem.Name = "备份打印格式ToolStripMenuItem";
			this.备份打印格式ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
			this.备份打印格式ToolStripMenuItem.Text = "备份打印格式";
			this.备份打印格式ToolStripMenuItem.Click += new System.EventHandler(this.备份打印格式ToolStripMenuItem_Click);
			// 
			// 恢复打印格式ToolStripMenuItem
			// 
			this.恢复打印格式ToolStripMenuItem.Name = "恢复打印格式ToolStripMenuItem";
			this.恢复打印格式ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
			this.恢复打印格式ToolStripMenuItem.Text = "恢复打印格式";
			this.恢复打印格式ToolStripMenuItem.Click += new System.EventHandler(this.恢复打印格式ToolStripMenuItem_Click);
			// 
			// toolStripSeparator74
			// 
			this.toolStripSeparator74.Name = "toolStripSeparator74";
			this.toolStripSeparator74.Size = new System.Drawing.Size(145, 6);
			// 
			// 删除备份格式ToolStripMenuItem
			// 
			this.删除备份格式ToolStripMenuItem.Name = "删除备份格式ToolStripMenuItem";
			this.删除备份格式ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
			this.删除备份格式ToolStripMenuItem.Text = "删除备份格式";
			this.删除备份格式ToolStripMenuItem.Click += new System.EventHandler(this.删除备份格式ToolStripMenuItem_Click);
			// 
			// 导航菜单ToolStripMenuItem
			// 
			this.导航菜单ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.显示ToolStripMenuItem,
            this.隐藏ToolStripMenuItem});
			this.导航菜单ToolStripMenuItem.Name = "导航菜单ToolStripMenuItem";
			this.导航菜单ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
			this.导航菜单ToolStripMenuItem.Text = "导航菜单";
			this.导航菜单ToolStripMenuItem.Visible = false;
			// 
			// 显示ToolStripMenuItem
			// 
			this.显示ToolStripMenuItem.Name = "显示ToolStripMenuItem";
			this.显示ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
			this.显示ToolStripMenuItem.Text = "显示";
			this.显示ToolStripMenuItem.Click += new System.EventHandler(this.显示ToolStripMenuItem_Click);
			// 
			// 隐藏ToolStripMenuItem
			// 
			this.隐藏ToolStripMenuItem.Name = "隐藏ToolStripMenuItem";
			this.隐藏ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
			this.隐藏ToolStripMenuItem.Text = "隐藏";
			this.隐藏ToolStripMenuItem.Click += new System.EventHandler(this.隐藏ToolStripMenuItem_Click);
			// 
			// toolStripSeparator38
			// 
			this.toolStripSeparator38.Name = "toolStripSeparator38";
			this.toolStripSeparator38.Size = new System.Drawing.Size(133, 6);
			// 
			// 凭证导出ToolStripMenuItem
			// 
			this.凭证导出ToolStripMenuItem.Name = "凭证导出ToolStripMenuItem";
			this.凭证导出ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
			this.凭证导出ToolStripMenuItem.Text = "凭证导出";
			this.凭证导出ToolStripMenuItem.Click += new System.EventHandler(this.凭证导出ToolStripMenuItem_Click);
			// 
			// 高级ToolStripMenuItem
			// 
			this.高级ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.数据同步ToolStripMenuItem,
            this.toolStripSeparator76,
            this.销售单修改查询ToolStripMenuItem,
            this.toolStripSeparator94,
            this.程序更新发布ToolStripMenuItem});
			this.高级ToolStripMenuItem.Name = "高级ToolStripMenuItem";
			this.高级ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
			this.高级ToolStripMenuItem.Text = "高级";
			// 
			// 数据同步ToolStripMenuItem
			// 
			this.数据同步ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("数据同步ToolStripMenuItem.Image")));
			this.数据同步ToolStripMenuItem.Name = "数据同步ToolStripMenuItem";
			this.数据同步ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.数据同步ToolStripMenuItem.Text = "前台数据同步";
			this.数据同步ToolStripMenuItem.Click += new System.EventHandler(this.数据同步ToolStripMenuItem_Click);
			// 
			// toolStripSeparator76
			// 
			this.toolStripSeparator76.Name = "toolStripSeparator76";
			this.toolStripSeparator76.Size = new System.Drawing.Size(157, 6);
			// 
			// 销售单修改查询ToolStripMenuItem
			// 
			this.销售单修改查询ToolStripMenuItem.Name = "销售单修改查询ToolStripMenuItem";
			this.销售单修改查询ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.销售单修改查询ToolStripMenuItem.Text = "销售单修改查询";
			this.销售单修改查询ToolStripMenuItem.Click += new System.EventHandler(this.销售单修改查询ToolStripMenuItem_Click);
			// 
			// toolStripSeparator94
			// 
			this.toolStripSeparator94.Name = "toolStripSeparator94";
			this.toolStripSeparator94.Size = new System.Drawing.Size(157, 6);
			// 
			// 程序更新发布ToolStripMenuItem
			// 
			this.程序更新发布ToolStripMenuItem.Name = "程序更新发布ToolStripMenuItem";
			this.程序更新发布ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.程序更新发布ToolStripMenuItem.Text = "程序更新发布";
			this.程序更新发布ToolStripMenuItem.Click += new System.EventHandler(this.程序更新发布ToolStripMenuItem_Click);
			// 
			// toolStripSeparator20
			// 
			this.toolStripSeparator20.Name = "toolStripSeparator20";
			this.toolStripSeparator20.Size = new System.Drawing.Size(133, 6);
			// 
			// 备份数据库ToolStripMenuItem
			// 
			this.备份数据库ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("备份数据库ToolStripMenuItem.Image")));
			this.备份数据库ToolStripMenuItem.Name = "备份数据库ToolStripMenuItem";
			this.备份数据库ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
			this.备份数据库ToolStripMenuItem.Text = "数据备份";
			this.备份数据库ToolStripMenuItem.Click += new System.EventHandler(this.备份数据库ToolStripMenuItem_Click);
			// 
			// toolStripSeparator77
			// 
			this.toolStripSeparator77.Name = "toolStripSeparator77";
			this.toolStripSeparator77.Size = new System.Drawing.Size(133, 6);
			// 
			// 日结账ToolStripMenuItem1
			// 
			this.日结账ToolStripMenuItem1.Name = "日结账ToolStripMenuItem1";
			this.日结账ToolStripMenuItem1.Size = new System.Drawing.Size(136, 22);
			this.日结账ToolStripMenuItem1.Text = "日结账";
			this.日结账ToolStripMenuItem1.Click += new System.EventHandler(this.日结账ToolStripMenuItem_Click);
			// 
			// 月结账ToolStripMenuItem
			// 
			this.月结账ToolStripMenuItem.Name = "月结账ToolStripMenuItem";
			this.月结账ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
			this.月结账ToolStripMenuItem.Text = "月结账";
			this.月结账ToolStripMenuItem.Click += new System.EventHandler(this.月结账ToolStripMenuItem_Click);
			// 
			// toolStripSeparator48
			// 
			this.toolStripSeparator48.Name = "toolStripSeparator48";
			this.toolStripSeparator48.Size = new System.Drawing.Size(133, 6);
			// 
			// 账套设置ToolStripMenuItem
			// 
			this.账套设置ToolStripMenuItem.Name = "账套设置ToolStripMenuItem";
			this.账套设置ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
			this.账套设置ToolStripMenuItem.Text = "账套设置";
			this.账套设置ToolStripMenuItem.Click += new System.EventHandler(this.账套设置ToolStripMenuItem_Click);
			// 
			// 系统设置ToolStripMenuItem
			// 
			this.系统设置ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("系统设置ToolStripMenuItem.Image")));
			this.系统设置ToolStripMenuItem.Name = "系统设置ToolStripMenuItem";
			this.系统设置ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
			this.系统设置ToolStripMenuItem.Text = "系统设置";
			this.系统设置ToolStripMenuItem.Click += new System.EventHandler(this.系统设置ToolStripMenuItem_Click);
			// 
			// 窗口ToolStripMenuItem
			// 
			this.窗口ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.导航菜单ToolStripMenuItem1,
            this.全部关闭ToolStripMenuItem});
			this.窗口ToolStripMenuItem.Name = "窗口ToolStripMenuItem";
			this.窗口ToolStripMenuItem.Size = new System.Drawing.Size(64, 21);
			this.窗口ToolStripMenuItem.Text = "窗口(&W)";
			// 
			// 导航菜单ToolStripMenuItem1
			// 
			this.导航菜单ToolStripMenuItem1.Name = "导航菜单ToolStripMenuItem1";
			this.导航菜单ToolStripMenuItem1.Size = new System.Drawing.Size(124, 22);
			this.导航菜单ToolStripMenuItem1.Text = "导航菜单";
			this.导航菜单ToolStripMenuItem1.Click += new System.EventHandler(this.显示ToolStripMenuItem_Click);
			// 
			// 全部关闭ToolStripMenuItem
			// 
			this.全部关闭ToolStripMenuItem.Name = "全部关闭ToolStripMenuItem";
			this.全部关闭ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
			this.全部关闭ToolStripMenuItem.Text = "全部关闭";
			this.全部关闭ToolStripMenuItem.Click += new System.EventHandler(this.全部关闭ToolStripMenuItem_Click);
			// 
			// 帮助ToolStripMenuItem
			// 
			this.帮助ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.帮助文件ToolStripMenuItem,
            this.toolStripSeparator15,
            this.关于本软件ToolStripMenuItem});
			this.帮助ToolStripMenuItem.Name = "帮助ToolStripMenuItem";
			this.帮助ToolStripMenuItem.Size = new System.Drawing.Size(61, 21);
			this.帮助ToolStripMenuItem.Text = "帮助(&H)";
			// 
			// 帮助文件ToolStripMenuItem
			// 
			this.帮助文件ToolStripMenuItem.Name = "帮助文件ToolStripMenuItem";
			this.帮助文件ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
			this.帮助文件ToolStripMenuItem.Text = "帮助文件";
			this.帮助文件ToolStripMenuItem.Click += new System.EventHandler(this.帮助文件ToolStripMenuItem_Click);
			// 
			// toolStripSeparator15
			// 
			this.toolStripSeparator15.Name = "toolStripSeparator15";
			this.toolStripSeparator15.Size = new System.Drawing.Size(133, 6);
			// 
			// 关于本软件ToolStripMenuItem
			// 
			this.关于本软件ToolStripMenuItem.Name = "关于本软件ToolStripMenuItem";
			this.关于本软件ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
			this.关于本软件ToolStripMenuItem.Text = "关于本软件";
			this.关于本软件ToolStripMenuItem.Click += new System.EventHandler(this.关于本软件ToolStripMenuItem_Click);
			// 
			// 功能toolStripMenuItem1
			// 
			this.功能toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem13,
            this.toolStripSeparator84,
            this.toolStripMenuItem2,
            this.toolStripSeparator43,
            this.前台销售ToolStripMenuItem,
            this.销售查询ToolStripMenuItem,
            this.toolStripSeparator44,
            this.toolStripMenuItem3,
            this.toolStripSeparator45,
            this.toolStripMenuItem4,
            this.toolStripMenuItem5,
            this.toolStripSeparator46,
            this.日结账ToolStripMenuItem,
            this.toolStripSeparator47,
            this.注册信息ToolStripMenuItem,
            this.toolStripMenuItem6});
			this.功能toolStripMenuItem1.Name = "功能toolStripMenuItem1";
			this.功能toolStripMenuItem1.Size = new System.Drawing.Size(84, 21);
			this.功能toolStripMenuItem1.Text = "功能菜单(&A)";
			this.功能toolStripMenuItem1.Visible = false;
			// 
			// toolStripMenuItem13
			// 
			this.toolStripMenuItem13.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem14,
            this.toolStripMenuItem15,
            this.toolStripSeparator86,
            this.toolStripMenuItem16,
            this.toolStripMenuItem17,
            this.toolStripSeparator92,
            this.购物卡资料查询ToolStripMenuItem,
            this.toolStripSeparator93,
            this.购物卡充值ToolStripMenuItem1,
            this.充值查询ToolStripMenuItem});
			this.toolStripMenuItem13.Name = "toolStripMenuItem13";
			this.toolStripMenuItem13.Size = new System.Drawing.Size(136, 22);
			this.toolStripMenuItem13.Text = "会员卡管理";
			// 
			// toolStripMenuItem14
			// 
			this.toolStripMenuItem14.Name = "toolStripMenuItem14";
			this.toolStripMenuItem14.Size = new System.Drawing.Size(172, 22);
			this.toolStripMenuItem14.Text = "会员资料查询";
			this.toolStripMenuItem14.Click += new System.EventHandler(this.会员资料ToolStripMenuItem_Click);
			// 
			// toolStripMenuItem15
			// 
			this.toolStripMenuItem15.Enabled = false;
			this.toolStripMenuItem15.Name = "toolStripMenuItem15";
			this.toolStripMenuItem15.Size = new System.Drawing.Size(172, 22);
			this.toolStripMenuItem15.Text = "会员积分明细查询";
			this.toolStripMenuItem15.Visible = false;
			// 
			// toolStripSeparator86
			// 
			this.toolStripSeparator86.Name = "toolStripSeparator86";
			this.toolStripSeparator86.Size = new System.Drawing.Size(169, 6);
			// 
			// toolStripMenuItem16
			// 
			this.toolStripMenuItem16.Name = "toolStripMenuItem16";
			this.toolStripMenuItem16.Size = new System.Drawing.Size(172, 22);
			this.toolStripMenuItem16.Text = "积分业务录入";
			this.toolStripMenuItem16.Click += new System.EventHandler(this.积分业务录入ToolStripMenuItem_Click);
			// 
			// toolStripMenuItem17
			// 
			this.toolStripMenuItem17.Name = "toolStripMenuItem17";
			this.toolStripMenuItem17.Size = new System.Drawing.Size(172, 22);
			this.toolStripMenuItem17.Text = "积分业务查询";
			this.toolStripMenuItem17.Click += new System.EventHandler(this.积分业务查询ToolStripMenuItem_Click);
			// 
			// toolStripSeparator92
			// 
			this.toolStripSeparator92.Name = "toolStripSeparator92";
			this.toolStripSeparator92.Size = new System.Drawing.Size(169, 6);
			// 
			// 购物卡资料查询ToolStripMenuItem
			// 
			this.购物卡资料查询ToolStripMenuItem.Name = "购物卡资料查询ToolStripMenuItem";
			this.购物卡资料查询ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.购物卡资料查询ToolStripMenuItem.Text = "购物卡资料查询";
			this.购物卡资料查询ToolStripMenuItem.Click += new System.EventHandler(this.购物卡查询ToolStripMenuItem_Click);
			// 
			// toolStripSeparator93
			// 
			this.toolStripSeparator93.Name = "toolStripSeparator93";
			this.toolStripSeparator93.Size = new System.Drawing.Size(169, 6);
			// 
			// 购物卡充值ToolStripMenuItem1
			// 
			this.购物卡充值ToolStripMenuItem1.Name = "购物卡充值ToolStripMenuItem1";
			this.购物卡充值ToolStripMenuItem1.Size = new System.Drawing.Size(172, 22);
			this.购物卡充值ToolStripMenuItem1.Text = "购物卡充值";
			this.购物卡充值ToolStripMenuItem1.Click += new System.EventHandler(this.购物卡充值ToolStripMenuItem_Click);
			// 
			// 充值查询ToolStripMenuItem
			// 
			this.充值查询ToolStripMenuItem.Name = "充值查询ToolStripMenuItem";
			this.充值查询ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.充值查询ToolStripMenuItem.Text = "充值查询";
			this.充值查询ToolStripMenuItem.Click += new System.EventHandler(this.充值查询ToolStripMenuItem_Click);
			// 
			// toolStripSeparator84
			// 
			this.toolStripSeparator84.Name = "toolStripSeparator84";
			this.toolStripSeparator84.Size = new System.Drawing.Size(133, 6);
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(136, 22);
			this.toolStripMenuItem2.Text = "商品资料";
			this.toolStripMenuItem2.Click += new System.EventHandler(this.产品资料ToolStripMenuItem_Click);
			// 
			// toolStripSeparator43
			// 
			this.toolStripSeparator43.Name = "toolStripSeparator43";
			this.toolStripSeparator43.Size = new System.Drawing.Size(133, 6);
			// 
			// 前台销售ToolStripMenuItem
			// 
			this.前台销售ToolStripMenuItem.Name = "前台销售ToolStripMenuItem";
			this.前台销售ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
			this.前台销售ToolStripMenuItem.Text = "前台销售";
			this.前台销售ToolStripMenuItem.Click += new System.EventHandler(this.前台销售ToolStripMenuItem_Click);
			// 
			// 销售查询ToolStripMenuItem
			// 
			this.销售查询ToolStripMenuItem.Name = "销售查询ToolStripMenuItem";
			this.销售查询ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
			this.销售查询ToolStripMenuItem.Text = "销售查询";
			this.销售查询ToolStripMenuItem.Click += new System.EventHandler(this.销售单查询ToolStripMenuItem_Click);
			// 
			// toolStripSeparator44
			// 
			this.toolStripSeparator44.Name = "toolStripSeparator44";
			this.toolStripSeparator44.Size = new System.Drawing.Size(133, 6);
			// 
			// toolStripMenuItem3
			// 
			this.toolStripMenuItem3.Name = "toolStripMenuItem3";
			this.toolStripMenuItem3.Size = new System.Drawing.Size(136, 22);
			this.toolStripMenuItem3.Text = "更换操作员";
			this.toolStripMenuItem3.Click += new System.EventHandler(this.更换操作员ToolStripMenuItem_Click);
			// 
			// toolStripSeparator45
			// 
			this.toolStripSeparator45.Name = "toolStripSeparator45";
			this.toolStripSeparator45.Size = new System.Drawing.Size(133, 6);
			// 
			// toolStripMenuItem4
			// 
			this.toolStripMenuItem4.Name = "toolStripMenuItem4";
			this.toolStripMenuItem4.Size = new System.Drawing.Size(136, 22);
			this.toolStripMenuItem4.Text = "系统设置";
			this.toolStripMenuItem4.Click += new System.EventHandler(this.系统设置ToolStripMenuItem_Click);
			// 
			// toolStripMenuItem5
			// 
			this.toolStripMenuItem5.Name = "toolStripMenuItem5";
			this.toolStripMenuItem5.Size = new System.Drawing.Size(136, 22);
			this.toolStripMenuItem5.Text = "账套设置";
			this.toolStripMenuItem5.Click += new System.EventHandler(this.tdw_Click);
			// 
			// toolStripSeparator46
			// 
			this.toolStripSeparator46.Name = "toolStripSeparator46";
			this.toolStripSeparator46.Size = new System.Drawing.Size(133, 6);
			// 
			// 日结账ToolStripMenuItem
			// 
			this.日结账ToolStripMenuItem.Name = "日结账ToolStripMenuItem";
			this.日结账ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
			this.日结账ToolStripMenuItem.Text = "日结账";
			this.日结账ToolStripMenuItem.Click += new System.EventHandler(this.日结账ToolStripMenuItem_Click);
			// 
			// toolStripSeparator47
			// 
			this.toolStripSeparator47.Name = "toolStripSeparator47";
			this.toolStripSeparator47.Size = new System.Drawing.Size(133, 6);
			// 
			// 注册信息ToolStripMenuItem
			// 
			this.注册信息ToolStripMenuItem.Name = "注册信息ToolStripMenuItem";
			this.注册信息ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
			this.注册信息ToolStripMenuItem.Text = "注册信息";
			this.注册信息ToolStripMenuItem.Click += new System.EventHandler(this.关于本软件ToolStripMenuItem_Click);
			// 
			// toolStripMenuItem6
			// 
			this.toolStripMenuItem6.Name = "toolStripMenuItem6";
			this.toolStripMenuItem6.Size = new System.Drawing.Size(136, 22);
			this.toolStripMenuItem6.Text = "退出系统";
			this.toolStripMenuItem6.Click += new System.EventHandler(this.退出系统ToolStripMenuItem_Click);
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.基础资料ToolStripMenuItem,
            this.业务YToolStripMenuItem,
            this.现金银行ToolStripMenuItem,
            this.查询CToolStripMenuItem,
            this.客户管理KToolStripMenuItem,
            this.报表ToolStripMenuItem,
            this.系统SToolStripMenuItem,
            this.窗口ToolStripMenuItem,
            this.帮助ToolStripMenuItem,
            this.功能toolStripMenuItem1});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.MdiWindowListItem = this.窗口ToolStripMenuItem;
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(1010, 25);
			this.menuStrip1.TabIndex = 1;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// mainform
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ClientSize = new System.Drawing.Size(1010, 700);
			this.Controls.Add(this.statusStrip1);
			this.Controls.Add(this.toolStrip1);
			this.Controls.Add(this.menuStrip1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.IsMdiContainer = true;
			this.MainMenuStrip = this.menuStrip1;
			this.MinimumSize = new System.Drawing.Size(800, 500);
			this.Name = "mainform";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "欢迎使用超管软件3.0";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.mainform_FormClosing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.mainform_FormClosed);
			this.Load += new System.EventHandler(this.mainform_Load);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
