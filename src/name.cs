/*
 * Shows one master-data list at a time (products, customers, members, gift cards, suppliers,
 * staff, income/expense items, accounts or warehouses) in the grid dg1, with a search bar, a tree
 * and an optional side grid. Each toolbar button calls setdg with a list key, a search column and
 * that list's context menu. setdg builds the query, swaps in the status condition held in us,
 * binds the result and stores the key in getsqlstr. The add, edit, copy and delete handlers switch
 * on getsqlstr to pick the editor form or the delete routine. After a save they reload through
 * go(), then restore the row filter and the current row. A hidden 标记 column holds per-row marks
 * used by select mode, painting and label or barcode printing.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using 等于1000;
using caltalia.Properties;
using VCclass;

namespace caltalia {
	public class name : myform {
		/// <summary>
		/// View bound to dg1 by the latest setdg. Refresh paths save its RowFilter and put it back
		/// after reloading. Printing and 已选择列表 set its RowFilter to 标记='1'.
		/// </summary>
		private DataView dv;

		/// <summary>
		/// Text matched against toolbar item captions by go(). The constructor fills it from its
		/// argument. add, edit, copy and the column-setup handler overwrite it with
		/// getsqlstr.Substring(3,2). For example, "资料_客户表" gives "客户" and "资料_供应商表" gives "供应",
		/// each a substring of one button caption.
		/// </summary>
		public string set = "";

		/// <summary>
		/// When true, dg1_Paint recolours rows by their 标记 value. Marking a row by double-click and
		/// 全部选择 set it. Every setdg clears it.
		/// </summary>
		private bool seleis = false;

		/// <summary>
		/// Key of the list now shown, for example "资料_商品表". It feeds lf.getsql, sc1, tree1,
		/// SetSumList and setwz, and it selects the branch in add, edit, copy and del.
		/// </summary>
		private string getsqlstr = "";

		/// <summary>
		/// Status predicate that setdg puts in place of zt='正常' and zt like '%查%' in the list
		/// query. The "view disabled" and check handlers assign another predicate, call setdg, then
		/// restore this exact literal. Any new handler that changes it must restore it the same
		/// way, or every later load keeps the narrower filter.
		/// </summary>
		private string us = "(zt like '%查%' or zt='正常')";

		/// <summary>
		/// Filled by name_Load with one stock subselect per warehouse whose status is 正常, each
		/// aliased by the warehouse name and followed by a comma.
		/// </summary>
		private string cklist = "";

		/// <summary>
		/// Holds the context menus created with it in InitializeComponent, so Dispose releases them
		/// together.
		/// </summary>
		private IContainer components = null;

		private ToolStrip toolStrip1;

		private ToolStripButton toolStripButton1;

		private ToolStripButton toolStripButton2;

		private ToolStripButton toolStripButton4;

		/// <summary>
		/// Main grid. Its DataSource, columns, sum list and context menu are all replaced on each
		/// setdg.
		/// </summary>
		private dg dg1;

		private SplitContainer splitContainer1;

		/// <summary>
		/// Receives getsqlstr and the new view on each load, next to sc1.
		/// </summary>
		private tree tree1;

		private Panel panel1;

		private ToolStripButton toolStripButton9;

		private ToolStripButton toolStripButton7;

		/// <summary>
		/// Given the view and the search column name on each load, before the 标记 column is added.
		/// </summary>
		private scc sc1;

		/// <summary>
		/// The 功能 drop-down. setdg points its DropDown at the same menu as dg1's right-click menu,
		/// so both show the current list's commands.
		/// </summary>
		private ToolStripDropDownButton gn;

		/// <summary>
		/// Context menu for the customer list (资料_客户表).
		/// </summary>
		private ContextMenuStrip mkh;

		private ToolStripMenuItem toolStripMenuItem1;

		private ToolStripMenuItem toolStripMenuItem2;

		private ToolStripMenuItem toolStripMenuItem4;

		private ToolStripSeparator toolStripSeparator4;

		private ToolStripMenuItem toolStripMenuItem5;

		/// <summary>
		/// Context menu for the product lists (资料_商品表 and 资料_商品表2), including the select-mode,
		/// printing and price-check commands.
		/// </summary>
		private ContextMenuStrip msp;

		private ToolStripMenuItem toolStripMenuItem6;

		private ToolStripMenuItem toolStripMenuItem7;

		private ToolStripSeparator toolStripSeparator1;

		private ToolStripMenuItem toolStripMenuItem9;

		private ToolStripMenuItem 复制ToolStripMenuItem;

		private ToolStripMenuItem 删除ToolStripMenuItem;

		private ToolStripMenuItem toolStripMenuItem10;

		private ToolStripMenuItem 删除ToolStripMenuItem1;

		private ToolStripSeparator toolStripSeparator8;

		/// <summary>
		/// Context menu for the staff list, with permission setup and password clearing.
		/// </summary>
		private ContextMenuStrip myg;

		private ToolStripMenuItem toolStripMenuItem12;

		private ToolStripMenuItem toolStripMenuItem18;

		private ToolStripMenuItem toolStripMenuItem19;

		private ToolStripSeparator toolStripSeparator11;

		private ToolStripMenuItem toolStripMenuItem21;

		private ToolStripSeparator toolStripSeparator12;

		private ToolStripMenuItem toolStripMenuItem22;

		private ToolStripMenuItem 复制选定行ToolStripMenuItem;

		private ToolStripMenuItem toolStripMenuItem38;

		private ToolStripMenuItem 查看禁用品名ToolStripMenuItem;

		private ToolStripMenuItem 复制客户toolStripMenuItem11;

		private ToolStripMenuItem 查看禁用客户ToolStripMenuItem;

		/// <summary>
		/// Context menu for the account list, including the cash journal.
		/// </summary>
		private ContextMenuStrip mzh;

		private ToolStripMenuItem toolStripMenuItem11;

		private ToolStripMenuItem toolStripMenuItem13;

		private ToolStripMenuItem toolStripMenuItem14;

		private ToolStripSeparator toolStripSeparator6;

		private ToolStripMenuItem toolStripMenuItem16;

		private ToolStripSeparator toolStripSeparator9;

		private ToolStripMenuItem toolStripMenuItem17;

		private ToolStripButton toolStripButton5;

		/// <summary>
		/// Context menu for the supplier list.
		/// </summary>
		private ContextMenuStrip mgys;

		private ToolStripMenuItem toolStripMenuItem8;

		private ToolStripMenuItem toolStripMenuItem25;

		private ToolStripMenuItem toolStripMenuItem27;

		private ToolStripMenuItem toolStripMenuItem28;

		private ToolStripSeparator toolStripSeparator7;

		private ToolStripMenuItem toolStripMenuItem29;

		private ToolStripMenuItem toolStripMenuItem30;

		private ToolStripSeparator toolStripSeparator10;

		private ToolStripMenuItem toolStripMenuItem31;

		private ToolStripMenuItem toolStripMenuItem32;

		private ToolStripButton toolStripButton6;

		private ToolStripButton toolStripButton8;

		/// <summary>
		/// Context menu for the income/expense item list.
		/// </summary>
		private ContextMenuStrip mfy;

		private ToolStripMenuItem toolStripMenuItem33;

		private ToolStripMenuItem toolStripMenuItem35;

		private ToolStripMenuItem toolStripMenuItem36;

		private ToolStripSeparator toolStripSeparator13;

		private ToolStripMenuItem toolStripMenuItem37;

		private ToolStripMenuItem toolStripMenuItem39;

		private ToolStripSeparator toolStripSeparator14;

		private ToolStripMenuItem toolStripMenuItem41;

		/// <summary>
		/// Context menu for the warehouse list, including clearing a warehouse's stock.
		/// </summary>
		private ContextMenuStrip mck;

		private ToolStripMenuItem toolStripMenuItem43;

		private ToolStripMenuItem toolStripMenuItem44;

		private ToolStripMenuItem toolStripMenuItem46;

		private ToolStripSeparator toolStripSeparator15;

		private ToolStripMenuItem 设置显示内容ToolStripMenuItem;

		/// <summary>
		/// Side grid in splitContainer2.Panel2. dg1_CellEnter fills it for the current product.
		/// </summary>
		private dg dg2;

		/// <summary>
		/// Bound by DataPropertyName to the 仓库 alias that every dg1_CellEnter query produces, even
		/// when the rows are customers or batches.
		/// </summary>
		private DataGridViewTextBoxColumn 仓库;

		/// <summary>
		/// Bound to the 库存 alias produced by the dg1_CellEnter queries.
		/// </summary>
		private DataGridViewTextBoxColumn 库存;

		/// <summary>
		/// Its Panel2 (dg2) is collapsed on every setdg. Only the product button opens it again,
		/// and only when the side-table setting is not 不使用.
		/// </summary>
		private SplitContainer splitContainer2;

		private ToolStripSeparator toolStripSeparator3;

		private ToolStripMenuItem 查看库存明细ToolStripMenuItem;

		private ToolStripSeparator toolStripSeparator5;

		private ToolStripMenuItem 查看禁用员工;

		private ToolStripMenuItem 查看禁用账户;

		private ToolStripMenuItem 查看禁用收支;

		private ToolStripSeparator toolStripSeparator16;

		private ToolStripMenuItem 明细对账单ToolStripMenuItem;

		private ToolStripSeparator toolStripSeparator17;

		private ToolStripMenuItem 现金日记账ToolStripMenuItem;

		private ToolStripSeparator toolStripSeparator18;

		private ToolStripMenuItem 明细对账表ToolStripMenuItem;

		private ToolStripMenuItem 选择格式打印ToolStripMenuItem;

		private ToolStripSeparator toolStripSeparator19;

		private ToolStripMenuItem 设置权限ToolStripMenuItem;

		private ToolStripMenuItem 高级ToolStripMenuItem;

		private ToolStripMenuItem excel导入ToolStripMenuItem;

		private ToolStripMenuItem 删除选定商品ToolStripMenuItem;

		private ToolStripSeparator toolStripSeparator2;

		private ToolStripMenuItem 查询重复条码ToolStripMenuItem;

		private ToolStripMenuItem 验证所有13位条码ToolStripMenuItem;

		private ToolStripMenuItem 打印条码ToolStripMenuItem;

		private ToolStripSeparator toolStripSeparator20;

		private ToolStripSeparator toolStripSeparator21;

		private ToolStripMenuItem 合并商品ToolStripMenuItem;

		private ToolStripMenuItem 选择行ToolStripMenuItem;

		private ToolStripSeparator toolStripSeparator22;

		private ToolStripMenuItem 选择模式ToolStripMenuItem;

		private ToolStripSeparator toolStripSeparator24;

		private ToolStripMenuItem 全部选择ToolStripMenuItem;

		private ToolStripMenuItem 全部取消ToolStripMenuItem;

		private ToolStripSeparator toolStripSeparator23;

		private ToolStripMenuItem 已选择列表ToolStripMenuItem;

		private ToolStripSeparator toolStripSeparator25;

		private ToolStripMenuItem 检查进价异常ToolStripMenuItem;

		private ToolStripMenuItem 检查销售价异常ToolStripMenuItem;

		private ToolStripMenuItem 以实际入库价调整进价ToolStripMenuItem;

		private ToolStripMenuItem 以实际发货价调整销售价ToolStripMenuItem;

		private ToolStripMenuItem 进行批量调价ToolStripMenuItem;

		private ToolStripMenuItem 销售收款汇总ToolStripMenuItem;

		private ToolStripMenuItem 高级ToolStripMenuItem1;

		private ToolStripMenuItem excel导入客户ToolStripMenuItem;

		private ToolStripSeparator toolStripSeparator26;

		private ToolStripMenuItem 邮件群发ToolStripMenuItem;

		private ToolStripSeparator toolStripSeparator27;

		private ToolStripMenuItem 期初应收款ToolStripMenuItem;

		private ToolStripMenuItem 查看缺货商品ToolStripMenuItem;

		private ToolStripMenuItem 销售品种分析ToolStripMenuItem;

		private ToolStripSeparator toolStripSeparator28;

		private ToolStripSeparator toolStripSeparator29;

		private ToolStripMenuItem 保存表格列的宽度ToolStripMenuItem;

		private ToolStripMenuItem 批量删除选定客户ToolStripMenuItem;

		private ToolStripSeparator toolStripSeparator30;

		private ToolStripButton toolStripButton3;

		/// <summary>
		/// Context menu for the member list (资料_会员表). Its delete entry is disabled in the designer
		/// setup.
		/// </summary>
		private ContextMenuStrip mvip;

		private ToolStripMenuItem toolStripMenuItem3;

		private ToolStripMenuItem toolStripMenuItem20;

		private ToolStripMenuItem toolStripMenuItem23;

		private ToolStripSeparator toolStripSeparator31;

		private ToolStripMenuItem toolStripMenuItem24;

		private ToolStripMenuItem toolStripMenuItem26;

		private ToolStripSeparator toolStripSeparator32;

		private ToolStripMenuItem toolStripMenuItem34;

		private ToolStripSeparator toolStripSeparator33;

		private ToolStripMenuItem 积分处理ToolStripMenuItem;

		private ToolStripMenuItem 打印标签ToolStripMenuItem;

		private ToolStripSeparator toolStripSeparator34;

		private ToolStripMenuItem 设置默认排序ToolStripMenuItem;

		private ToolStripSeparator toolStripSeparator35;

		private ToolStripMenuItem 设置默认排序ToolStripMenuItem1;

		private ToolStripMenuItem 未收款对账表ToolStripMenuItem;

		private ToolStripButton toolStripButton10;

		/// <summary>
		/// Context menu for the gift-card list (资料_购物卡). Its delete entry is hidden and has no
		/// handler.
		/// </summary>
		private ContextMenuStrip mgwk;

		private ToolStripMenuItem toolStripMenuItem15;

		private ToolStripMenuItem toolStripMenuItem40;

		private ToolStripMenuItem toolStripMenuItem42;

		private ToolStripSeparator toolStripSeparator36;

		private ToolStripMenuItem toolStripMenuItem47;

		private ToolStripMenuItem toolStripMenuItem48;

		private ToolStripSeparator toolStripSeparator38;

		private ToolStripMenuItem toolStripMenuItem49;

		private ToolStripMenuItem 查看禁用ToolStripMenuItem;

		private ToolStripMenuItem 查询明细ToolStripMenuItem;

		private ToolStripMenuItem 清空库存ToolStripMenuItem1;

		private ToolStripSeparator toolStripSeparator39;

		private ToolStripMenuItem 清空库存ToolStripMenuItem;

		private ToolStripSeparator toolStripSeparator40;

		private ToolStripMenuItem 批次库存ToolStripMenuItem;

		private ToolStripMenuItem 积分明细查询ToolStripMenuItem;

		private ToolStripSeparator toolStripSeparator41;

		private ToolStripMenuItem 购物卡充值ToolStripMenuItem;

		private ToolStripMenuItem 清除密码ToolStripMenuItem;

		private ToolStripSeparator toolStripSeparator37;

		private ToolStripMenuItem 进货付款汇总ToolStripMenuItem;

		/// <summary>
		/// setis names the list to open and must be a substring of one toolbar caption, for example
		/// "商品". Select mode is checked and locked when the setting already says 选定. go() then
		/// loads that list before the form's Load event has run.
		/// </summary>
		public name(string setis) {
			set = setis;
			InitializeComponent();
			if (lf.@set.商品资料双击模式 == "选定") {
				选择模式ToolStripMenuItem.Checked = true;
				选择模式ToolStripMenuItem.Enabled = false;
			}
			go();
		}

		/// <summary>
		/// Clicks every toolbar item whose caption contains set. PerformClick runs the same Click
		/// handler the user would. This reloads the list and repeats that handler's permission
		/// checks and condition dialogs.
		/// </summary>
		public void go() {
			for (int i = 0; i < toolStrip1.Items.Count; i++) {
				if (toolStrip1.Items[i].Text.IndexOf(set) > -1) {
					toolStrip1.Items[i].PerformClick();
				}
			}
		}

		/// <summary>
		/// Returns false and sets ok to false when the query text is empty, db_class reports not
		/// ok, or no DataView comes back. In those cases the grid keeps its previous binding. On
		/// success it rebinds dg1 and resets the search bar, tree, sums and mark state.
		/// </summary>
		private bool setdg(string str, string sc, ContextMenuStrip m) {
			splitContainer2.Panel2Collapsed = true;
			getsqlstr = str;
			dg1.ContextMenuStrip = m;
			gn.DropDown = m;
			// An empty query text for this key stops the load before any control is changed except
			// the menus and the side panel.
			string text = lf.getsql(getsqlstr);
			if (text == "") {
				ok = false;
				return false;
			}
			// Both spellings of the status test become us. With us = zt='禁用' only disabled rows
			// match. When us itself contains zt like '%查%', the second Replace also hits the copy
			// the first one inserted. For example, "zt like '%查%' and (jj<=0 or jj>dj1)" ends up
			// with its price test twice, which selects the same rows.
			text = text.Replace("zt='正常'", us);
			text = text.Replace("zt like '%查%'", us);
			// A non-empty lf.temp is spliced in as an extra condition after WHERE. An lf.edit
			// above 1 becomes a TOP n limit. For example, lf.edit = 200 turns SELECT into SELECT
			// top 200. lf.temp is cleared so the extra condition applies to one load only.
			if (str == "资料_商品表" && lf.temp != "") {
				text = text.Replace("WHERE", "WHERE " + lf.temp + " and ");
				if (lf.edit > 1) {
					text = text.Replace("SELECT", "SELECT top " + lf.edit);
				}
				lf.temp = "";
			}
			if (str == "资料_客户表" && lf.temp != "") {
				text = text.Replace("WHERE", "WHERE " + lf.temp + " and ");
				if (lf.edit > 1) {
					text = text.Replace("SELECT", "SELECT top " + lf.edit);
				}
				lf.temp = "";
			}
			// Users without 客户资料 or 所有 in lf.czqx see only customers whose yw equals their own
			// @czy.
			if (str == "资料_客户表" && !lf.czqx.Contains("客户资料") && !lf.czqx.Contains("所有")) {
				text = text.Replace("WHERE", "WHERE yw=@czy and ");
			}
			// Without 账户资料 or 所有, the account list is limited to names containing @czy. The
			// parameter is bound from lf.czy just below for every list, whether or not the text
			// uses it.
			if (str == "资料_账户表" && !lf.czqx.Contains("账户资料") && !lf.czqx.Contains("所有")) {
				text = text.Replace("WHERE", "WHERE mc like '%'+@czy+'%' and ");
			}
			db_class db_class = new db_class(text);
			db_class.add("czy", lf.czy);
			if (!db_class.ok) {
				ok = false;
				return false;
			}
			dv = db_class.GetDataView();
			if (dv == null) {
				ok = false;
				return false;
			}
			// The search bar and tree receive the view before the 标记 column exists.
			sc1.start(dv, sc);
			tree1.start(getsqlstr, dv);
			// The mark column is added to the table only once. Reloads that reuse a table that
			// already has it keep working. Its values are the strings "1" or "0", or empty.
			if (!dv.Table.Columns.Contains("标记")) {
				dv.Table.Columns.Add("标记");
			}
			// Clearing the columns lets binding regenerate them for the new list. The sum label
			// and selection sums are reset so totals from the previous list do not linger.
			dg1.Columns.Clear();
			lf.main.sum.Text = "";
			dg1.selesumis = false;
			// Products sum the columns named after the warehouses with bh 1 and bh 2. The same
			// db_class is reused with new command text. Two names A and B give the sum list "A,B".
			if (str == "资料_商品表") {
				db_class.cmd.CommandText = "select mc from ckb where bh=1";
				string oneString = db_class.GetOneString("");
				db_class.cmd.CommandText = "select mc from ckb where bh=2";
				string oneString2 = db_class.GetOneString("");
				dg1.SetSumList(getsqlstr, oneString + "," + oneString2, true);
			}
			if (str == "资料_客户表") {
				dg1.SetSumList(getsqlstr, "欠款余额,对账金额", true);
			}
			if (str == "资料_供应商表") {
				dg1.SetSumList(getsqlstr, "欠款余额", true);
			}
			if (str == "资料_账户表") {
				dg1.SetSumList(getsqlstr, "账户余额", true);
			}
			if (str == "资料_会员表") {
				dg1.SetSumList(getsqlstr, "积分", true);
			}
			// Bound only after SetSumList, so the sum setup is in place when the rows arrive.
			dg1.DataSource = dv;
			dg1.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
			Text = getsqlstr;
			// 标记 must stay hidden. It exists only for marking, filtering and painting.
			dg1.Columns["标记"].Visible = false;
			seleis = false;
			return true;
		}

		/// <summary>
		/// lf.temp and lf.edit are reset first. In 条件 mode the set_sp_tj dialog runs, and an
		/// lf.edit still 0 afterwards counts as cancel: the grid is emptied and the side panel
		/// hidden. 精简 mode loads the 资料_商品表2 query instead.
		/// </summary>
		private void toolStripButton1_Click(object sender, EventArgs e) {
			lf.temp = "";
			lf.edit = 0;
			if (lf.@set.商品资料查看方式 == "条件") {
				set_sp_tj set_sp_tj = new set_sp_tj();
				set_sp_tj.ShowDialog();
				Refresh();
				if (lf.edit == 0) {
					splitContainer2.Panel2Collapsed = true;
					dg1.DataSource = null;
					return;
				}
			}
			string set = ((!(lf.@set.商品资料查看方式 == "精简")) ? "资料_商品表" : "资料_商品表2");
			if (setdg(set, lf.@set.商品资料默认筛选内容, msp)) {
				// The panel is opened before dg1_CellEnter is called, because that handler returns
				// at once while Panel2 is collapsed. The layout is then read under 查询_商品表, the
				// same key 保存表格列的宽度 writes.
				if (lf.@set.商品资料子表显示内容 != "不使用") {
					splitContainer2.Panel2Collapsed = false;
					dg1_CellEnter(null, null);
				}
				lf.wzget("查询_商品表", dg1);
			}
		}

		/// <summary>
		/// Same cancel rule as products: in 弹窗 mode, an lf.edit still 0 after set_kh_tj means no
		/// load and an empty grid.
		/// </summary>
		private void toolStripButton2_Click(object sender, EventArgs e) {
			lf.temp = "";
			lf.edit = 0;
			if (lf.@set.客户选择方式 == "弹窗") {
				set_kh_tj set_kh_tj = new set_kh_tj();
				set_kh_tj.ShowDialog();
				Refresh();
				if (lf.edit == 0) {
					dg1.DataSource = null;
					return;
				}
			}
			setdg("资料_客户表", "名称", mkh);
		}

		/// <summary>
		/// The staff list is refused only when lf.czqx is empty. Any non-empty permission string
		/// passes here.
		/// </summary>
		private void toolStripButton4_Click(object sender, EventArgs e) {
			if (lf.czqx == "") {
				MessageBox.Show("没有足够的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			} else {
				setdg("资料_员工表", "姓名", myg);
			}
		}

		/// <summary>
		/// Opening the supplier list needs 供应商资料编辑 or 所有.
		/// </summary>
		private void toolStripButton5_Click(object sender, EventArgs e) {
			string text = "供应商资料编辑";
			if (!lf.czqx.Contains(text) && !lf.czqx.Contains("所有")) {
				MessageBox.Show("没有 [" + text + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			} else {
				setdg("资料_供应商表", "名称", mgys);
			}
		}

		/// <summary>
		/// No permission check here. setdg narrows accounts to the user's own names when 账户资料 or 所有
		/// is missing.
		/// </summary>
		private void toolStripButton7_Click(object sender, EventArgs e) {
			setdg("资料_账户表", "名称", mzh);
		}

		private void toolStripButton8_Click(object sender, EventArgs e) {
			if (lf.czqx == "") {
				MessageBox.Show("没有足够的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			} else {
				setdg("资料_收支表", "名称", mfy);
			}
		}

		private void toolStripButton6_Click(object sender, EventArgs e) {
			setdg("资料_仓库表", "类别", mck);
		}

		/// <summary>
		/// Keeps the tree pane between 100 and 400 pixels wide. A drag to 450 snaps back to 400,
		/// and a drag to 60 snaps to 100.
		/// </summary>
		private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e) {
			if (splitContainer1.SplitterDistance > 400) {
				splitContainer1.SplitterDistance = 400;
			}
			if (splitContainer1.SplitterDistance < 100) {
				splitContainer1.SplitterDistance = 100;
			}
		}

		private void toolStripButton9_Click(object sender, EventArgs e) {
			Close();
		}

		/// <summary>
		/// lf.edit is zeroed first. A non-zero value after the dialog closes means the editor
		/// saved, and it holds the new record's 编号. Each editor is shown only if its ok flag is
		/// set, otherwise it is closed unseen.
		/// </summary>
		private void add(object sender, EventArgs e) {
			lf.edit = 0;
			switch (getsqlstr) {
			case "资料_商品表": {
				editsp editsp = new editsp();
				if (editsp.ok) {
					editsp.ShowDialog();
				}
				else {
					editsp.Close();
				}
				break;
			}
			case "资料_商品表2": {
				editsp editsp = new editsp();
				if (editsp.ok) {
					editsp.ShowDialog();
				}
				else {
					editsp.Close();
				}
				break;
			}
			case "资料_收支表": {
				editfy editfy = new editfy();
				if (editfy.ok) {
					editfy.ShowDialog();
				}
				else {
					editfy.Close();
				}
				break;
			}
			case "资料_客户表": {
				editkh editkh = new editkh();
				if (editkh.ok) {
					editkh.ShowDialog();
				}
				else {
					editkh.Close();
				}
				break;
			}
			case "资料_供应商表": {
				editgys editgys = new editgys();
				if (editgys.ok) {
					editgys.ShowDialog();
				}
				else {
					editgys.Close();
				}
				break;
			}
			case "资料_账户表": {
				editzh editzh = new editzh();
				if (editzh.ok) {
					editzh.ShowDialog();
				}
				else {
					editzh.Close();
				}
				break;
			}
			case "资料_员工表": {
				edityg edityg = new edityg();
				if (edityg.ok) {
					edityg.ShowDialog();
				}
				else {
					edityg.Close();
				}
				break;
			}
			case "资料_仓库表": {
				editck editck = new editck();
				if (editck.ok) {
					editck.ShowDialog();
				}
				else {
					editck.Close();
				}
				break;
			}
			case "资料_会员表": {
				edit_vip edit_vip = new edit_vip();
				if (edit_vip.ok) {
					edit_vip.ShowDialog();
				}
				else {
					edit_vip.Close();
				}
				break;
			}
			case "资料_购物卡": {
				edit_gwk edit_gwk = new edit_gwk();
				if (edit_gwk.ok) {
					edit_gwk.ShowDialog();
				}
				else {
					edit_gwk.Close();
				}
				break;
			}
			}
			// A saved new record with lf.edit = 57 in the customer list gives set = "客户". go()
			// reloads the list, the earlier row filter is restored, and the row whose 编号 is 57
			// becomes current. The (int) cast needs 编号 to arrive as a boxed int.
			if (lf.edit != 0) {
				string rowFilter = dv.RowFilter;
				int num = lf.edit;
				set = getsqlstr.Substring(3, 2);
				// In 条件 viewing mode the product and customer lists are not reloaded. go() would
				// run the button handler again, which for products reopens the condition dialog.
				if (lf.@set.商品资料查看方式 == "条件" && (set == "商品" || set == "客户")) {
					return;
				}
				go();
				dv.RowFilter = rowFilter;
				for (int i = 0; i < dv.Count; i++) {
					if ((int)dg1["编号", i].Value == num) {
						dg1.CurrentCell = dg1[0, i];
						break;
					}
				}
			}
		}

		/// <summary>
		/// Unlike add and copy, the row to reselect is the edited row's own number, parsed from
		/// text, so any numeric 编号 type works. Nothing is done when no row is current.
		/// </summary>
		private void edit(object sender, EventArgs e) {
			if (dg1.CurrentRow == null) {
				return;
			}
			lf.edit = 0;
			int num = int.Parse(dg1.CurrentRow.Cells["编号"].Value.ToString());
			switch (getsqlstr) {
			case "资料_商品表": {
				editsp editsp = new editsp(num);
				if (editsp.ok) {
					editsp.ShowDialog();
				}
				else {
					editsp.Close();
				}
				break;
			}
			case "资料_商品表2": {
				editsp editsp = new editsp(num);
				if (editsp.ok) {
					editsp.ShowDialog();
				}
				else {
					editsp.Close();
				}
				break;
			}
			case "资料_收支表": {
				editfy editfy = new editfy(num);
				if (editfy.ok) {
					editfy.ShowDialog();
				}
				else {
					editfy.Close();
				}
				break;
			}
			case "资料_客户表": {
				editkh editkh = new editkh(num);
				if (editkh.ok) {
					editkh.ShowDialog();
				}
				else {
					editkh.Close();
				}
				break;
			}
			case "资料_会员表": {
				edit_vip edit_vip = new edit_vip(num);
				if (edit_vip.ok) {
					edit_vip.ShowDialog();
				}
				else {
					edit_vip.Close();
				}
				break;
			}
			case "资料_供应商表": {
				editgys editgys = new editgys(num);
				if (editgys.ok) {
					editgys.ShowDialog();
				}
				else {
					editgys.Close();
				}
				break;
			}
			case "资料_账户表": {
				editzh editzh = new editzh(num);
				if (editzh.ok) {
					editzh.ShowDialog();
				}
				else {
					editzh.Close();
				}
				break;
			}
			case "资料_员工表": {
				edityg edityg = new edityg(num);
				if (edityg.ok) {
					edityg.ShowDialog();
				}
				else {
					edityg.Close();
				}
				break;
			}
			case "资料_仓库表": {
				editck editck = new editck(num);
				if (editck.ok) {
					editck.ShowDialog();
				}
				else {
					editck.Close();
				}
				break;
			}
			case "资料_购物卡": {
				edit_gwk edit_gwk = new edit_gwk(num);
				if (edit_gwk.ok) {
					edit_gwk.ShowDialog();
				}
				else {
					edit_gwk.Close();
				}
				break;
			}
			}
			if (lf.edit != 0) {
				string rowFilter = dv.RowFilter;
				set = getsqlstr.Substring(3, 2);
				if (lf.@set.商品资料查看方式 == "条件" && (set == "商品" || set == "客户")) {
					return;
				}
				go();
				dv.RowFilter = rowFilter;
				for (int i = 0; i < dv.Count; i++) {
					if (int.Parse(dg1["编号", i].Value.ToString()) == num) {
						dg1.CurrentCell = dg1[0, i];
						break;
					}
				}
			}
		}

		/// <summary>
		/// Passing 1 as the second argument opens each editor seeded from the current record. Only
		/// products, customers and suppliers have a copy branch. For other lists lf.edit stays 0
		/// and nothing reloads. The copy's new number comes back in lf.edit.
		/// </summary>
		private void copy(object sender, EventArgs e) {
			lf.edit = 0;
			if (dg1.CurrentRow == null) {
				return;
			}
			int num = int.Parse(dg1.CurrentRow.Cells["编号"].Value.ToString());
			switch (getsqlstr) {
			case "资料_商品表": {
				editsp editsp = new editsp(num, 1);
				if (editsp.ok) {
					editsp.ShowDialog();
				}
				else {
					editsp.Close();
				}
				break;
			}
			case "资料_商品表2": {
				editsp editsp = new editsp(num, 1);
				if (editsp.ok) {
					editsp.ShowDialog();
				}
				else {
					editsp.Close();
				}
				break;
			}
			case "资料_客户表": {
				editkh editkh = new editkh(num, 1);
				if (editkh.ok) {
					editkh.ShowDialog();
				}
				else {
					editkh.Close();
				}
				break;
			}
			case "资料_供应商表": {
				editgys editgys = new editgys(num, 1);
				if (editgys.ok) {
					editgys.ShowDialog();
				}
				else {
					editgys.Close();
				}
				break;
			}
			}
			if (lf.edit != 0) {
				string rowFilter = dv.RowFilter;
				int num2 = lf.edit;
				set = getsqlstr.Substring(3, 2);
				if (lf.@set.商品资料查看方式 == "条件" && (set == "商品" || set == "客户")) {
					return;
				}
				go();
				dv.RowFilter = rowFilter;
				for (int i = 0; i < dv.Count; i++) {
					if ((int)dg1["编号", i].Value == num2) {
						dg1.CurrentCell = dg1[0, i];
						break;
					}
				}
			}
		}

		/// <summary>
		/// Kept empty. Double-click behaviour lives in dg1_CellMouseDoubleClick, which also knows
		/// the clicked row index.
		/// </summary>
		private void dg1_MouseDoubleClick(object sender, MouseEventArgs e) {
		}

		/// <summary>
		/// Export is refused when lf.czqx is empty.
		/// </summary>
		private void 导出Excel表格ToolStripMenuItem_Click(object sender, EventArgs e) {
			if (lf.czqx == "") {
				MessageBox.Show("没有足够的操作权限!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			new excelout(dg1);
		}

		/// <summary>
		/// Opens the column setup for the current list key. When it saves (lf.edit non-zero), the
		/// list is reloaded through the same caption match as go() and the filter is restored.
		/// Unlike add and edit, this reload does not skip 条件 mode.
		/// </summary>
		private void 设置输入列ToolStripMenuItem_Click(object sender, EventArgs e) {
			if (lf.czqx == "") {
				MessageBox.Show("没有足够的操作权限!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			lf.edit = 0;
			_ = new setwz(getsqlstr).ShowDialog();
			if (lf.edit != 0) {
				string rowFilter = dv.RowFilter;
				set = getsqlstr.Substring(3, 2);
				for (int i = 0; i < toolStrip1.Items.Count; i++) {
					if (toolStrip1.Items[i].Text.IndexOf(set) > -1) {
						toolStrip1.Items[i].PerformClick();
					}
				}
				dv.RowFilter = rowFilter;
			}
		}

		private void toolStripDropDownButton1_MouseEnter(object sender, EventArgs e) {
		}

		/// <summary>
		/// Members go through delkh because both lists share the khb table and its usage checks.
		/// Keys with no case, such as 资料_购物卡, do nothing.
		/// </summary>
		private void del(object sender, EventArgs e) {
			if (dg1.CurrentRow == null) {
				return;
			}
			int bhis = int.Parse(dg1.CurrentRow.Cells["编号"].Value.ToString());
			switch (getsqlstr) {
			case "资料_商品表":
				delsp(bhis);
				break;
			case "资料_商品表2":
				delsp(bhis);
				break;
			case "资料_客户表":
				delkh(bhis);
				break;
			case "资料_会员表":
				delkh(bhis);
				break;
			case "资料_收支表":
				delfy(bhis);
				break;
			case "资料_供应商表":
				delgys(bhis);
				break;
			case "资料_员工表":
				delyg(bhis);
				break;
			case "资料_仓库表":
				delck(bhis);
				break;
			case "资料_账户表":
				delzh(bhis);
				break;
			}
		}

		private void delsp(int bhis) {
			string text = "商品资料编辑";
			if (!lf.czqx.Contains(text) && !lf.czqx.Contains("所有")) {
				MessageBox.Show("没有 [" + text + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			db_class db_class = new db_class("select count(*)\r\n                    +(select count(*) from xsthdmx where hh=@bh)\r\n                    +(select count(*) from rkdmx where hh=@bh)\r\n                    +(select count(*) from cgddmx where hh=@bh)\r\n                    +(select count(*) from rkthdmx where hh=@bh)\r\n                    +(select count(*) from dbdmx where hh=@bh)\r\n                    +(select count(*) from sydmx where hh=@bh)\r\n                    +(select count(*) from pddmx where hh=@bh)\r\n                    +(select count(*) from zsdmx where hh=@bh)\r\n                    +(select count(*) from bjdmx where hh=@bh)\r\n                    from xsdmx where hh=@bh");
			db_class.add("bh", bhis);
			string text2 = db_class.GetOneString("0");
			if (text2 == null) {
				return;
			}
			if (int.Parse(text2) > 0) {
				MessageBox.Show(dg1.CurrentRow.Cells["品名"].Value.ToString() + " 已使用 " + text2 + " 次,不能删除!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			if (MessageBox.Show(dg1.CurrentRow.Cells["品名"].Value.ToString() + " 没有使用,是否确认删除?", lf.ts, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
				db_class.cmd.CommandText = "delete from spb where bh=" + bhis.ToString();
				if (db_class.GetRunRowNum() == 1) {
					dg1.Rows.Remove(dg1.CurrentRow);
					MessageBox.Show("删除成功!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				} else {
					MessageBox.Show("删除失败!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
		}

		/// <summary>
		/// Customer 1 is never deleted. Usage counts sales, returns, profit/loss, expense and
		/// receipt documents.
		/// </summary>
		private void delkh(int bhis) {
			string text = "客户资料编辑";
			if (!lf.czqx.Contains(text) && !lf.czqx.Contains("所有")) {
				MessageBox.Show("没有 [" + text + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			if (bhis == 1) {
				MessageBox.Show("不能删除第一客户! 请编辑或添加!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			db_class db_class = new db_class("select count(*)\r\n                    +(select count(*) from xsthd where kh=@bh)\r\n                    +(select count(*) from syd where kh=@bh)\r\n                    +(select count(*) from fymx where kh=@bh)\r\n                    +(select count(*) from khskd where kh=@bh)\r\n                    from xsd where kh=@bh");
			db_class.add("bh", bhis);
			string text2 = db_class.GetOneString("0");
			if (text2 == null) {
				return;
			}
			if (int.Parse(text2) > 0) {
				MessageBox.Show(dg1.CurrentRow.Cells["名称"].Value.ToString() + " 已使用 " + text2 + " 次,不能删除!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			} else {
				if (MessageBox.Show(dg1.CurrentRow.Cells["名称"].Value.ToString() + " 没有使用,是否确认删除?", lf.ts, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) {
					return;
				}
				db_class.cmd.CommandText = "delete from khb where bh=" + bhis.ToString();
				if (db_class.GetRunRowNum() == 1) {
					dg1.Rows.Remove(dg1.CurrentRow);
					MessageBox.Show("删除成功!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				} else {
					MessageBox.Show("删除失败!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
				// Customers whose zdbh pointed at this number get 0. This statement runs after
				// either outcome message, and only once the user has confirmed.
				db_class.cmd.CommandText = "update khb set zdbh=0 where zdbh=" + bhis.ToString();
				db_class.GetRunRowNum();
			}
		}

		/// <summary>
		/// Item 1 is protected. Usage counts fymx.fy and khskzr.zr. The confirmation defaults to
		/// No.
		/// </summary>
		private void delfy(int bhis) {
			string text = "收支资料编辑";
			if (!lf.czqx.Contains(text) && !lf.czqx.Contains("所有")) {
				MessageBox.Show("没有 [" + text + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			if (bhis == 1) {
				MessageBox.Show("不能删除唯一的收支名称! 请编辑或添加!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			db_class db_class = new db_class("select count(*)\r\n                                    +(select count(*) from khskzr where zr=@bh)\r\n                                    from fymx where fy=@bh");
			db_class.add("bh", bhis);
			string text2 = db_class.GetOneString("0");
			if (text2 == null) {
				return;
			}
			if (int.Parse(text2) > 0) {
				MessageBox.Show(dg1.CurrentRow.Cells["名称"].Value.ToString() + " 已使用 " + text2 + " 次,不能删除!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			if (MessageBox.Show(dg1.CurrentRow.Cells["名称"].Value.ToString() + " 没有使用,是否确认删除?", lf.ts, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes) {
				db_class.cmd.CommandText = "delete from fyb where bh=" + bhis.ToString();
				if (db_class.GetRunRowNum() == 1) {
					dg1.Rows.Remove(dg1.CurrentRow);
					MessageBox.Show("删除成功!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				} else {
					MessageBox.Show("删除失败!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
		}

		/// <summary>
		/// Supplier 1 is protected. Products whose spb.gys names the supplier also count as usage,
		/// so a supplier still set on any product cannot be deleted.
		/// </summary>
		private void delgys(int bhis) {
			string text = "供应商资料编辑";
			if (!lf.czqx.Contains(text) && !lf.czqx.Contains("所有")) {
				MessageBox.Show("没有 [" + text + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			if (bhis == 1) {
				MessageBox.Show("不能删除第一供应商! 请编辑或添加!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			db_class db_class = new db_class("select count(*)\r\n                    +(select count(*) from rkthd where gys=@bh)\r\n                    +(select count(*) from fymx where gys=@bh)\r\n                    +(select count(*) from spb where gys=@bh)\r\n                    +(select count(*) from fkd where gys=@bh)\r\n                    from rkd where gys=@bh");
			db_class.add("bh", bhis);
			string text2 = db_class.GetOneString("0");
			if (text2 == null) {
				return;
			}
			if (int.Parse(text2) > 0) {
				MessageBox.Show(dg1.CurrentRow.Cells["名称"].Value.ToString() + " 已使用 " + text2 + " 次,不能删除!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			if (MessageBox.Show(dg1.CurrentRow.Cells["名称"].Value.ToString() + " 没有使用,是否确认删除?", lf.ts, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
				db_class.cmd.CommandText = "delete from gys where bh=" + bhis.ToString();
				if (db_class.GetRunRowNum() == 1) {
					dg1.Rows.Remove(dg1.CurrentRow);
					MessageBox.Show("删除成功!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				} else {
					MessageBox.Show("删除失败!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
		}

		/// <summary>
		/// A row whose 姓名 is 管理员, and staff number 2, are refused before any query. Usage counts
		/// documents where the person appears as jsr, czy or sh.
		/// </summary>
		private void delyg(int bhis) {
			string text = "员工资料编辑";
			if (!lf.czqx.Contains(text) && !lf.czqx.Contains("所有")) {
				MessageBox.Show("没有 [" + text + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			if (dg1.CurrentRow.Cells["姓名"].Value.ToString() == "管理员") {
				MessageBox.Show("管理员不能删除!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			if (bhis == 2) {
				MessageBox.Show("不能删除第一操作员,请编辑或添加!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			db_class db_class = new db_class("select count(*)\r\n                    +(select count(*) from xsthd where jsr=@bh or czy=@bh or sh=@bh)\r\n                    +(select count(*) from rkd where jsr=@bh or czy=@bh or sh=@bh)\r\n                    +(select count(*) from rkthd where jsr=@bh or czy=@bh or sh=@bh)\r\n                    +(select count(*) from dbd where jsr=@bh or czy=@bh or sh=@bh)\r\n                    +(select count(*) from syd where jsr=@bh or czy=@bh or sh=@bh)\r\n                    +(select count(*) from fymx where jsr=@bh or czy=@bh or sh=@bh)\r\n                    from xsd where jsr=@bh or czy=@bh or sh=@bh");
			db_class.add("bh", bhis);
			string text2 = db_class.GetOneString("0");
			if (text2 == null) {
				return;
			}
			if (int.Parse(text2) > 0) {
				MessageBox.Show(dg1.CurrentRow.Cells["姓名"].Value.ToString() + " 已使用 " + text2 + " 次,不能删除!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			if (MessageBox.Show(dg1.CurrentRow.Cells["姓名"].Value.ToString() + " 没有使用,是否确认删除?", lf.ts, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
				db_class.cmd.CommandText = "delete from ygb where bh=" + bhis.ToString();
				if (db_class.GetRunRowNum() == 1) {
					dg1.Rows.Remove(dg1.CurrentRow);
					MessageBox.Show("删除成功!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				} else {
					MessageBox.Show("删除失败!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
		}

		/// <summary>
		/// Warehouse 1 is protected. Transfers count whether the warehouse is the ckint or the
		/// ckout side.
		/// </summary>
		private void delck(int bhis) {
			string text = "仓库资料编辑";
			if (!lf.czqx.Contains(text) && !lf.czqx.Contains("所有")) {
				MessageBox.Show("没有 [" + text + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			if (bhis == 1) {
				MessageBox.Show("不能删除第一仓库!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			db_class db_class = new db_class("select count(*)\r\n                    +(select count(*) from xsthd where ck=@bh)\r\n                    +(select count(*) from rkd where ck=@bh)\r\n                    +(select count(*) from rkthd where ck=@bh)\r\n                    +(select count(*) from dbd where ckint=@bh or ckout=@bh)\r\n                    +(select count(*) from syd where ck=@bh)\r\n                    +(select count(*) from pdd where ck=@bh)\r\n                    +(select count(*) from cgdd where ck=@bh)\r\n                    +(select count(*) from zsd where ck=@bh)\r\n                    from xsd where ck=@bh");
			db_class.add("bh", bhis);
			string text2 = db_class.GetOneString("0");
			if (text2 == null) {
				return;
			}
			if (int.Parse(text2) > 0) {
				MessageBox.Show(dg1.CurrentRow.Cells["名称"].Value.ToString() + " 已使用 " + text2 + " 次,不能删除!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			if (MessageBox.Show(dg1.CurrentRow.Cells["名称"].Value.ToString() + " 没有使用,是否确认删除?", lf.ts, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
				db_class.cmd.CommandText = "delete from ckb where bh=" + bhis.ToString();
				if (db_class.GetRunRowNum() == 1) {
					dg1.Rows.Remove(dg1.CurrentRow);
					MessageBox.Show("删除成功!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				} else {
					MessageBox.Show("删除失败!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
		}

		/// <summary>
		/// The permission tested here is 账户资料查看. Usage counts transfers on either side, sales
		/// documents and expense lines that name the account.
		/// </summary>
		private void delzh(int bhis) {
			string qx = "账户资料查看";
			if (!lf.czqx.Contains(qx) && !lf.czqx.Contains("所有")) {
				MessageBox.Show("没有 [" + qx + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			if (bhis == 1) {
				MessageBox.Show("不能删除第一账户! 请编辑或添加!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			db_class db_class = new db_class("select count(*)+(select count(*) from zzmx where zhout=@bh or zhint=@bh)+\r\n                                       (select count(*) from xsd where zh=@bh ) from fymx where zh=@bh");
			db_class.add("bh", bhis);
			string text = db_class.GetOneString("0");
			if (text == null) {
				return;
			}
			if (int.Parse(text) > 0) {
				MessageBox.Show(dg1.CurrentRow.Cells["名称"].Value.ToString() + " 已使用 " + text + " 次,不能删除!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			if (MessageBox.Show(dg1.CurrentRow.Cells["名称"].Value.ToString() + " 没有使用,是否确认删除?", lf.ts, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
				db_class.cmd.CommandText = "delete from zhb where bh=" + bhis.ToString();
				if (db_class.GetRunRowNum() == 1) {
					dg1.Rows.Remove(dg1.CurrentRow);
					MessageBox.Show("删除成功!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				} else {
					MessageBox.Show("删除失败!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
		}

		/// <summary>
		/// GetClipboardContent gives null when nothing can be copied, so the check avoids a null
		/// dereference. copy: true asks Windows to keep the text after the program exits.
		/// </summary>
		private void 复制选定行ToolStripMenuItem_Click(object sender, EventArgs e) {
			if (lf.czqx == "") {
				MessageBox.Show("没有足够的操作权限!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			} else if (dg1.CurrentCell != null && dg1.GetClipboardContent() != null) {
				Clipboard.SetDataObject(dg1.GetClipboardContent().GetText(), copy: true);
			}
		}

		/// <summary>
		/// For products the swap is the negated pattern not zt like '%查%', not zt='禁用'. The default
		/// us is restored right after the synchronous load.
		/// </summary>
		private void 查看禁用品名ToolStripMenuItem_Click(object sender, EventArgs e) {
			us = "not zt like '%查%'";
			setdg("资料_商品表", lf.@set.商品资料默认筛选内容, msp);
			us = "(zt like '%查%' or zt='正常')";
		}

		private void 查看禁用客户ToolStripMenuItem_Click(object sender, EventArgs e) {
			us = "zt='禁用'";
			setdg("资料_客户表", "名称", mkh);
			us = "(zt like '%查%' or zt='正常')";
		}

		private void 查看禁用供应商ToolStripMenuItem_Click(object sender, EventArgs e) {
			us = "zt='禁用'";
			setdg("资料_供应商表", "名称", mgys);
			us = "(zt like '%查%' or zt='正常')";
		}

		/// <summary>
		/// If the warehouse query fails, ok is set false and the rest is skipped. A warehouse with
		/// bh 3 and name X adds "(select convert(float,sl) from kcb where hh=spb.bh and ck=3 ) as
		/// X," to cklist. Rows follow bm, then bh.
		/// </summary>
		private void name_Load(object sender, EventArgs e) {
			DataView dataView = new db_class("select * from ckb where zt='正常' order by bm,bh").GetDataView();
			if (dataView == null) {
				ok = false;
				return;
			}
			for (int i = 0; i < dataView.Table.Rows.Count; i++) {
				string text = cklist;
				cklist = text + "(select convert(float,sl) from kcb where hh=spb.bh and ck=" + dataView.Table.Rows[i]["bh"].ToString() + " ) as " + dataView.Table.Rows[i]["mc"].ToString() + ",";
			}
			// With no permissions at all, copying from dg1 to the clipboard is switched off.
			if (lf.czqx == "") {
				dg1.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
			}
		}

		/// <summary>
		/// Returns early when there is no current cell, the side panel is collapsed, or more than
		/// one row is selected. That keeps rubber-band selections from running one query per row.
		/// </summary>
		private void dg1_CellEnter(object sender, DataGridViewCellEventArgs e) {
			if (dg1.CurrentCell == null || splitContainer2.Panel2Collapsed || dg1.SelectedRows.Count > 1) {
				return;
			}
			string value = dg1.CurrentCell.OwningRow.Cells["编号"].Value.ToString();
			string text = "";
			// 分仓库存 lists stock per warehouse from kcb for this product, with warehouse names
			// looked up in ckb.
			if (lf.@set.商品资料子表显示内容 == "分仓库存") {
				text = "SELECT (select(mc) from ckb where bh=kcb.ck) as 仓库, convert(float,sl) AS 库存 FROM kcb where hh=" + value + " order by ck ";
			}
			// 客户库存 lists khkcb stock held for customers whose fl or bumen contains 实销.
			if (lf.@set.商品资料子表显示内容 == "客户库存") {
				text = "SELECT (select(mc) from khb where bh=khkcb.kh) as 仓库, convert(float,sl) AS 库存 FROM khkcb where hh=" + value + " and (kh in (select bh from khb where fl like '%实销%' or bumen like '%实销%' )) order by kh ";
			}
			// 批次库存 sums quantity per batch pc over the text of lf.SqlPc, which replaces the 批次明细表
			// placeholder. The row number is also bound as @hhis.
			if (lf.@set.商品资料子表显示内容 == "批次库存") {
				text = "select pc as 仓库,convert(float,sum(sl)) as 库存 from ( 批次明细表 ) as PCB group by pc ";
				text = text.Replace("批次明细表", lf.SqlPc);
			}
			db_class db_class = new db_class(text);
			db_class.add("hhis", value);
			if (!db_class.ok) {
				return;
			}
			// lf.AddSum gets the table before binding. dg2's fixed 仓库 and 库存 columns pick up the
			// aliased columns.
			DataView dataView = db_class.GetDataView();
			if (dataView != null) {
				lf.AddSum(dataView.Table);
				dg2.DataSource = dataView;
				dg2.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
			}
		}

		private void 查看库存明细ToolStripMenuItem_Click(object sender, EventArgs e) {
			if (lf.czqx == "") {
				MessageBox.Show("没有足够的操作权限!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			if (dg1.CurrentCell != null) {
				int bhis = int.Parse(dg1.CurrentCell.OwningRow.Cells["编号"].Value.ToString());
				bb_kc_mx bb_kc_mx = new bb_kc_mx(bhis);
				bb_kc_mx.AutoSetSize(base.MdiParent);
				bb_kc_mx.Show();
			}
		}

		private void excel导入ToolStripMenuItem_Click(object sender, EventArgs e) {
			editspin editspin = new editspin();
			editspin.AutoSetSize(base.MdiParent);
			if (editspin.ok) {
				editspin.Show();
				if (lf.edit == 1) {
					setdg("资料_商品表", lf.@set.商品资料默认筛选内容, msp);
				}
			} else {
				editspin.Close();
			}
		}

		/// <summary>
		/// Uses SelectedRows, not the 标记 marks. A product in use is skipped without a message, so 5
		/// selected with 2 in use deletes 3. A null usage count stops the loop with no final
		/// message and no reload.
		/// </summary>
		private void 删除选定商品ToolStripMenuItem_Click(object sender, EventArgs e) {
			string text = "商品资料编辑";
			if (!lf.czqx.Contains(text) && !lf.czqx.Contains("所有")) {
				MessageBox.Show("没有 [" + text + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			if (dg1.CurrentCell == null) {
				return;
			}
			int count = dg1.SelectedRows.Count;
			string text2 = "是否确定删除选定的 " + count + " 个商品?";
			text2 += "\n\n如果商品被使用过,将被忽略!";
			if (MessageBox.Show(text2, lf.ts, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) {
				return;
			}
			for (int i = 0; i < count; i++) {
				int num = (int)dg1.SelectedRows[i].Cells["编号"].Value;
				db_class db_class = new db_class("select count(*)\r\n                        +(select count(*) from xsthdmx where hh=@bh)\r\n                        +(select count(*) from cgddmx where hh=@bh)\r\n                        +(select count(*) from rkdmx where hh=@bh)\r\n                        +(select count(*) from rkthdmx where hh=@bh)\r\n                        +(select count(*) from dbdmx where hh=@bh)\r\n                        +(select count(*) from sydmx where hh=@bh)\r\n                        +(select count(*) from pddmx where hh=@bh)\r\n                        +(select count(*) from zsdmx where hh=@bh)\r\n                        +(select count(*) from bjdmx where hh=@bh)\r\n                        from xsdmx where hh=@bh");
				db_class.add("bh", num);
				string text3 = db_class.GetOneString("0");
				if (text3 == null) {
					return;
				}
				if (int.Parse(text3) <= 0) {
					db_class.cmd.CommandText = "delete from spb where bh=" + num.ToString();
					if (db_class.GetRunRowNum() != 1) {
						MessageBox.Show("删除失败! 编号:" + num.ToString(), lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					}
				}
			}
			MessageBox.Show("完成操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			// Reloads with the default filter so the deleted products disappear.
			setdg("资料_商品表", lf.@set.商品资料默认筛选内容, msp);
		}

		private void 查看禁用员工_Click(object sender, EventArgs e) {
			us = "zt='禁用'";
			setdg("资料_员工表", "姓名", myg);
			us = "(zt like '%查%' or zt='正常')";
		}

		private void 查看禁用收支_Click(object sender, EventArgs e) {
			us = "zt='禁用'";
			setdg("资料_收支表", "名称", mfy);
			us = "(zt like '%查%' or zt='正常')";
		}

		private void 查看禁用账户_Click(object sender, EventArgs e) {
			us = "zt='禁用'";
			setdg("资料_账户表", "名称", mzh);
			us = "(zt like '%查%' or zt='正常')";
		}

		private void 明细对账单ToolStripMenuItem_Click(object sender, EventArgs e) {
			if (dg1.CurrentCell != null) {
				int bhis = int.Parse(dg1.CurrentCell.OwningRow.Cells["编号"].Value.ToString());
				bb_kh_mx bb_kh_mx = new bb_kh_mx(bhis);
				bb_kh_mx.AutoSetSize(base.MdiParent);
				if (bb_kh_mx.ok) {
					bb_kh_mx.Show();
				} else {
					bb_kh_mx.Close();
				}
			}
		}

		private void 现金日记账ToolStripMenuItem_Click(object sender, EventArgs e) {
			if (dg1.CurrentCell != null) {
				int bhis = int.Parse(dg1.CurrentCell.OwningRow.Cells["编号"].Value.ToString());
				bb_xj_mx bb_xj_mx = new bb_xj_mx(bhis, isbb: true);
				bb_xj_mx.AutoSetSize(base.MdiParent);
				if (bb_xj_mx.ok) {
					bb_xj_mx.Show();
				} else {
					bb_xj_mx.Close();
				}
			}
		}

		private void 明细对账表ToolStripMenuItem_Click(object sender, EventArgs e) {
			if (dg1.CurrentCell != null) {
				int bhis = int.Parse(dg1.CurrentCell.OwningRow.Cells["编号"].Value.ToString());
				bb_gys_mx bb_gys_mx = new bb_gys_mx(bhis);
				bb_gys_mx.AutoSetSize(base.MdiParent);
				if (bb_gys_mx.ok) {
					bb_gys_mx.Show();
				} else {
					bb_gys_mx.Close();
				}
			}
		}

		/// <summary>
		/// The file dialog starts in the 打印模板 folder under the working directory and lists .xls
		/// files whose names contain 商品. ExcelPrint gets the whole grid.
		/// </summary>
		private void 选择格式打印ToolStripMenuItem_Click(object sender, EventArgs e) {
			if (dg1.CurrentCell == null) {
				return;
			}
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.InitialDirectory = Environment.CurrentDirectory + "\\打印模板";
			openFileDialog.Filter = "商品表Excel模板|*商品*.xls";
			openFileDialog.FilterIndex = 2;
			openFileDialog.RestoreDirectory = true;
			if (openFileDialog.ShowDialog() == DialogResult.OK) {
				Refresh();
				string excelname = openFileDialog.FileName;
				ExcelPrint excelPrint = new ExcelPrint();
				excelPrint.Excelname = excelname;
				excelPrint.dgis = dg1;
				excelPrint.start();
			}
		}

		private void 设置权限ToolStripMenuItem_Click(object sender, EventArgs e) {
			setqx setqx = new setqx();
			if (setqx.ok) {
				setqx.ShowDialog();
			}
		}

		/// <summary>
		/// us selects products whose tm occurs more than once in spb. An empty grid means no
		/// duplicates. Otherwise sorting on 条码 puts equal codes next to each other.
		/// </summary>
		private void 查询重复条码ToolStripMenuItem_Click(object sender, EventArgs e) {
			us = "tm in (select tm as nn from spb group by tm HAVING count(*)>1)";
			setdg("资料_商品表", lf.@set.商品资料默认筛选内容, msp);
			us = "(zt like '%查%' or zt='正常')";
			if (dg1.Rows.Count == 0) {
				MessageBox.Show("检查完成! 未发现条码重复!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			if (dg1.Columns.Contains("条码")) {
				dv.Sort = "条码";
			}
			MessageBox.Show("检查完成! 表中显示的商品条码重复,请检查!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		/// <summary>
		/// Only 13-character codes are checked, all others are skipped. Each is compared with what
		/// lf.GetTm13 returns for its first 12 characters. On a mismatch the cursor moves to that
		/// cell and the user chooses whether to go on.
		/// </summary>
		private void 验证所有13位条码ToolStripMenuItem_Click(object sender, EventArgs e) {
			if (!dg1.Columns.Contains("条码")) {
				MessageBox.Show("不存在条码列,无法检查!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			for (int i = 0; i < dg1.Rows.Count; i++) {
				string text = lf.dgcell_c(dg1["条码", i]);
				if (text.Length == 13) {
					string tm = lf.GetTm13(text.Substring(0, 12));
					if (text != tm) {
						dg1.CurrentCell = dg1["条码", i];
						if (MessageBox.Show("检查到错误!光标已定位此行!是否继续检查? ", lf.ts, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No) {
							return;
						}
					}
				}
			}
			MessageBox.Show("检查完成!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		private void 打印条码ToolStripMenuItem_Click(object sender, EventArgs e) {
			if (!dg1.Columns.Contains("条码")) {
				MessageBox.Show("表格中不存在条码列 !", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			if (!dg1.Columns.Contains(lf.@set.价格1名称)) {
				MessageBox.Show("表格中不存在价格列 !", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			// With no selected rows, the marked rows are printed. The grid is filtered to 标记='1',
			// and each visible row adds barcode, name and price text to pos_tm_prn's grid. With
			// rows selected, pos_tm_prn receives only dg1.
			if (dg1.SelectedRows.Count == 0) {
				dv.RowFilter = "标记='1'";
				pos_tm_prn pos_tm_prn = new pos_tm_prn(dg1);
				Random random = new Random();
				for (int i = 0; i < dg1.Rows.Count; i++) {
					string text = lf.dgcell_c(dg1.Rows[i].Cells["条码"]);
					string item = lf.dgcell_c(dg1.Rows[i].Cells[lf.@set.价格1名称]);
					// A positive 价格加密串长度 N replaces the price text with N random digits and the
					// result of lf.SubRight(..., 6) on ten zeros plus the price in cents. With N =
					// 2 and price 12.5, cents is "1250" and the padded text is "00000000001250".
					int num = int.Parse(lf.@set.价格加密串长度);
					if (num > 0) {
						string text2 = "";
						for (int j = 0; j < num; j++) {
							int num2 = random.Next(10);
							text2 += num2;
						}
						decimal num3 = lf.dgcell_n(dg1.Rows[i].Cells[lf.@set.价格1名称]);
						item = text2 + lf.SubRight("0000000000" + (num3 * 100m).ToString("F0"), 6);
					}
					string item2 = lf.dgcell_c(dg1.Rows[i].Cells["品名"]);
					pos_tm_prn.dg1.Rows.Add(text, item2, item);
				}
				if (pos_tm_prn.ok) {
					pos_tm_prn.ShowDialog();
				} else {
					pos_tm_prn.Close();
				}
				// After printing every mark is reset to "0". The 标记='1' filter is still in place,
				// so the rows drop out of view.
				全部取消ToolStripMenuItem_Click(null, null);
			} else {
				pos_tm_prn pos_tm_prn = new pos_tm_prn(dg1);
				if (pos_tm_prn.ok) {
					pos_tm_prn.ShowDialog();
				} else {
					pos_tm_prn.Close();
				}
			}
		}

		/// <summary>
		/// lf.edit is zeroed before the dialog. A positive value afterwards means products were
		/// merged, so the product list is reloaded.
		/// </summary>
		private void 合并商品ToolStripMenuItem_Click(object sender, EventArgs e) {
			set_sp_change set_sp_change = new set_sp_change();
			lf.edit = 0;
			if (set_sp_change.ok) {
				set_sp_change.ShowDialog();
			} else {
				set_sp_change.Close();
			}
			if (lf.edit > 0) {
				setdg("资料_商品表", lf.@set.商品资料默认筛选内容, msp);
			}
		}

		/// <summary>
		/// Header double-clicks (RowIndex below 0) are ignored. In 选定 mode on either product key,
		/// the row's 标记 toggles between "1" and "0" and the row is deselected so the mark colour
		/// shows. Otherwise the row opens in the editor.
		/// </summary>
		private void dg1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e) {
			if (dg1.CurrentRow == null || e.RowIndex < 0) {
				return;
			}
			if (lf.@set.商品资料双击模式 == "选定" && getsqlstr.Contains("资料_商品表")) {
				DataRowView dataRowView = (DataRowView)dg1.Rows[e.RowIndex].DataBoundItem;
				if (dataRowView.Row["标记"].ToString() != "1") {
					dataRowView.Row["标记"] = "1";
				} else {
					dataRowView.Row["标记"] = "0";
				}
				dg1.CurrentRow.Selected = false;
				seleis = true;
			} else {
				edit(sender, EventArgs.Empty);
			}
		}

		/// <summary>
		/// While seleis is true, each paint recolours every row. Marked rows turn PowderBlue.
		/// Unmarked rows with a null Tag go back to white or (237,242,250) on alternate rows,
		/// matching the designer's alternating style. Rows carrying a Tag keep their colour.
		/// </summary>
		private void dg1_Paint(object sender, PaintEventArgs e) {
			if (!seleis) {
				return;
			}
			for (int i = 0; i < dg1.Rows.Count; i++) {
				DataRowView dataRowView = (DataRowView)dg1.Rows[i].DataBoundItem;
				if (dataRowView.Row["标记"].ToString() == "1") {
					dg1.Rows[i].DefaultCellStyle.BackColor = Color.PowderBlue;
				} else if (dg1.Rows[i].Tag == null) {
					if (i % 2 == 0) {
						dg1.Rows[i].DefaultCellStyle.BackColor = Color.White;
					} else {
						dg1.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(237, 242, 250);
					}
				}
			}
		}

		/// <summary>
		/// This only turns select mode on. The constructor also locks the item when the setting is
		/// already 选定.
		/// </summary>
		private void 选择模式ToolStripMenuItem_Click(object sender, EventArgs e) {
			lf.@set.商品资料双击模式 = "选定";
			选择模式ToolStripMenuItem.Checked = true;
		}

		/// <summary>
		/// Leaves only marked rows visible. The filter stays until something resets dv.RowFilter or
		/// the list is reloaded.
		/// </summary>
		private void 已选择列表ToolStripMenuItem_Click(object sender, EventArgs e) {
			dv.RowFilter = "标记='1'";
		}

		/// <summary>
		/// Marks only rows visible under the current filter, because dg1.Rows follows dv.
		/// </summary>
		private void 全部选择ToolStripMenuItem_Click(object sender, EventArgs e) {
			int count = dg1.Rows.Count;
			for (int i = 0; i < count; i++) {
				DataRowView dataRowView = (DataRowView)dg1.Rows[i].DataBoundItem;
				dataRowView.Row["标记"] = "1";
			}
			seleis = true;
		}

		/// <summary>
		/// Runs from the last row to the first. Under a 标记='1' filter each unmarked row leaves the
		/// view, and going backwards keeps the indices still to be visited valid.
		/// </summary>
		private void 全部取消ToolStripMenuItem_Click(object sender, EventArgs e) {
			int count = dg1.Rows.Count;
			for (int num = count - 1; num >= 0; num--) {
				DataRowView dataRowView = (DataRowView)dg1.Rows[num].DataBoundItem;
				dataRowView.Row["标记"] = "0";
			}
		}

		/// <summary>
		/// Lists active products with a purchase price jj of zero or less, or above the first sale
		/// price dj1. An empty result is reported as no problems.
		/// </summary>
		private void 检查进价异常ToolStripMenuItem_Click(object sender, EventArgs e) {
			us = "zt like '%查%' and (jj<=0 or jj>dj1)";
			setdg("资料_商品表", lf.@set.商品资料默认筛选内容, msp);
			us = "(zt like '%查%' or zt='正常')";
			if (dg1.Rows.Count == 0) {
				MessageBox.Show("检查完成! 未发现异常!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			MessageBox.Show("检查完成! 表中显示无进价,或者进价高于销售价的商品!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		/// <summary>
		/// Same check from the sale-price side: dj1 of zero or less, or jj above dj1.
		/// </summary>
		private void 检查销售价异常ToolStripMenuItem_Click(object sender, EventArgs e) {
			us = "zt like '%查%' and (dj1<=0 or jj>dj1)";
			setdg("资料_商品表", lf.@set.商品资料默认筛选内容, msp);
			us = "(zt like '%查%' or zt='正常')";
			if (dg1.Rows.Count == 0) {
				MessageBox.Show("检查完成! 未发现异常!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			MessageBox.Show("检查完成! 表中显示无销售价,或者进价高于销售价的商品!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		private void 以实际入库价调整进价ToolStripMenuItem_Click(object sender, EventArgs e) {
			set_jj set_jj = new set_jj();
			if (set_jj.ok) {
				set_jj.ShowDialog();
			} else {
				set_jj.Close();
			}
		}

		private void 以实际发货价调整销售价ToolStripMenuItem_Click(object sender, EventArgs e) {
			set_xsj set_xsj = new set_xsj();
			set_xsj.ShowDialog();
		}

		private void 进行批量调价ToolStripMenuItem_Click(object sender, EventArgs e) {
			main.商品批量调价ToolStripMenuItem_Click(null, null);
		}

		/// <summary>
		/// When the grid is narrowed (row filter, popup selection, no permissions, or no 客户资料/所有),
		/// the report gets the visible 编号 values in cxtj. Rows 3, 8 and 12 give "3,8,12", with the
		/// trailing comma trimmed. Otherwise cxtj is left unset.
		/// </summary>
		private void 销售收款汇总ToolStripMenuItem_Click(object sender, EventArgs e) {
			bb_kh_sum bb_kh_sum = new bb_kh_sum(true);
			bb_kh_sum.AutoSetSize(main);
			if (dv.RowFilter != "" || lf.@set.客户选择方式 == "弹窗" || lf.czqx == "" || (!lf.czqx.Contains("客户资料") && !lf.czqx.Contains("所有"))) {
				string text = "";
				for (int i = 0; i < dg1.Rows.Count; i++) {
					string text2 = lf.dgcell_c(dg1["编号", i]);
					if (!(text2 == "")) {
						text = text + text2 + ",";
					}
				}
				if (text != "") {
					text = text.Substring(0, text.Length - 1);
				}
				bb_kh_sum.cxtj = text;
			}
			if (bb_kh_sum.ok) {
				bb_kh_sum.Show();
			} else {
				bb_kh_sum.Close();
			}
		}

		private void excel导入客户ToolStripMenuItem_Click(object sender, EventArgs e) {
			main.excel导入客户ToolStripMenuItem_Click(null, null);
		}

		private void 邮件群发ToolStripMenuItem_Click(object sender, EventArgs e) {
			main.邮件群发ToolStripMenuItem_Click(null, null);
		}

		private void 期初应收款ToolStripMenuItem_Click(object sender, EventArgs e) {
			main.期初应收款ToolStripMenuItem_Click(null, null);
		}

		/// <summary>
		/// For labels the grid needs only the first price column. 品名 is read unconditionally. With
		/// no rows selected, marked rows are printed and the marks are reset afterwards, as in
		/// barcode printing.
		/// </summary>
		private void 打印标签ToolStripMenuItem_Click(object sender, EventArgs e) {
			if (!dg1.Columns.Contains(lf.@set.价格1名称)) {
				MessageBox.Show("表格中不存在价格列 !", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			if (dg1.SelectedRows.Count == 0) {
				dv.RowFilter = "标记='1'";
				Ftm ftm = new Ftm(dg1);
				string item = "";
				string item2 = "";
				string item3 = "";
				string item4 = "";
				string item5 = "";
				string item6 = "";
				string item7 = "";
				string item8 = "";
				string item9 = "";
				string item10 = "";
				string item11 = "";
				string item12 = "";
				// A column missing from the grid leaves its field empty for every row, and a
				// missing 数量 becomes "1". Each row is added in the order barcode, name, price 1,
				// quantity, unit, spec, origin, code, alias, remark, price 1, price 2.
				for (int i = 0; i < dg1.Rows.Count; i++) {
					if (dg1.Columns.Contains("条码")) {
						item = lf.dgcell_c(dg1.Rows[i].Cells["条码"]);
					}
					if (dg1.Columns.Contains(lf.@set.价格1名称)) {
						item2 = lf.dgcell_c(dg1.Rows[i].Cells[lf.@set.价格1名称]);
					}
					item3 = lf.dgcell_c(dg1.Rows[i].Cells["品名"]);
					item4 = ((!dg1.Columns.Contains("数量")) ? "1" : lf.dgcell_c(dg1.Rows[i].Cells["数量"]));
					if (dg1.Columns.Contains("规格")) {
						item5 = lf.dgcell_c(dg1.Rows[i].Cells["规格"]);
					}
					if (dg1.Columns.Contains("单位")) {
						item12 = lf.dgcell_c(dg1.Rows[i].Cells["单位"]);
					}
					if (dg1.Columns.Contains("产地")) {
						item9 = lf.dgcell_c(dg1.Rows[i].Cells["产地"]);
					}
					if (dg1.Columns.Contains("编码")) {
						item8 = lf.dgcell_c(dg1.Rows[i].Cells["编码"]);
					}
					if (dg1.Columns.Contains("别名")) {
						item7 = lf.dgcell_c(dg1.Rows[i].Cells["别名"]);
					}
					if (dg1.Columns.Contains("备注")) {
						item10 = lf.dgcell_c(dg1.Rows[i].Cells["备注"]);
					}
					if (dg1.Columns.Contains(lf.@set.价格1名称)) {
						item6 = lf.dgcell_c(dg1.Rows[i].Cells[lf.@set.价格1名称]);
					}
					if (dg1.Columns.Contains(lf.@set.价格2名称)) {
						item11 = lf.dgcell_c(dg1.Rows[i].Cells[lf.@set.价格2名称]);
					}
					ftm.dg1.Rows.Add(item, item3, item2, item4, item12, item5, item9, item8, item7, item10, item6, item11);
				}
				if (ftm.ok) {
					ftm.ShowDialog();
				} else {
					ftm.Close();
				}
				全部取消ToolStripMenuItem_Click(null, null);
				return;
			}
			Ftm ftm2 = new Ftm(dg1);
			if (ftm2.ok) {
				ftm2.ShowDialog();
			} else {
				ftm2.Close();
			}
		}

		/// <summary>
		/// Lists active products whose total kcb quantity, 0 when there are no stock rows, is at or
		/// below kcxx.
		/// </summary>
		private void 查看缺货商品ToolStripMenuItem_Click(object sender, EventArgs e) {
			us = "zt like '%查%' and (select isnull(sum(sl),0) from kcb where hh=spb.bh)<=kcxx";
			setdg("资料_商品表", lf.@set.商品资料默认筛选内容, msp);
			us = "(zt like '%查%' or zt='正常')";
		}

		private void 销售品种分析ToolStripMenuItem_Click(object sender, EventArgs e) {
			if (dg1.CurrentRow != null) {
				int bh = int.Parse(dg1.CurrentRow.Cells["编号"].Value.ToString());
				bb_kh_sp bb_kh_sp = new bb_kh_sp();
				bb_kh_sp.bh = bh;
				bb_kh_sp.AutoSetSize(main);
				if (bb_kh_sp.ok) {
					bb_kh_sp.Show();
				} else {
					bb_kh_sp.Close();
				}
			}
		}

		/// <summary>
		/// The layout is always stored under 查询_商品表, which toolStripButton1_Click reads back,
		/// whichever list is on screen.
		/// </summary>
		private void 保存表格列的宽度ToolStripMenuItem_Click(object sender, EventArgs e) {
			if (lf.czqx == "") {
				MessageBox.Show("没有足够的操作权限!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			lf.wzsave("查询_商品表", dg1);
			MessageBox.Show("保存列宽度成功!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		/// <summary>
		/// Same rules as the single customer delete: customer 1 is skipped, customers in use are
		/// skipped silently, and zdbh references to each deleted number are reset to 0.
		/// </summary>
		private void 批量删除选定客户ToolStripMenuItem_Click(object sender, EventArgs e) {
			string text = "客户资料编辑";
			if (!lf.czqx.Contains(text) && !lf.czqx.Contains("所有")) {
				MessageBox.Show("没有 [" + text + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			if (dg1.CurrentCell == null) {
				return;
			}
			int count = dg1.SelectedRows.Count;
			string text2 = "是否确定删除选定的 " + count + " 个客户?";
			text2 += "\n\n如果客户被使用过,将被忽略!";
			if (MessageBox.Show(text2, lf.ts, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) {
				return;
			}
			for (int i = 0; i < count; i++) {
				int num = (int)dg1.SelectedRows[i].Cells["编号"].Value;
				if (num != 1) {
					db_class db_class = new db_class("select count(*)\r\n                    +(select count(*) from xsthd where kh=@bh)\r\n                    +(select count(*) from syd where kh=@bh)\r\n                    +(select count(*) from fymx where kh=@bh)\r\n                    +(select count(*) from khskd where kh=@bh)\r\n                    from xsd where kh=@bh");
					db_class.add("bh", num);
					string text3 = db_class.GetOneString("0");
					if (text3 == null) {
						return;
					}
					if (int.Parse(text3) <= 0) {
						db_class.cmd.CommandText = "delete from khb where bh=" + num.ToString();
						if (db_class.GetRunRowNum() != 1) {
							MessageBox.Show("删除失败! 编号:" + num.ToString(), lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
						}
						db_class.cmd.CommandText = "update khb set zdbh=0 where zdbh=" + num.ToString();
						db_class.GetRunRowNum();
					}
				}
			}
			MessageBox.Show("完成操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			setdg("资料_客户表", "名称", mkh);
		}

		/// <summary>
		/// Opens stock detail for the current product, limited to the 仓库 text of the clicked
		/// side-grid row. A row whose text is 合计 opens nothing.
		/// </summary>
		private void dg2_MouseDoubleClick(object sender, MouseEventArgs e) {
			if (dg1.CurrentCell != null && dg2.CurrentCell != null) {
				int bhis = (int)dg1.CurrentRow.Cells["编号"].Value;
				string text = lf.dgcell_c(dg2.CurrentRow.Cells["仓库"]);
				if (!(text == "合计")) {
					if (dg1.CurrentCell == null) {
						return;
					}
					bb_kc_mx bb_kc_mx = new bb_kc_mx(bhis, text);
					bb_kc_mx.AutoSetSize(base.MdiParent);
					bb_kc_mx.Show();
				}
			}
		}

		private void toolStripButton3_Click(object sender, EventArgs e) {
			if (lf.czqx == "") {
				MessageBox.Show("没有足够的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			} else {
				setdg("资料_会员表", "卡号", mvip);
			}
		}

		private void toolStripMenuItem24_Click(object sender, EventArgs e) {
		}

		/// <summary>
		/// Point entry for the current member. lf.edit is zeroed first, but nothing here reloads
		/// afterwards.
		/// </summary>
		private void 积分处理ToolStripMenuItem_Click(object sender, EventArgs e) {
			if (dg1.CurrentRow == null) {
				return;
			}
			int num = (int)dg1.CurrentRow.Cells["编号"].Value;
			lf.edit = 0;
			input_jf input_jf = new input_jf(num);
			if (input_jf.ok) {
				input_jf.ShowDialog();
			} else {
				input_jf.Close();
			}
		}

		/// <summary>
		/// Both sort commands open setall in the 功能设置 group, one with the product key and one with
		/// the customer key.
		/// </summary>
		private void 设置默认排序ToolStripMenuItem_Click(object sender, EventArgs e) {
			_ = new setall("功能设置", "商品表默认排序").ShowDialog();
		}

		private void 设置默认排序ToolStripMenuItem1_Click(object sender, EventArgs e) {
			_ = new setall("功能设置", "客户表默认排序").ShowDialog();
		}

		private void 未收款对账表ToolStripMenuItem_Click(object sender, EventArgs e) {
			if (dg1.CurrentCell != null) {
				int bh = int.Parse(dg1.CurrentCell.OwningRow.Cells["编号"].Value.ToString());
				bb_khdz bb_khdz = new bb_khdz(bh);
				bb_khdz.AutoSetSize(base.MdiParent);
				if (bb_khdz.ok) {
					bb_khdz.Show();
				} else {
					bb_khdz.Close();
				}
			}
		}

		private void toolStripButton10_Click(object sender, EventArgs e) {
			if (lf.czqx == "") {
				MessageBox.Show("没有足够的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			} else {
				setdg("资料_购物卡", "卡号", mgwk);
			}
		}

		private void 查看禁用ToolStripMenuItem_Click(object sender, EventArgs e) {
			us = "zt='禁用'";
			setdg("资料_购物卡", "卡号", mgwk);
			us = "(zt like '%查%' or zt='正常')";
		}

		private void 查询明细ToolStripMenuItem_Click(object sender, EventArgs e) {
			if (dg1.CurrentCell != null) {
				string mxk_bh = dg1.CurrentCell.OwningRow.Cells["卡号"].Value.ToString();
				bb_gwk_mx bb_gwk_mx = new bb_gwk_mx(mxk_bh);
				bb_gwk_mx.AutoSetSize(base.MdiParent);
				if (bb_gwk_mx.ok) {
					bb_gwk_mx.Show();
				} else {
					bb_gwk_mx.Close();
				}
			}
		}

		/// <summary>
		/// Clearing stock needs 所有. The warehouse is the current row's 编号, and only kcb rows with
		/// non-zero sl are read.
		/// </summary>
		private void 清空库存ToolStripMenuItem1_Click(object sender, EventArgs e) {
			string text = "所有";
			if (!lf.czqx.Contains(text) && !lf.czqx.Contains("所有")) {
				MessageBox.Show("没有 [" + text + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			if (dg1.CurrentCell == null) {
				return;
			}
			string text2 = "是否确定清空 " + lf.dgcell_c(dg1.CurrentRow.Cells["名称"]) + " 的所有库存数量?";
			text2 += "\n\n此操作会生成一张损益单,如果想还原库存,可以在损益单查询中进行删除!";
			if (MessageBox.Show(text2, lf.ts, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) {
				return;
			}
			lf.edit = 0;
			int num = 0;
			string sqlstr = "select * from kcb where sl<>0 and ck=" + lf.dgcell_c(dg1.CurrentRow.Cells["编号"]);
			db_class db_class = new db_class(sqlstr);
			if (!db_class.ok) {
				return;
			}
			DataView dataView = db_class.GetDataView();
			if (dataView == null) {
				return;
			}
			int num2 = int.Parse(dg1.CurrentRow.Cells["编号"].Value.ToString());
			// The new profit/loss document number is the highest syd bh plus 1. An empty table
			// gives "" and then 1. The number is read before the transaction starts.
			db_class.cmd.CommandText = "SELECT max(bh) from syd ";
			string oneString = db_class.GetOneString("");
			if (oneString == null) {
				return;
			}
			if (oneString == "") {
				oneString = "0";
			}
			int num3 = int.Parse(oneString) + 1;
			// Every later statement runs in one serializable transaction on lf.conis. A failed
			// step rolls everything back and stops.
			SqlTransaction sqlTransaction = lf.conis.BeginTransaction(IsolationLevel.Serializable);
			db_class.cmd.Transaction = sqlTransaction;
			db_class.cmd.CommandText = "INSERT into syd (bh, rq, ck) \r\n                                    values (@bh, @rq, @ck)";
			db_class.add("bh", num3);
			db_class.add("rq", DateTime.Now.Date.ToShortDateString());
			db_class.add("ck", num2);
			if (db_class.GetRunRowNum() != 1) {
				sqlTransaction.Rollback();
				MessageBox.Show("添加损益单错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			// One sydmx line per stock row, numbered by ord from 1. Each line holds the negated
			// quantity, so stock of 7.5 becomes -7.5. Parameters are cleared on each pass so the
			// named parameters are added fresh.
			for (int i = 0; i < dataView.Count; i++) {
				db_class.cmd.Parameters.Clear();
				decimal num4 = (decimal)dataView.Table.Rows[i]["sl"];
				int num5 = (int)dataView.Table.Rows[i]["hh"];
				num++;
				db_class.cmd.CommandText = "INSERT into sydmx (bh,hh,sl,ord,ck) \r\n                                             values (@bh,@hh,@sl,@ord,@ck)";
				db_class.add("bh", num3);
				db_class.add("ck", num2);
				db_class.add("hh", num5);
				db_class.add("sl", new decimal(0) - num4);
				db_class.add("ord", num);
				if (db_class.GetRunRowNum() != 1) {
					sqlTransaction.Rollback();
					MessageBox.Show("添加损益单明细错误！ ", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}
			}
			// Each new line's price dj is set to the product's jj, or 0 when there is none. Here a
			// row count of 0 is accepted, and only a negative count is a failure.
			db_class.cmd.CommandText = "update sydmx set dj=isnull((select jj from spb where bh=sydmx.hh),0) where bh=" + num3;
			if (db_class.GetRunRowNum() < 0) {
				sqlTransaction.Rollback();
				MessageBox.Show("写成本错误！ ", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			lf.ww.ts.Text = "正在处理库存...";
			// All of kcb is emptied and refilled from lf.SqlKc with its 条件限制 placeholder removed,
			// so stock is recalculated from the documents, including the new one.
			db_class.cmd.CommandText = " delete from kcb";
			if (db_class.GetRunRowNum() < 0) {
				sqlTransaction.Rollback();
				MessageBox.Show("删除原库存错误!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			db_class.cmd.CommandText = "insert into kcb (hh,ck,sl) " + lf.SqlKc.Replace("条件限制", "");
			if (db_class.GetRunRowNum() < 0) {
				sqlTransaction.Rollback();
				MessageBox.Show("写入库存错误!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			sqlTransaction.Commit();
			MessageBox.Show("库存清空成功!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e) {
			if (dg1.CurrentCell != null) {
				new excelout(dg1);
			}
		}

		/// <summary>
		/// Drops the row filter and checks each row's 品名 against spb.hh while lf.ww shows progress.
		/// A blank name or a result equal to the "*" passed in is noted in the 导入备注 column, which
		/// must exist.
		/// </summary>
		private void 检查品名重复ToolStripMenuItem_Click(object sender, EventArgs e) {
			dv.RowFilter = "";
			lf.ww.Show("", main);
			for (int i = 0; i < dg1.Rows.Count; i++) {
				lf.ww.ts.Text = "正在检查,共 " + dg1.Rows.Count + " 个,已处理 " + i + " 个";
				string text = lf.dgcell_c(dg1["品名", i]);
				if (text == "") {
					dg1["导入备注", i].Value = "品名为空,忽略";
					continue;
				}
				string text2 = "SELECT bh from spb where hh= @name";
				db_class db_class = new db_class(text2);
				if (!db_class.ok) {
					return;
				}
				db_class.add("name", text);
				string oneString = db_class.GetOneString("*");
				if (oneString == null) {
					return;
				}
				if (!(oneString != "*")) {
					dg1["导入备注", i].Value = "找不到对应商品";
				}
			}
			lf.ww.Hide();
			dg1.Columns["导入备注"].Visible = true;
			MessageBox.Show("完成检查,请检查导入备注!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		private void 批次库存ToolStripMenuItem_Click(object sender, EventArgs e) {
			cx_pc cx_pc = new cx_pc();
			cx_pc.AutoSetSize(main);
			if (cx_pc.ok) {
				cx_pc.Show();
			} else {
				cx_pc.Close();
			}
		}

		/// <summary>
		/// Merges sales-document points from xsd with point entries from khjfb for the current
		/// member, ordered by rq. The result is summed and shown in out_cx under the member's 卡号.
		/// </summary>
		private void 积分明细查询ToolStripMenuItem_Click(object sender, EventArgs e) {
			if (dg1.CurrentRow == null) {
				return;
			}
			string sqlstr = " select '销售' as 类型, rq 日期, jf 积分,bz as 备注 from xsd where kh=@kh union all\r\n                                select lx,rq,jf,bz from khjfb where kh=@kh order by rq";
			db_class db_class = new db_class(sqlstr);
			if (!db_class.ok) {
				return;
			}
			db_class.add("kh", (int)dg1.CurrentRow.Cells["编号"].Value);
			DataView dataView = db_class.GetDataView();
			if (dataView != null) {
				lf.AddSum(dataView.Table);
				out_cx out_cx = new out_cx(dataView, lf.dgcell_c(dg1.CurrentRow.Cells["卡号"]) + " 积分明细查询");
				out_cx.ShowDialog();
			}
		}

		/// <summary>
		/// Opens the gift-card top-up dialog with 0, not with the current row's number.
		/// </summary>
		private void 购物卡充值ToolStripMenuItem_Click(object sender, EventArgs e) {
			input_gwk input_gwk = new input_gwk(0);
			if (input_gwk.ok) {
				input_gwk.ShowDialog();
			} else {
				input_gwk.Close();
			}
		}

		/// <summary>
		/// Needs 所有 in lf.czqx. The password mm is cleared unless the user answers No. Success
		/// means exactly one ygb row changed.
		/// </summary>
		private void 清除密码ToolStripMenuItem_Click(object sender, EventArgs e) {
			if (dg1.CurrentRow == null) {
				return;
			}
			int num = int.Parse(dg1.CurrentRow.Cells["编号"].Value.ToString());
			string text = "所有";
			if (!lf.czqx.Contains(text)) {
				MessageBox.Show("没有 [" + text + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			if (MessageBox.Show(dg1.CurrentRow.Cells["姓名"].Value.ToString() + " 的登录密码将被清空,是否继续?", lf.ts, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.No) {
				db_class db_class = new db_class("update ygb set mm='' where bh=@bh");
				db_class.add("bh", num);
				if (db_class.GetRunRowNum() == 1) {
					MessageBox.Show("密码清除成功!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				} else {
					MessageBox.Show("密码清除失败!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
		}

		private void 进货付款汇总ToolStripMenuItem_Click(object sender, EventArgs e) {
			bb_gys_sum bb_gys_sum = new bb_gys_sum();
			bb_gys_sum.AutoSetSize(main);
			if (bb_gys_sum.ok) {
				bb_gys_sum.Show();
			} else {
				bb_gys_sum.Close();
			}
		}

		/// <summary>
		/// Releases the context menus held in components before the base form disposes.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the menus, toolbar, split panes and grids, and wires their events, including Load
		/// to name_Load. Toolbar captions matter beyond display: go() and the column-setup reload
		/// match them against two-character list names. The 删除 items in the member and gift-card
		/// menus are disabled, and the gift-card one is also hidden with no handler.
		/// </summary>
		private void InitializeComponent() {
			components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(name));
			DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
			mkh = new ContextMenuStrip(components);
			toolStripMenuItem1 = new ToolStripMenuItem();
			复制客户toolStripMenuItem11 = new ToolStripMenuItem();
			toolStripMenuItem2 = new ToolStripMenuItem();
			删除ToolStripMenuItem1 = new ToolStripMenuItem();
			toolStripSeparator8 = new ToolStripSeparator();
			toolStripMenuItem4 = new ToolStripMenuItem();
			toolStripMenuItem38 = new ToolStripMenuItem();
			toolStripSeparator4 = new ToolStripSeparator();
			toolStripMenuItem5 = new ToolStripMenuItem();
			查看禁用客户ToolStripMenuItem = new ToolStripMenuItem();
			toolStripSeparator16 = new ToolStripSeparator();
			高级ToolStripMenuItem1 = new ToolStripMenuItem();
			批量删除选定客户ToolStripMenuItem = new ToolStripMenuItem();
			toolStripSeparator30 = new ToolStripSeparator();
			邮件群发ToolStripMenuItem = new ToolStripMenuItem();
			toolStripSeparator27 = new ToolStripSeparator();
			excel导入客户ToolStripMenuItem = new ToolStripMenuItem();
			期初应收款ToolStripMenuItem = new ToolStripMenuItem();
			toolStripSeparator35 = new ToolStripSeparator();
			设置默认排序ToolStripMenuItem1 = new ToolStripMenuItem();
			toolStripSeparator26 = new ToolStripSeparator();
			销售品种分析ToolStripMenuItem = new ToolStripMenuItem();
			销售收款汇总ToolStripMenuItem = new ToolStripMenuItem();
			toolStripSeparator28 = new ToolStripSeparator();
			未收款对账表ToolStripMenuItem = new ToolStripMenuItem();
			明细对账单ToolStripMenuItem = new ToolStripMenuItem();
			msp = new ContextMenuStrip(components);
			toolStripMenuItem6 = new ToolStripMenuItem();
			复制ToolStripMenuItem = new ToolStripMenuItem();
			toolStripMenuItem7 = new ToolStripMenuItem();
			删除ToolStripMenuItem = new ToolStripMenuItem();
			toolStripSeparator1 = new ToolStripSeparator();
			选择行ToolStripMenuItem = new ToolStripMenuItem();
			选择模式ToolStripMenuItem = new ToolStripMenuItem();
			toolStripSeparator24 = new ToolStripSeparator();
			全部选择ToolStripMenuItem = new ToolStripMenuItem();
			全部取消ToolStripMenuItem = new ToolStripMenuItem();
			toolStripSeparator23 = new ToolStripSeparator();
			已选择列表ToolStripMenuItem = new ToolStripMenuItem();
			toolStripSeparator22 = new ToolStripSeparator();
			打印条码ToolStripMenuItem = new ToolStripMenuItem();
			选择格式打印ToolStripMenuItem = new ToolStripMenuItem();
			toolStripSeparator20 = new ToolStripSeparator();
			toolStripMenuItem9 = new ToolStripMenuItem();
			复制选定行ToolStripMenuItem = new ToolStripMenuItem();
			toolStripSeparator5 = new ToolStripSeparator();
			查看禁用品名ToolStripMenuItem = new ToolStripMenuItem();
			toolStripMenuItem10 = new ToolStripMenuItem();
			toolStripSeparator3 = new ToolStripSeparator();
			高级ToolStripMenuItem = new ToolStripMenuItem();
			excel导入ToolStripMenuItem = new ToolStripMenuItem();
			删除选定商品ToolStripMenuItem = new ToolStripMenuItem();
			toolStripSeparator2 = new ToolStripSeparator();
			查询重复条码ToolStripMenuItem = new ToolStripMenuItem();
			验证所有13位条码ToolStripMenuItem = new ToolStripMenuItem();
			toolStripSeparator21 = new ToolStripSeparator();
			合并商品ToolStripMenuItem = new ToolStripMenuItem();
			toolStripSeparator40 = new ToolStripSeparator();
			批次库存ToolStripMenuItem = new ToolStripMenuItem();
			toolStripSeparator25 = new ToolStripSeparator();
			检查进价异常ToolStripMenuItem = new ToolStripMenuItem();
			以实际入库价调整进价ToolStripMenuItem = new ToolStripMenuItem();
			检查销售价异常ToolStripMenuItem = new ToolStripMenuItem();
			以实际发货价调整销售价ToolStripMenuItem = new ToolStripMenuItem();
			进行批量调价ToolStripMenuItem = new ToolStripMenuItem();
			toolStripSeparator29 = new ToolStripSeparator();
			打印标签ToolStripMenuItem = new ToolStripMenuItem();
			toolStripSeparator34 = new ToolStripSeparator();
			设置默认排序ToolStripMenuItem = new ToolStripMenuItem();
			保存表格列的宽度ToolStripMenuItem = new ToolStripMenuItem();
			toolStripSeparator19 = new ToolStripSeparator();
			查看缺货商品ToolStripMenuItem = new ToolStripMenuItem();
			查看库存明细ToolStripMenuItem = new ToolStripMenuItem();
			myg = new ContextMenuStrip(components);
			toolStripMenuItem12 = new ToolStripMenuItem();
			设置权限ToolStripMenuItem = new ToolStripMenuItem();
			toolStripMenuItem18 = new ToolStripMenuItem();
			toolStripMenuItem19 = new ToolStripMenuItem();
			toolStripSeparator11 = new ToolStripSeparator();
			toolStripMenuItem21 = new ToolStripMenuItem();
			toolStripSeparator12 = new ToolStripSeparator();
			清除密码ToolStripMenuItem = new ToolStripMenuItem();
			toolStripSeparator37 = new ToolStripSeparator();
			查看禁用员工 = new ToolStripMenuItem();
			toolStripMenuItem22 = new ToolStripMenuItem();
			mzh = new ContextMenuStrip(components);
			toolStripMenuItem11 = new ToolStripMenuItem();
			toolStripMenuItem13 = new ToolStripMenuItem();
			toolStripMenuItem14 = new ToolStripMenuItem();
			toolStripSeparator6 = new ToolStripSeparator();
			toolStripMenuItem16 = new ToolStripMenuItem();
			toolStripSeparator9 = new ToolStripSeparator();
			查看禁用账户 = new ToolStripMenuItem();
			toolStripMenuItem17 = new ToolStripMenuItem();
			toolStripSeparator17 = new ToolStripSeparator();
			现金日记账ToolStripMenuItem = new ToolStripMenuItem();
			mgys = new ContextMenuStrip(components);
			toolStripMenuItem8 = new ToolStripMenuItem();
			toolStripMenuItem25 = new ToolStripMenuItem();
			toolStripMenuItem27 = new ToolStripMenuItem();
			toolStripMenuItem28 = new ToolStripMenuItem();
			toolStripSeparator7 = new ToolStripSeparator();
			toolStripMenuItem29 = new ToolStripMenuItem();
			toolStripMenuItem30 = new ToolStripMenuItem();
			toolStripSeparator10 = new ToolStripSeparator();
			toolStripMenuItem32 = new ToolStripMenuItem();
			toolStripMenuItem31 = new ToolStripMenuItem();
			toolStripSeparator18 = new ToolStripSeparator();
			明细对账表ToolStripMenuItem = new ToolStripMenuItem();
			mfy = new ContextMenuStrip(components);
			toolStripMenuItem33 = new ToolStripMenuItem();
			toolStripMenuItem35 = new ToolStripMenuItem();
			toolStripMenuItem36 = new ToolStripMenuItem();
			toolStripSeparator13 = new ToolStripSeparator();
			toolStripMenuItem37 = new ToolStripMenuItem();
			toolStripMenuItem39 = new ToolStripMenuItem();
			toolStripSeparator14 = new ToolStripSeparator();
			查看禁用收支 = new ToolStripMenuItem();
			toolStripMenuItem41 = new ToolStripMenuItem();
			mck = new ContextMenuStrip(components);
			toolStripMenuItem43 = new ToolStripMenuItem();
			toolStripMenuItem44 = new ToolStripMenuItem();
			toolStripMenuItem46 = new ToolStripMenuItem();
			toolStripSeparator15 = new ToolStripSeparator();
			清空库存ToolStripMenuItem1 = new ToolStripMenuItem();
			toolStripSeparator39 = new ToolStripSeparator();
			设置显示内容ToolStripMenuItem = new ToolStripMenuItem();
			mvip = new ContextMenuStrip(components);
			toolStripMenuItem3 = new ToolStripMenuItem();
			toolStripMenuItem20 = new ToolStripMenuItem();
			toolStripMenuItem23 = new ToolStripMenuItem();
			toolStripSeparator33 = new ToolStripSeparator();
			积分处理ToolStripMenuItem = new ToolStripMenuItem();
			积分明细查询ToolStripMenuItem = new ToolStripMenuItem();
			toolStripSeparator31 = new ToolStripSeparator();
			toolStripMenuItem24 = new ToolStripMenuItem();
			toolStripMenuItem26 = new ToolStripMenuItem();
			toolStripSeparator32 = new ToolStripSeparator();
			toolStripMenuItem34 = new ToolStripMenuItem();
			mgwk = new ContextMenuStrip(components);
			toolStripMenuItem15 = new ToolStripMenuItem();
			toolStripMenuItem40 = new ToolStripMenuItem();
			toolStripMenuItem42 = new ToolStripMenuItem();
			toolStripSeparator36 = new ToolStripSeparator();
			toolStripMenuItem47 = new ToolStripMenuItem();
			toolStripMenuItem48 = new ToolStripMenuItem();
			toolStripSeparator38 = new ToolStripSeparator();
			查看禁用ToolStripMenuItem = new ToolStripMenuItem();
			toolStripMenuItem49 = new ToolStripMenuItem();
			toolStripSeparator41 = new ToolStripSeparator();
			查询明细ToolStripMenuItem = new ToolStripMenuItem();
			购物卡充值ToolStripMenuItem = new ToolStripMenuItem();
			清空库存ToolStripMenuItem = new ToolStripMenuItem();
			panel1 = new Panel();
			toolStrip1 = new ToolStrip();
			toolStripButton1 = new ToolStripButton();
			toolStripButton2 = new ToolStripButton();
			toolStripButton3 = new ToolStripButton();
			toolStripButton10 = new ToolStripButton();
			toolStripButton5 = new ToolStripButton();
			toolStripButton4 = new ToolStripButton();
			toolStripButton8 = new ToolStripButton();
			toolStripButton7 = new ToolStripButton();
			toolStripButton9 = new ToolStripButton();
			gn = new ToolStripDropDownButton();
			toolStripButton6 = new ToolStripButton();
			splitContainer1 = new SplitContainer();
			tree1 = new tree();
			splitContainer2 = new SplitContainer();
			dg1 = new dg();
			dg2 = new dg();
			仓库 = new DataGridViewTextBoxColumn();
			库存 = new DataGridViewTextBoxColumn();
			sc1 = new scc();
			进货付款汇总ToolStripMenuItem = new ToolStripMenuItem();
			mkh.SuspendLayout();
			msp.SuspendLayout();
			myg.SuspendLayout();
			mzh.SuspendLayout();
			mgys.SuspendLayout();
			mfy.SuspendLayout();
			mck.SuspendLayout();
			mvip.SuspendLayout();
			mgwk.SuspendLayout();
			panel1.SuspendLayout();
			toolStrip1.SuspendLayout();
			splitContainer1.Panel1.SuspendLayout();
			splitContainer1.Panel2.SuspendLayout();
			splitContainer1.SuspendLayout();
			splitContainer2.Panel1.SuspendLayout();
			splitContainer2.Panel2.SuspendLayout();
			splitContainer2.SuspendLayout();
			((ISupportInitialize)dg1).BeginInit();
			((ISupportInitialize)dg2).BeginInit();
			SuspendLayout();
			// mkh
			mkh.Items.AddRange(new ToolStripItem[] {
				toolStripMenuItem1,
				复制客户toolStripMenuItem11,
				toolStripMenuItem2,
				删除ToolStripMenuItem1,
				toolStripSeparator8,
				toolStripMenuItem4,
				toolStripMenuItem38,
				toolStripSeparator4,
				toolStripMenuItem5,
				查看禁用客户ToolStripMenuItem,
				toolStripSeparator16,
				高级ToolStripMenuItem1,
				toolStripSeparator26,
				销售品种分析ToolStripMenuItem,
				销售收款汇总ToolStripMenuItem,
				toolStripSeparator28,
				未收款对账表ToolStripMenuItem,
				明细对账单ToolStripMenuItem
			});
			mkh.Name = "contextMenuStrip1";
			mkh.Size = new Size(149, 320);
			toolStripMenuItem1.Image = (Image)resources.GetObject("toolStripMenuItem1.Image");
			toolStripMenuItem1.Name = "toolStripMenuItem1";
			toolStripMenuItem1.Size = new Size(148, 22);
			toolStripMenuItem1.Text = "添加";
			toolStripMenuItem1.Click += new EventHandler(add);
			复制客户toolStripMenuItem11.Image = (Image)resources.GetObject("复制客户toolStripMenuItem11.Image");
			复制客户toolStripMenuItem11.Name = "复制客户toolStripMenuItem11";
			复制客户toolStripMenuItem11.Size = new Size(148, 22);
			复制客户toolStripMenuItem11.Text = "复制客户";
			复制客户toolStripMenuItem11.Click += new EventHandler(copy);
			toolStripMenuItem2.Image = (Image)resources.GetObject("toolStripMenuItem2.Image");
			toolStripMenuItem2.Name = "toolStripMenuItem2";
			toolStripMenuItem2.Size = new Size(148, 22);
			toolStripMenuItem2.Text = "编辑";
			toolStripMenuItem2.Click += new EventHandler(edit);
			删除ToolStripMenuItem1.Image = (Image)resources.GetObject("删除ToolStripMenuItem1.Image");
			删除ToolStripMenuItem1.Name = "删除ToolStripMenuItem1";
			删除ToolStripMenuItem1.Size = new Size(148, 22);
			删除ToolStripMenuItem1.Text = "删除";
			删除ToolStripMenuItem1.Click += new EventHandler(del);
			toolStripSeparator8.Name = "toolStripSeparator8";
			toolStripSeparator8.Size = new Size(145, 6);
			toolStripMenuItem4.Image = (Image)resources.GetObject("toolStripMenuItem4.Image");
			toolStripMenuItem4.Name = "toolStripMenuItem4";
			toolStripMenuItem4.Size = new Size(148, 22);
			toolStripMenuItem4.Text = "导出Excel";
			toolStripMenuItem4.Click += new EventHandler(导出Excel表格ToolStripMenuItem_Click);
			toolStripMenuItem38.Name = "toolStripMenuItem38";
			toolStripMenuItem38.Size = new Size(148, 22);
			toolStripMenuItem38.Text = "复制选定行";
			toolStripMenuItem38.Click += new EventHandler(复制选定行ToolStripMenuItem_Click);
			toolStripSeparator4.Name = "toolStripSeparator4";
			toolStripSeparator4.Size = new Size(145, 6);
			toolStripMenuItem5.Image = (Image)resources.GetObject("toolStripMenuItem5.Image");
			toolStripMenuItem5.Name = "toolStripMenuItem5";
			toolStripMenuItem5.Size = new Size(148, 22);
			toolStripMenuItem5.Text = "设置表格列";
			toolStripMenuItem5.Click += new EventHandler(设置输入列ToolStripMenuItem_Click);
			查看禁用客户ToolStripMenuItem.Image = (Image)resources.GetObject("查看禁用客户ToolStripMenuItem.Image");
			查看禁用客户ToolStripMenuItem.Name = "查看禁用客户ToolStripMenuItem";
			查看禁用客户ToolStripMenuItem.Size = new Size(148, 22);
			查看禁用客户ToolStripMenuItem.Text = "查看禁用客户";
			查看禁用客户ToolStripMenuItem.Click += new EventHandler(查看禁用客户ToolStripMenuItem_Click);
			toolStripSeparator16.Name = "toolStripSeparator16";
			toolStripSeparator16.Size = new Size(145, 6);
			高级ToolStripMenuItem1.DropDownItems.AddRange(new ToolStripItem[] {
				批量删除选定客户ToolStripMenuItem,
				toolStripSeparator30,
				邮件群发ToolStripMenuItem,
				toolStripSeparator27,
				excel导入客户ToolStripMenuItem,
				期初应收款ToolStripMenuItem,
				toolStripSeparator35,
				设置默认排序ToolStripMenuItem1
			});
			高级ToolStripMenuItem1.Name = "高级ToolStripMenuItem1";
			高级ToolStripMenuItem1.Size = new Size(148, 22);
			高级ToolStripMenuItem1.Text = "高级";
			批量删除选定客户ToolStripMenuItem.Name = "批量删除选定客户ToolStripMenuItem";
			批量删除选定客户ToolStripMenuItem.Size = new Size(172, 22);
			批量删除选定客户ToolStripMenuItem.Text = "批量删除选定客户";
			批量删除选定客户ToolStripMenuItem.Click += new EventHandler(批量删除选定客户ToolStripMenuItem_Click);
			toolStripSeparator30.Name = "toolStripSeparator30";
			toolStripSeparator30.Size = new Size(169, 6);
			邮件群发ToolStripMenuItem.Name = "邮件群发ToolStripMenuItem";
			邮件群发ToolStripMenuItem.Size = new Size(172, 22);
			邮件群发ToolStripMenuItem.Text = "邮件群发";
			邮件群发ToolStripMenuItem.Visible = false;
			邮件群发ToolStripMenuItem.Click += new EventHandler(邮件群发ToolStripMenuItem_Click);
			toolStripSeparator27.Name = "toolStripSeparator27";
			toolStripSeparator27.Size = new Size(169, 6);
			toolStripSeparator27.Visible = false;
			excel导入客户ToolStripMenuItem.Name = "excel导入客户ToolStripMenuItem";
			excel导入客户ToolStripMenuItem.Size = new Size(172, 22);
			excel导入客户ToolStripMenuItem.Text = "Excel导入客户";
			excel导入客户ToolStripMenuItem.Click += new EventHandler(excel导入客户ToolStripMenuItem_Click);
			期初应收款ToolStripMenuItem.Name = "期初应收款ToolStripMenuItem";
			期初应收款ToolStripMenuItem.Size = new Size(172, 22);
			期初应收款ToolStripMenuItem.Text = "期初应收款";
			期初应收款ToolStripMenuItem.Click += new EventHandler(期初应收款ToolStripMenuItem_Click);
			toolStripSeparator35.Name = "toolStripSeparator35";
			toolStripSeparator35.Size = new Size(169, 6);
			设置默认排序ToolStripMenuItem1.Name = "设置默认排序ToolStripMenuItem1";
			设置默认排序ToolStripMenuItem1.Size = new Size(172, 22);
			设置默认排序ToolStripMenuItem1.Text = "设置默认排序";
			设置默认排序ToolStripMenuItem1.Click += new EventHandler(设置默认排序ToolStripMenuItem1_Click);
			toolStripSeparator26.Name = "toolStripSeparator26";
			toolStripSeparator26.Size = new Size(145, 6);
			销售品种分析ToolStripMenuItem.Image = (Image)resources.GetObject("销售品种分析ToolStripMenuItem.Image");
			销售品种分析ToolStripMenuItem.Name = "销售品种分析ToolStripMenuItem";
			销售品种分析ToolStripMenuItem.Size = new Size(148, 22);
			销售品种分析ToolStripMenuItem.Text = "销售品种分析";
			销售品种分析ToolStripMenuItem.Click += new EventHandler(销售品种分析ToolStripMenuItem_Click);
			销售收款汇总ToolStripMenuItem.Name = "销售收款汇总ToolStripMenuItem";
			销售收款汇总ToolStripMenuItem.Size = new Size(148, 22);
			销售收款汇总ToolStripMenuItem.Text = "销售收款汇总";
			销售收款汇总ToolStripMenuItem.Click += new EventHandler(销售收款汇总ToolStripMenuItem_Click);
			toolStripSeparator28.Name = "toolStripSeparator28";
			toolStripSeparator28.Size = new Size(145, 6);
			未收款对账表ToolStripMenuItem.Name = "未收款对账表ToolStripMenuItem";
			未收款对账表ToolStripMenuItem.Size = new Size(148, 22);
			未收款对账表ToolStripMenuItem.Text = "未收款对账表";
			未收款对账表ToolStripMenuItem.Click += new EventHandler(未收款对账表ToolStripMenuItem_Click);
			明细对账单ToolStripMenuItem.Name = "明细对账单ToolStripMenuItem";
			明细对账单ToolStripMenuItem.Size = new Size(148, 22);
			明细对账单ToolStripMenuItem.Text = "明细对账表";
			明细对账单ToolStripMenuItem.Click += new EventHandler(明细对账单ToolStripMenuItem_Click);
			// msp
			msp.Items.AddRange(new ToolStripItem[] {
				toolStripMenuItem6,
				复制ToolStripMenuItem,
				toolStripMenuItem7,
				删除ToolStripMenuItem,
				toolStripSeparator1,
				选择行ToolStripMenuItem,
				toolStripSeparator22,
				打印条码ToolStripMenuItem,
				选择格式打印ToolStripMenuItem,
				toolStripSeparator20,
				toolStripMenuItem9,
				复制选定行ToolStripMenuItem,
				toolStripSeparator5,
				查看禁用品名ToolStripMenuItem,
				toolStripMenuItem10,
				toolStripSeparator3,
				高级ToolStripMenuItem,
				toolStripSeparator19,
				查看缺货商品ToolStripMenuItem,
				查看库存明细ToolStripMenuItem
			});
			msp.Name = "contextMenuStrip1";
			msp.Size = new Size(149, 348);
			toolStripMenuItem6.Image = (Image)resources.GetObject("toolStripMenuItem6.Image");
			toolStripMenuItem6.Name = "toolStripMenuItem6";
			toolStripMenuItem6.Size = new Size(148, 22);
			toolStripMenuItem6.Text = "添加";
			toolStripMenuItem6.Click += new EventHandler(add);
			复制ToolStripMenuItem.Image = (Image)resources.GetObject("复制ToolStripMenuItem.Image");
			复制ToolStripMenuItem.Name = "复制ToolStripMenuItem";
			复制ToolStripMenuItem.Size = new Size(148, 22);
			复制ToolStripMenuItem.Text = "复制商品";
			复制ToolStripMenuItem.Click += new EventHandler(copy);
			toolStripMenuItem7.Image = (Image)resources.GetObject("toolStripMenuItem7.Image");
			toolStripMenuItem7.Name = "toolStripMenuItem7";
			toolStripMenuItem7.Size = new Size(148, 22);
			toolStripMenuItem7.Text = "编辑";
			toolStripMenuItem7.Click += new EventHandler(edit);
			删除ToolStripMenuItem.Image = (Image)resources.GetObject("删除ToolStripMenuItem.Image");
			删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
			删除ToolStripMenuItem.Size = new Size(148, 22);
			删除ToolStripMenuItem.Text = "删除";
			删除ToolStripMenuItem.Click += new EventHandler(del);
			toolStripSeparator1.Name = "toolStripSeparator1";
			toolStripSeparator1.Size = new Size(145, 6);
			选择行ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
				选择模式ToolStripMenuItem,
				toolStripSeparator24,
				全部选择ToolStripMenuItem,
				全部取消ToolStripMenuItem,
				toolStripSeparator23,
				已选择列表ToolStripMenuItem
			});
			选择行ToolStripMenuItem.Name = "选择行ToolStripMenuItem";
			选择行ToolStripMenuItem.Size = new Size(148, 22);
			选择行ToolStripMenuItem.Text = "选择行";
			选择模式ToolStripMenuItem.Name = "选择模式ToolStripMenuItem";
			选择模式ToolStripMenuItem.Size = new Size(216, 22);
			选择模式ToolStripMenuItem.Text = "使用选择模式(双击选择行)";
			选择模式ToolStripMenuItem.Click += new EventHandler(选择模式ToolStripMenuItem_Click);
			toolStripSeparator24.Name = "toolStripSeparator24";
			toolStripSeparator24.Size = new Size(213, 6);
			全部选择ToolStripMenuItem.Name = "全部选择ToolStripMenuItem";
			全部选择ToolStripMenuItem.Size = new Size(216, 22);
			全部选择ToolStripMenuItem.Text = "全部选择";
			全部选择ToolStripMenuItem.Click += new EventHandler(全部选择ToolStripMenuItem_Click);
			全部取消ToolStripMenuItem.Name = "全部取消ToolStripMenuItem";
			全部取消ToolStripMenuItem.Size = new Size(216, 22);
			全部取消ToolStripMenuItem.Text = "全部取消";
			全部取消ToolStripMenuItem.Click += new EventHandler(全部取消ToolStripMenuItem_Click);
			toolStripSeparator23.Name = "toolStripSeparator23";
			toolStripSeparator23.Size = new Size(213, 6);
			已选择列表ToolStripMenuItem.Name = "已选择列表ToolStripMenuItem";
			已选择列表ToolStripMenuItem.Size = new Size(216, 22);
			已选择列表ToolStripMenuItem.Text = "已选择列表";
			已选择列表ToolStripMenuItem.Click += new EventHandler(已选择列表ToolStripMenuItem_Click);
			toolStripSeparator22.Name = "toolStripSeparator22";
			toolStripSeparator22.Size = new Size(145, 6);
			打印条码ToolStripMenuItem.Name = "打印条码ToolStripMenuItem";
			打印条码ToolStripMenuItem.Size = new Size(148, 22);
			打印条码ToolStripMenuItem.Text = "打印条码";
			打印条码ToolStripMenuItem.Click += new EventHandler(打印条码ToolStripMenuItem_Click);
			选择格式打印ToolStripMenuItem.Image = (Image)resources.GetObject("选择格式打印ToolStripMenuItem.Image");
			选择格式打印ToolStripMenuItem.Name = "选择格式打印ToolStripMenuItem";
			选择格式打印ToolStripMenuItem.Size = new Size(148, 22);
			选择格式打印ToolStripMenuItem.Text = "选择格式打印";
			选择格式打印ToolStripMenuItem.Click += new EventHandler(选择格式打印ToolStripMenuItem_Click);
			toolStripSeparator20.Name = "toolStripSeparator20";
			toolStripSeparator20.Size = new Size(145, 6);
			toolStripMenuItem9.Image = (Image)resources.GetObject("toolStripMenuItem9.Image");
			toolStripMenuItem9.Name = "toolStripMenuItem9";
			toolStripMenuItem9.Size = new Size(148, 22);
			toolStripMenuItem9.Text = "导出Excel";
			toolStripMenuItem9.Click += new EventHandler(导出Excel表格ToolStripMenuItem_Click);
			复制选定行ToolStripMenuItem.Image = (Image)resources.GetObject("复制选定行ToolStripMenuItem.Image");
			复制选定行ToolStripMenuItem.Name = "复制选定行ToolStripMenuItem";
			复制选定行ToolStripMenuItem.Size = new Size(148, 22);
			复制选定行ToolStripMenuItem.Text = "复制选定行";
			复制选定行ToolStripMenuItem.Click += new EventHandler(复制选定行ToolStripMenuItem_Click);
			toolStripSeparator5.Name = "toolStripSeparator5";
			toolStripSeparator5.Size = new Size(145, 6);
			查看禁用品名ToolStripMenuItem.Image = (Image)resources.GetObject("查看禁用品名ToolStripMenuItem.Image");
			查看禁用品名ToolStripMenuItem.Name = "查看禁用品名ToolStripMenuItem";
			查看禁用品名ToolStripMenuItem.Size = new Size(148, 22);
			查看禁用品名ToolStripMenuItem.Text = "查看禁用";
			查看禁用品名ToolStripMenuItem.Click += new EventHandler(查看禁用品名ToolStripMenuItem_Click);
			toolStripMenuItem10.Image = (Image)resources.GetObject("toolStripMenuItem10.Image");
			toolStripMenuItem10.Name = "toolStripMenuItem10";
			toolStripMenuItem10.Size = new Size(148, 22);
			toolStripMenuItem10.Text = "设置表格列";
			toolStripMenuItem10.Click += new EventHandler(设置输入列ToolStripMenuItem_Click);
			toolStripSeparator3.Name = "toolStripSeparator3";
			toolStripSeparator3.Size = new Size(145, 6);
			高级ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
				excel导入ToolStripMenuItem,
				删除选定商品ToolStripMenuItem,
				toolStripSeparator2,
				查询重复条码ToolStripMenuItem,
				验证所有13位条码ToolStripMenuItem,
				toolStripSeparator21,
				合并商品ToolStripMenuItem,
				toolStripSeparator40,
				批次库存ToolStripMenuItem,
				toolStripSeparator25,
				检查进价异常ToolStripMenuItem,
				以实际入库价调整进价ToolStripMenuItem,
				检查销售价异常ToolStripMenuItem,
				以实际发货价调整销售价ToolStripMenuItem,
				进行批量调价ToolStripMenuItem,
				toolStripSeparator29,
				打印标签ToolStripMenuItem,
				toolStripSeparator34,
				设置默认排序ToolStripMenuItem,
				保存表格列的宽度ToolStripMenuItem
			});
			高级ToolStripMenuItem.Name = "高级ToolStripMenuItem";
			高级ToolStripMenuItem.Size = new Size(148, 22);
			高级ToolStripMenuItem.Text = "高级";
			excel导入ToolStripMenuItem.Name = "excel导入ToolStripMenuItem";
			excel导入ToolStripMenuItem.Size = new Size(208, 22);
			excel导入ToolStripMenuItem.Text = "Excel导入商品";
			excel导入ToolStripMenuItem.Click += new EventHandler(excel导入ToolStripMenuItem_Click);
			删除选定商品ToolStripMenuItem.Name = "删除选定商品ToolStripMenuItem";
			删除选定商品ToolStripMenuItem.Size = new Size(208, 22);
			删除选定商品ToolStripMenuItem.Text = "批量删除选定商品";
			删除选定商品ToolStripMenuItem.Click += new EventHandler(删除选定商品ToolStripMenuItem_Click);
			toolStripSeparator2.Name = "toolStripSeparator2";
			toolStripSeparator2.Size = new Size(205, 6);
			查询重复条码ToolStripMenuItem.Name = "查询重复条码ToolStripMenuItem";
			查询重复条码ToolStripMenuItem.Size = new Size(208, 22);
			查询重复条码ToolStripMenuItem.Text = "查询重复条码";
			查询重复条码ToolStripMenuItem.Click += new EventHandler(查询重复条码ToolStripMenuItem_Click);
			验证所有13位条码ToolStripMenuItem.Name = "验证所有13位条码ToolStripMenuItem";
			验证所有13位条码ToolStripMenuItem.Size = new Size(208, 22);
			验证所有13位条码ToolStripMenuItem.Text = "验证所有13位条码";
			验证所有13位条码ToolStripMenuItem.Click += new EventHandler(验证所有13位条码ToolStripMenuItem_Click);
			toolStripSeparator21.Name = "toolStripSeparator21";
			toolStripSeparator21.Size = new Size(205, 6);
			合并商品ToolStripMenuItem.Name = "合并商品ToolStripMenuItem";
			合并商品ToolStripMenuItem.Size = new Size(208, 22);
			合并商品ToolStripMenuItem.Text = "合并商品";
			合并商品ToolStripMenuItem.Click += new EventHandler(合并商品ToolStripMenuItem_Click);
			toolStripSeparator40.Name = "toolStripSeparator40";
			toolStripSeparator40.Size = new Size(205, 6);
			批次库存ToolStripMenuItem.Name = "批次库存ToolStripMenuItem";
			批次库存ToolStripMenuItem.Size = new Size(208, 22);
			批次库存ToolStripMenuItem.Text = "批次库存预警";
			批次库存ToolStripMenuItem.Click += new EventHandler(批次库存ToolStripMenuItem_Click);
			toolStripSeparator25.Name = "toolStripSeparator25";
			toolStripSeparator25.Size = new Size(205, 6);
			检查进价异常ToolStripMenuItem.Name = "检查进价异常ToolStripMenuItem";
			检查进价异常ToolStripMenuItem.Size = new Size(208, 22);
			检查进价异常ToolStripMenuItem.Text = "检查进价异常";
			检查进价异常ToolStripMenuItem.Click += new EventHandler(检查进价异常ToolStripMenuItem_Click);
			以实际入库价调整进价ToolStripMenuItem.Name = "以实际入库价调整进价ToolStripMenuItem";
			以实际入库价调整进价ToolStripMenuItem.Size = new Size(208, 22);
			以实际入库价调整进价ToolStripMenuItem.Text = "以实际入库价调整进价";
			以实际入库价调整进价ToolStripMenuItem.Click += new EventHandler(以实际入库价调整进价ToolStripMenuItem_Click);
			检查销售价异常ToolStripMenuItem.Name = "检查销售价异常ToolStripMenuItem";
			检查销售价异常ToolStripMenuItem.Size = new Size(208, 22);
			检查销售价异常ToolStripMenuItem.Text = "检查销售价异常";
			检查销售价异常ToolStripMenuItem.Click += new EventHandler(检查销售价异常ToolStripMenuItem_Click);
			以实际发货价调整销售价ToolStripMenuItem.Name = "以实际发货价调整销售价ToolStripMenuItem";
			以实际发货价调整销售价ToolStripMenuItem.Size = new Size(208, 22);
			以实际发货价调整销售价ToolStripMenuItem.Text = "以实际发货价调整销售价";
			以实际发货价调整销售价ToolStripMenuItem.Click += new EventHandler(以实际发货价调整销售价ToolStripMenuItem_Click);
			进行批量调价ToolStripMenuItem.Name = "进行批量调价ToolStripMenuItem";
			进行批量调价ToolStripMenuItem.Size = new Size(208, 22);
			进行批量调价ToolStripMenuItem.Text = "进行批量调价";
			进行批量调价ToolStripMenuItem.Click += new EventHandler(进行批量调价ToolStripMenuItem_Click);
			toolStripSeparator29.Name = "toolStripSeparator29";
			toolStripSeparator29.Size = new Size(205, 6);
			打印标签ToolStripMenuItem.Name = "打印标签ToolStripMenuItem";
			打印标签ToolStripMenuItem.Size = new Size(208, 22);
			打印标签ToolStripMenuItem.Text = "打印标签";
			打印标签ToolStripMenuItem.Click += new EventHandler(打印标签ToolStripMenuItem_Click);
			toolStripSeparator34.Name = "toolStripSeparator34";
			toolStripSeparator34.Size = new Size(205, 6);
			设置默认排序ToolStripMenuItem.Name = "设置默认排序ToolStripMenuItem";
			设置默认排序ToolStripMenuItem.Size = new Size(208, 22);
			设置默认排序ToolStripMenuItem.Text = "设置默认排序";
			设置默认排序ToolStripMenuItem.Click += new EventHandler(设置默认排序ToolStripMenuItem_Click);
			保存表格列的宽度ToolStripMenuItem.Name = "保存表格列的宽度ToolStripMenuItem";
			保存表格列的宽度ToolStripMenuItem.Size = new Size(208, 22);
			保存表格列的宽度ToolStripMenuItem.Text = "保存表格列的宽度";
			保存表格列的宽度ToolStripMenuItem.Click += new EventHandler(保存表格列的宽度ToolStripMenuItem_Click);
			toolStripSeparator19.Name = "toolStripSeparator19";
			toolStripSeparator19.Size = new Size(145, 6);
			查看缺货商品ToolStripMenuItem.Name = "查看缺货商品ToolStripMenuItem";
			查看缺货商品ToolStripMenuItem.Size = new Size(148, 22);
			查看缺货商品ToolStripMenuItem.Text = "缺货商品";
			查看缺货商品ToolStripMenuItem.Click += new EventHandler(查看缺货商品ToolStripMenuItem_Click);
			查看库存明细ToolStripMenuItem.Name = "查看库存明细ToolStripMenuItem";
			查看库存明细ToolStripMenuItem.Size = new Size(148, 22);
			查看库存明细ToolStripMenuItem.Text = "查看库存明细";
			查看库存明细ToolStripMenuItem.Click += new EventHandler(查看库存明细ToolStripMenuItem_Click);
			// myg
			myg.Items.AddRange(new ToolStripItem[] {
				toolStripMenuItem12,
				设置权限ToolStripMenuItem,
				toolStripMenuItem18,
				toolStripMenuItem19,
				toolStripSeparator11,
				toolStripMenuItem21,
				toolStripSeparator12,
				清除密码ToolStripMenuItem,
				toolStripSeparator37,
				查看禁用员工,
				toolStripMenuItem22
			});
			myg.Name = "contextMenuStrip1";
			myg.Size = new Size(153, 220);
			toolStripMenuItem12.Image = (Image)resources.GetObject("toolStripMenuItem12.Image");
			toolStripMenuItem12.Name = "toolStripMenuItem12";
			toolStripMenuItem12.Size = new Size(152, 22);
			toolStripMenuItem12.Text = "添加";
			toolStripMenuItem12.Click += new EventHandler(add);
			设置权限ToolStripMenuItem.Image = (Image)resources.GetObject("设置权限ToolStripMenuItem.Image");
			设置权限ToolStripMenuItem.Name = "设置权限ToolStripMenuItem";
			设置权限ToolStripMenuItem.Size = new Size(152, 22);
			设置权限ToolStripMenuItem.Text = "设置权限";
			设置权限ToolStripMenuItem.Click += new EventHandler(设置权限ToolStripMenuItem_Click);
			toolStripMenuItem18.Image = (Image)resources.GetObject("toolStripMenuItem18.Image");
			toolStripMenuItem18.Name = "toolStripMenuItem18";
			toolStripMenuItem18.Size = new Size(152, 22);
			toolStripMenuItem18.Text = "编辑";
			toolStripMenuItem18.Click += new EventHandler(edit);
			toolStripMenuItem19.Image = (Image)resources.GetObject("toolStripMenuItem19.Image");
			toolStripMenuItem19.Name = "toolStripMenuItem19";
			toolStripMenuItem19.Size = new Size(152, 22);
			toolStripMenuItem19.Text = "删除";
			toolStripMenuItem19.Click += new EventHandler(del);
			toolStripSeparator11.Name = "toolStripSeparator11";
			toolStripSeparator11.Size = new Size(149, 6);
			toolStripMenuItem21.Image = (Image)resources.GetObject("toolStripMenuItem21.Image");
			toolStripMenuItem21.Name = "toolStripMenuItem21";
			toolStripMenuItem21.Size = new Size(152, 22);
			toolStripMenuItem21.Text = "导出Excel";
			toolStripMenuItem21.Click += new EventHandler(导出Excel表格ToolStripMenuItem_Click);
			toolStripSeparator12.Name = "toolStripSeparator12";
			toolStripSeparator12.Size = new Size(149, 6);
			清除密码ToolStripMenuItem.Name = "清除密码ToolStripMenuItem";
			清除密码ToolStripMenuItem.Size = new Size(152, 22);
			清除密码ToolStripMenuItem.Text = "清除密码";
			清除密码ToolStripMenuItem.Click += new EventHandler(清除密码ToolStripMenuItem_Click);
			toolStripSeparator37.Name = "toolStripSeparator37";
			toolStripSeparator37.Size = new Size(149, 6);
			查看禁用员工.Image = (Image)resources.GetObject("查看禁用员工.Image");
			查看禁用员工.Name = "查看禁用员工";
			查看禁用员工.Size = new Size(152, 22);
			查看禁用员工.Text = "查看禁用";
			查看禁用员工.Click += new EventHandler(查看禁用员工_Click);
			toolStripMenuItem22.Image = (Image)resources.GetObject("toolStripMenuItem22.Image");
			toolStripMenuItem22.Name = "toolStripMenuItem22";
			toolStripMenuItem22.Size = new Size(152, 22);
			toolStripMenuItem22.Text = "设置表格列";
			toolStripMenuItem22.Click += new EventHandler(设置输入列ToolStripMenuItem_Click);
			// mzh
			mzh.Items.AddRange(new ToolStripItem[] {
				toolStripMenuItem11,
				toolStripMenuItem13,
				toolStripMenuItem14,
				toolStripSeparator6,
				toolStripMenuItem16,
				toolStripSeparator9,
				查看禁用账户,
				toolStripMenuItem17,
				toolStripSeparator17,
				现金日记账ToolStripMenuItem
			});
			mzh.Name = "contextMenuStrip1";
			mzh.Size = new Size(137, 176);
			toolStripMenuItem11.Image = (Image)resources.GetObject("toolStripMenuItem11.Image");
			toolStripMenuItem11.Name = "toolStripMenuItem11";
			toolStripMenuItem11.Size = new Size(136, 22);
			toolStripMenuItem11.Text = "添加";
			toolStripMenuItem11.Click += new EventHandler(add);
			toolStripMenuItem13.Image = (Image)resources.GetObject("toolStripMenuItem13.Image");
			toolStripMenuItem13.Name = "toolStripMenuItem13";
			toolStripMenuItem13.Size = new Size(136, 22);
			toolStripMenuItem13.Text = "编辑";
			toolStripMenuItem13.Click += new EventHandler(edit);
			toolStripMenuItem14.Image = (Image)resources.GetObject("toolStripMenuItem14.Image");
			toolStripMenuItem14.Name = "toolStripMenuItem14";
			toolStripMenuItem14.Size = new Size(136, 22);
			toolStripMenuItem14.Text = "删除";
			toolStripMenuItem14.Click += new EventHandler(del);
			toolStripSeparator6.Name = "toolStripSeparator6";
			toolStripSeparator6.Size = new Size(133, 6);
			toolStripMenuItem16.Image = (Image)resources.GetObject("toolStripMenuItem16.Image");
			toolStripMenuItem16.Name = "toolStripMenuItem16";
			toolStripMenuItem16.Size = new Size(136, 22);
			toolStripMenuItem16.Text = "导出Excel";
			toolStripMenuItem16.Click += new EventHandler(导出Excel表格ToolStripMenuItem_Click);
			toolStripSeparator9.Name = "toolStripSeparator9";
			toolStripSeparator9.Size = new Size(133, 6);
			查看禁用账户.Image = (Image)resources.GetObject("查看禁用账户.Image");
			查看禁用账户.Name = "查看禁用账户";
			查看禁用账户.Size = new Size(136, 22);
			查看禁用账户.Text = "查看禁用";
			查看禁用账户.Click += new EventHandler(查看禁用账户_Click);
			toolStripMenuItem17.Image = (Image)resources.GetObject("toolStripMenuItem17.Image");
			toolStripMenuItem17.Name = "toolStripMenuItem17";
			toolStripMenuItem17.Size = new Size(136, 22);
			toolStripMenuItem17.Text = "设置表格列";
			toolStripMenuItem17.Click += new EventHandler(设置输入列ToolStripMenuItem_Click);
			toolStripSeparator17.Name = "toolStripSeparator17";
			toolStripSeparator17.Size = new Size(133, 6);
			现金日记账ToolStripMenuItem.Name = "现金日记账ToolStripMenuItem";
			现金日记账ToolStripMenuItem.Size = new Size(136, 22);
			现金日记账ToolStripMenuItem.Text = "现金日记账";
			现金日记账ToolStripMenuItem.Click += new EventHandler(现金日记账ToolStripMenuItem_Click);
			// mgys
			mgys.Items.AddRange(new ToolStripItem[] {
				toolStripMenuItem8,
				toolStripMenuItem25,
				toolStripMenuItem27,
				toolStripMenuItem28,
				toolStripSeparator7,
				toolStripMenuItem29,
				toolStripMenuItem30,
				toolStripSeparator10,
				toolStripMenuItem32,
				toolStripMenuItem31,
				toolStripSeparator18,
				进货付款汇总ToolStripMenuItem,
				明细对账表ToolStripMenuItem
			});
			mgys.Name = "contextMenuStrip1";
			mgys.Size = new Size(153, 264);
			toolStripMenuItem8.Image = (Image)resources.GetObject("toolStripMenuItem8.Image");
			toolStripMenuItem8.Name = "toolStripMenuItem8";
			toolStripMenuItem8.Size = new Size(152, 22);
			toolStripMenuItem8.Text = "添加";
			toolStripMenuItem8.Click += new EventHandler(add);
			toolStripMenuItem25.Image = (Image)resources.GetObject("toolStripMenuItem25.Image");
			toolStripMenuItem25.Name = "toolStripMenuItem25";
			toolStripMenuItem25.Size = new Size(152, 22);
			toolStripMenuItem25.Text = "复制";
			toolStripMenuItem25.Click += new EventHandler(copy);
			toolStripMenuItem27.Image = (Image)resources.GetObject("toolStripMenuItem27.Image");
			toolStripMenuItem27.Name = "toolStripMenuItem27";
			toolStripMenuItem27.Size = new Size(152, 22);
			toolStripMenuItem27.Text = "编辑";
			toolStripMenuItem27.Click += new EventHandler(edit);
			toolStripMenuItem28.Image = (Image)resources.GetObject("toolStripMenuItem28.Image");
			toolStripMenuItem28.Name = "toolStripMenuItem28";
			toolStripMenuItem28.Size = new Size(152, 22);
			toolStripMenuItem28.Text = "删除";
			toolStripMenuItem28.Click += new EventHandler(del);
			toolStripSeparator7.Name = "toolStripSeparator7";
			toolStripSeparator7.Size = new Size(149, 6);
			toolStripMenuItem29.Image = (Image)resources.GetObject("toolStripMenuItem29.Image");
			toolStripMenuItem29.Name = "toolStripMenuItem29";
			toolStripMenuItem29.Size = new Size(152, 22);
			toolStripMenuItem29.Text = "导出Excel";
			toolStripMenuItem29.Click += new EventHandler(导出Excel表格ToolStripMenuItem_Click);
			toolStripMenuItem30.Name = "toolStripMenuItem30";
			toolStripMenuItem30.Size = new Size(152, 22);
			toolStripMenuItem30.Text = "复制选定行";
			toolStripMenuItem30.Click += new EventHandler(复制选定行ToolStripMenuItem_Click);
			toolStripSeparator10.Name = "toolStripSeparator10";
			toolStripSeparator10.Size = new Size(149, 6);
			toolStripMenuItem32.Image = (Image)resources.GetObject("toolStripMenuItem32.Image");
			toolStripMenuItem32.Name = "toolStripMenuItem32";
			toolStripMenuItem32.Size = new Size(152, 22);
			toolStripMenuItem32.Text = "查看禁用";
			toolStripMenuItem32.Click += new EventHandler(查看禁用供应商ToolStripMenuItem_Click);
			toolStripMenuItem31.Image = (Image)resources.GetObject("toolStripMenuItem31.Image");
			toolStripMenuItem31.Name = "toolStripMenuItem31";
			toolStripMenuItem31.Size = new Size(152, 22);
			toolStripMenuItem31.Text = "设置表格列";
			toolStripMenuItem31.Click += new EventHandler(设置输入列ToolStripMenuItem_Click);
			toolStripSeparator18.Name = "toolStripSeparator18";
			toolStripSeparator18.Size = new Size(149, 6);
			明细对账表ToolStripMenuItem.Name = "明细对账表ToolStripMenuItem";
			明细对账表ToolStripMenuItem.Size = new Size(152, 22);
			明细对账表ToolStripMenuItem.Text = "明细对账表";
			明细对账表ToolStripMenuItem.Click += new EventHandler(明细对账表ToolStripMenuItem_Click);
			// mfy
			mfy.Items.AddRange(new ToolStripItem[] {
				toolStripMenuItem33,
				toolStripMenuItem35,
				toolStripMenuItem36,
				toolStripSeparator13,
				toolStripMenuItem37,
				toolStripMenuItem39,
				toolStripSeparator14,
				查看禁用收支,
				toolStripMenuItem41
			});
			mfy.Name = "contextMenuStrip1";
			mfy.Size = new Size(137, 170);
			toolStripMenuItem33.Image = (Image)resources.GetObject("toolStripMenuItem33.Image");
			toolStripMenuItem33.Name = "toolStripMenuItem33";
			toolStripMenuItem33.Size = new Size(136, 22);
			toolStripMenuItem33.Text = "添加";
			toolStripMenuItem33.Click += new EventHandler(add);
			toolStripMenuItem35.Image = (Image)resources.GetObject("toolStripMenuItem35.Image");
			toolStripMenuItem35.Name = "toolStripMenuItem35";
			toolStripMenuItem35.Size = new Size(136, 22);
			toolStripMenuItem35.Text = "编辑";
			toolStripMenuItem35.Click += new EventHandler(edit);
			toolStripMenuItem36.Image = (Image)resources.GetObject("toolStripMenuItem36.Image");
			toolStripMenuItem36.Name = "toolStripMenuItem36";
			toolStripMenuItem36.Size = new Size(136, 22);
			toolStripMenuItem36.Text = "删除";
			toolStripMenuItem36.Click += new EventHandler(del);
			toolStripSeparator13.Name = "toolStripSeparator13";
			toolStripSeparator13.Size = new Size(133, 6);
			toolStripMenuItem37.Image = (Image)resources.GetObject("toolStripMenuItem37.Image");
			toolStripMenuItem37.Name = "toolStripMenuItem37";
			toolStripMenuItem37.Size = new Size(136, 22);
			toolStripMenuItem37.Text = "导出Excel";
			toolStripMenuItem37.Click += new EventHandler(导出Excel表格ToolStripMenuItem_Click);
			toolStripMenuItem39.Name = "toolStripMenuItem39";
			toolStripMenuItem39.Size = new Size(136, 22);
			toolStripMenuItem39.Text = "复制选定行";
			toolStripMenuItem39.Click += new EventHandler(复制选定行ToolStripMenuItem_Click);
			toolStripSeparator14.Name = "toolStripSeparator14";
			toolStripSeparator14.Size = new Size(133, 6);
			查看禁用收支.Image = (Image)resources.GetObject("查看禁用收支.Image");
			查看禁用收支.Name = "查看禁用收支";
			查看禁用收支.Size = new Size(136, 22);
			查看禁用收支.Text = "查看禁用";
			查看禁用收支.Click += new EventHandler(查看禁用收支_Click);
			toolStripMenuItem41.Image = (Image)resources.GetObject("toolStripMenuItem41.Image");
			toolStripMenuItem41.Name = "toolStripMenuItem41";
			toolStripMenuItem41.Size = new Size(136, 22);
			toolStripMenuItem41.Text = "设置表格列";
			toolStripMenuItem41.Click += new EventHandler(设置输入列ToolStripMenuItem_Click);
			// mck
			mck.Items.AddRange(new ToolStripItem[] {
				toolStripMenuItem43,
				toolStripMenuItem44,
				toolStripMenuItem46,
				toolStripSeparator15,
				清空库存ToolStripMenuItem1,
				toolStripSeparator39,
				设置显示内容ToolStripMenuItem
			});
			mck.Name = "contextMenuStrip1";
			mck.Size = new Size(137, 126);
			toolStripMenuItem43.Image = (Image)resources.GetObject("toolStripMenuItem43.Image");
			toolStripMenuItem43.Name = "toolStripMenuItem43";
			toolStripMenuItem43.Size = new Size(136, 22);
			toolStripMenuItem43.Text = "添加";
			toolStripMenuItem43.Click += new EventHandler(add);
			toolStripMenuItem44.Image = (Image)resources.GetObject("toolStripMenuItem44.Image");
			toolStripMenuItem44.Name = "toolStripMenuItem44";
			toolStripMenuItem44.Size = new Size(136, 22);
			toolStripMenuItem44.Text = "编辑";
			toolStripMenuItem44.Click += new EventHandler(edit);
			toolStripMenuItem46.Image = (Image)resources.GetObject("toolStripMenuItem46.Image");
			toolStripMenuItem46.Name = "toolStripMenuItem46";
			toolStripMenuItem46.Size = new Size(136, 22);
			toolStripMenuItem46.Text = "删除";
			toolStripMenuItem46.Click += new EventHandler(del);
			toolStripSeparator15.Name = "toolStripSeparator15";
			toolStripSeparator15.Size = new Size(133, 6);
			清空库存ToolStripMenuItem1.Name = "清空库存ToolStripMenuItem1";
			清空库存ToolStripMenuItem1.Size = new Size(136, 22);
			清空库存ToolStripMenuItem1.Text = "清空库存";
			清空库存ToolStripMenuItem1.Click += new EventHandler(清空库存ToolStripMenuItem1_Click);
			toolStripSeparator39.Name = "toolStripSeparator39";
			toolStripSeparator39.Size = new Size(133, 6);
			设置显示内容ToolStripMenuItem.Name = "设置显示内容ToolStripMenuItem";
			设置显示内容ToolStripMenuItem.Size = new Size(136, 22);
			设置显示内容ToolStripMenuItem.Text = "设置表格列";
			设置显示内容ToolStripMenuItem.Click += new EventHandler(设置输入列ToolStripMenuItem_Click);
			// mvip
			mvip.Items.AddRange(new ToolStripItem[] {
				toolStripMenuItem3,
				toolStripMenuItem20,
				toolStripMenuItem23,
				toolStripSeparator33,
				积分处理ToolStripMenuItem,
				积分明细查询ToolStripMenuItem,
				toolStripSeparator31,
				toolStripMenuItem24,
				toolStripMenuItem26,
				toolStripSeparator32,
				toolStripMenuItem34
			});
			mvip.Name = "contextMenuStrip1";
			mvip.Size = new Size(149, 198);
			toolStripMenuItem3.Image = (Image)resources.GetObject("toolStripMenuItem3.Image");
			toolStripMenuItem3.Name = "toolStripMenuItem3";
			toolStripMenuItem3.Size = new Size(148, 22);
			toolStripMenuItem3.Text = "添加";
			toolStripMenuItem3.Click += new EventHandler(add);
			toolStripMenuItem20.Image = (Image)resources.GetObject("toolStripMenuItem20.Image");
			toolStripMenuItem20.Name = "toolStripMenuItem20";
			toolStripMenuItem20.Size = new Size(148, 22);
			toolStripMenuItem20.Text = "编辑";
			toolStripMenuItem20.Click += new EventHandler(edit);
			toolStripMenuItem23.Enabled = false;
			toolStripMenuItem23.Image = (Image)resources.GetObject("toolStripMenuItem23.Image");
			toolStripMenuItem23.Name = "toolStripMenuItem23";
			toolStripMenuItem23.Size = new Size(148, 22);
			toolStripMenuItem23.Text = "删除";
			toolStripMenuItem23.Click += new EventHandler(del);
			toolStripSeparator33.Name = "toolStripSeparator33";
			toolStripSeparator33.Size = new Size(145, 6);
			积分处理ToolStripMenuItem.Name = "积分处理ToolStripMenuItem";
			积分处理ToolStripMenuItem.Size = new Size(148, 22);
			积分处理ToolStripMenuItem.Text = "积分录入";
			积分处理ToolStripMenuItem.Click += new EventHandler(积分处理ToolStripMenuItem_Click);
			积分明细查询ToolStripMenuItem.Name = "积分明细查询ToolStripMenuItem";
			积分明细查询ToolStripMenuItem.Size = new Size(148, 22);
			积分明细查询ToolStripMenuItem.Text = "积分明细查询";
			积分明细查询ToolStripMenuItem.Click += new EventHandler(积分明细查询ToolStripMenuItem_Click);
			toolStripSeparator31.Name = "toolStripSeparator31";
			toolStripSeparator31.Size = new Size(145, 6);
			toolStripMenuItem24.Image = (Image)resources.GetObject("toolStripMenuItem24.Image");
			toolStripMenuItem24.Name = "toolStripMenuItem24";
			toolStripMenuItem24.Size = new Size(148, 22);
			toolStripMenuItem24.Text = "导出Excel";
			toolStripMenuItem24.Click += new EventHandler(导出Excel表格ToolStripMenuItem_Click);
			toolStripMenuItem26.Name = "toolStripMenuItem26";
			toolStripMenuItem26.Size = new Size(148, 22);
			toolStripMenuItem26.Text = "复制选定行";
			toolStripMenuItem26.Click += new EventHandler(复制选定行ToolStripMenuItem_Click);
			toolStripSeparator32.Name = "toolStripSeparator32";
			toolStripSeparator32.Size = new Size(145, 6);
			toolStripMenuItem34.Image = (Image)resources.GetObject("toolStripMenuItem34.Image");
			toolStripMenuItem34.Name = "toolStripMenuItem34";
			toolStripMenuItem34.Size = new Size(148, 22);
			toolStripMenuItem34.Text = "设置表格列";
			toolStripMenuItem34.Click += new EventHandler(设置输入列ToolStripMenuItem_Click);
			// mgwk
			mgwk.Items.AddRange(new ToolStripItem[] {
				toolStripMenuItem15,
				toolStripMenuItem40,
				toolStripMenuItem42,
				toolStripSeparator36,
				toolStripMenuItem47,
				toolStripMenuItem48,
				toolStripSeparator38,
				查看禁用ToolStripMenuItem,
				toolStripMenuItem49,
				toolStripSeparator41,
				查询明细ToolStripMenuItem,
				购物卡充值ToolStripMenuItem
			});
			mgwk.Name = "contextMenuStrip1";
			mgwk.Size = new Size(149, 220);
			toolStripMenuItem15.Image = (Image)resources.GetObject("toolStripMenuItem15.Image");
			toolStripMenuItem15.Name = "toolStripMenuItem15";
			toolStripMenuItem15.Size = new Size(148, 22);
			toolStripMenuItem15.Text = "添加";
			toolStripMenuItem15.Click += new EventHandler(add);
			toolStripMenuItem40.Image = (Image)resources.GetObject("toolStripMenuItem40.Image");
			toolStripMenuItem40.Name = "toolStripMenuItem40";
			toolStripMenuItem40.Size = new Size(148, 22);
			toolStripMenuItem40.Text = "编辑";
			toolStripMenuItem40.Click += new EventHandler(edit);
			toolStripMenuItem42.Enabled = false;
			toolStripMenuItem42.Image = (Image)resources.GetObject("toolStripMenuItem42.Image");
			toolStripMenuItem42.Name = "toolStripMenuItem42";
			toolStripMenuItem42.Size = new Size(148, 22);
			toolStripMenuItem42.Text = "删除";
			toolStripMenuItem42.Visible = false;
			toolStripSeparator36.Name = "toolStripSeparator36";
			toolStripSeparator36.Size = new Size(145, 6);
			toolStripMenuItem47.Image = (Image)resources.GetObject("toolStripMenuItem47.Image");
			toolStripMenuItem47.Name = "toolStripMenuItem47";
			toolStripMenuItem47.Size = new Size(148, 22);
			toolStripMenuItem47.Text = "导出Excel";
			toolStripMenuItem47.Click += new EventHandler(导出Excel表格ToolStripMenuItem_Click);
			toolStripMenuItem48.Name = "toolStripMenuItem48";
			toolStripMenuItem48.Size = new Size(148, 22);
			toolStripMenuItem48.Text = "复制选定行";
			toolStripMenuItem48.Click += new EventHandler(复制选定行ToolStripMenuItem_Click);
			toolStripSeparator38.Name = "toolStripSeparator38";
			toolStripSeparator38.Size = new Size(145, 6);
			查看禁用ToolStripMenuItem.Name = "查看禁用ToolStripMenuItem";
			查看禁用ToolStripMenuItem.Size = new Size(148, 22);
			查看禁用ToolStripMenuItem.Text = "查看禁用";
			查看禁用ToolStripMenuItem.Click += new EventHandler(查看禁用ToolStripMenuItem_Click);
			toolStripMenuItem49.Image = (Image)resources.GetObject("toolStripMenuItem49.Image");
			toolStripMenuItem49.Name = "toolStripMenuItem49";
			toolStripMenuItem49.Size = new Size(148, 22);
			toolStripMenuItem49.Text = "设置表格列";
			toolStripMenuItem49.Click += new EventHandler(设置输入列ToolStripMenuItem_Click);
			toolStripSeparator41.Name = "toolStripSeparator41";
			toolStripSeparator41.Size = new Size(145, 6);
			查询明细ToolStripMenuItem.Name = "查询明细ToolStripMenuItem";
			查询明细ToolStripMenuItem.Size = new Size(148, 22);
			查询明细ToolStripMenuItem.Text = "查询消费明细";
			查询明细ToolStripMenuItem.Click += new EventHandler(查询明细ToolStripMenuItem_Click);
			购物卡充值ToolStripMenuItem.Name = "购物卡充值ToolStripMenuItem";
			购物卡充值ToolStripMenuItem.Size = new Size(148, 22);
			购物卡充值ToolStripMenuItem.Text = "购物卡充值";
			购物卡充值ToolStripMenuItem.Click += new EventHandler(购物卡充值ToolStripMenuItem_Click);
			清空库存ToolStripMenuItem.Name = "清空库存ToolStripMenuItem";
			清空库存ToolStripMenuItem.Size = new Size(152, 22);
			清空库存ToolStripMenuItem.Text = "清空库存";
			// panel1
			panel1.Controls.Add(toolStrip1);
			panel1.Dock = DockStyle.Top;
			panel1.Location = new System.Drawing.Point(0, 0);
			panel1.Margin = new Padding(2, 3, 2, 3);
			panel1.Name = "panel1";
			panel1.Size = new Size(776, 40);
			panel1.TabIndex = 6;
			// toolStrip1
			toolStrip1.Font = new System.Drawing.Font("宋体", 10F);
			toolStrip1.ImageScalingSize = new Size(32, 32);
			toolStrip1.Items.AddRange(new ToolStripItem[] {
				toolStripButton1,
				toolStripButton2,
				toolStripButton3,
				toolStripButton10,
				toolStripButton5,
				toolStripButton4,
				toolStripButton8,
				toolStripButton7,
				toolStripButton9,
				gn,
				toolStripButton6
			});
			toolStrip1.Location = new System.Drawing.Point(0, 0);
			toolStrip1.Name = "toolStrip1";
			toolStrip1.RenderMode = ToolStripRenderMode.Professional;
			toolStrip1.Size = new Size(776, 39);
			toolStrip1.TabIndex = 0;
			toolStrip1.Text = "toolStrip1";
			toolStripButton1.Image = (Image)resources.GetObject("toolStripButton1.Image");
			toolStripButton1.Name = "toolStripButton1";
			toolStripButton1.Size = new Size(71, 36);
			toolStripButton1.Text = "商品";
			toolStripButton1.Click += new EventHandler(toolStripButton1_Click);
			toolStripButton2.Image = (Image)resources.GetObject("toolStripButton2.Image");
			toolStripButton2.Name = "toolStripButton2";
			toolStripButton2.Size = new Size(71, 36);
			toolStripButton2.Text = "客户";
			toolStripButton2.Click += new EventHandler(toolStripButton2_Click);
			toolStripButton3.Image = (Image)resources.GetObject("toolStripButton3.Image");
			toolStripButton3.Name = "toolStripButton3";
			toolStripButton3.Size = new Size(71, 36);
			toolStripButton3.Text = "会员";
			toolStripButton3.Click += new EventHandler(toolStripButton3_Click);
			toolStripButton10.Image = (Image)resources.GetObject("toolStripButton10.Image");
			toolStripButton10.Name = "toolStripButton10";
			toolStripButton10.Size = new Size(85, 36);
			toolStripButton10.Text = "购物卡";
			toolStripButton10.Click += new EventHandler(toolStripButton10_Click);
			toolStripButton5.Image = (Image)resources.GetObject("toolStripButton5.Image");
			toolStripButton5.Name = "toolStripButton5";
			toolStripButton5.Size = new Size(85, 36);
			toolStripButton5.Text = "供应商";
			toolStripButton5.Click += new EventHandler(toolStripButton5_Click);
			toolStripButton4.Image = (Image)resources.GetObject("toolStripButton4.Image");
			toolStripButton4.Name = "toolStripButton4";
			toolStripButton4.Size = new Size(71, 36);
			toolStripButton4.Text = "员工";
			toolStripButton4.Click += new EventHandler(toolStripButton4_Click);
			toolStripButton8.Image = (Image)resources.GetObject("toolStripButton8.Image");
			toolStripButton8.Name = "toolStripButton8";
			toolStripButton8.Size = new Size(71, 36);
			toolStripButton8.Text = "收支";
			toolStripButton8.Click += new EventHandler(toolStripButton8_Click);
			toolStripButton7.Image = (Image)resources.GetObject("toolStripButton7.Image");
			toolStripButton7.Name = "toolStripButton7";
			toolStripButton7.Size = new Size(71, 36);
			toolStripButton7.Text = "账户";
			toolStripButton7.Click += new EventHandler(toolStripButton7_Click);
			toolStripButton9.Alignment = ToolStripItemAlignment.Right;
			toolStripButton9.Image = (Image)resources.GetObject("toolStripButton9.Image");
			toolStripButton9.Name = "toolStripButton9";
			toolStripButton9.Size = new Size(71, 36);
			toolStripButton9.Text = "退出";
			toolStripButton9.Click += new EventHandler(toolStripButton9_Click);
			gn.Alignment = ToolStripItemAlignment.Right;
			gn.Image = (Image)resources.GetObject("gn.Image");
			gn.ImageTransparentColor = Color.Magenta;
			gn.Name = "gn";
			gn.Size = new Size(80, 36);
			gn.Text = "功能";
			gn.MouseEnter += new EventHandler(toolStripDropDownButton1_MouseEnter);
			toolStripButton6.Image = (Image)resources.GetObject("toolStripButton6.Image");
			toolStripButton6.Name = "toolStripButton6";
			toolStripButton6.Size = new Size(71, 36);
			toolStripButton6.Text = "仓库";
			toolStripButton6.Click += new EventHandler(toolStripButton6_Click);
			// splitContainer1
			splitContainer1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			splitContainer1.BorderStyle = BorderStyle.FixedSingle;
			splitContainer1.Location = new System.Drawing.Point(0, 39);
			splitContainer1.Margin = new Padding(2, 3, 2, 3);
			splitContainer1.Name = "splitContainer1";
			splitContainer1.Panel1.AutoScroll = true;
			splitContainer1.Panel1.Controls.Add(tree1);
			splitContainer1.Panel2.AutoScroll = true;
			splitContainer1.Panel2.Controls.Add(splitContainer2);
			splitContainer1.Panel2.Controls.Add(sc1);
			splitContainer1.Size = new Size(774, 372);
			splitContainer1.SplitterDistance = 136;
			splitContainer1.SplitterWidth = 3;
			splitContainer1.TabIndex = 1;
			splitContainer1.TabStop = false;
			splitContainer1.SplitterMoved += new SplitterEventHandler(splitContainer1_SplitterMoved);
			// tree1
			tree1.Dock = DockStyle.Fill;
			tree1.Location = new System.Drawing.Point(0, 0);
			tree1.Margin = new Padding(2, 3, 2, 3);
			tree1.Name = "tree1";
			tree1.Size = new Size(134, 370);
			tree1.TabIndex = 0;
			tree1.TabStop = false;
			// splitContainer2
			splitContainer2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			splitContainer2.Location = new System.Drawing.Point(2, 26);
			splitContainer2.Name = "splitContainer2";
			splitContainer2.Panel1.Controls.Add(dg1);
			splitContainer2.Panel2.Controls.Add(dg2);
			splitContainer2.Size = new Size(632, 346);
			splitContainer2.SplitterDistance = 485;
			splitContainer2.SplitterWidth = 2;
			splitContainer2.TabIndex = 8;
			// dg1
			dataGridViewCellStyle1.BackColor = Color.FromArgb(237, 242, 250);
			dg1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			dg1.BorderStyle = BorderStyle.Fixed3D;
			dg1.CellBorderStyle = DataGridViewCellBorderStyle.RaisedVertical;
			dataGridViewCellStyle2.BackColor = Color.FromArgb(208, 192, 160);
			dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
			dg1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			dg1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = SystemColors.Window;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial", 8F);
			dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
			dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
			dg1.DefaultCellStyle = dataGridViewCellStyle3;
			dg1.Dock = DockStyle.Fill;
			dg1.Location = new System.Drawing.Point(0, 0);
			dg1.Margin = new Padding(2, 3, 2, 3);
			dg1.Name = "dg1";
			dg1.RowTemplate.Height = 18;
			dg1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			dg1.Size = new Size(485, 346);
			dg1.TabIndex = 5;
			dg1.测试属性 = false;
			dg1.CellEnter += new DataGridViewCellEventHandler(dg1_CellEnter);
			dg1.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(dg1_CellMouseDoubleClick);
			dg1.Paint += new PaintEventHandler(dg1_Paint);
			dg1.MouseDoubleClick += new MouseEventHandler(dg1_MouseDoubleClick);
			// dg2
			dataGridViewCellStyle4.BackColor = Color.FromArgb(237, 242, 250);
			dg2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
			dg2.BorderStyle = BorderStyle.Fixed3D;
			dg2.CellBorderStyle = DataGridViewCellBorderStyle.RaisedVertical;
			dg2.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
			dataGridViewCellStyle5.BackColor = Color.FromArgb(208, 192, 160);
			dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			dataGridViewCellStyle5.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle5.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle5.SelectionForeColor = SystemColors.HighlightText;
			dg2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
			dg2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dg2.Columns.AddRange(new DataGridViewColumn[] {
				仓库,
				库存
			});
			dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle6.BackColor = SystemColors.Window;
			dataGridViewCellStyle6.Font = new System.Drawing.Font("Arial", 8F);
			dataGridViewCellStyle6.ForeColor = SystemColors.ControlText;
			dataGridViewCellStyle6.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle6.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle6.WrapMode = DataGridViewTriState.False;
			dg2.DefaultCellStyle = dataGridViewCellStyle6;
			dg2.Dock = DockStyle.Fill;
			dg2.Location = new System.Drawing.Point(0, 0);
			dg2.Margin = new Padding(2, 3, 2, 3);
			dg2.Name = "dg2";
			dg2.RowHeadersVisible = false;
			dg2.RowTemplate.Height = 18;
			dg2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			dg2.Size = new Size(145, 346);
			dg2.TabIndex = 7;
			dg2.测试属性 = false;
			dg2.MouseDoubleClick += new MouseEventHandler(dg2_MouseDoubleClick);
			// 仓库
			仓库.DataPropertyName = "仓库";
			仓库.HeaderText = "仓库";
			仓库.Name = "仓库";
			仓库.ReadOnly = true;
			仓库.Width = 95;
			// 库存
			库存.DataPropertyName = "库存";
			库存.HeaderText = "库存";
			库存.Name = "库存";
			库存.ReadOnly = true;
			库存.Width = 50;
			// sc1
			sc1.Font = new System.Drawing.Font("宋体", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			sc1.Location = new System.Drawing.Point(3, 2);
			sc1.Name = "sc1";
			sc1.Size = new Size(597, 21);
			sc1.TabIndex = 6;
			// 进货付款汇总ToolStripMenuItem
			进货付款汇总ToolStripMenuItem.Name = "进货付款汇总ToolStripMenuItem";
			进货付款汇总ToolStripMenuItem.Size = new Size(152, 22);
			进货付款汇总ToolStripMenuItem.Text = "进货付款汇总";
			进货付款汇总ToolStripMenuItem.Click += new EventHandler(进货付款汇总ToolStripMenuItem_Click);
			// name
			AutoScaleMode = AutoScaleMode.None;
			ClientSize = new Size(776, 413);
			Controls.Add(panel1);
			Controls.Add(splitContainer1);
			FormBorderStyle = FormBorderStyle.Sizable;
			Icon = (Icon)resources.GetObject("$this.Icon");
			Margin = new Padding(2, 3, 2, 3);
			MaximizeBox = true;
			MinimumSize = new Size(750, 350);
			Name = "name";
			Text = "基本资料";
			Load += new EventHandler(name_Load);
			mkh.ResumeLayout(false);
			msp.ResumeLayout(false);
			myg.ResumeLayout(false);
			mzh.ResumeLayout(false);
			mgys.ResumeLayout(false);
			mfy.ResumeLayout(false);
			mck.ResumeLayout(false);
			mvip.ResumeLayout(false);
			mgwk.ResumeLayout(false);
			panel1.ResumeLayout(false);
			panel1.PerformLayout();
			toolStrip1.ResumeLayout(false);
			toolStrip1.PerformLayout();
			splitContainer1.Panel1.ResumeLayout(false);
			splitContainer1.Panel2.ResumeLayout(false);
			splitContainer1.ResumeLayout(false);
			splitContainer2.Panel1.ResumeLayout(false);
			splitContainer2.Panel2.ResumeLayout(false);
			splitContainer2.ResumeLayout(false);
			((ISupportInitialize)dg1).EndInit();
			((ISupportInitialize)dg2).EndInit();
			ResumeLayout(false);
		}
	}
}
