/*
 * Handles entry and editing of a purchase order: the constructor checks permission, sets up the
 * line grid dginput1 with its product list (dg2), history grid (dg3) and pickers, and calls inedit
 * when bh is nonzero. inedit loads one header row from cgdd and its lines from cgddmx, shown per
 * package. but1_Click turns them back into base units and writes header and lines inside one
 * serializable transaction; an edit deletes the old rows first. dvqkb, filled by inedit, is read
 * again on save for timeid and czy, so an edited order must go through inedit before saving.
 * Dialogs opened here report changes by setting lf.edit, which is reset to 0 before each dialog.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace caltalia
{
    public partial class input_cgdd : myform
    {
        /// <summary>
        /// dvqkb holds the single cgdd header row loaded by inedit; dvjlb holds its lines with the
        /// converted columns dw, slnew and djnew.
        /// </summary>
        System.Data.DataView dvqkb, dvjlb;
       
        /// <summary>
        /// A new set_copy is created on each paste; the field only keeps the latest one.
        /// </summary>
        private set_copy copy;



        /// <summary>
        /// Without the operation name or "所有" in lf.czqx, the constructor returns before
        /// InitializeComponent with ok false, so no controls exist. Callers follow the pattern used
        /// here for editsp and set_copy: ShowDialog only when ok.
        /// </summary>
        public input_cgdd(int bhedit)
        {

            string str1 = "采购订单录入";
            if ((lf.czqx.Contains(str1) == false) && (lf.czqx.Contains("所有") == false))
            {
                MessageBox.Show("没有 [" + str1 + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK,
                                   MessageBoxIcon.Error);
                ok = false;
                return;
            }


            bh = bhedit;
            InitializeComponent();
            // This key is also passed to lf.wzget and setcolumns below; all three places must use
            // the same string.
            this.dginput1.wzbs = "位置_采购订单录入";
            this.dginput1.WhereToHh = "单价";

            // Only these six columns get the "必需" tag; inedit briefly uses the 单位 column's Tag for
            // "不替换" and sets it back to null afterwards.
            this.dginput1.Columns["序号"].Tag = "必需";
            this.dginput1.Columns["品名"].Tag = "必需";
            this.dginput1.Columns["数量"].Tag = "必需";
            this.dginput1.Columns["单价"].Tag = "必需";
            this.dginput1.Columns["金额"].Tag = "必需";
            this.dginput1.Columns["备注"].Tag = "必需";


            // The two total boxes are handed to the grid; but1_Click later reads tsl.getvalue()
            // and tje.getvalue() for the header's sl and je.
            dginput1.Tslsum = tsl;
            dginput1.Tjesum = tje;

            // ztis is assigned before getspb runs, and inedit substitutes the same ztis text into
            // its per-line product queries.
            dginput1.start(dg2);
            dginput1.ztis = "zt like '%进%'";
            dginput1.getspb();
            dginput1.dgdj = dg3;
            dginput1.dglx = "rkd";
            dginput1.filter = lf.set.品名搜索方式;
            this.hhsele.Text = dginput1.filter;
            
            lf.wzget("位置_采购订单录入", dginput1);
            lf.wzget("位置_商品筛选表", dg2);

            // The employee and warehouse pickers get a height derived from the grid, and the
            // supplier and customer pickers get a fixed 255. With the designer grid height of 121,
            // h is 108.
            int h;
            h = dginput1.Height - 13;
            fastgys.start("筛选_供应商表", 0, 255);
            fastkh.start("筛选_客户表", 0, 255);
            fastjsr.start("筛选_员工表", 0, h);
            fastck.start("筛选_仓库表", 0, h);
            // int.Parse throws FormatException if the default warehouse setting is not an integer;
            // the same value seeds both the picker and dginput1.ckbh.
            this.fastck.SetValue(int.Parse(lf.set.默认出入库仓库));
            this.dginput1.ckbh = int.Parse(lf.set.默认出入库仓库);

            if (lf.set.默认经手人 != "")
            {
                this.fastjsr.SetValue(lf.set.默认经手人);
            }

            // The context menu M doubles as the drop-down of the toolbar button Bg, so both show
            // the same items; jgzt_Click relies on this.
            Bg.DropDown = this.M;

            if (bh != 0)
            {
                inedit();
            }
            // Runs last, so the price mode starts as 进价 (DjAuto 15), even though the designer
            // marks 不使用 as checked.
            价格_进价_Click(null, null); 
        }

        /// <summary>
        /// Repeats the permission check, then refuses to load unless exactly one header row exists
        /// and its sh value is 0. Every failure sets ok to false and leaves the grid empty.
        /// </summary>
        private void inedit()
        {
            tcx.Enabled = false;
            string str1 = "采购订单录入";
            if ((lf.czqx.Contains(str1) == false) && (lf.czqx.Contains("所有") == false))
            {
                MessageBox.Show("没有 [" + str1 + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK,
                                   MessageBoxIcon.Error);
                ok = false;
                return;
            }

            db_class sqldo = new db_class("select * from cgdd where bh=" + bh.ToString());
            dvqkb = sqldo.GetDataView();

            if (dvqkb == null)
            {
                ok = false;
                return;
            }
            else if (dvqkb.Count != 1)
            {
                MessageBox.Show("查找对应单据错误! " + bh.ToString(), lf.ts, MessageBoxButtons.OK,
                                   MessageBoxIcon.Error);
                ok = false;
                return;
            }

            // A DBNull sh would give an empty string here and int.Parse would throw.
            if (int.Parse(dvqkb.Table.Rows[0]["sh"].ToString()) != 0)
            {
                MessageBox.Show("此单据已经过审核,无法编辑! ", lf.ts, MessageBoxButtons.OK,
                                 MessageBoxIcon.Error);
                ok = false;
                return;
            }


            // The direct casts require rq, jhrq and dhrq to be non-null dates and ck, gys and kh
            // to be non-null ints; jsr is parsed through its string form.
            this.drq.Value = (DateTime)dvqkb.Table.Rows[0]["rq"];
            this.djhrq.Value = (DateTime)dvqkb.Table.Rows[0]["jhrq"];
            this.ddhrq.Value = (DateTime)dvqkb.Table.Rows[0]["dhrq"];
            this.tbz.Text = dvqkb.Table.Rows[0]["bz"].ToString();
            this.tdh.Text = dvqkb.Table.Rows[0]["dh"].ToString();
            this.tddh.Text = dvqkb.Table.Rows[0]["ddh"].ToString();
            this.tyt.Text = dvqkb.Table.Rows[0]["yt"].ToString();
            this.ccgfs.Text = dvqkb.Table.Rows[0]["cgfs"].ToString();
            this.fastck.SetValue((int)dvqkb.Table.Rows[0]["ck"]);
            this.fastgys.SetValue((int)dvqkb.Table.Rows[0]["gys"]);
            this.fastjsr.SetValue(int.Parse(dvqkb.Table.Rows[0]["jsr"].ToString()));
            this.fastkh.SetValue((int)dvqkb.Table.Rows[0]["kh"]);

            // 取单据 明细
            db_class sqldo2 = new db_class("select cgddmx.*,(case when cgddmx.bzs<=1 then spb.dw when cgddmx.bzs=spb.bzs then spb.dw2 " +
                "when cgddmx.bzs=spb.bzs3 then spb.dw3 end ) as dw,\r\n" +
                        "                                        sl/cgddmx.bzs as slnew,round(dj*cgddmx.bzs,4) as djnew from cgddmx " +
                        " inner join spb on cgddmx.hh=spb.bh where cgddmx.bh=" + bh.ToString() +
                        " order by ord");
            // The query converts stored base-unit lines to package units. Example: sl 24, dj 2.5,
            // bzs 12 give slnew 2 and djnew 30. dw picks the unit whose package size matches bzs,
            // and bzs of 1 or less takes spb.dw.
            dvjlb = sqldo2.GetDataView();

            if (dvjlb == null)
            {
                ok = false;
                return;
            }
            else if (dvjlb.Count == 0)
            {
                MessageBox.Show("查找对应单据明细错误! " + bh.ToString(), lf.ts, MessageBoxButtons.OK,
                                   MessageBoxIcon.Error);
                ok = false;
                return;
            }

            dginput1.Columns["单位"].Tag = "不替换";    //首先把的Tag 属性改一下防止单位变了

            int hs = 0;
            // The product query text is fetched once and rewritten per line only in barcode mode.
            string sqltext = lf.getsql("筛选_商品表");

            for (int i = 0; i < dvjlb.Count; i++)
            {
                // One grid row is added per detail line, and the current cell moves to its 品名 cell
                // so that gethh and getje act on that row.
                dginput1.Rows.Add();
                dginput1.CurrentCell = dginput1["品名", hs];

                // In barcode mode the product view is reloaded for this item alone. With hh 57,
                // "where zt='正常'" becomes "where bh=57 and  zt='正常'" and then "where bh=57 and  zt
                // like '%进%'". This reuses sqldo's command, which is no longer needed after the
                // header load.
                if (lf.set.条码扫描录入 == "是")
                {
                    string sqltext2 = sqltext;
                    string idstr = dvjlb.Table.Rows[i]["hh"].ToString();

                    sqltext2 = sqltext2.Replace("zt='正常'", "bh=" + idstr + " and  zt='正常'");
                    sqltext2 = sqltext2.Replace("zt='正常'", dginput1.ztis);

                    sqldo.cmd.CommandText = sqltext2;
                    dginput1.dvspb = sqldo.GetDataView();
                    dginput1.dgsele.DataSource = dginput1.dvspb;

                }


                // The product view is narrowed to this line's item before the cells are filled and
                // gethh is called.
                dginput1.dvspb.RowFilter = "编号=" + int.Parse(dvjlb.Table.Rows[i]["hh"].ToString());

                // The per-package values slnew and djnew go into the grid and bzs goes into 包装规格;
                // but1_Click multiplies and divides by 包装规格 to restore base units.
                dginput1["数量", dginput1.CurrentCell.RowIndex].Value =
                                       lf.NumToString((decimal)dvjlb.Table.Rows[i]["slnew"]);
                dginput1["单价", dginput1.CurrentCell.RowIndex].Value =
                                       lf.NumToString((decimal)dvjlb.Table.Rows[i]["djnew"]);
                dginput1["备注", dginput1.CurrentCell.RowIndex].Value = dvjlb.Table.Rows[i]["bz"].ToString();
                dginput1["包装规格", dginput1.CurrentCell.RowIndex].Value = lf.NumToString((decimal)dvjlb.Table.Rows[i]["bzs"]);
                dginput1["单位", dginput1.CurrentCell.RowIndex].Value = dvjlb.Table.Rows[i]["dw"].ToString();
                dginput1.gethh();   // 区取其他信息


                // 件数 uses the stored base quantity divided by 包装数, which gethh has just filled.
                // Example: sl 24 and 包装数 6 give 4, rounded to 数量小数位限制 decimals. A zero 包装数 leaves
                // the cell empty to avoid dividing by zero.
                if (dginput1.Columns.Contains("件数"))
                {
                    Decimal bzs = lf.dgcell_n(dginput1["包装数", dginput1.CurrentCell.RowIndex]);
                    if (bzs != 0)
                    {   //用 订单原本数量来除除
                        Decimal jianS = ((decimal)dvjlb.Table.Rows[i]["sl"]) / bzs;
                        dginput1["件数", dginput1.CurrentCell.RowIndex].Value =
                            lf.NumToString(jianS, int.Parse(lf.set.数量小数位限制));
                    }
                }



                dginput1.getje();
                hs++;
            }

            // This needs a row at index hs, one past the last loaded line, for the cursor to land
            // on.
            dginput1.CurrentCell = dginput1["品名", hs];
            dginput1.Columns["单位"].Tag = null;
            fastgys.TabStop = false;
            fastjsr.TabStop = false;
            fastck.TabStop = false;
            fastkh.TabStop = false;
            tcx.Enabled = false;
            // Calling the Leave handlers copies the loaded supplier, order date and warehouse into
            // dginput1 without the user leaving those fields.
            fastgys_Leave(null, null);
            fastck_Leave(null, null);
        }

        /// <summary>
        /// Without 进价查看 or 所有, prices are hidden: the 单价 and 金额 columns vanish, entry moves on from
        /// 数量 instead of 单价, the 高级 menu is disabled and the amount total is masked.
        /// </summary>
        private void editsp_Load(object sender, EventArgs e)
        {
            this.添加商品ToolStripMenuItem.Text = 添加商品ToolStripMenuItem.Text + " " + lf.set.快捷键_添加商品;

            if (lf.czqx.Contains("进价查看") == false && lf.czqx.Contains("所有") == false)
            {
                this.dginput1.Columns["单价"].Visible = false;
                this.dginput1.Columns["金额"].Visible = false;
                this.dginput1.WhereToHh = "数量";
                this.高级ToolStripMenuItem.Enabled = false;
                this.tje.PasswordChar = '*';
            }

        }

        private void but1_Click(object sender, EventArgs e)
        {
            bool isSome = false;
            int idex;
            // Saving needs at least one row with a non-empty 品名 and a nonzero 数量; rows that fail
            // this are still looped over when writing.
            for (idex = 0; idex < dginput1.Rows.Count; idex++)
            {
                if (lf.dgcell_c(dginput1["品名", idex]) != "" && lf.dgcell_n(dginput1["数量", idex]) != 0)
                {
                    isSome = true;
                    break;

                }
            }

            if (isSome == false)
            {
                MessageBox.Show("没有录入任何数据,无法保存!", lf.ts,
                                 MessageBoxButtons.OK,
                                 MessageBoxIcon.Information);
                dginput1.Focus();
                return;
            }
            
            if (fastgys.bh == 0)
            {
                MessageBox.Show("供应商不能为空!请选择或添加!", lf.ts,
                                 MessageBoxButtons.OK,
                                 MessageBoxIcon.Information);
                fastgys.Focus();
                return;
            }
            
            if (fastck.bh == 0)
            {
                MessageBox.Show("仓库不能为空!请选择或添加!", lf.ts,
                                 MessageBoxButtons.OK,
                                 MessageBoxIcon.Information);
                fastck.Focus();
                return;
            }

            // A plan date later than the arrival date is rejected; equal dates pass.
            DateTime dt2 = djhrq.Value;
            if (dt2.CompareTo(ddhrq.Value) > 0)
            {
                MessageBox.Show("计划日期 不能大于 到货日期!", lf.ts,
                                 MessageBoxButtons.OK,
                                 MessageBoxIcon.Information);
                ddhrq.Focus();
                return;
            }

            // Only sqldo's command object is used here: its text is replaced before each statement
            // and it runs under the transaction. Every exit below either rolls back or commits.
            db_class sqldo = new db_class("select * from ckb");
            System.Data.SqlClient.SqlTransaction myTrans;
            myTrans = lf.conis.BeginTransaction(System.Data.IsolationLevel.Serializable);
            sqldo.cmd.Transaction = myTrans;

            int newbh = 0;
            // For an edit, the timeid read now must equal the one loaded in inedit; any difference
            // means the order was saved elsewhere since loading. The header delete must remove
            // exactly one row, while the line delete accepts zero rows and fails only on -2.
            if (bh != 0)
            {
                newbh = bh;
                //  判断单据是否已经被修改
                sqldo.cmd.CommandText = "select timeid from cgdd where bh=" + bh.ToString();
                string olds = sqldo.GetOneString("-1");

                if (olds == null)
                {
                    myTrans.Rollback();
                    return;
                }

                if (dvqkb.Table.Rows[0]["timeid"].ToString() != olds)
                {
                    myTrans.Rollback();
                    MessageBox.Show("此单据刚才已被其他用户修改!无法完成保存,请退出编辑!", lf.ts, MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                    return;
                }


                sqldo.cmd.CommandText = "delete from cgdd where bh=" + bh.ToString();
                if (sqldo.GetRunRowNum() != 1)
                {
                    myTrans.Rollback();
                    MessageBox.Show("删除原单据总表失败！", lf.ts, MessageBoxButtons.OK,
                                     MessageBoxIcon.Error);
                    return;
                }

                sqldo.cmd.CommandText = "delete from cgddmx where bh=" + bh.ToString();
                if (sqldo.GetRunRowNum() == -2)
                {
                    myTrans.Rollback();
                    MessageBox.Show("删除原单据明细表失败！", lf.ts, MessageBoxButtons.OK,
                                     MessageBoxIcon.Error);
                    return;
                }

            }
            
            tje.getvalue();
            

            // A new order takes the current maximum bh plus one, so a maximum of 41 gives 42.
            if (bh == 0)
            {
                sqldo.cmd.CommandText = "select max(bh) as bh from cgdd";
                string olds = sqldo.GetOneString("0");
                if (olds == null)
                {
                    myTrans.Rollback();
                    MessageBox.Show("计算最大单据号错误！", lf.ts, MessageBoxButtons.OK,
                                     MessageBoxIcon.Error);
                    return;
                }
                newbh = int.Parse(olds) + 1;
                
            }
            // Parameters are cleared first because the same command still holds the earlier ones.
            sqldo.cmd.CommandText =
                                "INSERT into cgdd (bh, rq, dh, ddh, bz, gys, ck, jsr,  timeid, sl, je, czy, jhrq, dhrq, kh , yt, cgfs) \r\n                                    values (@bh, @rq, @dh, @ddh, @bz, @gys, @ck, @jsr, @timeid, @sl, @je, @czy, @jhrq, @dhrq, @kh ,@yt, @cgfs)";
            sqldo.cmd.Parameters.Clear();
            sqldo.add("bh", newbh);
            // The dates are sent as culture-dependent short date strings, not DateTime values.
            sqldo.add("rq", drq.Value.ToShortDateString());
            sqldo.add("dh", tdh.Text);
            sqldo.add("ddh", tddh.Text);
            sqldo.add("bz", tbz.Text.Trim());
            sqldo.add("gys", fastgys.bh);
            sqldo.add("ck", fastck.bh);
            sqldo.add("jsr", fastjsr.bh);
            sqldo.add("sl", tsl.getvalue());
            sqldo.add("je", tje.getvalue());

            // A new order records the current operator and a fresh timeid. An edit keeps the
            // original operator and the first 14 characters of the old timeid, replacing the rest
            // from GetTimeId2, so the next timeid comparison sees a change. Substring throws if
            // the old timeid is shorter than 14 characters.
            if (bh == 0)
            {
                sqldo.add("czy", lf.czybh);
                sqldo.add("timeid", lf.GetTimeId());
            }
            else
            {
                sqldo.add("czy", dvqkb.Table.Rows[0]["czy"].ToString());
                string timeidStr = dvqkb.Table.Rows[0]["timeid"].ToString();
                sqldo.add("timeid", timeidStr.Substring(0, 14) + lf.GetTimeId2());
            }
            sqldo.add("jhrq", djhrq.Value.ToShortDateString());
            sqldo.add("dhrq", ddhrq.Value.ToShortDateString());
            sqldo.add("kh", fastkh.bh);
            sqldo.add("yt", tyt.Text.Trim());
            sqldo.add("cgfs", ccgfs.Text.Trim());


            if (sqldo.GetRunRowNum() != 1)
            {
                myTrans.Rollback();
                MessageBox.Show("写单据汇总表错误！", lf.ts, MessageBoxButtons.OK,
                                 MessageBoxIcon.Error);
                return;
            }
            int ord = 1;

            // Each row is converted back to base units, with a package size of 0 treated as 1.
            // Example: 数量 2, 包装规格 12 and 单价 30 store sl 24 and dj 2.5. Rows whose 编号 is 0 are
            // skipped, so ord numbers only the written lines, with no gaps.
            for (int i = 0; i < dginput1.Rows.Count; i++)
            {
                int shid = (int)lf.dgcell_n(dginput1["编号", i]);
                Decimal bzs = lf.dgcell_n(dginput1["包装规格", i]);
                if (bzs == 0)
                    bzs = 1;
                Decimal numv = lf.dgcell_n(dginput1["数量", i]) * bzs;
                Decimal pricev = lf.dgcell_n(dginput1["单价", i]) / bzs;

                if (shid != 0)
                {
                    sqldo.cmd.Parameters.Clear();
                    sqldo.add("bh", newbh);
                    sqldo.add("sl", numv);
                    sqldo.add("ck", fastck.bh);
                    sqldo.add("hh", shid);
                    sqldo.add("dj", pricev);
                    sqldo.add("bz", lf.dgcell_c(dginput1["备注", i]));
                    sqldo.add("ord", ord);
                    sqldo.add("bzs", bzs);
                    sqldo.cmd.CommandText =
                        "INSERT into cgddmx (bh,hh,sl,dj,ord,bz,ck,bzs) \r\n                                             values (@bh,@hh,@sl,@dj,@ord,@bz,@ck,@bzs)";
                    if (sqldo.GetRunRowNum() != 1)
                    {
                        myTrans.Rollback();
                        MessageBox.Show("写单据明细表错误！", lf.ts, MessageBoxButtons.OK,
                                         MessageBoxIcon.Error);
                        return;
                    }
                    //加入成本操作
                    sqldo.cmd.CommandText =
                     "UPDATE cgddmx SET cbj =(SELECT jj FROM spb WHERE bh = cgddmx.hh) where cgddmx.bh=@bh";
                    // The cost update covers every line of this order and runs again after each
                    // insert; it must touch at least one row or the whole save rolls back.
                    if (sqldo.GetRunRowNum() < 1)
                    {
                        myTrans.Rollback();
                        MessageBox.Show("写商品成本错误！", lf.ts, MessageBoxButtons.OK,
                                         MessageBoxIcon.Error);
                        return;
                    }


                    ord++;
                }

            }
            myTrans.Commit();
            // lf.edit = 1 is how this form reports a saved change, matching the flag checked after
            // the dialogs below.
            lf.edit = 1;


            // An edit closes at once; a new order clears the grid and then closes.
            if (bh != 0)
            {
                MessageBox.Show("修改单据成功,窗口将关闭!", lf.ts,
                                 MessageBoxButtons.OK,
                                 MessageBoxIcon.Information);
                Close();
                return;
            }
            else
            {
                MessageBox.Show("保存单据成功! ", lf.ts,
                                 MessageBoxButtons.OK,
                                 MessageBoxIcon.Information);
                dginput1.clear();
                Close();
            }
        }

        private void inputbj_FormClosed(object sender, FormClosedEventArgs e)
        {

        }

        private void but2_Click(object sender, EventArgs e)
        {
            Close();

        }

        /// <summary>
        /// tcx is disabled while editing, so this only runs for a new order.
        /// </summary>
        private void tcx_Click(object sender, EventArgs e)
        {
            main.采购订单查询ToolStripMenuItem1_Click(null, null);
        }
       
        /// <summary>
        /// Column layout is reloaded only if the setcolumns dialog set lf.edit to nonzero.
        /// </summary>
        private void 设置表格显示内容ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lf.edit = 0;
            setcolumns set01 = new setcolumns("位置_采购订单录入");
            set01.ShowDialog();
            if (lf.edit != 0)
            {
                lf.wzget("位置_采购订单录入", dginput1);
            }
        }

        /// <summary>
        /// The product list is reloaded only when the setwz dialog reports a change.
        /// </summary>
        private void 设置筛选列表内容ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lf.edit = 0;
            setwz set01 = new setwz("筛选_商品表");
            set01.ShowDialog();
            if (lf.edit != 0)
            {
                dginput1.getspb();   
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
            // Copies the selected cells as text, and the second argument keeps the data after the
            // application exits.
            Clipboard.SetDataObject(dginput1.GetClipboardContent().GetText(), true);
        }

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Constructing excelout performs the export of the grid, passing the customer picker's
            // text.
            excelout xLSout = new excelout(this.dginput1, this.fastkh.txt1.Text);
        }

        private void 添加商品ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //添加商品
            editsp input = new editsp();
            lf.edit = 0;
            if (input.ok)
            {
                input.ShowDialog();
            }
            else
            {
                input.Close();
            }
            if (lf.edit != 0)
            {
                dginput1.getspb();
            }
        }

        /// <summary>
        /// EndEdit commits any pending cell edit before the cxhh dialog works on the same grid.
        /// </summary>
        private void 品名选择录入ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.dginput1.CurrentCell == null)
                return;
            dginput1.EndEdit();
            cxhh input = new cxhh();
            input.ztis = "zt like '%进%'";
            input.dginput1 = this.dginput1;
            input.ShowDialog();
        }

        /// <summary>
        /// The saved search mode is adopted only when the dialog sets lf.edit to 1; either way the
        /// menu label is resynced to dginput1.filter.
        /// </summary>
        private void 设置筛选方式_Click(object sender, EventArgs e)
        {
            lf.edit = 0;
            sethhsele input = new sethhsele();
            input.dgis = dg2;
            input.ShowDialog();
            if (lf.edit == 1)
            {
                this.hhsele.Text = lf.set.品名搜索方式;
                dginput1.filter = lf.set.品名搜索方式;
            }
            this.hhsele.Text = dginput1.filter;

        }

        /// <summary>
        /// Leaving the supplier picker also refreshes the order date in the grid.
        /// </summary>
        private void fastgys_Leave(object sender, EventArgs e)
        {
            dginput1.khbh = fastgys.bh;
            dginput1.dgrq = drq.Value.ToShortDateString();
        }

        private void fastck_Leave(object sender, EventArgs e)
        {
            this.dginput1.ckbh = this.fastck.bh;
        }

        /// <summary>
        /// The three price handlers keep exactly one menu item checked and map 上次价格 to DjAuto 10,
        /// 进价 to 15 and 不使用 to 0.
        /// </summary>
        private void 价格_上次_Click(object sender, EventArgs e)
        {
            this.价格_不使用.Checked = false;
            this.价格_上次.Checked = true;
            this.价格_进价.Checked = false;
            this.dginput1.DjAuto = 10;
            this.jgzt.Text = "价格提取: 上次价格";
        }

        private void 价格_进价_Click(object sender, EventArgs e)
        {
            this.价格_不使用.Checked = false;
            this.价格_上次.Checked = false;
            this.价格_进价.Checked = true;
            this.dginput1.DjAuto = 15;
            this.jgzt.Text = "价格提取: 进价";
        }

        private void 价格_不使用_Click(object sender, EventArgs e)
        {
            this.价格_不使用.Checked = true;
            this.价格_上次.Checked = false;
            this.价格_进价.Checked = false;
            this.dginput1.DjAuto = 0;
            this.jgzt.Text = "价格提取: 不使用";
        }

        /// <summary>
        /// The button opens Bg first, because the price submenu is inside M, which is Bg's
        /// drop-down.
        /// </summary>
        private void jgzt_Click(object sender, EventArgs e)
        {
            Bg.ShowDropDown();
            自动取价格toolStripMenuItem.ShowDropDown();
        }

        private void 粘贴ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The set_copy dialog is given four target column names, in the order 品名, 数量, 单价, 备注.
            copy = new set_copy();
            copy.dginput1 = this.dginput1;
            this.copy.dg2.Rows.Add("品名");
            this.copy.dg2.Rows.Add("数量");
            this.copy.dg2.Rows.Add("单价");
            this.copy.dg2.Rows.Add("备注");
            if (copy.ok) { copy.ShowDialog(); }
            else
            {
                copy.Close();
            }
        }

        /// <summary>
        /// Keeps dginput1.dgrq in step with the order date, just as fastgys_Leave does.
        /// </summary>
        private void drq_ValueChanged(object sender, EventArgs e)
        {
            dginput1.dgrq = drq.Value.ToShortDateString();
        }

        /// <summary>
        /// KeyPreview is set in the designer, so the form sees this key before the grid. A current
        /// row with 编号 0 opens an empty product dialog, and a positive 编号 opens that product for
        /// editing.
        /// </summary>
        private void input_cgdd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.ToString() == lf.set.快捷键_添加商品)
            {
                Decimal isEdit = lf.dgcell_n(dginput1.CurrentCell.OwningRow.Cells["编号"]);
                if (isEdit == 0)
                {
                    editsp input = new editsp();
                    lf.edit = 0;
                    if (input.ok)
                    {
                        input.ShowDialog();
                    }
                    else
                    {
                        input.Close();
                    }
                }
                else if (isEdit > 0)
                {
                    editsp input = new editsp(int.Parse(isEdit.ToString()));
                    lf.edit = 0;
                    if (input.ok)
                    {
                        input.ShowDialog();
                    }
                    else
                    {
                        input.Close();
                    }
                }
            }
        }




    }



}
