namespace caltalia
{
    partial class editkh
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(editkh));
            this.tdz = new txt();
            this.lab8 = new lab();
            this.butno = new but();
            this.butyes = new but();
            this.lab20 = new lab();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.r2 = new System.Windows.Forms.RadioButton();
            this.r1 = new System.Windows.Forms.RadioButton();
            this.tbz = new txt();
            this.lab6 = new lab();
            this.tdh = new txt();
            this.lab1 = new lab();
            this.cdq = new com();
            this.tpy = new txt();
            this.tbm = new txt();
            this.tmc = new txt();
            this.lab5 = new lab();
            this.lab4 = new lab();
            this.lab3 = new lab();
            this.lab2 = new lab();
            this.tlxr = new txt();
            this.lab7 = new lab();
            this.cfl = new com();
            this.lab10 = new lab();
            this.cyw = new com();
            this.lab11 = new lab();
            this.cjg = new com();
            this.lab9 = new lab();
            this.cjsfs = new com();
            this.lab12 = new lab();
            this.lab13 = new lab();
            this.lab14 = new lab();
            this.tzq = new txtn();
            this.lab15 = new lab();
            this.tzk = new txtn();
            this.lab16 = new lab();
            this.lab17 = new lab();
            this.tcz = new txt();
            this.lab19 = new lab();
            this.tyx = new txt();
            this.lab21 = new lab();
            this.cbm = new com();
            this.lab22 = new lab();
            this.txyje = new txtn();
            this.lab23 = new lab();
            this.lab24 = new lab();
            this.lab25 = new lab();
            this.txtqt1 = new txt();
            this.l1 = new lab();
            this.txtqt2 = new txt();
            this.l2 = new lab();
            this.txtqt4 = new txt();
            this.l4 = new lab();
            this.txtqt3 = new txt();
            this.l3 = new lab();
            this.txtqt6 = new txt();
            this.l6 = new lab();
            this.txtqt5 = new txt();
            this.l5 = new lab();
            this.txtqt8 = new txt();
            this.l8 = new lab();
            this.txtqt7 = new txt();
            this.l7 = new lab();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.lab26 = new lab();
            this.fastkh = new fast();
            this.fastzd = new fast();
            this.lab27 = new lab();
            this.tje = new txt();
            this.lab28 = new lab();
            this.lab18 = new lab();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tdz
            // 
            this.tdz.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tdz.Location = new System.Drawing.Point(85, 209);
            this.tdz.Margin = new System.Windows.Forms.Padding(2);
            this.tdz.MaxByteLength = 0;
            this.tdz.MaxLength = 40;
            this.tdz.Name = "tdz";
            this.tdz.Size = new System.Drawing.Size(352, 24);
            this.tdz.TabIndex = 10;
            // 
            // lab8
            // 
            this.lab8.AutoSize = true;
            this.lab8.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab8.Location = new System.Drawing.Point(12, 212);
            this.lab8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab8.Name = "lab8";
            this.lab8.Size = new System.Drawing.Size(37, 15);
            this.lab8.TabIndex = 78;
            this.lab8.Text = "地址";
            // 
            // butno
            // 
            this.butno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butno.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.butno.Image = ((System.Drawing.Image)(resources.GetObject("butno.Image")));
            this.butno.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butno.Location = new System.Drawing.Point(366, 454);
            this.butno.Margin = new System.Windows.Forms.Padding(2);
            this.butno.Name = "butno";
            this.butno.Size = new System.Drawing.Size(69, 29);
            this.butno.TabIndex = 19;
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
            this.butyes.Location = new System.Drawing.Point(293, 454);
            this.butyes.Margin = new System.Windows.Forms.Padding(2);
            this.butyes.Name = "butyes";
            this.butyes.Size = new System.Drawing.Size(69, 29);
            this.butyes.TabIndex = 18;
            this.butyes.Text = "增加";
            this.butyes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butyes.UseVisualStyleBackColor = true;
            this.butyes.Click += new System.EventHandler(this.butyes_Click);
            // 
            // lab20
            // 
            this.lab20.AutoSize = true;
            this.lab20.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab20.Location = new System.Drawing.Point(11, 457);
            this.lab20.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab20.Name = "lab20";
            this.lab20.Size = new System.Drawing.Size(37, 15);
            this.lab20.TabIndex = 74;
            this.lab20.Text = "状态";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.r2);
            this.groupBox1.Controls.Add(this.r1);
            this.groupBox1.Location = new System.Drawing.Point(83, 446);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(142, 35);
            this.groupBox1.TabIndex = 17;
            this.groupBox1.TabStop = false;
            // 
            // r2
            // 
            this.r2.AutoSize = true;
            this.r2.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.r2.ForeColor = System.Drawing.Color.Red;
            this.r2.Location = new System.Drawing.Point(73, 12);
            this.r2.Name = "r2";
            this.r2.Size = new System.Drawing.Size(53, 18);
            this.r2.TabIndex = 50;
            this.r2.Text = "禁用";
            this.r2.UseVisualStyleBackColor = true;
            // 
            // r1
            // 
            this.r1.Checked = true;
            this.r1.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.r1.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.r1.Location = new System.Drawing.Point(10, 12);
            this.r1.Name = "r1";
            this.r1.Size = new System.Drawing.Size(53, 18);
            this.r1.TabIndex = 49;
            this.r1.TabStop = true;
            this.r1.Text = "正常";
            // 
            // tbz
            // 
            this.tbz.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbz.Location = new System.Drawing.Point(85, 395);
            this.tbz.Margin = new System.Windows.Forms.Padding(2);
            this.tbz.MaxByteLength = 0;
            this.tbz.MaxLength = 200;
            this.tbz.Multiline = true;
            this.tbz.Name = "tbz";
            this.tbz.Size = new System.Drawing.Size(352, 49);
            this.tbz.TabIndex = 16;
            this.tbz.TabStop = false;
            // 
            // lab6
            // 
            this.lab6.AutoSize = true;
            this.lab6.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab6.Location = new System.Drawing.Point(11, 397);
            this.lab6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab6.Name = "lab6";
            this.lab6.Size = new System.Drawing.Size(37, 15);
            this.lab6.TabIndex = 72;
            this.lab6.Text = "备注";
            // 
            // tdh
            // 
            this.tdh.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tdh.Location = new System.Drawing.Point(85, 145);
            this.tdh.Margin = new System.Windows.Forms.Padding(2);
            this.tdh.MaxByteLength = 0;
            this.tdh.MaxLength = 50;
            this.tdh.Name = "tdh";
            this.tdh.Size = new System.Drawing.Size(352, 24);
            this.tdh.TabIndex = 7;
            // 
            // lab1
            // 
            this.lab1.AutoSize = true;
            this.lab1.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab1.Location = new System.Drawing.Point(12, 145);
            this.lab1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab1.Name = "lab1";
            this.lab1.Size = new System.Drawing.Size(37, 15);
            this.lab1.TabIndex = 71;
            this.lab1.Text = "电话";
            // 
            // cdq
            // 
            this.cdq.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cdq.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cdq.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cdq.Location = new System.Drawing.Point(85, 11);
            this.cdq.Margin = new System.Windows.Forms.Padding(2);
            this.cdq.MaxLength = 20;
            this.cdq.Name = "cdq";
            this.cdq.Size = new System.Drawing.Size(130, 23);
            this.cdq.TabIndex = 0;
            // 
            // tpy
            // 
            this.tpy.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tpy.Location = new System.Drawing.Point(293, 363);
            this.tpy.Margin = new System.Windows.Forms.Padding(2);
            this.tpy.MaxByteLength = 0;
            this.tpy.MaxLength = 20;
            this.tpy.Name = "tpy";
            this.tpy.Size = new System.Drawing.Size(144, 24);
            this.tpy.TabIndex = 28;
            this.tpy.TabStop = false;
            // 
            // tbm
            // 
            this.tbm.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbm.Location = new System.Drawing.Point(293, 332);
            this.tbm.Margin = new System.Windows.Forms.Padding(2);
            this.tbm.MaxByteLength = 0;
            this.tbm.MaxLength = 20;
            this.tbm.Name = "tbm";
            this.tbm.Size = new System.Drawing.Size(144, 24);
            this.tbm.TabIndex = 15;
            this.tbm.TabStop = false;
            // 
            // tmc
            // 
            this.tmc.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tmc.Location = new System.Drawing.Point(85, 74);
            this.tmc.Margin = new System.Windows.Forms.Padding(2);
            this.tmc.MaxByteLength = 0;
            this.tmc.MaxLength = 40;
            this.tmc.Name = "tmc";
            this.tmc.Size = new System.Drawing.Size(351, 24);
            this.tmc.TabIndex = 4;
            this.tmc.TextChanged += new System.EventHandler(this.tmc_TextChanged);
            // 
            // lab5
            // 
            this.lab5.AutoSize = true;
            this.lab5.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab5.ForeColor = System.Drawing.Color.Blue;
            this.lab5.Location = new System.Drawing.Point(12, 77);
            this.lab5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab5.Name = "lab5";
            this.lab5.Size = new System.Drawing.Size(37, 15);
            this.lab5.TabIndex = 59;
            this.lab5.Text = "名称";
            // 
            // lab4
            // 
            this.lab4.AutoSize = true;
            this.lab4.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab4.Location = new System.Drawing.Point(235, 336);
            this.lab4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab4.Name = "lab4";
            this.lab4.Size = new System.Drawing.Size(37, 15);
            this.lab4.TabIndex = 58;
            this.lab4.Text = "编码";
            // 
            // lab3
            // 
            this.lab3.AutoSize = true;
            this.lab3.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab3.Location = new System.Drawing.Point(235, 366);
            this.lab3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab3.Name = "lab3";
            this.lab3.Size = new System.Drawing.Size(52, 15);
            this.lab3.TabIndex = 57;
            this.lab3.Text = "拼音码";
            // 
            // lab2
            // 
            this.lab2.AutoSize = true;
            this.lab2.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab2.Location = new System.Drawing.Point(12, 14);
            this.lab2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab2.Name = "lab2";
            this.lab2.Size = new System.Drawing.Size(37, 15);
            this.lab2.TabIndex = 56;
            this.lab2.Text = "地区";
            // 
            // tlxr
            // 
            this.tlxr.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tlxr.Location = new System.Drawing.Point(293, 109);
            this.tlxr.Margin = new System.Windows.Forms.Padding(2);
            this.tlxr.MaxByteLength = 0;
            this.tlxr.MaxLength = 40;
            this.tlxr.Name = "tlxr";
            this.tlxr.Size = new System.Drawing.Size(144, 24);
            this.tlxr.TabIndex = 6;
            // 
            // lab7
            // 
            this.lab7.AutoSize = true;
            this.lab7.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab7.Location = new System.Drawing.Point(235, 113);
            this.lab7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab7.Name = "lab7";
            this.lab7.Size = new System.Drawing.Size(52, 15);
            this.lab7.TabIndex = 80;
            this.lab7.Text = "联系人";
            // 
            // cfl
            // 
            this.cfl.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cfl.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cfl.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cfl.Location = new System.Drawing.Point(85, 39);
            this.cfl.Margin = new System.Windows.Forms.Padding(2);
            this.cfl.MaxLength = 30;
            this.cfl.Name = "cfl";
            this.cfl.Size = new System.Drawing.Size(130, 23);
            this.cfl.TabIndex = 2;
            // 
            // lab10
            // 
            this.lab10.AutoSize = true;
            this.lab10.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab10.Location = new System.Drawing.Point(12, 42);
            this.lab10.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab10.Name = "lab10";
            this.lab10.Size = new System.Drawing.Size(37, 15);
            this.lab10.TabIndex = 84;
            this.lab10.Text = "分类";
            // 
            // cyw
            // 
            this.cyw.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cyw.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cyw.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cyw.Location = new System.Drawing.Point(293, 39);
            this.cyw.Margin = new System.Windows.Forms.Padding(2);
            this.cyw.MaxLength = 20;
            this.cyw.Name = "cyw";
            this.cyw.Size = new System.Drawing.Size(144, 23);
            this.cyw.TabIndex = 3;
            // 
            // lab11
            // 
            this.lab11.AutoSize = true;
            this.lab11.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab11.Location = new System.Drawing.Point(235, 42);
            this.lab11.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab11.Name = "lab11";
            this.lab11.Size = new System.Drawing.Size(52, 15);
            this.lab11.TabIndex = 86;
            this.lab11.Text = "业务员";
            // 
            // cjg
            // 
            this.cjg.DropDownHeight = 150;
            this.cjg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cjg.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cjg.IntegralHeight = false;
            this.cjg.Items.AddRange(new object[] {
            "不使用",
            "价格1",
            "价格2",
            "价格3",
            "价格4",
            "价格5",
            "上次价格",
            "客户定价",
            "品牌折扣"});
            this.cjg.Location = new System.Drawing.Point(85, 110);
            this.cjg.Margin = new System.Windows.Forms.Padding(2);
            this.cjg.MaxLength = 30;
            this.cjg.Name = "cjg";
            this.cjg.Size = new System.Drawing.Size(132, 23);
            this.cjg.TabIndex = 5;
            this.cjg.TabStop = false;
            // 
            // lab9
            // 
            this.lab9.AutoSize = true;
            this.lab9.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab9.Location = new System.Drawing.Point(12, 113);
            this.lab9.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab9.Name = "lab9";
            this.lab9.Size = new System.Drawing.Size(67, 15);
            this.lab9.TabIndex = 88;
            this.lab9.Text = "价格设定";
            // 
            // cjsfs
            // 
            this.cjsfs.DropDownHeight = 150;
            this.cjsfs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cjsfs.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cjsfs.IntegralHeight = false;
            this.cjsfs.Items.AddRange(new object[] {
            "按发货单",
            "按零售单"});
            this.cjsfs.Location = new System.Drawing.Point(85, 243);
            this.cjsfs.Margin = new System.Windows.Forms.Padding(2);
            this.cjsfs.MaxLength = 30;
            this.cjsfs.Name = "cjsfs";
            this.cjsfs.Size = new System.Drawing.Size(130, 23);
            this.cjsfs.TabIndex = 11;
            this.cjsfs.TabStop = false;
            // 
            // lab12
            // 
            this.lab12.AutoSize = true;
            this.lab12.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab12.Location = new System.Drawing.Point(11, 246);
            this.lab12.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab12.Name = "lab12";
            this.lab12.Size = new System.Drawing.Size(67, 15);
            this.lab12.TabIndex = 90;
            this.lab12.Text = "结算方式";
            this.lab12.DoubleClick += new System.EventHandler(this.lab12_DoubleClick);
            // 
            // lab13
            // 
            this.lab13.AutoSize = true;
            this.lab13.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab13.Location = new System.Drawing.Point(235, 304);
            this.lab13.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab13.Name = "lab13";
            this.lab13.Size = new System.Drawing.Size(37, 15);
            this.lab13.TabIndex = 92;
            this.lab13.Text = "账期";
            // 
            // lab14
            // 
            this.lab14.AutoSize = true;
            this.lab14.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab14.Location = new System.Drawing.Point(397, 304);
            this.lab14.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab14.Name = "lab14";
            this.lab14.Size = new System.Drawing.Size(38, 15);
            this.lab14.TabIndex = 93;
            this.lab14.Text = "(天)";
            // 
            // tzq
            // 
            this.tzq.Font = new System.Drawing.Font("宋体", 11F);
            this.tzq.Location = new System.Drawing.Point(293, 301);
            this.tzq.Name = "tzq";
            this.tzq.Size = new System.Drawing.Size(99, 24);
            this.tzq.TabIndex = 13;
            this.tzq.TabStop = false;
            this.tzq.tnn = 5;
            // 
            // lab15
            // 
            this.lab15.AutoSize = true;
            this.lab15.ForeColor = System.Drawing.Color.Blue;
            this.lab15.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lab15.Location = new System.Drawing.Point(11, 268);
            this.lab15.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab15.Name = "lab15";
            this.lab15.Size = new System.Drawing.Size(419, 24);
            this.lab15.TabIndex = 94;
            this.lab15.Text = "按发货单:销售单增加欠款,适用于批发,零售,现结,批结,月结的客户\r\n按零售单:适合实销实结的卖场,开销售单不增加欠款,客户完成销售才增加欠款";
            // 
            // tzk
            // 
            this.tzk.Font = new System.Drawing.Font("宋体", 11F);
            this.tzk.Location = new System.Drawing.Point(85, 301);
            this.tzk.Name = "tzk";
            this.tzk.Size = new System.Drawing.Size(82, 24);
            this.tzk.TabIndex = 12;
            this.tzk.TabStop = false;
            this.tzk.tnn = 3;
            // 
            // lab16
            // 
            this.lab16.AutoSize = true;
            this.lab16.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab16.Location = new System.Drawing.Point(11, 304);
            this.lab16.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab16.Name = "lab16";
            this.lab16.Size = new System.Drawing.Size(37, 15);
            this.lab16.TabIndex = 96;
            this.lab16.Text = "折扣";
            // 
            // lab17
            // 
            this.lab17.AutoSize = true;
            this.lab17.Font = new System.Drawing.Font("宋体", 11F);
            this.lab17.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lab17.Location = new System.Drawing.Point(227, 246);
            this.lab17.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab17.Name = "lab17";
            this.lab17.Size = new System.Drawing.Size(203, 15);
            this.lab17.TabIndex = 97;
            this.lab17.Text = "提示: 发生业务后不能再更改";
            // 
            // tcz
            // 
            this.tcz.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tcz.Location = new System.Drawing.Point(85, 176);
            this.tcz.Margin = new System.Windows.Forms.Padding(2);
            this.tcz.MaxByteLength = 0;
            this.tcz.MaxLength = 50;
            this.tcz.Name = "tcz";
            this.tcz.Size = new System.Drawing.Size(130, 24);
            this.tcz.TabIndex = 8;
            // 
            // lab19
            // 
            this.lab19.AutoSize = true;
            this.lab19.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab19.Location = new System.Drawing.Point(12, 179);
            this.lab19.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab19.Name = "lab19";
            this.lab19.Size = new System.Drawing.Size(37, 15);
            this.lab19.TabIndex = 102;
            this.lab19.Text = "传真";
            // 
            // tyx
            // 
            this.tyx.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tyx.Location = new System.Drawing.Point(293, 176);
            this.tyx.Margin = new System.Windows.Forms.Padding(2);
            this.tyx.MaxByteLength = 0;
            this.tyx.MaxLength = 50;
            this.tyx.Name = "tyx";
            this.tyx.Size = new System.Drawing.Size(144, 24);
            this.tyx.TabIndex = 9;
            // 
            // lab21
            // 
            this.lab21.AutoSize = true;
            this.lab21.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab21.Location = new System.Drawing.Point(235, 179);
            this.lab21.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab21.Name = "lab21";
            this.lab21.Size = new System.Drawing.Size(37, 15);
            this.lab21.TabIndex = 101;
            this.lab21.Text = "邮箱";
            // 
            // cbm
            // 
            this.cbm.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbm.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbm.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbm.Location = new System.Drawing.Point(293, 11);
            this.cbm.Margin = new System.Windows.Forms.Padding(2);
            this.cbm.MaxLength = 20;
            this.cbm.Name = "cbm";
            this.cbm.Size = new System.Drawing.Size(144, 23);
            this.cbm.TabIndex = 1;
            // 
            // lab22
            // 
            this.lab22.AutoSize = true;
            this.lab22.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab22.Location = new System.Drawing.Point(235, 14);
            this.lab22.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab22.Name = "lab22";
            this.lab22.Size = new System.Drawing.Size(37, 15);
            this.lab22.TabIndex = 104;
            this.lab22.Text = "部门";
            // 
            // txyje
            // 
            this.txyje.Font = new System.Drawing.Font("宋体", 11F);
            this.txyje.Location = new System.Drawing.Point(85, 332);
            this.txyje.Name = "txyje";
            this.txyje.Size = new System.Drawing.Size(82, 24);
            this.txyje.TabIndex = 14;
            this.txyje.TabStop = false;
            this.txyje.tnn = 6;
            // 
            // lab23
            // 
            this.lab23.AutoSize = true;
            this.lab23.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab23.Location = new System.Drawing.Point(12, 336);
            this.lab23.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab23.Name = "lab23";
            this.lab23.Size = new System.Drawing.Size(67, 15);
            this.lab23.TabIndex = 106;
            this.lab23.Text = "信用金额";
            // 
            // lab24
            // 
            this.lab24.AutoSize = true;
            this.lab24.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab24.Location = new System.Drawing.Point(172, 336);
            this.lab24.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab24.Name = "lab24";
            this.lab24.Size = new System.Drawing.Size(53, 15);
            this.lab24.TabIndex = 107;
            this.lab24.Text = "(欠款)";
            // 
            // lab25
            // 
            this.lab25.AutoSize = true;
            this.lab25.Cursor = System.Windows.Forms.Cursors.PanEast;
            this.lab25.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab25.Location = new System.Drawing.Point(445, 210);
            this.lab25.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab25.Name = "lab25";
            this.lab25.Size = new System.Drawing.Size(15, 15);
            this.lab25.TabIndex = 108;
            this.lab25.Text = "<";
            this.lab25.Click += new System.EventHandler(this.lab25_Click);
            // 
            // txtqt1
            // 
            this.txtqt1.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtqt1.Location = new System.Drawing.Point(535, 74);
            this.txtqt1.Margin = new System.Windows.Forms.Padding(2);
            this.txtqt1.MaxByteLength = 0;
            this.txtqt1.MaxLength = 40;
            this.txtqt1.Name = "txtqt1";
            this.txtqt1.Size = new System.Drawing.Size(237, 24);
            this.txtqt1.TabIndex = 20;
            // 
            // l1
            // 
            this.l1.AutoSize = true;
            this.l1.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.l1.Location = new System.Drawing.Point(464, 79);
            this.l1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.l1.Name = "l1";
            this.l1.Size = new System.Drawing.Size(60, 15);
            this.l1.TabIndex = 110;
            this.l1.Text = "自定义1";
            // 
            // txtqt2
            // 
            this.txtqt2.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtqt2.Location = new System.Drawing.Point(535, 106);
            this.txtqt2.Margin = new System.Windows.Forms.Padding(2);
            this.txtqt2.MaxByteLength = 0;
            this.txtqt2.MaxLength = 40;
            this.txtqt2.Name = "txtqt2";
            this.txtqt2.Size = new System.Drawing.Size(237, 24);
            this.txtqt2.TabIndex = 21;
            // 
            // l2
            // 
            this.l2.AutoSize = true;
            this.l2.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.l2.Location = new System.Drawing.Point(464, 111);
            this.l2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.l2.Name = "l2";
            this.l2.Size = new System.Drawing.Size(60, 15);
            this.l2.TabIndex = 112;
            this.l2.Text = "自定义2";
            // 
            // txtqt4
            // 
            this.txtqt4.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtqt4.Location = new System.Drawing.Point(535, 173);
            this.txtqt4.Margin = new System.Windows.Forms.Padding(2);
            this.txtqt4.MaxByteLength = 0;
            this.txtqt4.MaxLength = 40;
            this.txtqt4.Name = "txtqt4";
            this.txtqt4.Size = new System.Drawing.Size(237, 24);
            this.txtqt4.TabIndex = 23;
            // 
            // l4
            // 
            this.l4.AutoSize = true;
            this.l4.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.l4.Location = new System.Drawing.Point(464, 178);
            this.l4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.l4.Name = "l4";
            this.l4.Size = new System.Drawing.Size(60, 15);
            this.l4.TabIndex = 116;
            this.l4.Text = "自定义4";
            // 
            // txtqt3
            // 
            this.txtqt3.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtqt3.Location = new System.Drawing.Point(535, 138);
            this.txtqt3.Margin = new System.Windows.Forms.Padding(2);
            this.txtqt3.MaxByteLength = 0;
            this.txtqt3.MaxLength = 40;
            this.txtqt3.Name = "txtqt3";
            this.txtqt3.Size = new System.Drawing.Size(237, 24);
            this.txtqt3.TabIndex = 22;
            // 
            // l3
            // 
            this.l3.AutoSize = true;
            this.l3.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.l3.Location = new System.Drawing.Point(464, 143);
            this.l3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.l3.Name = "l3";
            this.l3.Size = new System.Drawing.Size(60, 15);
            this.l3.TabIndex = 114;
            this.l3.Text = "自定义3";
            // 
            // txtqt6
            // 
            this.txtqt6.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtqt6.Location = new System.Drawing.Point(535, 240);
            this.txtqt6.Margin = new System.Windows.Forms.Padding(2);
            this.txtqt6.MaxByteLength = 0;
            this.txtqt6.MaxLength = 40;
            this.txtqt6.Name = "txtqt6";
            this.txtqt6.Size = new System.Drawing.Size(237, 24);
            this.txtqt6.TabIndex = 25;
            // 
            // l6
            // 
            this.l6.AutoSize = true;
            this.l6.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.l6.Location = new System.Drawing.Point(464, 245);
            this.l6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.l6.Name = "l6";
            this.l6.Size = new System.Drawing.Size(60, 15);
            this.l6.TabIndex = 120;
            this.l6.Text = "自定义6";
            // 
            // txtqt5
            // 
            this.txtqt5.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtqt5.Location = new System.Drawing.Point(535, 209);
            this.txtqt5.Margin = new System.Windows.Forms.Padding(2);
            this.txtqt5.MaxByteLength = 0;
            this.txtqt5.MaxLength = 40;
            this.txtqt5.Name = "txtqt5";
            this.txtqt5.Size = new System.Drawing.Size(237, 24);
            this.txtqt5.TabIndex = 24;
            // 
            // l5
            // 
            this.l5.AutoSize = true;
            this.l5.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.l5.Location = new System.Drawing.Point(464, 214);
            this.l5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.l5.Name = "l5";
            this.l5.Size = new System.Drawing.Size(60, 15);
            this.l5.TabIndex = 118;
            this.l5.Text = "自定义5";
            // 
            // txtqt8
            // 
            this.txtqt8.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtqt8.Location = new System.Drawing.Point(535, 310);
            this.txtqt8.Margin = new System.Windows.Forms.Padding(2);
            this.txtqt8.MaxByteLength = 0;
            this.txtqt8.MaxLength = 40;
            this.txtqt8.Name = "txtqt8";
            this.txtqt8.Size = new System.Drawing.Size(237, 24);
            this.txtqt8.TabIndex = 27;
            // 
            // l8
            // 
            this.l8.AutoSize = true;
            this.l8.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.l8.Location = new System.Drawing.Point(464, 315);
            this.l8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.l8.Name = "l8";
            this.l8.Size = new System.Drawing.Size(60, 15);
            this.l8.TabIndex = 124;
            this.l8.Text = "自定义8";
            // 
            // txtqt7
            // 
            this.txtqt7.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtqt7.Location = new System.Drawing.Point(535, 273);
            this.txtqt7.Margin = new System.Windows.Forms.Padding(2);
            this.txtqt7.MaxByteLength = 0;
            this.txtqt7.MaxLength = 40;
            this.txtqt7.Name = "txtqt7";
            this.txtqt7.Size = new System.Drawing.Size(237, 24);
            this.txtqt7.TabIndex = 26;
            // 
            // l7
            // 
            this.l7.AutoSize = true;
            this.l7.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.l7.Location = new System.Drawing.Point(464, 278);
            this.l7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.l7.Name = "l7";
            this.l7.Size = new System.Drawing.Size(60, 15);
            this.l7.TabIndex = 122;
            this.l7.Text = "自定义7";
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Font = new System.Drawing.Font("宋体", 10F);
            this.linkLabel1.Location = new System.Drawing.Point(667, 342);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(105, 14);
            this.linkLabel1.TabIndex = 126;
            ((System.Windows.Forms.Label)this.linkLabel1).TabStop = true;
            this.linkLabel1.Text = "进入自定义设置";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // lab26
            // 
            this.lab26.AutoSize = true;
            this.lab26.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab26.Location = new System.Drawing.Point(464, 14);
            this.lab26.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab26.Name = "lab26";
            this.lab26.Size = new System.Drawing.Size(67, 15);
            this.lab26.TabIndex = 128;
            this.lab26.Text = "价格绑定";
            // 
            // fastkh
            // 
            this.fastkh.bh = 0;
            this.fastkh.Location = new System.Drawing.Point(535, 11);
            this.fastkh.Name = "fastkh";
            this.fastkh.row = 0;
            this.fastkh.Size = new System.Drawing.Size(237, 24);
            this.fastkh.TabIndex = 129;
            this.fastkh.Leave += new System.EventHandler(this.fastkh_Leave);
            // 
            // fastzd
            // 
            this.fastzd.bh = 0;
            this.fastzd.Location = new System.Drawing.Point(535, 42);
            this.fastzd.Name = "fastzd";
            this.fastzd.row = 0;
            this.fastzd.Size = new System.Drawing.Size(237, 24);
            this.fastzd.TabIndex = 131;
            // 
            // lab27
            // 
            this.lab27.AutoSize = true;
            this.lab27.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab27.Location = new System.Drawing.Point(464, 45);
            this.lab27.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab27.Name = "lab27";
            this.lab27.Size = new System.Drawing.Size(67, 15);
            this.lab27.TabIndex = 130;
            this.lab27.Text = "欠款绑定";
            // 
            // tje
            // 
            this.tje.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tje.Location = new System.Drawing.Point(85, 363);
            this.tje.Margin = new System.Windows.Forms.Padding(2);
            this.tje.MaxByteLength = 0;
            this.tje.MaxLength = 50;
            this.tje.Name = "tje";
            this.tje.ReadOnly = true;
            this.tje.Size = new System.Drawing.Size(130, 24);
            this.tje.TabIndex = 132;
            this.tje.TabStop = false;
            this.tje.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lab28
            // 
            this.lab28.AutoSize = true;
            this.lab28.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab28.Location = new System.Drawing.Point(12, 366);
            this.lab28.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab28.Name = "lab28";
            this.lab28.Size = new System.Drawing.Size(67, 15);
            this.lab28.TabIndex = 135;
            this.lab28.Text = "欠款余额";
            // 
            // lab18
            // 
            this.lab18.AutoSize = true;
            this.lab18.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab18.Location = new System.Drawing.Point(171, 305);
            this.lab18.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab18.Name = "lab18";
            this.lab18.Size = new System.Drawing.Size(53, 15);
            this.lab18.TabIndex = 98;
            this.lab18.Text = "(前台)";
            // 
            // editkh
            // 
            this.AutoScroll = false;
            this.CancelButton = this.butno;
            this.ClientSize = new System.Drawing.Size(458, 491);
            this.Controls.Add(this.tje);
            this.Controls.Add(this.lab28);
            this.Controls.Add(this.fastkh);
            this.Controls.Add(this.fastzd);
            this.Controls.Add(this.lab27);
            this.Controls.Add(this.lab26);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.txtqt8);
            this.Controls.Add(this.l8);
            this.Controls.Add(this.txtqt7);
            this.Controls.Add(this.l7);
            this.Controls.Add(this.txtqt6);
            this.Controls.Add(this.l6);
            this.Controls.Add(this.txtqt5);
            this.Controls.Add(this.l5);
            this.Controls.Add(this.txtqt4);
            this.Controls.Add(this.l4);
            this.Controls.Add(this.txtqt3);
            this.Controls.Add(this.l3);
            this.Controls.Add(this.txtqt2);
            this.Controls.Add(this.l2);
            this.Controls.Add(this.txtqt1);
            this.Controls.Add(this.l1);
            this.Controls.Add(this.lab25);
            this.Controls.Add(this.lab24);
            this.Controls.Add(this.txyje);
            this.Controls.Add(this.lab23);
            this.Controls.Add(this.cbm);
            this.Controls.Add(this.lab22);
            this.Controls.Add(this.tcz);
            this.Controls.Add(this.lab19);
            this.Controls.Add(this.tyx);
            this.Controls.Add(this.lab21);
            this.Controls.Add(this.lab18);
            this.Controls.Add(this.lab17);
            this.Controls.Add(this.tzk);
            this.Controls.Add(this.lab16);
            this.Controls.Add(this.lab15);
            this.Controls.Add(this.tzq);
            this.Controls.Add(this.lab14);
            this.Controls.Add(this.lab13);
            this.Controls.Add(this.cjsfs);
            this.Controls.Add(this.lab12);
            this.Controls.Add(this.cjg);
            this.Controls.Add(this.lab9);
            this.Controls.Add(this.cyw);
            this.Controls.Add(this.lab11);
            this.Controls.Add(this.cfl);
            this.Controls.Add(this.lab10);
            this.Controls.Add(this.tlxr);
            this.Controls.Add(this.lab7);
            this.Controls.Add(this.tdz);
            this.Controls.Add(this.lab8);
            this.Controls.Add(this.butno);
            this.Controls.Add(this.butyes);
            this.Controls.Add(this.lab20);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.tbz);
            this.Controls.Add(this.lab6);
            this.Controls.Add(this.tdh);
            this.Controls.Add(this.lab1);
            this.Controls.Add(this.cdq);
            this.Controls.Add(this.tpy);
            this.Controls.Add(this.tbm);
            this.Controls.Add(this.tmc);
            this.Controls.Add(this.lab5);
            this.Controls.Add(this.lab4);
            this.Controls.Add(this.lab3);
            this.Controls.Add(this.lab2);
            this.KeyPreview = true;
            this.Name = "editkh";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "客户资料添加";
            this.Load += new System.EventHandler(this.editkh_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.editkh_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private txt tdz;
        private lab lab8;
        private but butno;
        private but butyes;
        private lab lab20;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton r2;
        private System.Windows.Forms.RadioButton r1;
        private txt tbz;
        private lab lab6;
        private txt tdh;
        private lab lab1;
        private com cdq;
        private txt tpy;
        private txt tbm;
        private txt tmc;
        private lab lab5;
        private lab lab4;
        private lab lab3;
        private lab lab2;
        private txt tlxr;
        private lab lab7;
        private com cfl;
        private lab lab10;
        private com cyw;
        private lab lab11;
        private com cjg;
        private lab lab9;
        private com cjsfs;
        private lab lab12;
        private lab lab13;
        private lab lab14;
        private txtn tzq;
        private lab lab15;
        private txtn tzk;
        private lab lab16;
        private lab lab17;
        private txt tcz;
        private lab lab19;
        private txt tyx;
        private lab lab21;
        private com cbm;
        private lab lab22;
        private txtn txyje;
        private lab lab23;
        private lab lab24;
        private lab lab25;
        private txt txtqt1;
        private lab l1;
        private txt txtqt2;
        private lab l2;
        private txt txtqt4;
        private lab l4;
        private txt txtqt3;
        private lab l3;
        private txt txtqt6;
        private lab l6;
        private txt txtqt5;
        private lab l5;
        private txt txtqt8;
        private lab l8;
        private txt txtqt7;
        private lab l7;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private lab lab26;
        private fast fastkh;
        private fast fastzd;
        private lab lab27;
        private txt tje;
        private lab lab28;
        private lab lab18;
    }
}
