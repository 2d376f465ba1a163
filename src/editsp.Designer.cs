namespace caltalia
{
    partial class editsp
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(editsp));
            this.lab2 = new lab();
            this.lab3 = new lab();
            this.lab4 = new lab();
            this.品名 = new lab();
            this.thh = new txt();
            this.tbm = new txt();
            this.tpy = new txt();
            this.labdw = new lab();
            this.cdw = new com();
            this.clb = new com();
            this.lab18 = new lab();
            this.cgg = new com();
            this.ttm = new txt();
            this.lab1 = new lab();
            this.lab6 = new lab();
            this.tbz = new txt();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.r2 = new System.Windows.Forms.RadioButton();
            this.r1 = new System.Windows.Forms.RadioButton();
            this.lab20 = new lab();
            this.butno = new but();
            this.butyes = new but();
            this.cxl = new com();
            this.lab5 = new lab();
            this.tjj = new txtn();
            this.lab7 = new lab();
            this.tmc = new txt();
            this.lab9 = new lab();
            this.cpp = new com();
            this.lab10 = new lab();
            this.lab11 = new lab();
            this.fastgys = new fast();
            this.cdw2 = new com();
            this.labdw2 = new lab();
            this.tdj1 = new txtn();
            this.ljg1 = new lab();
            this.tdj2 = new txtn();
            this.ljg2 = new lab();
            this.tdj3 = new txtn();
            this.tkcxx = new txtn();
            this.lab16 = new lab();
            this.tkcsx = new txtn();
            this.lab17 = new lab();
            this.ccd = new com();
            this.lab19 = new lab();
            this.tbzs = new txtn();
            this.lab21 = new lab();
            this.tzt = new txt();
            this.lab13 = new lab();
            this.czk = new com();
            this.bzt = new System.Windows.Forms.Button();
            this.tdj5 = new txtn();
            this.ljg5 = new lab();
            this.tdj4 = new txtn();
            this.ljg4 = new lab();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.显示高级属性ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ccb = new com();
            this.lab22 = new lab();
            this.ljg3 = new lab();
            this.lab15 = new lab();
            this.tbzs3 = new txtn();
            this.lab23 = new lab();
            this.cdw3 = new com();
            this.lab24 = new lab();
            this.tdj1_2 = new txtn();
            this.lab25 = new lab();
            this.tjj_2 = new txtn();
            this.lab26 = new lab();
            this.txtqt4 = new txt();
            this.l4 = new lab();
            this.txtqt3 = new txt();
            this.l3 = new lab();
            this.txtqt2 = new txt();
            this.l2 = new lab();
            this.txtqt1 = new txt();
            this.l1 = new lab();
            this.txtqt5 = new txt();
            this.l5 = new lab();
            this.tzhjj = new txtn();
            this.lab14 = new lab();
            this.tbzq = new txtn();
            this.tts = new txtn();
            this.lab27 = new lab();
            this.lab28 = new lab();
            this.lab8 = new lab();
            this.cdwset = new com();
            this.groupBox1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lab2
            // 
            this.lab2.AutoSize = true;
            this.lab2.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab2.Location = new System.Drawing.Point(9, 333);
            this.lab2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab2.Name = "lab2";
            this.lab2.Size = new System.Drawing.Size(37, 15);
            this.lab2.TabIndex = 1;
            this.lab2.Text = "规格";
            // 
            // lab3
            // 
            this.lab3.AutoSize = true;
            this.lab3.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab3.Location = new System.Drawing.Point(450, 111);
            this.lab3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab3.Name = "lab3";
            this.lab3.Size = new System.Drawing.Size(37, 15);
            this.lab3.TabIndex = 2;
            this.lab3.Text = "拼音";
            // 
            // lab4
            // 
            this.lab4.AutoSize = true;
            this.lab4.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab4.Location = new System.Drawing.Point(231, 141);
            this.lab4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab4.Name = "lab4";
            this.lab4.Size = new System.Drawing.Size(37, 15);
            this.lab4.TabIndex = 3;
            this.lab4.Text = "编码";
            // 
            // 品名
            // 
            this.品名.AutoSize = true;
            this.品名.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.品名.ForeColor = System.Drawing.Color.Blue;
            this.品名.Location = new System.Drawing.Point(10, 14);
            this.品名.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.品名.Name = "品名";
            this.品名.Size = new System.Drawing.Size(37, 15);
            this.品名.TabIndex = 4;
            this.品名.Text = "品名";
            // 
            // thh
            // 
            this.thh.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.thh.Location = new System.Drawing.Point(70, 11);
            this.thh.Margin = new System.Windows.Forms.Padding(2);
            this.thh.MaxByteLength = 0;
            this.thh.MaxLength = 50;
            this.thh.Name = "thh";
            this.thh.Size = new System.Drawing.Size(355, 24);
            this.thh.TabIndex = 0;
            this.thh.TextChanged += new System.EventHandler(this.thh_TextChanged);
            // 
            // tbm
            // 
            this.tbm.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbm.Location = new System.Drawing.Point(291, 137);
            this.tbm.Margin = new System.Windows.Forms.Padding(2);
            this.tbm.MaxByteLength = 0;
            this.tbm.MaxLength = 50;
            this.tbm.Name = "tbm";
            this.tbm.Size = new System.Drawing.Size(134, 24);
            this.tbm.TabIndex = 6;
            // 
            // tpy
            // 
            this.tpy.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tpy.Location = new System.Drawing.Point(523, 108);
            this.tpy.Margin = new System.Windows.Forms.Padding(2);
            this.tpy.MaxByteLength = 0;
            this.tpy.MaxLength = 50;
            this.tpy.Name = "tpy";
            this.tpy.Size = new System.Drawing.Size(254, 24);
            this.tpy.TabIndex = 27;
            this.tpy.TabStop = false;
            // 
            // labdw
            // 
            this.labdw.AutoSize = true;
            this.labdw.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labdw.ForeColor = System.Drawing.Color.Blue;
            this.labdw.Location = new System.Drawing.Point(9, 182);
            this.labdw.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labdw.Name = "labdw";
            this.labdw.Size = new System.Drawing.Size(37, 15);
            this.labdw.TabIndex = 14;
            this.labdw.Text = "单位";
            // 
            // cdw
            // 
            this.cdw.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cdw.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cdw.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cdw.Location = new System.Drawing.Point(70, 179);
            this.cdw.Margin = new System.Windows.Forms.Padding(2);
            this.cdw.MaxLength = 10;
            this.cdw.Name = "cdw";
            this.cdw.Size = new System.Drawing.Size(139, 23);
            this.cdw.TabIndex = 7;
            // 
            // clb
            // 
            this.clb.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.clb.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.clb.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.clb.Location = new System.Drawing.Point(70, 109);
            this.clb.Margin = new System.Windows.Forms.Padding(2);
            this.clb.MaxLength = 20;
            this.clb.Name = "clb";
            this.clb.Size = new System.Drawing.Size(139, 23);
            this.clb.TabIndex = 3;
            // 
            // lab18
            // 
            this.lab18.AutoSize = true;
            this.lab18.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab18.ForeColor = System.Drawing.Color.Blue;
            this.lab18.Location = new System.Drawing.Point(9, 112);
            this.lab18.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab18.Name = "lab18";
            this.lab18.Size = new System.Drawing.Size(37, 15);
            this.lab18.TabIndex = 35;
            this.lab18.Text = "类别";
            // 
            // cgg
            // 
            this.cgg.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cgg.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cgg.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cgg.Location = new System.Drawing.Point(70, 331);
            this.cgg.Margin = new System.Windows.Forms.Padding(2);
            this.cgg.MaxLength = 50;
            this.cgg.Name = "cgg";
            this.cgg.Size = new System.Drawing.Size(139, 23);
            this.cgg.TabIndex = 12;
            // 
            // ttm
            // 
            this.ttm.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ttm.Location = new System.Drawing.Point(291, 109);
            this.ttm.Margin = new System.Windows.Forms.Padding(2);
            this.ttm.MaxByteLength = 0;
            this.ttm.MaxLength = 50;
            this.ttm.Name = "ttm";
            this.ttm.Size = new System.Drawing.Size(134, 24);
            this.ttm.TabIndex = 5;
            this.ttm.TextChanged += new System.EventHandler(this.ttm_TextChanged);
            this.ttm.DoubleClick += new System.EventHandler(this.ttm_DoubleClick);
            // 
            // lab1
            // 
            this.lab1.AutoSize = true;
            this.lab1.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab1.Location = new System.Drawing.Point(231, 112);
            this.lab1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab1.Name = "lab1";
            this.lab1.Size = new System.Drawing.Size(37, 15);
            this.lab1.TabIndex = 39;
            this.lab1.Text = "条码";
            this.lab1.Click += new System.EventHandler(this.lab1_Click);
            // 
            // lab6
            // 
            this.lab6.AutoSize = true;
            this.lab6.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab6.Location = new System.Drawing.Point(450, 138);
            this.lab6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab6.Name = "lab6";
            this.lab6.Size = new System.Drawing.Size(37, 15);
            this.lab6.TabIndex = 42;
            this.lab6.Text = "备注";
            // 
            // tbz
            // 
            this.tbz.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbz.Location = new System.Drawing.Point(523, 135);
            this.tbz.Margin = new System.Windows.Forms.Padding(2);
            this.tbz.MaxByteLength = 0;
            this.tbz.MaxLength = 50;
            this.tbz.Name = "tbz";
            this.tbz.Size = new System.Drawing.Size(254, 24);
            this.tbz.TabIndex = 28;
            this.tbz.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.r2);
            this.groupBox1.Controls.Add(this.r1);
            this.groupBox1.Location = new System.Drawing.Point(70, 500);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(139, 35);
            this.groupBox1.TabIndex = 21;
            this.groupBox1.TabStop = false;
            this.groupBox1.Visible = false;
            // 
            // r2
            // 
            this.r2.AutoSize = true;
            this.r2.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.r2.ForeColor = System.Drawing.Color.Red;
            this.r2.Location = new System.Drawing.Point(71, 12);
            this.r2.Name = "r2";
            this.r2.Size = new System.Drawing.Size(53, 18);
            this.r2.TabIndex = 1;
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
            this.r1.TabIndex = 0;
            this.r1.TabStop = true;
            this.r1.Text = "正常";
            // 
            // lab20
            // 
            this.lab20.AutoSize = true;
            this.lab20.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab20.Location = new System.Drawing.Point(11, 377);
            this.lab20.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab20.Name = "lab20";
            this.lab20.Size = new System.Drawing.Size(37, 15);
            this.lab20.TabIndex = 20;
            this.lab20.Text = "状态";
            // 
            // butno
            // 
            this.butno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butno.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.butno.Image = ((System.Drawing.Image)(resources.GetObject("butno.Image")));
            this.butno.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butno.Location = new System.Drawing.Point(356, 369);
            this.butno.Margin = new System.Windows.Forms.Padding(2);
            this.butno.Name = "butno";
            this.butno.Size = new System.Drawing.Size(69, 30);
            this.butno.TabIndex = 21;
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
            this.butyes.Location = new System.Drawing.Point(281, 369);
            this.butyes.Margin = new System.Windows.Forms.Padding(2);
            this.butyes.Name = "butyes";
            this.butyes.Size = new System.Drawing.Size(71, 30);
            this.butyes.TabIndex = 20;
            this.butyes.Text = "增加";
            this.butyes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butyes.UseVisualStyleBackColor = true;
            this.butyes.Click += new System.EventHandler(this.but1_Click);
            // 
            // cxl
            // 
            this.cxl.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cxl.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cxl.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cxl.Location = new System.Drawing.Point(70, 136);
            this.cxl.Margin = new System.Windows.Forms.Padding(2);
            this.cxl.MaxLength = 20;
            this.cxl.Name = "cxl";
            this.cxl.Size = new System.Drawing.Size(139, 23);
            this.cxl.TabIndex = 4;
            // 
            // lab5
            // 
            this.lab5.AutoSize = true;
            this.lab5.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab5.Location = new System.Drawing.Point(9, 138);
            this.lab5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab5.Name = "lab5";
            this.lab5.Size = new System.Drawing.Size(37, 15);
            this.lab5.TabIndex = 55;
            this.lab5.Text = "小类";
            // 
            // tjj
            // 
            this.tjj.dnn = 9;
            this.tjj.Font = new System.Drawing.Font("宋体", 11F);
            this.tjj.Location = new System.Drawing.Point(291, 179);
            this.tjj.Name = "tjj";
            this.tjj.Size = new System.Drawing.Size(134, 24);
            this.tjj.TabIndex = 13;
            // 
            // lab7
            // 
            this.lab7.AutoSize = true;
            this.lab7.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab7.Location = new System.Drawing.Point(231, 180);
            this.lab7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab7.Name = "lab7";
            this.lab7.Size = new System.Drawing.Size(37, 15);
            this.lab7.TabIndex = 58;
            this.lab7.Text = "进价";
            // 
            // tmc
            // 
            this.tmc.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tmc.Location = new System.Drawing.Point(70, 40);
            this.tmc.Margin = new System.Windows.Forms.Padding(2);
            this.tmc.MaxByteLength = 0;
            this.tmc.MaxLength = 50;
            this.tmc.Name = "tmc";
            this.tmc.Size = new System.Drawing.Size(355, 24);
            this.tmc.TabIndex = 1;
            this.tmc.TextChanged += new System.EventHandler(this.thh_TextChanged);
            // 
            // lab9
            // 
            this.lab9.AutoSize = true;
            this.lab9.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab9.Location = new System.Drawing.Point(10, 43);
            this.lab9.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab9.Name = "lab9";
            this.lab9.Size = new System.Drawing.Size(37, 15);
            this.lab9.TabIndex = 60;
            this.lab9.Text = "别名";
            // 
            // cpp
            // 
            this.cpp.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cpp.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cpp.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cpp.Location = new System.Drawing.Point(70, 276);
            this.cpp.Margin = new System.Windows.Forms.Padding(2);
            this.cpp.MaxLength = 50;
            this.cpp.Name = "cpp";
            this.cpp.Size = new System.Drawing.Size(139, 23);
            this.cpp.TabIndex = 10;
            // 
            // lab10
            // 
            this.lab10.AutoSize = true;
            this.lab10.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab10.Location = new System.Drawing.Point(9, 278);
            this.lab10.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab10.Name = "lab10";
            this.lab10.Size = new System.Drawing.Size(37, 15);
            this.lab10.TabIndex = 61;
            this.lab10.Text = "品牌";
            // 
            // lab11
            // 
            this.lab11.AutoSize = true;
            this.lab11.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab11.ForeColor = System.Drawing.Color.Blue;
            this.lab11.Location = new System.Drawing.Point(10, 72);
            this.lab11.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab11.Name = "lab11";
            this.lab11.Size = new System.Drawing.Size(52, 15);
            this.lab11.TabIndex = 63;
            this.lab11.Text = "供应商";
            this.lab11.Click += new System.EventHandler(this.lab11_Click);
            this.lab11.Validated += new System.EventHandler(this.lab11_Validated);
            // 
            // fastgys
            // 
            this.fastgys.bh = 0;
            this.fastgys.Enabled = false;
            this.fastgys.Location = new System.Drawing.Point(70, 69);
            this.fastgys.Name = "fastgys";
            this.fastgys.row = 0;
            this.fastgys.Size = new System.Drawing.Size(355, 24);
            this.fastgys.TabIndex = 2;
            // 
            // cdw2
            // 
            this.cdw2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cdw2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cdw2.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cdw2.Location = new System.Drawing.Point(70, 206);
            this.cdw2.Margin = new System.Windows.Forms.Padding(2);
            this.cdw2.MaxLength = 20;
            this.cdw2.Name = "cdw2";
            this.cdw2.Size = new System.Drawing.Size(139, 23);
            this.cdw2.TabIndex = 8;
            // 
            // labdw2
            // 
            this.labdw2.AutoSize = true;
            this.labdw2.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labdw2.Location = new System.Drawing.Point(9, 209);
            this.labdw2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labdw2.Name = "labdw2";
            this.labdw2.Size = new System.Drawing.Size(52, 15);
            this.labdw2.TabIndex = 66;
            this.labdw2.Text = "大单位";
            // 
            // tdj1
            // 
            this.tdj1.dnn = 9;
            this.tdj1.Font = new System.Drawing.Font("宋体", 11F);
            this.tdj1.Location = new System.Drawing.Point(291, 206);
            this.tdj1.Name = "tdj1";
            this.tdj1.Size = new System.Drawing.Size(134, 24);
            this.tdj1.TabIndex = 14;
            // 
            // ljg1
            // 
            this.ljg1.AutoSize = true;
            this.ljg1.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ljg1.ForeColor = System.Drawing.Color.Blue;
            this.ljg1.Location = new System.Drawing.Point(231, 209);
            this.ljg1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.ljg1.Name = "ljg1";
            this.ljg1.Size = new System.Drawing.Size(45, 15);
            this.ljg1.TabIndex = 68;
            this.ljg1.Text = "价格1";
            // 
            // tdj2
            // 
            this.tdj2.dnn = 4;
            this.tdj2.Font = new System.Drawing.Font("宋体", 11F);
            this.tdj2.Location = new System.Drawing.Point(291, 233);
            this.tdj2.Name = "tdj2";
            this.tdj2.Size = new System.Drawing.Size(134, 24);
            this.tdj2.TabIndex = 15;
            // 
            // ljg2
            // 
            this.ljg2.AutoSize = true;
            this.ljg2.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ljg2.Location = new System.Drawing.Point(231, 236);
            this.ljg2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.ljg2.Name = "ljg2";
            this.ljg2.Size = new System.Drawing.Size(45, 15);
            this.ljg2.TabIndex = 70;
            this.ljg2.Text = "价格2";
            // 
            // tdj3
            // 
            this.tdj3.dnn = 4;
            this.tdj3.Font = new System.Drawing.Font("宋体", 11F);
            this.tdj3.Location = new System.Drawing.Point(523, 177);
            this.tdj3.Name = "tdj3";
            this.tdj3.Size = new System.Drawing.Size(84, 24);
            this.tdj3.TabIndex = 29;
            this.tdj3.TabStop = false;
            // 
            // tkcxx
            // 
            this.tkcxx.Font = new System.Drawing.Font("宋体", 11F);
            this.tkcxx.Location = new System.Drawing.Point(523, 11);
            this.tkcxx.Name = "tkcxx";
            this.tkcxx.Size = new System.Drawing.Size(84, 24);
            this.tkcxx.TabIndex = 22;
            this.tkcxx.TabStop = false;
            // 
            // lab16
            // 
            this.lab16.AutoSize = true;
            this.lab16.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab16.Location = new System.Drawing.Point(450, 15);
            this.lab16.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab16.Name = "lab16";
            this.lab16.Size = new System.Drawing.Size(67, 15);
            this.lab16.TabIndex = 74;
            this.lab16.Text = "库存下限";
            // 
            // tkcsx
            // 
            this.tkcsx.Font = new System.Drawing.Font("宋体", 11F);
            this.tkcsx.Location = new System.Drawing.Point(693, 11);
            this.tkcsx.Name = "tkcsx";
            this.tkcsx.Size = new System.Drawing.Size(84, 24);
            this.tkcsx.TabIndex = 23;
            this.tkcsx.TabStop = false;
            // 
            // lab17
            // 
            this.lab17.AutoSize = true;
            this.lab17.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab17.Location = new System.Drawing.Point(620, 15);
            this.lab17.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab17.Name = "lab17";
            this.lab17.Size = new System.Drawing.Size(67, 15);
            this.lab17.TabIndex = 76;
            this.lab17.Text = "库存上限";
            // 
            // ccd
            // 
            this.ccd.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.ccd.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ccd.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ccd.Location = new System.Drawing.Point(70, 303);
            this.ccd.Margin = new System.Windows.Forms.Padding(2);
            this.ccd.MaxLength = 50;
            this.ccd.Name = "ccd";
            this.ccd.Size = new System.Drawing.Size(139, 23);
            this.ccd.TabIndex = 11;
            // 
            // lab19
            // 
            this.lab19.AutoSize = true;
            this.lab19.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab19.Location = new System.Drawing.Point(9, 307);
            this.lab19.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab19.Name = "lab19";
            this.lab19.Size = new System.Drawing.Size(37, 15);
            this.lab19.TabIndex = 78;
            this.lab19.Text = "产地";
            // 
            // tbzs
            // 
            this.tbzs.dnn = 4;
            this.tbzs.Font = new System.Drawing.Font("宋体", 11F);
            this.tbzs.Location = new System.Drawing.Point(70, 233);
            this.tbzs.Name = "tbzs";
            this.tbzs.Size = new System.Drawing.Size(139, 24);
            this.tbzs.TabIndex = 9;
            // 
            // lab21
            // 
            this.lab21.AutoSize = true;
            this.lab21.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab21.Location = new System.Drawing.Point(8, 236);
            this.lab21.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab21.Name = "lab21";
            this.lab21.Size = new System.Drawing.Size(52, 15);
            this.lab21.TabIndex = 80;
            this.lab21.Text = "包装数";
            // 
            // tzt
            // 
            this.tzt.Enabled = false;
            this.tzt.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tzt.Location = new System.Drawing.Point(70, 372);
            this.tzt.Margin = new System.Windows.Forms.Padding(2);
            this.tzt.MaxByteLength = 0;
            this.tzt.MaxLength = 50;
            this.tzt.Name = "tzt";
            this.tzt.Size = new System.Drawing.Size(92, 24);
            this.tzt.TabIndex = 18;
            this.tzt.TabStop = false;
            // 
            // lab13
            // 
            this.lab13.AutoSize = true;
            this.lab13.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab13.Location = new System.Drawing.Point(620, 211);
            this.lab13.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab13.Name = "lab13";
            this.lab13.Size = new System.Drawing.Size(67, 15);
            this.lab13.TabIndex = 82;
            this.lab13.Text = "前台折扣";
            // 
            // czk
            // 
            this.czk.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.czk.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.czk.Items.AddRange(new object[] {
            "允许打折",
            "不打折"});
            this.czk.Location = new System.Drawing.Point(693, 206);
            this.czk.Margin = new System.Windows.Forms.Padding(2);
            this.czk.MaxLength = 50;
            this.czk.Name = "czk";
            this.czk.Size = new System.Drawing.Size(84, 23);
            this.czk.TabIndex = 32;
            this.czk.TabStop = false;
            // 
            // bzt
            // 
            this.bzt.Enabled = false;
            this.bzt.Location = new System.Drawing.Point(164, 372);
            this.bzt.Name = "bzt";
            this.bzt.Size = new System.Drawing.Size(45, 24);
            this.bzt.TabIndex = 19;
            this.bzt.TabStop = false;
            this.bzt.Text = "更改";
            this.bzt.UseVisualStyleBackColor = true;
            this.bzt.Click += new System.EventHandler(this.button1_Click);
            // 
            // tdj5
            // 
            this.tdj5.dnn = 4;
            this.tdj5.Font = new System.Drawing.Font("宋体", 11F);
            this.tdj5.Location = new System.Drawing.Point(523, 205);
            this.tdj5.Name = "tdj5";
            this.tdj5.Size = new System.Drawing.Size(84, 24);
            this.tdj5.TabIndex = 31;
            this.tdj5.TabStop = false;
            this.tdj5.TextChanged += new System.EventHandler(this.txtn1_TextChanged);
            // 
            // ljg5
            // 
            this.ljg5.AutoSize = true;
            this.ljg5.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ljg5.Location = new System.Drawing.Point(450, 209);
            this.ljg5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.ljg5.Name = "ljg5";
            this.ljg5.Size = new System.Drawing.Size(45, 15);
            this.ljg5.TabIndex = 89;
            this.ljg5.Text = "价格5";
            // 
            // tdj4
            // 
            this.tdj4.dnn = 4;
            this.tdj4.Font = new System.Drawing.Font("宋体", 11F);
            this.tdj4.Location = new System.Drawing.Point(693, 177);
            this.tdj4.Name = "tdj4";
            this.tdj4.Size = new System.Drawing.Size(84, 24);
            this.tdj4.TabIndex = 30;
            this.tdj4.TabStop = false;
            // 
            // ljg4
            // 
            this.ljg4.AutoSize = true;
            this.ljg4.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ljg4.Location = new System.Drawing.Point(620, 180);
            this.ljg4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.ljg4.Name = "ljg4";
            this.ljg4.Size = new System.Drawing.Size(45, 15);
            this.ljg4.TabIndex = 88;
            this.ljg4.Text = "价格4";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.显示高级属性ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(143, 26);
            // 
            // 显示高级属性ToolStripMenuItem
            // 
            this.显示高级属性ToolStripMenuItem.Name = "显示高级属性ToolStripMenuItem";
            this.显示高级属性ToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.显示高级属性ToolStripMenuItem.Text = "显示高级属性";
            this.显示高级属性ToolStripMenuItem.Click += new System.EventHandler(this.显示高级属性ToolStripMenuItem_Click);
            // 
            // ccb
            // 
            this.ccb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ccb.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ccb.Items.AddRange(new object[] {
            "系统默认",
            "全月一次加权平均法",
            "移动加权平均法",
            "固定成本法"});
            this.ccb.Location = new System.Drawing.Point(523, 70);
            this.ccb.Margin = new System.Windows.Forms.Padding(2);
            this.ccb.MaxLength = 50;
            this.ccb.Name = "ccb";
            this.ccb.Size = new System.Drawing.Size(84, 23);
            this.ccb.TabIndex = 26;
            this.ccb.TabStop = false;
            // 
            // lab22
            // 
            this.lab22.AutoSize = true;
            this.lab22.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab22.Location = new System.Drawing.Point(450, 74);
            this.lab22.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab22.Name = "lab22";
            this.lab22.Size = new System.Drawing.Size(67, 15);
            this.lab22.TabIndex = 91;
            this.lab22.Text = "成本核算";
            // 
            // ljg3
            // 
            this.ljg3.AutoSize = true;
            this.ljg3.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ljg3.Location = new System.Drawing.Point(450, 183);
            this.ljg3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.ljg3.Name = "ljg3";
            this.ljg3.Size = new System.Drawing.Size(45, 15);
            this.ljg3.TabIndex = 72;
            this.ljg3.Text = "价格3";
            // 
            // lab15
            // 
            this.lab15.AutoSize = true;
            this.lab15.Cursor = System.Windows.Forms.Cursors.PanEast;
            this.lab15.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab15.Location = new System.Drawing.Point(432, 162);
            this.lab15.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab15.Name = "lab15";
            this.lab15.Size = new System.Drawing.Size(15, 15);
            this.lab15.TabIndex = 92;
            this.lab15.Text = "<";
            this.lab15.Click += new System.EventHandler(this.lab15_Click);
            // 
            // tbzs3
            // 
            this.tbzs3.dnn = 4;
            this.tbzs3.Font = new System.Drawing.Font("宋体", 11F);
            this.tbzs3.Location = new System.Drawing.Point(693, 40);
            this.tbzs3.Name = "tbzs3";
            this.tbzs3.Size = new System.Drawing.Size(84, 24);
            this.tbzs3.TabIndex = 25;
            this.tbzs3.TabStop = false;
            // 
            // lab23
            // 
            this.lab23.AutoSize = true;
            this.lab23.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab23.Location = new System.Drawing.Point(620, 42);
            this.lab23.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab23.Name = "lab23";
            this.lab23.Size = new System.Drawing.Size(60, 15);
            this.lab23.TabIndex = 96;
            this.lab23.Text = "包装数3";
            // 
            // cdw3
            // 
            this.cdw3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cdw3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cdw3.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cdw3.Location = new System.Drawing.Point(523, 40);
            this.cdw3.Margin = new System.Windows.Forms.Padding(2);
            this.cdw3.MaxLength = 20;
            this.cdw3.Name = "cdw3";
            this.cdw3.Size = new System.Drawing.Size(84, 23);
            this.cdw3.TabIndex = 24;
            this.cdw3.TabStop = false;
            // 
            // lab24
            // 
            this.lab24.AutoSize = true;
            this.lab24.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab24.Location = new System.Drawing.Point(450, 43);
            this.lab24.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab24.Name = "lab24";
            this.lab24.Size = new System.Drawing.Size(45, 15);
            this.lab24.TabIndex = 95;
            this.lab24.Text = "单位3";
            // 
            // tdj1_2
            // 
            this.tdj1_2.dnn = 4;
            this.tdj1_2.Font = new System.Drawing.Font("宋体", 11F);
            this.tdj1_2.Location = new System.Drawing.Point(312, 330);
            this.tdj1_2.Name = "tdj1_2";
            this.tdj1_2.Size = new System.Drawing.Size(113, 24);
            this.tdj1_2.TabIndex = 17;
            this.tdj1_2.TabStop = false;
            this.tdj1_2.TextChanged += new System.EventHandler(this.tdj1_2_TextChanged);
            // 
            // lab25
            // 
            this.lab25.AutoSize = true;
            this.lab25.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab25.Location = new System.Drawing.Point(231, 333);
            this.lab25.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab25.Name = "lab25";
            this.lab25.Size = new System.Drawing.Size(67, 15);
            this.lab25.TabIndex = 100;
            this.lab25.Text = "整件售价";
            // 
            // tjj_2
            // 
            this.tjj_2.dnn = 4;
            this.tjj_2.Font = new System.Drawing.Font("宋体", 11F);
            this.tjj_2.Location = new System.Drawing.Point(312, 303);
            this.tjj_2.Name = "tjj_2";
            this.tjj_2.Size = new System.Drawing.Size(113, 24);
            this.tjj_2.TabIndex = 16;
            this.tjj_2.TabStop = false;
            this.tjj_2.TextChanged += new System.EventHandler(this.tjj_2_TextChanged);
            // 
            // lab26
            // 
            this.lab26.AutoSize = true;
            this.lab26.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab26.Location = new System.Drawing.Point(231, 309);
            this.lab26.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab26.Name = "lab26";
            this.lab26.Size = new System.Drawing.Size(67, 15);
            this.lab26.TabIndex = 99;
            this.lab26.Text = "整件进价";
            // 
            // txtqt4
            // 
            this.txtqt4.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtqt4.Location = new System.Drawing.Point(693, 304);
            this.txtqt4.Margin = new System.Windows.Forms.Padding(2);
            this.txtqt4.MaxByteLength = 0;
            this.txtqt4.MaxLength = 40;
            this.txtqt4.Name = "txtqt4";
            this.txtqt4.Size = new System.Drawing.Size(84, 24);
            this.txtqt4.TabIndex = 36;
            // 
            // l4
            // 
            this.l4.AutoSize = true;
            this.l4.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.l4.Location = new System.Drawing.Point(622, 309);
            this.l4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.l4.Name = "l4";
            this.l4.Size = new System.Drawing.Size(60, 15);
            this.l4.TabIndex = 145;
            this.l4.Text = "自定义4";
            // 
            // txtqt3
            // 
            this.txtqt3.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtqt3.Location = new System.Drawing.Point(523, 304);
            this.txtqt3.Margin = new System.Windows.Forms.Padding(2);
            this.txtqt3.MaxByteLength = 0;
            this.txtqt3.MaxLength = 40;
            this.txtqt3.Name = "txtqt3";
            this.txtqt3.Size = new System.Drawing.Size(84, 24);
            this.txtqt3.TabIndex = 35;
            // 
            // l3
            // 
            this.l3.AutoSize = true;
            this.l3.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.l3.Location = new System.Drawing.Point(450, 309);
            this.l3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.l3.Name = "l3";
            this.l3.Size = new System.Drawing.Size(60, 15);
            this.l3.TabIndex = 144;
            this.l3.Text = "自定义3";
            // 
            // txtqt2
            // 
            this.txtqt2.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtqt2.Location = new System.Drawing.Point(693, 276);
            this.txtqt2.Margin = new System.Windows.Forms.Padding(2);
            this.txtqt2.MaxByteLength = 0;
            this.txtqt2.MaxLength = 40;
            this.txtqt2.Name = "txtqt2";
            this.txtqt2.Size = new System.Drawing.Size(84, 24);
            this.txtqt2.TabIndex = 34;
            // 
            // l2
            // 
            this.l2.AutoSize = true;
            this.l2.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.l2.Location = new System.Drawing.Point(622, 281);
            this.l2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.l2.Name = "l2";
            this.l2.Size = new System.Drawing.Size(60, 15);
            this.l2.TabIndex = 143;
            this.l2.Text = "自定义2";
            // 
            // txtqt1
            // 
            this.txtqt1.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtqt1.Location = new System.Drawing.Point(523, 276);
            this.txtqt1.Margin = new System.Windows.Forms.Padding(2);
            this.txtqt1.MaxByteLength = 0;
            this.txtqt1.MaxLength = 40;
            this.txtqt1.Name = "txtqt1";
            this.txtqt1.Size = new System.Drawing.Size(84, 24);
            this.txtqt1.TabIndex = 33;
            // 
            // l1
            // 
            this.l1.AutoSize = true;
            this.l1.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.l1.Location = new System.Drawing.Point(450, 281);
            this.l1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.l1.Name = "l1";
            this.l1.Size = new System.Drawing.Size(60, 15);
            this.l1.TabIndex = 142;
            this.l1.Text = "自定义1";
            // 
            // txtqt5
            // 
            this.txtqt5.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtqt5.Location = new System.Drawing.Point(523, 333);
            this.txtqt5.Margin = new System.Windows.Forms.Padding(2);
            this.txtqt5.MaxByteLength = 0;
            this.txtqt5.MaxLength = 40;
            this.txtqt5.Name = "txtqt5";
            this.txtqt5.Size = new System.Drawing.Size(254, 24);
            this.txtqt5.TabIndex = 37;
            // 
            // l5
            // 
            this.l5.AutoSize = true;
            this.l5.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.l5.Location = new System.Drawing.Point(450, 336);
            this.l5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.l5.Name = "l5";
            this.l5.Size = new System.Drawing.Size(60, 15);
            this.l5.TabIndex = 147;
            this.l5.Text = "自定义5";
            // 
            // tzhjj
            // 
            this.tzhjj.dnn = 4;
            this.tzhjj.Font = new System.Drawing.Font("宋体", 11F);
            this.tzhjj.Location = new System.Drawing.Point(312, 276);
            this.tzhjj.Name = "tzhjj";
            this.tzhjj.ReadOnly = true;
            this.tzhjj.Size = new System.Drawing.Size(113, 24);
            this.tzhjj.TabIndex = 148;
            this.tzhjj.TabStop = false;
            // 
            // lab14
            // 
            this.lab14.AutoSize = true;
            this.lab14.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab14.Location = new System.Drawing.Point(231, 282);
            this.lab14.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab14.Name = "lab14";
            this.lab14.Size = new System.Drawing.Size(67, 15);
            this.lab14.TabIndex = 149;
            this.lab14.Text = "最后进价";
            // 
            // tbzq
            // 
            this.tbzq.Font = new System.Drawing.Font("宋体", 11F);
            this.tbzq.Location = new System.Drawing.Point(523, 233);
            this.tbzq.Name = "tbzq";
            this.tbzq.Size = new System.Drawing.Size(84, 24);
            this.tbzq.TabIndex = 150;
            this.tbzq.TabStop = false;
            // 
            // tts
            // 
            this.tts.Font = new System.Drawing.Font("宋体", 11F);
            this.tts.Location = new System.Drawing.Point(693, 233);
            this.tts.Name = "tts";
            this.tts.Size = new System.Drawing.Size(84, 24);
            this.tts.TabIndex = 151;
            this.tts.TabStop = false;
            // 
            // lab27
            // 
            this.lab27.AutoSize = true;
            this.lab27.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab27.Location = new System.Drawing.Point(450, 237);
            this.lab27.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab27.Name = "lab27";
            this.lab27.Size = new System.Drawing.Size(67, 15);
            this.lab27.TabIndex = 152;
            this.lab27.Text = "保质天数";
            // 
            // lab28
            // 
            this.lab28.AutoSize = true;
            this.lab28.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab28.Location = new System.Drawing.Point(620, 237);
            this.lab28.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab28.Name = "lab28";
            this.lab28.Size = new System.Drawing.Size(67, 15);
            this.lab28.TabIndex = 153;
            this.lab28.Text = "警告天数";
            // 
            // lab8
            // 
            this.lab8.AutoSize = true;
            this.lab8.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab8.Location = new System.Drawing.Point(622, 74);
            this.lab8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab8.Name = "lab8";
            this.lab8.Size = new System.Drawing.Size(67, 15);
            this.lab8.TabIndex = 154;
            this.lab8.Text = "默认单位";
            // 
            // cdwset
            // 
            this.cdwset.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cdwset.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cdwset.Items.AddRange(new object[] {
            "最小单位",
            "大单位",
            "单位3"});
            this.cdwset.Location = new System.Drawing.Point(693, 70);
            this.cdwset.Margin = new System.Windows.Forms.Padding(2);
            this.cdwset.MaxLength = 50;
            this.cdwset.Name = "cdwset";
            this.cdwset.Size = new System.Drawing.Size(84, 23);
            this.cdwset.TabIndex = 155;
            this.cdwset.TabStop = false;
            // 
            // editsp
            // 
            this.AutoScroll = false;
            this.CancelButton = this.butno;
            this.ClientSize = new System.Drawing.Size(446, 414);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.cdwset);
            this.Controls.Add(this.lab8);
            this.Controls.Add(this.tbzq);
            this.Controls.Add(this.tts);
            this.Controls.Add(this.lab27);
            this.Controls.Add(this.lab28);
            this.Controls.Add(this.tzhjj);
            this.Controls.Add(this.lab14);
            this.Controls.Add(this.txtqt5);
            this.Controls.Add(this.txtqt4);
            this.Controls.Add(this.l5);
            this.Controls.Add(this.txtqt3);
            this.Controls.Add(this.l4);
            this.Controls.Add(this.l3);
            this.Controls.Add(this.txtqt2);
            this.Controls.Add(this.l2);
            this.Controls.Add(this.txtqt1);
            this.Controls.Add(this.l1);
            this.Controls.Add(this.tjj_2);
            this.Controls.Add(this.tdj1_2);
            this.Controls.Add(this.lab25);
            this.Controls.Add(this.lab15);
            this.Controls.Add(this.lab26);
            this.Controls.Add(this.cdw3);
            this.Controls.Add(this.tbzs3);
            this.Controls.Add(this.bzt);
            this.Controls.Add(this.lab24);
            this.Controls.Add(this.ccb);
            this.Controls.Add(this.lab23);
            this.Controls.Add(this.lab22);
            this.Controls.Add(this.tdj5);
            this.Controls.Add(this.tdj4);
            this.Controls.Add(this.ljg5);
            this.Controls.Add(this.tzt);
            this.Controls.Add(this.fastgys);
            this.Controls.Add(this.ljg4);
            this.Controls.Add(this.czk);
            this.Controls.Add(this.tbzs);
            this.Controls.Add(this.lab21);
            this.Controls.Add(this.lab13);
            this.Controls.Add(this.ccd);
            this.Controls.Add(this.lab19);
            this.Controls.Add(this.tkcxx);
            this.Controls.Add(this.tkcsx);
            this.Controls.Add(this.lab16);
            this.Controls.Add(this.lab17);
            this.Controls.Add(this.tdj2);
            this.Controls.Add(this.ljg2);
            this.Controls.Add(this.tdj1);
            this.Controls.Add(this.tdj3);
            this.Controls.Add(this.ljg1);
            this.Controls.Add(this.cdw2);
            this.Controls.Add(this.ljg3);
            this.Controls.Add(this.labdw2);
            this.Controls.Add(this.lab11);
            this.Controls.Add(this.cpp);
            this.Controls.Add(this.lab10);
            this.Controls.Add(this.tmc);
            this.Controls.Add(this.lab9);
            this.Controls.Add(this.tjj);
            this.Controls.Add(this.lab7);
            this.Controls.Add(this.cxl);
            this.Controls.Add(this.lab5);
            this.Controls.Add(this.lab20);
            this.Controls.Add(this.butno);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.butyes);
            this.Controls.Add(this.tbz);
            this.Controls.Add(this.lab6);
            this.Controls.Add(this.ttm);
            this.Controls.Add(this.lab1);
            this.Controls.Add(this.cgg);
            this.Controls.Add(this.clb);
            this.Controls.Add(this.lab18);
            this.Controls.Add(this.cdw);
            this.Controls.Add(this.labdw);
            this.Controls.Add(this.tpy);
            this.Controls.Add(this.tbm);
            this.Controls.Add(this.thh);
            this.Controls.Add(this.品名);
            this.Controls.Add(this.lab4);
            this.Controls.Add(this.lab3);
            this.Controls.Add(this.lab2);
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "editsp";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "商品资料编辑";
            this.Load += new System.EventHandler(this.sp_Load);
            this.Shown += new System.EventHandler(this.editsp_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.editsp_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private lab lab2;
        private lab lab3;
        private lab lab4;
        private lab 品名;
        private txt thh;
        private txt tbm;
        private txt tpy;
        private lab labdw;
        private com cdw;
        private com clb;
        private lab lab18;
        private com cgg;
        private txt ttm;
        private lab lab1;
        private lab lab6;
        private txt tbz;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton r2;
        private System.Windows.Forms.RadioButton r1;
        private lab lab20;
        private but butno;
        private but butyes;
        private com cxl;
        private lab lab5;
        private txtn tjj;
        private lab lab7;
        private txt tmc;
        private lab lab9;
        private com cpp;
        private lab lab10;
        private lab lab11;
        private fast fastgys;
        private com cdw2;
        private lab labdw2;
        private txtn tdj1;
        private lab ljg1;
        private txtn tdj2;
        private lab ljg2;
        private txtn tdj3;
        private txtn tkcxx;
        private lab lab16;
        private txtn tkcsx;
        private lab lab17;
        private com ccd;
        private lab lab19;
        private txtn tbzs;
        private lab lab21;
        private txt tzt;
        private lab lab13;
        private com czk;
        private System.Windows.Forms.Button bzt;
        private txtn tdj5;
        private txtn tdj4;
        private lab ljg4;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 显示高级属性ToolStripMenuItem;
        private lab ljg5;
        private com ccb;
        private lab lab22;
        private lab ljg3;
        private lab lab15;
        private txtn tbzs3;
        private lab lab23;
        private com cdw3;
        private lab lab24;
        private txtn tdj1_2;
        private lab lab25;
        private txtn tjj_2;
        private lab lab26;
        private txt txtqt4;
        private lab l4;
        private txt txtqt3;
        private lab l3;
        private txt txtqt2;
        private lab l2;
        private txt txtqt1;
        private lab l1;
        private txt txtqt5;
        private lab l5;
        private txtn tzhjj;
        private lab lab14;
        private txtn tbzq;
        private txtn tts;
        private lab lab27;
        private lab lab28;
        private lab lab8;
        private com cdwset;
    }
}
