/*
 * Collects the payment side of a sales invoice in a dialog. It shows the prior balance and the
 * invoice totals, takes cash, a discount (as an amount or a percentage), freight, other charges
 * and five free-text fields, and recomputes the balances on each change. The constructor prepares
 * the lookup boxes and fills the five dropdowns from recent invoices. The cash, discount, freight
 * and other-charges boxes all recalculate through getje. On confirm the entries are checked and
 * copied into the owning invoice form held in xsd, then lf.edit is set to 1 and the dialog closes
 * with OK.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace caltalia
{
    public partial class input_xssk : myform
    {
        /// <summary>
        /// The caller must assign this before the user confirms, because butyes_Click writes every
        /// result into it.
        /// </summary>
        public input_xsd xsd;//所有相关参数都要传回本页面，然后才能SAVE
        public input_xssk()
        {
            InitializeComponent();
            //要FAST才能SETVALUE
            fastjsr.start("筛选_员工表", 0, 120);
            fastzh.start("筛选_账户表", 0, 120);//必须放在SETVALUE的前面
            fastzh.SetValue(lf.set.默认现金账户);

            lqt1.Text = lf.set.销售单_自定义1;
            lqt2.Text = lf.set.销售单_自定义2;
            lqt3.Text = lf.set.销售单_自定义3;
            lqt4.Text = lf.set.销售单_自定义4;
            lqt5.Text = lf.set.销售单_自定义5;

            // Each dropdown offers the distinct values of its column from invoices dated within
            // the last 60 days, sorted, with group by removing duplicates. A failed query or null
            // view disposes the form and returns at once, which also skips the lf.edit reset at
            // the end.
            db_class db = new db_class("SELECT qt1 from xsd where DATEDIFF(day,rq,getdate())<60  group by qt1 order by 1");
            if(db.ok==false){Dispose();return;}
            System.Data.DataView r = db.GetDataView();
            if (r == null) { Dispose(); return; }
            for (int i = 0; i < r.Table.Rows.Count; i++)
            {
                tqt1.Items.Add(r.Table.Rows[i][0].ToString());
            }
            // The same command object is reused for each column, and only its text changes.
            db.cmd.CommandText = "SELECT qt2 from xsd  where DATEDIFF(day,rq,getdate())<60 group by qt2 order by 1";
            r = db.GetDataView();
            if (r == null) { Dispose(); return; }
            for (int i = 0; i < r.Table.Rows.Count; i++)
            {
                tqt2.Items.Add(r.Table.Rows[i][0].ToString());
            }
            db.cmd.CommandText = "SELECT qt3 from xsd  where DATEDIFF(day,rq,getdate())<60 group by qt3 order by 1";
            r = db.GetDataView();
            if (r == null) { Dispose(); return; }
            for (int i = 0; i < r.Table.Rows.Count; i++)
            {
                tqt3.Items.Add(r.Table.Rows[i][0].ToString());
            }
            db.cmd.CommandText = "SELECT qt4 from xsd  where DATEDIFF(day,rq,getdate())<60 group by qt4 order by 1";
            r = db.GetDataView();
            if (r == null) { Dispose(); return; }
            for (int i = 0; i < r.Table.Rows.Count; i++)
            {
                tqt4.Items.Add(r.Table.Rows[i][0].ToString());
            }
            db.cmd.CommandText = "SELECT qt5 from xsd  where DATEDIFF(day,rq,getdate())<60 group by qt5 order by 1";
            r = db.GetDataView();
            if (r == null) { Dispose(); return; }
            for (int i = 0; i < r.Table.Rows.Count; i++)
            {
                tqt5.Items.Add(r.Table.Rows[i][0].ToString());
            }
            lf.edit = 0;
        }
        private void input_xssk_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
            }
            // The shortcut setting is compared with the key's enum name, so a setting of "F5"
            // matches Keys.F5.
            if (e.KeyCode.ToString() == lf.set.快捷键_保存)//保存 settings.快捷键_保存
            {
                butyes.PerformClick();
            }
        }
        private void butno_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void input_xssk_Activated(object sender, EventArgs e)
        {
            // This runs on every activation, not only the first, so returning to the dialog always
            // puts the caret back in the cash box.
            txj.Focus();
        }

        private void input_xssk_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Example: old debt 100, goods 500, freight 20, other 10 gives a receivable of 530. Cash
        /// 400 and discount 30 then leave 100 owed on this invoice and a running debt of 200. The
        /// running total reads the owed amount back from the text just written.
        /// </summary>
        public void getje()
        {
            decimal a, b, c,d;
            a = tjeold.getvalue();

            c = tyf.getvalue();
            d = tqt.getvalue();
            b = thwje.getvalue()+c+d;
            tjesum.Text = b.ToString();

            decimal j, z;
            j = txj.getvalue();
            z = tzr.getvalue();

            tgz.Text = (b - j - z).ToString();
            tjeall.Text = (a + tgz.getvalue()).ToString();
        }

        private void txj_TextChanged(object sender, EventArgs e)
        {
            getje();
        }

        private void tzr_TextChanged(object sender, EventArgs e)
        {
            getje();
        }

        private void butyes_Click(object sender, EventArgs e)
        {
            // The checks run in this order: a negative balance, then an underpayment prompt, then
            // negative cash, then a discount above the receivable, then a missing account.
            if (tgz.getvalue() < 0)
            {
                MessageBox.Show("本次欠款不能小于零,如果是收以前的款,请使用收款单功能!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txj.Focus(); return;
            }
            // The prompt appears only when some cash was entered and defaults to No. With zero
            // cash, the whole amount becomes debt without asking.
            if (tgz.getvalue() > 0 && txj.getvalue() > 0)
            {
                if (MessageBox.Show("收现金  小于  本单应收,还有 " + tgz.Text + " 未收款,请选择相应操作:\n\n<是> 把未收款计入欠款  <否> 重新录入现金或折让", lf.ts, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) { txj.Focus(); return; }
            }
            if(txj.getvalue()<0)
            {
                MessageBox.Show("现金不能为负数!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txj.Focus(); return;
            }
            if (tzr.getvalue() > tjesum.getvalue())
            {
                MessageBox.Show("折让不能大于应收金额!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txj.Focus(); return;
            }
            if (txj.getvalue() > 0 && fastzh.bh == 0)
            {
                MessageBox.Show("收款账户不能为空!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                fastzh.Focus(); return;
            }
            xsd.xjis = txj.getvalue();
            xsd.zris = tzr.getvalue();
            xsd.zrl = nzr.Value;
            xsd.yfje = tyf.getvalue(); 
            xsd.qtje = tqt.getvalue();
            xsd.qt1 = tqt1.Text.Trim();
            xsd.qt2 = tqt2.Text.Trim();
            xsd.qt3 = tqt3.Text.Trim();
            xsd.qt4 = tqt4.Text.Trim();
            xsd.qt5 = tqt5.Text.Trim();
            xsd.skris = fastjsr.bh;
            // An account is recorded only when cash is non-zero, so the preselected default
            // account is dropped for a sale with no cash.
            if (txj.getvalue() != 0)
            {
                xsd.zhis = fastzh.bh;
            }
            else
            {
                xsd.zhis = 0;
            }
            // This stores the receivable including freight and other charges, not only the goods
            // amount.
            xsd.jesumold = tjesum.getvalue();

            // lf.edit is reset to 0 in the constructor and set to 1 only here, so the invoice can
            // tell a confirm from Escape or cancel, which end the form without it (it stays to be shown again).
            lf.edit = 1;
            DialogResult = DialogResult.OK;
        }

        private void tyf_TextChanged(object sender, EventArgs e)
        {
            getje();
        }

        private void tqt_TextChanged(object sender, EventArgs e)
        {
            getje();
        }
        public void nzr_ValueChanged(object sender, EventArgs e)
        {
            if (nzr.Value > 0)
            {
                // Percentage discount is taken from the current receivable and written into the
                // discount box, which fires its TextChanged and recalculates. The box is then
                // locked; setting the percentage back to zero unlocks it and clears the
                // amount.
                tzr.Text = (tjesum.getvalue() * nzr.Value / 100).ToString("F2");
                tzr.Enabled = false;
            }
            else if (!tzr.Enabled)
            {
                tzr.Text = "0";
                tzr.Enabled = true;
            }
        }
    }
}
