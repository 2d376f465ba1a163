/*
 * Builds or edits a dispatch record (table ddb) and assigns waybills (table tyd) to it. The
 * constructor checks permissions, fills the station, vehicle and staff lookups, loads an existing
 * dispatch when bhis is above zero, and then calls dgcx. dgcx lists candidate waybills with a
 * leading 选择 column, where "1" means the waybill goes on this dispatch. The user flips that flag
 * by double-clicking a row or through the two context-menu items, and dg1_Paint colours flagged
 * rows yellow. bprint_Click writes the ddb row and stamps ddbh on every flagged waybill inside one
 * serializable transaction on lf.conis. dv, shis and bh are shared state that dgcx and
 * bprint_Click both read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace caltalia
{
    public partial class input_dd : myform
    {
        /// <summary>
        /// View returned by the last dgcx query and bound to dg1. sc1 also receives it, and
        /// bprint_Click clears its RowFilter before reading the grid rows.
        /// </summary>
        DataView dv;
        /// <summary>
        /// Set to 1 when the loaded dispatch has a nonzero sh. From then on dgcx keeps the save
        /// button disabled, whatever the row count.
        /// </summary>
        int shis = 0;

        /// <summary>
        /// A bhis of 0 opens a new dispatch; a positive value edits the ddb row with that bh. On a
        /// failed permission check, ok is set to false and the constructor returns before
        /// InitializeComponent runs, so callers must check ok before showing the form.
        /// </summary>
        public input_dd(int bhis)
        {
           
            string gname = "发货单录入";

            // A right is granted when lf.czqx contains its name or the word "所有"; every permission
            // check in this form uses the same test.
            if (lf.czqx.Contains(gname) == false && lf.czqx.Contains("所有") == false)
            {
                 MessageBox.Show("没有 [" + gname + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                  this.ok = false; return;
            }

            InitializeComponent();
            bh = bhis;


            // Each lookup is started with its table before any value is assigned. The origin
            // station starts from the configured default, and a loaded dispatch overrides it
            // later.
            fastfhz.start("筛选_站点表",0,200);
            fastfhz.SetValue(lf.set.默认发货站名称);

            fastdhz.start("筛选_站点表", 0, 200);

            fastjsr.start("筛选_员工表", 0, 120);
            fastcl.start("筛选_车辆表", 0, 120);

            // Before 08:00 the date defaults to the previous day. For example, 07:30 on the 5th
            // gives the 4th, while 08:00 or later gives today.
            int h = DateTime.Now.Hour;
            if (h < 8)
            {
                drq.Value = DateTime.Now.AddDays(-1);
            }
            else
            {
                drq.Value = System.DateTime.Now;
            }
      

            if (bh > 0)
            {
                gname = "发货单编辑";
                if (lf.czqx.Contains(gname) == false && lf.czqx.Contains("所有") == false)
                {
                    MessageBox.Show("没有 [" + gname + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                     this.ok = false; return;
                }



                // Loads the dispatch header. Anything other than exactly one row disposes the form
                // with ok set to false.
                db_class dbin = new db_class("select * from ddb where bh=" + bh.ToString());
                DataView dv = dbin.GetDataView();
                if (dv == null)
                {
                   this.ok = false; this.Dispose(); return;
                }
                if (dv.Count != 1)
                {
                    MessageBox.Show("查找对应单据错误! "+bh.ToString(), lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.ok = false; this.Dispose(); return;
                }


                // A nonzero sh marks the dispatch as audited, so saving is blocked and the 已审核
                // label is shown.
                if (int.Parse(dv.Table.Rows[0]["sh"].ToString()) != 0)
                {
                    bprint.Enabled = false;
                    lsh.Visible = true;
                    shis = 1;
                }

                drq.Value = (DateTime)dv.Table.Rows[0]["rq"];

                // A vehicle or handler value of 0 means none was chosen, so these lookups are set
                // only for positive values. The two stations are always set.
                int cl = int.Parse(dv.Table.Rows[0]["cl"].ToString());
                if (cl > 0) fastcl.SetValue(cl);

                int jsr = int.Parse(dv.Table.Rows[0]["jsr"].ToString());
                if (jsr > 0) fastjsr.SetValue(jsr);

                int fhz = int.Parse(dv.Table.Rows[0]["fhz"].ToString());
                fastfhz.SetValue(fhz);

                int dhz = int.Parse(dv.Table.Rows[0]["dhz"].ToString());
                fastdhz.SetValue(dhz);

                tdzyf.Text = dv.Table.Rows[0]["dzyf"].ToString();
                tfzyf.Text = dv.Table.Rows[0]["fzyf"].ToString();

                tbz.Text = dv.Table.Rows[0]["bz"].ToString();

                // Unless the mode is "任意", the date and stations are locked while editing, because
                // dgcx uses them to choose the candidate waybills.
                if (lf.set.发货调度方式 != "任意")
                {
                    fastdhz.Enabled = false;
                    fastfhz.Enabled = false;
                    drq.Enabled = false;
                    fastcl.TabStop = false;

                }
                // Printing is enabled only for an existing dispatch, since but1_Click_1 prints
                // this.bh.
                this.bdy.Enabled = true;

            }



            // Runs last so that the query sees the loaded station and date values.
            dgcx();

          

        }

        /// <summary>
        /// Runs dg1_CellEnter once so the context-menu items match the current row after the form
        /// loads.
        /// </summary>
        private void cx_Load(object sender, EventArgs e)
        {
            dg1_CellEnter(null, null);
            
        }

        private void 设置显示内容ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // lf.edit is reset first, and the list is re-queried only if the setup dialog leaves
            // it at 1.
            lf.edit = 0;
            setwz setdd = new setwz("查询_调度发货");
            setdd.ShowDialog();

            if (lf.edit == 1) dgcx();
        }

       

       
       

        /// <summary>
        /// Opens the waybill editor for the current row's 编号 and refreshes the list when the editor
        /// sets lf.edit to 1. The 编辑 menu item reaches it with null arguments.
        /// </summary>
        private void dg1_MouseDoubleClick(object sender, MouseEventArgs e)
        {

            lf.edit = 0;

            if (dg1.CurrentCell == null) return;


            int bh = (int)dg1.CurrentRow.Cells["编号"].Value;

            input_yddj h = new input_yddj(bh);
            if (h.ok) h.ShowDialog(); else h.Close();

            if (lf.edit == 1) dgcx();




        }

        /// <summary>
        /// An empty 审核 cell means the waybill is unaudited, so edit, delete and audit are allowed.
        /// Otherwise only cancel-audit is allowed.
        /// </summary>
        private void dg1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (dg1.CurrentCell == null)
                return;

            if (dg1.CurrentCell.OwningRow.Cells["审核"].Value.ToString() == "")
            {
                审核ToolStripMenuItem.Enabled = true;
                取消审核ToolStripMenuItem.Enabled = false;

                编辑ToolStripMenuItem.Enabled = true;
                删除ToolStripMenuItem.Enabled = true;

            }
            else
            {
                编辑ToolStripMenuItem.Enabled = false;
                删除ToolStripMenuItem.Enabled = false;
                审核ToolStripMenuItem.Enabled = false;
                取消审核ToolStripMenuItem.Enabled = true;
            }
        }

        private void 编辑ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dg1_MouseDoubleClick(null, null);
        }

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null) return;
            excelout t = new excelout(dg1);
        }

        private void 复制选定行ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null) return;
            // Only the text form of the selected cells is placed on the clipboard.
            DataObject cc = dg1.GetClipboardContent();
            if (cc == null) return;
            Clipboard.SetDataObject(cc.GetText());
        }


        //查询
        bool dgcx()
        {
            string sql = lf.getsql("查询_调度发货");

            if (lf.set.发货调度方式 != "任意")
            {
                if (bh == 0)
                {
                    // For example, with fhz 3 and dhz 7 the condition becomes "fhz=3 and ddbh=0
                    // and dhz= 7". For a new dispatch, only waybills whose rq equals the chosen
                    // date come in flagged "1".
                    sql = sql.Replace("日期限制", "fhz=" + fastfhz.bh.ToString() + " and ddbh=0 and dhz= " + fastdhz.bh.ToString());
                    sql = sql.Replace("SELECT", "SELECT (case when rq='" + drq.Value.ToShortDateString() + "' then '1' else '0' end) as 选择,");
                }
                else
                {
                    // In edit mode, this dispatch's own waybills are added through ddbh=bh. They
                    // are the only rows with ddbh>0 here, so they come in flagged "1".
                    sql = sql.Replace("日期限制", "((fhz=" + fastfhz.bh.ToString() + " and ddbh=0  and dhz= " + fastdhz.bh.ToString() + ") or ddbh=" + bh.ToString() + ")");
                    sql = sql.Replace("SELECT", "SELECT (case when ddbh>0 then '1' else '0' end) as 选择,");
                }
            }
            else
            {
                if (bh == 0)
                {
                    // In "任意" mode every undispatched waybill is listed, and none starts flagged
                    // for a new dispatch.
                    sql = sql.Replace("日期限制", "ddbh=0");
                    sql = sql.Replace("SELECT", "SELECT '0' as 选择,");
                }
                else
                {
                    sql = sql.Replace("日期限制", "(ddbh=0 or ddbh=" + bh.ToString() + ")");
                    sql = sql.Replace("SELECT", "SELECT (case when ddbh>0 then '1' else '0' end) as 选择,");
                }


            }


            db_class db = new db_class(sql);


            if (db.ok == false)
            {
                this.ok = false; return false;
            }

            dv = db.GetDataView();

            // A null view sets ok to false and opens the column setup dialog for this query.
            if (dv == null)
            {
                this.ok = false;
                setwz setx = new setwz("查询_调度发货");
                setx.ShowDialog();
                return false;
            }
            dv.Sort = lf.set.发货调度自动排序;
            // Columns are cleared so they regenerate from dv. Column 0 is 选择, since it was
            // prepended to the SELECT. It is hidden but read by index in dg1_Paint, the menu
            // handlers and bprint_Click.
            dg1.Columns.Clear();
            dg1.DataSource = dv;
            dg1.Columns[0].Visible = false;
            this.dg1.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
            if (dv.Count > 0)
            {
                // For a new dispatch, the current cell moves to column 1 of the last row.
                if (this.bh == 0)
                    dg1.CurrentCell = dg1[1, dv.Count - 1];
                bprint.Enabled = true;
            }
            else
            {
                bprint.Enabled = false;
            }
            // An audited dispatch stays unsavable even when waybills are listed.
            if (shis == 1)
                bprint.Enabled = false;

            dg1_CellEnter(null, null);

            sc1.start(this.dv,"运单号");
            return true;
        }

        /// <summary>
        /// Deletes the current waybill. The tyd delete must affect exactly one row, and the tydmx
        /// delete may affect any number of rows unless GetRunRowNum returns -2. Both run in one
        /// serializable transaction, and the grid row is removed only after the commit.
        /// </summary>
        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null) return;


            int bh = int.Parse(dg1.CurrentCell.OwningRow.Cells["编号"].Value.ToString());

            if (MessageBox.Show("确定删除此单?   运单号: " + lf.dgcell_c(dg1.CurrentCell.OwningRow.Cells["运单号"]), lf.ts, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;


            // The select text only creates the command object; CommandText is replaced before each
            // statement.
            db_class dbin = new db_class("select * from ygb");

            if (dbin.ok == false)
            {

                return;
            }
            SqlTransaction myTrans = lf.conis.BeginTransaction(IsolationLevel.Serializable);
            dbin.cmd.Transaction = myTrans;
            
            //删除 运单表
            dbin.cmd.CommandText = "delete from tyd where bh=" + bh.ToString();
            if (dbin.GetRunRowNum() != 1)
            {
                myTrans.Rollback();
                MessageBox.Show("删除 托运单 失败！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            //删除 运单明细
            dbin.cmd.CommandText = "delete from tydmx where bh=" + bh.ToString();
            if (dbin.GetRunRowNum() == -2)
            {
                myTrans.Rollback();
                MessageBox.Show("删除 单据明细 失败！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            myTrans.Commit();
            dg1.Rows.Remove(dg1.CurrentCell.OwningRow);
            MessageBox.Show("删除成功！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);

        }

        /// <summary>
        /// Audits the current waybill by setting sh to the operator number lf.czybh. Because of
        /// sh=0 in the WHERE clause, an already-audited row updates zero rows and is reported as an
        /// error.
        /// </summary>
        private void 审核ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null) return;

            string gname = "托运单审核";
            if (lf.czqx.Contains(gname) == false && lf.czqx.Contains("所有") == false)
            {
                MessageBox.Show("没有 [" + gname + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            int bh = (int)dg1.CurrentRow.Cells["编号"].Value;

            if (MessageBox.Show("是否确定进行审核?\n\n经审核的单据将不能编辑\n\n" + "运单号: " + lf.dgcell_c(dg1.CurrentCell.OwningRow.Cells["运单号"]), lf.ts, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;


            db_class db = new db_class("update tyd set sh=@sh,shrq=@shrq where sh=0 and bh=" + bh.ToString());
            db.add("sh", lf.czybh);
            db.add("shrq", DateTime.Now.ToShortDateString());
            if (db.GetRunRowNum() != 1)
            {
                MessageBox.Show("写入审核数据错误!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The grid cell is updated in place so dg1_CellEnter can flip the menu items without a
            // re-query.
            dg1.CurrentCell.OwningRow.Cells["审核"].Value = lf.czy;
            dg1_CellEnter(null, null);
            MessageBox.Show("审核成功!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);

        }

        /// <summary>
        /// Mirrors the audit: the sh&lt;&gt;0 condition makes a second cancel update zero rows and
        /// report an error.
        /// </summary>
        private void 取消审核ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null) return;

            string gname = "托运单审核取消";
            if (lf.czqx.Contains(gname) == false && lf.czqx.Contains("所有") == false)
            {
                MessageBox.Show("没有 [" + gname + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            int bh = (int)dg1.CurrentRow.Cells["编号"].Value;

            if (MessageBox.Show("是否确定取消审核?\n\n" + "运单号: " + lf.dgcell_c(dg1.CurrentCell.OwningRow.Cells["运单号"]), lf.ts, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;


            db_class db = new db_class("update tyd set sh=0,shrq=0 where sh<>0 and bh=" + bh.ToString());

            if (db.GetRunRowNum() != 1)
            {
                MessageBox.Show("写入审核数据错误!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            dg1.CurrentCell.OwningRow.Cells["审核"].Value = "";

            dg1_CellEnter(null,null);

            MessageBox.Show("取消审核成功!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);

        }

      
        /// <summary>
        /// Flips 选择 between "1" and "0", and any value other than "1" becomes "1". The row is then
        /// deselected so its colour from dg1_Paint is visible.
        /// </summary>
        private void dg1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dg1.CurrentRow == null) return;
            string k = dg1.CurrentRow.Cells["选择"].Value.ToString();

            if (k == "1")
            {
                dg1.CurrentRow.Cells["选择"].Value = "0";
            }
            else
            {
                dg1.CurrentRow.Cells["选择"].Value = "1";
            }
            dg1.CurrentRow.Selected = false;
        }

        private void but1_Click(object sender, EventArgs e)
        {
            dgcx();
        }
        /// <summary>
        /// Saves the dispatch. Both stations are required, and all database work shares one
        /// serializable transaction so that any failure leaves the tables unchanged.
        /// </summary>
        private void bprint_Click(object sender, EventArgs e)
        {

            if (fastfhz.bh == 0)
            {
                MessageBox.Show("发货站不能为空！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                fastfhz.Focus();
                return;
            }

            if (fastdhz.bh == 0)
            {
                MessageBox.Show("到货站不能为空！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                fastdhz.Focus();
                return;
            }
          
         

            db_class db = new db_class("select * from ckb");
            SqlTransaction myTrans = lf.conis.BeginTransaction(IsolationLevel.Serializable);
            db.cmd.Transaction = myTrans;

          


         

            int abh = 0;
            // When editing, the old ddb row is deleted and its waybills are released to ddbh 0,
            // then the dispatch is re-inserted under the same number. If a later step fails, the
            // rollback restores the original.
            if (bh != 0)
            {
                abh = bh;

                db.cmd.CommandText = "delete from ddb where bh=" + bh.ToString();
                if (db.GetRunRowNum() != 1)
                {
                    myTrans.Rollback();
                    MessageBox.Show("删除调度单失败！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                //清除托运单对应
                db.cmd.CommandText = "update tyd set ddbh=0 where ddbh=" + bh.ToString();
                if (db.GetRunRowNum() == -2)
                {
                    myTrans.Rollback();
                    MessageBox.Show("清除 托运调度记录 失败！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                

            }



            //取得最大的单据编号
            if (bh == 0)
            {
                // A new number is the current maximum plus one; for example, a maximum of 41 gives
                // 42. A null result aborts the save.
                db.cmd.CommandText = "select max(bh) as bh from ddb";

                string tstr = db.GetOneString("0");
                if (tstr == null)
                {
                    myTrans.Rollback();
                    MessageBox.Show("计算最大单据号错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                abh = int.Parse(tstr) + 1;
            }



            // When lf.zcmis differs from lf.zcm and the number is above 800, the transaction is
            // rolled back before anything is inserted.
            if (lf.zcmis != lf.zcm && abh > 800)
            {

                myTrans.Rollback();


                MessageBox.Show("本软件为未注册版本!目前调度单超过800份,无法保存,请与软件供应商联系!\n\ncaltalia www.vendor.example", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;

            }

           
            //完成 写入 单据表
            db.cmd.CommandText = "INSERT into ddb (bh, rq,fhz,dhz,cl,dzyf,fzyf,bz,jsr,czy) \r\n                                    values (@bh, @rq,@fhz,@dhz,@cl,@dzyf,@fzyf,@bz,@jsr,@czy)";
            db.cmd.Parameters.Clear();


            db.add("bh", abh);
            
            // rq is written as a short date string, the same format dgcx compares against.
            db.add("rq", drq.Value.ToShortDateString());
            db.add("fhz", fastfhz.bh);
            db.add("dhz", fastdhz.bh);
            db.add("cl", fastcl.bh);
            db.add("jsr", fastjsr.bh);
            

            db.add("dzyf", tdzyf.getvalue());
            db.add("fzyf", tfzyf.getvalue());

            db.add("bz", tbz.Text.Trim());
            db.add("czy", lf.czybh);



            if (db.GetRunRowNum() != 1)
            {

                myTrans.Rollback();
                MessageBox.Show("写单据错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;

            }

            // Clearing the filter makes dg1.Rows cover every row of dv, not only those currently
            // shown, before flagged rows are collected.
            dv.RowFilter = "";

            int balance = 0;
            // Every row whose column 0 is not "0" is stamped with abh, and each update must hit
            // exactly one waybill. balance counts the stamped rows.
            for (int i = 0; i < dg1.Rows.Count; i++)
            {
                if (dg1.Rows[i].Cells[0].Value.ToString() != "0")
                {
                    db.cmd.CommandText = "update tyd set ddbh=" + abh.ToString() + " where bh=" + lf.dgcell_c(dg1.Rows[i].Cells["编号"]);
                    if (db.GetRunRowNum() != 1)
                    {
                        myTrans.Rollback();
                        MessageBox.Show("写托运单对应调度数据错误！\n" + lf.dgcell_c(dg1.Rows[i].Cells["编号"]), lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    balance++;
                }
            }

            // If nothing is flagged, the rollback undoes the insert and, when editing, the earlier
            // delete as well.
            if (balance == 0)
            {
                myTrans.Rollback();
                MessageBox.Show("没有选择任何托运单,无法保存！\n", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // A limit of 0 means no limit. For example, with a limit of 20, selecting 21 waybills
            // rolls everything back.
            decimal sx = lf.StringToDecimal(lf.set.发货调度运单数限制);

            if (sx != 0 && ((decimal)balance) > sx)
            {
                myTrans.Rollback();
                MessageBox.Show("选择的运单数大于调度限制,请取消部份运单！\n\n限制最大单数: " + lf.set.发货调度运单数限制, lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }



            // lf.edit is set to 1 so the calling form knows to refresh.
            myTrans.Commit();
            lf.edit = 1;

            string gname = "发货单打印";

            // Users without the print right just get a confirmation before the form closes.
            if (lf.czqx.Contains(gname) == false && lf.czqx.Contains("所有") == false)
            {
                MessageBox.Show("调度发货 完成!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close(); return;

            }


            DialogResult d=MessageBox.Show("调度发货 完成! 是否进行打印?", lf.ts, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (d == DialogResult.Yes)
            {
                lf.PrintDD(abh,"发货调度表",false,this);
            }
            this.Close();

           

        }

        /// <summary>
        /// Shared by the date and both station lookups. Outside "任意" mode these values are query
        /// terms, so leaving any of them re-runs dgcx.
        /// </summary>
        private void drq_Leave(object sender, EventArgs e)
        {
            if (lf.set.发货调度方式 == "任意") return;
            this.dgcx();
        }

       

        /// <summary>
        /// Recolours every row on each paint: yellow when 选择 is "1" and white otherwise, so manual
        /// edits to the flag show up on the next repaint.
        /// </summary>
        private void dg1_Paint(object sender, PaintEventArgs e)
        {
            for (int i = 0; i < dg1.Rows.Count; i++)
            {
                string t=lf.dgcell_c(this.dg1[0, i]);
                if (t.Trim() == "1")
                {
                    this.dg1.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Yellow;
                }
                else
                {
                    this.dg1.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.White;
                }
            }
        }

        /// <summary>
        /// Flags every selected row with "1", then clears the selection so the yellow rows are
        /// visible.
        /// </summary>
        private void 装车发货ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dg1.SelectedRows.Count; i++)
            {
                dg1.SelectedRows[i].Cells[0].Value = "1";

            }
            foreach (DataGridViewRow dr in dg1.Rows)
                dr.Selected = false;
        }

        private void 取消发货ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dg1.SelectedRows.Count; i++)
            {
                dg1.SelectedRows[i].Cells[0].Value = "0";

            }
            foreach (DataGridViewRow dr in dg1.Rows)
                dr.Selected = false;
        }

        /// <summary>
        /// Only selects rows; use 装车发货 afterwards to flag them all.
        /// </summary>
        private void 全选AToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow dr in dg1.Rows)
                dr.Selected = true;
        }

        /// <summary>
        /// Prints the dispatch under this.bh; the button is enabled only in edit mode.
        /// </summary>
        private void but1_Click_1(object sender, EventArgs e)
        {
            lf.PrintDD(this.bh, "发货调度表", false, this);
        }

        /// <summary>
        /// dgcx reads the sort order from lf.set.发货调度自动排序 when it rebinds; this handler does not
        /// re-query.
        /// </summary>
        private void 设置默认排序ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            setall gs = new setall("功能设置", "发货调度自动排序");
            gs.ShowDialog();
        }

       

       

      

    }
}
