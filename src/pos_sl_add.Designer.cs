namespace caltalia
{
    partial class pos_sl_add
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(pos_sl_add));
            this.lab1 = new lab();
            this.tmc = new txt();
            this.lab2 = new lab();
            this.tsl = new txtn();
            this.tdj = new txtn();
            this.lab3 = new lab();
            this.butno = new but();
            this.butyes = new but();
            this.lab4 = new lab();
            this.tsladd = new txtn();
            this.tslall = new txtn();
            this.lab5 = new lab();
            this.SuspendLayout();
            // 
            // lab1
            // 
            this.lab1.AutoSize = true;
            this.lab1.Font = new System.Drawing.Font("宋体", 20F);
            this.lab1.Location = new System.Drawing.Point(12, 14);
            this.lab1.Name = "lab1";
            this.lab1.Size = new System.Drawing.Size(120, 27);
            this.lab1.TabIndex = 0;
            this.lab1.Text = "商品名称";
            // 
            // tmc
            // 
            this.tmc.Font = new System.Drawing.Font("宋体", 18F);
            this.tmc.Location = new System.Drawing.Point(144, 13);
            this.tmc.MaxByteLength = 0;
            this.tmc.Name = "tmc";
            this.tmc.ReadOnly = true;
            this.tmc.Size = new System.Drawing.Size(386, 35);
            this.tmc.TabIndex = 1;
            this.tmc.TabStop = false;
            // 
            // lab2
            // 
            this.lab2.AutoSize = true;
            this.lab2.Font = new System.Drawing.Font("宋体", 20F);
            this.lab2.Location = new System.Drawing.Point(12, 70);
            this.lab2.Name = "lab2";
            this.lab2.Size = new System.Drawing.Size(93, 27);
            this.lab2.TabIndex = 2;
            this.lab2.Text = "原数量";
            // 
            // tsl
            // 
            this.tsl.dnn = 2;
            this.tsl.Font = new System.Drawing.Font("宋体", 18F);
            this.tsl.Location = new System.Drawing.Point(144, 69);
            this.tsl.Name = "tsl";
            this.tsl.ReadOnly = true;
            this.tsl.Size = new System.Drawing.Size(127, 35);
            this.tsl.TabIndex = 0;
            this.tsl.TabStop = false;
            this.tsl.tnn = 7;
            this.tsl.TextChanged += new System.EventHandler(this.tsl_TextChanged);
            // 
            // tdj
            // 
            this.tdj.Font = new System.Drawing.Font("宋体", 18F);
            this.tdj.Location = new System.Drawing.Point(385, 69);
            this.tdj.Name = "tdj";
            this.tdj.ReadOnly = true;
            this.tdj.Size = new System.Drawing.Size(145, 35);
            this.tdj.TabIndex = 5;
            this.tdj.TabStop = false;
            // 
            // lab3
            // 
            this.lab3.AutoSize = true;
            this.lab3.Font = new System.Drawing.Font("宋体", 20F);
            this.lab3.Location = new System.Drawing.Point(292, 70);
            this.lab3.Name = "lab3";
            this.lab3.Size = new System.Drawing.Size(66, 27);
            this.lab3.TabIndex = 4;
            this.lab3.Text = "价格";
            // 
            // butno
            // 
            this.butno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butno.Font = new System.Drawing.Font("宋体", 12F);
            this.butno.Image = ((System.Drawing.Image)(resources.GetObject("butno.Image")));
            this.butno.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butno.Location = new System.Drawing.Point(457, 191);
            this.butno.Margin = new System.Windows.Forms.Padding(2);
            this.butno.Name = "butno";
            this.butno.Size = new System.Drawing.Size(73, 35);
            this.butno.TabIndex = 2;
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
            this.butyes.Location = new System.Drawing.Point(383, 191);
            this.butyes.Margin = new System.Windows.Forms.Padding(2);
            this.butyes.Name = "butyes";
            this.butyes.Size = new System.Drawing.Size(73, 35);
            this.butyes.TabIndex = 1;
            this.butyes.TabStop = false;
            this.butyes.Text = "确定";
            this.butyes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butyes.UseVisualStyleBackColor = true;
            this.butyes.Click += new System.EventHandler(this.butyes_Click);
            // 
            // lab4
            // 
            this.lab4.AutoSize = true;
            this.lab4.Font = new System.Drawing.Font("宋体", 20F);
            this.lab4.Location = new System.Drawing.Point(12, 128);
            this.lab4.Name = "lab4";
            this.lab4.Size = new System.Drawing.Size(120, 27);
            this.lab4.TabIndex = 22;
            this.lab4.Text = "本次数量";
            // 
            // tsladd
            // 
            this.tsladd.dnn = 2;
            this.tsladd.Font = new System.Drawing.Font("宋体", 18F);
            this.tsladd.Location = new System.Drawing.Point(146, 126);
            this.tsladd.Name = "tsladd";
            this.tsladd.Size = new System.Drawing.Size(127, 35);
            this.tsladd.TabIndex = 0;
            this.tsladd.tnn = 7;
            this.tsladd.TextChanged += new System.EventHandler(this.tsladd_TextChanged);
            // 
            // tslall
            // 
            this.tslall.dnn = 2;
            this.tslall.Font = new System.Drawing.Font("宋体", 18F);
            this.tslall.Location = new System.Drawing.Point(383, 126);
            this.tslall.Name = "tslall";
            this.tslall.ReadOnly = true;
            this.tslall.Size = new System.Drawing.Size(147, 35);
            this.tslall.TabIndex = 25;
            this.tslall.TabStop = false;
            this.tslall.tnn = 7;
            // 
            // lab5
            // 
            this.lab5.AutoSize = true;
            this.lab5.Font = new System.Drawing.Font("宋体", 20F);
            this.lab5.Location = new System.Drawing.Point(292, 128);
            this.lab5.Name = "lab5";
            this.lab5.Size = new System.Drawing.Size(66, 27);
            this.lab5.TabIndex = 24;
            this.lab5.Text = "总数";
            // 
            // pos_sl_add
            // 
            this.AcceptButton = this.butyes;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.CancelButton = this.butno;
            this.ClientSize = new System.Drawing.Size(556, 242);
            this.Controls.Add(this.tslall);
            this.Controls.Add(this.lab5);
            this.Controls.Add(this.tsladd);
            this.Controls.Add(this.lab4);
            this.Controls.Add(this.butno);
            this.Controls.Add(this.butyes);
            this.Controls.Add(this.tdj);
            this.Controls.Add(this.lab3);
            this.Controls.Add(this.tsl);
            this.Controls.Add(this.lab2);
            this.Controls.Add(this.tmc);
            this.Controls.Add(this.lab1);
            this.KeyPreview = true;
            this.Name = "pos_sl_add";
            this.Text = "数量累加";
            this.Load += new System.EventHandler(this.pos_sl_add_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.pos_sl_add_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private lab lab1;
        private lab lab2;
        private lab lab3;
        private but butno;
        private lab lab4;
        private lab lab5;
        public txt tmc;
        public txtn tsl;
        public txtn tdj;
        public but butyes;
        public txtn tsladd;
        public txtn tslall;
        public System.Windows.Forms.DataGridView dg1;
    }
}
