/*
 * Modal password check: the confirm button compares the typed text with passold, and on a match
 * sets lf.edit to 1 and closes. On a mismatch it keeps the dialog open for another try.
 */
namespace caltalia {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class setztgl : myform {
        private IContainer components = null;
        private but butno;
        private but butyes;
        public string passold = "";
        private lab lab2;
        private txt toldpass;

        public setztgl() {
            this.InitializeComponent();
            // The flag starts at 0, so closing by cancel, Escape or the window box leaves it at 0.
            lf.edit = 0;
        }

        private void butno_Click(object sender, EventArgs e) {
            base.Close();
        }

        private void butyes_Click(object sender, EventArgs e) {
            string str = this.toldpass.Text;
            // Ordinal, case-sensitive comparison; with passold left at its empty default, an empty
            // entry matches.
            if (str != this.passold) {
                MessageBox.Show(" 密码错误,请重新录入!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.toldpass.Focus();
            } else {
                lf.edit = 1;
                base.Close();
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(setztgl));
            this.butno = new but();
            this.butyes = new but();
            this.toldpass = new txt();
            this.lab2 = new lab();
            base.SuspendLayout();
            this.butno.DialogResult = DialogResult.Cancel;
            this.butno.Font = new System.Drawing.Font("宋体", 11F, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.butno.Image = (Image) resources.GetObject("butno.Image");
            this.butno.ImageAlign = ContentAlignment.MiddleLeft;
            this.butno.Location = new Point(239, 0x42);
            this.butno.Margin = new Padding(2);
            this.butno.Name = "butno";
            this.butno.Size = new Size(0x45, 0x1d);
            this.butno.TabIndex = 0x1c;
            this.butno.Text = "放弃";
            this.butno.TextAlign = ContentAlignment.MiddleRight;
            this.butno.UseVisualStyleBackColor = true;
            this.butno.Click += new EventHandler(this.butno_Click);
            this.butyes.Font = new System.Drawing.Font("宋体", 11F, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.butyes.Image = (Image) resources.GetObject("butyes.Image");
            this.butyes.ImageAlign = ContentAlignment.MiddleLeft;
            this.butyes.Location = new Point(166, 0x42);
            this.butyes.Margin = new Padding(2);
            this.butyes.Name = "butyes";
            this.butyes.Size = new Size(0x45, 0x1d);
            this.butyes.TabIndex = 0x1b;
            this.butyes.Text = "确定";
            this.butyes.TextAlign = ContentAlignment.MiddleRight;
            this.butyes.UseVisualStyleBackColor = true;
            this.butyes.Click += new EventHandler(this.butyes_Click);
            this.toldpass.Font = new System.Drawing.Font("宋体", 11F, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.toldpass.Location = new Point(0xa9, 0x17);
            this.toldpass.MaxByteLength = 0;
            this.toldpass.Name = "toldpass";
            this.toldpass.PasswordChar = '*';
            this.toldpass.Size = new Size(0x8b, 0x18);
            this.toldpass.TabIndex = 0x1a;
            this.lab2.AutoSize = true;
            this.lab2.Font = new System.Drawing.Font("宋体", 11F, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.lab2.Location = new Point(0x15, 0x1a);
            this.lab2.Name = "lab2";
            this.lab2.Size = new Size(0x8e, 15);
            this.lab2.TabIndex = 0x19;
            this.lab2.Text = "请输入账套管理密码";
            base.AcceptButton = this.butyes;
            base.AutoScaleDimensions = new SizeF(6F, 12F);
            base.CancelButton = this.butno;
            base.ClientSize = new Size(0x151, 0x76);
            base.Controls.Add(this.butno);
            base.Controls.Add(this.butyes);
            base.Controls.Add(this.toldpass);
            base.Controls.Add(this.lab2);
            base.Name = "setztgl";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "密码确认";
            base.Load += new EventHandler(this.setztgl_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void setztgl_Load(object sender, EventArgs e) {
        }
    }
}
