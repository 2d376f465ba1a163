namespace caltalia
{
    partial class input_qtysyf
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(input_qtysyf));
            this.fastgys = new caltalia.fast();
            this.tbz = new caltalia.txt();
            this.lab20 = new caltalia.lab();
            this.lab5 = new caltalia.lab();
            this.drq = new System.Windows.Forms.DateTimePicker();
            this.lab1 = new caltalia.lab();
            this.lab2 = new caltalia.lab();
            this.bsave = new caltalia.but();
            this.bexit = new caltalia.but();
            this.tkhys = new caltalia.txtn();
            this.lab10 = new caltalia.lab();
            this.fastkh = new caltalia.fast();
            this.lab3 = new caltalia.lab();
            this.fastfy = new caltalia.fast();
            this.lab6 = new caltalia.lab();
            this.fastjsr = new caltalia.fast();
            this.cpp = new caltalia.com();
            this.lab8 = new caltalia.lab();
            this.tgysyf = new caltalia.txtn();
            this.lab9 = new caltalia.lab();
            this.lab18 = new caltalia.lab();
            this.cbm = new caltalia.com();
            this.lab7 = new caltalia.lab();
            this.txtdh = new caltalia.txtn();
            this.SuspendLayout();
            // 
            // fastgys
            // 
            this.fastgys.bh = 0;
            this.fastgys.Enabled = false;
            this.fastgys.Location = new System.Drawing.Point(90, 132);
            this.fastgys.Name = "fastgys";
            this.fastgys.row = 0;
            this.fastgys.Size = new System.Drawing.Size(218, 24);
            this.fastgys.TabIndex = 5;
            this.fastgys.TabStop = false;
            // 
            // tbz
            // 
            this.tbz.Font = new System.Drawing.Font("宋体", 11F);
            this.tbz.Location = new System.Drawing.Point(89, 181);
            this.tbz.MaxByteLength = 0;
            this.tbz.MaxLength = 100;
            this.tbz.Multiline = true;
            this.tbz.Name = "tbz";
            this.tbz.Size = new System.Drawing.Size(418, 101);
            this.tbz.TabIndex = 7;
            // 
            // lab20
            // 
            this.lab20.AutoSize = true;
            this.lab20.Font = new System.Drawing.Font("宋体", 11F);
            this.lab20.Location = new System.Drawing.Point(15, 183);
            this.lab20.Name = "lab20";
            this.lab20.Size = new System.Drawing.Size(37, 15);
            this.lab20.TabIndex = 12;
            this.lab20.Text = "备注";
            // 
            // lab5
            // 
            this.lab5.AutoSize = true;
            this.lab5.Font = new System.Drawing.Font("宋体", 11F);
            this.lab5.Location = new System.Drawing.Point(15, 132);
            this.lab5.Name = "lab5";
            this.lab5.Size = new System.Drawing.Size(52, 15);
            this.lab5.TabIndex = 2;
            this.lab5.Text = "供应商";
            // 
            // drq
            // 
            this.drq.Font = new System.Drawing.Font("宋体", 10F);
            this.drq.Location = new System.Drawing.Point(90, 15);
            this.drq.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.drq.MinDate = new System.DateTime(2009, 1, 1, 0, 0, 0, 0);
            this.drq.Name = "drq";
            this.drq.Size = new System.Drawing.Size(218, 23);
            this.drq.TabIndex = 0;
            this.drq.TabStop = false;
            this.drq.KeyDown += new System.Windows.Forms.KeyEventHandler(this.drq_KeyDown);
            // 
            // lab1
            // 
            this.lab1.AutoSize = true;
            this.lab1.Font = new System.Drawing.Font("宋体", 11F);
            this.lab1.Location = new System.Drawing.Point(15, 18);
            this.lab1.Name = "lab1";
            this.lab1.Size = new System.Drawing.Size(61, 15);
            this.lab1.TabIndex = 0;
            this.lab1.Text = "日期 F5";
            // 
            // lab2
            // 
            this.lab2.AutoSize = true;
            this.lab2.Font = new System.Drawing.Font("宋体", 11F);
            this.lab2.Location = new System.Drawing.Point(324, 55);
            this.lab2.Name = "lab2";
            this.lab2.Size = new System.Drawing.Size(52, 15);
            this.lab2.TabIndex = 5;
            this.lab2.Text = "经手人";
            // 
            // bsave
            // 
            this.bsave.Font = new System.Drawing.Font("宋体", 11F);
            this.bsave.Image = ((System.Drawing.Image)(resources.GetObject("bsave.Image")));
            this.bsave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bsave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bsave.Location = new System.Drawing.Point(347, 309);
            this.bsave.Margin = new System.Windows.Forms.Padding(2);
            this.bsave.Name = "bsave";
            this.bsave.Size = new System.Drawing.Size(87, 34);
            this.bsave.TabIndex = 8;
            this.bsave.Text = "保存 F8";
            this.bsave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bsave.UseVisualStyleBackColor = true;
            this.bsave.Click += new System.EventHandler(this.bsave_Click);
            // 
            // bexit
            // 
            this.bexit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bexit.Font = new System.Drawing.Font("宋体", 11F);
            this.bexit.Image = ((System.Drawing.Image)(resources.GetObject("bexit.Image")));
            this.bexit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bexit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bexit.Location = new System.Drawing.Point(441, 309);
            this.bexit.Margin = new System.Windows.Forms.Padding(2);
            this.bexit.Name = "bexit";
            this.bexit.Size = new System.Drawing.Size(66, 34);
            this.bexit.TabIndex = 9;
            this.bexit.Text = "退出";
            this.bexit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bexit.UseVisualStyleBackColor = true;
            this.bexit.Click += new System.EventHandler(this.bexit_Click);
            // 
            // tkhys
            // 
            this.tkhys.dnn = 2;
            this.tkhys.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.tkhys.Location = new System.Drawing.Point(402, 95);
            this.tkhys.Name = "tkhys";
            this.tkhys.Size = new System.Drawing.Size(105, 24);
            this.tkhys.TabIndex = 4;
            // 
            // lab10
            // 
            this.lab10.AutoSize = true;
            this.lab10.Font = new System.Drawing.Font("宋体", 11F);
            this.lab10.Location = new System.Drawing.Point(324, 98);
            this.lab10.Name = "lab10";
            this.lab10.Size = new System.Drawing.Size(67, 15);
            this.lab10.TabIndex = 41;
            this.lab10.Text = "应收金额";
            // 
            // fastkh
            // 
            this.fastkh.bh = 0;
            this.fastkh.Enabled = false;
            this.fastkh.Location = new System.Drawing.Point(90, 96);
            this.fastkh.Name = "fastkh";
            this.fastkh.row = 0;
            this.fastkh.Size = new System.Drawing.Size(218, 24);
            this.fastkh.TabIndex = 3;
            // 
            // lab3
            // 
            this.lab3.AutoSize = true;
            this.lab3.Font = new System.Drawing.Font("宋体", 11F);
            this.lab3.Location = new System.Drawing.Point(15, 99);
            this.lab3.Name = "lab3";
            this.lab3.Size = new System.Drawing.Size(37, 15);
            this.lab3.TabIndex = 42;
            this.lab3.Text = "客户";
            // 
            // fastfy
            // 
            this.fastfy.bh = 0;
            this.fastfy.Enabled = false;
            this.fastfy.Location = new System.Drawing.Point(90, 52);
            this.fastfy.Name = "fastfy";
            this.fastfy.row = 0;
            this.fastfy.Size = new System.Drawing.Size(218, 24);
            this.fastfy.TabIndex = 1;
            // 
            // lab6
            // 
            this.lab6.AutoSize = true;
            this.lab6.Font = new System.Drawing.Font("宋体", 11F);
            this.lab6.Location = new System.Drawing.Point(15, 55);
            this.lab6.Name = "lab6";
            this.lab6.Size = new System.Drawing.Size(67, 15);
            this.lab6.TabIndex = 46;
            this.lab6.Text = "收支名称";
            // 
            // fastjsr
            // 
            this.fastjsr.bh = 0;
            this.fastjsr.Enabled = false;
            this.fastjsr.Location = new System.Drawing.Point(402, 52);
            this.fastjsr.Name = "fastjsr";
            this.fastjsr.row = 0;
            this.fastjsr.Size = new System.Drawing.Size(105, 24);
            this.fastjsr.TabIndex = 2;
            // 
            // cpp
            // 
            this.cpp.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cpp.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cpp.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cpp.Location = new System.Drawing.Point(203, 308);
            this.cpp.Margin = new System.Windows.Forms.Padding(2);
            this.cpp.MaxLength = 20;
            this.cpp.Name = "cpp";
            this.cpp.Size = new System.Drawing.Size(105, 23);
            this.cpp.TabIndex = 6;
            this.cpp.Visible = false;
            // 
            // lab8
            // 
            this.lab8.AutoSize = true;
            this.lab8.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab8.Location = new System.Drawing.Point(124, 311);
            this.lab8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab8.Name = "lab8";
            this.lab8.Size = new System.Drawing.Size(67, 15);
            this.lab8.TabIndex = 52;
            this.lab8.Text = "关联品牌";
            this.lab8.Visible = false;
            // 
            // tgysyf
            // 
            this.tgysyf.dnn = 2;
            this.tgysyf.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.tgysyf.Location = new System.Drawing.Point(402, 131);
            this.tgysyf.Name = "tgysyf";
            this.tgysyf.Size = new System.Drawing.Size(105, 24);
            this.tgysyf.TabIndex = 6;
            // 
            // lab9
            // 
            this.lab9.AutoSize = true;
            this.lab9.Font = new System.Drawing.Font("宋体", 11F);
            this.lab9.Location = new System.Drawing.Point(324, 134);
            this.lab9.Name = "lab9";
            this.lab9.Size = new System.Drawing.Size(67, 15);
            this.lab9.TabIndex = 54;
            this.lab9.Text = "应付金额";
            // 
            // lab18
            // 
            this.lab18.AutoSize = true;
            this.lab18.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab18.Location = new System.Drawing.Point(113, 312);
            this.lab18.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab18.Name = "lab18";
            this.lab18.Size = new System.Drawing.Size(37, 15);
            this.lab18.TabIndex = 48;
            this.lab18.Text = "部门";
            this.lab18.Visible = false;
            // 
            // cbm
            // 
            this.cbm.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbm.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbm.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbm.Location = new System.Drawing.Point(173, 309);
            this.cbm.Margin = new System.Windows.Forms.Padding(2);
            this.cbm.MaxLength = 20;
            this.cbm.Name = "cbm";
            this.cbm.Size = new System.Drawing.Size(105, 23);
            this.cbm.TabIndex = 1;
            this.cbm.TabStop = false;
            this.cbm.Visible = false;
            // 
            // lab7
            // 
            this.lab7.AutoSize = true;
            this.lab7.Font = new System.Drawing.Font("宋体", 11F);
            this.lab7.Location = new System.Drawing.Point(15, 312);
            this.lab7.Name = "lab7";
            this.lab7.Size = new System.Drawing.Size(52, 15);
            this.lab7.TabIndex = 50;
            this.lab7.Text = "单据号";
            this.lab7.Visible = false;
            // 
            // txtdh
            // 
            this.txtdh.dnn = 2;
            this.txtdh.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.txtdh.Location = new System.Drawing.Point(89, 309);
            this.txtdh.Name = "txtdh";
            this.txtdh.ReadOnly = true;
            this.txtdh.Size = new System.Drawing.Size(91, 24);
            this.txtdh.TabIndex = 49;
            this.txtdh.TabStop = false;
            this.txtdh.Visible = false;
            // 
            // input_qtysyf
            // 
            this.ClientSize = new System.Drawing.Size(528, 362);
            this.Controls.Add(this.fastjsr);
            this.Controls.Add(this.fastfy);
            this.Controls.Add(this.fastkh);
            this.Controls.Add(this.fastgys);
            this.Controls.Add(this.txtdh);
            this.Controls.Add(this.tgysyf);
            this.Controls.Add(this.lab9);
            this.Controls.Add(this.cpp);
            this.Controls.Add(this.lab8);
            this.Controls.Add(this.lab7);
            this.Controls.Add(this.cbm);
            this.Controls.Add(this.lab18);
            this.Controls.Add(this.lab6);
            this.Controls.Add(this.lab3);
            this.Controls.Add(this.tkhys);
            this.Controls.Add(this.lab10);
            this.Controls.Add(this.drq);
            this.Controls.Add(this.bexit);
            this.Controls.Add(this.lab1);
            this.Controls.Add(this.lab5);
            this.Controls.Add(this.lab2);
            this.Controls.Add(this.tbz);
            this.Controls.Add(this.bsave);
            this.Controls.Add(this.lab20);
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(200, 200);
            this.Name = "input_qtysyf";
            this.Text = "其他应收应付录入";
            this.Load += new System.EventHandler(this.cx_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.input_qtysyf_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private fast fastgys;
        private txt tbz;
        private lab lab20;
        private lab lab5;
        private System.Windows.Forms.DateTimePicker drq;
        private lab lab1;
        private lab lab2;
        private but bsave;
        private but bexit;
        private txtn tkhys;
        private lab lab10;
        private fast fastkh;
        private lab lab3;
        private fast fastfy;
        private lab lab6;
        private fast fastjsr;
        private com cpp;
        private lab lab8;
        private txtn tgysyf;
        private lab lab9;
        private lab lab18;
        private com cbm;
        private lab lab7;
        private txtn txtdh;
    }
}
