/*
 * Provides the sales-return entry form. The constructor checks the entry right and connects the
 * entry grid dginput1 to the lookup grids and quick-search boxes. When it is given a nonzero bill
 * number, it calls inedit, which runs a chain of lock checks and then loads that bill into the
 * controls. Saving in but1_Click runs inside one serializable transaction: for an edit it first
 * reverses the old bill's balance, stock and records, then writes the header to xsthd and one
 * xsthdmx row per grid line, with stock updates, and commits. fastkh_Leave reads the customer's
 * price mode and discount and drives the price-source handlers, which set dginput1.DjAuto. The
 * dvqkb and dvjlb views filled by inedit are read again when an edit is saved, so saving an edit
 * depends on inedit having completed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;

using System.Management;
using System.ServiceProcess; 

namespace caltalia
{
    /// <summary>
    /// Form for entering a new return bill or editing an existing one. bh holds the bill number,
    /// and 0 means a new entry. Every failed check clears ok.
    /// </summary>
    public class input_xsthd : myform
    {
       //单据管理的销售管理的销售退货录入
        
       private int zdbh;  //主单位编号
       /// <summary>
       /// Kept as a field so bok_Click can read the dialog's inputs while the dialog is still open.
       /// </summary>
       private setdjall djall;

       /// <summary>
       /// Filled only by bok_Click. c1 is reset to empty before the dialog opens, so an empty c1
       /// after ShowDialog means the user did not confirm.
       /// </summary>
       string c1, c2, c3, c4;  //批量调价 列名,比较列, 运算方式, 小数位数
       decimal n;   //批量调价时的 乘以 或者 除以 参数

       /// <summary>
       /// Paste dialog. butyes_Click reads the source rows from its dg1 and the field-to-column
       /// mapping from its dg2.
       /// </summary>
       set_copy copy;  //从xlsx粘贴
       /// <summary>
       /// Product filter grid; it is passed to dginput1.start and to the search-mode dialog.
       /// </summary>
       public DataGridView dg2; //商品记录表格控件
       /// <summary>
       /// Discount percentage, limited to 0–99 by its Maximum. It is taken off the bill total
       /// before the balance is posted and is saved as zrl.
       /// </summary>
       public NumericUpDown nzr;
       /// <summary>
       /// Single header row of the bill being edited. but1_Click reads its kh, gz, zdbh, timeid,
       /// czy and rq to reverse the old bill and check it again.
       /// </summary>
       private DataView dvqkb;  //欠款表的视图对象
       /// <summary>
       /// Detail rows of the bill being edited. but1_Click uses them to take the old stock back out
       /// and to add the old products to the count-lock list.
       /// </summary>
       private DataView dvjlb;  //记录表的视图对象
       /// <summary>
       /// 退货单录入(编辑)窗口
       /// </summary>
       /// <param name="bhedit">退货单号，当退货单号为0时，是录入状态</param>
       public input_xsthd(int bhedit)
       {
           // A user passes when the rights string contains this right name or 所有. Otherwise ok is
           // cleared and the form is returned without InitializeComponent ever running.
           string qx;
           qx = "退货单录入"; //指定权限名称
           if (!(lf.czqx.Contains(qx) || lf.czqx.Contains("所有")))
           {
               MessageBox.Show("没有 [" + qx + "] 的权限,无法进行操作!",
                                     lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
               ok = false;
               return;
           }

           // Set before InitializeComponent; a nonzero value makes the constructor call inedit at
           // its end.
           bh = bhedit;  //传递退货单的编号 
           InitializeComponent();

           // tbz is stretched to the right edge only when the setting is exactly 是.
           if (lf.@set.备注录入加长 == "是")
           {
               tbz.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
           }
           // wzbs names the saved column layout that lf.wzget restores further down. WhereToHh
           // tells dginput1 where to take product details from.
           dginput1.wzbs = "位置_销售退货录入";//指定位置标识
           dginput1.WhereToHh = "单价";  //指定获取商品系统信息的来源  

           dginput1.Columns["序号"].Tag = "必需";
           dginput1.Columns["品名"].Tag = "必需";
           dginput1.Columns["数量"].Tag = "必需";
           dginput1.Columns["单价"].Tag = "必需";
           dginput1.Columns["金额"].Tag = "必需";
           dginput1.Columns["备注"].Tag = "必需";

           // dginput1 writes its running quantity and amount totals into tsl and tje. but1_Click
           // later reads both for the header and the balance.
           dginput1.Tslsum = tsl;  //给控件显示的合计数据设置到dginput1数据表格控件的成员中
           dginput1.Tjesum = tje;

           // Binds dg2 as dginput1's filter grid. getspb then caches the product table, so later
           // lookups do not query it again.
           dginput1.start(dg2);  //启动数据输入表格控件
           // Limits product lookups to statuses containing 退. In barcode mode, inedit also swaps
           // this condition into its per-product query.
           dginput1.ztis = "zt like '%退%'";
           dginput1.getspb();    //取得系统商品表数据，下次按照从变量中取出，避免多次访问，效率更高

           // dg3 receives the sales history. When the history count setting is "0", dg3 is hidden
           // and dg2 is widened by dg3's width.
           dginput1.dgdj = dg3;

           if (lf.@set.销售历史记录提取次数 == "0")
           {
               dg3.Visible = false;
               dg2.Width += dg3.Width;
           }
           // The search mode is stored on dginput1 and shown as the hhsele menu text.
           dginput1.filter = lf.@set.品名搜索方式;
           hhsele.Text = dginput1.filter;



           // Restores the saved column positions of both grids.
           lf.wzget("位置_销售退货录入", dginput1);
           lf.wzget("位置_商品筛选表", dg2);

           int dgysc;

           // Drop-down bottom for the handler and warehouse boxes. The customer box is given the
           // fixed value 255 instead.
           dgysc = dginput1.Height - 13;  //计算表格控件的底部坐标,-13是下拉框本身的高度

           fastkh.start("筛选_客户表", 0,255);   //启动快速搜索框
           fastjsr.start("筛选_员工表", 0, dgysc);
           fastck.start("筛选_仓库表", 0, dgysc);


           // int.Parse throws if the default warehouse setting is not an integer. The same number
           // also becomes dginput1.ckbh, so product lookups start with that warehouse.
           fastck.SetValue(int.Parse(lf.@set.默认出入库仓库));  //设置快速搜索框的初始内容
           dginput1.ckbh = int.Parse(lf.@set.默认出入库仓库);

           // When the default handler setting is empty, fastjsr is left unset.
           if (lf.@set.默认经手人 != "")
           {
               fastjsr.SetValue(lf.@set.默认经手人);
           }

           // The toolbar 功能 button opens the same context menu M that both grids use.
           Bg.DropDown = this.M;   //设置菜单弹出窗口

           //设置价格提取菜单项目的文字,换成用户自定义的
           价格_1.Text = lf.@set.价格1名称;
           价格_2.Text = lf.@set.价格2名称;
           价格_3.Text = lf.@set.价格3名称;
           价格_4.Text = lf.@set.价格4名称;
           价格_5.Text = lf.@set.价格5名称;

           // The empty first item lets the business type stay blank. The other items come from a
           // space-separated setting, each one trimmed; for example "A B" gives "", "A" and "B".
           // Two adjacent spaces add another empty item.
           clx.Items.Add("");
           if (lf.@set.销售业务类型 != "")
           {
               string[] qklb = lf.@set.销售业务类型.Split(' ');
               for (int i = 0; i < qklb.Length; i++)
               {
                   clx.Items.Add(qklb[i].Trim());
               }
           }
           else
           {
               // With no types configured the box is disabled, so ywlx is saved as whatever text
               // the box holds, normally empty.
               clx.Enabled = false;
           }

           if (bh != 0)  //如果是编辑状态
           {
               inedit();
           }

       }

       /// <summary>
       /// 用来将某个退货单的内容放置到编辑窗口中,方便用户编辑
       /// 并将欠款原来的欠款数减去然后在保存时再加上,方便数据修改
       /// </summary>
       private void inedit()
       {
           // Editing needs its own right in addition to the entry right checked in the
           // constructor. Each check below clears ok and returns before any control is filled.
           string qx;
           qx = "退货单编辑"; //指定权限名称
           if (!(lf.czqx.Contains(qx) || lf.czqx.Contains("所有")))
           {
               MessageBox.Show("没有 [" + qx + "] 的权限,无法进行操作!",
                                     lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
               ok = false;
               return;
           }

           // kq is reused below for the lock queries and the barcode lookups by swapping its
           // CommandText.
           db_class kq = new db_class("select * from xsthd where bh=" + bh);  //新建 与数据库的 欠款表的连接对象
           dvqkb = kq.GetDataView();  //取得表格的视图对象
           // A null view from GetDataView is treated as a query failure everywhere in this file.
           if (dvqkb == null) { ok = false; return; }

           if (dvqkb.Count != 1)  //检查视图对象的行数是否为1 
           {
               MessageBox.Show("查找对应单据错误! " + bh, lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
               ok = false;  //令编辑标志为假
               return;
           }

           // Refreshes lf.jzrq. While month closing is on, a bill dated on or before that closing
           // date is locked.
           lf.gxjzrq();  //取得系统月结账日期
           if (lf.@set.月结账功能 == "是")
           {
               DateTime rq;
               rq = Convert.ToDateTime(dvqkb.Table.Rows[0]["rq"].ToString()); //计算单据的日期
               if (rq.CompareTo(lf.jzrq) <= 0)
               {
                   MessageBox.Show("月结账日期为 " + lf.jzrq.ToShortDateString() +
                         " ,此单已月结,无法编辑! \n\n如要编辑,请先在 [系统-月结账] 中进行反结账!",
                       lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                   ok = false;
                   return;
               }
           }

           // Any nonzero sh means the bill has been audited.
           if (int.Parse(dvqkb.Table.Rows[0]["sh"].ToString()) != 0)  //检查是否已经审核
           {
               MessageBox.Show("此单据已经过审核,无法编辑! ",
                   lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
               ok = false;  //令编辑标志为假
               return;
           }

           // Blocks editing when any audited stock count (pdd with sh>0) is dated on or after this
           // bill's date. Only the first such date is shown.
           kq.cmd.CommandText = "select convert(varchar(10),rq,120) as rq from pdd where sh>0 and rq>=(select rq from xsthd where bh=" + bh + ")";
           DataView dv1 = kq.GetDataView();  //取得表格的视图对象
           if (dv1 == null) { ok = false; return; }

           if (dv1.Count > 0)
           {
               ok = false;
               MessageBox.Show("已存在经审核的盘点表,无法编辑单据!  盘点日期:" + dv1.Table.Rows[0]["rq"],
                   lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
               return;  //令编辑标志为假
           }

           // The same lock for this customer's own audited counts, using khpdd filtered by the
           // bill's kh.
           kq.cmd.CommandText = "select convert(varchar(10),rq,120) as rq from khpdd where sh>0 and rq>=(select rq from xsthd where bh=" +
                bh + ") and kh=" + dvqkb.Table.Rows[0]["kh"].ToString();
           dv1 = kq.GetDataView();  //取得表格的视图对象
           if (dv1 == null) { ok = false; return; }

           if (dv1.Count > 0)
           {
               ok = false;
               MessageBox.Show("已存在经审核的客户盘点表,无法编辑单据!  盘点日期:" + dv1.Table.Rows[0]["rq"],
                   lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
               return;  //令编辑标志为假
           }


           // A khskdmx row of type 退货 that points at this bill means it has been settled. The date
           // and amount of the first such row are shown.
           kq.cmd.CommandText = "select (select convert(varchar(10),rq,120) from khskd where bh=khskdmx.bh) as rq,je from khskdmx where lx='退货' and dh=" + bh;
           DataView dv2 = kq.GetDataView();  //取得表格的视图对象
           if (dv2 == null) { ok = false; return; }
           if (dv2.Count > 0)  //检查是否已收款
           {
               MessageBox.Show("此单已收款!无法进行编辑!  收款日期:" + dv2.Table.Rows[0]["rq"] + " 金额: " + dv2.Table.Rows[0]["je"],
                   lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
               ok = false;  //令编辑标志为假
               return;
           }


           // Setting drq fires drq_ValueChanged, which copies the date into dthrq and
           // dginput1.dgrq. The thrq step below then overrides dthrq when needed.
           drq.Value = (DateTime)dvqkb.Table.Rows[0]["rq"];  //日期内容显示在控件中

           // thrq is shown only when its year is after 2000. Otherwise dthrq keeps the bill date
           // copied in by drq_ValueChanged.
           if (((DateTime)dvqkb.Table.Rows[0]["thrq"]).Year > 2000)
           {
               dthrq.Value = (DateTime)dvqkb.Table.Rows[0]["thrq"];  
           }

           clx.Text = dvqkb.Table.Rows[0]["ywlx"].ToString(); ;
           tbz.Text = dvqkb.Table.Rows[0]["bz"].ToString();   //文本信息内容显示在文字框中
           tdh.Text = dvqkb.Table.Rows[0]["dh"].ToString();   //文本信息内容显示在文字框中
           tddh.Text = dvqkb.Table.Rows[0]["ddh"].ToString();   //文本信息内容显示在文字框中
           
           //设置快速搜索框的内容
           fastck.SetValue((int)dvqkb.Table.Rows[0]["ck"]);  //搜索框内容设置成员函数,第二参数=真时不激发事件
           fastkh.SetValue((int)dvqkb.Table.Rows[0]["kh"]);  //搜索框内容设置成员函数,第二参数=真时不激发事件
           fastjsr.SetValue(int.Parse(dvqkb.Table.Rows[0]["jsr"].ToString()));   //搜索框内容设置成员函数,第二参数=真时不激发事件

           string sql;
           // slnew turns the stored base-unit quantity back into package units (sl / bzs), and
           // djnew turns the base price back into a package price, rounded. For example, sl 24,
           // bzs 12 and dj 2.5 give slnew 2 and djnew 30. The CASE picks the unit name whose size
           // matches bzs; a bzs above 1 that matches neither spb.bzs nor spb.bzs3 gives a null
           // unit.
           sql = @"select xsthdmx.*,sl/xsthdmx.bzs as slnew,round(dj*xsthdmx.bzs,_单价小数位) as djnew,
                                        (case when xsthdmx.bzs<=1 then spb.dw when xsthdmx.bzs=spb.bzs then spb.dw2 when xsthdmx.bzs=spb.bzs3 then spb.dw3 end ) as dw
                                        from xsthdmx inner join spb on xsthdmx.hh=spb.bh where xsthdmx.bh=" +
                                 bh + " order by ord";
           // The placeholder is replaced with the raw setting text, so that setting has to be a
           // number that round() accepts.
           sql=sql.Replace("_单价小数位", lf.@set.单价小数位限制);

           //与数据库的连接，取得退货记录表的数据内容  便于是编辑这窗口可以直接从中提取单据的每行信息
           db_class jl = new db_class(sql);
           dvjlb = jl.GetDataView();  //记录表的视图对象
           if (dvjlb == null) { ok = false; return; }

           // A bill with no detail rows is treated as an error.
           if (dvjlb.Count == 0)  //检查视图对象的行数是否大于0 
           {
               MessageBox.Show("查找对应单据明细错误! " + bh, lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
               ok = false;  //令编辑标志为假
               return;
           }


           // The 单位 column carries the tag 不替换 only while saved rows are loaded. The tag is set
           // back to null after the loop.
           dginput1.Columns["单位"].Tag = "不替换";
           int i1;
           i1 = 0;
           string s2;
           // s2 is the product filter SQL. The barcode branch narrows it down to a single product.
           s2 = lf.getsql("筛选_商品表");

           //逐行将商品内容放入退货记录表格里
           for (int i = 0; i < dvjlb.Count; i++)
           {
               // i1 counts the rows loaded so far and serves as the row index of each added line.
               dginput1.Rows.Add();   //增加一行
               dginput1.CurrentCell = dginput1["品名", i1];  //指定当前单元格

               //如果是条码方式进入,则直接查找条码
               if (lf.@set.条码扫描录入 == "是")
               {
                   string sqlt;
                   string scode = dvjlb.Table.Rows[i]["hh"].ToString();
                   sqlt = s2;
                   sqlt = sqlt.Replace("zt='正常'", "bh=" + scode + " and  zt='正常'");
                   sqlt = sqlt.Replace("zt='正常'", dginput1.ztis );
                   kq.cmd.CommandText = sqlt;

                   dginput1.dvspb = kq.GetDataView();  //取得商品表的视图对象 赋值给筛选用表格类的的商品数据表
                   dginput1.dgsele.DataSource = dginput1.dvspb;    //筛选用表格类的的商品数据表 直接显示出来  换后台备用
               }

               //检测单元格内设置过滤内容
               dginput1.dvspb.RowFilter = "编号=" + int.Parse(dvjlb.Table.Rows[i]["hh"].ToString());  //商品表格只筛选显示这条商品记录
               // The saved quantity, second quantity, package size, price, note, batch and unit
               // are written into the row before gethh runs.
               dginput1["数量", dginput1.CurrentCell.RowIndex].Value = lf.NumToString( (decimal)dvjlb.Table.Rows[i]["slnew"]);
               dginput1["数量2", dginput1.CurrentCell.RowIndex].Value = lf.NumToString((decimal)dvjlb.Table.Rows[i]["sl2"]);
               dginput1["包装规格", dginput1.CurrentCell.RowIndex].Value = lf.NumToString((decimal)dvjlb.Table.Rows[i]["bzs"]);
               dginput1["单价", dginput1.CurrentCell.RowIndex].Value = lf.NumToString((decimal)dvjlb.Table.Rows[i]["djnew"]);
               dginput1["备注", dginput1.CurrentCell.RowIndex].Value = dvjlb.Table.Rows[i]["bz"].ToString();
               dginput1["批次", dginput1.CurrentCell.RowIndex].Value = dvjlb.Table.Rows[i]["pc"].ToString();
               dginput1["单位", dginput1.CurrentCell.RowIndex].Value = dvjlb.Table.Rows[i]["dw"].ToString();

               dginput1.gethh();  //根据品名内容,自动补充启用的商品相关信息，供后续调用

               // 件数 = slnew / 包装数, computed only when that column exists and the package count is
               // nonzero. For example, slnew 6 with 包装数 12 gives 0.5, formatted with the quantity
               // decimals from the settings.
               if (dginput1.Columns.Contains("件数"))
               {
                   decimal n2 = lf.dgcell_n(
                                 dginput1["包装数", dginput1.CurrentCell.RowIndex]
                                 );
                   if (n2 != 0)
                   {
                       decimal n3 = (decimal)dvjlb.Table.Rows[i]["slnew"] / n2;
                       dginput1["件数", dginput1.CurrentCell.RowIndex].Value = lf.NumToString(n3, int.Parse(lf.@set.数量小数位限制));
                   }
               }

               // getje recomputes the amount of the current row, which is why CurrentCell was
               // moved to this row first.
               dginput1.getje();  //计算当前行的金额 数据

               i1++;
               
           }
           // Moves the cursor to row i1, just below the last loaded line.
           dginput1.CurrentCell = dginput1["品名", i1];  //指定当前单元格  		
           dginput1.Columns["单位"].Tag = null;

           //编辑状态下,客户、经手人、仓库不参与Tab切换,禁用退货查询按钮
           fastkh.TabStop = false;
           fastjsr.TabStop = false;
           fastck.TabStop = false;
           tcx.Enabled=false;
           // Calls the Leave handlers directly so dginput1 gets the customer, date and warehouse.
           // fastkh_Leave overwrites nzr from the customer's discount, so the saved zrl is
           // assigned only after that call.
           fastkh_Leave(null,null );
           nzr.Value= decimal.Parse(dvqkb.Table.Rows[0]["zrl"].ToString());
           fastck_Leave(null, null);
       }

       #region 移动dstu表格的行相关过程

       /// <summary>
       /// The row menu commands pass straight through to dginput1's own row operations.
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
           // Copies the text of the selected cells. The true argument keeps the data on the
           // clipboard after the application exits.
           Clipboard.SetDataObject(dginput1.GetClipboardContent().GetText(), true);
       }

       #endregion

       /// <summary>
       /// 退货录入窗口的初始加载过程，设置窗口的控件效用
       /// </summary>
       /// <param name="sender"></param>
       /// <param name="e"></param>
       private void editsp_Load(object sender, EventArgs e)
       {
           // nzr sits on the form rather than inside the toolbar, so it is placed 15 pixels to the
           // right of the 折让 label.
           nzr.Left = toolStripLabel1.Bounds.Right + 15;
       }


       /// <summary>
       /// 确定保存按钮的单击过程，如果按钮可用，则窗口上面的所有内容保存到对应数据表中
       /// </summary>
       /// <param name="sender"></param>
       /// <param name="e"></param>
       private void but1_Click(object sender, EventArgs e)
       {

           //判断必须录入的文本框录入好了，单据日期，文件名 快速搜索框中的 客户和 经手人已经选择好了,（备注是非必须项，）退货记录表至少录入了一行数据

           DateTime dtrq;//新建日期变量
           // Before any write, the checks run in this order: closing date, date window, at least
           // one real line, customer, warehouse, the 60-day gap between the two dates, then
           // audited counts. Each failure returns without touching the database.
           dtrq = drq.Value;

           bool benter;  //退货表格至少录入了一行数据
           benter = false;
           lf.gxjzrq();

           // With month closing on, dates on or before lf.jzrq are refused. If 结账单据日期限制 is not
           // "0", dates later than jzrq plus that many days are refused as well; with a limit of
           // 45, the last accepted day is jzrq + 45.
           if (lf.@set.月结账功能 == "是")
           {
               if (dtrq.Date.CompareTo(lf.jzrq) <= 0)
               {
                   MessageBox.Show("上次结账日期为 " + lf.jzrq.ToShortDateString()
                    + " ,不能录入此日期之前的单据!\n\n请更改单据日期或在 [系统-月结账] 中,进行反结账!",
                    lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                   drq.Focus();
                   return;
               }

               if (lf.@set.结账单据日期限制 != "0")
               {
                   if (dtrq.Date.CompareTo(lf.jzrq.AddDays(Convert.ToInt16(lf.@set.结账单据日期限制))) > 0)
                   {
                       MessageBox.Show("上次结账日期为 " + lf.jzrq.ToShortDateString()
                        + " ,并设置了 " + lf.@set.结账单据日期限制 + "天的单据日期限制!不能录入 "
                        + (lf.jzrq.AddDays(Convert.ToInt16(lf.@set.结账单据日期限制))).ToShortDateString() + " 后的单据!\n\n请更改单据日期或在 [系统-月结账] 中,进行月结账!",
                        lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                       drq.Focus();
                       return;
                   }               
               }

           }

           // A line counts when it has a product name and a nonzero quantity; one such line is
           // enough.
           for (int i = 0; i < dginput1.Rows.Count; i++)
           {
               if ((lf.dgcell_c(dginput1["品名", i]) != "") && (lf.dgcell_n(dginput1["数量", i]) != 0))
               {
                   benter = true;
                   break;
               }
           }
           if (!benter)  //检查是否录入了退货明细的内容
           {
               MessageBox.Show("没有录入任何数据,无法保存!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
               dginput1.Focus();
               return;
           }

           if (fastkh.bh == 0)  //检查客户选择框中是否选择了或录入了客户
           {
               MessageBox.Show("客户不能为空!请选择或添加!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
               fastkh.Focus();
               return;
           }

           if (fastck.bh == 0)  //检查仓库选择框中是否选择了仓库
           {
               MessageBox.Show("仓库不能为空!请选择或添加!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
               fastck.Focus();
               return;
           }

            //判断归属日期和单据日期不能相差2个月
           TimeSpan sp;
           // Subtracts the full DateTime values. TimeSpan.Days truncates toward zero, so 60 days
           // plus some hours still passes, while 61 days fails in either direction.
           sp = (drq.Value - dthrq.Value);
           int sday;
           sday = sp.Days;
           if (sday > 60 || sday < -60)
           {
               MessageBox.Show("归属日期 与 单据日期 相差不能超过60天! 请重新录入!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
               dthrq.Focus();
               return;
           }


           // djpd carries every command and the transaction for the rest of the save.
           db_class djpd = new db_class("select * from ckb");
           // The save is refused if any audited stock count is dated on or after the bill date.
           // The date text comes from ToShortDateString.
           djpd.cmd.CommandText = "select convert(varchar(10),rq,120) as rq from pdd where sh>0 and rq>='" + dtrq.ToShortDateString() + "'";
           DataView dv1 = djpd.GetDataView();  //取得表格的视图对象
           if (dv1 == null) { benter = false; return; }

           if (dv1.Count > 0)
           {
               MessageBox.Show("已存在经审核的盘点表,无法录入盘点日期前的单据!  盘点日期:" + dv1.Table.Rows[0]["rq"],
                   lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
               return;  //结束过程
           }

           // The same check against this customer's audited counts in khpdd.
           djpd.cmd.CommandText = "select convert(varchar(10),rq,120) as rq from khpdd where sh>0 and rq>='" +
               dtrq.ToShortDateString() + "' and kh=" + fastkh.bh;
           dv1 = djpd.GetDataView();  //取得表格的视图对象
           if (dv1 == null) { benter = false; return; }
           if (dv1.Count > 0)
           {
               MessageBox.Show("此客户盘点表已审核,无法录入盘点日期前的单据!  盘点日期:" + dv1.Table.Rows[0]["rq"],
                   lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
               return;  //结束过程
           }

           SqlTransaction ts1;
           // Serializable isolation on lf.conis keeps the reads and writes below in one unit.
           // Every early exit after this point rolls back before it returns.
           ts1 = lf.conis.BeginTransaction(IsolationLevel.Serializable);
           djpd.cmd.Transaction = ts1;

           // bhnew keeps the old number when editing and becomes max(bh)+1 for a new bill. When
           // jsfs is "1", the balance updates are skipped and gz stays 0.
           int bhnew = 0;
           string jsfs;
           jsfs = "0";
           try
           {
           if (bh != 0)  //退货单编辑的显示
           {
               bhnew = bh;
               //检测退货单明细表中 那些行被删除了，是否已被其它用户将 库存数量改变到小于退货的数量
               djpd.cmd.CommandText = "select timeid from xsthd where bh=" + bh;
               string curtimeid;
               curtimeid = djpd.GetOneString("-1");
               // A null result from GetOneString is treated as a query failure.
               if (curtimeid == null) { ts1.Rollback(); return; }

               if (dvqkb.Table.Rows[0]["timeid"].ToString() != curtimeid)  //比较时间戳,如不相等，表明被他人更改过,
               {
                   ts1.Rollback();
                   MessageBox.Show("此单据刚才已被其他用户修改!无法完成保存,请退出编辑!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                   return;
               }

                   //取得此客户对应的结算方式
               djpd.cmd.CommandText = "select jsfs from khb where bh=" + dvqkb.Table.Rows[0]["kh"].ToString();
               jsfs = djpd.GetOneString("0");
               if (jsfs == null)
               {
                   ts1.Rollback();
                   MessageBox.Show("查询客户资料错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                   return;  //结束过程
               }

               // Adds the old bill's gz back to undo its je=je-gz posting. When the old zdbh is
               // positive, the command text is replaced, so the amount goes to that account
               // instead of the customer. Exactly one updated row is required.
               if (jsfs != "1")   //客户清欠单据调整欠款表
               {
                   //原客户的欠款除去
                   djpd.cmd.CommandText = "update khb set je=je+" + dvqkb.Table.Rows[0]["gz"].ToString() + " where bh=" +
                        dvqkb.Table.Rows[0]["kh"].ToString();

                   int mzdbh;
                   mzdbh = (int)dvqkb.Table.Rows[0]["zdbh"];

                   if (mzdbh > 0) //检查是否存在主单位编号
                   {
                       djpd.cmd.CommandText = "update khb set je=je+(" + dvqkb.Table.Rows[0]["gz"].ToString() + ") where bh=" +
                               dvqkb.Table.Rows[0]["zdbh"].ToString();
                   }

                   if (djpd.GetRunRowNum() != 1)
                   {
                       ts1.Rollback();
                       MessageBox.Show("写原欠款余额错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                       return;  //结束过程
                   }
               }

               //作废单据汇总表中的记录
               djpd.cmd.CommandText = "delete from xsthd where bh=" + bh;
               if (djpd.GetRunRowNum() != 1)
               {
                   ts1.Rollback();
                   MessageBox.Show("删除原单据总表失败！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                   return;
               }

               //原商品减去库存数,门店库存加上数量  
               for (int i = 0; i < dvjlb.Count; i++)
               {
                   djpd.cmd.Parameters.Clear();   //清空参数，避免前次DataView遗留内容影响后继操作
                   djpd.cmd.CommandText = "update kcb set sl= sl-@sl where ck=@ck and hh=@hh";
                   djpd.add("sl", dvjlb.Table.Rows[i]["sl"].ToString());
                   djpd.add("ck", dvjlb.Table.Rows[i]["ck"].ToString());
                   djpd.add("hh", dvjlb.Table.Rows[i]["hh"].ToString());
                   if (djpd.GetRunRowNum() != 1)
                   {
                       ts1.Rollback();
                       MessageBox.Show("写商品库存错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                       return;
                   }

                   //门店库存加上数量
                   if (lf.@set.门店库存计算 == "使用")
                   {
                       djpd.cmd.CommandText = "update khkcb set sl= sl+@sl where kh=@kh and hh=@hh";
                       djpd.add("kh", dvqkb.Table.Rows[0]["kh"].ToString());
                       if (djpd.GetRunRowNum() < 0)
                       {
                           ts1.Rollback();
                           MessageBox.Show("写商品门店库存错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                           return;
                       }
                   }

               }


               //作废单据明细表中的记录
               djpd.cmd.CommandText = "delete from xsthdmx where bh=" + bh;
               // Only a result of -2 counts as failure. Any other count, including zero, lets the
               // save continue.
               if (djpd.GetRunRowNum() == -2)
               {
                   ts1.Rollback();
                   MessageBox.Show("删除原单据明细表失败！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                   return;
               }

               djpd.cmd.Parameters.Clear(); ;  //清空参数 
           }


           // From here on, new and edit saves run the same insert logic with the customer now
           // selected in fastkh. jsfs is read again for that customer.
           int khbh;   //客户编号  
           khbh = fastkh.bh;
           
           djpd.cmd.CommandText = "select jsfs from khb where bh=" + khbh;
           jsfs = djpd.GetOneString("0");
           if (jsfs == null)
           {
               ts1.Rollback();
               MessageBox.Show("查询客户资料错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
               return;  //结束过程
           }
           decimal gz,zr;
           gz = 0;
           zr = 0;


           // zr = tje × nzr / 100 and gz = tje − zr. For example, a total of 1000 with nzr 5 gives
           // zr 50 and gz 950. gz is subtracted from je of the zdbh account when zdbh is nonzero,
           // otherwise from the customer's account, and exactly one row must change.
           if (jsfs != "1")
           {
               //客户欠款加上净值 主单位的情况
               if (nzr.Value > 0)
               {
                    zr = tje.getvalue() * nzr.Value / 100;              
               }

               gz = tje.getvalue() - zr;
               int aa;
               aa = zdbh == 0 ? khbh : zdbh;

               djpd.cmd.CommandText = "update khb set je=je-(" + gz.ToString()
               + ") where bh=" + aa;
               if (djpd.GetRunRowNum() != 1)
               {
                   ts1.Rollback();
                   MessageBox.Show("写欠款余额错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                   return;  //结束过程
               }
           }
           else
           {
               // With jsfs "1", the header is saved with gz 0 and zr 0, even when nzr is set.
               gz = 0;
           }

           if (bh == 0)
           {
               //计算单据汇总表最大的单据号
               djpd.cmd.CommandText = "select max(bh) as bh from xsthd";
               string bhtxt;
               bhtxt = djpd.GetOneString("0");
               if (bhtxt == null)
               {
                   ts1.Rollback();
                   MessageBox.Show("计算最大单据号错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                   return;  //结束过程
               }
               bhnew = int.Parse(bhtxt) + 1;
           }

           //写单据汇总表


           djpd.cmd.CommandText = @"INSERT into xsthd (bh, rq, dh, ddh, bz, kh, ck, jsr,  timeid, sl, je, czy ,gz,thrq,zdbh,ywlx,zr,zrl) 
                                    values (@bh, @rq, @dh, @ddh, @bz, @kh, @ck, @jsr, @timeid, @sl, @je, @czy, @gz,@thrq,@zdbh,@ywlx,@zr,@zrl)";


           djpd.cmd.Parameters.Clear();   //清空参数，避免前次DataView遗留内容影响后继操作
           // The header stores the totals from tsl and tje, the posted gz, the discount amount zr
           // and its rate zrl, and the zdbh in effect for this save.
           djpd.add("bh", bhnew);
           djpd.add("rq", dtrq.ToShortDateString());
           djpd.add("thrq", dthrq.Value.ToShortDateString());
           djpd.add("dh", tdh.Text);
           djpd.add("ddh", tddh.Text);
           djpd.add("bz", tbz.Text.Trim());
           djpd.add("ywlx", clx.Text.Trim());

           djpd.add("kh", fastkh.bh);
           djpd.add("ck", fastck.bh);
           djpd.add("jsr", fastjsr.bh);
           djpd.add("sl", tsl.getvalue());
           djpd.add("je", tje.getvalue());
           djpd.add("gz", gz);
           djpd.add("zdbh", zdbh);
           djpd.add("zr", zr);
           djpd.add("zrl", nzr.Value);

           // New bills get the current operator and a fresh timeid. Edits keep the original
           // operator and the first 14 characters of the old timeid, then append GetTimeId2.
           if (bh == 0)
           {
               djpd.add("czy", lf.czybh);  //录入时间戳  
               djpd.add("timeid", lf.GetTimeId());  //录入时间戳
           }
           else
           {
               djpd.add("czy", dvqkb.Table.Rows[0]["czy"].ToString());
                string s2;
                s2 = dvqkb.Table.Rows[0]["timeid"].ToString();
                djpd.add("timeid", (s2.Substring(0, 14) + lf.GetTimeId2()));  //录入时间戳
           }
          

           if (djpd.GetRunRowNum() != 1)
           {
               ts1.Rollback();
               MessageBox.Show("写单据汇总表错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
               return;
           }

           //从表格控件中的数据录入退货表明细表
           int nn = 1;  //从第1行开始顺序排序

           for (int i = 0; i < dginput1.Rows.Count; i++)  //i为行的循环变量
           {

               int bh2;             //获取退货单明细表的 商品编号
               decimal bzs;
               decimal skl;  //实际数量
               decimal sk2;  //实际数量2
               decimal dj;  //实际单价

               string pc;

               // The grid shows package units, but the tables store base units: quantity × bzs and
               // price ÷ bzs, with a bzs of 0 treated as 1. For example, 2 cases of 12 at 30 each
               // are saved as sl 24 and dj 2.5.
               bh2 = (int)lf.dgcell_n(dginput1["编号", i]);
               bzs = lf.dgcell_n(dginput1["包装规格", i]);
               if (bzs == 0) { bzs = 1; }
               skl = lf.dgcell_n(dginput1["数量", i])*bzs;  //实际数量
               // The second quantity is saved exactly as entered, without conversion.
               sk2 = lf.dgcell_n(dginput1["数量2", i]);  //实际数量
               dj = lf.dgcell_n(dginput1["单价", i])/bzs;  //实际单价

               string spname;
               spname = lf.dgcell_c(dginput1["品名", i]);
               pc = lf.dgcell_c(dginput1["批次", i]);

               // With batch limit 日期, a non-empty batch must start with a date in yyyymmdd form. A
               // parse failure, or a batch shorter than 8 characters that makes Substring throw,
               // rolls back and focuses that cell.
               if (lf.@set.批次录入限制 == "日期")
               {
                   if (pc != "")
                   {
                       try
                       {
                           DateTime dpc;
                           dpc = DateTime.Parse(pc.Substring(0, 4) + "-" + pc.Substring(4, 2) + "-" + pc.Substring(6, 2)); 
                       }
                       catch
                       {
                           ts1.Rollback();
                           MessageBox.Show(spname + " 的批次: " + pc + " 无法转换成有效日期,请重新录入。 \n\n批次的前八位正确格式应为 yyyymmdd,如: 20110930", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                           dginput1.CurrentCell = dginput1.Rows[i].Cells["批次"];
                           dginput1.Focus();
                           return;
                       }
                   }
               }


               // The batch check runs before this skip, so a bad batch blocks the save even on a
               // line that is then skipped.
               if ((bh2 == 0) || (skl == 0)) //编号或数量为空的行不保存
               {
                   continue;  //跳过此行
               }

               //参数化的SQla数据表格语言
               djpd.cmd.Parameters.Clear();   //清空参数，避免前次DataView遗留内容影响后继操作
               //添加查询用的参数和参数值
               djpd.add("bh", bhnew);         //SqlParameter aa=new SqlParameter ( ..); 的简化写法
               // One parameter set serves every command in this iteration: the kcb check, insert
               // and update, the detail insert, the cost update and the khkcb steps.
               djpd.add("sl", skl);
               djpd.add("sl2", sk2);
               djpd.add("ck", fastck.bh);
               djpd.add("kh", khbh);

               djpd.add("hh", bh2);
               djpd.add("dj", dj);
               djpd.add("pc", pc); //批次
               djpd.add("bz",lf.dgcell_c(dginput1["备注",i]));   //i为行的循环值
               djpd.add("ord", nn);
               djpd.add("bzs", bzs);

               //检测原库存是否存在,没有则添加
               djpd.cmd.CommandText ="select * from kcb where hh=@hh and ck=@ck";
               
               DataView myview;
            
               // When the warehouse has no kcb row for this product, an empty row is inserted so
               // that the update below finds exactly one row.
               myview = djpd.GetDataView();
               if (myview == null)
               {
                   ts1.Rollback();
                   MessageBox.Show("检查原库存错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                   return;  //结束过程
               }
               if (myview.Table.Rows.Count == 0)
               {
                   djpd.cmd.CommandText = "insert into kcb (hh,ck) values (@hh,@ck) ";

                   if (djpd.GetRunRowNum() != 1)
                   {
                       ts1.Rollback();
                       MessageBox.Show("添加库存记录错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                       return;
                   }
               }
               else
               {
                   decimal spsl;
                   spsl = (decimal)myview.Table.Rows[0]["sl"];  //计算商品数量
               }

               //检查销售最高或最低选项 并将对应价格放置到 退货记录中
               if (lf.@set.最低销售价限制 != "不使用" || lf.@set.最高销售价限制 != "不使用")
               {
                   djpd.cmd.CommandText = "select jj as 进价,dj1 as 价格1,dj2 as 价格2,dj3 as 价格3,dj4 as 价格4,dj5 as 价格5 from spb where bh= " + bh2;

                   DataView spdv;

                   spdv = djpd.GetDataView();
                   if (spdv == null)
                   {
                       ts1.Rollback();
                       MessageBox.Show("检查价格错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                       return;  //结束过程
                   }

                   if (lf.@set.最低销售价限制 != "不使用")
                   {
                       decimal zddj;
                       // Minimum: zddj = column value × ratio. A dj below it, or a dj of 0 or
                       // less, blocks the save; for example, 价格1 of 10 with ratio 0.8 requires dj
                       // ≥ 8.
                       zddj = (decimal)spdv.Table.Rows[0][lf.@set.最低销售价限制]* decimal.Parse(lf.@set.最低销售价限制比例);
                       if (zddj > dj || dj<=0)
                       {
                           ts1.Rollback();
                           MessageBox.Show(spname + " 的单价低于 限制价格,无法保存,请更改!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                           dginput1.CurrentCell = dginput1.Rows[i].Cells["单价"];
                           dginput1.Focus();
                           return;
                       }
                   }

                   if (lf.@set.最高销售价限制 != "不使用")
                   {
                       decimal zgdj;
                       // Maximum: a computed limit of 0 turns the check off. Otherwise a dj above
                       // column value × ratio blocks the save and the limit is shown.
                       zgdj = (decimal)spdv.Table.Rows[0][lf.@set.最高销售价限制] * decimal.Parse(lf.@set.最高销售价限制比例);
                       if (dj>zgdj && zgdj!=0)
                       {
                           ts1.Rollback();
                           MessageBox.Show(spname + " 的单价高于 限制价格 " + zgdj + " ,无法保存,请更改!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                           dginput1.CurrentCell = dginput1.Rows[i].Cells["单价"];
                           dginput1.Focus();
                           return;
                       }
                   }
               }

               //如果原库存存在重复项目(不同批次),以下操作会全部更新库存
               djpd.cmd.CommandText = "update kcb set sl= sl+@sl where ck=@ck and hh=@hh";

               if (djpd.GetRunRowNum() != 1)
               {
                   ts1.Rollback();
                   MessageBox.Show("写商品库存错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                   return;
               }


               // Each detail row stores sl and dj in base units plus the package size bzs, so
               // inedit can convert them back to package units.
               djpd.cmd.CommandText = @"INSERT into xsthdmx (bh,hh,sl,dj,ord,bz,ck,sl2,pc,bzs) 
                                             values (@bh,@hh,@sl,@dj,@ord,@bz,@ck,@sl2,@pc,@bzs)";

               if (djpd.GetRunRowNum() != 1)
               {
                   ts1.Rollback();
                   MessageBox.Show("写单据明细表错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                   return;
               }

               // Sets cbj for every detail row of this bill, either to the product's jj or, with
               // 最近进价, to the latest positive purchase price dated on or before the bill, with jj
               // as the fallback. It runs again on every iteration, so earlier lines are
               // recalculated too; fewer than one updated row is an error.
               djpd.cmd.CommandText = "UPDATE xsthdmx SET cbj =(SELECT jj FROM spb WHERE bh = xsthdmx.hh)" +
                   " where xsthdmx.bh=@bh";

               if (lf.@set.默认出库成本 == "最近进价")
               {
                   djpd.cmd.CommandText = @"UPDATE xsthdmx SET cbj =isnull((select top 1 dj from  rkd inner join rkdmx on rkd.bh=rkdmx.bh where rkdmx.dj>0 and  hh=xsthdmx.hh and rq<=@rq order by rq desc),
                
                                (SELECT jj FROM spb WHERE bh = xsthdmx.hh)) where xsthdmx.bh=@bh";
               }

               // rq is added for both forms of the command, and only the 最近进价 form uses it.
               djpd.add("rq", dtrq.ToShortDateString());
               if (djpd.GetRunRowNum() < 1)
               {
                   ts1.Rollback();
                   MessageBox.Show("写商品成本错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                   return;
               }

               //检测门店原库存是否存在,没有则添加
               if (lf.@set.门店库存计算 == "使用")
               {
                   djpd.cmd.CommandText = "select * from khkcb where hh=@hh and kh=@kh";

                   
                   myview = djpd.GetDataView();
                   if (myview == null)
                   {
                       ts1.Rollback();
                       MessageBox.Show("检查原门店库存错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                       return;  //结束过程
                   }
                   if (myview.Table.Rows.Count == 0)
                   {
                       djpd.cmd.CommandText = "insert into khkcb (hh,kh) values (@hh,@kh) ";

                       if (djpd.GetRunRowNum() != 1)
                       {
                           ts1.Rollback();
                           MessageBox.Show("添加门店库存记录错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                           return;
                       }
                   }
                   else
                   {
                       decimal spsl;
                       spsl = (decimal)myview.Table.Rows[0]["sl"];  //计算商品数量
                   }

                   djpd.cmd.CommandText = "update khkcb set sl= sl-@sl where kh=@kh and hh=@hh";

                   if (djpd.GetRunRowNum() != 1)
                   {
                       ts1.Rollback();
                       MessageBox.Show("写商品门店库存错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                       return;
                   }
               }


               nn = nn + 1;  //指向下行

           }

           // With 实盘数锁定 on, gxpdb is given every product in the grid and, for an edit, every
           // product of the old bill, starting from the earlier of the new and old bill dates. For
           // example, products 5 and 7 now and 7 and 9 before give "5,7,7,9"; duplicates stay in
           // the list.
           if (lf.@set.实盘数锁定 == "是")
           {
               string s1;
               s1 = "";
               DateTime dt1;
               dt1 = drq.Value;

               for (int i = 0; i < dginput1.Rows.Count; i++)
               {
                   string spjlbh;
                   spjlbh = lf.dgcell_c(dginput1["编号", i]);
                   // Blank lines have an empty 编号 and are left out of the list.
                   if (spjlbh != "")
                   {
                       s1 = s1 + spjlbh + ",";
                   }
               }

               if (bh > 0)
               {
                   for (int i = 0; i < dvjlb.Count; i++)
                   {
                       string spjlbh;
                       spjlbh = dvjlb.Table.Rows[i]["hh"].ToString();
                       if (spjlbh != "")
                       {
                           s1 = s1 + spjlbh + ",";
                       }
                   }

                   DateTime dt2;
                   dt2 = (DateTime)dvqkb.Table.Rows[0]["rq"];
                   if (dt2.CompareTo(dt1) < 0)
                   {
                       dt1 = dt2;
                   }
               }

               // Drops the trailing comma. An empty list is passed on as an empty string.
               if (s1 != "")
               {
                   s1 = s1.Substring(0, s1.Length - 1);
               }

               if (!djpd.gxpdb(dt1.ToShortDateString(),s1))
               {
                   ts1.Rollback();
                   MessageBox.Show("计算盘点数据错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                   return;
               }
           }

           // The commit happens only after every line and the optional count update have
           // succeeded.
           ts1.Commit();
           }
           catch
           {
               // Connection becomes null once the transaction has been committed or rolled back,
               // so rollback is tried only while the transaction is still open. The exception is
               // then rethrown.
               if (ts1.Connection != null)
               {
                   ts1.Rollback();
               }
               throw;
           }
           lf.edit = 1;  //给父代窗口调用,指示本窗口内容已经发生更改了

           if (bh != 0)  //退货单编辑窗口，则退出不再处理新退货单
           {
               MessageBox.Show("修改单据成功,窗口将关闭!   单号: " + bhnew, lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
               this.Close();
               return;
           }

           //清除退货单基本信息供录入下张退货单
           tdh.Clear();
           tddh.Clear();
           tbz.Clear();
           fastkh.clear();
           // For the next bill, the bill date, return date, handler, warehouse and discount rate
           // are kept. Only the numbers, note, customer, lines and type are cleared.
           dginput1.clear();  //清除退货明细表格
           dginput1.getje();

           clx.Text = "";

           // The print mode decides what happens after a new bill is saved: 不打印 shows a message,
           // 导出表格 calls PrintXsthd with false, and 直接打印 calls it with true. Any other value shows
           // nothing.
           if (lf.@set.销售退货单打印方式 == "不打印")
           {
               MessageBox.Show("保存单据成功!    单号: " + bhnew, lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
           }

           if (lf.@set.销售退货单打印方式 == "导出表格")
           {
               lf.PrintXsthd(bhnew, "销售退货单", false, this);  
           }

           if (lf.@set.销售退货单打印方式 == "直接打印")
           {
               lf.PrintXsthd(bhnew, "销售退货单", true, this); 
           }

           fastkh.Focus();  //指定输入焦点到客户选择框   
        
       }

       private void inputbj_FormClosed(object sender, FormClosedEventArgs e)
       {

       }
       /// <summary>
       /// lf.edit is the shared flag that dialogs set to 1 when they changed something. It is
       /// zeroed before each dialog so an earlier 1 is not mistaken for a change.
       /// </summary>
       private void 设置筛选方式_Click(object sender, EventArgs e)
       {
           lf.edit = 0;  //编辑参数初值为零
           sethhsele sele = new sethhsele();
           sele.dgis = this.dg2; //给窗口传入 商品筛选表格 对象
           sele.ShowDialog();
           if (lf.edit == 1)
           {
               hhsele.Text = lf.@set.品名搜索方式;
               dginput1.filter = lf.@set.品名搜索方式;
           }

           // The menu text always ends up as dginput1.filter, whether or not the dialog changed
           // anything.
           hhsele.Text = dginput1.filter;
       }

       private void 设置表格显示内容ToolStripMenuItem_Click(object sender, EventArgs e)
       {
           lf.edit = 0;  //编辑参数初值为零

           //调用设置表格显示内容函数
           setcolumns cols = new setcolumns("位置_销售退货录入");  //建立窗口
           cols.ShowDialog();


           //设置有更改时重新读取表格的列位置
           if (lf.edit != 0) lf.wzget("位置_销售退货录入", dginput1);
       }

       private void 设置筛选列表内容ToolStripMenuItem_Click(object sender, EventArgs e)
       {
           lf.edit = 0;  //编辑参数初值为零

           //调用设置表格显示内容函数
           setwz wz = new setwz("筛选_商品表");  //建立窗口
           wz.ShowDialog();

           // The cached product table is reloaded only when the filter columns were changed.
           if (lf.edit != 0)
           {
               dginput1.getspb();
           }

       }

       private void 品名选择录入ToolStripMenuItem_Click(object sender, EventArgs e)
       {
               // EndEdit commits any half-typed cell before the selection window is given
               // dginput1.
               if (dginput1.CurrentCell == null) return;  //没有选择单元格
               dginput1.EndEdit();   //结束单元格编辑避免人工仍在编辑状态

               cxhh cxhh1 = new cxhh();  //新建选择具体商品窗口

               // This picker limits products to statuses containing 销, unlike the 退 condition set
               // on dginput1.
               cxhh1.ztis = "zt like '%销%'";   //指定只选择可以销售的商品

               cxhh1.dginput1 = dginput1; //传入表格录入控件对象
               cxhh1.ShowDialog();   //打开窗口

       }

       private void but2_Click(object sender, EventArgs e)
       {
           this.Close();
       }

       private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
       {
           // Only the object is constructed; it receives the grid and the customer text, and
           // nothing else is called on it.
           excelout excelout1;  //直接调用类命名excelout,传参显示窗口
           excelout1 = new excelout(dginput1, fastkh.txt1.Text);
       }

       private void dginput1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
       {      
       }

       void 价格批量调整_Click(object sender, EventArgs e)
       {
           // If c1 is still empty after the dialog closes, bok_Click never ran and the method
           // stops.
           c1 = "";

           djall = new setdjall();
           djall.bok.Click += new EventHandler(bok_Click);

           // Only 单价 can be the target. The source can be 单价 or one of the first three configured
           // price names; the defaults are 价格1's name, multiply, 2 decimals and the customer's
           // discount factor.
           djall.c1.Items.AddRange(new object[] { "单价" });
           djall.c1.Text = "单价"; 

           djall.c2.Items.AddRange(new object[] { "单价", lf.@set .价格1名称, lf.@set .价格2名称, lf.@set .价格3名称});
           djall.c2.Text = lf.@set .价格1名称;

           djall.c3.Text = "乘以"; 
           djall.c4.Text = "2";
           djall.n.Value = dginput1.khzk;

           djall.ShowDialog ();

           if (c1 == "") { return; }

             //询问是否要调价
           DialogResult ss = MessageBox.Show("将进行批量调价: " + c1 + " = ("
               + c2 + ") " + c3 + " (" + n + "), 是否继续?\n\n"
                 , lf.ts, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
           if (ss == DialogResult.No)
           {
                    return;
           }

           // The source is a configured price name, so it must also match a grid column name,
           // otherwise nothing is changed.
           if ((!dginput1.Columns.Contains(c1)) || (!dginput1.Columns.Contains(c2)))
           {
               MessageBox.Show("找不到对应的列名!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
               return;
           }

           // For each row, 单价 = source × n or ÷ n, formatted as "N" plus c4 decimals; for example,
           // 12.5 × 0.9 with 2 decimals gives "11.25". The N format adds group separators, such as
           // "1,234.50". Rows whose source is 0 keep their price.
           for (int i = 0; i < dginput1.Rows.Count; i++)
           {
               // A row whose source value is 0 is skipped and keeps its price.
               if (lf.dgcell_n(dginput1[c2, i]) == 0)
               {
                   continue;
               }

               // getje works on the current row, so CurrentCell is moved to this row first.
               dginput1.CurrentCell = dginput1[c1, i];
               if (c3 == "乘以")
               {
                   dginput1[c1, i].Value = (lf.dgcell_n(dginput1[c2, i]) * n ).ToString ("N"+ c4);
               }
               if (c3 == "除以")
               {
                   dginput1[c1, i].Value = (lf.dgcell_n(dginput1[c2, i]) / n ).ToString("N" + c4);
               }

               dginput1.getje();

           }


       }

       /// <summary>
       /// Copies the dialog inputs into fields and then closes the dialog. This is the only place
       /// c1 becomes non-empty.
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
           // Opens the return query through the main form's menu handler, passing null arguments.
           main.销售退货查询ToolStripMenuItem_Click(null, null);
       }

       /// <summary>
       /// Each price handler checks only its own item and sets DjAuto: 0 for none, 1–5 for the
       /// price columns, 10 for the last price, 20 for the customer price. It then updates the jgzt
       /// label.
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

           dginput1.DjAuto = 1;
           jgzt.Text = "价格提取: " + 价格_1.Text;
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

           dginput1.DjAuto = 10;
           jgzt.Text = "价格提取: 上次价格";
       }
       /// <summary>
       /// Its menu item starts disabled. fastkh_Leave sets the same state inline for customers
       /// whose mode is 客户定价.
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

           dginput1.DjAuto = 20;
           jgzt.Text = "价格提取: 客户定价";
       }

       /// <summary>
       /// Runs when the customer box loses focus and is also called from inedit. It passes the
       /// customer and date to dginput1, then reads the customer's price mode, discount and
       /// main-unit number.
       /// </summary>
       private void fastkh_Leave(object sender, EventArgs e)
       {
           dginput1.khbh = fastkh.bh;
           dginput1.dgrq = drq.Value.ToShortDateString();

           // With no customer selected, the discount factor is reset to 1 and the rest is skipped,
           // so zdbh and nzr keep their earlier values.
           if (fastkh.bh == 0)
           {
               dginput1.khzk = 1;  
               return;
           }

           // jg reads 绑定 whenever the customer has a price binding (djbh>0). zk is a percentage.
           db_class tj = new db_class("select case when djbh>0 then '绑定' else jg end as jg,djbh,je,jsfs,zk,zdbh from khb where bh=" + fastkh.bh);
           if (!tj.ok) return;
           DataView myview;

           myview = tj.GetDataView();
           if (myview == null) return;  //视图是空直接退出过程

           // Stores the main-unit number that but1_Click uses when it posts the balance.
           zdbh = (int)myview.Table.Rows[0]["zdbh"];

           dginput1.khzk = 1;  //设置销售折扣率
           string jg;

           jg = myview.Table.Rows[0]["jg"].ToString();

           decimal n1;
           n1 = lf.StringToDecimal(myview.Table.Rows[0]["zk"].ToString());
           // nzr = 100 − zk when zk is in (0,100] and the customer's own mode is not 价格1; for
           // example, zk 95 gives a 5% discount. A bound customer still reads 绑定 at this point, so
           // it takes this branch.
           if (n1 > 0 && n1 <= 100 && jg!="价格1")
           {
               
               nzr.Value = 100 - n1;
           }
           else
           {
               nzr.Value = 0;
           }



           // For a bound customer, the price mode comes from the customer djbh, with 不使用 as
           // GetOneString's default, and dginput1.dj_khbh is set to djbh.
           if (jg == "绑定")
           {
               tj.cmd.CommandText = "select jg,je,jsfs,zk,zq,xyje from khb where bh=" + myview.Table.Rows[0]["djbh"].ToString();
               dginput1.dj_khbh = int.Parse(myview.Table.Rows[0]["djbh"].ToString());   //给表格控件设置对应的绑定价格客户编号

               jg = tj.GetOneString("不使用");   //取得对应的价格标识
           }

           if (jg == "不使用")
           {
               价格_不使用_Click(null, null);
           }
           else if (jg == "价格1")
           {
               价格_1_Click(null, null);

               n1 = lf.StringToDecimal(myview.Table.Rows[0]["zk"].ToString());
               // Reads zk from the selected customer again and accepts values up to 199. khzk = zk
               // / 100, and every row with a nonzero 价格1 column gets 单价 = 价格1 × zk / 100 using
               // 折扣价格小数位 decimals; for example, 20 × 90 / 100 = 18.
               if (n1 > 0 && n1 < 200)  //折扣率大于0，说明折扣率已设置，重新计算折扣价
               {
                   dginput1.khzk = n1 / 100;  //设置折扣率

                   // Existing rows are repriced only when the 价格1 column is visible. The warning
                   // returns after khzk has already been set.
                   if (!dginput1.Columns[lf.@set.价格1名称].Visible)
                   {
                       MessageBox.Show("不存在销售价格列,如果更换客户,已输入商品不会自动打折!",
                       lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                       return;
                   }

                   for (int i = 0; i < dginput1.Rows.Count; i++)
                   {
                       //价格为0的忽略,不进行打折
                       if (lf.dgcell_n(dginput1[lf.@set.价格1名称, i]) == 0)
                       {
                           continue;
                       }

                       dginput1.CurrentCell = dginput1["单价", i];
                       dginput1["单价", i].Value = (lf.dgcell_n(dginput1[lf.@set.价格1名称,i]) * n1 / 100).ToString("F" + lf.@set.折扣价格小数位);
                       dginput1.getje();
                   }
               }
           }
           else
           {
               if (jg == "客户定价")
               {
                   价格_不使用.Checked = false;
                   价格_上次.Checked = false;
                   价格_1.Checked = false;
                   价格_2.Checked = false;
                   价格_3.Checked = false;
                   价格_4.Checked = false;
                   价格_5.Checked = false;
                   价格_定价.Checked = true;

                   dginput1.DjAuto = 20;
                   jgzt.Text = "价格提取: 客户定价";
               }
               else
               {
                   // Any other mode, including an empty one, falls through to 上次价格.
                   价格_上次_Click(null, null);
               }
           }
       }

       /// <summary>
       /// Opens the 功能 menu and then its price submenu directly.
       /// </summary>
       private void jgzt_Click(object sender, EventArgs e)
       {
           Bg.ShowDropDown();
           toolStripMenuItem9.ShowDropDown();
       }

       private void input_xsthd_Activated(object sender, EventArgs e)
       {
           // Refreshes the minimum-price label each time the form is activated, so a setting
           // changed in another window shows up here.
           jgxz.Text = "最低价限制: " + (lf.@set.最低销售价限制 == "不使用" ? "禁用":"启用");
       }

       private void 设置默认仓库ToolStripMenuItem_Click(object sender, EventArgs e)
       {
           setall b = new setall("录入设置", "默认出入库仓库");
           b.ShowDialog();
       }

       private void jgxz_Click(object sender, EventArgs e)
       {
           setall b = new setall("价格设置", "最低销售价限制");
           b.ShowDialog();
           jgxz.Text = "最低价限制: " + (lf.@set.最低销售价限制 == "不使用" ? "禁用" : "启用");
       }

       private void input_xsthd_KeyDown(object sender, KeyEventArgs e)
       {
           // KeyPreview is on, so these shortcuts fire from any control. The key name is compared
           // as a Keys enum string with the setting.
           if (e.KeyCode.ToString() == lf.@set.快捷键_保存)
           {
               butyes.PerformClick();
           }

           if (e.KeyCode.ToString() == lf.@set.快捷键_添加商品)
           {
               // Opens the product editor: a new product when the current row has no 编号, otherwise
               // that product. editsp.ok decides whether the editor is shown or closed.
               decimal n = lf.dgcell_n(dginput1.CurrentCell.OwningRow.Cells["编号"]);
               if (n == 0)
               {
                   editsp sssp = new editsp();
                   lf.edit = 0;
                   if (sssp.ok)
                       sssp.ShowDialog();
                   else
                       sssp.Close();

               }

               if (n > 0)
               {
                   editsp sssp = new editsp((int)n);
                   lf.edit = 0;
                   if (sssp.ok)
                   {
                       sssp.ShowDialog();
                   }
                   else
                       sssp.Close();
               }

           }


       }

       private void 设置默认经手人ToolStripMenuItem_Click(object sender, EventArgs e)
       {
           setall b = new setall( "录入设置", "默认经手人");
           b.ShowDialog();
       }

       private void 设置最高价限制ToolStripMenuItem_Click(object sender, EventArgs e)
       {
           setall b = new setall("价格设置", "最高销售价限制");
           b.ShowDialog();
       }

       /// <summary>
       /// Reloads the cached product table only when the editor set lf.edit.
       /// </summary>
       private void 添加商品ToolStripMenuItem_Click(object sender, EventArgs e)
       {
           editsp sssp = new editsp();
           lf.edit = 0;
           if (sssp.ok) sssp.ShowDialog();
           else sssp.Close();
           if (lf.edit != 0) dginput1.getspb();
       }

       private void fastck_Leave(object sender, EventArgs e)
       {
           // The selected warehouse goes to dginput1.ckbh, which starts as the default warehouse
           // set in the constructor.
           dginput1.ckbh = fastck.bh;
           
       }

       private void 粘贴ToolStripMenuItem_Click(object sender, EventArgs e)
       {

           copy = new set_copy();
           copy.dginput1 = dginput1;
           // The four rows of copy.dg2 are the target fields in fixed order: 品名, 数量, 单价, 备注.
           // butyes_Click reads the chosen source column from column 1 of rows 0–3.
           copy.dg2.Rows.Add("品名");
           copy.dg2.Rows.Add("数量");
           copy.dg2.Rows.Add("单价");
           copy.dg2.Rows.Add("备注");

           if (copy.ok)
               copy.ShowDialog();
           else
               copy.Close();

       }

       /// <summary>
       /// Imports pasted rows. For each copy.dg1 row with a product value, a line is inserted and
       /// the value is pushed through Tchange so gethh can resolve the product; then the mapped
       /// quantity, price and note are copied. Lines that do not resolve are removed.
       /// </summary>
       void butyes_Click(object sender, EventArgs e)
       {
           // An empty grid gets one row first, so there is a current row for the RowIndex lookup
           // below.
           if (dginput1.Rows.Count == 0)
           {
               dginput1.InsertRow();

           }


           // The product mapping is required. The other three are optional and are skipped when
           // their mapping is empty, because "列_" plus an empty string is just "列_".
           if (lf.dgcell_c(copy.dg2[1, 0]) == "") { MessageBox.Show("请选择品名的对应列,可以选择品名或条码!",
                      lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); return; }


           // Automatic pricing is switched off during the import so pasted prices are not
           // replaced, and it is restored at the end.
           int dktemp;
           dktemp = dginput1.DjAuto;
           dginput1.DjAuto = 0;  //禁用复制时的自动取价格 

           dginput1.CurrentCell = dginput1["品名", dginput1.CurrentCell.RowIndex];

           //第一个for,多行
           for (int i3 = 0; i3 < copy.dg1.Rows.Count; i3++)
           {
               //品名
               string tcol;
               // The source columns in copy.dg1 are named "列_" followed by the mapped value.
               tcol = "列_" + lf.dgcell_c(copy.dg2[1, 0]);// 从备选中取得对应的列
               string bc;
               bc = lf.dgcell_c(copy.dg1.Rows[i3].Cells[tcol]);

               if (bc != "")
               {
                   dginput1.InsertRow();

                   //数量
                   string col1a;
                   col1a ="列_" + lf.dgcell_c(copy.dg2[1, 1]);// 从备选中取得对应的列
                   //单价
                   string col1b;
                   col1b = "列_" + lf.dgcell_c(copy.dg2[1, 2]);// 从备选中取得对应的列
                   //备注
                   string col1c;
                   col1c = "列_" + lf.dgcell_c(copy.dg2[1, 3]);// 从备选中取得对应的列


                   dginput1.Tchange.Text = bc;
                   dginput1.Tchange_TextChanged(null, null);
                   dginput1.backis = false;
                   if ((dginput1.gethh()))
                   {
                       //对应的单元格都进行赋值
                       //数量
                       if (col1a != "列_")
                       {
                           dginput1.CurrentCell.OwningRow.Cells["数量"].Value = lf.dgcell_c(copy.dg1.Rows[i3].Cells[col1a]);
                       }
                       //单价
                       if (col1b != "列_")
                       {
                           dginput1.CurrentCell.OwningRow.Cells["单价"].Value = lf.dgcell_c(copy.dg1.Rows[i3].Cells[col1b]);
                       }
                       //备注
                       if (col1c != "列_")
                       {
                           dginput1.CurrentCell.OwningRow.Cells["备注"].Value = lf.dgcell_c(copy.dg1.Rows[i3].Cells[col1c]);
                       }

                       // After a match, the cursor moves to the next row's 品名, ready for the next
                       // imported line.
                       dginput1.CurrentCell = dginput1["品名", dginput1.CurrentCell.RowIndex + 1];
                   }
                   else //没有找到对应的关键字
                   {
                       dginput1.Rows.Remove(dginput1.CurrentCell.OwningRow);
                   }                     
               }

           }

           dginput1.DjAuto = dktemp;
           copy.Close();
       }

       private void dthrq_ValueChanged(object sender, EventArgs e)
       {
          
       }

       private void drq_ValueChanged(object sender, EventArgs e)
       {
           // Changing the bill date always resets the return date to the same value and updates
           // dginput1.dgrq. inedit applies the saved thrq after this handler has run.
           dthrq.Value = drq.Value;
           dginput1.dgrq = drq.Value.ToShortDateString();
       }

       #region Windows 窗体设计器生成的代码

       private System.ComponentModel.IContainer components = null;

       /// <summary>
       /// Disposes the components container first, then the base form.
       /// </summary>
       protected override void Dispose(bool disposing)
       {
           if (disposing && (components != null))
           {
               components.Dispose();
           }
           base.Dispose(disposing);
       }

       /// <summary>
       /// Builds the layout. fastkh, fastjsr and fastck are created disabled, 价格_定价 starts
       /// disabled, and butyes's Click is wired to but1_Click.
       /// </summary>
       private void InitializeComponent()
       {
           this.components = new System.ComponentModel.Container();
           System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
           System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
           System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
           System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
           System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(input_xsthd));
           System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
           System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
           System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
           System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
           System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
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
           this.lab1 = new lab();
           this.lab3 = new lab();
           this.dg2 = new System.Windows.Forms.DataGridView();
           this.M = new System.Windows.Forms.ContextMenuStrip(this.components);
           this.品名选择录入ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
           this.添加商品ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
           this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
           this.hhsele = new System.Windows.Forms.ToolStripMenuItem();
           this.自定义toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
           this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
           this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
           this.价格_不使用 = new System.Windows.Forms.ToolStripMenuItem();
           this.价格_1 = new System.Windows.Forms.ToolStripMenuItem();
           this.价格_2 = new System.Windows.Forms.ToolStripMenuItem();
           this.价格_3 = new System.Windows.Forms.ToolStripMenuItem();
           this.价格_4 = new System.Windows.Forms.ToolStripMenuItem();
           this.价格_5 = new System.Windows.Forms.ToolStripMenuItem();
           this.价格_上次 = new System.Windows.Forms.ToolStripMenuItem();
           this.价格_定价 = new System.Windows.Forms.ToolStripMenuItem();
           this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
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
           this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
           this.设置默认仓库ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
           this.设置默认经手人ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
           this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
           this.设置最低价限制ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
           this.设置最高价限制ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
           this.fastkh = new fast();
           this.butyes = new but();
           this.but2 = new but();
           this.fastjsr = new fast();
           this.lab4 = new lab();
           this.tbz = new txt();
           this.lab7 = new lab();
           this.drq = new dtxt();
           this.dginput1 = new dginput();
           this.序号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
           this.件数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
           this.包装数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
           this.品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
           this.数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
           this.单价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
           this.金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
           this.折扣 = new System.Windows.Forms.DataGridViewTextBoxColumn();
           this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
           this.包装规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
           this.品牌 = new System.Windows.Forms.DataGridViewTextBoxColumn();
           this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
           this.别名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
           this.单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
           this.门店库存 = new System.Windows.Forms.DataGridViewTextBoxColumn();
           this.规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
           this.编码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
           this.库存 = new System.Windows.Forms.DataGridViewTextBoxColumn();
           this.进价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
           this.类别 = new System.Windows.Forms.DataGridViewTextBoxColumn();
           this.小类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
           this.大单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
           this.价格1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
           this.价格2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
           this.价格3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
           this.数量2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
           this.输出 = new System.Windows.Forms.DataGridViewTextBoxColumn();
           this.批次 = new System.Windows.Forms.DataGridViewTextBoxColumn();
           this.编号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
           this.tool1 = new System.Windows.Forms.ToolStrip();
           this.tcx = new System.Windows.Forms.ToolStripButton();
           this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
           this.Bg = new System.Windows.Forms.ToolStripDropDownButton();
           this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
           this.jgzt = new System.Windows.Forms.ToolStripButton();
           this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
           this.jgxz = new System.Windows.Forms.ToolStripButton();
           this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
           this.groupBox1 = new System.Windows.Forms.GroupBox();
           this.lab6 = new lab();
           this.tje = new txtn();
           this.lab5 = new lab();
           this.tsl = new txtn();
           this.tdh = new txt();
           this.lab2 = new lab();
           this.tddh = new txt();
           this.lab8 = new lab();
           this.fastck = new fast();
           this.lab9 = new lab();
           this.dg3 = new System.Windows.Forms.DataGridView();
           this.dgbh = new System.Windows.Forms.DataGridViewTextBoxColumn();
           this.rq = new System.Windows.Forms.DataGridViewTextBoxColumn();
           this.sl = new System.Windows.Forms.DataGridViewTextBoxColumn();
           this.dj = new System.Windows.Forms.DataGridViewTextBoxColumn();
           this.dthrq = new dtxt();
           this.lab10 = new lab();
           this.clx = new com();
           this.lab11 = new lab();
           this.nzr = new System.Windows.Forms.NumericUpDown();
           ((System.ComponentModel.ISupportInitialize)(this.dg2)).BeginInit();
           this.M.SuspendLayout();
           ((System.ComponentModel.ISupportInitialize)(this.dginput1)).BeginInit();
           this.tool1.SuspendLayout();
           this.groupBox1.SuspendLayout();
           ((System.ComponentModel.ISupportInitialize)(this.dg3)).BeginInit();
           ((System.ComponentModel.ISupportInitialize)(this.nzr)).BeginInit();
           this.SuspendLayout();
           // 
           // lab1
           // 
           this.lab1.AutoSize = true;
           this.lab1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
           this.lab1.Location = new System.Drawing.Point(10, 38);
           this.lab1.Name = "lab1";
           this.lab1.Size = new System.Drawing.Size(35, 14);
           this.lab1.TabIndex = 2;
           this.lab1.Text = "日期";
           // 
           // lab3
           // 
           this.lab3.AutoSize = true;
           this.lab3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
           this.lab3.Location = new System.Drawing.Point(10, 72);
           this.lab3.Name = "lab3";
           this.lab3.Size = new System.Drawing.Size(35, 14);
           this.lab3.TabIndex = 6;
           this.lab3.Text = "客户";
           // 
           // dg2
           // 
           this.dg2.AllowUserToAddRows = false;
           this.dg2.AllowUserToDeleteRows = false;
           this.dg2.AllowUserToResizeRows = false;
           dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(242)))), ((int)(((byte)(250)))));
           this.dg2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
           this.dg2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
           | System.Windows.Forms.AnchorStyles.Right)));
           this.dg2.BackgroundColor = System.Drawing.Color.WhiteSmoke;
           this.dg2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
           this.dg2.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.RaisedVertical;
           dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
           dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
           dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
           dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
           dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
           dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
           dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
           this.dg2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
           this.dg2.ContextMenuStrip = this.M;
           dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
           dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
           dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
           dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
           dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
           dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
           dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
           this.dg2.DefaultCellStyle = dataGridViewCellStyle3;
           this.dg2.Location = new System.Drawing.Point(2, 252);
           this.dg2.MultiSelect = false;
           this.dg2.Name = "dg2";
           this.dg2.ReadOnly = true;
           dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
           dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
           dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
           dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
           dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
           dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
           dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
           this.dg2.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
           this.dg2.RowHeadersVisible = false;
           this.dg2.RowHeadersWidth = 25;
           this.dg2.RowTemplate.Height = 18;
           this.dg2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
           this.dg2.ShowEditingIcon = false;
           this.dg2.Size = new System.Drawing.Size(393, 162);
           this.dg2.TabIndex = 8;
           this.dg2.TabStop = false;
           // 
           // M
           // 
           this.M.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
           this.品名选择录入ToolStripMenuItem,
           this.添加商品ToolStripMenuItem,
           this.toolStripMenuItem1,
           this.toolStripSeparator4,
           this.toolStripMenuItem9,
           this.toolStripMenuItem8,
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
           this.高级ToolStripMenuItem});
           this.M.Name = "M";
           this.M.Size = new System.Drawing.Size(197, 342);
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
           this.添加商品ToolStripMenuItem.Text = "添加新商品";
           this.添加商品ToolStripMenuItem.Click += new System.EventHandler(this.添加商品ToolStripMenuItem_Click);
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
           // toolStripMenuItem9
           // 
           this.toolStripMenuItem9.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
           this.价格_不使用,
           this.价格_1,
           this.价格_2,
           this.价格_3,
           this.价格_4,
           this.价格_5,
           this.价格_上次,
           this.价格_定价});
           this.toolStripMenuItem9.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem9.Image")));
           this.toolStripMenuItem9.Name = "toolStripMenuItem9";
           this.toolStripMenuItem9.Size = new System.Drawing.Size(196, 22);
           this.toolStripMenuItem9.Text = "自动取价格";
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
           // toolStripMenuItem8
           // 
           this.toolStripMenuItem8.Name = "toolStripMenuItem8";
           this.toolStripMenuItem8.Size = new System.Drawing.Size(196, 22);
           this.toolStripMenuItem8.Text = "价格批量调整";
           this.toolStripMenuItem8.Click += new System.EventHandler(this.价格批量调整_Click);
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
           this.插入一行ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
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
           this.粘贴ToolStripMenuItem.Text = "粘贴";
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
           this.toolStripSeparator1,
           this.设置默认仓库ToolStripMenuItem,
           this.设置默认经手人ToolStripMenuItem,
           this.toolStripSeparator10,
           this.设置最低价限制ToolStripMenuItem,
           this.设置最高价限制ToolStripMenuItem});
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
           // fastkh
           // 
           this.fastkh.bh = 0;
           this.fastkh.Enabled = false;
           this.fastkh.Location = new System.Drawing.Point(51, 67);
           this.fastkh.Name = "fastkh";
           this.fastkh.row = 0;
           this.fastkh.Size = new System.Drawing.Size(295, 25);
           this.fastkh.TabIndex = 4;
           this.fastkh.Leave += new System.EventHandler(this.fastkh_Leave);
           // 
           // butyes
           // 
           this.butyes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
           this.butyes.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
           this.butyes.Image = ((System.Drawing.Image)(resources.GetObject("butyes.Image")));
           this.butyes.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
           this.butyes.Location = new System.Drawing.Point(600, 363);
           this.butyes.Name = "butyes";
           this.butyes.Size = new System.Drawing.Size(81, 44);
           this.butyes.TabIndex = 9;
           this.butyes.Text = "确定";
           this.butyes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
           this.butyes.UseVisualStyleBackColor = true;
           this.butyes.Click += new System.EventHandler(this.but1_Click);
           // 
           // but2
           // 
           this.but2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
           this.but2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
           this.but2.Image = ((System.Drawing.Image)(resources.GetObject("but2.Image")));
           this.but2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
           this.but2.Location = new System.Drawing.Point(685, 363);
           this.but2.Name = "but2";
           this.but2.Size = new System.Drawing.Size(81, 44);
           this.but2.TabIndex = 10;
           this.but2.Text = "取消";
           this.but2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
           this.but2.UseVisualStyleBackColor = true;
           this.but2.Click += new System.EventHandler(this.but2_Click);
           // 
           // fastjsr
           // 
           this.fastjsr.bh = 0;
           this.fastjsr.Enabled = false;
           this.fastjsr.Location = new System.Drawing.Point(546, 67);
           this.fastjsr.Name = "fastjsr";
           this.fastjsr.row = 0;
           this.fastjsr.Size = new System.Drawing.Size(82, 25);
           this.fastjsr.TabIndex = 6;
           // 
           // lab4
           // 
           this.lab4.AutoSize = true;
           this.lab4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
           this.lab4.Location = new System.Drawing.Point(505, 72);
           this.lab4.Name = "lab4";
           this.lab4.Size = new System.Drawing.Size(35, 14);
           this.lab4.TabIndex = 12;
           this.lab4.Text = "经手";
           // 
           // tbz
           // 
           this.tbz.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
           this.tbz.Location = new System.Drawing.Point(546, 34);
           this.tbz.Margin = new System.Windows.Forms.Padding(2);
           this.tbz.MaxByteLength = 0;
           this.tbz.Name = "tbz";
           this.tbz.Size = new System.Drawing.Size(219, 24);
           this.tbz.TabIndex = 3;
           this.tbz.TabStop = false;
           // 
           // lab7
           // 
           this.lab7.AutoSize = true;
           this.lab7.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
           this.lab7.Location = new System.Drawing.Point(505, 37);
           this.lab7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
           this.lab7.Name = "lab7";
           this.lab7.Size = new System.Drawing.Size(35, 14);
           this.lab7.TabIndex = 44;
           this.lab7.Text = "备注";
           // 
           // drq
           // 
           this.drq.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
           this.drq.Location = new System.Drawing.Point(51, 34);
           this.drq.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
           this.drq.MinDate = new System.DateTime(2008, 1, 1, 0, 0, 0, 0);
           this.drq.Name = "drq";
           this.drq.Size = new System.Drawing.Size(119, 23);
           this.drq.TabIndex = 0;
           this.drq.TabStop = false;
           this.drq.ValueChanged += new System.EventHandler(this.drq_ValueChanged);
           // 
           // dginput1
           // 
           this.dginput1.AllowUserToOrderColumns = true;
           dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(242)))), ((int)(((byte)(250)))));
           this.dginput1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
           this.dginput1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
           | System.Windows.Forms.AnchorStyles.Left) 
           | System.Windows.Forms.AnchorStyles.Right)));
           this.dginput1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.RaisedVertical;
           dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
           dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(192)))), ((int)(((byte)(160)))));
           dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
           dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
           dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
           dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
           dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
           this.dginput1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
           this.dginput1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
           this.dginput1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
           this.序号,
           this.件数,
           this.包装数,
           this.品名,
           this.数量,
           this.单价,
           this.金额,
           this.折扣,
           this.备注,
           this.包装规格,
           this.品牌,
           this.条码,
           this.别名,
           this.单位,
           this.门店库存,
           this.规格,
           this.编码,
           this.库存,
           this.进价,
           this.类别,
           this.小类,
           this.大单位,
           this.价格1,
           this.价格2,
           this.价格3,
           this.数量2,
           this.输出,
           this.批次,
           this.编号});
           this.dginput1.ContextMenuStrip = this.M;
           dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
           dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
           dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
           dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
           dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
           dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
           dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
           this.dginput1.DefaultCellStyle = dataGridViewCellStyle7;
           this.dginput1.hhget = false;
           this.dginput1.Location = new System.Drawing.Point(1, 102);
           this.dginput1.Name = "dginput1";
           this.dginput1.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
           this.dginput1.RowTemplate.Height = 21;
           this.dginput1.Size = new System.Drawing.Size(773, 149);
           this.dginput1.TabIndex = 7;
           this.dginput1.wzbs = null;
           this.dginput1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dginput1_CellDoubleClick);
           // 
           // 序号
           // 
           this.序号.DataPropertyName = "序号";
           dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
           this.序号.DefaultCellStyle = dataGridViewCellStyle8;
           this.序号.HeaderText = "序号";
           this.序号.Name = "序号";
           this.序号.ReadOnly = true;
           this.序号.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
           this.序号.Width = 43;
           // 
           // 件数
           // 
           dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
           this.件数.DefaultCellStyle = dataGridViewCellStyle9;
           this.件数.HeaderText = "件数";
           this.件数.Name = "件数";
           this.件数.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
           this.件数.Visible = false;
           this.件数.Width = 60;
           // 
           // 包装数
           // 
           this.包装数.HeaderText = "包装数";
           this.包装数.Name = "包装数";
           this.包装数.ReadOnly = true;
           this.包装数.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
           this.包装数.Visible = false;
           this.包装数.Width = 50;
           // 
           // 品名
           // 
           this.品名.DataPropertyName = "品名";
           dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
           this.品名.DefaultCellStyle = dataGridViewCellStyle10;
           this.品名.HeaderText = "品名";
           this.品名.Name = "品名";
           this.品名.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
           this.品名.Width = 150;
           // 
           // 数量
           // 
           this.数量.DataPropertyName = "数量";
           dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
           this.数量.DefaultCellStyle = dataGridViewCellStyle11;
           this.数量.HeaderText = "数量";
           this.数量.Name = "数量";
           this.数量.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
           this.数量.Width = 67;
           // 
           // 单价
           // 
           this.单价.DataPropertyName = "单价";
           dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
           this.单价.DefaultCellStyle = dataGridViewCellStyle12;
           this.单价.HeaderText = "单价";
           this.单价.Name = "单价";
           this.单价.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
           this.单价.Width = 67;
           // 
           // 金额
           // 
           this.金额.DataPropertyName = "金额";
           dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
           this.金额.DefaultCellStyle = dataGridViewCellStyle13;
           this.金额.HeaderText = "金额";
           this.金额.Name = "金额";
           this.金额.ReadOnly = true;
           this.金额.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
           // 
           // 折扣
           // 
           dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
           this.折扣.DefaultCellStyle = dataGridViewCellStyle14;
           this.折扣.HeaderText = "折扣";
           this.折扣.Name = "折扣";
           this.折扣.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
           this.折扣.Visible = false;
           this.折扣.Width = 60;
           // 
           // 备注
           // 
           this.备注.DataPropertyName = "备注";
           dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
           this.备注.DefaultCellStyle = dataGridViewCellStyle15;
           this.备注.HeaderText = "备注";
           this.备注.Name = "备注";
           this.备注.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
           this.备注.Width = 75;
           // 
           // 包装规格
           // 
           dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
           this.包装规格.DefaultCellStyle = dataGridViewCellStyle16;
           this.包装规格.HeaderText = "包装规格";
           this.包装规格.Name = "包装规格";
           this.包装规格.ReadOnly = true;
           this.包装规格.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
           this.包装规格.Width = 70;
           // 
           // 品牌
           // 
           this.品牌.DataPropertyName = "品牌";
           dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
           this.品牌.DefaultCellStyle = dataGridViewCellStyle17;
           this.品牌.HeaderText = "品牌";
           this.品牌.Name = "品牌";
           this.品牌.ReadOnly = true;
           this.品牌.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
           this.品牌.Width = 67;
           // 
           // 条码
           // 
           this.条码.DataPropertyName = "条码";
           dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
           this.条码.DefaultCellStyle = dataGridViewCellStyle18;
           this.条码.HeaderText = "条码";
           this.条码.Name = "条码";
           this.条码.ReadOnly = true;
           this.条码.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
           // 
           // 别名
           // 
           this.别名.DataPropertyName = "别名";
           dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
           this.别名.DefaultCellStyle = dataGridViewCellStyle19;
           this.别名.HeaderText = "别名";
           this.别名.Name = "别名";
           this.别名.ReadOnly = true;
           this.别名.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
           // 
           // 单位
           // 
           this.单位.DataPropertyName = "单位";
           dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
           this.单位.DefaultCellStyle = dataGridViewCellStyle20;
           this.单位.HeaderText = "单位";
           this.单位.Name = "单位";
           this.单位.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
           this.单位.Width = 45;
           // 
           // 门店库存
           // 
           this.门店库存.HeaderText = "门店库存";
           this.门店库存.Name = "门店库存";
           this.门店库存.ReadOnly = true;
           this.门店库存.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
           this.门店库存.Visible = false;
           // 
           // 规格
           // 
           this.规格.DataPropertyName = "规格";
           dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
           this.规格.DefaultCellStyle = dataGridViewCellStyle21;
           this.规格.HeaderText = "规格";
           this.规格.Name = "规格";
           this.规格.ReadOnly = true;
           this.规格.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
           this.规格.Width = 56;
           // 
           // 编码
           // 
           this.编码.HeaderText = "编码";
           this.编码.Name = "编码";
           this.编码.ReadOnly = true;
           this.编码.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
           this.编码.Visible = false;
           // 
           // 库存
           // 
           this.库存.DataPropertyName = "库存";
           dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
           this.库存.DefaultCellStyle = dataGridViewCellStyle22;
           this.库存.HeaderText = "库存";
           this.库存.Name = "库存";
           this.库存.ReadOnly = true;
           this.库存.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
           this.库存.Width = 54;
           // 
           // 进价
           // 
           this.进价.DataPropertyName = "进价";
           dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
           this.进价.DefaultCellStyle = dataGridViewCellStyle23;
           this.进价.HeaderText = "进价";
           this.进价.Name = "进价";
           this.进价.ReadOnly = true;
           this.进价.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
           this.进价.Width = 69;
           // 
           // 类别
           // 
           this.类别.DataPropertyName = "类别";
           dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
           this.类别.DefaultCellStyle = dataGridViewCellStyle24;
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
           // 价格1
           // 
           this.价格1.DataPropertyName = "价格1";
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
           // 数量2
           // 
           this.数量2.DataPropertyName = "数量2";
           this.数量2.HeaderText = "数量2";
           this.数量2.Name = "数量2";
           this.数量2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
           this.数量2.Visible = false;
           // 
           // 输出
           // 
           this.输出.DataPropertyName = "输出";
           this.输出.HeaderText = "输出";
           this.输出.Name = "输出";
           this.输出.ReadOnly = true;
           this.输出.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
           this.输出.Visible = false;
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
           dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
           this.编号.DefaultCellStyle = dataGridViewCellStyle25;
           this.编号.HeaderText = "编号";
           this.编号.Name = "编号";
           this.编号.ReadOnly = true;
           this.编号.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
           this.编号.Visible = false;
           this.编号.Width = 55;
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
           this.toolStripLabel1});
           this.tool1.Location = new System.Drawing.Point(0, 0);
           this.tool1.Name = "tool1";
           this.tool1.Size = new System.Drawing.Size(777, 25);
           this.tool1.TabIndex = 52;
           this.tool1.Text = "toolStrip1";
           // 
           // tcx
           // 
           this.tcx.Image = ((System.Drawing.Image)(resources.GetObject("tcx.Image")));
           this.tcx.ImageTransparentColor = System.Drawing.Color.Magenta;
           this.tcx.Name = "tcx";
           this.tcx.Size = new System.Drawing.Size(104, 22);
           this.tcx.Text = " 销售退货查询";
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
           // toolStripLabel1
           // 
           this.toolStripLabel1.Margin = new System.Windows.Forms.Padding(30, 1, 0, 2);
           this.toolStripLabel1.Name = "toolStripLabel1";
           this.toolStripLabel1.Size = new System.Drawing.Size(32, 22);
           this.toolStripLabel1.Text = "折让";
           // 
           // groupBox1
           // 
           this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
           this.groupBox1.Controls.Add(this.lab6);
           this.groupBox1.Controls.Add(this.tje);
           this.groupBox1.Controls.Add(this.lab5);
           this.groupBox1.Controls.Add(this.tsl);
           this.groupBox1.Location = new System.Drawing.Point(591, 266);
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
           // tdh
           // 
           this.tdh.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
           this.tdh.Location = new System.Drawing.Point(412, 34);
           this.tdh.Margin = new System.Windows.Forms.Padding(2);
           this.tdh.MaxByteLength = 0;
           this.tdh.MaxLength = 50;
           this.tdh.Name = "tdh";
           this.tdh.Size = new System.Drawing.Size(77, 24);
           this.tdh.TabIndex = 1;
           this.tdh.TabStop = false;
           this.tdh.Visible = false;
           // 
           // lab2
           // 
           this.lab2.AutoSize = true;
           this.lab2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
           this.lab2.Location = new System.Drawing.Point(427, 38);
           this.lab2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
           this.lab2.Name = "lab2";
           this.lab2.Size = new System.Drawing.Size(35, 14);
           this.lab2.TabIndex = 56;
           this.lab2.Text = "单号";
           this.lab2.Visible = false;
           // 
           // tddh
           // 
           this.tddh.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
           this.tddh.Location = new System.Drawing.Point(412, 34);
           this.tddh.Margin = new System.Windows.Forms.Padding(2);
           this.tddh.MaxByteLength = 0;
           this.tddh.MaxLength = 50;
           this.tddh.Name = "tddh";
           this.tddh.Size = new System.Drawing.Size(84, 24);
           this.tddh.TabIndex = 2;
           this.tddh.TabStop = false;
           // 
           // lab8
           // 
           this.lab8.AutoSize = true;
           this.lab8.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
           this.lab8.Location = new System.Drawing.Point(356, 38);
           this.lab8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
           this.lab8.Name = "lab8";
           this.lab8.Size = new System.Drawing.Size(49, 14);
           this.lab8.TabIndex = 58;
           this.lab8.Text = "订单号";
           // 
           // fastck
           // 
           this.fastck.bh = 0;
           this.fastck.Enabled = false;
           this.fastck.Location = new System.Drawing.Point(412, 67);
           this.fastck.Name = "fastck";
           this.fastck.row = 0;
           this.fastck.Size = new System.Drawing.Size(84, 25);
           this.fastck.TabIndex = 5;
           this.fastck.Leave += new System.EventHandler(this.fastck_Leave);
           // 
           // lab9
           // 
           this.lab9.AutoSize = true;
           this.lab9.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
           this.lab9.Location = new System.Drawing.Point(359, 72);
           this.lab9.Name = "lab9";
           this.lab9.Size = new System.Drawing.Size(35, 14);
           this.lab9.TabIndex = 60;
           this.lab9.Text = "仓库";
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
           dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
           dataGridViewCellStyle26.BackColor = System.Drawing.SystemColors.Control;
           dataGridViewCellStyle26.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
           dataGridViewCellStyle26.ForeColor = System.Drawing.SystemColors.WindowText;
           dataGridViewCellStyle26.SelectionBackColor = System.Drawing.SystemColors.Highlight;
           dataGridViewCellStyle26.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
           dataGridViewCellStyle26.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
           this.dg3.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle26;
           this.dg3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
           this.dgbh,
           this.rq,
           this.sl,
           this.dj});
           dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
           dataGridViewCellStyle27.BackColor = System.Drawing.SystemColors.Window;
           dataGridViewCellStyle27.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
           dataGridViewCellStyle27.ForeColor = System.Drawing.SystemColors.ControlText;
           dataGridViewCellStyle27.SelectionBackColor = System.Drawing.SystemColors.Highlight;
           dataGridViewCellStyle27.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
           dataGridViewCellStyle27.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
           this.dg3.DefaultCellStyle = dataGridViewCellStyle27;
           this.dg3.Location = new System.Drawing.Point(396, 252);
           this.dg3.MultiSelect = false;
           this.dg3.Name = "dg3";
           this.dg3.ReadOnly = true;
           dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
           dataGridViewCellStyle28.BackColor = System.Drawing.SystemColors.Control;
           dataGridViewCellStyle28.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
           dataGridViewCellStyle28.ForeColor = System.Drawing.SystemColors.WindowText;
           dataGridViewCellStyle28.SelectionBackColor = System.Drawing.SystemColors.Highlight;
           dataGridViewCellStyle28.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
           dataGridViewCellStyle28.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
           this.dg3.RowHeadersDefaultCellStyle = dataGridViewCellStyle28;
           this.dg3.RowHeadersVisible = false;
           this.dg3.RowHeadersWidth = 25;
           this.dg3.RowTemplate.Height = 18;
           this.dg3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
           this.dg3.ShowEditingIcon = false;
           this.dg3.Size = new System.Drawing.Size(188, 162);
           this.dg3.TabIndex = 61;
           // 
           // dgbh
           // 
           this.dgbh.DataPropertyName = "dgbh";
           this.dgbh.HeaderText = "单号";
           this.dgbh.Name = "dgbh";
           this.dgbh.ReadOnly = true;
           this.dgbh.Visible = false;
           // 
           // rq
           // 
           this.rq.DataPropertyName = "rq";
           this.rq.HeaderText = "日期";
           this.rq.Name = "rq";
           this.rq.ReadOnly = true;
           this.rq.Width = 70;
           // 
           // sl
           // 
           this.sl.DataPropertyName = "sl";
           this.sl.HeaderText = "数量";
           this.sl.Name = "sl";
           this.sl.ReadOnly = true;
           this.sl.Width = 50;
           // 
           // dj
           // 
           this.dj.DataPropertyName = "dj";
           this.dj.HeaderText = "单价";
           this.dj.Name = "dj";
           this.dj.ReadOnly = true;
           this.dj.Width = 50;
           // 
           // dthrq
           // 
           this.dthrq.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
           this.dthrq.Location = new System.Drawing.Point(227, 34);
           this.dthrq.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
           this.dthrq.MinDate = new System.DateTime(2008, 1, 1, 0, 0, 0, 0);
           this.dthrq.Name = "dthrq";
           this.dthrq.Size = new System.Drawing.Size(119, 23);
           this.dthrq.TabIndex = 62;
           this.dthrq.TabStop = false;
           this.dthrq.ValueChanged += new System.EventHandler(this.dthrq_ValueChanged);
           // 
           // lab10
           // 
           this.lab10.AutoSize = true;
           this.lab10.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
           this.lab10.Location = new System.Drawing.Point(186, 38);
           this.lab10.Name = "lab10";
           this.lab10.Size = new System.Drawing.Size(35, 14);
           this.lab10.TabIndex = 63;
           this.lab10.Text = "归属";
           // 
           // clx
           // 
           this.clx.Font = new System.Drawing.Font("宋体", 11F);
           this.clx.Location = new System.Drawing.Point(680, 67);
           this.clx.Name = "clx";
           this.clx.Size = new System.Drawing.Size(85, 23);
           this.clx.TabIndex = 64;
           // 
           // lab11
           // 
           this.lab11.AutoSize = true;
           this.lab11.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
           this.lab11.Location = new System.Drawing.Point(639, 71);
           this.lab11.Name = "lab11";
           this.lab11.Size = new System.Drawing.Size(35, 14);
           this.lab11.TabIndex = 65;
           this.lab11.Text = "类型";
           // 
           // nzr
           // 
           this.nzr.Font = new System.Drawing.Font("宋体", 10F);
           this.nzr.Location = new System.Drawing.Point(561, 1);
           this.nzr.Maximum = new decimal(new int[] {
           99,
           0,
           0,
           0});
           this.nzr.Name = "nzr";
           this.nzr.Size = new System.Drawing.Size(45, 23);
           this.nzr.TabIndex = 100;
           // 
           // input_xsthd
           // 
           this.ClientSize = new System.Drawing.Size(777, 416);
           this.Controls.Add(this.nzr);
           this.Controls.Add(this.clx);
           this.Controls.Add(this.lab11);
           this.Controls.Add(this.dthrq);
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
           this.Controls.Add(this.tbz);
           this.Controls.Add(this.tdh);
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
           this.MinimumSize = new System.Drawing.Size(785, 430);
           this.Name = "input_xsthd";
           this.Text = "销售退货录入";
           this.Activated += new System.EventHandler(this.input_xsthd_Activated);
           this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.inputbj_FormClosed);
           this.Load += new System.EventHandler(this.editsp_Load);
           this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.input_xsthd_KeyDown);
           ((System.ComponentModel.ISupportInitialize)(this.dg2)).EndInit();
           this.M.ResumeLayout(false);
           ((System.ComponentModel.ISupportInitialize)(this.dginput1)).EndInit();
           this.tool1.ResumeLayout(false);
           this.tool1.PerformLayout();
           this.groupBox1.ResumeLayout(false);
           this.groupBox1.PerformLayout();
           ((System.ComponentModel.ISupportInitialize)(this.dg3)).EndInit();
           ((System.ComponentModel.ISupportInitialize)(this.nzr)).EndInit();
           this.ResumeLayout(false);
           this.PerformLayout();

       }

       private lab lab1;
       private lab lab3;
       private fast fastkh;
       private but butyes;
       private but but2;
       private fast fastjsr;
       private lab lab4;
       private txt tbz;
       private lab lab7;
       private dtxt drq;
       /// <summary>
       /// The entry grid that almost every handler in this form works through.
       /// </summary>
       private dginput dginput1;
       private System.Windows.Forms.ToolStrip tool1;
       private System.Windows.Forms.ToolStripDropDownButton Bg;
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
       /// <summary>
       /// Total amount; but1_Click reads it for je and for the gz/zr calculation.
       /// </summary>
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
       private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
       private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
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
       /// Public history grid, handed to dginput1 as dgdj in the constructor.
       /// </summary>
       public System.Windows.Forms.DataGridView dg3;
       private System.Windows.Forms.DataGridViewTextBoxColumn dgbh;
       private System.Windows.Forms.DataGridViewTextBoxColumn rq;
       private System.Windows.Forms.DataGridViewTextBoxColumn sl;
       private System.Windows.Forms.DataGridViewTextBoxColumn dj;
       private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
       private System.Windows.Forms.ToolStripMenuItem 设置默认仓库ToolStripMenuItem;
       private System.Windows.Forms.ToolStripButton jgxz;
       private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
       private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
       private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
       private System.Windows.Forms.ToolStripMenuItem 添加商品ToolStripMenuItem;
       private System.Windows.Forms.ToolStripMenuItem 设置默认经手人ToolStripMenuItem;
       private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
       private System.Windows.Forms.ToolStripMenuItem 设置最低价限制ToolStripMenuItem;
       private System.Windows.Forms.ToolStripMenuItem 设置最高价限制ToolStripMenuItem;
       private System.Windows.Forms.ToolStripMenuItem 粘贴ToolStripMenuItem;
       private dtxt dthrq;
       private lab lab10;
       private System.Windows.Forms.DataGridViewTextBoxColumn 序号;
       private System.Windows.Forms.DataGridViewTextBoxColumn 件数;
       private System.Windows.Forms.DataGridViewTextBoxColumn 包装数;
       private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
       private System.Windows.Forms.DataGridViewTextBoxColumn 数量;
       private System.Windows.Forms.DataGridViewTextBoxColumn 单价;
       private System.Windows.Forms.DataGridViewTextBoxColumn 金额;
       private System.Windows.Forms.DataGridViewTextBoxColumn 折扣;
       private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
       private System.Windows.Forms.DataGridViewTextBoxColumn 包装规格;
       private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
       private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
       private System.Windows.Forms.DataGridViewTextBoxColumn 别名;
       private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
       private System.Windows.Forms.DataGridViewTextBoxColumn 门店库存;
       private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
       private System.Windows.Forms.DataGridViewTextBoxColumn 编码;
       private System.Windows.Forms.DataGridViewTextBoxColumn 库存;
       private System.Windows.Forms.DataGridViewTextBoxColumn 进价;
       private System.Windows.Forms.DataGridViewTextBoxColumn 类别;
       private System.Windows.Forms.DataGridViewTextBoxColumn 小类;
       private System.Windows.Forms.DataGridViewTextBoxColumn 大单位;
       private System.Windows.Forms.DataGridViewTextBoxColumn 价格1;
       private System.Windows.Forms.DataGridViewTextBoxColumn 价格2;
       private System.Windows.Forms.DataGridViewTextBoxColumn 价格3;
       private System.Windows.Forms.DataGridViewTextBoxColumn 数量2;
       private System.Windows.Forms.DataGridViewTextBoxColumn 输出;
       private System.Windows.Forms.DataGridViewTextBoxColumn 批次;
       private System.Windows.Forms.DataGridViewTextBoxColumn 编号;
       private com clx;
       private lab lab11;
       private System.Windows.Forms.ToolStripLabel toolStripLabel1;

       #endregion


    }
}
