/*
 * Runs a query screen over tyd records: dgcx builds the SQL, loads a DataView into the shared dv
 * field, and binds that one view to the tree1 and sc1 panes and the dg1 grid. Row actions read the
 * 编号 value of the current or selected grid rows and then update or delete tyd rows through
 * db_class. After an action succeeds, the code patches the grid in place instead of re-querying.
 * dg1_CellEnter recomputes which menu items are enabled, and dg1_Paint recolours the rows, both
 * from each row's 审核 cell. The condition used by dgcx comes from cxtjstr, the two date pickers, or
 * a one-shot record number, in that order of precedence.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
namespace caltalia
{
    public partial class cx_tyd : myform
    {
        /// <summary>
        /// When non-empty, this condition text replaces the 日期限制 token in the query and takes
        /// priority over the date range and cxdgbh.
        /// </summary>
        public string cxtjstr = "";
        /// <summary>
        /// Holds a single record number for the dgcx call made from the second constructor; dgcx
        /// clears it after that one query.
        /// </summary>
        private string cxdgbh = "";
        /// <summary>
        /// The condition dialog is kept for the life of the form so it can be shown again, and it
        /// is disposed in cx_tyd_FormClosed.
        /// </summary>
        private cx_ydtj ydtj = new cx_ydtj();
        /// <summary>
        /// This view is shared by the grid, tree1 and sc1, so setting RowFilter or Sort on it
        /// changes what all three show.
        /// </summary>
        private DataView dv;
        public cx_tyd()
        {
            string s = "托运单查询";
            // When lf.czqx contains neither s nor 所有, the constructor returns before
            // InitializeComponent, so no controls exist and callers must check ok before showing
            // the form.
            if (!lf.czqx.Contains(s) && !lf.czqx.Contains("所有"))
            {
                MessageBox.Show("没有 [" + s + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ok = false;
                return;
            }
            InitializeComponent();
            // Makes the date range cover lf.set.运单查询天数 days, counting both ends: with "7", d1 is
            // set to d2 minus 6 days, and the query then uses rq>=d1 and rq<=d2.
            d1.Value = d2.Value.AddDays(1 - int.Parse (lf.set.运单查询天数));
            dgcx();
        }
        /// <summary>
        /// Opens the form on a single record: the toolbar and date pickers are disabled, and dgcx
        /// filters by tyd.bh through cxdgbh.
        /// </summary>
        public cx_tyd(string dgbh)
        {
            string s = "托运单查询";
            if (!lf.czqx.Contains(s) && !lf.czqx.Contains("所有"))
            {
                MessageBox.Show("没有 [" + s + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ok = false;
                return;
            }
            InitializeComponent();
            cxdgbh = dgbh;
            toolStrip1.Enabled = false;
            d1.Enabled = false;
            d2.Enabled = false;
            dgcx();
        }
        private void cx_Load(object sender, EventArgs e)
        {
            // Called with null arguments because dg1_CellEnter only reads dg1's current state;
            // this sets the menu items for the row that dgcx selected.
            dg1_CellEnter(null, null);
        }
        private void 设置显示内容ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lf.edit = 0;
            setwz s = new setwz("查询_托运单");
            s.ShowDialog();
            if (lf.edit == 1) { dgcx(); }
        }
        private void dg1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (dg1.CurrentCell == null) { return; }
            string s = "托运单编辑";
            if (!lf.czqx.Contains(s) && !lf.czqx.Contains("所有"))
            {
                MessageBox.Show("没有 [" + s + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Remembered so that the same record can be found again after the list is reloaded.
            int t = (int)dg1.CurrentRow.Cells["编号"].Value;
            input_yddj input = new input_yddj(t);
            if (input.ok) { input.ShowDialog(); }
            else { input.Close(); }
            // This relies on the caller having set lf.edit to 0 before the dialog opened, as
            // dg1_CellDoubleClick does, so a value above zero here comes from the dialog.
            if (lf.edit > 0)
            {
                // dgcx replaces dv with a new view, so the user's row filter is saved first and
                // reapplied to the new view.
                string b = dv.RowFilter;
                dgcx();
                dv.RowFilter = b;
                // Searches the reloaded rows for the edited 编号 and moves the cursor there, which
                // also fires CellEnter; if the row is gone, the menu state is refreshed explicitly
                // instead.
                for (int i = 0; i < dv.Count; i++)
                {
                    if (int.Parse(dg1["编号", i].Value.ToString()) == t)
                    {
                        dg1.CurrentCell = dg1[0, i];
                        return;
                    }
                }
                dg1_CellEnter(null, null);
            }
        }
        private void dg1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (dg1.CurrentCell == null) { return; }
            // Uses the grid's context menu as the drop-down of the 操作 toolbar button, so both
            // places show the same items with the same enabled state.
            cz.DropDown = m;
            // An empty 审核 cell allows audit, edit and delete; any other value allows only
            // cancel-audit.
            if (dg1.CurrentCell.OwningRow.Cells["审核"].Value.ToString()=="") 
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
            // Goes through the double-click handler so that the fydis selection mode is respected
            // before any editing.
            dg1_CellDoubleClick(null, null);
        }
        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null) { return; }
            excelout ex = new excelout(dg1);
        }
        private void 复制选定行ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // GetClipboardContent returns null when no cells are selected, and in that case
            // nothing is copied.
            if (dg1.CurrentCell == null || dg1.GetClipboardContent() == null) { return; }
            Clipboard.SetDataObject(dg1.GetClipboardContent().GetText());
        }
        public bool dgcx()
        {
            dg1.Focus();
            // The stored SQL must contain the 日期限制 token; it is replaced by whichever condition
            // applies below.
            string s = lf.getsql("查询_托运单");
            string bhcs = "";
            if (cxtjstr != "")
            {
                // Precedence order: a custom condition, then the date range when no record number
                // is pending, then the one-shot record number.
                s = s.Replace("日期限制", cxtjstr);
            }
            else
                if (cxdgbh == "")
                {
                    s = s.Replace("日期限制", "rq>='" + d1.Value.ToShortDateString() + "' and rq<='" + d2.Value.ToShortDateString() + "' ");
                }
                else
                {
                    s = s.Replace("日期限制", "tyd.bh=@cxdgbh");
                    bhcs = cxdgbh;
                    // Cleared so that later refreshes of this form use the date-range branch.
                    cxdgbh = "";
                }
            db_class db = new db_class(s);
            if (!db.ok)
            {
                ok = false;
                return false;
            }
            // The parameter is added only for the branch whose SQL text contains @cxdgbh.
            if (bhcs != "") { db.add("cxdgbh", bhcs); }
            this.dv = db.GetDataView();
            if (dv == null)
            {
                ok = false; 
                return false; 
            }
            // The query must return columns named 编号, 运单号 and 审核, because handlers read those
            // cells by name.
            tree1.start("查询_托运单", dv);
            sc1.start(dv, "运单号");
            // Removes the designer's 编号 column before binding, so the grid's columns are the ones
            // that come with the new view.
            dg1.Columns.Clear();
            dg1.DataSource = this.dv;
            // Selects the first cell of the last row; an empty result shows a message instead, but
            // dgcx still returns true.
            if (dv.Count > 0) { dg1.CurrentCell = dg1[0, dv.Count - 1]; }
            else { MessageBox.Show("未查询到任何单据,请更改时间或进行单据录入!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information); }
            dg1.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
            return true;
        }
        private void bcx_Click(object sender, EventArgs e)
        {
            dgcx();
        }
        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string s = "托运单删除";
            if (!lf.czqx.Contains(s) && !lf.czqx.Contains("所有"))
            {
                MessageBox.Show("没有 [" + s + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (dg1.CurrentCell == null) { return; }
            int t=int.Parse(dg1.CurrentCell.OwningRow.Cells["编号"].Value.ToString());
            if (MessageBox.Show("是否确定完全删除此单?   运单号: " + lf.dgcell_c(dg1.CurrentCell.OwningRow.Cells["运单号"]), lf.ts, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) { return; }
            // The initial query text is only a placeholder: db.cmd gets its CommandText replaced
            // for each of the statements below, all inside one transaction.
            db_class db = new db_class("select * from ygb");
            if (!db.ok) { return; }
            // Serializable isolation keeps the check of sh and ddbh and the two deletes consistent
            // with each other; every failure path rolls back before returning.
            SqlTransaction trans = lf.conis.BeginTransaction(System.Data.IsolationLevel.Serializable);//事物开始
            db.cmd.Transaction = trans;
            db.cmd.CommandText = "select sh,ddbh from tyd where bh=" + t.ToString();
            // This local dv hides the field of the same name, so the grid's view is not affected.
            DataView dv = db.GetDataView();
            if (dv == null || dv.Table.Rows.Count != 1) 
            {
                trans.Rollback();
                MessageBox.Show("查找原托运单失败！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return; 
            }
            // A record with a non-zero ddbh or sh is refused, and in either case nothing is
            // deleted.
            if ((int)dv.Table.Rows[0]["ddbh"] > 0)
            {
                trans.Rollback();
                MessageBox.Show("此运单已调度,不能删除！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return; 
            }
            if ((int)dv.Table.Rows[0]["sh"] > 0)
            {
                trans.Rollback();
                MessageBox.Show("此运单已审核,不能删除！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return; 
            }
            db.cmd.CommandText = "delete from tyd where bh=" + t.ToString();
            // The header delete has to affect exactly one row; any other count rolls back.
            if (db.GetRunRowNum() != 1)
            {
                trans.Rollback();
                MessageBox.Show("删除 托运单 失败！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return; 
            }
            db.cmd.CommandText = "delete from tydmx where bh=" + t.ToString();
            // Only -2 is treated as failure for the detail delete, so a record with zero detail
            // rows still commits.
            if (db.GetRunRowNum() == -2)
            {
                trans.Rollback();
                MessageBox.Show("删除 单据明细 失败！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return; 
            }
            trans.Commit();
            // The grid row is removed directly instead of re-querying, so the current filter and
            // scroll position stay as they are.
            dg1.Rows.Remove(dg1.CurrentCell.OwningRow);
            MessageBox.Show("删除成功！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        private void 审核ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null) { return; }
            string s = "托运单审核";
            if (!lf.czqx.Contains(s) && !lf.czqx.Contains("所有"))
            {
                MessageBox.Show("没有 [" + s + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            int i = dg1.SelectedRows.Count;
            if (MessageBox.Show("是否确定对选定的 " + i.ToString() + " 行进行审核?\n\n经审核的单据将不能编辑!", lf.ts, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) { return; }
            // Each selected row is updated separately with no transaction: if one update fails,
            // the rows already audited stay audited and the loop stops.
            for (var j = 0; j < i; j++)
            {
                int p = (int)dg1.SelectedRows[j].Cells["编号"].Value;
                // Rows whose 审核 cell is already filled are skipped, so running this on a mixed
                // selection audits only the rows that still need it.
                if (lf.dgcell_c(dg1.SelectedRows[j].Cells["审核"]) == "")
                {
                    // The zt=0 and sh=0 guards make the update affect zero rows for a voided or
                    // already-audited record, and the count check below then reports that as an
                    // error.
                    db_class db = new db_class("update tyd set sh=@sh,shrq=@shrq where zt=0 and sh=0 and bh="+p.ToString());
                    db.add("sh", lf.czybh);
                    db.add("shrq", DateTime.Now.ToShortDateString());
                    if (db.GetRunRowNum() != 1)
                    {
                        MessageBox.Show("写入审核数据错误!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // The database receives lf.czybh, while the grid cell shows lf.czy.
                    dg1.SelectedRows[j].Cells["审核"].Value=lf.czy;
                }
            }
            // Refreshes the enabled menu items because the current row's 审核 value may have just
            // changed.
            dg1_CellEnter(null, null);
            MessageBox.Show("审核成功!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
            dg1.ClearSelection();
        }
        private void 取消审核ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null) { return; }
            string s = "托运单反审核";
            if (!lf.czqx.Contains(s) && !lf.czqx.Contains("所有"))
            {
                MessageBox.Show("没有 [" + s + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            int i = dg1.SelectedRows.Count;
            if (MessageBox.Show("是否确定对选定的 " + i.ToString() + " 行进行反审核?\n", lf.ts, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) { return; }
            for (var j = 0; j < i; j++)
            {
                int p = (int)dg1.SelectedRows[j].Cells["编号"].Value;
                if (lf.dgcell_c(dg1.SelectedRows[j].Cells["审核"]) != "")
                {
                    // The sh<>0 guard makes the update affect zero rows if the record was already
                    // un-audited elsewhere, and that is reported as an error.
                    db_class db = new db_class("update tyd set sh=0,shrq=0 where sh<>0 and bh=" + p.ToString());
                    if (db.GetRunRowNum() != 1)
                    {
                        MessageBox.Show("写入反审核数据错误!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    dg1.SelectedRows[j].Cells["审核"].Value="";
                }
            }
            dg1_CellEnter(null, null);
            dg1.ClearSelection();
            MessageBox.Show("取消审核成功!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        /// <summary>
        /// When another form sets this field, double-clicking a row returns that row's 编号 and 运单号
        /// to it and closes this form instead of opening the editor.
        /// </summary>
        public input_fy fydis;
        private void dg1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dg1.CurrentRow == null) { return; }
            string yddh = dg1.CurrentRow.Cells["运单号"].Value.ToString();
            lf.edit = 0;
            if (fydis != null)
            {
                fydis.tydbh = (int)dg1.CurrentRow.Cells["编号"].Value;
                fydis.tydydh = dg1.CurrentRow.Cells["运单号"].Value.ToString();
                // lf.edit=1 tells the form that set fydis that a row was chosen.
                lf.edit = 1;
                this.Close();
                return;
            }
            dg1_MouseDoubleClick(null, null);
        }
        private void 查看调度发货单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null) { return; }
            string s = dg1.CurrentRow.Cells["编号"].Value.ToString();
            db_class db = new db_class("select ddbh from tyd where bh=" + s.ToString());
            // A result of 0 stops with a message; any other value is passed to cx_ddb to open that
            // record.
            string i = db.GetOneString("0");
            if (int.Parse(i) == 0)
            {
                MessageBox.Show("此运单还没有进行调度发货!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            cx_ddb c = new cx_ddb(i);
            c.AutoSetSize(main);
            if (c.ok) { c.Show(); }
            else { c.Close(); }
        }
        private void 进行汇总ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Totals use dv, so only the rows that pass the current RowFilter are counted.
            DataTable dt = dv.Table;
            string s = "行数: " + dv.Count.ToString() + "\n\n";

            for (int i = 0; i < dt.Columns.Count; i++)
            {
                // Sums every column whose name lacks 号 and whose type is not string; for example,
                // values 10.5 and 4.5 in one column give 15.0.
                if (!dt.Columns[i].ColumnName.Contains("号") && !dt.Columns[i].DataType.ToString().Contains("String"))
                {
                    decimal num = 0;
                    for (int j = 0; j < dv.Count; j++)
                    {
                        num = num + lf.StringToDecimal(dv[j][i].ToString());
                    }
                    s = s + dt.Columns[i].ColumnName + "        " + num.ToString() + "\n";
                }
            }
            MessageBox.Show(s);
        }
        private void 现付明细表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The filter and sort stay on the shared view after printing, so the grid keeps
            // showing only these rows until dgcx reloads.
            dv.RowFilter = "付款方式='已付' ";
            dv.Sort = lf.set.现付明细表排序;
            ExcelPrint ep = new ExcelPrint();
            ep.Excelname = "现付明细表";
            ep.dgis = dg1;
            ep.start();
        }
        private void dg1_Paint(object sender, PaintEventArgs e)
        {
            // Runs on every paint because setting a row's DefaultCellStyle overrides the grid's
            // alternating-row style, so the stripes are redrawn here by hand.
            for (int i = 0; i < dg1.Rows.Count; i++)
            {
                string s = lf.dgcell_c(dg1["审核", i]);
                if (s != "")
                {
                    // Rows with a filled 审核 cell are drawn PaleGreen; the others alternate between
                    // white and the same RGB value the designer uses for alternating rows.
                    dg1.Rows[i].DefaultCellStyle.BackColor = Color.PaleGreen;
                }
                else 
                    if (s.Trim() == "")
                    {
                        if (i % 2 == 0)
                        {
                            dg1.Rows[i].DefaultCellStyle.BackColor = Color.White;
                        }
                        else
                        {
                            dg1.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(237, 242, 250);
                        }
                    }
            }
        }
        private void 作废此单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null) { return; }
            // Voiding uses the same permission string as deleting.
            string s = "托运单删除";
            if (!lf.czqx.Contains(s) && !lf.czqx.Contains("所有"))
            {
                MessageBox.Show("没有 [" + s + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (MessageBox.Show("是否确定作废此单? 删除之后请使用条件查询,并钩选已作废进行查询！    运单号: " + lf.dgcell_c(dg1.CurrentCell.OwningRow.Cells["运单号"]), lf.ts, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) { return; }
            int t = (int)dg1.CurrentRow.Cells["编号"].Value;
            // Unlike delete, these checks and the update run without a transaction.
            db_class db = new db_class("select sh,ddbh,zt from tyd where bh=" + t.ToString());
            DataView dv = db.GetDataView();
            if (dv == null || dv.Table.Rows.Count != 1) 
            {
                MessageBox.Show("查找原托运单失败！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return; 
            }
            // zt is converted through ToString and int.Parse, while ddbh and sh below are cast
            // directly to int.
            if (int.Parse (dv.Table.Rows[0]["zt"].ToString()) > 0) 
            {
                MessageBox.Show("此运单已是作废状态！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return; 
            }
            if ((int)dv.Table.Rows[0]["ddbh"] > 0)
            {
                MessageBox.Show("此运单已调度,不能作废！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return; 
            }
            if ((int)dv.Table.Rows[0]["sh"] > 0)
            {
                MessageBox.Show("此运单已审核,不能作废！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return; 
            }
            db.cmd.CommandText = "update tyd set zt=1 where bh=" + t.ToString();
            if (db.GetRunRowNum() != 1)
            {
                MessageBox.Show("写入数据库错误!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The voided row is removed from the grid; it appears again only in a query that
            // includes voided records.
            dg1.Rows.Remove(dg1.CurrentCell.OwningRow);
            MessageBox.Show("作废运单成功!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Both strings are cleared before the dialog opens, so if the user cancels, cxtjstr
            // stays empty and the next 查询 click uses the date range.
            cxtjstr = "";
            ydtj.tjstr = "";
            ydtj.ShowDialog();
            if (ydtj.tjstr != "")
            {
                cxtjstr = ydtj.tjstr;
                dgcx();
            }
        }
        private void cx_tyd_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A form shown with ShowDialog is not disposed when it closes, so the reused dialog is
            // disposed here together with this form.
            ydtj.Dispose();
        }
        private void 打印托运单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null) { return; }
            int bh = (int)dg1.CurrentRow.Cells["编号"].Value;
            lf.PrintYD(bh,"托运单格式",false,this);
        }
        /// <summary>
        /// Set by the three sub-menu handlers before they call 批量修改ToolStripMenuItem_Click; it
        /// picks the target columns and labels the messages.
        /// </summary>
        string lxis = "";
        /// <summary>
        /// Kept in a field so that butyes_Click can read the dialog's inputs.
        /// </summary>
        change_yd yd;
        private void 批量修改ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null) { return; }
            string s = "托运单编辑";
            if (!lf.czqx.Contains(s) && !lf.czqx.Contains("所有"))
            {
                MessageBox.Show("没有 [" + s + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // A new dialog is created on each call, and butyes_Click is attached to its confirm
            // button.
            yd = new change_yd();
            yd.l1.Text = lxis;
            yd.butyes.Click += new EventHandler(butyes_Click);
            yd.ShowDialog();
        }
        private void butyes_Click(object sender, EventArgs e)
        {
            string s = "-";
            // Splits the codes on '-', skips empty parts and counts the rest into zx1_n, which is
            // written as the rs column.
            string[] names = yd.tzx1.Text.Trim().Split('-');
            yd.zx1_n = 0;
            foreach (string str in names)
            {
                if (str.Trim() == "") continue;
                yd.zx1_n++;
                // Duplicate check using a string with '-' delimiters: for "A-B-A", s grows "-" →
                // "-A-" → "-A-B-", and the third part finds "-A-" already present.
                if (s.Contains("-" + str + "-"))
                {
                    MessageBox.Show("检查到重复的人员代号: " + str, lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    yd.tzx1.Focus();
                    return;
                }
                s = s + str + "-";
            }
            int i = dg1.SelectedRows.Count;
            if (MessageBox.Show("是否确定对选定的 " + i.ToString() + " 行进行<" + lxis + ">批量修改?!", lf.ts, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No) { return; }
            for (var j = 0; j < i; j++)
            {
                int p = (int)dg1.SelectedRows[j].Cells["编号"].Value;
                string 需无 = "";
                if (yd.ch1.Checked)
                {
                    // With ch1 checked, only rows whose target column is empty are updated; the
                    // Replace calls below rename this condition's column too.
                    需无 = " and zx1=''";
                }
                string str = "update tyd set zx1=@zx,rs1=@rs where bh=" + p.ToString()+需无;
                // 接货 keeps zx1 and rs1, 卸货 maps to zx2 and rs2, and 装货 maps to zx3 and rs3.
                if (lxis == "卸货")
                {
                    str = str.Replace("zx1", "zx2");
                    str = str.Replace("rs1", "rs2");
                }
                if (lxis == "装货")
                {
                    str = str.Replace("zx1", "zx3");
                    str = str.Replace("rs1", "rs3");
                }
                db_class db = new db_class(str);
                db.add("zx", yd.tzx1.Text.Trim());
                db.add("rs", yd.zx1_n);
                int x = db.GetRunRowNum();
                // A negative count stops the loop; a count of 0, such as a row skipped by the ch1
                // condition, is passed over silently.
                if (x < 0)
                {
                    MessageBox.Show("写入<" + lxis + ">错误!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // The grid cell is updated only when the row really changed and the grid has a
                // column named after lxis.
                if (x == 1&&dg1.Columns.Contains(lxis))
                {
                    dg1.SelectedRows[j].Cells[lxis].Value = yd.tzx1.Text;
                }
            }
            MessageBox.Show(lxis + " 批量修改成功!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
            yd.Close();
        }
        private void 接货ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lxis = "接货";
            批量修改ToolStripMenuItem_Click(null, null);
        }
        private void 卸货ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lxis = "卸货";
            批量修改ToolStripMenuItem_Click(null, null);
        }
        private void 装车ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lxis = "装货";
            批量修改ToolStripMenuItem_Click(null, null);
        }
        private void cx_tyd_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees keys before the grid does; the key's enum name is
            // compared with the configured strings, and the three checks are independent.
            if (e.KeyCode.ToString() == lf.set.接货快捷键)
            {
                接货ToolStripMenuItem_Click(null, null);
            }
            if (e.KeyCode.ToString() == lf.set.卸货快捷键)
            {
                卸货ToolStripMenuItem_Click(null, null);
            }
            if (e.KeyCode.ToString() == lf.set.装货快捷键)
            {
                装车ToolStripMenuItem_Click(null, null);
            }
        }
    }
}
