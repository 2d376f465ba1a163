/*
 * Lists waybills from table tyd whose date falls between d1 and d2 and whose ddbh is not 0, and
 * lets the user record or undo pickup (thrq) and collect-payment (thjzrq) dates, keyed by the
 * hidden 编号 value as bh. The query buttons share state: each sets tj and cxz and then calls dgcx,
 * which rebuilds the grid. The pickup and payment handlers first check the current row's cells and
 * dth, then run an update that must change exactly one row, and then edit the grid cells in place
 * instead of reloading. Key presses are matched against hotkey names in lf.set. bedit_Click hands
 * off to the input_thje dialog, whose OK button fills fhje, thje and thbz and sets lf.edit to 1
 * before the write happens.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO.Ports;    
using System.Data;
using System.Resources;
using System.Data.SqlClient;
using System.Management;
using Microsoft.Office.Interop;

namespace caltalia
{
    public partial class input_th2 : myform
    {
        /// <summary>
        /// Appended to the date condition in dgcx. The starting value "and 1=2" makes the first
        /// load return the column layout with no rows, and while it is in place dgcx does not show
        /// the "none found" message.
        /// </summary>
        private string tj = "and 1=2";
        private string cxz = "";
        private DataView dv;
        /// <summary>
        /// thbz, thje and fhje are set by byes_Click while the amount dialog is open and read by
        /// bedit_Click after it closes.
        /// </summary>
        string thbz = "";

        decimal thje;
        decimal fhje;
        /// <summary>
        /// Kept as a field so byes_Click can read the dialog's boxes.
        /// </summary>
        input_thje thedit;

        public input_th2()
        {
            string xh="提货录入";
            // Without the named right or "所有", ok is set to false and the constructor returns
            // before InitializeComponent, so no controls are created.
            if (!lf.czqx.Contains(xh)&&!lf.czqx.Contains("所有")) { MessageBox.Show("没有 [" + xh + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); ok = false; return; }
            InitializeComponent();
            // The default range covers the last 20 days up to now. dgcx then runs with tj still
            // "and 1=2".
            d2.Value=DateTime.Now;
            d1.Value = d2.Value.AddDays(-20);
            dgcx();
        }

        private void cx_Load(object sender, EventArgs e)
        {
            // Adds the configured hotkey name to each caption, so the key that input_th2_KeyDown
            // reacts to is shown on the button.
            bth.Text += " " + lf.set.提货_提货确认;
            bthno.Text += " " + lf.set.提货_提货取消;
            btf.Text += " " + lf.set.提货_提付确认;
            btfno.Text += " " + lf.set.提货_提付取消;
            bedit.Text += " " + lf.set.提货_金额修改;

            // Gives the document-number box the tab stop, which also decides where focus returns
            // after each save.
            if (lf.set.查询_默认光标位置 == "单号") { tdh_Enter(null, null); }
        }

        private void 设置显示内容ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Cleared first so that the grid is rebuilt only if lf.edit is 1 after the dialog
            // closes.
            lf.edit = 0;
            setwz sd = new setwz("查询_提货");
            sd.ShowDialog();
            if (lf.edit == 1) dgcx();
        }

        private void dg1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        private void dg1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            
        }

        private void 编辑ToolStripMenuItem_Click(object sender, EventArgs e)//运单修改
        {
            lf.edit = 0;
            if (dg1.CurrentCell == null) return;
            int bh = (int)dg1.CurrentRow.Cells["编号"].Value;
            string s = dg1.CurrentCell.OwningColumn.HeaderText;
            // A double-click on a date column records the date instead of opening the editor.
            if (s == "提货日期") { 提货ToolStripMenuItem_Click(null, null); return; }
            if (s == "提付日期") { 提付ToolStripMenuItem_Click(null, null); return; }

            // The editor is shown only if its constructor left ok true; otherwise it is closed.
            input_yddj yd = new input_yddj(bh);
            if (yd.ok) yd.ShowDialog(); else yd.Close();
            if (lf.edit == 1) dgcx();
        }

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null) return;
            excelout ec = new excelout(dg1);
        }

        private void 复制选定行ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // GetClipboardContent is checked before use because it can be null when nothing is
            // selected.
            if (dg1.CurrentCell == null || dg1.GetClipboardContent() == null) return;
            Clipboard.SetDataObject(dg1.GetClipboardContent().GetText());

        }


        private bool dgcx()
        {
           
            string cl1=lf.getsql("查询_提货");
            // Replaces the template's "日期限制" placeholder with the date range, ddbh<>0 and tj. The
            // dates are written into the SQL text, while the search text goes in only through
            // @cxz.
            cl1 = cl1.Replace("日期限制", "rq>='" + d1.Value.ToShortDateString() +
                  "' and rq<= '" + d2.Value.ToShortDateString() + "' and ddbh<>0 " + tj);

            db_class db = new db_class(cl1);
            if (db.ok == false) {  ok = false; return false;  }
            if (tj.Contains("@cxz")) { db.add("cxz", cxz); }
            dv = db.GetDataView();
            if (dv == null) {   ok = false; return false;  }



            // The columns are regenerated from the view, so the query must return columns named
            // 编号, 日期, 付款方式, 提货日期, 提付日期, 提付 and 实际提付, because they are looked up by name here and
            // in the handlers.
            dg1.Columns.Clear();
            dg1.DataSource = dv;
            if (dv.Count > 0)
            {
                // Puts the cursor on column 1 of the last row, which scrolls the grid to the end.
                dg1.CurrentCell = dg1[1, dv.Count - 1];
            }
            else
            {
                if (tj.Contains("1=2") == false)
                {
                    MessageBox.Show("未查询到任何单据!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            dg1.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
            dg1.Columns["提货日期"].Width = 80;
            dg1.Columns["提付日期"].Width = 80;
            tdh.SelectAll();
            return true;
        }

        private void bcxydh_Click(object sender, EventArgs e)//运单号
        {
            if (tydh.Text == "") { MessageBox.Show("运单号不能为空!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information); tydh.Focus(); return; }
            // Matches on a substring: for "A12", cxz becomes "%A12%".
            tj = " and ydh like @cxz ";
            cxz = "%" + tydh.Text.Trim() + "%";
            dgcx();
            tydh.Focus();


        }

        private void bcxdh_Click(object sender, EventArgs e)//单号
        {
            if (tdh.Text == "") { MessageBox.Show("单号不能为空!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information); tdh.Focus(); return; }
            // Exact match on dh, with no wildcards.
            tj = " and dh =@cxz  ";
            cxz = tdh.Text.Trim();
            dgcx();
            tdh.Focus();



        }

        private void tydh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            { bcxydh_Click(null, null); }
        }

        private void tdh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            { bcxdh_Click(null, null); }
        
        }

        /// <summary>
        /// Whichever number box was entered last keeps TabStop. After a save, the handlers read
        /// tydh.TabStop to decide which box gets focus back.
        /// </summary>
        private void tdh_Enter(object sender, EventArgs e)
        {
            tdh.TabStop = true;
            tydh.TabStop = false;
        }

        private void tydh_Enter(object sender, EventArgs e)
        {
            tdh.TabStop = false;
            tydh.TabStop = true;
        }

        private void bdh_Click(object sender, EventArgs e)
        {

            if (tdh.Text == "") { MessageBox.Show("单号不能为空!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information); tdh.Focus(); return; }
            // str(dh,10) turns the number into text so LIKE can match part of it. For example,
            // "12" finds 3120.
            tj = " and str(dh,10) like @cxz  ";
            cxz = "%" + tdh.Text.Trim() + "%";
            dgcx();
            tdh.Focus();


        }

        private void bcxall_Click(object sender, EventArgs e)
        {
            // A blank tj removes the extra filter, so only the date range and ddbh<>0 still apply.
            tj = "  ";
            dgcx();
            tydh.Focus();
        }

        private void dg1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            编辑ToolStripMenuItem_Click(null, null);
        }

        private void 查看调度发货单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null) return;
            string bh = dg1.CurrentRow.Cells["编号"].Value.ToString();

            db_class db = new db_class("select ddbh from tyd where bh=" + bh.ToString());
            // The ddbh read here must parse as an int. A value of 0 means the waybill has not been
            // dispatched.
            string ddbh = db.GetOneString("0");
            if (int.Parse(ddbh) == 0) {MessageBox.Show("此运单还没有进行调度发货!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information); return; }

            cx_ddb yd = new cx_ddb(ddbh);
            // Opened without blocking, sized against this.main.
            yd.AutoSetSize(this.main);
            if (yd.ok) yd.Show(); else yd.Close();

        }

        private void input_th2_KeyDown(object sender, KeyEventArgs e)
        {
            // Shows the key name, for example "<F5>", in txt1, which is hidden until the form is
            // double-clicked. That name is the text compared with the lf.set hotkey strings below.
            // KeyPreview is on, so these keys are seen even while a child control has focus.
            txt1.Text = "<" + e.KeyCode.ToString() + ">";
            if (e.KeyCode.ToString() == lf.set.提货_提货确认) { 提货ToolStripMenuItem_Click(null, null); }
            if (e.KeyCode.ToString() == lf.set.提货_提货取消) { 取消提货ToolStripMenuItem_Click(null, null); }
            if (e.KeyCode.ToString() == lf.set.提货_提付确认) { 提付ToolStripMenuItem_Click(null, null); }
            if (e.KeyCode.ToString() == lf.set.提货_提付取消) { 取消提付ToolStripMenuItem_Click(null, null); }
            if (e.KeyCode.ToString() == lf.set.提货_金额修改) { bedit_Click(null, null); }
        }

        private void dg1_Paint(object sender, PaintEventArgs e)
        {
            // Runs on every repaint of the grid. Rows with a pickup date turn yellow and all other
            // rows white.
            for (int i = 0; i < dg1.Rows.Count; i++)
            {
                string th = lf.dgcell_c(dg1["提货日期", i]);
                if (th.Trim() != "")
                    { dg1.Rows[i].DefaultCellStyle.BackColor = Color.Yellow; }
                else
                    { dg1.Rows[i].DefaultCellStyle.BackColor = Color.White; }
            }

        }

        private void 提货ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null) return;
            int bh = (int)dg1.CurrentRow.Cells["编号"].Value;
            // Stops if a pickup date already exists or if dth is before the document date.
            if (lf.dgcell_c(dg1.CurrentRow.Cells["提货日期"]) != "") {MessageBox.Show("此运单已为提货状态!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
            DateTime rq = DateTime.Parse(lf.dgcell_c(dg1.CurrentRow.Cells["日期"]));
            string fkfs = lf.dgcell_c(dg1.CurrentRow.Cells["付款方式"]);//付款方式

            if (dth.Value < rq)
            { MessageBox.Show("提货日期不能小于单据日期!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }

            db_class db =new db_class("update tyd set thrq='" + dth.Value.ToShortDateString() + "', thjzrq=@thjzrq where bh=" + bh.ToString());
            // For the 提付 payment type, pickup also records payment on the same date. Otherwise
            // thjzrq is set to 0.
            if (fkfs == "提付") { db.add("thjzrq", dth.Value.ToShortDateString()); }
            else { db.add("thjzrq",0); }

            // The update must affect exactly one row. If it does not, the grid is left unchanged.
            if (db.GetRunRowNum() != 1)
            {MessageBox.Show("写入提货数据错误!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }

            dg1.CurrentCell.OwningRow.Cells["提货日期"].Value = dth.Value.ToShortDateString();
            if (fkfs == "提付")
            { 
                dg1.CurrentCell.OwningRow.Cells["提付日期"].Value = dth.Value.ToShortDateString();
                // The actual collected amount defaults to the 提付 amount.
                dg1.CurrentCell.OwningRow.Cells["实际提付"].Value = lf.dgcell_c(dg1.CurrentRow.Cells["提付"]);
            }
          
            dg1.CurrentCell.Selected = false;
            if (lf.set.保存成功提示 == "开启")
            {
                MessageBox.Show("提货写入完成!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            if (tydh.TabStop) { tydh.Focus(); tydh.SelectAll(); }
            else { tdh.Focus(); }

        }

        private void 取消提货ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null) return;
            int bh = (int)dg1.CurrentRow.Cells["编号"].Value;
            if (lf.dgcell_c(dg1.CurrentRow.Cells["提货日期"]) == "") { MessageBox.Show("此运单为未提货状态!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }

            // Undoing pickup also clears the payment date, fhje and thbz, so a later payment has
            // to be entered again.
            db_class db = new db_class("update tyd set thrq=0,fhje=0,thbz='',thjzrq=0 where bh=" + bh.ToString());
            if (db.GetRunRowNum() != 1)
            { MessageBox.Show("写入提货数据错误!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }

            dg1.CurrentCell.OwningRow.Cells["提货日期"].Value = "";
            dg1.CurrentCell.OwningRow.Cells["实际提付"].Value = 0;
            dg1.CurrentCell.OwningRow.Cells["提付日期"].Value = "";

          
            

            MessageBox.Show("取消提货 写入完成!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
            if (tydh.TabStop) { tydh.Focus(); tydh.SelectAll(); }
            else { tdh.Focus(); }

        }

        private void 提付ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null) return;
            int bh = (int)dg1.CurrentRow.Cells["编号"].Value;
            // Payment requires no existing payment date, a pickup date, the 提付 payment type, and
            // dth not earlier than the pickup date.
            if (lf.dgcell_c(dg1.CurrentRow.Cells["提付日期"]) != "") { MessageBox.Show("此运单已为提付状态!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
            string th=lf.dgcell_c(dg1.CurrentRow.Cells["提货日期"]);//提货日期
            if (th == "") { MessageBox.Show("先进行提货,才能进行提付处理!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }

            string fkfs = lf.dgcell_c(dg1.CurrentRow.Cells["付款方式"]);//付款方式
            if (fkfs != "提付") { MessageBox.Show("不是提付类型单据,不需要提付处理!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }

            DateTime thrq = DateTime.Parse(lf.dgcell_c(dg1.CurrentRow.Cells["提货日期"]));//提货
       
            if (dth.Value < thrq)
            { MessageBox.Show("提付日期不能小于提货日期!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }

            //写入数据库
            db_class db = new db_class("update tyd set thjzrq='" + dth.Value.ToShortDateString() + "' where bh=" + bh.ToString());
            if (db.GetRunRowNum() != 1)
            { MessageBox.Show("写入提付数据错误!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }

            dg1.CurrentCell.OwningRow.Cells["提付日期"].Value=dth.Value.ToShortDateString();
            dg1.CurrentCell.Selected = false;

            if (lf.set.保存成功提示 == "开启")
            {
                MessageBox.Show("提付写入完成!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            if (tydh.TabStop) { tydh.Focus(); tydh.SelectAll(); }
            else { tdh.Focus(); }
        }

        private void 取消提付ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null) return;
            int bh = (int)dg1.CurrentRow.Cells["编号"].Value;

            if (lf.dgcell_c(dg1.CurrentRow.Cells["提付日期"]) == "") { MessageBox.Show("此运单为未提付状态!无法取消!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }

            // Only thjzrq is reset, so the pickup date stays in place.
            db_class db = new db_class("update tyd set thjzrq=0 where bh=" + bh.ToString());
            if (db.GetRunRowNum() != 1)
            {MessageBox.Show("写入提付数据错误!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
            dg1.CurrentCell.OwningRow.Cells["提付日期"].Value = "";
            MessageBox.Show("取消提付 写入完成!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);

        }

        private void bedit_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null) return;
            int bh = (int)dg1.CurrentRow.Cells["编号"].Value;
            // Uses the same checks as a plain pickup, but collects an amount and a note before
            // writing.
            if (lf.dgcell_c(dg1.CurrentRow.Cells["提货日期"]) != "") { MessageBox.Show("此运单已为提货状态!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
            DateTime rq = DateTime.Parse(lf.dgcell_c(dg1.CurrentRow.Cells["日期"]));
            string fkfs = lf.dgcell_c(dg1.CurrentRow.Cells["付款方式"]);//付款方式

            if (dth.Value < rq)
            { MessageBox.Show("提货日期不能小于单据日期!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }

            thedit = new input_thje();

            thedit.txt1.Text = rq.ToShortDateString() + "   " + lf.dgcell_c(dg1.CurrentRow.Cells["运单号"])
                + "   " + lf.dgcell_c(dg1.CurrentRow.Cells["货物名称"]);
            // For 提付, both boxes start at the 提付 amount, so fhje is 0 unless the user changes it.
            // For other types the amount box is disabled.
            if (fkfs == "提付")
            { thedit.ttf.Text = lf.dgcell_c(dg1.CurrentRow.Cells["提付"]); thedit.tje.Text = lf.dgcell_c(dg1.CurrentRow.Cells["提付"]); }
            else
            { thedit.tje.Enabled = false; thedit.tje.TabStop = false; }

            // The handler is attached to the new dialog instance created just above.
            thedit.byes.Click += new EventHandler(byes_Click);
            lf.edit = 0;
            thedit.ShowDialog();
            // lf.edit becomes 1 only through byes_Click, so closing the dialog any other way
            // writes nothing.
            if (lf.edit == 0) return;


            //写入数据库
            db_class db = new db_class("update tyd set thrq='" + dth.Value.ToShortDateString() + "', thjzrq=@thjzrq, fhje=@fhje,thbz=@thbz where bh=" + bh.ToString());
            db.add("thbz", thbz);
            db.add("fhje", fhje);
            if (fkfs == "提付") { db.add("thjzrq", dth.Value.ToShortDateString()); }
            else { db.add("thjzrq", 0); }

            if (db.GetRunRowNum() != 1)
            {MessageBox.Show("写入提货数据错误!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }

            dg1.CurrentCell.OwningRow.Cells["提货日期"].Value = dth.Value.ToShortDateString();
            if (fkfs == "提付")
            { 
                   dg1.CurrentCell.OwningRow.Cells["提付日期"].Value = dth.Value.ToShortDateString();
                   // Shows the amount entered in the dialog, not the original 提付 amount.
                   dg1.CurrentCell.OwningRow.Cells["实际提付"].Value = thje ;
            }
            dg1.CurrentCell.Selected = false;
            if (lf.set.保存成功提示 == "开启")
            {
                MessageBox.Show("提货写入完成!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            if (tydh.TabStop) { tydh.Focus(); tydh.SelectAll(); }
            else { tdh.Focus(); }
        }

        void byes_Click(object sender, EventArgs e)
        {
            // fhje is the entered amount minus the 提付 amount. For example, tje 120 and ttf 100
            // give fhje 20 and thje 120.
            fhje = thedit.tje.getvalue()-thedit.ttf.getvalue();
            thje = thedit.tje.getvalue();
            thbz = thedit.tbz.Text.Trim();
            lf.edit = 1;
        }

        private void input_th2_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Reveals the key-name box filled in by input_th2_KeyDown.
            txt1.Visible = true;
        }

 


    }
}
