/*
 * Lets the user choose waybill rows (table tyd) for a partner within a date range, marks them in a
 * hidden 选择 column, totals them, and saves one settlement record in gysjzb that stamps each chosen
 * tyd row's gysjzbh. The constructor checks permission, sets the date range and runs the first
 * query. dgcx builds the SQL from the "查询_同行结算" template, binds the grid and calls getje. getje
 * sums the chosen rows into the summary boxes and sets allsl, which bprint_Click checks before
 * writing everything in one serializable transaction. bh, set from the constructor argument,
 * decides whether the form builds a new settlement (0) or reopens an existing one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace caltalia
{
    public partial class input_gysjz : myform
    {
        /// <summary>
        /// Extra SQL filter from the radio buttons, rewritten on each dgcx call: receivable keeps
        /// zzje+dshk &gt;= 0, payable keeps &lt; 0, and 全部 leaves a blank.
        /// </summary>
        string cxfs = "";
        public input_gysjz(int bhis)
        {
            string funname = "同行运费结算";
            // The check passes if the permission string contains this function name or "所有". On
            // failure ok is set false and InitializeComponent is never called, so the form has no
            // controls.
            if ((lf.czqx.Contains(funname) == false) && (lf.czqx.Contains("所有") == false))
            {
                MessageBox.Show("没有 [" + funname + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ok = false;
                return;
            }

            InitializeComponent();



            // A bh of 0 means a new settlement; any other value reopens that settlement, and dgcx
            // and bprint_Click branch on it.
            bh = bhis;
            DateTime tdt = DateTime.Now;


            drq2.Value = tdt;
            // Start date is day 1 of the previous month: on day 15, AddDays(1-15) gives day 1 of
            // this month, then AddMonths(-1) gives day 1 of the month before. The end date is
            // today.
            drq.Value = tdt.AddDays(1 - tdt.Day).AddMonths(-1);

            fastgys.start("筛选_同行表", 0, 250);
            fastjsr.start("筛选_员工表", 0, 120);

            // During the first query fastgys.bh is -1, so dgcx adds "and zzz=-1" and marks the
            // rows '1'. It is reset to 0 so later queries without a chosen partner list all
            // partners with rows unchosen.
            fastgys.bh = -1;
            dgcx();
            fastgys.bh = 0;
        }
        private void cx_Load(object sender, EventArgs e)
        {
            dg1_CellEnter(null, null);
        }
        private void 设置显示内容ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // lf.edit is cleared before the dialog, and the grid is requeried only if it is 1
            // afterwards.
            lf.edit = 0;
            setwz mbh = new setwz("查询_同行结算");
            mbh.ShowDialog();
            if (lf.edit == 1)
            {
                dgcx();
            }
        }
        private void dg1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }
        private void dg1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
        }
        private void 编辑ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lf.edit = 0;
            if (dg1.CurrentCell == null) return;

            // Reads the hidden 编号 key with a direct int cast.
            int bh_row = (int)dg1.CurrentRow.Cells["编号"].Value;

            
            input_yddj fm = new input_yddj(bh_row);
            // The editor is shown only when its own ok flag is true, the same guard this form's
            // constructor sets.
            if (fm.ok)
            {
                fm.ShowDialog();
            }
            else fm.Close();
            if (lf.edit == 1)
            {
                dgcx();
            }
        }

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null) return;
            excelout ex = new excelout(dg1);
        }
        private void 复制选定行ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // GetClipboardContent returns null when no cells are selected, so nothing is copied
            // then.
            if (dg1.CurrentCell == null || dg1.GetClipboardContent() == null) return;
            Clipboard.SetDataObject(dg1.GetClipboardContent().GetText());
        }
        /// <summary>
        /// dv is the last bound query result. When shis is 1, dgcx keeps bsave disabled. allsl is
        /// the chosen-row count that getje sets and bprint_Click checks.
        /// </summary>
        DataView dv;
        int shis;
        int allsl;
        private bool dgcx()
        {
            if (rys.Checked) cxfs = " and zzje+dshk>=0 ";
            if (ryf.Checked) cxfs = " and zzje+dshk<0 ";
            if (rall.Checked) cxfs = " ";
            string whs = "";
            // A picked partner restricts rows to zzz equal to its number.
            if (fastgys.bh != 0)
            {
                whs = " and zzz=" + fastgys.bh;
            }

            string sql = lf.getsql("查询_同行结算");
            if (bh == 0)
            {
                // New settlement: rows are dated within the range, have a nonzero zzz, and are not
                // yet stamped (gysjzbh=0), plus the partner and direction filters. Dates go in as
                // short-date text.
                sql = sql.Replace("日期限制", "rq>=\'" + drq.Value.ToShortDateString() + "\' and rq<= \'" + drq2.Value.ToShortDateString() +
                   "\' and zzz<>0 and gysjzbh=0 " + whs + cxfs);
                // Prepends the 选择 column: rows start unchosen ('0') when no partner is picked, and
                // chosen ('1') when one is.
                if (fastgys.bh == 0) sql = sql.Replace("SELECT", "SELECT \'0\' as 选择,");
                else sql = sql.Replace("SELECT", "SELECT \'1\' as 选择,");
            } 
            else
            {
                // Existing settlement: rows are the ones stamped with this number, passed as a
                // parameter and all marked chosen. The date, partner and direction filters do not
                // apply.
                sql = sql.Replace("日期限制", "gysjzbh=@gysjzbh");
                sql = sql.Replace("SELECT", "SELECT \'1\' as 选择,");
            }

            db_class db = new db_class(sql);
            if (bh != 0) db.add("gysjzbh", bh);
            if (db.ok == false) { ok = false; return false; }
            dv = db.GetDataView();
            // A null view opens the template editor for "查询_同行结算" and reports failure.
            if (dv == null)
            {
                ok = false;
                setwz mbh = new setwz("查询_同行结算");
                mbh.ShowDialog();
                return false;
            }

            // Clearing the columns replaces the designer's 编号 column with the query's own columns.
            // Column 0 is the prepended 选择 column, which Paint, the save loop and the menu
            // handlers read by index.
            dg1.Columns.Clear();
            dg1.DataSource = dv;
            dg1.Columns[0].Visible = false;
            dg1.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
            // Saving is possible only when the query returned rows.
            if (dv.Count > 0) bsave.Enabled = true;
            else bsave.Enabled = false;
            if (shis == 1) bsave.Enabled = false;
            dg1_CellEnter(null, null);
            getje();
            return true;
        }

        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null) return;
            int bh_c = int.Parse(dg1.CurrentCell.OwningRow.Cells["编号"].Value.ToString());
            if (MessageBox.Show("确定删除此单?   运单号: " + lf.dgcell_c(dg1.CurrentCell.OwningRow.Cells["运单号"]), lf.ts, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
            // Only the command object is used here; its CommandText is replaced before each run.
            db_class db = new db_class("select * from ygb");
            if (db.ok == false) return;

            // Both deletes share one serializable transaction. The tyd delete must remove exactly
            // one row, while the tydmx delete aborts only on -2, so zero detail rows is accepted.
            SqlTransaction mytran = lf.conis.BeginTransaction(IsolationLevel.Serializable);
            db.cmd.Transaction = mytran;

            db.cmd.CommandText = "delete from tyd where bh=" + bh_c;
            if (db.GetRunRowNum() != 1)
            {
                mytran.Rollback();
                MessageBox.Show("删除 托运单 失败！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            db.cmd.CommandText = "delete from tydmx where bh=" + bh_c;
            if (db.GetRunRowNum() == -2)
            {
                mytran.Rollback();
                MessageBox.Show("删除 单据明细 失败！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            mytran.Commit();
            dg1.Rows.Remove(dg1.CurrentCell.OwningRow);
            MessageBox.Show("删除成功！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void 审核ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null) return;
            string funname = "托运单审核";
            if ((lf.czqx.Contains(funname) == false) && (lf.czqx.Contains("所有") == false))
            {
                MessageBox.Show("没有 [" + funname + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            int bh_c = (int)dg1.CurrentRow.Cells["编号"].Value;

            if (MessageBox.Show("是否确定进行审核?\n\n经审核的单据将不能编辑\n\n运单号: " + lf.dgcell_c(dg1.CurrentCell.OwningRow.Cells["运单号"]), lf.ts, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;

            // The sh=0 condition makes an already audited row affect 0 rows, which is reported as
            // an error. The column stores the operator number, but the grid shows lf.czy.
            db_class db = new db_class("update tyd set sh=@sh,shrq=@shrq where sh=0 and bh=" + bh_c);
            db.add("sh", lf.czybh);
            db.add("shrq", DateTime.Now.ToShortDateString());
            if (db.GetRunRowNum() != 1)
            {
                MessageBox.Show("写入审核数据错误!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            dg1.CurrentCell.OwningRow.Cells["审核"].Value = (lf.czy);
            dg1_CellEnter(null, null);
            MessageBox.Show("审核成功!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void 取消审核ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null) return;
            string funname = "托运单审核取消";
            if ((lf.czqx.Contains(funname) == false) && (lf.czqx.Contains("所有") == false))
            {
                MessageBox.Show("没有 [" + funname + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            int bh_c = (int)dg1.CurrentRow.Cells["编号"].Value;

            if (MessageBox.Show("是否确定取消审核?\n\n运单号: " + lf.dgcell_c(dg1.CurrentCell.OwningRow.Cells["运单号"]), lf.ts, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;

            // The sh<>0 condition means only audited rows are reset; anything else affects 0 rows
            // and is reported as an error.
            db_class db = new db_class("update tyd set sh=0,shrq=0 where sh<>0 and bh=" + bh_c);
            if (db.GetRunRowNum() != 1)
            {
                MessageBox.Show("写入审核数据错误!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            dg1.CurrentCell.OwningRow.Cells["审核"].Value = ("");
            dg1_CellEnter(null, null);
            MessageBox.Show("取消审核成功!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        //选择状态
        private void dg1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dg1.CurrentRow == null) return;
            // Toggles the mark: "1" becomes "0", and any other value becomes "1". Clearing the
            // selection lets the Paint colouring show, and getje then recomputes the totals.
            string sel = dg1.CurrentRow.Cells["选择"].Value.ToString();
            if (sel == "1") dg1.CurrentRow.Cells["选择"].Value = ("0");
            else dg1.CurrentRow.Cells["选择"].Value = ("1");
            dg1.CurrentRow.Selected = false;
            getje();
        }

        

        private void but1_Click(object sender, EventArgs e)
        {
            dgcx();
        }

        private void bprint_Click(object sender, EventArgs e)
        {
            // allsl comes from the last getje run, so saving with no chosen rows is refused.
            if (allsl == 0)
            {
                MessageBox.Show("没有选择任何运单! 无法保存!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            
            db_class db = new db_class("select * from ckb");

            SqlTransaction mytran = lf.conis.BeginTransaction(IsolationLevel.Serializable);
            db.cmd.Transaction = mytran;
            
            int thisbh = 0;
            // Reopened settlement: the header row must delete exactly one row and every tyd row
            // stamped with it is unstamped. The header is then reinserted below under the same
            // number, so rows unchosen in the grid end up released.
            if (bh != 0)
            {
                thisbh = bh;
                db.cmd.CommandText = "delete from gysjzb where bh=" + bh;
                if (db.GetRunRowNum() != 1)
                {
                    mytran.Rollback();
                    MessageBox.Show("删除 同行结账表 失败！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                db.cmd.CommandText = "update tyd set gysjzbh=0 where gysjzbh = " + bh;
                if (db.GetRunRowNum() == -2)
                {
                    mytran.Rollback();
                    MessageBox.Show("清除同行结账记录 失败！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }



            if (bh == 0)
            {
                // The new number is the current max plus one, e.g. 41 gives 42, read inside the
                // serializable transaction. A null result aborts.
                db.cmd.CommandText = "select max(bh) as bh from gysjzb";
                string maxbh = db.GetOneString("0");
                if (maxbh == null)
                {
                    mytran.Rollback();
                    MessageBox.Show("计算最大单据号错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                thisbh = int.Parse(maxbh) + 1;
            }

            db.cmd.CommandText = @"INSERT into gysjzb (bh, rq,jzje,qtfy,bz,jsr,czy,gys,sxf) 
                                    values (@bh, @rq,@jzje,@qtfy,@bz,@jsr,@czy,@gys,@sxf)";
            // Cleared because db.add appends to the same shared command.
            db.cmd.Parameters.Clear();
            db.add("bh", thisbh);
            db.add("rq", djzrq.Value.ToShortDateString());
            db.add("jsr", fastjsr.bh);
            db.add("gys", fastgys.bh);
            // jzje stores the displayed 合计金额 value, not a fresh recomputation.
            db.add("jzje",thjje.getvalue());
            db.add("qtfy", tqt.getvalue());
            db.add("sxf", tsxf.getvalue());
            db.add("bz", tbz.Text.Trim());
            db.add("czy", lf.czybh);

            if (db.GetRunRowNum() != 1)
            {
                mytran.Rollback();
                MessageBox.Show("写单据错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            for (int i = 0; i < dg1.Rows.Count; i++)
            {
                // Unchosen rows ("0" in column 0) are skipped.
                if (dg1.Rows[i].Cells[0].Value.ToString()=="0") continue;
                DateTime myrq=DateTime.Parse( dg1.Rows[i].Cells["日期"].Value.ToString());
                // Any chosen row dated after the settlement date rolls back everything, including
                // the header insert.
                if (myrq.CompareTo(djzrq.Value) > 0)
                {
                    mytran.Rollback();
                    MessageBox.Show("结账日期不能在单据日期之前！\n\n" + dg1.Rows[i].Cells["运单号"].Value.ToString(), lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }


                db.cmd.CommandText = "update tyd set gysjzbh=" + thisbh + " where bh=@tydbh";
                db.cmd.Parameters.Clear();
                db.add("tydbh", lf.dgcell_c(dg1.Rows[i].Cells["编号"]));
                // Each stamp must update exactly one tyd row, or the whole save is undone.
                if (db.GetRunRowNum() != 1)
                {
                    mytran.Rollback();
                    MessageBox.Show("写托运单对应调度数据错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            mytran.Commit();


            // lf.edit = 1 tells the opener that data changed. The requery then drops the rows just
            // stamped, since a new settlement lists only gysjzbh=0.
            lf.edit = 1;
            MessageBox.Show("保存结账数据成功！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
            fastgys.clear();
            dgcx();
            fastgys.Focus();
        }

        private void drq_Leave(object sender, EventArgs e)
        {
            dgcx();
        }

        private void dg1_Paint(object sender, PaintEventArgs e)
        {
            // Recolours every row on each paint: yellow when column 0 trims to "1", white
            // otherwise.
            for (int i = 0; i < dg1.Rows.Count; i++)
            {
                string sel = lf.dgcell_c(dg1[0,  i]);
                if (sel.Trim()=="1") 
                {
                    dg1.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Yellow;
                }
                else
                {
                    dg1.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.White;
                }

            }
        }

        private void 装车发货ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int j = 0; j < dg1.SelectedRows.Count; j++)
            {
                // Marks every selected row as chosen, then clears the selection so the yellow
                // marking is visible.
                dg1.SelectedRows[j].Cells[0].Value = ("1");
            }
            foreach (DataGridViewRow dc in dg1.Rows)
            {
                dc.Selected = false ;
            }
           
            getje();
        }

        private void 取消发货ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int j = 0; j < dg1.SelectedRows.Count; j++)
            {
                dg1.SelectedRows[j].Cells[0].Value = ("0");
            }
            foreach (DataGridViewRow dc in dg1.Rows)
            {
                dc.Selected = false;
            }
            getje();
        }

        private void 全选AToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only selects rows; 进行结账 or 取消结账 must follow to change the marks.
            foreach (DataGridViewRow dc in dg1.Rows)
            {
                dc.Selected = true;
            }
        }
        public void getje()
        {

            int tysl = 0;
            int tyfcount=0;
            int dssl = 0;
            
            decimal yszje = 0;
            decimal yfzje = 0;
            decimal thkje = 0;
            decimal alldsje = 0;
            for (int i = 0; i < dg1.Rows.Count; i++)
            {
                if (lf.dgcell_c(dg1["选择", i]) == "0") continue;
                thkje = thkje + lf.dgcell_n(dg1["回扣金额", i]);
                // Each row's amount is 应收, falling back to 应付 when 应收 is 0, and its sign picks the
                // bucket. For example, 应收 0 and 应付 -30 give -30, counted as payable.
                decimal cji = lf.dgcell_n(dg1["应收", i]);
                if (cji==0)
                    cji = lf.dgcell_n(dg1["应付", i]);

                if (cji >= 0)
                {
                    tysl++;
                    yszje = yszje + cji;
                }
                else
                {
                    tyfcount++;
                    yfzje = yfzje + cji;
                }

                decimal dscji = lf.dgcell_n(dg1["代收货款", i]);
                // Cash-on-delivery rows are counted separately whenever the amount is nonzero,
                // whatever the sign.
                if (dscji != 0)
                {
                    dssl++;
                    alldsje = alldsje + dscji;
                }
            }
            allsl = tysl + tyfcount;

            decimal zje = yszje + yfzje;
            tyssl.Text = tysl + "单";
            tyfsl.Text = tyfcount + "单";
            tallsl.Text = allsl + "单";
            tdssl.Text = dssl + "单";

            if (lf.set.回扣金额处理方式 == "冲减运费")
                tqt.Text = (0M - thkje).ToString();
            

            tys.Text = yszje.ToString();
            tyf.Text = yfzje.ToString();
            tall.Text = zje.ToString();
            tdsje.Text = alldsje.ToString();
            // Grand total = receivable + payable - cash on delivery + fee + other. For example,
            // 500 + (-200) - 100 + 5 + (-20) = 185.
            thjje.Text = (zje - alldsje + tsxf.getvalue() + tqt.getvalue()).ToString();
        }

        private void bcx_Click(object sender, EventArgs e)
        {
            dgcx();
        }

        private void but1_Click_1(object sender, EventArgs e)
        {
            Close();
        }

        private void tsxf_TextChanged(object sender, EventArgs e)
        {
            // Recomputes from the values shown in the boxes, so a typed fee updates the total
            // without rescanning the grid.
            thjje.Text = (tall.getvalue() - tdsje.getvalue() + tsxf.getvalue() + tqt.getvalue()).ToString();
        }

        private void tqt_TextChanged(object sender, EventArgs e)
        {
            thjje.Text = (tall.getvalue() - tdsje.getvalue() + tsxf.getvalue() + tqt.getvalue()).ToString();
        }

       

        private void but1_Click_2(object sender, EventArgs e)
        {
            // Prints the grid's current rows through ExcelPrint under the name "同行对账表".
            ExcelPrint ep = new ExcelPrint();
            ep.Excelname = "同行对账表";
            ep.dgis = dg1;
            ep.start();
        }
    }



}
