/*
 * Runs the checkout payment dialog. It shows the sale total in tje and lets the cashier pay by
 * cash, card, points or shopping card, and each method handler enables the matching inputs. Edits
 * to txj and tjf recompute the change in tzb. On confirm, butyes_Click checks the amounts and
 * copies them into the xspos object, and lf.edit carries the chosen print format out. The static
 * lf fields are shared with the pos_gwk dialog. tje must hold the total before the form loads, and
 * xspos must be assigned before confirming or picking the shopping card, because both write to it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data.OleDb;
using System.Data.Odbc;


namespace caltalia
{
    public partial class pos_sk : myform
    {
        /// <summary>
        /// Receives the payment results on confirm, and the shopping-card choice when that method
        /// is picked.
        /// </summary>
        public pos_xs xspos;

        public pos_sk()
        {
            InitializeComponent();
            // Cleared so that rgwk_CheckedChanged does not take a value left from an earlier use
            // as a card balance.
            lf.temp = "";
            lf.temp2 = "";
            // Only the values "1" to "5" preselect a print option; any other setting leaves all
            // five unchecked.
            if (lf.set.前台默认打印格式 == "1") r1.Checked = true;
            if (lf.set.前台默认打印格式 == "2") r2.Checked = true;
            if (lf.set.前台默认打印格式 == "3") r3.Checked = true;
            if (lf.set.前台默认打印格式 == "4") r4.Checked = true;
            if (lf.set.前台默认打印格式 == "5") r5.Checked = true;
            fastzh.start("筛选_账户表", 0, 120);

        }

        private void butno_Click(object sender, EventArgs e)
        {
            Close();

        }

        private void txj_TextChanged(object sender, EventArgs e)
        {
            // Shared by the TextChanged events of txj and tjf. The change is cash received minus
            // total plus the exchanged amount, to one decimal. For example, total 87.5, cash 100
            // and nothing exchanged gives 12.5.
            tzb.Text = (txj.getvalue() - tje.getvalue() + tjf.getvalue()).ToString("F1");

        }

        /// <summary>
        /// Checks run in order, and the first failure shows a message, moves focus and returns
        /// without closing, so nothing reaches xspos.
        /// </summary>
        private void butyes_Click(object sender, EventArgs e)
        {

            // Change above 100 is refused outright.
            if (tzb.getvalue() > 100)
            {
                MessageBox.Show("找补金额不应该大于100!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                txj.Focus();
                return;

            }
            // The exchanged amount may not exceed the total; it is reset to the total before the
            // user retries.
            if (tjf.getvalue() > tje.getvalue())
            {
                MessageBox.Show("兑换或者刷卡金额不能大于单据金额!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                tjf.Text = tje.Text;
                tjf.Focus();
                return;
            }

            // Card payment needs an account number of 2 or more, because 1 is the account used for
            // all other methods.
            if (fastzh.bh < 2 && ryh.Checked == true)
            {
                MessageBox.Show("找不到对应账户! 请打开 系统设置-前台设置-默认刷卡账户 ,设置成已有账户编号.", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                fastzh.Focus();
                return;
            }

            // When points requested exceed those available, the amount is clipped to what is
            // available and cash is reset to 0, leaving the shortfall to collect.
            if (rjf.Checked == true && tjf.getvalue() > tjfall.getvalue())
            {
                MessageBox.Show("没有足够可用积分,请补收现金: " + (tje.getvalue() - tjfall.getvalue()).ToString(), lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);

                tjf.Text = tjfall.Text;
                txj.Text = "0";
                txj.Focus();

                return;
            }

            if (rgwk.Checked == true && tjf.getvalue() > tjfall.getvalue())
            {
                MessageBox.Show("购物卡没有足够的余额,请补收现金: " + (tje.getvalue() - tjfall.getvalue()).ToString(), lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                tjf.Text = tjfall.Text;
                txj.Text = "0";
                txj.Focus();
                return;
            }
            // Cash alone tolerates up to 1 short, while the points and card branches below require
            // at least 0. For example, total 50.5 with cash 50 gives -0.5 and passes. A non-null
            // Tag skips these shortfall checks.
            if (tzb.getvalue() < -1 && this.Tag == null && rxj.Checked == true)
            {
                MessageBox.Show("收到现金不足! 还差 " + (tje.getvalue() - txj.getvalue()).ToString() + " 元!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                txj.Focus();

                return;


            }
            if (tzb.getvalue() < 0 && this.Tag == null && rjf.Checked == true)
            {
                MessageBox.Show("收到现金不足,还差 " + (tje.getvalue() - txj.getvalue() - tjf.getvalue()).ToString(), lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                txj.Focus();
                return;

            }
            if (tzb.getvalue() < 0 && this.Tag == null && rgwk.Checked == true)
            {
                MessageBox.Show("收到现金不足,还差 " + (tje.getvalue() - txj.getvalue() - tjf.getvalue()).ToString(), lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                txj.Focus();
                return;

            }

            // skok gets the raw text; the fields below get parsed numbers.
            xspos.skok = txj.Text;
            if (ryh.Checked == true)
            {
                xspos.zhis = fastzh.bh;
            }
            else
            {
                xspos.zhis = 1;
            }

            // gwkis is set only by rgwk_CheckedChanged, so any other method clears it here.
            if (!rgwk.Checked)
            {
                xspos.gwkis = 0;
            }
            xspos._jf = tjf.getvalue();
            xspos._sd = txj.getvalue();
            xspos._zb = tzb.getvalue();
            xspos._db = rdb.Checked;
            xspos._tj = rtj.Checked;


            // Stores the print choice 1 to 5 in lf.edit. If no option is checked, it keeps the 0
            // set in Load.
            if (r1.Checked == true)
                lf.edit = 1;
            if (r2.Checked == true)
                lf.edit = 2;
            if (r3.Checked == true)
                lf.edit = 3;
            if (r4.Checked == true)
                lf.edit = 4;
            if (r5.Checked == true)
                lf.edit = 5;
            Close();
        }

        /// <summary>
        /// KeyPreview routes these keys here whichever control has focus. F1 cycles r1 through r5
        /// and back to r1, and does nothing if none is checked.
        /// </summary>
        private void pos_sk_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                if (r1.Checked == true) r2.Checked = true;
                else if (r2.Checked == true) r3.Checked = true;
                else if (r3.Checked == true) r4.Checked = true;
                else if (r4.Checked == true) r5.Checked = true;
                else if (r5.Checked == true) r1.Checked = true;


            }

            if (e.KeyCode == Keys.P) r2.Checked = true;
            if (e.KeyCode == Keys.N) r1.Checked = true;
            // T and D toggle, while the other letters only select.
            if (e.KeyCode == Keys.T) rtj.Checked = !rtj.Checked;
            if (e.KeyCode == Keys.D) rdb.Checked = !rdb.Checked;
            if (e.KeyCode == Keys.X) rxj.Checked = true;
            if (e.KeyCode == Keys.S) ryh.Checked = true;
            // J and K are ignored once their options are disabled.
            if (e.KeyCode == Keys.J && rjf.Enabled) rjf.Checked = true;
            if (e.KeyCode == Keys.K && rgwk.Enabled) rgwk.Checked = true;

        }

        private void pos_sk_FormClosed(object sender, FormClosedEventArgs e)
        {

        }

        private void pos_sk_Load(object sender, EventArgs e)
        {
            // Reset so that a print format is reported only after a confirm.
            lf.edit = 0;
            // Called directly because rxj starts checked, so its CheckedChanged does not fire on
            // load.
            rxj_CheckedChanged(null, null);
            // With a total of zero or less, only confirming is left to the user.
            if (tje.getvalue() <= 0)
            {
                ryh.Enabled = false;
                rjf.Enabled = false;
                rgwk.Enabled = false;
                txj.Enabled = false;

                butyes.Focus();
            }

        }

        private void fastzh_Leave(object sender, EventArgs e)
        {
            // Leaving the account picker with no choice falls back to account 1.
            if (fastzh.bh == 0) fastzh.SetValue(1);
        }

        /// <summary>
        /// Each method handler returns at once when its button is unchecked, then styles its own
        /// button bold blue and the others plain black.
        /// </summary>
        private void rxj_CheckedChanged(object sender, EventArgs e)
        {
            if (rxj.Checked == false) return;
            fastzh.clear();
            tjf.Clear();
            // Account 1 is the one recorded for non-card payments.
            fastzh.SetValue(1);
            fastzh.Enabled = false;
            tjf.Enabled = false;
            txj.Enabled = true;
            txj.Focus();
            tjf.Text = "";

            rxj.ForeColor = Color.Blue;
            ryh.ForeColor = Color.Black;
            rjf.ForeColor = Color.Black;
            rgwk.ForeColor = Color.Black;

            rxj.Font = new Font("宋体", 12, FontStyle.Bold);
            ryh.Font = new Font("宋体", 12);
            rjf.Font = new Font("宋体", 12);
            rgwk.Font = new Font("宋体", 12);

        }

        private void ryh_CheckedChanged(object sender, EventArgs e)
        {
            if (ryh.Checked == false) return;

            fastzh.Enabled = true;
            fastzh.SetValue(int.Parse(lf.set.默认刷卡账户));
            tjf.Clear();
            tjf.Enabled = false;
            txj.Enabled = false;
            // Card pays the whole total, so cash is set equal to it and the change comes to 0.
            txj.Text = tje.Text;
            tjf.Text = "";

            ryh.ForeColor = Color.Blue;
            rxj.ForeColor = Color.Black;
            rjf.ForeColor = Color.Black;
            rgwk.ForeColor = Color.Black;

            ryh.Font = new Font("宋体", 12, FontStyle.Bold);
            rxj.Font = new Font("宋体", 12);
            rjf.Font = new Font("宋体", 12);
            rgwk.Font = new Font("宋体", 12);
            butyes.Focus();
        }

        private void rjf_CheckedChanged(object sender, EventArgs e)
        {
            if (rjf.Checked == true)
            {
                // With no points available, the handler falls back to cash.
                if (tjfall.getvalue() == 0)
                {
                    MessageBox.Show("没有可用积分,请选择其他付款方式! 或按 F7 录入会员卡!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    rxj.Checked = true;
                    return;
                }
                fastzh.SetValue(1);
                fastzh.Enabled = false;
                tjf.Enabled = true;
                txj.Enabled = true;
                txj.Text = "0";
                // Prefills the smaller of the total and the available points. For example, total
                // 80 with 50 points gives tjf 50 and txj 0, so tzb is -30, and confirm blocks
                // until 30 in cash is entered.
                if (tje.getvalue() <= tjfall.getvalue())
                {
                    tjf.Text = tje.Text;
                }
                else
                {
                    tjf.Text = tjfall.Text;
                }
                tjf.Focus();


                rjf.ForeColor = Color.Blue;
                rxj.ForeColor = Color.Black;
                ryh.ForeColor = Color.Black;
                rgwk.ForeColor = Color.Black;

                rjf.Font = new Font("宋体", 12, FontStyle.Bold);
                rxj.Font = new Font("宋体", 12);
                ryh.Font = new Font("宋体", 12);
                rgwk.Font = new Font("宋体", 12);
                lab3.Text = "兑换金额:";
                lab7.Text = "可兑换金额:";
                // Points and shopping card exclude each other for the rest of the session.
                rgwk.Enabled = false;

            }

        }

        private void tjf_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void pos_sk_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void txj_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the cash box confirms through the same checks as the button.
            if (e.KeyCode == Keys.Enter)
            {
                butyes.PerformClick();
            }
        }

        private void groupBox2_Enter(object sender, EventArgs e)
        {

        }

        private void rgwk_CheckedChanged(object sender, EventArgs e)
        {
            if (rgwk.Checked == false) return;
            tjf.Clear();
            tjfall.Clear();
            tjf.Enabled = false;
            // The modal pos_gwk dialog returns its results through lf.edit, copied to xspos.gwkis,
            // and lf.temp, used as the card balance.
            pos_gwk xspg = new pos_gwk();
            xspg.ShowDialog();
            // The method proceeds if either value is positive; otherwise it reverts to cash and
            // clears gwkis.
            if (lf.edit > 0 || lf.StringToDecimal(lf.temp) > 0)
            {
                tjfall.Text = lf.temp;
                tjf.Enabled = true;
                txj.Enabled = true;
                txj.Text = "0";
                xspos.gwkis = lf.edit;
                if (tje.getvalue() <= tjfall.getvalue())
                {
                    tjf.Text = tje.Text;
                }
                else
                {
                    tjf.Text = tjfall.Text;
                }
                tjf.Focus();


                rgwk.ForeColor = Color.Blue;
                rxj.ForeColor = Color.Black;
                ryh.ForeColor = Color.Black;
                rjf.ForeColor = Color.Black;

                rgwk.Font = new Font("宋体", 12, FontStyle.Bold);
                rxj.Font = new Font("宋体", 12);
                ryh.Font = new Font("宋体", 12);
                rjf.Font = new Font("宋体", 12);
                lab3.Text = "刷卡金额:";
                lab7.Text = "购物卡余额:";
                rjf.Enabled = false;

            }
            else
            {
                rxj.Checked = true;
                xspos.gwkis = 0;
            }

        }



    }
}
