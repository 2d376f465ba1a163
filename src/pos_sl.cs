/*
 * Edits the current row of a caller-supplied grid in a dialog. Load copies the row's name, retail
 * price, quantity and unit price into text boxes. The user changes quantity, unit price or
 * discount percent, and confirming writes quantity and unit price back. The unit-price and
 * discount handlers keep each other in step, sharing the zkis flag so they do not trigger each
 * other endlessly. Amount is recomputed after each change.
 */
using System;

namespace caltalia {
    public class pos_sl : myform {
        public System.Windows.Forms.DataGridView dg1;
        private System.ComponentModel.IContainer components;
        private lab lab1;
        private txt tmc;
        private lab lab2;
        private txtn tsl;
        private txtn tlsj;
        private lab lab3;
        private lab lab4;
        private lab lab5;
        private txtn tje;
        private lab lab6;
        private but butno;
        private but butyes;
        public txtn tdj;
        public txtn tzk;
        /// <summary>
        /// Stays false while one of tdj_TextChanged or tzk_TextChanged is writing the other box, so
        /// the other handler returns at once.
        /// </summary>
        bool zkis = true;

        public pos_sl() {
            InitializeComponent();
            // Replaces the designer's tsl.dnn of 2 with the configured setting; int.Parse throws
            // if that setting is not an integer.
            tsl.dnn = int.Parse(lf.@set.数量小数位限制);
        }

        private void pos_sl_Load(object sender, EventArgs e) {
            // dg1 must be assigned and have a current row before the form loads, or CurrentRow is
            // null here.
            this.tmc.Text = lf.dgcell_c(dg1.CurrentRow.Cells["品名"]);
            this.tlsj.Text = lf.dgcell_c(dg1.CurrentRow.Cells["零售价"]);
            this.tsl.Text = lf.dgcell_c(dg1.CurrentRow.Cells["数量"]);
            // Setting tdj.Text fires tdj_TextChanged, which fills the discount, e.g. 8 / 10 * 100
            // gives "80".
            this.tdj.Text = lf.dgcell_c(dg1.CurrentRow.Cells["单价"]);
            getje();

            return;
        }

        private void getje() {
            // Amount is quantity times unit price to two decimals, e.g. 3 × 2.5 gives "7.50".
            tje.Text = (tsl.getvalue() * tdj.getvalue()).ToString("F2");
        }

        private void butno_Click(object sender, EventArgs e) {
            this.Close();
            return;
        }

