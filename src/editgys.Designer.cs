namespace caltalia
{
    partial class editgys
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(editgys));
            this.tdz = new caltalia.txt();
            this.lab8 = new caltalia.lab();
            this.butno = new caltalia.but();
            this.butyes = new caltalia.but();
            this.lab20 = new caltalia.lab();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.r2 = new System.Windows.Forms.RadioButton();
            this.r1 = new System.Windows.Forms.RadioButton();
            this.tbz = new caltalia.txt();
            this.lab6 = new caltalia.lab();
            this.tdh = new caltalia.txt();
            this.lab1 = new caltalia.lab();
            this.cdq = new caltalia.com();
            this.tpy = new caltalia.txt();
            this.tbm = new caltalia.txt();
            this.tmc = new caltalia.txt();
            this.lab5 = new caltalia.lab();
            this.lab4 = new caltalia.lab();
            this.lab3 = new caltalia.lab();
            this.lab2 = new caltalia.lab();
            this.tlxr = new caltalia.txt();
            this.lab7 = new caltalia.lab();
            this.cfl = new caltalia.com();
            this.lab10 = new caltalia.lab();
            this.cyw = new caltalia.com();
            this.lab11 = new caltalia.lab();
            this.txtqt15 = new caltalia.txt();
            this.l15 = new caltalia.lab();
            this.txtqt13 = new caltalia.txt();
            this.l13 = new caltalia.lab();
            this.txtqt6 = new caltalia.txt();
            this.l6 = new caltalia.lab();
            this.txtqt5 = new caltalia.txt();
            this.l5 = new caltalia.lab();
            this.txtqt4 = new caltalia.txt();
            this.l4 = new caltalia.lab();
            this.txtqt3 = new caltalia.txt();
            this.l3 = new caltalia.lab();
            this.txtqt2 = new caltalia.txt();
            this.l2 = new caltalia.lab();
            this.txtqt1 = new caltalia.txt();
            this.l1 = new caltalia.lab();
            this.lab25 = new caltalia.lab();
            this.txtqt16 = new caltalia.txt();
            this.l16 = new caltalia.lab();
            this.txtqt14 = new caltalia.txt();
            this.l14 = new caltalia.lab();
            this.txtqt12 = new caltalia.txt();
            this.l12 = new caltalia.lab();
            this.txtqt11 = new caltalia.txt();
            this.l11 = new caltalia.lab();
            this.txtqt10 = new caltalia.txt();
            this.l10 = new caltalia.lab();
            this.txtqt9 = new caltalia.txt();
            this.l9 = new caltalia.lab();
            this.txtqt8 = new caltalia.txt();
            this.l8 = new caltalia.lab();
            this.txtqt7 = new caltalia.txt();
            this.l7 = new caltalia.lab();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tdz
            // 
            this.tdz.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tdz.Location = new System.Drawing.Point(69, 153);
            this.tdz.Margin = new System.Windows.Forms.Padding(2);
            this.tdz.MaxByteLength = 0;
            this.tdz.MaxLength = 40;
            this.tdz.Name = "tdz";
            this.tdz.Size = new System.Drawing.Size(289, 24);
            this.tdz.TabIndex = 6;
            // 
            // lab8
            // 
            this.lab8.AutoSize = true;
            this.lab8.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab8.Location = new System.Drawing.Point(13, 156);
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
            this.butno.Location = new System.Drawing.Point(289, 345);
            this.butno.Margin = new System.Windows.Forms.Padding(2);
            this.butno.Name = "butno";
            this.butno.Size = new System.Drawing.Size(69, 29);
            this.butno.TabIndex = 12;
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
            this.butyes.Location = new System.Drawing.Point(216, 345);
            this.butyes.Margin = new System.Windows.Forms.Padding(2);
            this.butyes.Name = "butyes";
            this.butyes.Size = new System.Drawing.Size(69, 29);
            this.butyes.TabIndex = 11;
            this.butyes.Text = "增加";
            this.butyes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butyes.UseVisualStyleBackColor = true;
            this.butyes.Click += new System.EventHandler(this.butyes_Click);
            // 
            // lab20
            // 
            this.lab20.AutoSize = true;
            this.lab20.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab20.Location = new System.Drawing.Point(11, 349);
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
            this.groupBox1.Location = new System.Drawing.Point(66, 338);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(142, 35);
            this.groupBox1.TabIndex = 10;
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
            this.r1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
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
            this.tbz.Location = new System.Drawing.Point(69, 228);
            this.tbz.Margin = new System.Windows.Forms.Padding(2);
            this.tbz.MaxByteLength = 0;
            this.tbz.MaxLength = 200;
            this.tbz.Multiline = true;
            this.tbz.Name = "tbz";
            this.tbz.Size = new System.Drawing.Size(289, 103);
            this.tbz.TabIndex = 9;
            this.tbz.TabStop = false;
            // 
            // lab6
            // 
            this.lab6.AutoSize = true;
            this.lab6.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab6.Location = new System.Drawing.Point(13, 228);
            this.lab6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab6.Name = "lab6";
            this.lab6.Size = new System.Drawing.Size(37, 15);
            this.lab6.TabIndex = 72;
            this.lab6.Text = "备注";
            // 
            // tdh
            // 
            this.tdh.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tdh.Location = new System.Drawing.Point(69, 117);
            this.tdh.Margin = new System.Windows.Forms.Padding(2);
            this.tdh.MaxByteLength = 0;
            this.tdh.MaxLength = 40;
            this.tdh.Name = "tdh";
            this.tdh.Size = new System.Drawing.Size(289, 24);
            this.tdh.TabIndex = 5;
            // 
            // lab1
            // 
            this.lab1.AutoSize = true;
            this.lab1.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab1.Location = new System.Drawing.Point(13, 120);
            this.lab1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab1.Name = "lab1";
            this.lab1.Size = new System.Drawing.Size(37, 15);
            this.lab1.TabIndex = 71;
            this.lab1.Text = "电话";
            // 
            // cdq
            // 
            this.cdq.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cdq.Location = new System.Drawing.Point(69, 11);
            this.cdq.Margin = new System.Windows.Forms.Padding(2);
            this.cdq.MaxLength = 20;
            this.cdq.Name = "cdq";
            this.cdq.Size = new System.Drawing.Size(111, 23);
            this.cdq.TabIndex = 0;
            // 
            // tpy
            // 
            this.tpy.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tpy.Location = new System.Drawing.Point(250, 190);
            this.tpy.Margin = new System.Windows.Forms.Padding(2);
            this.tpy.MaxByteLength = 0;
            this.tpy.MaxLength = 20;
            this.tpy.Name = "tpy";
            this.tpy.Size = new System.Drawing.Size(108, 24);
            this.tpy.TabIndex = 8;
            // 
            // tbm
            // 
            this.tbm.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbm.Location = new System.Drawing.Point(69, 190);
            this.tbm.Margin = new System.Windows.Forms.Padding(2);
            this.tbm.MaxByteLength = 0;
            this.tbm.MaxLength = 20;
            this.tbm.Name = "tbm";
            this.tbm.Size = new System.Drawing.Size(111, 24);
            this.tbm.TabIndex = 7;
            // 
            // tmc
            // 
            this.tmc.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tmc.Location = new System.Drawing.Point(69, 46);
            this.tmc.Margin = new System.Windows.Forms.Padding(2);
            this.tmc.MaxByteLength = 0;
            this.tmc.MaxLength = 40;
            this.tmc.Name = "tmc";
            this.tmc.Size = new System.Drawing.Size(289, 24);
            this.tmc.TabIndex = 2;
            this.tmc.TextChanged += new System.EventHandler(this.tmc_TextChanged);
            // 
            // lab5
            // 
            this.lab5.AutoSize = true;
            this.lab5.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab5.ForeColor = System.Drawing.Color.Blue;
            this.lab5.Location = new System.Drawing.Point(13, 49);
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
            this.lab4.Location = new System.Drawing.Point(13, 192);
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
            this.lab3.Location = new System.Drawing.Point(194, 193);
            this.lab3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab3.Name = "lab3";
            this.lab3.Size = new System.Drawing.Size(37, 15);
            this.lab3.TabIndex = 57;
            this.lab3.Text = "拼音";
            // 
            // lab2
            // 
            this.lab2.AutoSize = true;
            this.lab2.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab2.Location = new System.Drawing.Point(13, 12);
            this.lab2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab2.Name = "lab2";
            this.lab2.Size = new System.Drawing.Size(37, 15);
            this.lab2.TabIndex = 56;
            this.lab2.Text = "地区";
            // 
            // tlxr
            // 
            this.tlxr.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tlxr.Location = new System.Drawing.Point(69, 82);
            this.tlxr.Margin = new System.Windows.Forms.Padding(2);
            this.tlxr.MaxByteLength = 0;
            this.tlxr.MaxLength = 40;
            this.tlxr.Name = "tlxr";
            this.tlxr.Size = new System.Drawing.Size(111, 24);
            this.tlxr.TabIndex = 3;
            // 
            // lab7
            // 
            this.lab7.AutoSize = true;
            this.lab7.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab7.Location = new System.Drawing.Point(13, 85);
            this.lab7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab7.Name = "lab7";
            this.lab7.Size = new System.Drawing.Size(52, 15);
            this.lab7.TabIndex = 80;
            this.lab7.Text = "联系人";
            // 
            // cfl
            // 
            this.cfl.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cfl.Location = new System.Drawing.Point(250, 12);
            this.cfl.Margin = new System.Windows.Forms.Padding(2);
            this.cfl.MaxLength = 30;
            this.cfl.Name = "cfl";
            this.cfl.Size = new System.Drawing.Size(108, 23);
            this.cfl.TabIndex = 1;
            // 
            // lab10
            // 
            this.lab10.AutoSize = true;
            this.lab10.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab10.Location = new System.Drawing.Point(194, 14);
            this.lab10.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab10.Name = "lab10";
            this.lab10.Size = new System.Drawing.Size(37, 15);
            this.lab10.TabIndex = 84;
            this.lab10.Text = "分类";
            // 
            // cyw
            // 
            this.cyw.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cyw.Location = new System.Drawing.Point(250, 82);
            this.cyw.Margin = new System.Windows.Forms.Padding(2);
            this.cyw.MaxLength = 20;
            this.cyw.Name = "cyw";
            this.cyw.Size = new System.Drawing.Size(108, 23);
            this.cyw.TabIndex = 4;
            // 
            // lab11
            // 
            this.lab11.AutoSize = true;
            this.lab11.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab11.Location = new System.Drawing.Point(194, 85);
            this.lab11.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab11.Name = "lab11";
            this.lab11.Size = new System.Drawing.Size(52, 15);
            this.lab11.TabIndex = 86;
            this.lab11.Text = "业务员";
            // 
            // txtqt15
            // 
            this.txtqt15.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtqt15.Location = new System.Drawing.Point(453, 277);
            this.txtqt15.Margin = new System.Windows.Forms.Padding(2);
            this.txtqt15.MaxByteLength = 0;
            this.txtqt15.MaxLength = 40;
            this.txtqt15.Name = "txtqt15";
            this.txtqt15.Size = new System.Drawing.Size(323, 24);
            this.txtqt15.TabIndex = 27;
            // 
            // l15
            // 
            this.l15.AutoSize = true;
            this.l15.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.l15.Location = new System.Drawing.Point(382, 282);
            this.l15.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.l15.Name = "l15";
            this.l15.Size = new System.Drawing.Size(68, 15);
            this.l15.TabIndex = 141;
            this.l15.Text = "自定义15";
            // 
            // txtqt13
            // 
            this.txtqt13.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtqt13.Location = new System.Drawing.Point(453, 210);
            this.txtqt13.Margin = new System.Windows.Forms.Padding(2);
            this.txtqt13.MaxByteLength = 0;
            this.txtqt13.MaxLength = 40;
            this.txtqt13.Name = "txtqt13";
            this.txtqt13.Size = new System.Drawing.Size(323, 24);
            this.txtqt13.TabIndex = 25;
            // 
            // l13
            // 
            this.l13.AutoSize = true;
            this.l13.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.l13.Location = new System.Drawing.Point(382, 215);
            this.l13.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.l13.Name = "l13";
            this.l13.Size = new System.Drawing.Size(68, 15);
            this.l13.TabIndex = 140;
            this.l13.Text = "自定义13";
            // 
            // txtqt6
            // 
            this.txtqt6.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtqt6.Location = new System.Drawing.Point(657, 77);
            this.txtqt6.Margin = new System.Windows.Forms.Padding(2);
            this.txtqt6.MaxByteLength = 0;
            this.txtqt6.MaxLength = 40;
            this.txtqt6.Name = "txtqt6";
            this.txtqt6.Size = new System.Drawing.Size(119, 24);
            this.txtqt6.TabIndex = 18;
            // 
            // l6
            // 
            this.l6.AutoSize = true;
            this.l6.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.l6.Location = new System.Drawing.Point(586, 82);
            this.l6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.l6.Name = "l6";
            this.l6.Size = new System.Drawing.Size(60, 15);
            this.l6.TabIndex = 139;
            this.l6.Text = "自定义6";
            // 
            // txtqt5
            // 
            this.txtqt5.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtqt5.Location = new System.Drawing.Point(453, 77);
            this.txtqt5.Margin = new System.Windows.Forms.Padding(2);
            this.txtqt5.MaxByteLength = 0;
            this.txtqt5.MaxLength = 40;
            this.txtqt5.Name = "txtqt5";
            this.txtqt5.Size = new System.Drawing.Size(119, 24);
            this.txtqt5.TabIndex = 17;
            // 
            // l5
            // 
            this.l5.AutoSize = true;
            this.l5.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.l5.Location = new System.Drawing.Point(382, 82);
            this.l5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.l5.Name = "l5";
            this.l5.Size = new System.Drawing.Size(60, 15);
            this.l5.TabIndex = 138;
            this.l5.Text = "自定义5";
            // 
            // txtqt4
            // 
            this.txtqt4.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtqt4.Location = new System.Drawing.Point(657, 44);
            this.txtqt4.Margin = new System.Windows.Forms.Padding(2);
            this.txtqt4.MaxByteLength = 0;
            this.txtqt4.MaxLength = 40;
            this.txtqt4.Name = "txtqt4";
            this.txtqt4.Size = new System.Drawing.Size(119, 24);
            this.txtqt4.TabIndex = 16;
            // 
            // l4
            // 
            this.l4.AutoSize = true;
            this.l4.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.l4.Location = new System.Drawing.Point(586, 49);
            this.l4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.l4.Name = "l4";
            this.l4.Size = new System.Drawing.Size(60, 15);
            this.l4.TabIndex = 137;
            this.l4.Text = "自定义4";
            // 
            // txtqt3
            // 
            this.txtqt3.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtqt3.Location = new System.Drawing.Point(453, 44);
            this.txtqt3.Margin = new System.Windows.Forms.Padding(2);
            this.txtqt3.MaxByteLength = 0;
            this.txtqt3.MaxLength = 40;
            this.txtqt3.Name = "txtqt3";
            this.txtqt3.Size = new System.Drawing.Size(119, 24);
            this.txtqt3.TabIndex = 15;
            // 
            // l3
            // 
            this.l3.AutoSize = true;
            this.l3.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.l3.Location = new System.Drawing.Point(382, 49);
            this.l3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.l3.Name = "l3";
            this.l3.Size = new System.Drawing.Size(60, 15);
            this.l3.TabIndex = 136;
            this.l3.Text = "自定义3";
            // 
            // txtqt2
            // 
            this.txtqt2.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtqt2.Location = new System.Drawing.Point(657, 11);
            this.txtqt2.Margin = new System.Windows.Forms.Padding(2);
            this.txtqt2.MaxByteLength = 0;
            this.txtqt2.MaxLength = 40;
            this.txtqt2.Name = "txtqt2";
            this.txtqt2.Size = new System.Drawing.Size(119, 24);
            this.txtqt2.TabIndex = 14;
            // 
            // l2
            // 
            this.l2.AutoSize = true;
            this.l2.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.l2.Location = new System.Drawing.Point(586, 16);
            this.l2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.l2.Name = "l2";
            this.l2.Size = new System.Drawing.Size(60, 15);
            this.l2.TabIndex = 135;
            this.l2.Text = "自定义2";
            // 
            // txtqt1
            // 
            this.txtqt1.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtqt1.Location = new System.Drawing.Point(453, 11);
            this.txtqt1.Margin = new System.Windows.Forms.Padding(2);
            this.txtqt1.MaxByteLength = 0;
            this.txtqt1.MaxLength = 40;
            this.txtqt1.Name = "txtqt1";
            this.txtqt1.Size = new System.Drawing.Size(119, 24);
            this.txtqt1.TabIndex = 13;
            // 
            // l1
            // 
            this.l1.AutoSize = true;
            this.l1.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.l1.Location = new System.Drawing.Point(382, 16);
            this.l1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.l1.Name = "l1";
            this.l1.Size = new System.Drawing.Size(60, 15);
            this.l1.TabIndex = 134;
            this.l1.Text = "自定义1";
            // 
            // lab25
            // 
            this.lab25.AutoSize = true;
            this.lab25.Cursor = System.Windows.Forms.Cursors.PanEast;
            this.lab25.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab25.Location = new System.Drawing.Point(363, 143);
            this.lab25.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab25.Name = "lab25";
            this.lab25.Size = new System.Drawing.Size(15, 15);
            this.lab25.TabIndex = 133;
            this.lab25.Text = "<";
            this.lab25.Click += new System.EventHandler(this.lab25_Click);
            // 
            // txtqt16
            // 
            this.txtqt16.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtqt16.Location = new System.Drawing.Point(453, 311);
            this.txtqt16.Margin = new System.Windows.Forms.Padding(2);
            this.txtqt16.MaxByteLength = 0;
            this.txtqt16.MaxLength = 40;
            this.txtqt16.Name = "txtqt16";
            this.txtqt16.Size = new System.Drawing.Size(323, 24);
            this.txtqt16.TabIndex = 28;
            // 
            // l16
            // 
            this.l16.AutoSize = true;
            this.l16.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.l16.Location = new System.Drawing.Point(382, 316);
            this.l16.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.l16.Name = "l16";
            this.l16.Size = new System.Drawing.Size(68, 15);
            this.l16.TabIndex = 157;
            this.l16.Text = "自定义16";
            // 
            // txtqt14
            // 
            this.txtqt14.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtqt14.Location = new System.Drawing.Point(453, 243);
            this.txtqt14.Margin = new System.Windows.Forms.Padding(2);
            this.txtqt14.MaxByteLength = 0;
            this.txtqt14.MaxLength = 40;
            this.txtqt14.Name = "txtqt14";
            this.txtqt14.Size = new System.Drawing.Size(323, 24);
            this.txtqt14.TabIndex = 26;
            // 
            // l14
            // 
            this.l14.AutoSize = true;
            this.l14.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.l14.Location = new System.Drawing.Point(382, 248);
            this.l14.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.l14.Name = "l14";
            this.l14.Size = new System.Drawing.Size(68, 15);
            this.l14.TabIndex = 156;
            this.l14.Text = "自定义14";
            // 
            // txtqt12
            // 
            this.txtqt12.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtqt12.Location = new System.Drawing.Point(657, 176);
            this.txtqt12.Margin = new System.Windows.Forms.Padding(2);
            this.txtqt12.MaxByteLength = 0;
            this.txtqt12.MaxLength = 40;
            this.txtqt12.Name = "txtqt12";
            this.txtqt12.Size = new System.Drawing.Size(119, 24);
            this.txtqt12.TabIndex = 24;
            // 
            // l12
            // 
            this.l12.AutoSize = true;
            this.l12.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.l12.Location = new System.Drawing.Point(586, 181);
            this.l12.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.l12.Name = "l12";
            this.l12.Size = new System.Drawing.Size(68, 15);
            this.l12.TabIndex = 155;
            this.l12.Text = "自定义12";
            // 
            // txtqt11
            // 
            this.txtqt11.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtqt11.Location = new System.Drawing.Point(453, 176);
            this.txtqt11.Margin = new System.Windows.Forms.Padding(2);
            this.txtqt11.MaxByteLength = 0;
            this.txtqt11.MaxLength = 40;
            this.txtqt11.Name = "txtqt11";
            this.txtqt11.Size = new System.Drawing.Size(119, 24);
            this.txtqt11.TabIndex = 23;
            // 
            // l11
            // 
            this.l11.AutoSize = true;
            this.l11.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.l11.Location = new System.Drawing.Point(382, 181);
            this.l11.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.l11.Name = "l11";
            this.l11.Size = new System.Drawing.Size(68, 15);
            this.l11.TabIndex = 154;
            this.l11.Text = "自定义11";
            // 
            // txtqt10
            // 
            this.txtqt10.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtqt10.Location = new System.Drawing.Point(657, 144);
            this.txtqt10.Margin = new System.Windows.Forms.Padding(2);
            this.txtqt10.MaxByteLength = 0;
            this.txtqt10.MaxLength = 40;
            this.txtqt10.Name = "txtqt10";
            this.txtqt10.Size = new System.Drawing.Size(119, 24);
            this.txtqt10.TabIndex = 22;
            // 
            // l10
            // 
            this.l10.AutoSize = true;
            this.l10.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.l10.Location = new System.Drawing.Point(586, 149);
            this.l10.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.l10.Name = "l10";
            this.l10.Size = new System.Drawing.Size(68, 15);
            this.l10.TabIndex = 153;
            this.l10.Text = "自定义10";
            // 
            // txtqt9
            // 
            this.txtqt9.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtqt9.Location = new System.Drawing.Point(453, 144);
            this.txtqt9.Margin = new System.Windows.Forms.Padding(2);
            this.txtqt9.MaxByteLength = 0;
            this.txtqt9.MaxLength = 40;
            this.txtqt9.Name = "txtqt9";
            this.txtqt9.Size = new System.Drawing.Size(119, 24);
            this.txtqt9.TabIndex = 21;
            // 
            // l9
            // 
            this.l9.AutoSize = true;
            this.l9.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.l9.Location = new System.Drawing.Point(382, 149);
            this.l9.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.l9.Name = "l9";
            this.l9.Size = new System.Drawing.Size(60, 15);
            this.l9.TabIndex = 152;
            this.l9.Text = "自定义9";
            // 
            // txtqt8
            // 
            this.txtqt8.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtqt8.Location = new System.Drawing.Point(657, 110);
            this.txtqt8.Margin = new System.Windows.Forms.Padding(2);
            this.txtqt8.MaxByteLength = 0;
            this.txtqt8.MaxLength = 40;
            this.txtqt8.Name = "txtqt8";
            this.txtqt8.Size = new System.Drawing.Size(119, 24);
            this.txtqt8.TabIndex = 20;
            // 
            // l8
            // 
            this.l8.AutoSize = true;
            this.l8.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.l8.Location = new System.Drawing.Point(586, 115);
            this.l8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.l8.Name = "l8";
            this.l8.Size = new System.Drawing.Size(60, 15);
            this.l8.TabIndex = 151;
            this.l8.Text = "自定义8";
            // 
            // txtqt7
            // 
            this.txtqt7.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtqt7.Location = new System.Drawing.Point(453, 110);
            this.txtqt7.Margin = new System.Windows.Forms.Padding(2);
            this.txtqt7.MaxByteLength = 0;
            this.txtqt7.MaxLength = 40;
            this.txtqt7.Name = "txtqt7";
            this.txtqt7.Size = new System.Drawing.Size(119, 24);
            this.txtqt7.TabIndex = 19;
            // 
            // l7
            // 
            this.l7.AutoSize = true;
            this.l7.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.l7.Location = new System.Drawing.Point(382, 115);
            this.l7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.l7.Name = "l7";
            this.l7.Size = new System.Drawing.Size(60, 15);
            this.l7.TabIndex = 150;
            this.l7.Text = "自定义7";
            // 
            // editgys
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = false;
            this.CancelButton = this.butno;
            this.ClientSize = new System.Drawing.Size(377, 385);
            this.Controls.Add(this.txtqt16);
            this.Controls.Add(this.l16);
            this.Controls.Add(this.txtqt14);
            this.Controls.Add(this.l14);
            this.Controls.Add(this.txtqt12);
            this.Controls.Add(this.l12);
            this.Controls.Add(this.txtqt11);
            this.Controls.Add(this.l11);
            this.Controls.Add(this.txtqt10);
            this.Controls.Add(this.l10);
            this.Controls.Add(this.txtqt9);
            this.Controls.Add(this.l9);
            this.Controls.Add(this.txtqt8);
            this.Controls.Add(this.l8);
            this.Controls.Add(this.txtqt7);
            this.Controls.Add(this.l7);
            this.Controls.Add(this.txtqt15);
            this.Controls.Add(this.l15);
            this.Controls.Add(this.txtqt13);
            this.Controls.Add(this.l13);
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
            this.Name = "editgys";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "供应商资料添加";
            this.Load += new System.EventHandler(this.editgys_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.editgys_KeyDown);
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
        private txt txtqt15;
        private lab l15;
        private txt txtqt13;
        private lab l13;
        private txt txtqt6;
        private lab l6;
        private txt txtqt5;
        private lab l5;
        private txt txtqt4;
        private lab l4;
        private txt txtqt3;
        private lab l3;
        private txt txtqt2;
        private lab l2;
        private txt txtqt1;
        private lab l1;
        private lab lab25;
        private txt txtqt16;
        private lab l16;
        private txt txtqt14;
        private lab l14;
        private txt txtqt12;
        private lab l12;
        private txt txtqt11;
        private lab l11;
        private txt txtqt10;
        private lab l10;
        private txt txtqt9;
        private lab l9;
        private txt txtqt8;
        private lab l8;
        private txt txtqt7;
        private lab l7;
    }
}
