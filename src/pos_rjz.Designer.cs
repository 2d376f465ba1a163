namespace caltalia
{
    partial class pos_rjz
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(pos_rjz));
            this.lab2 = new lab();
            this.but1 = new but();
            this.lab1 = new lab();
            this.d2 = new System.Windows.Forms.DateTimePicker();
            this.d1 = new System.Windows.Forms.DateTimePicker();
            this.fastcz = new fast();
            this.lab3 = new lab();
            this.txt1 = new txt();
            this.but2 = new but();
            this.but3 = new but();
            this.but4 = new but();
            this.SuspendLayout();
            // 
            // lab2
            // 
            this.lab2.AutoSize = true;
            this.lab2.Font = new System.Drawing.Font("宋体", 10F);
            this.lab2.Location = new System.Drawing.Point(178, 16);
            this.lab2.Name = "lab2";
            this.lab2.Size = new System.Drawing.Size(35, 14);
            this.lab2.TabIndex = 14;
            this.lab2.Text = "结束";
            // 
            // but1
            // 
            this.but1.Font = new System.Drawing.Font("宋体", 10F);
            this.but1.Image = ((System.Drawing.Image)(resources.GetObject("but1.Image")));
            this.but1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.but1.Location = new System.Drawing.Point(497, 10);
            this.but1.Name = "but1";
            this.but1.Size = new System.Drawing.Size(116, 25);
            this.but1.TabIndex = 3;
            this.but1.Text = "按操作员查询";
            this.but1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.but1.UseVisualStyleBackColor = true;
            this.but1.Click += new System.EventHandler(this.but1_Click);
            // 
            // lab1
            // 
            this.lab1.AutoSize = true;
            this.lab1.Font = new System.Drawing.Font("宋体", 10F);
            this.lab1.Location = new System.Drawing.Point(5, 15);
            this.lab1.Name = "lab1";
            this.lab1.Size = new System.Drawing.Size(35, 14);
            this.lab1.TabIndex = 13;
            this.lab1.Text = "开始";
            // 
            // d2
            // 
            this.d2.Font = new System.Drawing.Font("宋体", 10F);
            this.d2.Location = new System.Drawing.Point(219, 12);
            this.d2.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.d2.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.d2.Name = "d2";
            this.d2.Size = new System.Drawing.Size(127, 23);
            this.d2.TabIndex = 1;
            this.d2.TabStop = false;
            // 
            // d1
            // 
            this.d1.Checked = false;
            this.d1.Font = new System.Drawing.Font("宋体", 10F);
            this.d1.Location = new System.Drawing.Point(46, 12);
            this.d1.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.d1.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.d1.Name = "d1";
            this.d1.Size = new System.Drawing.Size(126, 23);
            this.d1.TabIndex = 0;
            this.d1.TabStop = false;
            // 
            // fastcz
            // 
            this.fastcz.bh = 0;
            this.fastcz.Location = new System.Drawing.Point(388, 11);
            this.fastcz.Name = "fastcz";
            this.fastcz.row = 0;
            this.fastcz.Size = new System.Drawing.Size(102, 24);
            this.fastcz.TabIndex = 2;
            // 
            // lab3
            // 
            this.lab3.AutoSize = true;
            this.lab3.Font = new System.Drawing.Font("宋体", 10F);
            this.lab3.Location = new System.Drawing.Point(352, 17);
            this.lab3.Name = "lab3";
            this.lab3.Size = new System.Drawing.Size(35, 14);
            this.lab3.TabIndex = 17;
            this.lab3.Text = "员工";
            // 
            // txt1
            // 
            this.txt1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt1.Font = new System.Drawing.Font("宋体", 12F);
            this.txt1.Location = new System.Drawing.Point(8, 41);
            this.txt1.MaxByteLength = 0;
            this.txt1.Multiline = true;
            this.txt1.Name = "txt1";
            this.txt1.ReadOnly = true;
            this.txt1.Size = new System.Drawing.Size(725, 250);
            this.txt1.TabIndex = 4;
            // 
            // but2
            // 
            this.but2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.but2.Font = new System.Drawing.Font("宋体", 10F);
            this.but2.Image = ((System.Drawing.Image)(resources.GetObject("but2.Image")));
            this.but2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.but2.Location = new System.Drawing.Point(549, 297);
            this.but2.Name = "but2";
            this.but2.Size = new System.Drawing.Size(116, 25);
            this.but2.TabIndex = 5;
            this.but2.Text = "打印日结小票";
            this.but2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.but2.UseVisualStyleBackColor = true;
            this.but2.Click += new System.EventHandler(this.but2_Click);
            // 
            // but3
            // 
            this.but3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.but3.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.but3.Font = new System.Drawing.Font("宋体", 10F);
            this.but3.Image = ((System.Drawing.Image)(resources.GetObject("but3.Image")));
            this.but3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.but3.Location = new System.Drawing.Point(671, 297);
            this.but3.Name = "but3";
            this.but3.Size = new System.Drawing.Size(62, 25);
            this.but3.TabIndex = 6;
            this.but3.Text = "关闭";
            this.but3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.but3.UseVisualStyleBackColor = true;
            this.but3.Click += new System.EventHandler(this.but3_Click);
            // 
            // but4
            // 
            this.but4.Font = new System.Drawing.Font("宋体", 10F);
            this.but4.Image = ((System.Drawing.Image)(resources.GetObject("but4.Image")));
            this.but4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.but4.Location = new System.Drawing.Point(616, 10);
            this.but4.Name = "but4";
            this.but4.Size = new System.Drawing.Size(117, 25);
            this.but4.TabIndex = 19;
            this.but4.Text = "按经手人查询";
            this.but4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.but4.UseVisualStyleBackColor = true;
            this.but4.Click += new System.EventHandler(this.but4_Click);
            // 
            // pos_rjz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = false;
            this.CancelButton = this.but3;
            this.ClientSize = new System.Drawing.Size(739, 325);
            this.Controls.Add(this.but4);
            this.Controls.Add(this.fastcz);
            this.Controls.Add(this.but3);
            this.Controls.Add(this.but2);
            this.Controls.Add(this.txt1);
            this.Controls.Add(this.lab3);
            this.Controls.Add(this.lab2);
            this.Controls.Add(this.but1);
            this.Controls.Add(this.lab1);
            this.Controls.Add(this.d2);
            this.Controls.Add(this.d1);
            this.Name = "pos_rjz";
            this.Text = "日结账";
            this.Load += new System.EventHandler(this.pos_rjz_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private lab lab2;
        private but but1;
        private lab lab1;
        private System.Windows.Forms.DateTimePicker d2;
        private System.Windows.Forms.DateTimePicker d1;
        private fast fastcz;
        private lab lab3;
        private txt txt1;
        private but but2;
        private but but3;
        private but but4;
    }
}
