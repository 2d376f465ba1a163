namespace caltalia
{
    partial class pos_sk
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(pos_sk));
            this.butno = new but();
            this.butyes = new but();
            this.tje = new txtn();
            this.lab5 = new lab();
            this.txj = new txtn();
            this.lab1 = new lab();
            this.tzb = new txtn();
            this.lab2 = new lab();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.r5 = new System.Windows.Forms.RadioButton();
            this.r4 = new System.Windows.Forms.RadioButton();
            this.r3 = new System.Windows.Forms.RadioButton();
            this.r2 = new System.Windows.Forms.RadioButton();
            this.r1 = new System.Windows.Forms.RadioButton();
            this.lab3 = new lab();
            this.tjf = new txtn();
            this.lab9 = new lab();
            this.fastzh = new fast();
            this.lab4 = new lab();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rgwk = new System.Windows.Forms.RadioButton();
            this.ryh = new System.Windows.Forms.RadioButton();
            this.rxj = new System.Windows.Forms.RadioButton();
            this.rjf = new System.Windows.Forms.RadioButton();
            this.lab6 = new lab();
            this.tjfall = new txtn();
            this.lab7 = new lab();
            this.rdb = new System.Windows.Forms.RadioButton();
            this.rtj = new System.Windows.Forms.RadioButton();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // butno
            // 
            this.butno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butno.Font = new System.Drawing.Font("宋体", 12F);
            this.butno.Image = ((System.Drawing.Image)(resources.GetObject("butno.Image")));
            this.butno.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butno.Location = new System.Drawing.Point(385, 401);
            this.butno.Margin = new System.Windows.Forms.Padding(2);
            this.butno.Name = "butno";
            this.butno.Size = new System.Drawing.Size(73, 35);
            this.butno.TabIndex = 26;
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
            this.butyes.Location = new System.Drawing.Point(311, 401);
            this.butyes.Margin = new System.Windows.Forms.Padding(2);
            this.butyes.Name = "butyes";
            this.butyes.Size = new System.Drawing.Size(73, 35);
            this.butyes.TabIndex = 25;
            this.butyes.TabStop = false;
            this.butyes.Text = "确定";
            this.butyes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butyes.UseVisualStyleBackColor = true;
            this.butyes.Click += new System.EventHandler(this.butyes_Click);
            // 
            // tje
            // 
            this.tje.Font = new System.Drawing.Font("宋体", 35F, System.Drawing.FontStyle.Bold);
            this.tje.Location = new System.Drawing.Point(108, 13);
            this.tje.Name = "tje";
            this.tje.ReadOnly = true;
            this.tje.Size = new System.Drawing.Size(350, 61);
            this.tje.TabIndex = 23;
            this.tje.TabStop = false;
            // 
            // lab5
            // 
            this.lab5.AutoSize = true;
            this.lab5.Font = new System.Drawing.Font("宋体", 20F);
            this.lab5.Location = new System.Drawing.Point(12, 29);
            this.lab5.Name = "lab5";
            this.lab5.Size = new System.Drawing.Size(80, 27);
            this.lab5.TabIndex = 24;
            this.lab5.Text = "合计:";
            // 
            // txj
            // 
            this.txj.dnn = 1;
            this.txj.Font = new System.Drawing.Font("宋体", 40F, System.Drawing.FontStyle.Bold);
            this.txj.ForeColor = System.Drawing.Color.Blue;
            this.txj.Location = new System.Drawing.Point(108, 184);
            this.txj.Name = "txj";
            this.txj.Size = new System.Drawing.Size(350, 68);
            this.txj.TabIndex = 27;
            this.txj.TextChanged += new System.EventHandler(this.txj_TextChanged);
            this.txj.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txj_KeyDown);
            // 
            // lab1
            // 
            this.lab1.AutoSize = true;
            this.lab1.Font = new System.Drawing.Font("宋体", 20F);
            this.lab1.Location = new System.Drawing.Point(12, 200);
            this.lab1.Name = "lab1";
            this.lab1.Size = new System.Drawing.Size(80, 27);
            this.lab1.TabIndex = 28;
            this.lab1.Text = "收现:";
            // 
            // tzb
            // 
            this.tzb.BackColor = System.Drawing.Color.White;
            this.tzb.Font = new System.Drawing.Font("宋体", 35F, System.Drawing.FontStyle.Bold);
            this.tzb.ForeColor = System.Drawing.Color.Red;
            this.tzb.Location = new System.Drawing.Point(108, 262);
            this.tzb.Name = "tzb";
            this.tzb.ReadOnly = true;
            this.tzb.Size = new System.Drawing.Size(350, 61);
            this.tzb.TabIndex = 29;
            this.tzb.TabStop = false;
            // 
            // lab2
            // 
            this.lab2.AutoSize = true;
            this.lab2.Font = new System.Drawing.Font("宋体", 20F);
            this.lab2.Location = new System.Drawing.Point(12, 278);
            this.lab2.Name = "lab2";
            this.lab2.Size = new System.Drawing.Size(80, 27);
            this.lab2.TabIndex = 30;
            this.lab2.Text = "找补:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.r5);
            this.groupBox1.Controls.Add(this.r4);
            this.groupBox1.Controls.Add(this.r3);
            this.groupBox1.Controls.Add(this.r2);
            this.groupBox1.Controls.Add(this.r1);
            this.groupBox1.Location = new System.Drawing.Point(13, 334);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(445, 51);
            this.groupBox1.TabIndex = 31;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = " F1 快速选择";
            // 
            // r5
            // 
            this.r5.AutoSize = true;
            this.r5.Font = new System.Drawing.Font("宋体", 12F);
            this.r5.Location = new System.Drawing.Point(364, 21);
            this.r5.Name = "r5";
            this.r5.Size = new System.Drawing.Size(66, 20);
            this.r5.TabIndex = 4;
            this.r5.Text = "单据2";
            this.r5.UseVisualStyleBackColor = true;
            // 
            // r4
            // 
            this.r4.AutoSize = true;
            this.r4.Font = new System.Drawing.Font("宋体", 12F);
            this.r4.Location = new System.Drawing.Point(285, 21);
            this.r4.Name = "r4";
            this.r4.Size = new System.Drawing.Size(66, 20);
            this.r4.TabIndex = 3;
            this.r4.Text = "单据1";
            this.r4.UseVisualStyleBackColor = true;
            // 
            // r3
            // 
            this.r3.AutoSize = true;
            this.r3.Font = new System.Drawing.Font("宋体", 12F);
            this.r3.Location = new System.Drawing.Point(204, 21);
            this.r3.Name = "r3";
            this.r3.Size = new System.Drawing.Size(66, 20);
            this.r3.TabIndex = 2;
            this.r3.Text = "小票2";
            this.r3.UseVisualStyleBackColor = true;
            // 
            // r2
            // 
            this.r2.AutoSize = true;
            this.r2.Font = new System.Drawing.Font("宋体", 12F);
            this.r2.Location = new System.Drawing.Point(113, 21);
            this.r2.Name = "r2";
            this.r2.Size = new System.Drawing.Size(82, 20);
            this.r2.TabIndex = 1;
            this.r2.Text = "小票<P>";
            this.r2.UseVisualStyleBackColor = true;
            // 
            // r1
            // 
            this.r1.AutoSize = true;
            this.r1.Font = new System.Drawing.Font("宋体", 12F);
            this.r1.Location = new System.Drawing.Point(5, 21);
            this.r1.Name = "r1";
            this.r1.Size = new System.Drawing.Size(98, 20);
            this.r1.TabIndex = 0;
            this.r1.Text = "不打印<N>";
            this.r1.UseVisualStyleBackColor = true;
            // 
            // lab3
            // 
            this.lab3.AutoSize = true;
            this.lab3.Font = new System.Drawing.Font("宋体", 12F);
            this.lab3.Location = new System.Drawing.Point(15, 152);
            this.lab3.Name = "lab3";
            this.lab3.Size = new System.Drawing.Size(80, 16);
            this.lab3.TabIndex = 32;
            this.lab3.Text = "兑换金额:";
            // 
            // tjf
            // 
            this.tjf.dnn = 1;
            this.tjf.Font = new System.Drawing.Font("宋体", 12F);
            this.tjf.Location = new System.Drawing.Point(108, 149);
            this.tjf.Name = "tjf";
            this.tjf.Size = new System.Drawing.Size(113, 26);
            this.tjf.TabIndex = 33;
            this.tjf.TabStop = false;
            this.tjf.tnn = 8;
            this.tjf.TextChanged += new System.EventHandler(this.txj_TextChanged);
            this.tjf.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tjf_KeyDown);
            // 
            // lab9
            // 
            this.lab9.AutoSize = true;
            this.lab9.Font = new System.Drawing.Font("宋体", 12F);
            this.lab9.Location = new System.Drawing.Point(38, 498);
            this.lab9.Name = "lab9";
            this.lab9.Size = new System.Drawing.Size(80, 16);
            this.lab9.TabIndex = 64;
            this.lab9.Text = "选择账户:";
            this.lab9.Visible = false;
            // 
            // fastzh
            // 
            this.fastzh.bh = 0;
            this.fastzh.Enabled = false;
            this.fastzh.Location = new System.Drawing.Point(130, 494);
            this.fastzh.Name = "fastzh";
            this.fastzh.row = 0;
            this.fastzh.Size = new System.Drawing.Size(100, 25);
            this.fastzh.TabIndex = 65;
            this.fastzh.TabStop = false;
            this.fastzh.Visible = false;
            this.fastzh.Leave += new System.EventHandler(this.fastzh_Leave);
            // 
            // lab4
            // 
            this.lab4.AutoSize = true;
            this.lab4.Font = new System.Drawing.Font("宋体", 11F);
            this.lab4.Location = new System.Drawing.Point(238, 498);
            this.lab4.Name = "lab4";
            this.lab4.Size = new System.Drawing.Size(146, 15);
            this.lab4.TabIndex = 66;
            this.lab4.Text = "( Home 键选择账户)";
            this.lab4.Visible = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rgwk);
            this.groupBox2.Controls.Add(this.ryh);
            this.groupBox2.Controls.Add(this.rxj);
            this.groupBox2.Controls.Add(this.rjf);
            this.groupBox2.Location = new System.Drawing.Point(106, 84);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(352, 56);
            this.groupBox2.TabIndex = 32;
            this.groupBox2.TabStop = false;
            this.groupBox2.Enter += new System.EventHandler(this.groupBox2_Enter);
            // 
            // rgwk
            // 
            this.rgwk.AutoSize = true;
            this.rgwk.Font = new System.Drawing.Font("宋体", 12F);
            this.rgwk.Location = new System.Drawing.Point(258, 22);
            this.rgwk.Name = "rgwk";
            this.rgwk.Size = new System.Drawing.Size(82, 20);
            this.rgwk.TabIndex = 3;
            this.rgwk.Text = "购物卡K";
            this.rgwk.UseVisualStyleBackColor = true;
            this.rgwk.CheckedChanged += new System.EventHandler(this.rgwk_CheckedChanged);
            // 
            // ryh
            // 
            this.ryh.AutoSize = true;
            this.ryh.Font = new System.Drawing.Font("宋体", 12F);
            this.ryh.Location = new System.Drawing.Point(82, 22);
            this.ryh.Name = "ryh";
            this.ryh.Size = new System.Drawing.Size(66, 20);
            this.ryh.TabIndex = 1;
            this.ryh.Text = "刷卡S";
            this.ryh.UseVisualStyleBackColor = true;
            this.ryh.CheckedChanged += new System.EventHandler(this.ryh_CheckedChanged);
            // 
            // rxj
            // 
            this.rxj.AutoSize = true;
            this.rxj.Checked = true;
            this.rxj.Font = new System.Drawing.Font("宋体", 12F);
            this.rxj.Location = new System.Drawing.Point(10, 22);
            this.rxj.Name = "rxj";
            this.rxj.Size = new System.Drawing.Size(66, 20);
            this.rxj.TabIndex = 0;
            this.rxj.TabStop = true;
            this.rxj.Text = "现金X";
            this.rxj.UseVisualStyleBackColor = true;
            this.rxj.CheckedChanged += new System.EventHandler(this.rxj_CheckedChanged);
            // 
            // rjf
            // 
            this.rjf.AutoSize = true;
            this.rjf.Font = new System.Drawing.Font("宋体", 12F);
            this.rjf.Location = new System.Drawing.Point(154, 22);
            this.rjf.Name = "rjf";
            this.rjf.Size = new System.Drawing.Size(98, 20);
            this.rjf.TabIndex = 2;
            this.rjf.Text = "积分兑换J";
            this.rjf.UseVisualStyleBackColor = true;
            this.rjf.CheckedChanged += new System.EventHandler(this.rjf_CheckedChanged);
            // 
            // lab6
            // 
            this.lab6.AutoSize = true;
            this.lab6.Font = new System.Drawing.Font("宋体", 20F);
            this.lab6.Location = new System.Drawing.Point(12, 101);
            this.lab6.Name = "lab6";
            this.lab6.Size = new System.Drawing.Size(80, 27);
            this.lab6.TabIndex = 67;
            this.lab6.Text = "付款:";
            // 
            // tjfall
            // 
            this.tjfall.dnn = 2;
            this.tjfall.Font = new System.Drawing.Font("宋体", 12F);
            this.tjfall.Location = new System.Drawing.Point(347, 149);
            this.tjfall.Name = "tjfall";
            this.tjfall.ReadOnly = true;
            this.tjfall.Size = new System.Drawing.Size(111, 26);
            this.tjfall.TabIndex = 69;
            this.tjfall.TabStop = false;
            // 
            // lab7
            // 
            this.lab7.AutoSize = true;
            this.lab7.Font = new System.Drawing.Font("宋体", 12F);
            this.lab7.Location = new System.Drawing.Point(245, 152);
            this.lab7.Name = "lab7";
            this.lab7.Size = new System.Drawing.Size(96, 16);
            this.lab7.TabIndex = 68;
            this.lab7.Text = "可兑换金额:";
            // 
            // rdb
            // 
            this.rdb.AutoSize = true;
            this.rdb.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rdb.Location = new System.Drawing.Point(126, 406);
            this.rdb.Name = "rdb";
            this.rdb.Size = new System.Drawing.Size(95, 23);
            this.rdb.TabIndex = 4;
            this.rdb.Text = "调拨<D>";
            this.rdb.UseVisualStyleBackColor = true;
            // 
            // rtj
            // 
            this.rtj.AutoSize = true;
            this.rtj.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rtj.Location = new System.Drawing.Point(18, 406);
            this.rtj.Name = "rtj";
            this.rtj.Size = new System.Drawing.Size(95, 23);
            this.rtj.TabIndex = 3;
            this.rtj.Text = "特价<T>";
            this.rtj.UseVisualStyleBackColor = true;
            // 
            // pos_sk
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = false;
            this.CancelButton = this.butno;
            this.ClientSize = new System.Drawing.Size(483, 452);
            this.Controls.Add(this.rdb);
            this.Controls.Add(this.fastzh);
            this.Controls.Add(this.rtj);
            this.Controls.Add(this.tjfall);
            this.Controls.Add(this.lab7);
            this.Controls.Add(this.lab6);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.lab4);
            this.Controls.Add(this.lab9);
            this.Controls.Add(this.tjf);
            this.Controls.Add(this.lab3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.tzb);
            this.Controls.Add(this.lab2);
            this.Controls.Add(this.txj);
            this.Controls.Add(this.lab1);
            this.Controls.Add(this.butno);
            this.Controls.Add(this.butyes);
            this.Controls.Add(this.tje);
            this.Controls.Add(this.lab5);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "pos_sk";
            this.Text = "收款";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.pos_sk_FormClosed);
            this.Load += new System.EventHandler(this.pos_sk_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.pos_sk_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.pos_sk_KeyUp);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private but butno;
        private lab lab5;
        private lab lab1;
        private lab lab2;
        public but butyes;
        public txtn tje;
        public txtn txj;
        public txtn tzb;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton r2;
        private System.Windows.Forms.RadioButton r5;
        private System.Windows.Forms.RadioButton r4;
        private System.Windows.Forms.RadioButton r3;
        public System.Windows.Forms.RadioButton r1;
        private lab lab3;
        public txtn tjf;
        private lab lab9;
        public fast fastzh;
        private lab lab4;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rjf;
        private System.Windows.Forms.RadioButton ryh;
        public System.Windows.Forms.RadioButton rxj;
        private lab lab6;
        public txtn tjfall;
        private lab lab7;
        private System.Windows.Forms.RadioButton rdb;
        public System.Windows.Forms.RadioButton rtj;
        private System.Windows.Forms.RadioButton rgwk;
    }
}
