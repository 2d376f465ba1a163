namespace caltalia
{
    partial class input_xssk
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(input_xssk));
            this.lab6 = new caltalia.lab();
            this.tjesum = new caltalia.txtn();
            this.lab5 = new caltalia.lab();
            this.tslsum = new caltalia.txtn();
            this.lab1 = new caltalia.lab();
            this.tjeold = new caltalia.txtn();
            this.lab2 = new caltalia.lab();
            this.txj = new caltalia.txtn();
            this.lab3 = new caltalia.lab();
            this.tzr = new caltalia.txtn();
            this.lab4 = new caltalia.lab();
            this.tgz = new caltalia.txtn();
            this.lab7 = new caltalia.lab();
            this.tjeall = new caltalia.txtn();
            this.fastzh = new caltalia.fast();
            this.lab9 = new caltalia.lab();
            this.fastjsr = new caltalia.fast();
            this.lab10 = new caltalia.lab();
            this.butyes = new caltalia.but();
            this.butno = new caltalia.but();
            this.lab8 = new caltalia.lab();
            this.tyf = new caltalia.txtn();
            this.lab11 = new caltalia.lab();
            this.tqt = new caltalia.txtn();
            this.lab12 = new caltalia.lab();
            this.thwje = new caltalia.txtn();
            this.tqt5 = new caltalia.com();
            this.tqt2 = new caltalia.com();
            this.tqt4 = new caltalia.com();
            this.tqt3 = new caltalia.com();
            this.tqt1 = new caltalia.com();
            this.lqt1 = new caltalia.lab();
            this.lqt2 = new caltalia.lab();
            this.lqt3 = new caltalia.lab();
            this.lqt4 = new caltalia.lab();
            this.lqt5 = new caltalia.lab();
            this.nzr = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.nzr)).BeginInit();
            this.SuspendLayout();
            // 
            // lab6
            // 
            this.lab6.AutoSize = true;
            this.lab6.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab6.Location = new System.Drawing.Point(20, 118);
            this.lab6.Name = "lab6";
            this.lab6.Size = new System.Drawing.Size(63, 14);
            this.lab6.TabIndex = 18;
            this.lab6.Text = "本单应收";
            // 
            // tjesum
            // 
            this.tjesum.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.tjesum.Location = new System.Drawing.Point(88, 114);
            this.tjesum.Name = "tjesum";
            this.tjesum.ReadOnly = true;
            this.tjesum.Size = new System.Drawing.Size(118, 24);
            this.tjesum.TabIndex = 6;
            this.tjesum.TabStop = false;
            // 
            // lab5
            // 
            this.lab5.AutoSize = true;
            this.lab5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab5.Location = new System.Drawing.Point(227, 18);
            this.lab5.Name = "lab5";
            this.lab5.Size = new System.Drawing.Size(63, 14);
            this.lab5.TabIndex = 16;
            this.lab5.Text = "数量合计";
            this.lab5.Visible = false;
            // 
            // tslsum
            // 
            this.tslsum.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.tslsum.Location = new System.Drawing.Point(295, 14);
            this.tslsum.Name = "tslsum";
            this.tslsum.ReadOnly = true;
            this.tslsum.Size = new System.Drawing.Size(118, 24);
            this.tslsum.TabIndex = 1;
            this.tslsum.TabStop = false;
            this.tslsum.Visible = false;
            // 
            // lab1
            // 
            this.lab1.AutoSize = true;
            this.lab1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab1.Location = new System.Drawing.Point(20, 18);
            this.lab1.Name = "lab1";
            this.lab1.Size = new System.Drawing.Size(49, 14);
            this.lab1.TabIndex = 20;
            this.lab1.Text = "原欠款";
            // 
            // tjeold
            // 
            this.tjeold.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.tjeold.Location = new System.Drawing.Point(88, 14);
            this.tjeold.Name = "tjeold";
            this.tjeold.ReadOnly = true;
            this.tjeold.Size = new System.Drawing.Size(118, 24);
            this.tjeold.TabIndex = 0;
            this.tjeold.TabStop = false;
            // 
            // lab2
            // 
            this.lab2.AutoSize = true;
            this.lab2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab2.Location = new System.Drawing.Point(20, 159);
            this.lab2.Name = "lab2";
            this.lab2.Size = new System.Drawing.Size(49, 14);
            this.lab2.TabIndex = 22;
            this.lab2.Text = "收现金";
            // 
            // txj
            // 
            this.txj.dnn = 2;
            this.txj.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.txj.Location = new System.Drawing.Point(88, 155);
            this.txj.Name = "txj";
            this.txj.Size = new System.Drawing.Size(118, 24);
            this.txj.TabIndex = 8;
            this.txj.tnn = 9;
            this.txj.TextChanged += new System.EventHandler(this.txj_TextChanged);
            // 
            // lab3
            // 
            this.lab3.AutoSize = true;
            this.lab3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab3.Location = new System.Drawing.Point(227, 159);
            this.lab3.Name = "lab3";
            this.lab3.Size = new System.Drawing.Size(35, 14);
            this.lab3.TabIndex = 24;
            this.lab3.Text = "折让";
            // 
            // tzr
            // 
            this.tzr.dnn = 2;
            this.tzr.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.tzr.Location = new System.Drawing.Point(338, 155);
            this.tzr.Name = "tzr";
            this.tzr.Size = new System.Drawing.Size(75, 24);
            this.tzr.TabIndex = 9;
            this.tzr.tnn = 9;
            this.tzr.TextChanged += new System.EventHandler(this.tzr_TextChanged);
            // 
            // lab4
            // 
            this.lab4.AutoSize = true;
            this.lab4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab4.Location = new System.Drawing.Point(227, 118);
            this.lab4.Name = "lab4";
            this.lab4.Size = new System.Drawing.Size(63, 14);
            this.lab4.TabIndex = 26;
            this.lab4.Text = "本单欠款";
            // 
            // tgz
            // 
            this.tgz.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.tgz.Location = new System.Drawing.Point(295, 114);
            this.tgz.Name = "tgz";
            this.tgz.ReadOnly = true;
            this.tgz.Size = new System.Drawing.Size(118, 24);
            this.tgz.TabIndex = 7;
            this.tgz.TabStop = false;
            // 
            // lab7
            // 
            this.lab7.AutoSize = true;
            this.lab7.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab7.Location = new System.Drawing.Point(227, 53);
            this.lab7.Name = "lab7";
            this.lab7.Size = new System.Drawing.Size(63, 14);
            this.lab7.TabIndex = 28;
            this.lab7.Text = "累计欠款";
            // 
            // tjeall
            // 
            this.tjeall.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.tjeall.Location = new System.Drawing.Point(295, 47);
            this.tjeall.Name = "tjeall";
            this.tjeall.ReadOnly = true;
            this.tjeall.Size = new System.Drawing.Size(118, 24);
            this.tjeall.TabIndex = 3;
            this.tjeall.TabStop = false;
            // 
            // fastzh
            // 
            this.fastzh.bh = 0;
            this.fastzh.Enabled = false;
            this.fastzh.Location = new System.Drawing.Point(88, 190);
            this.fastzh.Name = "fastzh";
            this.fastzh.row = 0;
            this.fastzh.Size = new System.Drawing.Size(118, 25);
            this.fastzh.TabIndex = 10;
            // 
            // lab9
            // 
            this.lab9.AutoSize = true;
            this.lab9.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab9.Location = new System.Drawing.Point(20, 195);
            this.lab9.Name = "lab9";
            this.lab9.Size = new System.Drawing.Size(63, 14);
            this.lab9.TabIndex = 62;
            this.lab9.Text = "收款账户";
            // 
            // fastjsr
            // 
            this.fastjsr.bh = 0;
            this.fastjsr.Enabled = false;
            this.fastjsr.Location = new System.Drawing.Point(295, 190);
            this.fastjsr.Name = "fastjsr";
            this.fastjsr.row = 0;
            this.fastjsr.Size = new System.Drawing.Size(118, 25);
            this.fastjsr.TabIndex = 11;
            // 
            // lab10
            // 
            this.lab10.AutoSize = true;
            this.lab10.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab10.Location = new System.Drawing.Point(227, 195);
            this.lab10.Name = "lab10";
            this.lab10.Size = new System.Drawing.Size(49, 14);
            this.lab10.TabIndex = 65;
            this.lab10.Text = "收款人";
            // 
            // butyes
            // 
            this.butyes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.butyes.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.butyes.Image = ((System.Drawing.Image)(resources.GetObject("butyes.Image")));
            this.butyes.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.butyes.Location = new System.Drawing.Point(245, 334);
            this.butyes.Name = "butyes";
            this.butyes.Size = new System.Drawing.Size(81, 44);
            this.butyes.TabIndex = 17;
            this.butyes.Text = "确定";
            this.butyes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butyes.UseVisualStyleBackColor = true;
            this.butyes.Click += new System.EventHandler(this.butyes_Click);
            // 
            // butno
            // 
            this.butno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.butno.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.butno.Image = ((System.Drawing.Image)(resources.GetObject("butno.Image")));
            this.butno.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butno.Location = new System.Drawing.Point(332, 334);
            this.butno.Name = "butno";
            this.butno.Size = new System.Drawing.Size(81, 44);
            this.butno.TabIndex = 18;
            this.butno.Text = "取消";
            this.butno.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butno.UseVisualStyleBackColor = true;
            this.butno.Click += new System.EventHandler(this.butno_Click);
            // 
            // lab8
            // 
            this.lab8.AutoSize = true;
            this.lab8.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab8.Location = new System.Drawing.Point(20, 84);
            this.lab8.Name = "lab8";
            this.lab8.Size = new System.Drawing.Size(63, 14);
            this.lab8.TabIndex = 67;
            this.lab8.Text = "应收运费";
            // 
            // tyf
            // 
            this.tyf.dnn = 2;
            this.tyf.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.tyf.Location = new System.Drawing.Point(88, 80);
            this.tyf.Name = "tyf";
            this.tyf.Size = new System.Drawing.Size(118, 24);
            this.tyf.TabIndex = 4;
            this.tyf.TabStop = false;
            this.tyf.tnn = 9;
            this.tyf.TextChanged += new System.EventHandler(this.tyf_TextChanged);
            // 
            // lab11
            // 
            this.lab11.AutoSize = true;
            this.lab11.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab11.Location = new System.Drawing.Point(227, 84);
            this.lab11.Name = "lab11";
            this.lab11.Size = new System.Drawing.Size(63, 14);
            this.lab11.TabIndex = 69;
            this.lab11.Text = "其他应收";
            // 
            // tqt
            // 
            this.tqt.dnn = 2;
            this.tqt.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.tqt.Location = new System.Drawing.Point(295, 80);
            this.tqt.Name = "tqt";
            this.tqt.Size = new System.Drawing.Size(118, 24);
            this.tqt.TabIndex = 5;
            this.tqt.TabStop = false;
            this.tqt.tnn = 9;
            this.tqt.TextChanged += new System.EventHandler(this.tqt_TextChanged);
            // 
            // lab12
            // 
            this.lab12.AutoSize = true;
            this.lab12.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab12.Location = new System.Drawing.Point(20, 51);
            this.lab12.Name = "lab12";
            this.lab12.Size = new System.Drawing.Size(63, 14);
            this.lab12.TabIndex = 71;
            this.lab12.Text = "金额合计";
            // 
            // thwje
            // 
            this.thwje.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.thwje.Location = new System.Drawing.Point(88, 47);
            this.thwje.Name = "thwje";
            this.thwje.ReadOnly = true;
            this.thwje.Size = new System.Drawing.Size(118, 24);
            this.thwje.TabIndex = 2;
            this.thwje.TabStop = false;
            // 
            // tqt5
            // 
            this.tqt5.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.tqt5.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tqt5.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tqt5.Location = new System.Drawing.Point(88, 299);
            this.tqt5.Margin = new System.Windows.Forms.Padding(2);
            this.tqt5.MaxLength = 20;
            this.tqt5.Name = "tqt5";
            this.tqt5.Size = new System.Drawing.Size(118, 23);
            this.tqt5.TabIndex = 16;
            this.tqt5.TabStop = false;
            // 
            // tqt2
            // 
            this.tqt2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.tqt2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tqt2.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tqt2.Location = new System.Drawing.Point(295, 236);
            this.tqt2.Margin = new System.Windows.Forms.Padding(2);
            this.tqt2.MaxLength = 20;
            this.tqt2.Name = "tqt2";
            this.tqt2.Size = new System.Drawing.Size(118, 23);
            this.tqt2.TabIndex = 13;
            this.tqt2.TabStop = false;
            // 
            // tqt4
            // 
            this.tqt4.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.tqt4.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tqt4.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tqt4.Location = new System.Drawing.Point(295, 267);
            this.tqt4.Margin = new System.Windows.Forms.Padding(2);
            this.tqt4.MaxLength = 20;
            this.tqt4.Name = "tqt4";
            this.tqt4.Size = new System.Drawing.Size(118, 23);
            this.tqt4.TabIndex = 15;
            this.tqt4.TabStop = false;
            // 
            // tqt3
            // 
            this.tqt3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.tqt3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tqt3.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tqt3.Location = new System.Drawing.Point(88, 267);
            this.tqt3.Margin = new System.Windows.Forms.Padding(2);
            this.tqt3.MaxLength = 20;
            this.tqt3.Name = "tqt3";
            this.tqt3.Size = new System.Drawing.Size(118, 23);
            this.tqt3.TabIndex = 14;
            this.tqt3.TabStop = false;
            // 
            // tqt1
            // 
            this.tqt1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.tqt1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tqt1.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tqt1.Location = new System.Drawing.Point(88, 236);
            this.tqt1.Margin = new System.Windows.Forms.Padding(2);
            this.tqt1.MaxLength = 20;
            this.tqt1.Name = "tqt1";
            this.tqt1.Size = new System.Drawing.Size(118, 23);
            this.tqt1.TabIndex = 12;
            this.tqt1.TabStop = false;
            // 
            // lqt1
            // 
            this.lqt1.AutoSize = true;
            this.lqt1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lqt1.Location = new System.Drawing.Point(20, 240);
            this.lqt1.Name = "lqt1";
            this.lqt1.Size = new System.Drawing.Size(42, 14);
            this.lqt1.TabIndex = 93;
            this.lqt1.Text = "其他1";
            // 
            // lqt2
            // 
            this.lqt2.AutoSize = true;
            this.lqt2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lqt2.Location = new System.Drawing.Point(227, 240);
            this.lqt2.Name = "lqt2";
            this.lqt2.Size = new System.Drawing.Size(42, 14);
            this.lqt2.TabIndex = 94;
            this.lqt2.Text = "其他1";
            // 
            // lqt3
            // 
            this.lqt3.AutoSize = true;
            this.lqt3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lqt3.Location = new System.Drawing.Point(20, 271);
            this.lqt3.Name = "lqt3";
            this.lqt3.Size = new System.Drawing.Size(42, 14);
            this.lqt3.TabIndex = 95;
            this.lqt3.Text = "其他1";
            // 
            // lqt4
            // 
            this.lqt4.AutoSize = true;
            this.lqt4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lqt4.Location = new System.Drawing.Point(227, 271);
            this.lqt4.Name = "lqt4";
            this.lqt4.Size = new System.Drawing.Size(42, 14);
            this.lqt4.TabIndex = 96;
            this.lqt4.Text = "其他1";
            // 
            // lqt5
            // 
            this.lqt5.AutoSize = true;
            this.lqt5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lqt5.Location = new System.Drawing.Point(20, 303);
            this.lqt5.Name = "lqt5";
            this.lqt5.Size = new System.Drawing.Size(42, 14);
            this.lqt5.TabIndex = 97;
            this.lqt5.Text = "其他1";
            // 
            // nzr
            // 
            this.nzr.Font = new System.Drawing.Font("宋体", 11F);
            this.nzr.Location = new System.Drawing.Point(295, 155);
            this.nzr.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.nzr.Name = "nzr";
            this.nzr.Size = new System.Drawing.Size(41, 24);
            this.nzr.TabIndex = 98;
            this.nzr.ValueChanged += new System.EventHandler(this.nzr_ValueChanged);
            // 
            // input_xssk
            // 
            this.AutoScroll = false;
            this.ClientSize = new System.Drawing.Size(432, 390);
            this.ControlBox = false;
            this.Controls.Add(this.nzr);
            this.Controls.Add(this.fastjsr);
            this.Controls.Add(this.fastzh);
            this.Controls.Add(this.lqt5);
            this.Controls.Add(this.lqt4);
            this.Controls.Add(this.lqt3);
            this.Controls.Add(this.lqt2);
            this.Controls.Add(this.lqt1);
            this.Controls.Add(this.tqt5);
            this.Controls.Add(this.tqt2);
            this.Controls.Add(this.tqt4);
            this.Controls.Add(this.tqt3);
            this.Controls.Add(this.tqt1);
            this.Controls.Add(this.lab12);
            this.Controls.Add(this.thwje);
            this.Controls.Add(this.lab11);
            this.Controls.Add(this.tqt);
            this.Controls.Add(this.lab8);
            this.Controls.Add(this.tyf);
            this.Controls.Add(this.butno);
            this.Controls.Add(this.butyes);
            this.Controls.Add(this.lab10);
            this.Controls.Add(this.lab9);
            this.Controls.Add(this.lab7);
            this.Controls.Add(this.tjeall);
            this.Controls.Add(this.lab4);
            this.Controls.Add(this.tgz);
            this.Controls.Add(this.lab3);
            this.Controls.Add(this.tzr);
            this.Controls.Add(this.lab2);
            this.Controls.Add(this.txj);
            this.Controls.Add(this.lab1);
            this.Controls.Add(this.tjeold);
            this.Controls.Add(this.lab6);
            this.Controls.Add(this.tjesum);
            this.Controls.Add(this.lab5);
            this.Controls.Add(this.tslsum);
            this.KeyPreview = true;
            this.Name = "input_xssk";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "销售收款";
            this.Activated += new System.EventHandler(this.input_xssk_Activated);
            this.Load += new System.EventHandler(this.input_xssk_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.input_xssk_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.nzr)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private caltalia.lab lab6;
        private caltalia.lab lab5;
        private caltalia.lab lab1;
        private caltalia.lab lab2;
        private caltalia.lab lab3;
        private caltalia.lab lab4;
        private caltalia.lab lab7;
        private caltalia.lab lab9;
        private caltalia.lab lab10;
        public caltalia.txtn tjesum;
        public caltalia.txtn tslsum;
        public caltalia.txtn tjeold;
        public caltalia.txtn txj;
        public caltalia.txtn tzr;
        public caltalia.txtn tgz;
        public caltalia.txtn tjeall;
        public caltalia.fast fastzh;
        public caltalia.fast fastjsr;
        public caltalia.but butyes;
        public caltalia.but butno;
        private caltalia.lab lab8;
        public caltalia.txtn tyf;
        private caltalia.lab lab11;
        public caltalia.txtn tqt;
        private caltalia.lab lab12;
        public caltalia.txtn thwje;
        private caltalia.lab lqt1;
        private caltalia.lab lqt2;
        private caltalia.lab lqt3;
        private caltalia.lab lqt4;
        private caltalia.lab lqt5;
        public caltalia.com tqt5;
        public caltalia.com tqt2;
        public caltalia.com tqt4;
        public caltalia.com tqt3;
        public caltalia.com tqt1;
        public System.Windows.Forms.NumericUpDown nzr;
    }
}
