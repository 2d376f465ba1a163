/*
 * Dialog that adds an entered quantity to a shown one and returns the sum through shared lf state.
 * Each edit of tsladd rewrites tslall as tsl plus tsladd. Confirming checks only tsladd, then
 * stores the sum in lf.temp and sets lf.edit to 1; closing any other way leaves lf.edit at the 0
 * set in Load.
 */
using System;
using System.Windows.Forms;

namespace caltalia
{
    /// <summary>
    /// 数量累加
    /// </summary>
    public partial class pos_sl_add : myform
    {
        /// <summary>
        /// 数量累加
        /// </summary>
        public pos_sl_add()
        {
            InitializeComponent();

            tsladd.dnn = int.Parse(lf.set.数量小数位限制);
        }

        private void pos_sl_add_Load(object sender, EventArgs e)
        {
            // Reset here so that closing without confirming leaves lf.edit at 0.
            lf.edit = 0;
        }



        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        private void butno_Click(object sender, EventArgs e)
        {
            this.Close();
        }



        /// <summary>
        /// 确定
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        private void butyes_Click(object sender, EventArgs e)
        {
            // Only the added amount is limited, so tsl 900 plus tsladd 500 passes and returns
            // 1400.
            if (tsladd.getvalue() > 1000)
            {
                MessageBox.Show("数量过大!", lf.ts,
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.tsladd.Focus();
                return;
            }

            lf.temp = tslall.getvalue().ToString();
            lf.edit = 1;
            this.Close();
        }



        private void tsl_TextChanged(object sender, EventArgs e)
        {

        }

        private void pos_sl_add_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F9 || e.KeyCode == Keys.F12)
            {
                // Null arguments are harmless because butyes_Click never reads sender or e.
                this.butyes_Click(null, null);
            }
        }

        private void tsladd_TextChanged(object sender, EventArgs e)
        {
            this.tslall.Text = (this.tsl.getvalue() + this.tsladd.getvalue()).ToString();
        }
    }
}
