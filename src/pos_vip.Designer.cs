namespace caltalia
{
    partial class pos_vip : caltalia.myform
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(pos_vip));
            this.lab5 = new caltalia.lab();
            this.butno = new caltalia.but();
            this.butyes = new caltalia.but();
            this.tvip = new caltalia.txt();
            this.SuspendLayout();
            // 
            // lab5
            // 
            this.lab5.AutoSize = true;
            this.lab5.Font = new System.Drawing.Font("宋体", 20F);
            this.lab5.Location = new System.Drawing.Point(12, 15);
            this.lab5.Name = "lab5";
            this.lab5.Size = new System.Drawing.Size(201, 27);
            this.lab5.TabIndex = 8;
            this.lab5.Text = "请输入会员卡号";
            // 
            // butno
            // 
            this.butno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butno.Font = new System.Drawing.Font("宋体", 12F);
            this.butno.Image = ((System.Drawing.Image)(resources.GetObject("butno.Image")));
            this.butno.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butno.Location = new System.Drawing.Point(175, 125);
            this.butno.Margin = new System.Windows.Forms.Padding(2);
            this.butno.Name = "butno";
            this.butno.Size = new System.Drawing.Size(73, 35);
            this.butno.TabIndex = 22;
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
            this.butyes.Location = new System.Drawing.Point(101, 125);
            this.butyes.Margin = new System.Windows.Forms.Padding(2);
            this.butyes.Name = "butyes";
            this.butyes.Size = new System.Drawing.Size(73, 35);
            this.butyes.TabIndex = 21;
            this.butyes.TabStop = false;
            this.butyes.Text = "确定";
            this.butyes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butyes.UseVisualStyleBackColor = true;
            this.butyes.Click += new System.EventHandler(this.butyes_Click);
            // 
            // tvip
            // 
            this.tvip.Font = new System.Drawing.Font("宋体", 18F);
            this.tvip.Location = new System.Drawing.Point(21, 59);
            this.tvip.MaxByteLength = 0;
            this.tvip.Name = "tvip";
            this.tvip.Size = new System.Drawing.Size(227, 35);
            this.tvip.TabIndex = 23;
            // 
            // pos_vip
            // 
            this.AcceptButton = this.butyes;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.CancelButton = this.butno;
            this.ClientSize = new System.Drawing.Size(263, 173);
            this.Controls.Add(this.tvip);
            this.Controls.Add(this.butno);
            this.Controls.Add(this.butyes);
            this.Controls.Add(this.lab5);
            this.Name = "pos_vip";
            this.Text = "会员卡";
            this.Load += new System.EventHandler(this.pos_vip_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private lab lab5;
        private but butno;
        private but butyes;
        private txt tvip;
    }
}
