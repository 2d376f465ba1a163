namespace caltalia
{
    partial class setdgzt
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(setdgzt));
            this.lab1 = new lab();
            this.tdz = new txt();
            this.lab2 = new lab();
            this.tdh = new txt();
            this.lab3 = new lab();
            this.butno = new but();
            this.butyes = new but();
            this.com1 = new com();
            this.SuspendLayout();
            // 
            // lab1
            // 
            this.lab1.AutoSize = true;
            this.lab1.Font = new System.Drawing.Font("宋体", 11F);
            this.lab1.Location = new System.Drawing.Point(12, 16);
            this.lab1.Name = "lab1";
            this.lab1.Size = new System.Drawing.Size(67, 15);
            this.lab1.TabIndex = 0;
            this.lab1.Text = "单据状态";
            // 
            // tdz
            // 
            this.tdz.Font = new System.Drawing.Font("宋体", 11F);
            this.tdz.Location = new System.Drawing.Point(94, 155);
            this.tdz.MaxByteLength = 0;
            this.tdz.Name = "tdz";
            this.tdz.Size = new System.Drawing.Size(243, 24);
            this.tdz.TabIndex = 3;
            this.tdz.Visible = false;
            // 
            // lab2
            // 
            this.lab2.AutoSize = true;
            this.lab2.Font = new System.Drawing.Font("宋体", 11F);
            this.lab2.Location = new System.Drawing.Point(16, 158);
            this.lab2.Name = "lab2";
            this.lab2.Size = new System.Drawing.Size(67, 15);
            this.lab2.TabIndex = 2;
            this.lab2.Text = "单位地址";
            this.lab2.Visible = false;
            // 
            // tdh
            // 
            this.tdh.Font = new System.Drawing.Font("宋体", 11F);
            this.tdh.Location = new System.Drawing.Point(94, 197);
            this.tdh.MaxByteLength = 0;
            this.tdh.Name = "tdh";
            this.tdh.Size = new System.Drawing.Size(243, 24);
            this.tdh.TabIndex = 5;
            this.tdh.Visible = false;
            // 
            // lab3
            // 
            this.lab3.AutoSize = true;
            this.lab3.Font = new System.Drawing.Font("宋体", 11F);
            this.lab3.Location = new System.Drawing.Point(16, 200);
            this.lab3.Name = "lab3";
            this.lab3.Size = new System.Drawing.Size(67, 15);
            this.lab3.TabIndex = 4;
            this.lab3.Text = "联系电话";
            this.lab3.Visible = false;
            // 
            // butno
            // 
            this.butno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butno.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.butno.Image = ((System.Drawing.Image)(resources.GetObject("butno.Image")));
            this.butno.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butno.Location = new System.Drawing.Point(207, 52);
            this.butno.Margin = new System.Windows.Forms.Padding(2);
            this.butno.Name = "butno";
            this.butno.Size = new System.Drawing.Size(69, 29);
            this.butno.TabIndex = 2;
            this.butno.Text = "放弃";
            this.butno.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butno.UseVisualStyleBackColor = true;
            this.butno.Click += new System.EventHandler(this.butno_Click);
            // 
            // butyes
            // 
            this.butyes.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.butyes.Image = ((System.Drawing.Image)(resources.GetObject("butyes.Image")));
            this.butyes.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butyes.Location = new System.Drawing.Point(134, 52);
            this.butyes.Margin = new System.Windows.Forms.Padding(2);
            this.butyes.Name = "butyes";
            this.butyes.Size = new System.Drawing.Size(69, 29);
            this.butyes.TabIndex = 1;
            this.butyes.Text = "保存";
            this.butyes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butyes.UseVisualStyleBackColor = true;
            this.butyes.Click += new System.EventHandler(this.butyes_Click);
            // 
            // com1
            // 
            this.com1.Font = new System.Drawing.Font("宋体", 12F);
            this.com1.FormattingEnabled = true;
            this.com1.Location = new System.Drawing.Point(94, 12);
            this.com1.MaxLength = 20;
            this.com1.Name = "com1";
            this.com1.Size = new System.Drawing.Size(182, 24);
            this.com1.TabIndex = 0;
            // 
            // setdgzt
            // 
            this.AcceptButton = this.butyes;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = false;
            this.CancelButton = this.butno;
            this.ClientSize = new System.Drawing.Size(290, 95);
            this.Controls.Add(this.com1);
            this.Controls.Add(this.butno);
            this.Controls.Add(this.butyes);
            this.Controls.Add(this.tdh);
            this.Controls.Add(this.lab3);
            this.Controls.Add(this.tdz);
            this.Controls.Add(this.lab2);
            this.Controls.Add(this.lab1);
            this.Name = "setdgzt";
            this.Text = "状态设置";
            this.Load += new System.EventHandler(this.setdgzt_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private lab lab1;
        private txt tdz;
        private lab lab2;
        private txt tdh;
        private lab lab3;
        private but butno;
        private but butyes;
        private com com1;
    }
}