        private void butyes_Click(object sender, EventArgs e) {
            if (tdj.getvalue() < 0) {
                System.Windows.Forms.MessageBox.Show("单价不能小于零!", lf.ts, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                tdj.Focus();
                return;
            }
            if (tsl.getvalue() > 5000) {
                System.Windows.Forms.MessageBox.Show("数量过大!", lf.ts, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                tsl.Focus();
                return;
            }
            // Runs only when the operator limit is positive; e.g. with a limit of 90, a discount
            // of 85 is rejected.
            if ( lf.czyzk > 0 && tzk.getvalue() < lf.czyzk) {
                System.Windows.Forms.MessageBox.Show("当前操作员前台折扣被限制为 " + lf.czyzk + " ,请更改折扣或单价!", lf.ts, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                tzk.Focus();
                return;
            }
            // Stores the box text rather than the parsed numbers.
            dg1.CurrentRow.Cells["数量"].Value = tsl.Text;
            dg1.CurrentRow.Cells["单价"].Value = tdj.Text;
            this.Close();
            return;
        }

        private void tsl_TextChanged(object sender, EventArgs e) {
            getje();
        }

        private void tdj_TextChanged(object sender, EventArgs e) {
            if (zkis == false) { return; }
            zkis = false;
            getje();
            if (tlsj.getvalue() > 0) {
                // F0 rounds to a whole percent; a retail price of zero or less clears the discount
                // instead of dividing.
                tzk.Text = (tdj.getvalue() / tlsj.getvalue() * 100).ToString("F0");
            } else {
                tzk.Text = "";
            }
            zkis = true;
        }

        private void tzk_TextChanged(object sender, EventArgs e) {
            if (zkis == false) { return; }
            zkis = false;
            // E.g. 10 × 85 / 100 gives 8.5 at the configured decimals. The tdj handler returns
            // early because zkis is false, so getje is called here.
            this.tdj.Text = (tlsj.getvalue() * tzk.getvalue() / 100).ToString("F" + lf.@set.折扣价格小数位);
            getje();
            zkis = true;
        }

        private void pos_sl_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            // KeyPreview lets the form see these keys first; they restore the tab stops that the
            // designer turned off.
            if ( e.KeyCode == System.Windows.Forms.Keys.Enter || e.KeyCode == System.Windows.Forms.Keys.Tab ) {
                tsl.TabStop = true;
                tdj.TabStop = true;
                tzk.TabStop = true;
                butyes.TabStop = true;
            }
            // F12 and F9 both confirm through the same checks as the button.
            if (e.KeyCode == System.Windows.Forms.Keys.F12) {
                butyes_Click(null, null);
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F9) {
                butyes_Click(null, null);
            }
        }

        private void pos_sl_Shown(object sender, EventArgs e) {
            // The configured field gets focus only if it is enabled.
            if (lf.@set.前台修改光标定位 == "折扣" && tzk.Enabled == true) { tzk.Focus(); }
            if (lf.@set.前台修改光标定位 == "单价" && tdj.Enabled == true) { tdj.Focus(); }
            if (lf.@set.前台修改光标定位 == "数量" && tsl.Enabled == true) { tsl.Focus(); }
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Components are released only on an explicit Dispose, not from the finalizer.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(pos_sl));
            this.lab1 = new caltalia.lab();
            this.tmc = new caltalia.txt();
            this.lab2 = new caltalia.lab();
            this.tsl = new caltalia.txtn();
            this.tlsj = new caltalia.txtn();
            this.lab3 = new caltalia.lab();
            this.tdj = new caltalia.txtn();
            this.lab4 = new caltalia.lab();
            this.tzk = new caltalia.txtn();
            this.lab5 = new caltalia.lab();
            this.tje = new caltalia.txtn();
            this.lab6 = new caltalia.lab();
            this.butno = new caltalia.but();
            this.butyes = new caltalia.but();
            this.SuspendLayout();
            // 
            // lab1
            // 
            this.lab1.AutoSize = true;
            this.lab1.Font = new System.Drawing.Font("宋体", 20F);
            this.lab1.Location = new System.Drawing.Point(12, 14);
            this.lab1.Name = "lab1";
            this.lab1.Size = new System.Drawing.Size(66, 27);
            this.lab1.TabIndex = 0;
            this.lab1.Text = "商品";
            // 
            // tmc
            // 
            this.tmc.Font = new System.Drawing.Font("宋体", 18F);
            this.tmc.Location = new System.Drawing.Point(84, 13);
            this.tmc.MaxByteLength = 0;
            this.tmc.Name = "tmc";
            this.tmc.ReadOnly = true;
            this.tmc.Size = new System.Drawing.Size(416, 35);
            this.tmc.TabIndex = 1;
            this.tmc.TabStop = false;
            // 
            // lab2
            // 
            this.lab2.AutoSize = true;
            this.lab2.Font = new System.Drawing.Font("宋体", 20F);
            this.lab2.Location = new System.Drawing.Point(12, 70);
            this.lab2.Name = "lab2";
            this.lab2.Size = new System.Drawing.Size(66, 27);
            this.lab2.TabIndex = 2;
            this.lab2.Text = "数量";
            // 
            // tsl
            // 
            this.tsl.dnn = 2;
            this.tsl.Font = new System.Drawing.Font("宋体", 18F);
            this.tsl.Location = new System.Drawing.Point(84, 69);
            this.tsl.Name = "tsl";
            this.tsl.Size = new System.Drawing.Size(147, 35);
            this.tsl.TabIndex = 0;
            this.tsl.TabStop = false;
            this.tsl.tnn = 7;
            this.tsl.TextChanged += new System.EventHandler(this.tsl_TextChanged);
            // 
            // tlsj
            // 
            this.tlsj.Font = new System.Drawing.Font("宋体", 18F);
            this.tlsj.Location = new System.Drawing.Point(353, 69);
            this.tlsj.Name = "tlsj";
            this.tlsj.ReadOnly = true;
            this.tlsj.Size = new System.Drawing.Size(147, 35);
            this.tlsj.TabIndex = 5;
            this.tlsj.TabStop = false;
            // 
            // lab3
            // 
            this.lab3.AutoSize = true;
            this.lab3.Font = new System.Drawing.Font("宋体", 20F);
            this.lab3.Location = new System.Drawing.Point(251, 70);
            this.lab3.Name = "lab3";
            this.lab3.Size = new System.Drawing.Size(66, 27);
            this.lab3.TabIndex = 4;
            this.lab3.Text = "原价";
            // 
            // tdj
            // 
            this.tdj.dnn = 3;
            this.tdj.Font = new System.Drawing.Font("宋体", 18F);
            this.tdj.Location = new System.Drawing.Point(353, 123);
            this.tdj.Name = "tdj";
            this.tdj.Size = new System.Drawing.Size(147, 35);
            this.tdj.TabIndex = 2;
            this.tdj.TabStop = false;
            this.tdj.tnn = 8;
            this.tdj.TextChanged += new System.EventHandler(this.tdj_TextChanged);
            // 
            // lab4
            // 
            this.lab4.AutoSize = true;
            this.lab4.Font = new System.Drawing.Font("宋体", 20F);
            this.lab4.Location = new System.Drawing.Point(251, 124);
            this.lab4.Name = "lab4";
            this.lab4.Size = new System.Drawing.Size(66, 27);
            this.lab4.TabIndex = 8;
            this.lab4.Text = "单价";
            // 
            // tzk
            // 
            this.tzk.Font = new System.Drawing.Font("宋体", 18F);
            this.tzk.Location = new System.Drawing.Point(84, 123);
            this.tzk.Name = "tzk";
            this.tzk.Size = new System.Drawing.Size(147, 35);
            this.tzk.TabIndex = 1;
            this.tzk.TabStop = false;
            this.tzk.tnn = 3;
            this.tzk.TextChanged += new System.EventHandler(this.tzk_TextChanged);
            // 
            // lab5
            // 
            this.lab5.AutoSize = true;
            this.lab5.Font = new System.Drawing.Font("宋体", 20F);
            this.lab5.Location = new System.Drawing.Point(12, 124);
            this.lab5.Name = "lab5";
            this.lab5.Size = new System.Drawing.Size(66, 27);
            this.lab5.TabIndex = 6;
            this.lab5.Text = "折扣";
            // 
            // tje
            // 
            this.tje.Font = new System.Drawing.Font("宋体", 18F);
            this.tje.Location = new System.Drawing.Point(84, 180);
            this.tje.Name = "tje";
            this.tje.ReadOnly = true;
            this.tje.Size = new System.Drawing.Size(147, 35);
            this.tje.TabIndex = 11;
            this.tje.TabStop = false;
            // 
            // lab6
            // 
            this.lab6.AutoSize = true;
            this.lab6.Font = new System.Drawing.Font("宋体", 20F);
            this.lab6.Location = new System.Drawing.Point(12, 181);
            this.lab6.Name = "lab6";
            this.lab6.Size = new System.Drawing.Size(66, 27);
            this.lab6.TabIndex = 10;
            this.lab6.Text = "金额";
            // 
            // butno
            // 
            this.butno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butno.Font = new System.Drawing.Font("宋体", 12F);
            this.butno.Image = ((System.Drawing.Image)(resources.GetObject("butno.Image")));
            this.butno.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butno.Location = new System.Drawing.Point(427, 181);
            this.butno.Margin = new System.Windows.Forms.Padding(2);
            this.butno.Name = "butno";
            this.butno.Size = new System.Drawing.Size(73, 35);
            this.butno.TabIndex = 20;
            this.butno.TabStop = false;
            this.butno.Text = "放弃";
            this.butno.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butno.UseVisualStyleBackColor = true;
            this.butno.Click += new System.EventHandler(this.butno_Click);
            // 
            // butyes
            // 
            this.butyes.Font = new System.Drawing.Font("宋体", 12F);
            this.butyes.Image = ((System.Drawing.Image)(resources.GetObject("butyes.Image")));
            this.butyes.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butyes.Location = new System.Drawing.Point(353, 181);
            this.butyes.Margin = new System.Windows.Forms.Padding(2);
            this.butyes.Name = "butyes";
            this.butyes.Size = new System.Drawing.Size(73, 35);
            this.butyes.TabIndex = 19;
            this.butyes.TabStop = false;
            this.butyes.Text = "确定";
            this.butyes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butyes.UseVisualStyleBackColor = true;
            this.butyes.Click += new System.EventHandler(this.butyes_Click);
            // 
            // pos_sl
            // 
            this.AcceptButton = this.butyes;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.CancelButton = this.butno;
            this.ClientSize = new System.Drawing.Size(518, 237);
            this.Controls.Add(this.butno);
            this.Controls.Add(this.butyes);
            this.Controls.Add(this.tje);
            this.Controls.Add(this.lab6);
            this.Controls.Add(this.tdj);
            this.Controls.Add(this.lab4);
            this.Controls.Add(this.tzk);
            this.Controls.Add(this.lab5);
            this.Controls.Add(this.tlsj);
            this.Controls.Add(this.lab3);
            this.Controls.Add(this.tsl);
            this.Controls.Add(this.lab2);
            this.Controls.Add(this.tmc);
            this.Controls.Add(this.lab1);
            this.KeyPreview = true;
            this.Name = "pos_sl";
            this.Text = "商品信息";
            this.Load += new System.EventHandler(this.pos_sl_Load);
            this.Shown += new System.EventHandler(this.pos_sl_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.pos_sl_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
