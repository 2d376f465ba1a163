/*
 * Small dialog with a text box, a label and a checkbox that starts checked. Its controls and zx1_n
 * are public, so a caller can set them beforehand or read them after the dialog closes.
 */
namespace caltalia
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class change_yd : myform
    {
        private IContainer components;
        private but butno;
        public but butyes;
        public CheckBox ch1;
        public txt tzx1;
        public lab l1;
        public int zx1_n;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(change_yd));
            this.tzx1 = new txt();
            this.l1 = new lab();
            this.butno = new but();
            this.butyes = new but();
            this.ch1 = new CheckBox();
            base.SuspendLayout();
            this.tzx1.Font = new Font("宋体", 11f);
            this.tzx1.Location = new Point(0x59, 0x17);
            this.tzx1.MaxByteLength = 0;
            this.tzx1.Name = "tzx1";
            this.tzx1.Size = new Size(0xde, 0x18);
            this.tzx1.TabIndex = 0;
            this.l1.AutoSize = true;
            this.l1.Font = new Font("宋体", 12f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.l1.Location = new Point(0x16, 0x1a);
            this.l1.Name = "l1";
            this.l1.Size = new Size(0x2a, 0x10);
            this.l1.TabIndex = 0x4d;
            this.l1.Text = "接货";
            this.butno.DialogResult = DialogResult.Cancel;
            this.butno.Font = new Font("宋体", 11f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.butno.Image = resources.GetObject("butno.Image") as Image;
            this.butno.ImageAlign = ContentAlignment.MiddleLeft;
            this.butno.Location = new Point(0xf2, 0x3f);
            this.butno.Margin = new Padding(2);
            this.butno.Name = "butno";
            this.butno.Size = new Size(0x45, 0x1d);
            this.butno.TabIndex = 5;
            this.butno.Text = "放弃";
            this.butno.TextAlign = ContentAlignment.MiddleRight;
            this.butno.UseVisualStyleBackColor = true;
            this.butno.Click += new EventHandler(this.butno_Click);
            this.butyes.Font = new Font("宋体", 11f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.butyes.Image = resources.GetObject("butyes.Image") as Image;
            this.butyes.ImageAlign = ContentAlignment.MiddleLeft;
            this.butyes.Location = new Point(0xa9, 0x3f);
            this.butyes.Margin = new Padding(2);
            this.butyes.Name = "butyes";
            this.butyes.Size = new Size(0x45, 0x1d);
            this.butyes.TabIndex = 4;
            this.butyes.Text = "保存";
            this.butyes.TextAlign = ContentAlignment.MiddleRight;
            this.butyes.UseVisualStyleBackColor = true;
            this.butyes.Click += new EventHandler(this.butyes_Click);
            this.ch1.AutoSize = true;
            this.ch1.Checked = true;
            this.ch1.CheckState = CheckState.Checked;
            this.ch1.Location = new Point(0x19, 0x48);
            this.ch1.Name = "ch1";
            this.ch1.Size = new Size(120, 0x10);
            this.ch1.TabIndex = 3;
            this.ch1.TabStop = false;
            this.ch1.Text = "忽略已录入的运单";
            this.ch1.UseVisualStyleBackColor = true;
            base.AcceptButton = this.butyes;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.CancelButton = this.butno;
            base.ClientSize = new Size(0x155, 110);
            base.Controls.Add(this.ch1);
            base.Controls.Add(this.butno);
            base.Controls.Add(this.butyes);
            base.Controls.Add(this.tzx1);
            base.Controls.Add(this.l1);
            base.Name = "change_yd";
            this.Text = "批量修改";
            base.Load += new EventHandler(this.change_yd_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        public change_yd()
        {
            this.InitializeComponent();
        }

        private void butno_Click(object sender, EventArgs e)
        {
            // butno also carries DialogResult.Cancel, so a modal caller sees Cancel when it
            // closes.
            this.Close();
        }

        private void butyes_Click(object sender, EventArgs e)
        {
        }

        private void change_yd_Load(object sender, EventArgs e)
        {
            
        }
    }
}
