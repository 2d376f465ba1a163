/*
 * Runs a sales-out entry form whose grid dginput1 collects item lines that are written to xsd
 * (header) and xsdmx (lines). The constructor sets up the grid, the pickers and the
 * settings-driven menus. When bh is nonzero it calls inedit, which checks review state, month
 * close, stocktakes and receipts before loading the stored lines back into the grid. fastkh_Leave
 * applies the customer's rules (unreviewed slips, credit limit, payment term, price mode,
 * discount) and fills jeold and zdbh. sk_Click and but1_Click rely on those values. but1_Click
 * saves everything in one serializable transaction: it reverses the old slip, logs changes, posts
 * balances and stock, inserts rows and sets cost.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace caltalia
{
    public class input_xsd : myform
    {
        /// <summary>
        /// Designer container; Dispose releases it together with the components registered in it,
        /// such as the context menu M.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private lab lab1;
        private lab lab3;
        /// <summary>
        /// Public selection grid handed to dginput1.start, so the entry grid uses it as its item
        /// pick list; it is widened when dg3 is hidden.
        /// </summary>
        public System.Windows.Forms.DataGridView dg2;
        private fast fastkh;
        private but butyes;
        private but but2;
        private fast fastjsr;
        private lab lab4;
        private txt tbz;
        private lab lab7;
        private dtxt drq;
        /// <summary>
        /// Entry grid at the centre of the form; every load path fills its rows, and but1_Click and
        /// the order save read them back by column name.
        /// </summary>
        private dginput dginput1;
        private System.Windows.Forms.ToolStrip tool1;
        private System.Windows.Forms.ToolStripDropDownButton Bg;
        /// <summary>
        /// One context menu serves dginput1, dg2 and the toolbar button Bg, so every price-mode and
        /// row command is reachable from all three.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip M;
        private System.Windows.Forms.ToolStripMenuItem 删除行ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 插入一行ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem 上移ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 下移ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem 复制单元格ToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBox1;
        private lab lab6;
        private txtn tje;
        private lab lab5;
        private txtn tsl;
        private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private txt tdh;
        private lab lab2;
        private txt tddh;
        private lab lab8;
        private fast fastck;
        private lab lab9;
        private System.Windows.Forms.ToolStripButton tcx;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem hhsele;
        private System.Windows.Forms.ToolStripMenuItem 自定义toolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem 价格批量调整toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 自动取价格toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 价格_不使用;
        private System.Windows.Forms.ToolStripMenuItem 价格_1;
        private System.Windows.Forms.ToolStripMenuItem 价格_2;
        private System.Windows.Forms.ToolStripMenuItem 价格_3;
        private System.Windows.Forms.ToolStripMenuItem 价格_4;
        private System.Windows.Forms.ToolStripMenuItem 价格_5;
        private System.Windows.Forms.ToolStripMenuItem 价格_上次;
        private System.Windows.Forms.ToolStripMenuItem 价格_定价;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem 高级ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem16;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem19;
        private System.Windows.Forms.ToolStripMenuItem 品名选择录入ToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton jgzt;
        /// <summary>
        /// Read-only side grid that the constructor assigns to dginput1.dgdj; it is hidden when
        /// 销售历史记录提取次数 is "0".
        /// </summary>
        public System.Windows.Forms.DataGridView dg3;
        private System.Windows.Forms.ToolStripButton fsck;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem 设置默认仓库ToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton jgxz;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem 添加商品ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 设置默认经手人ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripMenuItem 设置最低价限制ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 设置最高价限制ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripMenuItem 设置负数出库ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripButton sk;
        private System.Windows.Forms.ToolStripMenuItem 粘贴ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 设置默认打印方式ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 品牌折扣;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem 保存为草稿ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 调入草稿单ToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgbh;
        private System.Windows.Forms.DataGridViewTextBoxColumn rq;
        private System.Windows.Forms.DataGridViewTextBoxColumn sl;
        private System.Windows.Forms.DataGridViewTextBoxColumn dj;
        /// <summary>
        /// Drop-down laid over the 仓库 cell of the current row; it is made a child of dginput1 in
        /// the constructor so cell rectangles can position it directly.
        /// </summary>
        private com comck;
        private lab lab10;
        private com clx;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripMenuItem 打印ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 对冲销售单ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 查看客户资料ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 修改定价ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 序号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 件数;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库;
        private System.Windows.Forms.DataGridViewTextBoxColumn 包装规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 别名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 库存;
        private System.Windows.Forms.DataGridViewTextBoxColumn 门店库存;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 类别;
        private System.Windows.Forms.DataGridViewTextBoxColumn 小类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 大单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 最后进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 价格1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 价格2;
        private System.Windows.Forms.DataGridViewTextBoxColumn 价格3;
        private System.Windows.Forms.DataGridViewTextBoxColumn 价格4;
        private System.Windows.Forms.DataGridViewTextBoxColumn 价格5;
        private System.Windows.Forms.DataGridViewTextBoxColumn 折扣;
        private System.Windows.Forms.DataGridViewTextBoxColumn 编码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 输出;
        private System.Windows.Forms.DataGridViewTextBoxColumn 替换品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量2;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批次;
        private System.Windows.Forms.DataGridViewTextBoxColumn 编号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 替换编号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 毛利率;
        private System.Windows.Forms.DataGridViewTextBoxColumn 包装数;
        /// <summary>
        /// Header row of the slip being edited, loaded by inedit; but1_Click reads its kh, gz, xj,
        /// zh, zdbh, timeid and czy values to reverse and re-post the old slip.
        /// </summary>
        private System.Data.DataView dvqkb;
        /// <summary>
        /// Original detail lines of the edited slip, with extra columns slnew, djnew, newsl, newdj
        /// and khdjis from inedit's query; but1_Click diffs the grid against a copy of it.
        /// </summary>
        private System.Data.DataView dvjlb;
        /// <summary>
        /// Collection dialog created once in the constructor and reused by every sk_Click, so its
        /// fields keep the values from the last time it was filled.
        /// </summary>
        private input_xssk xssk;
        /// <summary>
        /// Set from khb.zdbh in fastkh_Leave; when positive, the receivable goes to that customer
        /// record instead of the chosen one, and sk is disabled.
        /// </summary>
        private int zdbh = 0;
        /// <summary>
        /// Set by inedit when khskdmx already holds a 销售 receipt for this slip; but1_Click then
        /// refuses to save unless the new gz equals the stored gz.
        /// </summary>
        public bool skok;//初始化以后，是否收款
        /// <summary>
        /// Header sl of the edited slip; input_xsd_Shown compares it with the reloaded total to
        /// show that some lines were left out.
        /// </summary>
        private decimal sloldis;//原数量
        /// <summary>
        /// Cash amount for the slip: read from xsd.xj on edit, written to xsd.xj on save, and added
        /// to account zhis when nonzero.
        /// </summary>
        public decimal xjis;
        /// <summary>
        /// Amount taken off the receivable in the gz formula; but1_Click recomputes it from zrl
        /// whenever zrl is positive.
        /// </summary>
        public decimal zris;
        /// <summary>
        /// Customer balance shown in the collection dialog; fastkh_Leave sets it, leaving out this
        /// slip's own gz when the customer is unchanged.
        /// </summary>
        public decimal jeold;
        /// <summary>
        /// Original total of the edited slip, set only when the slip had cash or zr; if the grid
        /// total differs at save, but1_Click reopens collection first.
        /// </summary>
        public decimal jesumold;
        /// <summary>
        /// Receivable (gz) stored on the edited slip, used to remove this slip's share from the
        /// customer's balance in fastkh_Leave.
        /// </summary>
        public decimal gzold;
        /// <summary>
        /// yfje and qtje are added to the receivable, and zrl is a percentage of the total; all
        /// three are stored on xsd, and none of them is cleared after a new slip is saved.
        /// </summary>
        public decimal yfje = 0;
        public decimal qtje = 0;
        public decimal zrl = 0;
        /// <summary>
        /// Collector number and account number passed to xssk and saved as skr and zh; both are
        /// reset to 0 after a new slip is saved or the customer is cleared.
        /// </summary>
        public int skris;
        public int zhis;
        /// <summary>
        /// Customer of the slip as loaded by inedit (0 for a new slip); equality with fastkh.bh
        /// tells fastkh_Leave to skip the unreviewed-slip check and to subtract gzold.
        /// </summary>
        public int oldkhbh;
        /// <summary>
        /// Set by khdj when the customer uses customer pricing; it changes the double-click picker,
        /// and after a save it closes the form and reopens a new entry form instead of clearing.
        /// </summary>
        public bool khdjis = false;
        /// <summary>
        /// Batch price dialog; 价格批量调整_Click wires its bok button to bok_Click, which copies the
        /// choices into c1, c2, c3, c4 and n before closing it.
        /// </summary>
        private setdjall djall;
        /// <summary>
        /// Target column, source column, operator text and decimal count chosen in djall; c1 left
        /// as "" means the dialog closed without bok.
        /// </summary>
        private string c1;
        private string c2;
        private string c3;
        private string c4;
        /// <summary>
        /// Factor from djall.n that the source column is multiplied or divided by in 价格批量调整_Click.
        /// </summary>
        private decimal n;
        private set_copy copy;
        /// <summary>
        /// Header and lines of the order or slip loaded by the two loader menus; each load replaces
        /// both views.
        /// </summary>
        private System.Data.DataView dvdd;
        private System.Data.DataView dvddmx;
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are disposed, and only when called with disposing true;
            // base.Dispose always runs afterwards.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(input_xsd));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            caltalia.dginput.DataGridViewCellStyle4 dataGridViewCellStyle4 = new caltalia.dginput.DataGridViewCellStyle4();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            this.M = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.品名选择录入ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.添加商品ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.查看客户资料ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.修改定价ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.hhsele = new System.Windows.Forms.ToolStripMenuItem();
            this.自定义toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.自动取价格toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.价格_不使用 = new System.Windows.Forms.ToolStripMenuItem();
            this.价格_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.价格_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.价格_3 = new System.Windows.Forms.ToolStripMenuItem();
            this.价格_4 = new System.Windows.Forms.ToolStripMenuItem();
            this.价格_5 = new System.Windows.Forms.ToolStripMenuItem();
            this.价格_上次 = new System.Windows.Forms.ToolStripMenuItem();
            this.价格_定价 = new System.Windows.Forms.ToolStripMenuItem();
            this.品牌折扣 = new System.Windows.Forms.ToolStripMenuItem();
            this.价格批量调整toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.删除行ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.插入一行ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.上移ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.下移ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.复制单元格ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.粘贴ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.高级ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem16 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem19 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.打印ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.设置默认仓库ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.设置默认经手人ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.设置最低价限制ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.设置最高价限制ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.设置负数出库ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.设置默认打印方式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.对冲销售单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.保存为草稿ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.调入草稿单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clx = new caltalia.com();
            this.lab10 = new caltalia.lab();
            this.dg3 = new System.Windows.Forms.DataGridView();
            this.dgbh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fastck = new caltalia.fast();
            this.lab9 = new caltalia.lab();
            this.tddh = new caltalia.txt();
            this.fastkh = new caltalia.fast();
            this.lab8 = new caltalia.lab();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lab6 = new caltalia.lab();
            this.tje = new caltalia.txtn();
            this.comck = new caltalia.com();
            this.lab5 = new caltalia.lab();
            this.tsl = new caltalia.txtn();
            this.tool1 = new System.Windows.Forms.ToolStrip();
            this.tcx = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.Bg = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.jgzt = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.jgxz = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.fsck = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.sk = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.fastjsr = new caltalia.fast();
            this.dginput1 = new caltalia.dginput();
            this.序号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.件数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.包装规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.别名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.库存 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.门店库存 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.进价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.类别 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.小类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.大单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.最后进价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.价格1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.价格2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.价格3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.价格4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.价格5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.折扣 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.编码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.输出 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.替换品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.批次 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.编号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.替换编号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.毛利率 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.包装数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tdh = new caltalia.txt();
            this.tbz = new caltalia.txt();
            this.lab2 = new caltalia.lab();
            this.but2 = new caltalia.but();
            this.butyes = new caltalia.but();
            this.lab7 = new caltalia.lab();
            this.dg2 = new System.Windows.Forms.DataGridView();
            this.drq = new caltalia.dtxt();
            this.lab1 = new caltalia.lab();
            this.lab3 = new caltalia.lab();
            this.lab4 = new caltalia.lab();
            this.M.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg3)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.tool1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dginput1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg2)).BeginInit();
            this.SuspendLayout();
            // 
            // M
            // 
            this.M.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.品名选择录入ToolStripMenuItem,
            this.添加商品ToolStripMenuItem,
            this.查看客户资料ToolStripMenuItem,
            this.修改定价ToolStripMenuItem,
            this.toolStripMenuItem1,
            this.toolStripSeparator4,
            this.自动取价格toolStripMenuItem,
            this.价格批量调整toolStripMenuItem,
            this.toolStripSeparator5,
            this.删除行ToolStripMenuItem,
            this.插入一行ToolStripMenuItem,
            this.toolStripSeparator11,
            this.上移ToolStripMenuItem,
            this.下移ToolStripMenuItem,
            this.toolStripSeparator12,
            this.复制单元格ToolStripMenuItem,
            this.粘贴ToolStripMenuItem,
            this.导出ExcelToolStripMenuItem,
            this.toolStripSeparator6,
            this.高级ToolStripMenuItem,
            this.对冲销售单ToolStripMenuItem,
            this.toolStripSeparator7,
            this.保存为草稿ToolStripMenuItem,
            this.调入草稿单ToolStripMenuItem});
            this.M.Name = "M";
            this.M.Size = new System.Drawing.Size(197, 458);
            // 
            // 品名选择录入ToolStripMenuItem
            // 
            this.品名选择录入ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("品名选择录入ToolStripMenuItem.Image")));
            this.品名选择录入ToolStripMenuItem.Name = "品名选择录入ToolStripMenuItem";
            this.品名选择录入ToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.品名选择录入ToolStripMenuItem.Text = "品名选择录入";
            this.品名选择录入ToolStripMenuItem.Click += new System.EventHandler(this.品名选择录入ToolStripMenuItem_Click);
            // 
            // 添加商品ToolStripMenuItem
            // 
            this.添加商品ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("添加商品ToolStripMenuItem.Image")));
            this.添加商品ToolStripMenuItem.Name = "添加商品ToolStripMenuItem";
            this.添加商品ToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.添加商品ToolStripMenuItem.Text = "添加[编辑]商品";
            this.添加商品ToolStripMenuItem.Click += new System.EventHandler(this.添加商品ToolStripMenuItem_Click);
            // 
            // 查看客户资料ToolStripMenuItem
            // 
            this.查看客户资料ToolStripMenuItem.Name = "查看客户资料ToolStripMenuItem";
            this.查看客户资料ToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.查看客户资料ToolStripMenuItem.Text = "查看客户资料 F9";
            this.查看客户资料ToolStripMenuItem.Click += new System.EventHandler(this.查看客户资料ToolStripMenuItem_Click);
            // 
            // 修改定价ToolStripMenuItem
            // 
            this.修改定价ToolStripMenuItem.Name = "修改定价ToolStripMenuItem";
            this.修改定价ToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.修改定价ToolStripMenuItem.Text = "修改定价 F1";
            this.修改定价ToolStripMenuItem.Click += new System.EventHandler(this.修改定价ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hhsele,
            this.自定义toolStripMenuItem});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(196, 22);
            this.toolStripMenuItem1.Text = "品名搜索方式";
            // 
            // hhsele
            // 
            this.hhsele.Checked = true;
            this.hhsele.CheckState = System.Windows.Forms.CheckState.Checked;
            this.hhsele.Name = "hhsele";
            this.hhsele.Size = new System.Drawing.Size(178, 22);
            this.hhsele.Text = "品名+拼音+输入法";
            // 
            // 自定义toolStripMenuItem
            // 
            this.自定义toolStripMenuItem.Name = "自定义toolStripMenuItem";
            this.自定义toolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.自定义toolStripMenuItem.Text = "自定义...";
            this.自定义toolStripMenuItem.Click += new System.EventHandler(this.设置筛选方式_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(193, 6);
            // 
            // 自动取价格toolStripMenuItem
            // 
            this.自动取价格toolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.价格_不使用,
            this.价格_1,
            this.价格_2,
            this.价格_3,
            this.价格_4,
            this.价格_5,
            this.价格_上次,
            this.价格_定价,
            this.品牌折扣});
            this.自动取价格toolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("自动取价格toolStripMenuItem.Image")));
            this.自动取价格toolStripMenuItem.Name = "自动取价格toolStripMenuItem";
            this.自动取价格toolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.自动取价格toolStripMenuItem.Text = "自动取价格";
            // 
            // 价格_不使用
            // 
            this.价格_不使用.Checked = true;
            this.价格_不使用.CheckState = System.Windows.Forms.CheckState.Checked;
            this.价格_不使用.Name = "价格_不使用";
            this.价格_不使用.Size = new System.Drawing.Size(124, 22);
            this.价格_不使用.Text = "不使用";
            this.价格_不使用.Click += new System.EventHandler(this.价格_不使用_Click);
            // 
            // 价格_1
            // 
            this.价格_1.Name = "价格_1";
            this.价格_1.Size = new System.Drawing.Size(124, 22);
            this.价格_1.Text = "价格1";
            this.价格_1.Click += new System.EventHandler(this.价格_1_Click);
            // 
            // 价格_2
            // 
            this.价格_2.Name = "价格_2";
            this.价格_2.Size = new System.Drawing.Size(124, 22);
            this.价格_2.Text = "价格2";
            this.价格_2.Click += new System.EventHandler(this.价格_2_Click);
            // 
            // 价格_3
            // 
            this.价格_3.Name = "价格_3";
            this.价格_3.Size = new System.Drawing.Size(124, 22);
            this.价格_3.Text = "价格3";
            this.价格_3.Click += new System.EventHandler(this.价格_3_Click);
            // 
            // 价格_4
            // 
            this.价格_4.Name = "价格_4";
            this.价格_4.Size = new System.Drawing.Size(124, 22);
            this.价格_4.Text = "价格4";
            this.价格_4.Click += new System.EventHandler(this.价格_4_Click);
            // 
            // 价格_5
            // 
            this.价格_5.Name = "价格_5";
            this.价格_5.Size = new System.Drawing.Size(124, 22);
            this.价格_5.Text = "价格5";
            this.价格_5.Click += new System.EventHandler(this.价格_5_Click);
            // 
            // 价格_上次
            // 
            this.价格_上次.Name = "价格_上次";
            this.价格_上次.Size = new System.Drawing.Size(124, 22);
            this.价格_上次.Text = "上次价格";
            this.价格_上次.Click += new System.EventHandler(this.价格_上次_Click);
            // 
            // 价格_定价
            // 
            this.价格_定价.Enabled = false;
            this.价格_定价.Name = "价格_定价";
            this.价格_定价.Size = new System.Drawing.Size(124, 22);
            this.价格_定价.Text = "客户定价";
            this.价格_定价.Click += new System.EventHandler(this.价格_定价_Click);
            // 
            // 品牌折扣
            // 
            this.品牌折扣.Name = "品牌折扣";
            this.品牌折扣.Size = new System.Drawing.Size(124, 22);
            this.品牌折扣.Text = "品牌折扣";
            this.品牌折扣.Click += new System.EventHandler(this.品牌折扣ToolStripMenuItem_Click);
            // 
            // 价格批量调整toolStripMenuItem
            // 
            this.价格批量调整toolStripMenuItem.Name = "价格批量调整toolStripMenuItem";
            this.价格批量调整toolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.价格批量调整toolStripMenuItem.Text = "价格批量调整...";
            this.价格批量调整toolStripMenuItem.Click += new System.EventHandler(this.价格批量调整_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(193, 6);
            // 
            // 删除行ToolStripMenuItem
            // 
            this.删除行ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("删除行ToolStripMenuItem.Image")));
            this.删除行ToolStripMenuItem.Name = "删除行ToolStripMenuItem";
            this.删除行ToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+Del";
            this.删除行ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Delete)));
            this.删除行ToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.删除行ToolStripMenuItem.Text = "删除整行(R)";
            this.删除行ToolStripMenuItem.Click += new System.EventHandler(this.删除行ToolStripMenuItem_Click);
            // 
            // 插入一行ToolStripMenuItem
            // 
            this.插入一行ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("插入一行ToolStripMenuItem.Image")));
            this.插入一行ToolStripMenuItem.Name = "插入一行ToolStripMenuItem";
            this.插入一行ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Control)));
            this.插入一行ToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.插入一行ToolStripMenuItem.Text = "插入一行(&A)";
            this.插入一行ToolStripMenuItem.Click += new System.EventHandler(this.插入一行ToolStripMenuItem_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(193, 6);
            // 
            // 上移ToolStripMenuItem
            // 
            this.上移ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("上移ToolStripMenuItem.Image")));
            this.上移ToolStripMenuItem.Name = "上移ToolStripMenuItem";
            this.上移ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Up)));
            this.上移ToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.上移ToolStripMenuItem.Text = "上移(&W)";
            this.上移ToolStripMenuItem.Click += new System.EventHandler(this.上移ToolStripMenuItem_Click);
            // 
            // 下移ToolStripMenuItem
            // 
            this.下移ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("下移ToolStripMenuItem.Image")));
            this.下移ToolStripMenuItem.Name = "下移ToolStripMenuItem";
            this.下移ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Down)));
            this.下移ToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.下移ToolStripMenuItem.Text = "下移(&S)";
            this.下移ToolStripMenuItem.Click += new System.EventHandler(this.下移ToolStripMenuItem_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(193, 6);
            // 
            // 复制单元格ToolStripMenuItem
            // 
            this.复制单元格ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("复制单元格ToolStripMenuItem.Image")));
            this.复制单元格ToolStripMenuItem.Name = "复制单元格ToolStripMenuItem";
            this.复制单元格ToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+C";
            this.复制单元格ToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.复制单元格ToolStripMenuItem.Text = "复制(&C)";
            this.复制单元格ToolStripMenuItem.Click += new System.EventHandler(this.复制单元格ToolStripMenuItem_Click);
            // 
            // 粘贴ToolStripMenuItem
            // 
            this.粘贴ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("粘贴ToolStripMenuItem.Image")));
            this.粘贴ToolStripMenuItem.Name = "粘贴ToolStripMenuItem";
            this.粘贴ToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.粘贴ToolStripMenuItem.Text = "粘贴(&P)";
            this.粘贴ToolStripMenuItem.Click += new System.EventHandler(this.粘贴ToolStripMenuItem_Click);
            // 
            // 导出ExcelToolStripMenuItem
            // 
            this.导出ExcelToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("导出ExcelToolStripMenuItem.Image")));
            this.导出ExcelToolStripMenuItem.Name = "导出ExcelToolStripMenuItem";
            this.导出ExcelToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.导出ExcelToolStripMenuItem.Text = "导出Excel";
            this.导出ExcelToolStripMenuItem.Click += new System.EventHandler(this.导出ExcelToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(193, 6);
            // 
            // 高级ToolStripMenuItem
            // 
            this.高级ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem16,
            this.toolStripMenuItem19,
            this.toolStripSeparator15,
            this.打印ToolStripMenuItem,
            this.toolStripSeparator1,
            this.设置默认仓库ToolStripMenuItem,
            this.设置默认经手人ToolStripMenuItem,
            this.toolStripSeparator10,
            this.设置最低价限制ToolStripMenuItem,
            this.设置最高价限制ToolStripMenuItem,
            this.toolStripSeparator13,
            this.设置负数出库ToolStripMenuItem,
            this.设置默认打印方式ToolStripMenuItem});
            this.高级ToolStripMenuItem.Name = "高级ToolStripMenuItem";
            this.高级ToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.高级ToolStripMenuItem.Text = "高级";
            // 
            // toolStripMenuItem16
            // 
            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            this.toolStripMenuItem16.Size = new System.Drawing.Size(172, 22);
            this.toolStripMenuItem16.Text = "设置表格显示内容";
            this.toolStripMenuItem16.Click += new System.EventHandler(this.设置表格显示内容ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem19
            // 
            this.toolStripMenuItem19.Name = "toolStripMenuItem19";
            this.toolStripMenuItem19.Size = new System.Drawing.Size(172, 22);
            this.toolStripMenuItem19.Text = "设置筛选列表内容";
            this.toolStripMenuItem19.Click += new System.EventHandler(this.设置筛选列表内容ToolStripMenuItem_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(169, 6);
            // 
            // 打印ToolStripMenuItem
            // 
            this.打印ToolStripMenuItem.Name = "打印ToolStripMenuItem";
            this.打印ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.打印ToolStripMenuItem.Text = "选择格式打印";
            this.打印ToolStripMenuItem.Click += new System.EventHandler(this.打印ToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(169, 6);
            // 
            // 设置默认仓库ToolStripMenuItem
            // 
            this.设置默认仓库ToolStripMenuItem.Name = "设置默认仓库ToolStripMenuItem";
            this.设置默认仓库ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.设置默认仓库ToolStripMenuItem.Text = "设置默认仓库";
            this.设置默认仓库ToolStripMenuItem.Click += new System.EventHandler(this.设置默认仓库ToolStripMenuItem_Click);
            // 
            // 设置默认经手人ToolStripMenuItem
            // 
            this.设置默认经手人ToolStripMenuItem.Name = "设置默认经手人ToolStripMenuItem";
            this.设置默认经手人ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.设置默认经手人ToolStripMenuItem.Text = "设置默认经手人";
            this.设置默认经手人ToolStripMenuItem.Click += new System.EventHandler(this.设置默认经手人ToolStripMenuItem_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(169, 6);
            // 
            // 设置最低价限制ToolStripMenuItem
            // 
            this.设置最低价限制ToolStripMenuItem.Name = "设置最低价限制ToolStripMenuItem";
            this.设置最低价限制ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.设置最低价限制ToolStripMenuItem.Text = "设置最低价限制";
            this.设置最低价限制ToolStripMenuItem.Click += new System.EventHandler(this.jgxz_Click);
            // 
            // 设置最高价限制ToolStripMenuItem
            // 
            this.设置最高价限制ToolStripMenuItem.Name = "设置最高价限制ToolStripMenuItem";
            this.设置最高价限制ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.设置最高价限制ToolStripMenuItem.Text = "设置最高价限制";
            this.设置最高价限制ToolStripMenuItem.Click += new System.EventHandler(this.设置最高价限制ToolStripMenuItem_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(169, 6);
            // 
            // 设置负数出库ToolStripMenuItem
            // 
            this.设置负数出库ToolStripMenuItem.Name = "设置负数出库ToolStripMenuItem";
            this.设置负数出库ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.设置负数出库ToolStripMenuItem.Text = "设置负数出库";
            this.设置负数出库ToolStripMenuItem.Click += new System.EventHandler(this.fsck_Click);
            // 
            // 设置默认打印方式ToolStripMenuItem
            // 
            this.设置默认打印方式ToolStripMenuItem.Name = "设置默认打印方式ToolStripMenuItem";
            this.设置默认打印方式ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.设置默认打印方式ToolStripMenuItem.Text = "设置默认打印方式";
            this.设置默认打印方式ToolStripMenuItem.Click += new System.EventHandler(this.设置默认打印方式ToolStripMenuItem_Click);
            // 
            // 对冲销售单ToolStripMenuItem
            // 
            this.对冲销售单ToolStripMenuItem.Name = "对冲销售单ToolStripMenuItem";
            this.对冲销售单ToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.对冲销售单ToolStripMenuItem.Text = "对冲销售单";
            this.对冲销售单ToolStripMenuItem.Visible = false;
            this.对冲销售单ToolStripMenuItem.Click += new System.EventHandler(this.对冲销售单ToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(193, 6);
            // 
            // 保存为草稿ToolStripMenuItem
            // 
            this.保存为草稿ToolStripMenuItem.Name = "保存为草稿ToolStripMenuItem";
            this.保存为草稿ToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.保存为草稿ToolStripMenuItem.Text = "保存为订单";
            this.保存为草稿ToolStripMenuItem.Click += new System.EventHandler(this.保存为草稿ToolStripMenuItem_Click);
            // 
            // 调入草稿单ToolStripMenuItem
            // 
            this.调入草稿单ToolStripMenuItem.Name = "调入草稿单ToolStripMenuItem";
            this.调入草稿单ToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.调入草稿单ToolStripMenuItem.Text = "调入销售订单";
            this.调入草稿单ToolStripMenuItem.Click += new System.EventHandler(this.调入草稿单ToolStripMenuItem_Click);
            // 
            // clx
            // 
            this.clx.Font = new System.Drawing.Font("宋体", 11F);
            this.clx.Location = new System.Drawing.Point(701, 68);
            this.clx.Name = "clx";
            this.clx.Size = new System.Drawing.Size(94, 23);
            this.clx.TabIndex = 7;
            // 
            // lab10
            // 
            this.lab10.AutoSize = true;
            this.lab10.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab10.Location = new System.Drawing.Point(660, 72);
            this.lab10.Name = "lab10";
            this.lab10.Size = new System.Drawing.Size(35, 14);
            this.lab10.TabIndex = 63;
            this.lab10.Text = "类型";
            // 
            // dg3
            // 
            this.dg3.AllowUserToAddRows = false;
            this.dg3.AllowUserToDeleteRows = false;
            this.dg3.AllowUserToResizeRows = false;
            this.dg3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.dg3.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dg3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dg3.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.RaisedVertical;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg3.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dg3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dg3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgbh,
            this.rq,
            this.sl,
            this.dj});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dg3.DefaultCellStyle = dataGridViewCellStyle2;
            this.dg3.Location = new System.Drawing.Point(521, 252);
            this.dg3.MultiSelect = false;
            this.dg3.Name = "dg3";
            this.dg3.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg3.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dg3.RowHeadersVisible = false;
            this.dg3.RowHeadersWidth = 25;
            this.dg3.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dg3.RowTemplate.Height = 18;
            this.dg3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg3.ShowEditingIcon = false;
            this.dg3.Size = new System.Drawing.Size(179, 162);
            this.dg3.TabIndex = 61;
            this.dg3.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg3_CellDoubleClick);
            // 
            // dgbh
            // 
            this.dgbh.DataPropertyName = "dgbh";
            this.dgbh.HeaderText = "单号";
            this.dgbh.Name = "dgbh";
            this.dgbh.ReadOnly = true;
            this.dgbh.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgbh.Visible = false;
            // 
            // rq
            // 
            this.rq.DataPropertyName = "rq";
            this.rq.HeaderText = "日期";
            this.rq.Name = "rq";
            this.rq.ReadOnly = true;
            this.rq.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.rq.Width = 50;
            // 
            // sl
            // 
            this.sl.DataPropertyName = "sl";
            this.sl.HeaderText = "数量";
            this.sl.Name = "sl";
            this.sl.ReadOnly = true;
            this.sl.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.sl.Width = 50;
            // 
            // dj
            // 
            this.dj.DataPropertyName = "dj";
            this.dj.HeaderText = "单价";
            this.dj.Name = "dj";
            this.dj.ReadOnly = true;
            this.dj.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dj.Width = 50;
            // 
            // fastck
            // 
            this.fastck.bh = 0;
            this.fastck.Enabled = false;
            this.fastck.Location = new System.Drawing.Point(393, 67);
            this.fastck.Name = "fastck";
            this.fastck.row = 0;
            this.fastck.Size = new System.Drawing.Size(88, 25);
            this.fastck.TabIndex = 5;
            this.fastck.Leave += new System.EventHandler(this.fastck_Leave);
            // 
            // lab9
            // 
            this.lab9.AutoSize = true;
            this.lab9.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab9.Location = new System.Drawing.Point(342, 72);
            this.lab9.Name = "lab9";
            this.lab9.Size = new System.Drawing.Size(35, 14);
            this.lab9.TabIndex = 60;
            this.lab9.Text = "仓库";
            // 
            // tddh
            // 
            this.tddh.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tddh.Location = new System.Drawing.Point(393, 34);
            this.tddh.Margin = new System.Windows.Forms.Padding(2);
            this.tddh.MaxByteLength = 0;
            this.tddh.MaxLength = 50;
            this.tddh.Name = "tddh";
            this.tddh.Size = new System.Drawing.Size(88, 24);
            this.tddh.TabIndex = 2;
            this.tddh.TabStop = false;
            // 
            // fastkh
            // 
            this.fastkh.bh = 0;
            this.fastkh.Enabled = false;
            this.fastkh.Location = new System.Drawing.Point(49, 67);
            this.fastkh.Name = "fastkh";
            this.fastkh.row = 0;
            this.fastkh.Size = new System.Drawing.Size(281, 25);
            this.fastkh.TabIndex = 4;
            this.fastkh.Leave += new System.EventHandler(this.fastkh_Leave);
            // 
            // lab8
            // 
            this.lab8.AutoSize = true;
            this.lab8.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab8.Location = new System.Drawing.Point(339, 38);
            this.lab8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab8.Name = "lab8";
            this.lab8.Size = new System.Drawing.Size(49, 14);
            this.lab8.TabIndex = 58;
            this.lab8.Text = "订单号";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.lab6);
            this.groupBox1.Controls.Add(this.tje);
            this.groupBox1.Controls.Add(this.comck);
            this.groupBox1.Controls.Add(this.lab5);
            this.groupBox1.Controls.Add(this.tsl);
            this.groupBox1.Location = new System.Drawing.Point(714, 266);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(180, 91);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "统计";
            // 
            // lab6
            // 
            this.lab6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lab6.AutoSize = true;
            this.lab6.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab6.Location = new System.Drawing.Point(13, 55);
            this.lab6.Name = "lab6";
            this.lab6.Size = new System.Drawing.Size(35, 14);
            this.lab6.TabIndex = 18;
            this.lab6.Text = "金额";
            // 
            // tje
            // 
            this.tje.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tje.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tje.Location = new System.Drawing.Point(54, 51);
            this.tje.Name = "tje";
            this.tje.ReadOnly = true;
            this.tje.Size = new System.Drawing.Size(110, 24);
            this.tje.TabIndex = 6;
            this.tje.TabStop = false;
            // 
            // comck
            // 
            this.comck.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comck.Font = new System.Drawing.Font("宋体", 10.5F);
            this.comck.FormattingEnabled = true;
            this.comck.Location = new System.Drawing.Point(70, 23);
            this.comck.Name = "comck";
            this.comck.Size = new System.Drawing.Size(94, 22);
            this.comck.TabIndex = 62;
            this.comck.Visible = false;
            this.comck.SelectedIndexChanged += new System.EventHandler(this.comck_SelectedIndexChanged);
            // 
            // lab5
            // 
            this.lab5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lab5.AutoSize = true;
            this.lab5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab5.Location = new System.Drawing.Point(13, 25);
            this.lab5.Name = "lab5";
            this.lab5.Size = new System.Drawing.Size(35, 14);
            this.lab5.TabIndex = 16;
            this.lab5.Text = "数量";
            // 
            // tsl
            // 
            this.tsl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tsl.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsl.Location = new System.Drawing.Point(54, 21);
            this.tsl.Name = "tsl";
            this.tsl.ReadOnly = true;
            this.tsl.Size = new System.Drawing.Size(110, 24);
            this.tsl.TabIndex = 5;
            this.tsl.TabStop = false;
            // 
            // tool1
            // 
            this.tool1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tcx,
            this.toolStripSeparator2,
            this.Bg,
            this.toolStripSeparator3,
            this.jgzt,
            this.toolStripSeparator8,
            this.jgxz,
            this.toolStripSeparator9,
            this.fsck,
            this.toolStripSeparator14,
            this.sk,
            this.toolStripSeparator16,
            this.toolStripDropDownButton1});
            this.tool1.Location = new System.Drawing.Point(0, 0);
            this.tool1.Name = "tool1";
            this.tool1.Size = new System.Drawing.Size(907, 25);
            this.tool1.TabIndex = 52;
            this.tool1.Text = "toolStrip1";
            // 
            // tcx
            // 
            this.tcx.Image = ((System.Drawing.Image)(resources.GetObject("tcx.Image")));
            this.tcx.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tcx.Name = "tcx";
            this.tcx.Size = new System.Drawing.Size(92, 22);
            this.tcx.Text = " 销售单查询";
            this.tcx.Click += new System.EventHandler(this.tcx_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // Bg
            // 
            this.Bg.Image = ((System.Drawing.Image)(resources.GetObject("Bg.Image")));
            this.Bg.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.Bg.Name = "Bg";
            this.Bg.Size = new System.Drawing.Size(61, 22);
            this.Bg.Text = "功能";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // jgzt
            // 
            this.jgzt.Image = ((System.Drawing.Image)(resources.GetObject("jgzt.Image")));
            this.jgzt.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.jgzt.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.jgzt.Name = "jgzt";
            this.jgzt.Size = new System.Drawing.Size(119, 22);
            this.jgzt.Text = "价格提取: 不使用";
            this.jgzt.Click += new System.EventHandler(this.jgzt_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
            // 
            // jgxz
            // 
            this.jgxz.Image = ((System.Drawing.Image)(resources.GetObject("jgxz.Image")));
            this.jgxz.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.jgxz.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.jgxz.Name = "jgxz";
            this.jgxz.Size = new System.Drawing.Size(119, 22);
            this.jgxz.Text = "最低价限制: 启用";
            this.jgxz.Click += new System.EventHandler(this.jgxz_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 25);
            // 
            // fsck
            // 
            this.fsck.Image = ((System.Drawing.Image)(resources.GetObject("fsck.Image")));
            this.fsck.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.fsck.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.fsck.Name = "fsck";
            this.fsck.Size = new System.Drawing.Size(107, 22);
            this.fsck.Text = "负数出库: 禁止";
            this.fsck.Click += new System.EventHandler(this.fsck_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(6, 25);
            // 
            // sk
            // 
            this.sk.Image = ((System.Drawing.Image)(resources.GetObject("sk.Image")));
            this.sk.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.sk.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.sk.Name = "sk";
            this.sk.Size = new System.Drawing.Size(100, 22);
            this.sk.Text = "收款窗口 F12";
            this.sk.Click += new System.EventHandler(this.sk_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton1.Image")));
            this.toolStripDropDownButton1.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(61, 22);
            this.toolStripDropDownButton1.Text = "编辑";
            this.toolStripDropDownButton1.Visible = false;
            this.toolStripDropDownButton1.Click += new System.EventHandler(this.toolStripDropDownButton1_Click);
            // 
            // fastjsr
            // 
            this.fastjsr.bh = 0;
            this.fastjsr.Enabled = false;
            this.fastjsr.Location = new System.Drawing.Point(551, 67);
            this.fastjsr.Name = "fastjsr";
            this.fastjsr.row = 0;
            this.fastjsr.Size = new System.Drawing.Size(86, 25);
            this.fastjsr.TabIndex = 6;
            // 
            // dginput1
            // 
            this.dginput1.AllowUserToOrderColumns = true;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(242)))), ((int)(((byte)(250)))));
            this.dginput1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dginput1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dginput1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.RaisedVertical;
            this.dginput1.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(192)))), ((int)(((byte)(160)))));
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dginput1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dginput1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dginput1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.序号,
            this.品名,
            this.件数,
            this.数量,
            this.单价,
            this.金额,
            this.仓库,
            this.包装规格,
            this.备注,
            this.品牌,
            this.条码,
            this.别名,
            this.单位,
            this.规格,
            this.库存,
            this.门店库存,
            this.进价,
            this.类别,
            this.小类,
            this.大单位,
            this.最后进价,
            this.价格1,
            this.价格2,
            this.价格3,
            this.价格4,
            this.价格5,
            this.折扣,
            this.编码,
            this.输出,
            this.替换品名,
            this.数量2,
            this.批次,
            this.编号,
            this.替换编号,
            this.毛利率,
            this.包装数});
            this.dginput1.ContextMenuStrip = this.M;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dginput1.DefaultCellStyle = dataGridViewCellStyle9;
            this.dginput1.hhget = false;
            this.dginput1.Location = new System.Drawing.Point(1, 102);
            this.dginput1.Name = "dginput1";
            this.dginput1.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dginput1.RowTemplate.Height = 21;
            this.dginput1.Size = new System.Drawing.Size(903, 148);
            this.dginput1.TabIndex = 8;
            this.dginput1.wzbs = null;
            this.dginput1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dginput1_CellDoubleClick);
            this.dginput1.CurrentCellChanged += new System.EventHandler(this.dginput1_CurrentCellChanged);
            // 
            // 序号
            // 
            this.序号.DataPropertyName = "序号";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.序号.DefaultCellStyle = dataGridViewCellStyle6;
            this.序号.HeaderText = "序号";
            this.序号.Name = "序号";
            this.序号.ReadOnly = true;
            this.序号.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.序号.Width = 43;
            // 
            // 品名
            // 
            this.品名.DataPropertyName = "品名";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.品名.DefaultCellStyle = dataGridViewCellStyle7;
            this.品名.HeaderText = "品名";
            this.品名.Name = "品名";
            this.品名.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.品名.Width = 150;
            // 
            // 件数
            // 
            this.件数.DataPropertyName = "件数";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.件数.DefaultCellStyle = dataGridViewCellStyle8;
            this.件数.HeaderText = "件数";
            this.件数.Name = "件数";
            this.件数.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.件数.Visible = false;
            this.件数.Width = 60;
            // 
            // 数量
            // 
            this.数量.DataPropertyName = "数量";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.数量.DefaultCellStyle = dataGridViewCellStyle10;
            this.数量.HeaderText = "数量";
            this.数量.Name = "数量";
            this.数量.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.数量.Width = 67;
            // 
            // 单价
            // 
            this.单价.DataPropertyName = "单价";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.单价.DefaultCellStyle = dataGridViewCellStyle11;
            this.单价.HeaderText = "单价";
            this.单价.Name = "单价";
            this.单价.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.单价.Width = 67;
            // 
            // 金额
            // 
            this.金额.DataPropertyName = "金额";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.金额.DefaultCellStyle = dataGridViewCellStyle12;
            this.金额.HeaderText = "金额";
            this.金额.Name = "金额";
            this.金额.ReadOnly = true;
            this.金额.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 仓库
            // 
            this.仓库.FillWeight = 80F;
            this.仓库.HeaderText = "仓库";
            this.仓库.Name = "仓库";
            this.仓库.ReadOnly = true;
            this.仓库.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.仓库.Visible = false;
            this.仓库.Width = 90;
            // 
            // 包装规格
            // 
            this.包装规格.HeaderText = "包装规格";
            this.包装规格.Name = "包装规格";
            this.包装规格.ReadOnly = true;
            // 
            // 备注
            // 
            this.备注.DataPropertyName = "备注";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.备注.DefaultCellStyle = dataGridViewCellStyle13;
            this.备注.HeaderText = "备注";
            this.备注.Name = "备注";
            this.备注.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.备注.Width = 75;
            // 
            // 品牌
            // 
            this.品牌.DataPropertyName = "品牌";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.品牌.DefaultCellStyle = dataGridViewCellStyle14;
            this.品牌.HeaderText = "品牌";
            this.品牌.Name = "品牌";
            this.品牌.ReadOnly = true;
            this.品牌.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.品牌.Width = 67;
            // 
            // 条码
            // 
            this.条码.DataPropertyName = "条码";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.条码.DefaultCellStyle = dataGridViewCellStyle15;
            this.条码.HeaderText = "条码";
            this.条码.Name = "条码";
            this.条码.ReadOnly = true;
            this.条码.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 别名
            // 
            this.别名.DataPropertyName = "别名";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.别名.DefaultCellStyle = dataGridViewCellStyle16;
            this.别名.HeaderText = "别名";
            this.别名.Name = "别名";
            this.别名.ReadOnly = true;
            this.别名.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 单位
            // 
            this.单位.DataPropertyName = "单位";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.单位.DefaultCellStyle = dataGridViewCellStyle17;
            this.单位.HeaderText = "单位";
            this.单位.Name = "单位";
            this.单位.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.单位.Width = 45;
            // 
            // 规格
            // 
            this.规格.DataPropertyName = "规格";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.规格.DefaultCellStyle = dataGridViewCellStyle18;
            this.规格.HeaderText = "规格";
            this.规格.Name = "规格";
            this.规格.ReadOnly = true;
            this.规格.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.规格.Width = 56;
            // 
            // 库存
            // 
            this.库存.DataPropertyName = "库存";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.库存.DefaultCellStyle = dataGridViewCellStyle19;
            this.库存.HeaderText = "库存";
            this.库存.Name = "库存";
            this.库存.ReadOnly = true;
            this.库存.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.库存.Width = 54;
            // 
            // 门店库存
            // 
            this.门店库存.DataPropertyName = "门店库存";
            this.门店库存.HeaderText = "门店库存";
            this.门店库存.Name = "门店库存";
            this.门店库存.ReadOnly = true;
            this.门店库存.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.门店库存.Visible = false;
            // 
            // 进价
            // 
            this.进价.DataPropertyName = "进价";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.进价.DefaultCellStyle = dataGridViewCellStyle20;
            this.进价.HeaderText = "进价";
            this.进价.Name = "进价";
            this.进价.ReadOnly = true;
            this.进价.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.进价.Width = 69;
            // 
            // 类别
            // 
            this.类别.DataPropertyName = "类别";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.类别.DefaultCellStyle = dataGridViewCellStyle21;
            this.类别.HeaderText = "类别";
            this.类别.Name = "类别";
            this.类别.ReadOnly = true;
            this.类别.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.类别.Width = 60;
            // 
            // 小类
            // 
            this.小类.DataPropertyName = "小类";
            this.小类.HeaderText = "小类";
            this.小类.Name = "小类";
            this.小类.ReadOnly = true;
            this.小类.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 大单位
            // 
            this.大单位.DataPropertyName = "大单位";
            this.大单位.HeaderText = "大单位";
            this.大单位.Name = "大单位";
            this.大单位.ReadOnly = true;
            this.大单位.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 最后进价
            // 
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.最后进价.DefaultCellStyle = dataGridViewCellStyle22;
            this.最后进价.HeaderText = "最后进价";
            this.最后进价.Name = "最后进价";
            this.最后进价.ReadOnly = true;
            this.最后进价.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.最后进价.Visible = false;
            this.最后进价.Width = 65;
            // 
            // 价格1
            // 
            this.价格1.DataPropertyName = "价格1";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.价格1.DefaultCellStyle = dataGridViewCellStyle23;
            this.价格1.HeaderText = "价格1";
            this.价格1.Name = "价格1";
            this.价格1.ReadOnly = true;
            this.价格1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 价格2
            // 
            this.价格2.DataPropertyName = "价格2";
            this.价格2.HeaderText = "价格2";
            this.价格2.Name = "价格2";
            this.价格2.ReadOnly = true;
            this.价格2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 价格3
            // 
            this.价格3.DataPropertyName = "价格3";
            this.价格3.HeaderText = "价格3";
            this.价格3.Name = "价格3";
            this.价格3.ReadOnly = true;
            this.价格3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 价格4
            // 
            this.价格4.HeaderText = "价格4";
            this.价格4.Name = "价格4";
            this.价格4.ReadOnly = true;
            this.价格4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.价格4.Visible = false;
            // 
            // 价格5
            // 
            this.价格5.HeaderText = "价格5";
            this.价格5.Name = "价格5";
            this.价格5.ReadOnly = true;
            this.价格5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.价格5.Visible = false;
            // 
            // 折扣
            // 
            this.折扣.DataPropertyName = "折扣";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.折扣.DefaultCellStyle = dataGridViewCellStyle24;
            this.折扣.HeaderText = "折扣";
            this.折扣.Name = "折扣";
            this.折扣.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 编码
            // 
            this.编码.DataPropertyName = "编码";
            this.编码.HeaderText = "编码";
            this.编码.Name = "编码";
            this.编码.ReadOnly = true;
            this.编码.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.编码.Visible = false;
            // 
            // 输出
            // 
            this.输出.HeaderText = "输出";
            this.输出.Name = "输出";
            this.输出.ReadOnly = true;
            this.输出.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 替换品名
            // 
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.替换品名.DefaultCellStyle = dataGridViewCellStyle25;
            this.替换品名.HeaderText = "替换品名";
            this.替换品名.Name = "替换品名";
            this.替换品名.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.替换品名.Visible = false;
            // 
            // 数量2
            // 
            this.数量2.DataPropertyName = "数量2";
            this.数量2.HeaderText = "数量2";
            this.数量2.Name = "数量2";
            this.数量2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.数量2.Visible = false;
            // 
            // 批次
            // 
            this.批次.DataPropertyName = "批次";
            this.批次.HeaderText = "批次";
            this.批次.Name = "批次";
            this.批次.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.批次.Visible = false;
            // 
            // 编号
            // 
            this.编号.DataPropertyName = "编号";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.编号.DefaultCellStyle = dataGridViewCellStyle26;
            this.编号.HeaderText = "编号";
            this.编号.Name = "编号";
            this.编号.ReadOnly = true;
            this.编号.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.编号.Width = 55;
            // 
            // 替换编号
            // 
            this.替换编号.HeaderText = "替换编号";
            this.替换编号.Name = "替换编号";
            this.替换编号.ReadOnly = true;
            this.替换编号.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.替换编号.Visible = false;
            this.替换编号.Width = 60;
            // 
            // 毛利率
            // 
            this.毛利率.DataPropertyName = "毛利率";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.毛利率.DefaultCellStyle = dataGridViewCellStyle27;
            this.毛利率.HeaderText = "毛利率";
            this.毛利率.Name = "毛利率";
            this.毛利率.ReadOnly = true;
            this.毛利率.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.毛利率.Visible = false;
            this.毛利率.Width = 60;
            // 
            // 包装数
            // 
            this.包装数.DataPropertyName = "包装数";
            this.包装数.HeaderText = "包装数";
            this.包装数.Name = "包装数";
            this.包装数.ReadOnly = true;
            this.包装数.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.包装数.Visible = false;
            this.包装数.Width = 50;
            // 
            // tdh
            // 
            this.tdh.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tdh.Location = new System.Drawing.Point(251, 34);
            this.tdh.Margin = new System.Windows.Forms.Padding(2);
            this.tdh.MaxByteLength = 0;
            this.tdh.MaxLength = 50;
            this.tdh.Name = "tdh";
            this.tdh.ReadOnly = true;
            this.tdh.Size = new System.Drawing.Size(79, 24);
            this.tdh.TabIndex = 1;
            this.tdh.TabStop = false;
            this.tdh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbz
            // 
            this.tbz.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbz.Location = new System.Drawing.Point(551, 33);
            this.tbz.Margin = new System.Windows.Forms.Padding(2);
            this.tbz.MaxByteLength = 0;
            this.tbz.MaxLength = 100;
            this.tbz.Name = "tbz";
            this.tbz.Size = new System.Drawing.Size(244, 24);
            this.tbz.TabIndex = 3;
            this.tbz.TabStop = false;
            // 
            // lab2
            // 
            this.lab2.AutoSize = true;
            this.lab2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab2.Location = new System.Drawing.Point(212, 38);
            this.lab2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab2.Name = "lab2";
            this.lab2.Size = new System.Drawing.Size(35, 14);
            this.lab2.TabIndex = 56;
            this.lab2.Text = "单号";
            // 
            // but2
            // 
            this.but2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.but2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.but2.Image = ((System.Drawing.Image)(resources.GetObject("but2.Image")));
            this.but2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.but2.Location = new System.Drawing.Point(808, 363);
            this.but2.Name = "but2";
            this.but2.Size = new System.Drawing.Size(81, 44);
            this.but2.TabIndex = 11;
            this.but2.Text = "取消";
            this.but2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.but2.UseVisualStyleBackColor = true;
            this.but2.Click += new System.EventHandler(this.but2_Click);
            // 
            // butyes
            // 
            this.butyes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.butyes.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.butyes.Image = ((System.Drawing.Image)(resources.GetObject("butyes.Image")));
            this.butyes.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.butyes.Location = new System.Drawing.Point(723, 363);
            this.butyes.Name = "butyes";
            this.butyes.Size = new System.Drawing.Size(81, 44);
            this.butyes.TabIndex = 10;
            this.butyes.Text = "确定";
            this.butyes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butyes.UseVisualStyleBackColor = true;
            this.butyes.Click += new System.EventHandler(this.but1_Click);
            this.butyes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.butyes_KeyDown);
            // 
            // lab7
            // 
            this.lab7.AutoSize = true;
            this.lab7.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab7.Location = new System.Drawing.Point(496, 37);
            this.lab7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab7.Name = "lab7";
            this.lab7.Size = new System.Drawing.Size(35, 14);
            this.lab7.TabIndex = 44;
            this.lab7.Text = "备注";
            // 
            // dg2
            // 
            this.dg2.AllowUserToAddRows = false;
            this.dg2.AllowUserToDeleteRows = false;
            this.dg2.AllowUserToResizeRows = false;
            dataGridViewCellStyle31.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(242)))), ((int)(((byte)(250)))));
            this.dg2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle31;
            this.dg2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg2.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dg2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dg2.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.RaisedVertical;
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle28.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle28.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle28.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle28.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle28.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle28.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle28;
            this.dg2.ContextMenuStrip = this.M;
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle29.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle29.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle29.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle29.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle29.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle29.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dg2.DefaultCellStyle = dataGridViewCellStyle29;
            this.dg2.Location = new System.Drawing.Point(2, 252);
            this.dg2.MultiSelect = false;
            this.dg2.Name = "dg2";
            this.dg2.ReadOnly = true;
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle30.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle30.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle30.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle30.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle30.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle30.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg2.RowHeadersDefaultCellStyle = dataGridViewCellStyle30;
            this.dg2.RowHeadersVisible = false;
            this.dg2.RowHeadersWidth = 25;
            this.dg2.RowTemplate.Height = 18;
            this.dg2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg2.ShowEditingIcon = false;
            this.dg2.Size = new System.Drawing.Size(518, 162);
            this.dg2.TabIndex = 9;
            this.dg2.TabStop = false;
            // 
            // drq
            // 
            this.drq.CustomFormat = "yyyy\'年\'M\'月\'d\'日\'";
            this.drq.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.drq.Location = new System.Drawing.Point(49, 34);
            this.drq.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.drq.MinDate = new System.DateTime(2008, 1, 1, 0, 0, 0, 0);
            this.drq.Name = "drq";
            this.drq.Size = new System.Drawing.Size(138, 23);
            this.drq.TabIndex = 0;
            this.drq.TabStop = false;
            this.drq.ValueChanged += new System.EventHandler(this.drq_ValueChanged);
            // 
            // lab1
            // 
            this.lab1.AutoSize = true;
            this.lab1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab1.Location = new System.Drawing.Point(8, 38);
            this.lab1.Name = "lab1";
            this.lab1.Size = new System.Drawing.Size(35, 14);
            this.lab1.TabIndex = 2;
            this.lab1.Text = "日期";
            // 
            // lab3
            // 
            this.lab3.AutoSize = true;
            this.lab3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab3.Location = new System.Drawing.Point(8, 72);
            this.lab3.Name = "lab3";
            this.lab3.Size = new System.Drawing.Size(35, 14);
            this.lab3.TabIndex = 6;
            this.lab3.Text = "客户";
            // 
            // lab4
            // 
            this.lab4.AutoSize = true;
            this.lab4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab4.Location = new System.Drawing.Point(496, 72);
            this.lab4.Name = "lab4";
            this.lab4.Size = new System.Drawing.Size(49, 14);
            this.lab4.TabIndex = 12;
            this.lab4.Text = "经手人";
            // 
            // input_xsd
            // 
            this.ClientSize = new System.Drawing.Size(907, 416);
            this.Controls.Add(this.clx);
            this.Controls.Add(this.lab10);
            this.Controls.Add(this.dg3);
            this.Controls.Add(this.fastck);
            this.Controls.Add(this.lab9);
            this.Controls.Add(this.tddh);
            this.Controls.Add(this.fastkh);
            this.Controls.Add(this.lab8);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.tool1);
            this.Controls.Add(this.fastjsr);
            this.Controls.Add(this.dginput1);
            this.Controls.Add(this.tdh);
            this.Controls.Add(this.tbz);
            this.Controls.Add(this.lab2);
            this.Controls.Add(this.but2);
            this.Controls.Add(this.butyes);
            this.Controls.Add(this.lab7);
            this.Controls.Add(this.dg2);
            this.Controls.Add(this.drq);
            this.Controls.Add(this.lab1);
            this.Controls.Add(this.lab3);
            this.Controls.Add(this.lab4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.MaximizeBox = true;
            this.MinimumSize = new System.Drawing.Size(780, 430);
            this.Name = "input_xsd";
            this.Text = "销售出库录入";
            this.Activated += new System.EventHandler(this.input_xsd_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.inputbj_FormClosed);
            this.Load += new System.EventHandler(this.editsp_Load);
            this.Shown += new System.EventHandler(this.input_xsd_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.input_xsd_KeyDown);
            this.M.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg3)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tool1.ResumeLayout(false);
            this.tool1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dginput1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// zt value copied from the edited slip and written back unchanged on save; it stays "" for
        /// a new slip.
        /// </summary>
        string ztis = "";
        /// <summary>
        /// Item query template used in barcode mode, where each reloaded line narrows it to one
        /// item by rewriting its zt='正常' condition.
        /// </summary>
        string sqlcx = lf.getsql("筛选_商品表");
        /// <summary>
        /// Five extra header texts copied from the edited slip, pushed into xssk by sk_Click and
        /// saved to xsd.qt1 to qt5.
        /// </summary>
        public string qt1 = "";
        public string qt2 = "";
        public string qt3 = "";
        public string qt4 = "";
        public string qt5 = "";

        public input_xsd(int bhedit)
        {
            // The permission check runs before InitializeComponent, so when it fails the form has
            // no controls and ok is cleared.
            string fxmc = "销售单录入";
            if (!lf.czqx.Contains(fxmc) && !lf.czqx.Contains("所有"))
            {
                MessageBox.Show("没有 [" + fxmc + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ok = false;
                return;
            }


            // bh is set before InitializeComponent and the pickers, because the end of the
            // constructor branches on it into inedit.
            bh = bhedit;
            InitializeComponent();


            // The warehouse picker must start; a failure clears ok and stops the constructor
            // before any grid setup.
            if (!fastck.start("筛选_仓库表", 0, 100))
            {
                ok = false;
                return;
            }
           
            // comck becomes a child of the grid so that GetCellDisplayRectangle, which is in grid
            // coordinates, can place it over a cell in dginput1_CurrentCellChanged.
            dginput1.Controls.Add(comck);
     
            // Only warehouses with zt='正常' are offered, ordered by bh; a failed query or a null
            // view clears ok.
            db_class db_d = new db_class("select bh,mc from ckb where zt='正常' order by bh");
           
            if (!db_d.ok)
            {
                ok = false;
                return;
            }
            DataView dv_ck = db_d.GetDataView();
            if (dv_ck == null)
            {
                ok = false;
                return;
            }
            // The blank first item lets a line's 仓库 cell be set back to empty; but1_Click then
            // falls back to the header warehouse fastck.bh.
            comck.Items.Add("");
            for (int i = 0; i < dv_ck.Count; i++)
            {
                // Items read "bh-mc"; but1_Click parses the number back from the first two
                // characters of this text.
                comck.Items.Add(dv_ck.Table.Rows[i]["bh"].ToString() + "-" + dv_ck.Table.Rows[i]["mc"].ToString());
            }
            // With 备注录入加长 set to "是", the note box also anchors right, so it stretches when the
            // form is widened.
            if (lf.set.备注录入加长 == "是")
            {
                tbz.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            }


            dginput1.wzbs = "位置_销售开单录入";
            dginput1.WhereToHh = "单价";
            dginput1.tjuse = true;


            dginput1.Columns["序号"].Tag = "必需";
            dginput1.Columns["品名"].Tag = "必需";
            dginput1.Columns["数量"].Tag = "必需";
            dginput1.Columns["单价"].Tag = "必需";
            dginput1.Columns["金额"].Tag = "必需";
            dginput1.Columns["备注"].Tag = "必需";

            // The grid writes its quantity and amount totals into tsl and tje, which the save
            // paths, print and collection dialog read.
            dginput1.Tslsum = tsl;
            dginput1.Tjesum = tje;

            dginput1.start(dg2);
            // Item lists are limited to rows whose zt contains 销, the same filter used in inedit's
            // line query and the pickers.
            dginput1.ztis = "zt like '%销%'";
            dginput1.getspb();

            this.dginput1.dgdj = dg3;
            // With 销售历史记录提取次数 at "0" the history grid is hidden and dg2 absorbs its width, keeping
            // the bottom row filled.
            if (lf.set.销售历史记录提取次数 == "0")
            {
                this.dg3.Visible = false;
                this.dg2.Width = this.dg2.Width + this.dg3.Width;
            }

            dginput1.filter = lf.set.品名搜索方式;
            hhsele.Text = dginput1.filter;

            lf.wzget("位置_销售开单录入", dginput1);

            lf.wzget("位置_商品筛选表", dg2);

            fastkh.start("筛选_客户表", 0, 255);
            fastjsr.start("筛选_员工表", 0, 150);

            // int.Parse throws if 默认出入库仓库 is not numeric; the same number seeds both the picker
            // and the grid's ckbh.
            fastck.SetValue(int.Parse(lf.set.默认出入库仓库));
            dginput1.ckbh = int.Parse(lf.set.默认出入库仓库);

            // Negative line quantities are allowed in the grid only when 销售单负数数量 is "使用".
            if (lf.set.销售单负数数量 == "使用")
            {
                dginput1.sl负数 = true;
            }


           

            if (lf.set.默认经手人 != "")
            {
                fastjsr.SetValue(lf.set.默认经手人);
            }


            // The toolbar button Bg opens the same menu M as a right-click, so both places share
            // one set of handlers.
            Bg.DropDown = M;

            // Price menu items take their captions from the configured price names; the price
            // handlers then copy those captions into jgzt's text.
            价格_1.Text = lf.set.价格1名称;
            价格_2.Text = lf.set.价格2名称;
            价格_3.Text = lf.set.价格3名称;
            价格_4.Text = lf.set.价格4名称;
            价格_5.Text = lf.set.价格5名称;

            // The business-type box starts with a blank item; types come from the 销售业务类型 setting
            // split on single spaces, and an empty setting disables the box.
            clx.Items.Add("");
            if (lf.set.销售业务类型 != "")
            {
                string[] fdf= lf.set.销售业务类型.Split(' ');
                for (int i = 0; i < fdf.Length; i++)
                {
                    clx.Items.Add(fdf[i].Trim());
                }
            }
            else
            {
                clx.Enabled = false;
            }



            // xssk keeps a reference to this form through xssk.xsd, and sk_Click fills its fields
            // before showing it.
            xssk=new input_xssk();
            xssk.xsd = this;
            
            
            // inedit runs while the form is still invisible, which makes sk_Click, fastck_Leave
            // and the credit check in fastkh_Leave skip their visible-only steps.
            if (bh != 0)
            {
                inedit();
                if (lf.set.单据编辑窗口模式 == "最大化")
                {
                    this.WindowState = FormWindowState.Maximized;
                }
                // In lock mode 品名, 数量 and 单价 become read-only, and toolStripDropDownButton1 is
                // shown so the user can unlock them.
                if (lf.set.单据编辑锁定模式 == "使用")
                {
                    dginput1.Columns["品名"].ReadOnly = true;
                    dginput1.Columns["数量"].ReadOnly = true;
                    dginput1.Columns["单价"].ReadOnly = true;
                    toolStripDropDownButton1.Visible = true;
                    
                }
            }
        }
        
        private void inedit()
        {

            // Editing needs its own permission on top of entry; failure clears ok and leaves the
            // grid empty.
            string fxmc = "销售单编辑";
            if (!lf.czqx.Contains(fxmc) && !lf.czqx.Contains("所有"))
            {
                MessageBox.Show("没有 [" + fxmc + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ok = false;
                return;
            }

            
               
            db_class db= new db_class("select * from xsd where bh=" + bh.ToString());
            dvqkb = db.GetDataView();
            if (dvqkb == null)
            {
                ok = false;
                return;
            }
            // Exactly one xsd row must match bh; any other count is reported and clears ok.
            if (dvqkb.Count != 1)
            {
                MessageBox.Show("查找对应单据错误! " + bh.ToString(), lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ok = false;
                return;
            }

            // Slips whose dh contains "POS" are refused outright.
            if (dvqkb.Table.Rows[0]["dh"].ToString().Contains("POS"))
            {
                MessageBox.Show("此单据为前台单据,无法编辑! ", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ok = false;
                return;
            }

            // A nonzero sh turns the load into view-only after a Yes: butyes and sk are disabled,
            // and the date, stocktake and receipt checks below are skipped.
            bool iscx=false;
            if (int.Parse(dvqkb.Table.Rows[0]["sh"].ToString()) != 0)
            {
                if (MessageBox.Show("此单据已经过审核,无法编辑! 是否进行查看? ", lf.ts, MessageBoxButtons.YesNo, MessageBoxIcon.Question,MessageBoxDefaultButton.Button2)==DialogResult.No)
                {
                    ok = false;
                    return;
                }
                iscx = true;
                butyes.Enabled = false;
                sk.Enabled = false;
            }


            if (!iscx)
            {
                // lf.gxjzrq is called before lf.jzrq is compared, the same order but1_Click uses.
                lf.gxjzrq();
                DateTime rq;
                if (
                   lf.set.月结账功能 == "是")
                {
                    rq = Convert.ToDateTime(dvqkb.Table.Rows[0]["rq"].ToString());

                    // A slip dated on or before lf.jzrq cannot be edited when 月结账功能 is "是";
                    // CompareTo returning 0 (same day) also counts as closed.
                    if (rq.CompareTo(lf.jzrq) <= 0)
                    {
                        MessageBox.Show("月结账日期为 " + lf.jzrq.ToShortDateString() +
                          " ,此单已月结,无法编辑! \n\n如要编辑,请先在 [系统-月结账] 中进行反结账!", lf.ts, MessageBoxButtons.OK,
                          MessageBoxIcon.Error);
                        ok = false;
                        return;
                    }
                }


                // Any reviewed pdd stocktake dated on or after this slip's date blocks editing;
                // the first such date is shown.
                db.cmd.CommandText = "select convert(varchar(10),rq,120) as rq from pdd where sh>0 and rq>=(select rq from xsd where bh=" + bh + ")";
                DataView dv = db.GetDataView();
                if (dv == null)
                {
                    ok = false;
                    return;
                }
                if (dv.Count > 0)
                {
                    ok = false;
                    MessageBox.Show("已存在经审核的盘点表,无法编辑单据!  盘点日期:" + dv.Table.Rows[0]["rq"].ToString(), lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }


                // Same check against khpdd, but only for this slip's customer kh.
                db.cmd.CommandText = "select convert(varchar(10),rq,120) as rq from khpdd where sh>0 and rq>=(select rq from xsd where bh=" + bh + ") and kh=" + dvqkb.Table.Rows[0]["kh"].ToString() ;
                dv = db.GetDataView();
                if (dv == null)
                {
                    ok = false;
                    return;
                }
                if (dv.Count > 0)
                {
                    ok = false;
                    MessageBox.Show("已存在经审核的客户盘点表,无法编辑单据!  盘点日期:" + dv.Table.Rows[0]["rq"].ToString(), lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }


                // Receipts are khskdmx rows with lx='销售' whose dh equals this slip; finding any
                // sets skok, and only the first receipt's date and amount are shown.
                db.cmd.CommandText = "select (select convert(varchar(10),rq,120) from khskd where bh=khskdmx.bh) as rq,je from khskdmx where lx='销售' and dh=" + bh;
                dv = db.GetDataView();
                if (dv == null)
                {
                    ok = false;
                    return;
                }
                if (dv.Count > 0)
                {
                    skok=true;
                    MessageBox.Show("此单已收款! 编辑单据时,请保证挂账金额不改变,否则无法保存!\n\n收款时间: " + dv.Table.Rows[0]["rq"].ToString()+" 收款金额: "+dv.Table.Rows[0]["je"].ToString(), lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

               
            }


            // The header values below are loaded into the controls and fields that but1_Click
            // later writes back.
            drq.Value =(DateTime)dvqkb.Table.Rows[0]["rq"];
            tbz.Text = dvqkb.Table.Rows[0]["bz"].ToString();
            tdh.Text = bh.ToString();
            tddh.Text=dvqkb.Table.Rows[0]["ddh"].ToString();
            qt1 = dvqkb.Table.Rows[0]["qt1"].ToString();
            qt2 = dvqkb.Table.Rows[0]["qt2"].ToString();
            qt3 = dvqkb.Table.Rows[0]["qt3"].ToString();
            qt4 = dvqkb.Table.Rows[0]["qt4"].ToString();
            qt5 = dvqkb.Table.Rows[0]["qt5"].ToString();
            ztis = dvqkb.Table.Rows[0]["zt"].ToString();
            clx.Text = dvqkb.Table.Rows[0]["ywlx"].ToString();


            // These casts unbox the ck and kh columns directly, so those columns must come back as
            // int.
            fastck.SetValue((int)dvqkb.Table.Rows[0]["ck"]);
            fastkh.SetValue((int)dvqkb.Table.Rows[0]["kh"]);
            fastjsr.SetValue(int.Parse(dvqkb.Table.Rows[0]["jsr"].ToString()));


            // decimal.Parse on ToString() of each column; a NULL column gives "" and throws.
            xjis = decimal.Parse(dvqkb.Table.Rows[0]["xj"].ToString());
            zris = decimal.Parse(dvqkb.Table.Rows[0]["zr"].ToString());

            sloldis = decimal.Parse(dvqkb.Table.Rows[0]["sl"].ToString());

            yfje= decimal.Parse(dvqkb.Table.Rows[0]["yfje"].ToString());
            qtje= decimal.Parse(dvqkb.Table.Rows[0]["qtje"].ToString());
            zrl = decimal.Parse(dvqkb.Table.Rows[0]["zrl"].ToString());

            gzold=decimal.Parse(dvqkb.Table.Rows[0]["gz"].ToString());
            oldkhbh=int.Parse(dvqkb.Table.Rows[0]["kh"].ToString());
            skris = int.Parse(dvqkb.Table.Rows[0]["skr"].ToString());
            zhis= int.Parse(dvqkb.Table.Rows[0]["zh"].ToString());
            // jesumold stays 0 unless the slip had cash or a zr amount, so only those slips reopen
            // collection when the total changes.
            if (xjis != 0 || zris != 0)
            {
                
                jesumold = decimal.Parse(dvqkb.Table.Rows[0]["je"].ToString() );
            }
                
            // Called while the form is invisible, so sk_Click fills xssk with the loaded amounts
            // but does not show it.
            sk_Click(null, null);
          


            // slnew converts the stored base quantity back to pack units and djnew the price back
            // to pack price: sl 24, bzs 12, dj 2.5 gives slnew 2 and djnew 30.00. The unit comes
            // from dw, dw2 or dw3 depending on which pack size matches, and khdjis is the
            // customer's khdjb price or 0. The join keeps only items whose zt contains 销.
            string sql = @"select xsdmx.*,sl/xsdmx.bzs as slnew,round(dj*xsdmx.bzs,_单价小数位) as djnew,0.0 as newsl,0.0 as newdj,0 as gx,
                                        (case when xsdmx.bzs<=1 then spb.dw when xsdmx.bzs=spb.bzs then spb.dw2 when xsdmx.bzs=spb.bzs3 then spb.dw3 end ) as dw,
                                        (select hh from spb where bh=xsdmx.hhout) as hhoutmc,
                                        (select mc from ckb where bh=xsdmx.ck) as ckmc,
                                        isnull((select dj from khdjb where hh=xsdmx.hh and kh=@kh),0) as khdjis
                                        from xsdmx inner join spb on xsdmx.hh=spb.bh where spb.zt like '%销%' and xsdmx.bh=" + bh.ToString() + " order by ord";
            // The placeholder is replaced by the 单价小数位限制 setting text, which becomes the round()
            // precision.
            sql = sql.Replace("_单价小数位", lf.set.单价小数位限制);

            db = new db_class(sql);

            // @kh is taken from fastkh, which was set from the slip's kh a few lines earlier.
            db.add("kh", fastkh.bh);
            

            dvjlb = db.GetDataView();
            if (dvjlb == null)
            {
                ok = false;
                return;
            }
            // A slip with no loadable lines is refused, including one whose every item has lost
            // the 销 status.
            if (dvjlb.Count == 0)
            {
                MessageBox.Show("查找对应单据明细错误! " + bh.ToString(), lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ok = false;
                return;
            }
           

            // The duplicate-item warning is switched off so repeated items on the slip reload
            // silently; it is restored at the end.
            bool bs = dginput1.hh重复警告;
            dginput1.hh重复警告 = false;
            // Tag "不替换" on the unit column is set for the duration of the load and cleared after
            // the loop.
            dginput1.Columns["单位"].Tag="不替换";

            int j1 = 0;
            for (int i = 0; i < dvjlb.Count; i++)
            {
               

                // Each stored line gets a new row; CurrentCell moves to it because the cell writes
                // below index by CurrentCell.RowIndex.
                dginput1.Rows.Add();
                dginput1.CurrentCell = dginput1["品名", j1];

                // In barcode mode the pick list is rebuilt per line: the first Replace puts "bh=X
                // and " in front of zt='正常', the second turns that condition into zt like '%销%'.
                if (lf.set.条码扫描录入 == "是")
                {
                    string sql1 = sqlcx;
                    string hh2 = dvjlb.Table.Rows[i]["hh"].ToString();
                    sql1 = sql1.Replace("zt='正常'", "bh=" + hh2 + " and  zt='正常'");
                    sql1 = sql1.Replace("zt='正常'", "zt like '%销%'");

                    db.cmd.CommandText = sql1;
                    dginput1.dvspb = db.GetDataView();

                    dginput1.dgsele.DataSource = dginput1.dvspb;

                }
                
                // The pick list is filtered to this line's item before gethh is called for the
                // row.
                dginput1.dvspb.RowFilter = "编号=" + int.Parse(dvjlb.Table.Rows[i]["hh"].ToString());


                dginput1["数量", dginput1.CurrentCell.RowIndex].Value = lf.NumToString((decimal)dvjlb.Table.Rows[i]["slnew"]);
                dginput1["数量2", dginput1.CurrentCell.RowIndex].Value = lf.NumToString((decimal)dvjlb.Table.Rows[i]["sl2"]);
                dginput1["包装规格", dginput1.CurrentCell.RowIndex].Value = lf.NumToString((decimal)dvjlb.Table.Rows[i]["bzs"]);
                dginput1["单价", dginput1.CurrentCell.RowIndex].Value = lf.NumToString((decimal)dvjlb.Table.Rows[i]["djnew"]);
                dginput1["备注", dginput1.CurrentCell.RowIndex].Value = dvjlb.Table.Rows[i]["bz"].ToString();
                dginput1["批次", dginput1.CurrentCell.RowIndex].Value = dvjlb.Table.Rows[i]["pc"].ToString();
                dginput1["单位", dginput1.CurrentCell.RowIndex].Value = dvjlb.Table.Rows[i]["dw"].ToString();
                dginput1["替换品名", dginput1.CurrentCell.RowIndex].Value = dvjlb.Table.Rows[i]["hhoutmc"].ToString();
                dginput1["替换编号", dginput1.CurrentCell.RowIndex].Value = dvjlb.Table.Rows[i]["hhout"].ToString();


                // The 仓库 cell is filled only for lines stored with a warehouse different from the
                // header, in the same "bh-mc" form as comck items.
                string ckcs = dvjlb.Table.Rows[i]["ck"].ToString();
                string ckcs2 = dvqkb.Table.Rows[0]["ck"].ToString();
                if (ckcs != ckcs2) {
                    dginput1["仓库", dginput1.CurrentCell.RowIndex].Value = ckcs + "-" + dvjlb.Table.Rows[i]["ckmc"].ToString();
                }

                // A nonzero customer price that differs from the loaded pack price tags the 单价
                // cell "tj"; editsp_Load later paints tagged price cells red.
                decimal khdj =(decimal)dvjlb.Table.Rows[i]["khdjis"];
                if (khdj != 0 && khdj != (decimal)dvjlb.Table.Rows[i]["djnew"])
                {
                    dginput1["单价", dginput1.CurrentCell.RowIndex].Tag = "tj";
                }

                dginput1.gethh();
                // 件数 is the pack quantity divided by 包装数, rounded to 数量小数位限制 places: slnew 36 with
                // 包装数 12 gives 3; it is left empty when 包装数 is 0.
                if (dginput1.Columns.Contains("件数"))
                {

                    decimal bzs = 0;
                    decimal sl2 = 0;

                    bzs = lf.dgcell_n(dginput1["包装数", dginput1.CurrentCell.RowIndex]);
                    if (bzs != 0)
                    {
                        sl2 = ((decimal)dvjlb.Table.Rows[i]["slnew"]) / bzs;
                        dginput1["件数", dginput1.CurrentCell.RowIndex].Value = lf.NumToString(sl2,int.Parse( lf.set.数量小数位限制));

                    }

                }
                // getje is called per row while that row is current.
                dginput1.getje();


                j1++;
                
            }
            // The cursor ends on row j1, one past the last loaded line.
            dginput1.CurrentCell = dginput1["品名", j1];
            dginput1.Columns["单位"].Tag = null;

           
            // Header pickers drop out of the tab order and slip lookup is disabled while editing.
            fastkh.TabStop =false;
            fastjsr.TabStop = false;
            fastck.TabStop = false;
            clx.TabStop = false;
            tcx.Enabled = false;

            // oldkhbh already equals fastkh.bh, so fastkh_Leave skips the unreviewed check and
            // sets jeold without this slip's gz.
            fastkh_Leave(null, null);
            // The form is still invisible, so fastck_Leave only copies the warehouse number and
            // keeps the per-line 仓库 cells just loaded.
            fastck_Leave(null, null);


            dginput1.hh重复警告 = bs;
            
        }

        private void editsp_Load(object sender, EventArgs e)
        {
            // The menu caption shows the hotkey configured in 快捷键_添加商品, the same key
            // input_xsd_KeyDown checks.
            添加商品ToolStripMenuItem.Text += " " + lf.set.快捷键_添加商品;

            // When 销售收款窗口设置 is "打开", but1_Click opens collection itself, so the toolbar button is
            // disabled.
            if (lf.set.销售收款窗口设置 == "打开")
            {
                sk.Enabled = false;
            }

            // Price cells tagged "tj" by inedit are painted red once the grid exists on screen.
            if (bh > 0)
            {
                for (int ii = 0; ii < dginput1.Rows.Count; ii++)
                {
                    if (dginput1["单价", ii].Tag != null)
                    {
                        dginput1["单价", ii].Style.ForeColor = Color.Red;
                    }
                }

            }
             
        }

        public void but1_Click(object sender, EventArgs e)
        {
             // dt1 is the start time for the elapsed seconds shown in the caption after an edit is
             // saved.
             DateTime dt1 = DateTime.Now;
             DateTime rq = drq.Value;

            // Totals are recomputed first so tje and tsl match the grid before any check uses
            // them.
            dginput1.getje();

            // With a percentage set, zris follows the current total: tje 200 and zrl 5 give zris
            // 10.
            if (zrl > 0)
            {

                zris = tje.getvalue() * zrl / 100;
                
            }

            lf.gxjzrq();

            // With month close on, dates on or before lf.jzrq are refused; rq becomes the date
            // part of drq.
            if (
               lf.set.月结账功能 == "是")
            {
                rq = drq.Value.Date;

                if (rq.CompareTo(lf.jzrq) <= 0)
                {
                    MessageBox.Show("上次结账日期为 " + lf.jzrq.ToShortDateString() +
                      " ,不能录入此日期之前的单据!\n\n请更改单据日期或在 [系统-月结账] 中,进行反结账!", lf.ts, MessageBoxButtons.OK,
                      MessageBoxIcon.Error);
                    drq.Focus();

                    return;
                }

                // A nonzero 结账单据日期限制 also refuses dates past lf.jzrq plus that many days, so with
                // 30 only dates up to jzrq+30 pass.
                if (lf.set.结账单据日期限制 != "0")
                {
                    rq = drq.Value.Date;

                    if (rq.CompareTo(lf.jzrq.AddDays(Convert.ToInt16(lf.set.结账单据日期限制))) >0)
                    {
                        MessageBox.Show("上次结账日期为 " + lf.jzrq.ToShortDateString() +
                          " ,并设置了 " + lf.set.结账单据日期限制 + "天的单据日期限制!不能录入 " + lf.jzrq.AddDays(Convert.ToInt16(lf.set.结账单据日期限制)).ToShortDateString() + " 后的单据!\n\n请更改单据日期或在 [系统-月结账] 中,进行月结账!", lf.ts, MessageBoxButtons.OK,
                          MessageBoxIcon.Error);
                        drq.Focus();

                        return;
                    }
                }

            }


            // At least one row needs a 品名 and a nonzero 数量; blank rows are otherwise skipped at
            // write time.
            bool isoksp = false;
            for (int i = 0; i < dginput1.Rows.Count; i++)
            {
                if (lf.dgcell_c(dginput1["品名", i]) != "" && lf.dgcell_n(dginput1["数量", i]) != 0)
                {
                    isoksp = true;
                    break;
                }
            }
            if (isoksp == false)
            {
                MessageBox.Show("没有录入任何数据,无法保存!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                dginput1.Focus();
                return;
            }

            if (fastkh.bh == 0)
            {
                MessageBox.Show("客户不能为空!请选择或添加!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                fastkh.Focus();
                return;
            }
            if (fastck.bh == 0)
            {
                MessageBox.Show("仓库不能为空!请选择或添加!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                fastck.Focus();
                return;
            }

            // Collection is forced open by setting, or when a slip that had cash or zr has a
            // changed total; lf.edit 0 after the call aborts the save.
            if (lf.set.销售收款窗口设置 == "打开" ||( jesumold > 0 && tje.getvalue() != jesumold))
            {
                sk_Click(null, null);
                if (lf.edit == 0)
                {
                    return;
                }
            }

            // The select only creates db_d and its command; every later statement replaces
            // CommandText on that one command.
            db_class db_d = new db_class("select * from ckb");

            if (!db_d.ok)
            {
                return;
            }


            // Stocktake checks repeat at save time against the new date and, for khpdd, the newly
            // chosen customer.
            db_d.cmd.CommandText = "select convert(varchar(10),rq,120) as rq from pdd where sh>0 and rq>=@rq";
            db_d.add("rq", rq.ToShortDateString());
            DataView dv = db_d.GetDataView();
            if (dv == null)
            {
                isoksp = false;
                return;
            }
            if (dv.Count > 0)
            {
                MessageBox.Show("已存在经审核的盘点表,无法录入盘点日期前的单据!  盘点日期:" + dv.Table.Rows[0]["rq"].ToString(), lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            db_d.cmd.CommandText = "select convert(varchar(10),rq,120) as rq from khpdd where sh>0 and rq>=@rq and kh=" + fastkh.bh;
            dv = db_d.GetDataView();
            if (dv == null)
            {
                isoksp = false;
                return;
            }
            if (dv.Count > 0)
            {
                MessageBox.Show("此客户盘点表已审核,无法录入盘点日期前的单据!  盘点日期:" + dv.Table.Rows[0]["rq"].ToString(), lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }


            string kcqsed = "";
            DataTable dtXSIN = null;


            // For an edit, the grid is diffed per item against the old lines to find changed
            // quantities and prices.
            if (bh != 0)
            {
                // The copy carries the query's newsl and newdj columns, which start at 0.0, so
                // grid totals can be added into them.
                DataTable dtJL = dvjlb.Table.Copy();

                decimal sl1, sl2, dj2;
                int id1;


                for (int i = 0; i < dginput1.Rows.Count; i++)
                {
                    id1 = (int)lf.dgcell_n(dginput1["编号", i]);
                    // 包装规格 is the pack size; 0 means single units and is treated as 1.
                    sl2 = lf.dgcell_n(dginput1["包装规格", i]);
                    if (sl2 == 0)
                    {
                        sl2 = 1;
                    }

                    // Quantities and prices are turned into base units: 2 packs of 12 at 30 give
                    // sl1 24 and dj2 2.5.
                    sl1 = lf.dgcell_n(dginput1["数量", i]) * sl2;
                    dj2 = lf.dgcell_n(dginput1["单价", i]) / sl2;

                    if (id1 == 0 || sl1 == 0)
                    {
                        continue;
                    }

                    bool isok = false;
                    for (int jj = 0; jj < dtJL.Rows.Count; jj++)
                    {
                        int hh = (int)dtJL.Rows[jj]["hh"];
                        decimal sl = (decimal)dtJL.Rows[jj]["newsl"];
                        if (id1 == hh)
                        {

                            // Matching rows accumulate the quantity and take the last price seen;
                            // an item entered on two rows sums both quantities.
                            dtJL.Rows[jj]["newsl"] = sl + sl1;
                            dtJL.Rows[jj]["newdj"] = dj2;
                            isok = true;
                        }
                    }
                    // Items absent from the old slip are added with sl and dj 0, so they always
                    // count as changed.
                    if (!isok)
                    {
                        DataRow dtr11 = dtJL.Rows.Add();
                        dtr11["hh"] = id1;
                        dtr11["newsl"] = sl1;
                        dtr11["newdj"] = dj2;
                        dtr11["sl"] = 0;
                        dtr11["dj"] = 0;
                    }
                }


                // dtXSIN holds items whose quantity or price changed and is written to oldxsdmx;
                // kcqsed lists only quantity changes.
                DataView dvKCQS = new DataView(dtJL);
                dvKCQS.RowFilter = "sl<>newsl or dj<>newdj";
                dtXSIN = dvKCQS.ToTable();

                dvKCQS.RowFilter = "sl<>newsl";
                DataTable dt11 = dvKCQS.ToTable();

                for (int i = 0; i < dt11.Rows.Count; i++)
                {
                    // Item numbers are wrapped as "_n_" so the later Contains test cannot match 12
                    // inside 112.
                    kcqsed += "_" + dt11.Rows[i]["hh"].ToString() + "_";
                }

            }






            // Serializable isolation holds the read max(bh) and the balance updates stable until
            // commit; every statement below runs on db_d.cmd inside this transaction.
            SqlTransaction transaction = lf.conis.BeginTransaction(IsolationLevel.Serializable);
            db_d.cmd.Transaction = transaction;
            int bh1 = 0;
            string sh = "0";
            try
            {

            if (bh != 0)
            {

                bh1 = bh;
                // timeid read now must equal the value loaded in inedit; a difference means the
                // slip was saved elsewhere meanwhile, and the save is rolled back.
                db_d.cmd.CommandText = "select timeid from xsd where bh=" + bh.ToString();
                string SJ = db_d.GetOneString("-1");
                if (SJ == null)
                {
                    transaction.Rollback();
                    return;
                }
                if (dvqkb.Table.Rows[0]["timeid"].ToString() != SJ)
                {
                    transaction.Rollback();
                    MessageBox.Show("此单据刚才已被其他用户修改!无法完成保存,请退出编辑!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                                
                // jsfs "1" on the old customer means no receivable was posted, so there is nothing
                // to reverse; the same value zeroes gz for the new customer below.
                db_d.cmd.CommandText = "select jsfs from khb where bh=" + dvqkb.Table.Rows[0]["kh"].ToString();
                sh = db_d.GetOneString("0");
                if (sh == null)
                {
                    transaction.Rollback();
                    MessageBox.Show("查询客户资料错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (sh != "1")
                {

                    // The old gz is removed from the old customer, or from its zdbh record when
                    // that is positive; the second CommandText replaces the first.
                    db_d.cmd.CommandText = "update khb set je=je-(" + dvqkb.Table.Rows[0]["gz"].ToString() + ") where bh=" + dvqkb.Table.Rows[0]["kh"].ToString();
                    int zdbh = (int)dvqkb.Table.Rows[0]["zdbh"];
                    if (zdbh > 0)
                    {
                        db_d.cmd.CommandText = "update khb set je=je-(" + dvqkb.Table.Rows[0]["gz"].ToString() + ") where bh=" + dvqkb.Table.Rows[0]["zdbh"].ToString();
                    }


                    if (db_d.GetRunRowNum() != 1)
                    {
                        transaction.Rollback();
                        MessageBox.Show("写原欠款余额错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                // Old cash is taken back out of the old account zh before the new amount is
                // posted.
                decimal xj = decimal.Parse(dvqkb.Table.Rows[0]["xj"].ToString());
                if (xj != 0)
                {
                    db_d.cmd.CommandText = "update zhb set je=je-(" + dvqkb.Table.Rows[0]["xj"].ToString() + ") where bh=" + dvqkb.Table.Rows[0]["zh"].ToString();
                    if (db_d.GetRunRowNum() != 1)
                    {
                        transaction.Rollback();
                        MessageBox.Show("写原账户余额错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }

                // The header is deleted and reinserted with the same number bh1 further down.
                db_d.cmd.CommandText = "delete from xsd where bh=" + bh.ToString();
                if (db_d.GetRunRowNum() != 1)
                {
                    transaction.Rollback();
                    MessageBox.Show("删除原单据总表失败！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }



                // Each old line's quantity is put back into kcb; parameters are cleared per line,
                // and hhout is added here for the store-stock statement that follows.
                for (int i = 0; i < dvjlb.Count; i++)
                {
                    db_d.cmd.Parameters.Clear();

                    db_d.cmd.CommandText = "update kcb set sl= sl+@sl where ck=@ck and hh=@hh";
                    db_d.add("sl", dvjlb.Table.Rows[i]["sl"].ToString());
                    db_d.add("ck", dvjlb.Table.Rows[i]["ck"].ToString());
                    db_d.add("hh", dvjlb.Table.Rows[i]["hh"].ToString());
                    db_d.add("hhout", dvjlb.Table.Rows[i]["hhout"].ToString());

                    if (
                        db_d.GetRunRowNum() != 1)
                    {
                        transaction.Rollback();
                        MessageBox.Show("写商品库存错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                        // With 门店库存计算 "使用", the old quantity comes back off khkcb for hhout when
                        // positive, else hh; zero rows affected is accepted here.
                        if (lf.set.门店库存计算 == "使用")
                        {
                            db_d.cmd.CommandText = "update khkcb set sl= sl-@sl where kh=@kh and hh=(case when @hhout>0 then @hhout else @hh end)";
                            db_d.add("kh", dvqkb.Table.Rows[0]["kh"].ToString());
                            if (db_d.GetRunRowNum() < 0)
                            {
                                transaction.Rollback();
                                MessageBox.Show("写商品门店库存错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }

                        }

                }

                // Only a return of -2 counts as failure, so a slip with no stored lines still
                // passes.
                db_d.cmd.CommandText = "delete from xsdmx where bh=" + bh.ToString();
                if (db_d.GetRunRowNum() == -2)
                {
                    transaction.Rollback();
                    MessageBox.Show("删除原单据明细表失败！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;

                }


                // A change record goes into oldxsd numbered max+1, holding the old and new date,
                // warehouse, customer, amount and the operator.
                db_d.cmd.Parameters.Clear();
                db_d.cmd.CommandText = "select max(bh) as bh from oldxsd";
                string MAXBH2 = db_d.GetOneString("0");
                if (MAXBH2 == null)
                {
                    transaction.Rollback();
                    MessageBox.Show("计算修改记录表最大单据号错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                int maxbh2 = int.Parse(MAXBH2) + 1;


                db_d.cmd.CommandText = @"INSERT into oldxsd (bh, rq,oldbh, oldrq, newrq, oldck, newck,oldkh,newkh,oldje,newje,czy,bs ) 
                                    values (@bh, @rq,@oldbh,  @oldrq, @newrq, @oldck, @newck,@oldkh,@newkh,@oldje,@newje,@czy,@bs)";
                db_d.add("bh", maxbh2);
                db_d.add("oldbh", bh);
                db_d.add("rq", System.DateTime.Now.ToString("g"));
                db_d.add("oldrq", ((DateTime)dvqkb.Table.Rows[0]["rq"]).ToShortDateString());
                db_d.add("newrq", drq.Value.ToShortDateString());
                db_d.add("oldck", dvqkb.Table.Rows[0]["ck"].ToString());
                db_d.add("newck", fastck.bh);
                db_d.add("oldkh", dvqkb.Table.Rows[0]["kh"].ToString());
                db_d.add("newkh", fastkh.bh);
                db_d.add("oldje", dvqkb.Table.Rows[0]["je"].ToString());
                db_d.add("newje", tje.getvalue());
                db_d.add("czy", lf.czybh);
                db_d.add("bs", lf.jqmis.Substring(5));

                if (db_d.GetRunRowNum() != 1)
                {
                    transaction.Rollback();
                    MessageBox.Show("写入历史修改记录失败！" + db_d.cmd.CommandText, lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }


                db_d.cmd.Parameters.Clear();


                // One oldxsdmx row per changed item, under the same log number maxbh2, with old
                // and new quantity and price.
                if (dtXSIN != null)
                {
                    for (int i = 0; i < dtXSIN.Rows.Count; i++)
                    {

                        db_d.cmd.CommandText = @"INSERT into oldxsdmx (bh,hh,oldsl,olddj,newsl,newdj) 
                                             values (@bh,@hh,@oldsl,@olddj,@newsl,@newdj)";
                        db_d.cmd.Parameters.Clear();

                        db_d.add("bh", maxbh2);
                        db_d.add("hh", dtXSIN.Rows[i]["hh"]);
                        db_d.add("oldsl", dtXSIN.Rows[i]["sl"]);
                        db_d.add("newsl", dtXSIN.Rows[i]["newsl"]);
                        db_d.add("olddj", dtXSIN.Rows[i]["dj"]);
                        db_d.add("newdj", dtXSIN.Rows[i]["newdj"]);

                        if (db_d.GetRunRowNum() != 1)
                        {
                            transaction.Rollback();
                            MessageBox.Show("写历史单据明细表错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);

                            return;
                        }
                    }
                }


                db_d.cmd.Parameters.Clear();

            }
            // From here both new and edited slips post against the customer now in the picker.
            int hh2 = fastkh.bh;

            db_d.cmd.CommandText = "select jsfs from khb where bh=" + hh2;
            sh = db_d.GetOneString("0");
            if (sh == null)
            {
                transaction.Rollback();
                MessageBox.Show("查询客户资料错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }


            decimal gz = 0;

            if (sh != "1")
            {
                // Receivable is total plus yfje and qtje minus cash and zris: 1000 + 20 + 0 - 300
                // - 50 gives gz 670.
                gz = tje.getvalue()+yfje+qtje-xjis-zris;



                // A slip that already has receipts must keep exactly its stored gz; any difference
                // rolls back.
                if (bh > 0&&skok)
                {
                    decimal gz1 = decimal.Parse(dvqkb.Table.Rows[0]["gz"].ToString());
                    if (gz1 != gz)
                    {
                        transaction.Rollback();
                        MessageBox.Show("此单已收款,原挂账金额为: " + gz1.ToString()+ " 现挂账金额为: " + gz.ToString() + "\n\n请修改单据并保证挂账金额不变,否则无法保存!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }


                if (gz != 0)
                {
                    // The receivable is added to zdbh's record when set, otherwise to the
                    // customer; a gz of 0 writes nothing.
                    int khbhQT = zdbh == 0 ? hh2 : zdbh;

                    db_d.cmd.CommandText = "update khb set je=je+" + gz.ToString() + " where bh=" + khbhQT;
                    if (db_d.GetRunRowNum() != 1)
                    {
                        transaction.Rollback();
                        MessageBox.Show("写欠款余额错误 ！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
            }
            else
            {
                gz = 0;
            }


            // Cash is added to account zhis, which must match exactly one zhb row.
            if (xjis != 0)
            {
                db_d.cmd.CommandText = "update zhb set je=je+" + xjis.ToString() + " where bh=" + zhis;
                if (db_d.GetRunRowNum() != 1)
                {
                    transaction.Rollback();
                    MessageBox.Show("写账户余额错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }




            // New slips take max(bh)+1 inside the serializable transaction; an empty table gives
            // "0" and number 1.
            if (bh == 0)
            {
                db_d.cmd.CommandText = "select max(bh) as bh from xsd";

                string MAXBH = db_d.GetOneString("0");
                if (MAXBH == null)
                {
                    transaction.Rollback();
                    MessageBox.Show("计算最大单据号错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                bh1 = int.Parse(MAXBH) + 1;
            }

            // When lf.zcmis differs from lf.zcm and lf.key() returns 0, a warning shows in the
            // last 50 numbers below lf.dgsl (100 when dgsl is 200 or more) and saving stops past
            // lf.dgsl; with dgsl 150 the warning covers 101 to 150.
            int key = lf.key();
            if ((lf.zcmis != lf.zcm) && key == 0)
            {
                if (bh1 > lf.dgsl - (lf.dgsl < 200 ? 50 : 100) && bh1 <= lf.dgsl)
                {
                    MessageBox.Show("本软件为未注册版本！销售单限制为" + lf.dgsl +"份，目前已达 " + bh1 + " 份，请及时注册！\n\ncaltalia www.vendor.example", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            if ((lf.zcmis != lf.zcm) && key == 0)
            {
                if (bh1 > lf.dgsl)
                {
                    transaction.Rollback();
                    MessageBox.Show("本软件为未注册版本！目前销售单超过" + lf.dgsl + "份，无法保存，请与软件供应商联系！\n\ncaltalia www.vendor.example", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }




            // dh is always written empty; operator, czbs and timeid are new for a new slip but
            // kept from the old row on edit.
            db_d.cmd.CommandText = @"INSERT into xsd (bh, rq, dh, ddh, bz, kh, ck, jsr, timeid, sl, je, czy, gz, xj, zr, skr, zh, zt,czbs,sh,yfje,qtje,zdbh,ywlx,qt1,qt2,qt3,qt4,qt5,zrl) 
                                    values (@bh, @rq, @dh, @ddh, @bz, @kh, @ck, @jsr, @timeid, @sl, @je, @czy, @gz, @xj, @zr, @skr, @zh, @zt,@czbs,@sh,@yfje,@qtje,@zdbh,@ywlx,@qt1,@qt2,@qt3,@qt4,@qt5,@zrl)";

            db_d.cmd.Parameters.Clear();

            db_d.add("bh", bh1);
            db_d.add("rq", drq.Value.ToShortDateString());
            db_d.add("dh", "");
            db_d.add("ddh", tddh.Text);
            db_d.add("bz", tbz.Text.Trim());
            db_d.add("ywlx", clx.Text.Trim());
            
            db_d.add("kh", fastkh.bh);
            db_d.add("ck", fastck.bh);
            db_d.add("jsr", fastjsr.bh);
            db_d.add("sl", tsl.getvalue());
            db_d.add("je", tje.getvalue());
            if (bh == 0)
            {
                db_d.add("czbs", lf.czbs);
               
                db_d.add("czy", lf.czybh);

                db_d.add("timeid", lf.GetTimeId());
            }
            else
            {
                db_d.add("czy", dvqkb.Table.Rows[0]["czy"].ToString());
                db_d.add("czbs", dvqkb.Table.Rows[0]["czbs"].ToString());
                string time = dvqkb.Table.Rows[0]["timeid"].ToString();
                // On edit, the first 14 characters of the old timeid are kept and lf.GetTimeId2
                // supplies the rest, so Substring needs an old timeid of at least 14 characters.
                db_d.add("timeid", time.Substring(0, 14) + lf.GetTimeId2());
            }
            db_d.add("gz", gz);
            db_d.add("xj", xjis);
            db_d.add("zr", zris);
            db_d.add("skr", skris);
            db_d.add("zh", zhis);
            db_d.add("zt", ztis);
            db_d.add("yfje", yfje);
            db_d.add("qtje", qtje);
            db_d.add("qt1", qt1);
            db_d.add("qt2", qt2);
            db_d.add("qt3", qt3);
            db_d.add("qt4", qt4);
            db_d.add("qt5", qt5);
            // sh becomes 1 only when 现金销售自动审核 is "是" and the slip has cash.
            db_d.add("sh", lf.set.现金销售自动审核=="是" && xjis!=0 ? 1 : 0);
            db_d.add("zdbh", zdbh);
            db_d.add("zrl", zrl);




            if (db_d.GetRunRowNum() != 1)
            {
                transaction.Rollback();
                MessageBox.Show("写单据汇总表错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }


            // xh numbers only the lines actually written, so skipped blank rows leave no gaps in
            // ord.
            int xh = 1;
            for (int i = 0; i < dginput1.Rows.Count; i++)
            {
               
                int hh1 = (int)lf.dgcell_n(dginput1["编号", i]);
                int tihuanBH1 = (int)lf.dgcell_n(dginput1["替换编号", i]);

               
                decimal bzs = lf.dgcell_n(dginput1["包装规格", i]);
                if (bzs == 0)
                {
                    bzs = 1;
                }

                // Lines are stored in base units, as in the diff above: sl1 is 数量 times pack size
                // and dj1 the price per base unit.
                decimal sl1 = lf.dgcell_n(dginput1["数量", i])*bzs;
                decimal sl2 = lf.dgcell_n(dginput1["数量2", i]);
                decimal dj1 = lf.dgcell_n(dginput1["单价", i]) / bzs;
                string spname= lf.dgcell_c(dginput1["品名", i]);
                string pci = lf.dgcell_c(dginput1["批次", i]);


                int ckbh = 0;
                string cs1 = lf.dgcell_c(dginput1["仓库", i]);

                if (cs1 != "")
                {
                    // The line warehouse is the number before the dash in the first two
                    // characters: "3-A" gives 3 and "12-B" gives 12; an empty cell leaves 0 and
                    // the header warehouse is used.
                    ckbh = int.Parse(cs1.Substring(0, 2).Replace("-",""));
                }

                //yyyymmdd
                if (lf.set.批次录入限制 == "日期" && pci != "")
                {
                    // With 批次录入限制 "日期", the first eight characters of a non-empty batch must parse
                    // as year, month and day; too short a batch also fails and rolls back.
                    try
                    {
                        DateTime.Parse(pci.Substring(0, 4) + "-" +
                                                   pci.Substring(4, 2) + "-" + pci.Substring(6, 2));
                    }
                    catch
                    {
                        transaction.Rollback();
                        MessageBox.Show(spname + " 的批次: " + pci + " 无法转换成有效日期,请重新录入。 \n\n批次的前八位正确格式应为 yyyymmdd,如: 20110930", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        dginput1.CurrentCell=dginput1.Rows[i].Cells["批次"];
                        dginput1.Focus();
                        return;
                    }


                }
                // Rows without an item number or with zero quantity are skipped after the batch
                // check.
                if (hh1 == 0 || sl1 == 0)
                {
                    continue;
                }

                // These parameters serve every statement for this line: the kcb lookup, the stock
                // update, the xsdmx insert and the store-stock statements.
                db_d.cmd.Parameters.Clear();

                db_d.add("bh", bh1);
                db_d.add("sl", sl1);
                db_d.add("sl2", sl2);
                db_d.add("ck", ckbh == 0 ? fastck.bh : ckbh);
                db_d.add("kh", hh2);
                db_d.add("hh", hh1);
                db_d.add("hhout", tihuanBH1);
                db_d.add("dj", dj1);
                db_d.add("pc", pci);
                db_d.add("bz", lf.dgcell_c(dginput1["备注", i]));
                db_d.add("ord", xh);
                db_d.add("bzs", bzs);


                db_d.cmd.CommandText = "select * from kcb where hh=@hh and ck=@ck";
                DataView dvKCYS = db_d.GetDataView();

                if (dvKCYS == null) 
                {
                    transaction.Rollback();
                    MessageBox.Show("检查原库存错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                decimal cunchu = 0;
                // A missing kcb row is created first so that the stock update below affects
                // exactly one row.
                if (dvKCYS.Table.Rows.Count == 0)
                {
                    db_d.cmd.CommandText = "insert into kcb (hh,ck) values (@hh,@ck) ";

                    if (db_d.GetRunRowNum() != 1)
                    {
                        transaction.Rollback();
                        MessageBox.Show("添加库存记录错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                else
                {
                    cunchu = (decimal)dvKCYS.Table.Rows[0]["sl"];
                }



                // New slips with negative stock forbidden need the current stock to cover sl1.
                if (bh == 0 && lf.set.是否允许负数出库 == "禁止" && cunchu - sl1 < 0)
                {
                    transaction.Rollback();
                    MessageBox.Show(spname + " 库存数量 " + ((double)cunchu).ToString() + ",出库数量 " + sl1.ToString() + ",系统限制负数出库,请更改出库数量!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    dginput1.CurrentCell = dginput1.Rows[i].Cells["数量"];
                    dginput1.Focus();
                    return;
                }

                // On edit the test applies only to items whose quantity changed, and cunchu
                // already includes the old quantity put back above: stock 5 plus old 10 gives 15,
                // so a new 12 passes.
                if (bh != 0 && kcqsed.Contains("_"+hh1.ToString()+"_") && lf.set.是否允许负数出库 == "禁止" && cunchu - sl1 < 0)
                {
                    transaction.Rollback();
                    MessageBox.Show(spname + " 库存数量 " + ((double)cunchu).ToString() + ",出库数量 " + sl1.ToString() + ",系统限制负数出库,请更改出库数量!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    dginput1.CurrentCell = dginput1.Rows[i].Cells["数量"];
                    dginput1.Focus();
                    return;

                }

                // The limit setting names a column of this select, and its ratio scales it: 价格1 10
                // with ratio 0.8 gives a floor of 8.
                if (lf.set.最低销售价限制 != "不使用" || lf.set.最高销售价限制 != "不使用")
                {
                    db_d.cmd.CommandText = @"select jj as 进价,dj1 as 价格1,dj2 as 价格2,dj3 as 价格3,dj4 as 价格4,dj5 as 价格5 from spb where bh= " + hh1;
                    DataView dvsalemode = db_d.GetDataView();


                    if (dvsalemode == null)
                    {
                        transaction.Rollback();
                        MessageBox.Show("检查价格错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    decimal jiage1;
                    if (lf.set.最低销售价限制 != "不使用")
                    {
                        jiage1 = (decimal)dvsalemode.Table.Rows[0][lf.set.最低销售价限制] * decimal.Parse(lf.set.最低销售价限制比例);

                        // A price below the floor, or zero or negative, rolls back and moves the
                        // cursor to that 单价 cell.
                        if (jiage1 > dj1 ||dj1<=0)
                        {
                            transaction.Rollback();
                            MessageBox.Show(spname + " 的单价低于 限制价格,无法保存,请更改!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            dginput1.CurrentCell = dginput1.Rows[i].Cells["单价"];
                            dginput1.Focus();
                            return;
                        }
                    }

                    if (lf.set.最高销售价限制 != "不使用")
                    {
                        jiage1 = (decimal)dvsalemode.Table.Rows[0][lf.set.最高销售价限制] * decimal.Parse(lf.set.最高销售价限制比例);
                        // The ceiling applies only when the computed limit is nonzero.
                        if (dj1 > jiage1&&jiage1!=0)
                        {
                            transaction.Rollback();
                            MessageBox.Show(spname + " 的单价高于 限制价格 "+ jiage1.ToString("F2")+ " ,无法保存,请更改!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            dginput1.CurrentCell = dginput1.Rows[i].Cells["单价"];
                            dginput1.Focus();
                            return;
                        }
                    }


                }




                // Stock leaves the line warehouse (or header warehouse) after all checks for the
                // line have passed.
                db_d.cmd.CommandText = "update kcb set sl= sl-@sl where ck=@ck and hh=@hh";
                if (db_d.GetRunRowNum() != 1)
                {
                    transaction.Rollback();
                    MessageBox.Show("写商品库存错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;


                }


                db_d.cmd.CommandText = @"INSERT into xsdmx (bh,hh,sl,dj,ord,bz,ck,sl2,pc,bzs,hhout) 
                                             values (@bh,@hh,@sl,@dj,@ord,@bz,@ck,@sl2,@pc,@bzs,@hhout)";
                if (db_d.GetRunRowNum() != 1)
                {
                    transaction.Rollback();
                    MessageBox.Show("写单据明细表错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);

                    return;
                }

                    // With store stock on, the quantity is added to the customer's khkcb row for
                    // hhout when positive, else hh, creating the row at 0 first.
                    if (lf.set.门店库存计算 == "使用")
                    {
                        db_d.cmd.CommandText = "select * from khkcb where hh=(case when @hhout>0 then @hhout else @hh end) and kh=@kh";
                        dvKCYS = db_d.GetDataView();

                        if (dvKCYS == null)
                        {
                            transaction.Rollback();
                            MessageBox.Show("检查原门店库存错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return ;
                        }



                        cunchu = 0;
                        if (dvKCYS.Table.Rows.Count == 0)
                        {
                            db_d.cmd.CommandText = "insert into khkcb (hh,kh) values ((case when @hhout>0 then @hhout else @hh end),@kh) ";

                            if (db_d.GetRunRowNum() != 1)
                            {
                                transaction.Rollback();
                                MessageBox.Show("添加门店库存记录错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }
                        else
                        {
                            cunchu = (decimal)dvKCYS.Table.Rows[0]["sl"];
                        }



                      



                        db_d.cmd.CommandText = "update khkcb set sl= sl+@sl where kh=@kh and hh=(case when @hhout>0 then @hhout else @hh end)";
                        if (db_d.GetRunRowNum() != 1)
                        {
                            transaction.Rollback();
                            MessageBox.Show("写商品门店库存错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return ;

                        }
                    }



                xh = xh + 1;
            }



            //更新进价
            db_d.cmd.CommandText = "UPDATE xsdmx SET cbj =(SELECT jj FROM spb WHERE bh = xsdmx.hh) where xsdmx.bh=@bh";

            // Cost defaults to spb.jj; with 默认出库成本 "最近进价" it takes the latest positive rkdmx price
            // on or before the slip date, and falls back to jj.
            if (lf.set.默认出库成本 == "最近进价")
            {
                db_d.cmd.CommandText = @"UPDATE xsdmx SET cbj =isnull((select top 1 dj from  rkd inner join rkdmx on rkd.bh=rkdmx.bh where rkdmx.dj>0 and  hh=xsdmx.hh and rq<=@rq order by rq desc),
                
                               (SELECT jj FROM spb WHERE bh = xsdmx.hh)) where xsdmx.bh=@bh";
            }
            
            db_d.add("rq", drq.Value.ToShortDateString());

            // At least one line of this slip must get a cost, so a slip with no written lines
            // rolls back here.
            if (db_d.GetRunRowNum() <1)
            {
                transaction.Rollback();
                MessageBox.Show("写商品成本错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return ;
            }

            // With 实盘数锁定 "是", the items on the grid and on the old slip are passed to db_d.gxpdb
            // from the earlier of the old and new dates.
            if (lf.set.实盘数锁定=="是")
            {
                string hhlist = "";
                DateTime rq1 = drq.Value;
                for (int j = 0; j < dginput1.Rows.Count; j++)
                {
                    string hhc = lf.dgcell_c(dginput1["编号", j]);
                    if (hhc != "")
                    {
                        hhlist = hhlist +hhc + ",";
                    }
                }
                if (bh > 0)
                {
                    for (int j = 0; j < dvjlb.Count; j++)
                    {
                        string hhc = dvjlb.Table.Rows[j]["hh"].ToString ();
                        if (hhc != "")
                        {
                            hhlist = hhlist +hhc + ",";
                        }
                    }
                    DateTime oldrq = (DateTime)dvqkb.Table.Rows[0]["rq"];
                    if (oldrq.CompareTo(rq1) < 0)
                    {
                        rq1 = oldrq;
                    }
                }
                if (hhlist != "")
                {
                  // The trailing comma is cut off; an item on both lists appears twice.
                  hhlist=  hhlist.Substring(0 ,hhlist.Length -1);
                }
                if (!db_d.gxpdb(rq1.ToShortDateString(), hhlist))
                {
                    transaction.Rollback();
                    MessageBox.Show("计算盘点数据错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;

                }

            }

            }
            catch
            {
                // Any exception rolls back while the transaction still has a connection and is
                // then rethrown to the caller.
                if (transaction.Connection != null)
                {
                    transaction.Rollback();
                }
                throw;
            }

            try
            {
                // A failed commit is reported and the form state is left unchanged, so the user
                // can retry.
                transaction.Commit();
            }
            catch (Exception ex)
            {
                MessageBox.Show("错误:" + ex.Message + "\n\n提交事务失败!单据未保存!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
                
            }

            // lf.edit is set to 1 only after a successful commit.
            lf.edit = 1;


            DateTime dt2 = DateTime.Now;
            // TimeSpan.Seconds is the seconds component, 0 to 59, not the total.
            string usetime = (dt2 - dt1).Seconds.ToString();


            // An edited slip closes the form after the message, with the elapsed seconds in the
            // caption.
            if (bh != 0)
            {
                MessageBox.Show("修改单据成功,窗口将关闭!    单号: " + bh1, lf.ts + " " + usetime, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
                return;
            }
            // In customer-price mode the form prints according to 销售开单打印方式, closes and opens a
            // fresh entry form through main.
            if (khdjis)
            {
                if (lf.set.销售开单打印方式 == "不打印")
                {
                    MessageBox.Show("保存单据成功!    单号: " + bh1, lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                if (lf.set.销售开单打印方式 == "导出表格")
                {
                    lf.PrintXsd(bh1, "销售单", false, this, false);

                }
                if (lf.set.销售开单打印方式 == "直接打印")
                {
                    lf.PrintXsd(bh1, "销售单", true, this, false);

                }
                dginput1.clear();
                this.Close();
                main.销售开单ToolStripMenuItem_Click(null,null);
                return;

            }
            else
            {

                // Otherwise the form is cleared for the next slip while keeping date, warehouse
                // and staff; yfje, qtje and zrl are not reset here.
                tdh.Clear();

                tddh.Clear();
                tbz.Clear();
                fastkh.clear();

                dginput1.clear();
                clx.Text = "";
                dginput1.getje();


                jeold = 0;
                jesumold = 0;


                xjis = 0;
                zris = 0;
                zhis = 0;
                skris = 0;


                if (lf.set.销售开单打印方式 == "不打印")
                {
                    MessageBox.Show("保存单据成功! ", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                if (lf.set.销售开单打印方式 == "导出表格")
                {
                    lf.PrintXsd(bh1, "销售单", false,this, false);

                }
                if (lf.set.销售开单打印方式 == "直接打印")
                {
                    lf.PrintXsd(bh1, "销售单", true,this, false);

                }
                // Receipt printing asks first and uses the 小票机打印模式 setting as an integer.
                if (lf.set.销售开单打印方式== "打印小票" && MessageBox.Show("是否打印小票? 只适用于小票打印机", lf.ts, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    lf.PrintPos(bh1, int.Parse (lf.set.小票机打印模式));
                }

                fastkh.Focus();

            }

        }



        private void inputbj_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

       

        private void 设置筛选方式_Click(object sender, EventArgs e)
        {

                // lf.edit is cleared first so the dialog's result can be read from it afterwards;
                // 1 means a new search mode was saved.
                lf.edit = 0;
                sethhsele sethh = new sethhsele();
                sethh.dgis = dg2;
                sethh.ShowDialog();
                if (lf.edit == 1)
                {
                    hhsele.Text = lf.set.品名搜索方式;
                    dginput1.filter = lf.set.品名搜索方式;
                }
                // The caption is synced to the grid's filter again whether or not the dialog
                // saved.
                hhsele.Text = dginput1.filter;
            
        }

        private void 设置表格显示内容ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lf.edit = 0;
            setcolumns sethh = new setcolumns("位置_销售开单录入");
            sethh.ShowDialog();
            // Any nonzero lf.edit reloads the column layout saved under 位置_销售开单录入.
            if (lf.edit != 0)
            {
                lf.wzget("位置_销售开单录入", dginput1);
            }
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

            // Only the text format of the selected cells goes to the clipboard, and it stays there
            // after the program exits.
            Clipboard.SetDataObject(dginput1.GetClipboardContent().GetText(), true); 
            

        }

        private void 设置筛选列表内容ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lf.edit = 0;
            setwz setsp = new setwz("筛选_商品表");
            setsp.ShowDialog();
            // A changed pick-list layout reloads the grid's item list.
            if (lf.edit != 0)
            {
                dginput1.getspb();
            }
            
        }

        private void 品名选择录入ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dginput1.CurrentCell == null)
            {
                return;
            }
            // Without customer pricing the generic picker opens with the 销 filter.
            if (!khdjis)
            {
                dginput1.EndEdit();
                cxhh sethh = new cxhh();
                sethh.ztis = "zt like '%销%'";
                sethh.dginput1 = dginput1;
                sethh.ShowDialog();
                return;
            }
            if (dginput1.CurrentCell == null)
            {
                return;
            }
            dginput1.EndEdit();


            cxhh selehh = new cxhh();
            selehh.dginput1 = dginput1;



            string sql = lf.getsql("选择_商品表");
            string rq = drq.Value.ToShortDateString();
         
            // In customer-price mode the list holds items with an active khdjb price for this
            // customer (zt=0), plus tjmx items for this customer or for kh=0 whose rq1 to rq2
            // range covers the slip date.
            sql = sql.Replace("zt='正常'", "zt like '%销%' and bh in (select hh from khdjb where khdjb.kh=@kh and zt=0  union select hh from tjmx where (kh=@kh or kh=0) and rq1<=@rq and rq2>=@rq) ");
            // A 定价 column is added after 品名 with this customer's khdjb price as float.
            sql = sql.Replace("品名", "品名,(select convert(float,dj) from khdjb where kh=" + fastkh.bh+" and hh=spb.bh) as 定价");


          
            db_class db_d = new db_class(sql);
            
            if (!db_d.ok)
            {
                ok = false;
                return;
            }
           
            db_d.add("kh", fastkh.bh);
            db_d.add("rq", rq);
            DataView dv = db_d.GetDataView();
          
            if (dv == null)
            {
                ok = false;
                // A failed query disposes the whole form, not only the picker.
                Dispose();
                return;
            }

            selehh.dvspb = dv;
            selehh.ShowDialog();
        }

        private void but2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new excelout(dginput1, fastkh.txt1.Text);

        }

        private void dginput1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-click opens the picker only in customer-price mode.
            if (khdjis)
            {
                品名选择录入ToolStripMenuItem_Click(null, null);
            }
        }

        private void 价格批量调整_Click(object sender, EventArgs e)
        {
            // c1 is cleared so that closing djall without bok leaves it empty and the method
            // returns.
            c1 = "";
            djall =new setdjall();
            djall.bok.Click += new EventHandler(bok_Click);
            djall.c1.Items.AddRange ( new object[]{"单价"} );
            djall.c1.Text = "单价";
            djall.c2.Items.AddRange(new object[] {
            "单价",
            lf.set.价格1名称,
            lf.set.价格2名称,
            lf.set.价格3名称,
            "进价"});
            // The defaults compute 单价 from the first price column multiplied, with 2 decimals and
            // the factor preset to the grid's khzk.
            djall.c2.Text = lf.set.价格1名称;
            djall.c3.Text = "乘以";
            djall.c4.Text = "2";
            djall.n.Value = dginput1.khzk;


            djall.ShowDialog();
            if (c1 == "")
            {
                return;
            }

            if (MessageBox.Show("将进行批量调价: " + c1 + " = (" + c2 + ") " + c3 + " (" + n + "), 是否继续?\n\n", lf.ts, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                return;
            }

            // Both chosen names must be grid column names; a caption missing from the grid stops
            // the run.
            if (!dginput1.Columns.Contains(c1) || !dginput1.Columns.Contains(c2))
            {
                MessageBox.Show("找不到对应的列名!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            for (int i = 0; i < dginput1.Rows.Count; i++)
            {
                // Rows with a zero source value keep their target value.
                if (lf.dgcell_n(dginput1[c2, i]) == 0)
                {
                    continue;
                }

                dginput1.CurrentCell = dginput1[c1, i];

                if (c3 == "乘以")
                {
                    // "N" formatting adds group separators: 1234.5 with c4 2 becomes "1,234.50";
                    // 价格1 10 times 0.9 becomes "9.00".
                    dginput1[c1, i].Value = (lf.dgcell_n(dginput1[c2, i]) * n).ToString("N" + c4);
                }
                if (c3 == "除以" )
                {
                    dginput1[c1, i].Value = (lf.dgcell_n(dginput1[c2, i]) /n).ToString("N" + c4);
                }
                // Each row is made current before it is written, and getje follows while it is
                // current.
                dginput1.getje();
                


            }

        }

        private void bok_Click(object sender, EventArgs e)
        {
            // Copies the choices before closing, since 价格批量调整_Click reads these fields after
            // ShowDialog returns.
            c1 = djall.c1.Text;
            c2 = djall.c2.Text;
            c3 = djall.c3.Text;
            c4 = djall.c4.Text;
            n = djall.n.Value;
            djall.Close();
        }

        private void tcx_Click(object sender, EventArgs e)
        {
            main.销售单查询ToolStripMenuItem_Click(null, null);
        }

        /// <summary>
        /// Each price-mode handler checks one item, unchecks the rest and sets DjAuto: 0 none, 1 to
        /// 5 price columns, 10 last price, 20 customer price, 30 brand discount.
        /// </summary>
        private void 价格_不使用_Click(object sender, EventArgs e)
        {
            价格_不使用.Checked = true;
            价格_上次.Checked = false;
            价格_1.Checked = false;
            价格_2.Checked = false;
            价格_3.Checked = false;
            价格_4.Checked = false;
            价格_5.Checked = false;
            价格_定价.Checked = false;
            品牌折扣.Checked = false;

            dginput1.DjAuto = 0;
            jgzt.Text = "价格提取: 不使用";

        }

        private void 价格_1_Click(object sender, EventArgs e)
        {
            价格_不使用.Checked = false;
            价格_上次.Checked = false;
            价格_1.Checked = true;
            价格_2.Checked = false;
            价格_3.Checked = false;
            价格_4.Checked = false;
            价格_5.Checked = false;
            价格_定价.Checked = false;
            品牌折扣.Checked = false;

           
            // jgzt shows the configured name of the first price column rather than a fixed
            // caption.
            dginput1.DjAuto = 1;
            jgzt.Text = "价格提取: "+价格_1.Text;
            
        }

        private void 价格_2_Click(object sender, EventArgs e)
        {
            价格_不使用.Checked = false;
            价格_上次.Checked = false;
            价格_1.Checked = false;
            价格_2.Checked = true;
            价格_3.Checked = false;
            价格_4.Checked = false;
            价格_5.Checked = false;
            品牌折扣.Checked = false;
            价格_定价.Checked = false;


            dginput1.DjAuto = 2;
            jgzt.Text = "价格提取: " + 价格_2.Text;
        }

        private void 价格_3_Click(object sender, EventArgs e)
        {
            价格_不使用.Checked = false;
            价格_上次.Checked = false;
            价格_1.Checked = false;
            价格_2.Checked = false;
            价格_3.Checked = true;
            价格_4.Checked = false;
            价格_5.Checked = false;
            价格_定价.Checked = false;
            品牌折扣.Checked = false;

            dginput1.DjAuto = 3;
            jgzt.Text = "价格提取: " + 价格_3.Text;
        }

        private void 价格_4_Click(object sender, EventArgs e)
        {
            价格_不使用.Checked = false;
            价格_上次.Checked = false;
            价格_1.Checked = false;
            价格_2.Checked = false;
            价格_3.Checked = false;
            价格_4.Checked = true;
            价格_5.Checked = false;
            价格_定价.Checked = false;
            品牌折扣.Checked = false;

            dginput1.DjAuto = 4;
            jgzt.Text = "价格提取: " + 价格_4.Text;
        }

        private void 价格_5_Click(object sender, EventArgs e)
        {
            价格_不使用.Checked = false;
            价格_上次.Checked = false;
            价格_1.Checked = false;
            价格_2.Checked = false;
            价格_3.Checked = false;
            价格_4.Checked = false;
            价格_5.Checked = true;
            价格_定价.Checked = false;
            品牌折扣.Checked = false;


            dginput1.DjAuto = 5;
            jgzt.Text = "价格提取: " + 价格_5.Text;
        }

        private void 价格_上次_Click(object sender, EventArgs e)
        {
            价格_不使用.Checked = false;
            价格_上次.Checked = true;
            价格_1.Checked = false;
            价格_2.Checked = false;
            价格_3.Checked = false;
            价格_4.Checked = false;
            价格_5.Checked = false;
            价格_定价.Checked = false;
            品牌折扣.Checked = false;

            // Last-price mode uses code 10.
            dginput1.DjAuto = 10;
            jgzt.Text = "价格提取: 上次价格";
        }

        /// <summary>
        /// 价格_定价 is disabled in the designer, so this runs only when fastkh_Leave selects 客户定价 for
        /// the customer.
        /// </summary>
        private void 价格_定价_Click(object sender, EventArgs e)
        {
            价格_不使用.Checked = false;
            价格_上次.Checked = false;
            价格_1.Checked = false;
            价格_2.Checked = false;
            价格_3.Checked = false;
            价格_4.Checked = false;
            价格_5.Checked = false;
            价格_定价.Checked = true;
            品牌折扣.Checked = false;

            dginput1.DjAuto = 20;
            jgzt.Text = "价格提取: 客户定价";
        }
        private void 品牌折扣ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            价格_不使用.Checked = false;
            价格_上次.Checked = false;
            价格_1.Checked = false;
            价格_2.Checked = false;
            价格_3.Checked = false;
            价格_4.Checked = false;
            价格_5.Checked = false;
            价格_定价.Checked = false;
            品牌折扣.Checked = true;

            // Brand-discount mode uses code 30.
            dginput1.DjAuto = 30;
            jgzt.Text = "价格提取: 品牌折扣";
        }

        private void fastkh_Leave(object sender, EventArgs e)
        {
            // Tag "0" is set by khdj while the form closes, so the Leave that fires during closing
            // does nothing.
            if (this.Tag != null)
            {
                if ((string)this.Tag == "0")
                {
                    return;
                }
            }

            
            // A negative 开单限制_未审核天数 turns this check off; with 7, unreviewed slips of this
            // customer dated seven or more days before the slip date block entry.
            decimal xq = lf.StringToDecimal(lf.set.开单限制_未审核天数);
            DateTime dt1;
            if (fastkh.bh != 0 && xq >=0 && oldkhbh!=fastkh.bh)
            {
               
                dt1 = drq.Value.AddDays(0 - (double )xq);
                // The slip being edited is excluded by bh, and the check is skipped entirely when
                // the customer has not changed from the loaded one.
                db_class db1 = new db_class("select count(*) from xsd where sh=0 and  kh=" + fastkh.bh + " and rq<=@rq and bh<>" + bh);
                if (!db1.ok)
                {
                    return;
                }
                db1.add("rq", dt1.ToShortDateString());
                string count =db1.GetOneString("0");
                if (lf.StringToDecimal(count) > 0)
                {
                    MessageBox.Show(fastkh.txt1.Text.Trim()+"  存在未审核的销售单 "+count+" 份,不能继续开单!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    fastkh.clear();
                    fastkh.Focus();
                }

            }



            // Customer and date go to the grid before pricing, and dj_khbh is reset so an earlier
            // bound customer does not carry over.
            dginput1.khbh = fastkh.bh;
            dginput1.dj_khbh = 0;
            dginput1.dgrq = drq.Value.ToShortDateString();


            // With no customer, price mode returns to the first price column and all collection
            // amounts are reset.
            if (fastkh.bh == 0)
            {
                价格_1_Click(null, null);

                jesumold = 0;
                jeold = 0;

                xjis = 0;
                zris = 0;
                zhis = 0;
                skris = 0;
                return;
            }


            
            // jg reads '绑定' when the customer has a djbh, which sends pricing to that customer's
            // mode below.
            db_class db_d = new db_class("select case when djbh>0 then '绑定' else jg end as jg,je,jsfs,zk,zq,xyje,djbh,zdbh from khb where bh=" + fastkh.bh);
            if (!db_d.ok)
            {
                return;
            }

            DataView  dv = db_d.GetDataView();
            if (dv == null)
            {
                return;
            }

            zdbh = (int)dv.Table.Rows[0]["zdbh"];
            decimal oldje=(decimal)dv.Table.Rows[0]["je"];
            // When the customer is unchanged and has no zdbh, this slip's own gz is removed from
            // the balance before the credit test.
            if (oldkhbh == fastkh.bh && zdbh==0) { 
                oldje -= gzold;
            }
            
            //信用额度
            int xyje = (int)dv.Table.Rows[0]["xyje"];
            // The credit test runs only while the form is visible and without zdbh: xyje 5000 with
            // a balance of 5200 clears the customer.
            if (this.Visible && xyje > 0 && oldje > (decimal)xyje && zdbh == 0)
            {

                MessageBox.Show("此客户原欠款为: "+oldje+ " 信用额度: "+xyje+"   欠款金额已超过信用金额,无法进行销售!\n\n请在客户资料修改信用金额或选择其他客户.", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                fastkh.clear();
                dginput1.khbh = 0;
                return;
            }

            //账期
            int zq = (int)dv.Table.Rows[0]["zq"];
            // The term check applies only to new slips: unsettled gz slips dated before today
            // minus zq days, other than '押单', block entry and are listed in out_cx.
            if (zq > 0 && bh==0)
            {
                string sql1 = "select * from (select convert(varchar(10),rq,120) as 日期,bh as 单号,ddh as 订单号,bz as 备注,gz as 应收金额,isnull((select sum(khskdmx.je) from khskdmx inner join khskd on khskdmx.bh=khskd.bh  \r\n                                        where dh=xsd.bh and lx='销售' ),0) as 已结金额,'销售' AS 类型 from xsd where gz<>0 and zt!='押单' and kh=" + fastkh.bh + " and rq<@rq) AS AA where 应收金额-已结金额<>0";
                
                db_d.cmd.CommandText = sql1;
                db_d.add("rq", DateTime.Now.AddDays(-zq).ToShortDateString());
                DataView dv2 = db_d.GetDataView();
                if (dv2 == null)
                {
                    return;
                }
                if (dv2.Count>0)
                {
                    MessageBox.Show("此客户账期限制为: " + zq + " 天,存在此账期前的未结单据,无法进行销售!\n\n请在客户资料修改账期或选择其他客户.", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    fastkh.clear();
                    dginput1.khbh = 0;
                    out_cx cx1 = new out_cx(dv2,"未结单据");
                    cx1.Show();
                    return;
                }
            }

            // jsfs "1" or a positive zdbh disables the collection button; otherwise it is enabled.
            if (dv.Table.Rows[0]["jsfs"].ToString() == "1")
            {
                sk.Enabled = false;
            }
            else
            {
                sk.Enabled = true;
            }

            if (zdbh >0)
            {
                sk.Enabled = false;
            }

            // jeold is the raw balance for a new customer, or the balance without this slip's gz
            // when the customer is unchanged.
            if (oldkhbh != fastkh.bh) { 
                jeold =decimal.Parse (dv.Table.Rows[0]["je"].ToString ());
            }
            else
            {
                jeold = decimal.Parse(dv.Table.Rows[0]["je"].ToString()) - gzold;
            }
            dginput1.khzk = 1;
            string ckxzs = dv.Table.Rows[0]["jg"].ToString();
            // A bound customer takes its price mode from the djbh customer's jg, "不使用" when empty,
            // and the grid gets that number as dj_khbh.
            if (ckxzs == "绑定") { 
                db_d.cmd.CommandText="select jg,je,jsfs,zk,zq,xyje from khb where bh=" +dv.Table.Rows[0]["djbh"].ToString();
                dginput1.dj_khbh = int.Parse(dv.Table.Rows[0]["djbh"].ToString());
                ckxzs=db_d.GetOneString ("不使用");
            }


            decimal zk =lf.StringToDecimal( dv.Table.Rows[0]["zk"].ToString());
            // For new slips outside 价格1 mode a zk of 95 becomes zrl 5, so at save zris is 5% of
            // the total.
            if (bh == 0 && zk > 0 && zk <= 100 && ckxzs!="价格1")
            {
                zrl =100-zk;
                
            }


            if (ckxzs == "不使用")
            {
                价格_不使用_Click(null, null);
                return;
            }
            if (ckxzs == "价格1")
            {
                价格_1_Click(null, null);
                if (zk > 0 && zk < 200)
                {
                    // In 价格1 mode the discount goes into prices: khzk becomes zk/100, and each row
                    // with a 价格1 value gets 单价 = 价格1 × zk/100, so 20 with zk 90 gives 18 at
                    // 折扣价格小数位 places.
                    dginput1.khzk = zk / 100;
                    // Without a visible first price column the existing rows cannot be repriced,
                    // and the method stops after the message.
                    if (!dginput1.Columns[lf.set.价格1名称].Visible)
                    {
                        MessageBox.Show("不存在销售价格列,如果更换客户,已输入商品不会自动打折!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    for (int i = 0; i < dginput1.Rows.Count; i++)
                    {
                        if (lf.dgcell_n(dginput1[lf.set.价格1名称, i]) == 0)
                        {
                            continue;
                        }
                        dginput1.CurrentCell = dginput1["单价", i];
                        dginput1["单价", i].Value = (lf.dgcell_n(dginput1[lf.set.价格1名称, i]) * zk / 100).ToString("F" + lf.set.折扣价格小数位);
                        dginput1.getje();
                    }


                }
                return;
            }
            if (ckxzs == "价格2")
            {
                价格_2_Click(null, null);
                return;
            }
            if (ckxzs == "价格3")
            {
                价格_3_Click(null, null);
                return;
            }
            if (ckxzs == "价格4")
            {
                价格_4_Click(null, null);
                return;
            }
            if (ckxzs == "价格5")
            {
                价格_5_Click(null, null);
                return;
            }

            if (ckxzs == "上次价格")
            {
                价格_上次_Click(null, null);
                return;
            }
            if (ckxzs == "品牌折扣")
            {
                品牌折扣ToolStripMenuItem_Click(null, null);
                return;
            }

            if (ckxzs == "客户定价")
            {
                价格_定价_Click(null, null);

                // Customer pricing also runs khdj, which reloads the item list and locks the form
                // into that mode.
                khdj();
                return;
            }
            

            
        }

        private void jgzt_Click(object sender, EventArgs e)
        {
            // Opens the toolbar menu and then its price submenu, so the price choices appear
            // directly.
            Bg.ShowDropDown();

            自动取价格toolStripMenuItem.ShowDropDown();
        }

        private void input_xsd_Activated(object sender, EventArgs e)
        {
            // Refreshed on every activation because the settings can be changed from other windows
            // while this one is open.
            fsck.Text = "负数出库: " + lf.set.是否允许负数出库;
            jgxz.Text = "最低价限制: " + (lf.set.最低销售价限制 == "不使用" ? "禁用" : "启用");
        }

        private void fsck_Click(object sender, EventArgs e)
        {
            // setall edits one named setting; the caption is rebuilt from it afterwards.
            setall set1 = new setall("录入设置", "是否允许负数出库");
            set1.ShowDialog();
            fsck.Text = "负数出库: " + lf.set.是否允许负数出库;
        }

        private void 设置默认仓库ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            setall set1 = new setall("录入设置", "默认出入库仓库");
            set1.ShowDialog();
        }

        private void jgxz_Click(object sender, EventArgs e)
        {
            setall set1 = new setall("价格设置", "最低销售价限制");
            set1.ShowDialog();
            jgxz.Text = "最低价限制: " + (lf.set.最低销售价限制 == "不使用" ? "禁用" : "启用");
        }

        private void input_xsd_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees F12 first; it runs only when saving and
            // collection are both enabled, and it saves at once if collection left cash above 0.
            if (e.KeyCode ==Keys.F12 && butyes.Enabled && sk.Enabled)
            {
                sk_Click(null, null);
                if (xjis > 0)
                {
                    but1_Click(null, null);
                }
            }

            // The add-item hotkey is compared by key name; 编号 0 opens a new item, a positive 编号
            // opens that item, and a form whose ok is false is closed unshown.
            if (e.KeyCode.ToString()== lf.set.快捷键_添加商品)
            {
                decimal id1 = lf.dgcell_n(dginput1.CurrentCell.OwningRow.Cells["编号"]);
                {
                    if (id1 == 0)
                    {
                        editsp inputsp = new editsp();
                        lf.edit = 0;
                        if (inputsp.ok)
                        {
                            inputsp.ShowDialog();
                        }
                        else
                        {
                            inputsp.Close();
                        }
                    }
                    if (id1 > 0)
                    {
                        editsp inputsp = new editsp(int.Parse(id1.ToString()));
                        lf.edit = 0;
                        if (inputsp.ok)
                        {
                            inputsp.ShowDialog();
                        }
                        else
                        {
                            inputsp.Close();
                        }
                    }

                    

                }

            }

            // F9 opens the chosen customer, and F1 goes to customer price editing.
            if (e.KeyCode.ToString()=="F9")
            {
                editkh inputkh = new editkh(fastkh.bh);
                if (inputkh.ok)
                {
                    inputkh.ShowDialog();
                }
                else
                {
                    inputkh.Close();
                }
            }
            if (e.KeyCode.ToString() == "F1")
            {
                修改定价ToolStripMenuItem_Click(null, null);
            }
        }

        private void 设置默认经手人ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            setall set1 = new setall("录入设置", "默认经手人");
            set1.ShowDialog();
        }

        private void 设置最高价限制ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            setall set1 = new setall("价格设置", "最高销售价限制");
            set1.ShowDialog();
        }

        private void 添加商品ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A saved item (lf.edit nonzero) reloads the grid's item list.
            editsp inputsp = new editsp();
            lf.edit = 0;
            if (inputsp.ok)
            {
                inputsp.ShowDialog();
            }
            else
            {
                inputsp.Close();
            }
            if (lf.edit != 0)
            {
                dginput1.getspb();
            }
         
        }

        private void fastck_Leave(object sender, EventArgs e)
        {
            // The grid always takes the new warehouse number; while visible every line's 仓库 cell
            // is emptied, so all lines follow the header warehouse.
            dginput1.ckbh = fastck.bh;
                if (this.Visible)
                {
                    for (int i = 0; i < dginput1.Rows.Count; i++)
                    {
                        dginput1["仓库", i].Value = "";
                    }
                }
        }

        private void sk_Click(object sender, EventArgs e)
        {
            // Without a customer the dialog cannot open, and nothing in xssk is changed.
            if (fastkh.bh == 0)
            {
                MessageBox.Show("没有选择客户,无法打开收款窗口!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            xssk.tslsum.Text = tsl.Text;
            xssk.thwje.Text = tje.Text;

            xssk.tyf.Text = yfje.ToString();
            xssk.tqt.Text = qtje.ToString ();

            xssk.tjeold.Text = jeold.ToString();
            xssk.txj.Text = xjis.ToString();
            xssk.nzr.Value = zrl;
            xssk.tzr.Text = zris.ToString();

            // After filling the text fields, nzr_ValueChanged recomputes the dialog's amounts from
            // nzr.
            xssk.nzr_ValueChanged(null, null);

            if (skris > 0)
            {
                xssk.fastjsr.SetValue(skris);
            }
            // A new collection starts on the default cash account and is skipped in tab order when
            // that account is found.
            if (zhis == 0)
            {
                xssk.fastzh.SetValue(lf.set.默认现金账户);
                if (xssk.fastzh.bh >0)
                {
                    xssk.fastzh.TabStop = false;
                }
                else
                {
                    xssk.fastzh.TabStop = true;
                }
            }
            else
            {
                xssk.fastzh.SetValue(zhis);
            }

            
            xssk.getje();

            xssk.tqt1.Text = qt1;
            xssk.tqt2.Text = qt2;
            xssk.tqt3.Text = qt3;
            xssk.tqt4.Text = qt4;
            xssk.tqt5.Text = qt5;
       
            // The dialog is shown only when the form is visible, so the constructor-time call from
            // inedit only fills it.
            if (this.Visible)
            {
                xssk.ShowDialog();

            }
            
        }

        void khdj() {

            

            //只负责显示定价的品名和库存用

            if (bh ==0)
            {
                // A new slip gets 20 blank rows with the cursor on the first 品名 cell.
                dginput1.Rows.Clear();
                dginput1.Rows.Add(20);
                dginput1.CurrentCell = dginput1["品名", 0];
            }
            
            // The item list is reloaded for this customer and slip date.
            dginput1.getspb(fastkh.bh, drq.Value.ToShortDateString());

            // The customer becomes fixed and price-changing, order and offset menus are switched
            // off, since prices in this mode come from the customer's list.
            fastkh.Enabled = false;
            添加商品ToolStripMenuItem.Enabled = false;
            khdjis = true;

            jgzt.Enabled = false;
            自动取价格toolStripMenuItem.Visible = false;
            价格批量调整toolStripMenuItem.Enabled = false;

            保存为草稿ToolStripMenuItem.Enabled = false;
            调入草稿单ToolStripMenuItem.Enabled = false;
            对冲销售单ToolStripMenuItem.Enabled = false;
            

            if (lf.set.门店库存计算 == "使用")
            {
                dginput1.Columns["门店库存"].Visible = true;
            }
            else
            {
                dginput1.Columns["门店库存"].Visible = false;
            }
            // Price and discount columns become read-only; 修改定价ToolStripMenuItem_Click is how
            // prices change in this mode.
            dginput1.Columns["单价"].ReadOnly = true;
            dginput1.Columns["折扣"].ReadOnly = true;

            //录入页面无货的话
            if (bh == 0 && lf.set.条码扫描录入 == "否" && dginput1.dvspb.Table.Rows.Count == 0)
            {
                // With no priced items on a new slip (and barcode mode off), Tag "0" keeps
                // fastkh_Leave quiet during Close, ok is cleared, and the user may jump to price
                // entry.
                this.Tag = "0";
                ok = false;
                if (MessageBox.Show("此客户使用定价,但没有进行定价录入,将无法录入商品! 如要取消定价,请编辑此客户资料.\n\n是否现在就开始进行定价录入?", lf.ts, MessageBoxButtons.YesNo, MessageBoxIcon.Question,MessageBoxDefaultButton.Button1)==DialogResult.Yes)
                {
                    main.客户定价录入ToolStripMenuItem_Click(null, null);
                }
                this.Close();

            }


        }

        private void drq_ValueChanged(object sender, EventArgs e)
        {
            // The grid's date string follows drq, and fastkh_Leave also sends it.
            dginput1.dgrq = drq.Value.ToShortDateString();
        }

        private void 打印ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dginput1.CurrentCell == null)
            {
                return;
            }
            System.Windows.Forms.OpenFileDialog dialog1 = new System.Windows.Forms.OpenFileDialog();
            // Templates are picked from 打印模板 under the current directory, limited to .xls files
            // whose names contain 销售.
            dialog1.InitialDirectory = Environment.CurrentDirectory + "\\打印模板";
            dialog1.Filter = "Excel模板|*销售*.xls";
            dialog1.FilterIndex = 2;
            dialog1.RestoreDirectory = true;
            if (dialog1.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            this.Refresh();

            string ff = dialog1.FileName;

            ExcelPrint ep = new ExcelPrint();

            ep.Excelname = ff;

            int sl9 = 0;
            // Rows with no item number are removed from the bottom up, stopping before row 0, and
            // counted so they can be added back after printing.
            for (int i = dginput1.Rows.Count - 1; i > 0; i--)
            {

                if (lf.dgcell_n(dginput1["编号", i]) == 0)
                {
                    dginput1.Rows.Remove(dginput1.Rows[i]);
                    sl9++;
                }

            }

            ep.dgis = dginput1;

            // One-row table of header fields for the template; _客户 and _客户_电话 both receive the
            // customer text.
            DataTable dt1 = new DataTable();
            dt1.Columns.Add("_日期");
            dt1.Columns.Add("_单号");
            dt1.Columns.Add("_客户");
            dt1.Columns.Add("_客户_电话");
            dt1.Columns.Add("_大写总金额");
            dt1.Columns.Add("_总金额");
            dt1.Columns.Add("_总数量");
            dt1.Columns.Add("_经手人");
            dt1.Columns.Add("_操作员");
            dt1.Columns.Add("_备注");
            dt1.Rows.Add(drq.Value.Date.ToShortDateString(), tdh.Text, fastkh.txt1.Text, fastkh.txt1.Text, lf.ConvertMoney(tje.getvalue()), tje.getvalue(), tsl.Text, fastjsr.txt1.Text, lf.czy, tbz.Text);
            ep.dtis=dt1;
            ep.start();


            // The removed blank rows are appended again so the grid keeps its size.
            if (sl9 > 0)
            {
                dginput1.Rows.Add(sl9 );
            }

        }

        private void 粘贴ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            copy=new set_copy ();
            copy.dginput1 = dginput1;
            // The paste dialog is offered four target fields: 品名, 数量, 单价 and 备注.
            copy.dg2.Rows.Add("品名"); copy.dg2.Rows.Add("数量"); copy.dg2.Rows.Add("单价"); copy.dg2.Rows.Add("备注");
            if (copy.ok)
            {
                copy.ShowDialog();
            }else
            {
                copy.Close();
            }
            
        }


        private void 设置默认打印方式ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            setall set1 = new setall("录入设置", "销售开单打印方式");
            set1.ShowDialog();
        }

        private void dg3_DoubleClick(object sender, EventArgs e)
        {

        }

        private void 保存为草稿ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same content and customer checks as but1_Click; no date, stocktake or stock checks
            // apply to an order.
            bool isoksp = false;
            for (int i = 0; i < dginput1.Rows.Count; i++)
            {
                if (lf.dgcell_c(dginput1["品名", i]) != "" && lf.dgcell_n(dginput1["数量", i]) != 0)
                {
                    isoksp = true;
                    break;
                }
            }
            if (isoksp == false)
            {
                MessageBox.Show("没有录入任何数据,无法保存!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                dginput1.Focus();
                return;
            }

            if (fastkh.bh == 0)
            {
                MessageBox.Show("客户不能为空!请选择或添加!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                fastkh.Focus();
                return;
            }


            db_class db_d = new db_class("select * from ckb");
            // The kh parameter added here stays on the command and is used by the header insert
            // below.
            db_d.add("kh", fastkh.bh);

            SqlTransaction transaction = lf.conis.BeginTransaction(IsolationLevel.Serializable);
            db_d.cmd.Transaction = transaction;


            int bh1 = 0;

            
            
                // Order numbers are xsdd max+1, read inside the serializable transaction.
                db_d.cmd.CommandText = "select max(bh) as bh from xsdd";

                string MAXBH = db_d.GetOneString("0");
                if (MAXBH == null)
                {
                    transaction.Rollback();
                    MessageBox.Show("计算最大单据号错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                bh1 = int.Parse(MAXBH) + 1;


            db_d.cmd.CommandText = @"INSERT into xsdd (bh, rq,  ddh,bz,  czy, rqsave,kh,je,ck) 
                                    values (@bh, @rq, @ddh, @bz,@czy,@rqsave,@kh,@je,@ck)";

            db_d.add("bh", bh1);
            db_d.add("rq", drq.Value.ToShortDateString ());
            db_d.add("rqsave", System.DateTime.Now.ToString ());
            db_d.add("ddh", tddh.Text);
            db_d.add("bz", tbz.Text.Trim());
            
            db_d.add("czy", lf.czybh);
            db_d.add("je", tje.getvalue());
            db_d.add("ck", fastck.bh);

            if (db_d.GetRunRowNum() != 1)
            {
                transaction.Rollback();
                MessageBox.Show("写单据汇总表错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }


            int xh = 1;
            for (int i = 0; i < dginput1.Rows.Count; i++)
            {

                int hh1 = (int)lf.dgcell_n(dginput1["编号", i]);
                string dw = lf.dgcell_c(dginput1["单位", i]);
                decimal bzs = lf.dgcell_n(dginput1["包装规格", i]);
                if (bzs == 0)
                {
                    bzs = 1;
                }

                // Orders keep quantity and price as entered, in pack units, with the pack size and
                // unit beside them; no base-unit conversion is made as in but1_Click.
                decimal sl1 = lf.dgcell_n(dginput1["数量", i]);
                decimal dj1 = lf.dgcell_n(dginput1["单价", i]);
                string spname = lf.dgcell_c(dginput1["品名", i]);



                if (hh1 == 0 || sl1 == 0)
                {
                    continue;
                }

                db_d.cmd.Parameters.Clear();

                db_d.add("bh", bh1);
                db_d.add("sl", sl1);
                db_d.add("bzs", bzs);
                db_d.add("dw", dw);
                db_d.add("hh", hh1);
                db_d.add("dj", dj1);
                db_d.add("bz", lf.dgcell_c(dginput1["备注", i]));
                db_d.add("ord", xh);

             
                    db_d.cmd.CommandText = @"INSERT into xsddmx (bh,hh,sl,dj,ord,bz,bzs,dw) 
                                             values (@bh,@hh,@sl,@dj,@ord,@bz,@bzs,@dw)";
                    if (db_d.GetRunRowNum() != 1)
                    {
                        transaction.Rollback();
                        MessageBox.Show("写单据明细表错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);

                        return;
                    }
                

                xh = xh + 1;

            }

            // Commit is not wrapped in a try; only the explicit row checks above roll back.
            transaction.Commit();

            MessageBox.Show("订单保存成功! ",lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);

            tdh.Clear();

            tddh.Clear();
            tbz.Clear();
            fastkh.clear();

            dginput1.clear();
            clx.Text = "";
            dginput1.getje();

            jeold = 0;
            jesumold = 0;
            xjis = 0;
            zris = 0;
            zhis = 0;
            skris = 0;
            // The customer picker is re-enabled, undoing the lock that khdj applies.
            fastkh.Enabled = true;

        }
        /// <summary>
        /// Loads a sales order into the grid. Unit "不替换" keeps the stored unit while gethh refills
        /// the item columns; the order's price is set after gethh, which puts in the list price.
        /// </summary>
        private void 调入草稿单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
            // After the dialog, a positive lf.edit is used as the xsdd number to load.
            cx_xsdd cx1 = new cx_xsdd();
            lf.edit = 0;
            cx1.ShowDialog();
            

            if (lf.edit > 0)
            {
                dginput1.clear();


                db_class db_d = new db_class("select * from xsdd where bh=" + lf.edit.ToString());
                dvdd = db_d.GetDataView();
                if (dvdd == null)
                {
                    ok = false;
                    return;
                }
                if (dvdd.Count != 1)
                {
                    MessageBox.Show("查找对应订单错误! " + bh.ToString(), lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                fastkh.SetValue((int)dvdd.Table.Rows[0]["kh"]);
                tddh.Text = dvdd.Table.Rows[0]["ddh"].ToString();
               

                db_d.cmd.CommandText = "select * from xsddmx where bh=" + lf.edit.ToString() + " order by ord";

                dvddmx = db_d.GetDataView();

                if (dvddmx == null)
                {
                    ok = false;
                    return;
                }
                if (dvddmx.Count == 0)
                {
                    MessageBox.Show("查找对应订单明细错误! " + bh.ToString(), lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    ok = false;
                    return;
                }



                // Stored quantities are already in pack units, so they go into 数量 unchanged, and
                // 件数 divides them by 包装数.
                dginput1.Columns["单位"].Tag = "不替换";
                int j1 = 0;
                for (int i = 0; i < dvddmx.Count; i++)
                {

                    dginput1.Rows.Add();
                    dginput1.CurrentCell = dginput1["品名", j1];

                    // Barcode mode rebuilds the pick list for each line, as in inedit.
                    if (lf.set.条码扫描录入 == "是")
                    {
                        string sql1 = sqlcx;
                        string hh2 = dvddmx.Table.Rows[i]["hh"].ToString();
                        sql1 = sql1.Replace("zt='正常'", "bh=" + hh2 + " and  zt='正常'");
                        sql1 = sql1.Replace("zt='正常'", "zt like '%销%'");

                        db_d.cmd.CommandText = sql1;
                        dginput1.dvspb = db_d.GetDataView();

                        dginput1.dgsele.DataSource = dginput1.dvspb;

                    }

                    dginput1.dvspb.RowFilter = "编号=" + int.Parse(dvddmx.Table.Rows[i]["hh"].ToString());


                    dginput1["数量", dginput1.CurrentCell.RowIndex].Value = lf.NumToString((decimal)dvddmx.Table.Rows[i]["sl"]);
                    dginput1["包装规格", dginput1.CurrentCell.RowIndex].Value = lf.NumToString((decimal)dvddmx.Table.Rows[i]["bzs"]);
                    dginput1["单位", dginput1.CurrentCell.RowIndex].Value = dvddmx.Table.Rows[i]["dw"].ToString();
                    dginput1["备注", dginput1.CurrentCell.RowIndex].Value = dvddmx.Table.Rows[i]["bz"].ToString();


                    dginput1.gethh();
                    dginput1["单价", dginput1.CurrentCell.RowIndex].Value = lf.NumToString((decimal)dvddmx.Table.Rows[i]["dj"]);
                    if (dginput1.Columns.Contains("件数"))
                    {

                        decimal bzs = 0;
                        decimal sl2 = 0;

                        bzs = lf.dgcell_n(dginput1["包装数", dginput1.CurrentCell.RowIndex]);
                        if (bzs != 0)
                        {
                            sl2 = ((decimal)dvddmx.Table.Rows[i]["sl"]) / bzs;
                            dginput1["件数", dginput1.CurrentCell.RowIndex].Value = lf.NumToString(sl2, int.Parse(lf.set.数量小数位限制));

                        }

                    }
                    dginput1.getje();
                    j1++;
                }
                dginput1.CurrentCell = dginput1["品名", j1];
                dginput1.Columns["单位"].Tag = null;

                dginput1.Focus();
            }

        }

        private void tbz_Enter(object sender, EventArgs e)
        {
            tbz.Anchor = (AnchorStyles)(AnchorStyles.Right);

        }

        private void dg3_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

            // The double-clicked row's 类型 and 单号 cells are passed with main to lf.cx_dgmx.
            if (dg3.CurrentCell == null)
            {
                return;
            }
            lf.cx_dgmx(lf.dgcell_c(dg3.CurrentCell.OwningRow.Cells["类型"]), lf.dgcell_c(dg3.CurrentCell.OwningRow.Cells["单号"]), main);

               
        }

        //选仓库用
        private void dginput1_CurrentCellChanged(object sender, EventArgs e)
        {
            DataGridViewCell cell1 = dginput1.CurrentCell;
            // Only the 仓库 column gets the overlay; any other cell, or no current cell, hides it.
            if (cell1 != null && cell1.OwningColumn.Name == "仓库")
            {
                    Rectangle rect = dginput1.GetCellDisplayRectangle(cell1.ColumnIndex, cell1.RowIndex, true);

                    string name1 = lf.dgcell_c(cell1);
                    comck.Text = name1;

                    // The rectangle is in grid coordinates, which works because comck's parent is
                    // dginput1.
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
            // The chosen "bh-mc" text, or "" for the blank item, goes straight into the current
            // cell.
            dginput1.CurrentCell.Value = comck.Text;
        }

        /// <summary>
        /// Loads an existing slip with every quantity negated, so that saving books an offsetting
        /// slip for the same customer and warehouse. The slip's price is set
        /// after gethh, which puts in the list price.
        /// </summary>
        private void 对冲销售单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            cx_xsd cx1 = new cx_xsd();
            lf.edit = 0;
            // lxis is set to 1 on the slip picker before it is shown.
            cx1.lxis = 1;
            cx1.ShowDialog();
            if (lf.edit > 0)
            {
                dginput1.clear();


                db_class db_d = new db_class("select * from xsd where bh=" + lf.edit.ToString());
                dvdd = db_d.GetDataView();
                if (dvdd == null)
                {
                    ok = false;
                    return;
                }
                if (dvdd.Count != 1)
                {
                    MessageBox.Show("查找对应单据错误! " + bh.ToString(), lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                fastkh.SetValue((int)dvdd.Table.Rows[0]["kh"]);
                tddh.Text = dvdd.Table.Rows[0]["ddh"].ToString();
                clx.Text = dvdd.Table.Rows[0]["ywlx"].ToString();

                // Customer and warehouse are set before fastkh_Leave runs, and the form is visible
                // here, so the credit and term checks apply.
                fastck.SetValue((int)dvdd.Table.Rows[0]["ck"]);
                fastkh_Leave(null, null);


                // slnew is 0 minus the stored quantity, so every loaded line is negative.
                db_d.cmd.CommandText = "select *,0-sl as slnew from xsdmx where bh=" + lf.edit.ToString() + " order by ord";

                dvddmx = db_d.GetDataView();

                if (dvddmx == null)
                {
                    ok = false;
                    return;
                }
                if (dvddmx.Count == 0)
                {
                    MessageBox.Show("查找对应单据明细错误! " + bh.ToString(), lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    ok = false;
                    return;
                }



                dginput1.Columns["单位"].Tag = "不替换";
                int j1 = 0;
                for (int i = 0; i < dvddmx.Count; i++)
                {

                    dginput1.Rows.Add();
                    dginput1.CurrentCell = dginput1["品名", j1];

                    if (lf.set.条码扫描录入 == "是")
                    {
                        string sql1 = sqlcx;
                        string hh2 = dvddmx.Table.Rows[i]["hh"].ToString();
                        sql1 = sql1.Replace("zt='正常'", "bh=" + hh2 + " and  zt='正常'");
                        sql1 = sql1.Replace("zt='正常'", "zt like '%销%'");

                        db_d.cmd.CommandText = sql1;
                        dginput1.dvspb = db_d.GetDataView();

                        dginput1.dgsele.DataSource = dginput1.dvspb;

                    }

                    dginput1.dvspb.RowFilter = "编号=" + int.Parse(dvddmx.Table.Rows[i]["hh"].ToString());


                    dginput1["数量", dginput1.CurrentCell.RowIndex].Value = lf.NumToString((decimal)dvddmx.Table.Rows[i]["slnew"]);
                    dginput1["包装规格", dginput1.CurrentCell.RowIndex].Value = lf.NumToString((decimal)dvddmx.Table.Rows[i]["bzs"]);
                    dginput1["备注", dginput1.CurrentCell.RowIndex].Value = dvddmx.Table.Rows[i]["bz"].ToString();


                    dginput1.gethh();
                    dginput1["单价", dginput1.CurrentCell.RowIndex].Value = lf.NumToString((decimal)dvddmx.Table.Rows[i]["dj"]);
                    if (dginput1.Columns.Contains("件数"))
                    {

                        decimal bzs = 0;
                        decimal sl2 = 0;

                        bzs = lf.dgcell_n(dginput1["包装数", dginput1.CurrentCell.RowIndex]);
                        if (bzs != 0)
                        {
                            sl2 = ((decimal)dvddmx.Table.Rows[i]["sl"]) / bzs;
                            dginput1["件数", dginput1.CurrentCell.RowIndex].Value = lf.NumToString(sl2, int.Parse(lf.set.数量小数位限制));

                        }

                    }
                    dginput1.getje();
                    j1++;
                }
                dginput1.CurrentCell = dginput1["品名", j1];
                dginput1.Columns["单位"].Tag = null;

                dginput1.Focus();
            }
        }

        private void butyes_KeyDown(object sender, KeyEventArgs e)
        {
            // Same hotkey handling as input_xsd_KeyDown, for when the confirm button has focus.
            if (e.KeyCode.ToString() == lf.set.快捷键_添加商品)
            {
                decimal id1 = lf.dgcell_n(dginput1.CurrentCell.OwningRow.Cells["编号"]);
                {
                    if (id1 == 0)
                    {
                        editsp inputsp = new editsp();
                        lf.edit = 0;
                        if (inputsp.ok)
                        {
                            inputsp.ShowDialog();
                        }
                        else
                        {
                            inputsp.Close();
                        }
                    }
                    if (id1 > 0)
                    {
                        editsp inputsp = new editsp(int.Parse(id1.ToString()));
                        lf.edit = 0;
                        if (inputsp.ok)
                        {
                            inputsp.ShowDialog();
                        }
                        else
                        {
                            inputsp.Close();
                        }
                    }



                }

            }
        }

        private void input_xsd_Shown(object sender, EventArgs e)
        {
            // A difference from the stored sl means lines were dropped by the 销 filter in inedit's
            // query; saving would then remove them from the slip.
            if (bh > 0 && tsl.getvalue() != sloldis)
            {
                MessageBox.Show("此单原数量 "+lf.NumToString (sloldis) +" 现数量 "+tsl.getvalue()+"  说明已有部分品名被禁用.\n\n点 <确定> 保存将去掉禁用商品,请认真检查. \n\n点 <取消> 可放弃保存,不影响原单据. ", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void 查看客户资料ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            editkh inputkh = new editkh(fastkh.bh);
            if (inputkh.ok)
            {
                inputkh.ShowDialog();
            }
            else
            {
                inputkh.Close();
            }
        }

        private void 修改定价ToolStripMenuItem_Click(object sender, EventArgs e)
        {


            decimal id1 = lf.dgcell_n(dginput1.CurrentCell.OwningRow.Cells["编号"]);
            // Only in customer-price mode, where khdj disables fastkh, with an item row and a
            // customer chosen.
            if (!fastkh.Enabled && id1 > 0 && fastkh.bh >0)
            {
                string fxmc = "客户定价录入";
                if (!lf.czqx.Contains(fxmc) && !lf.czqx.Contains("所有"))
                {
                    MessageBox.Show("没有 [" + fxmc + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    ok = false;
                    return;
                }


                set_khdj setdj = new set_khdj();
                lf.edit = 0;

                setdj.tkh.Text = fastkh.txt1.Text;

                // The current customer price is read from khdjb, "0" when none exists, and shown
                // in set_khdj.
                db_class db_d = new db_class("select convert(float,dj) from khdjb where  kh=" + fastkh.bh + " and hh=" + id1.ToString());

                if (!db_d.ok)
                {
                    return;
                }
                string dj = db_d.GetOneString("0");

                setdj.thh.Text = lf.dgcell_c(dginput1.CurrentCell.OwningRow.Cells["品名"]);
                setdj.tdj.Text = dj;



                if (setdj.ok)
                {
                    setdj.ShowDialog();
                }
                else
                {
                    setdj.Close();
                }
                // After a saved edit with a value in lf.temp, the row price changes if it differs;
                // it is painted red when it differs from the stored customer price and black
                // otherwise.
                if (lf.edit == 1 && lf.temp != "")
                {
                    if (decimal.Parse(lf.temp) != lf.dgcell_n(dginput1.CurrentCell.OwningRow.Cells["单价"]))
                    {
                        dginput1.CurrentCell.OwningRow.Cells["单价"].Value = lf.temp;

                        if (decimal.Parse(lf.temp) != decimal.Parse(dj))
                        {
                            dginput1.CurrentCell.OwningRow.Cells["单价"].Style.ForeColor = Color.Red;
                        }
                        else
                        {
                            dginput1.CurrentCell.OwningRow.Cells["单价"].Style.ForeColor = Color.Black;
                        }
                        dginput1.getje();

                    }

                }
            }
            
        }

        private void toolStripDropDownButton1_Click(object sender, EventArgs e)
        {
            // Reopens the columns locked by 单据编辑锁定模式; 单价 stays locked in customer-price mode
            // (DjAuto 20), and the button can be used only once.
            dginput1.Columns["品名"].ReadOnly = false;
            dginput1.Columns["数量"].ReadOnly = false;
            dginput1.Columns["件数"].ReadOnly = false;
            if (dginput1.DjAuto!=20)
            {
                dginput1.Columns["单价"].ReadOnly = false;
            }
            
            toolStripDropDownButton1.Enabled = false;
        }

    }


  
}
