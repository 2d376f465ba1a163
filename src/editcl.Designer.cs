namespace caltalia
{
    partial class editcl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(editcl));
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
            this.tbm = new caltalia.txt();
            this.tmc = new caltalia.txt();
            this.lab5 = new caltalia.lab();
            this.lab4 = new caltalia.lab();
            this.tjc = new caltalia.txt();
            this.lab9 = new caltalia.lab();
            this.lab2 = new caltalia.lab();
            this.clb = new caltalia.com();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // butno
            // 
            this.butno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.butno, "butno");
            this.butno.Name = "butno";
            this.butno.UseVisualStyleBackColor = true;
            this.butno.Click += new System.EventHandler(this.butno_Click);
            // 
            // butyes
            // 
            resources.ApplyResources(this.butyes, "butyes");
            this.butyes.Name = "butyes";
            this.butyes.UseVisualStyleBackColor = true;
            this.butyes.Click += new System.EventHandler(this.butyes_Click);
            // 
            // lab20
            // 
            resources.ApplyResources(this.lab20, "lab20");
            this.lab20.Name = "lab20";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.r2);
            this.groupBox1.Controls.Add(this.r1);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // r2
            // 
            resources.ApplyResources(this.r2, "r2");
            this.r2.ForeColor = System.Drawing.Color.Red;
            this.r2.Name = "r2";
            this.r2.UseVisualStyleBackColor = true;
            // 
            // r1
            // 
            this.r1.Checked = true;
            resources.ApplyResources(this.r1, "r1");
            this.r1.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.r1.Name = "r1";
            this.r1.TabStop = true;
            // 
            // tbz
            // 
            resources.ApplyResources(this.tbz, "tbz");
            this.tbz.MaxByteLength = 0;
            this.tbz.Name = "tbz";
            this.tbz.TabStop = false;
            // 
            // lab6
            // 
            resources.ApplyResources(this.lab6, "lab6");
            this.lab6.Name = "lab6";
            // 
            // tdh
            // 
            resources.ApplyResources(this.tdh, "tdh");
            this.tdh.MaxByteLength = 0;
            this.tdh.Name = "tdh";
            // 
            // lab1
            // 
            resources.ApplyResources(this.lab1, "lab1");
            this.lab1.Name = "lab1";
            // 
            // tbm
            // 
            resources.ApplyResources(this.tbm, "tbm");
            this.tbm.MaxByteLength = 0;
            this.tbm.Name = "tbm";
            this.tbm.TabStop = false;
            // 
            // tmc
            // 
            resources.ApplyResources(this.tmc, "tmc");
            this.tmc.MaxByteLength = 0;
            this.tmc.Name = "tmc";
            this.tmc.TextChanged += new System.EventHandler(this.tmc_TextChanged);
            // 
            // lab5
            // 
            resources.ApplyResources(this.lab5, "lab5");
            this.lab5.ForeColor = System.Drawing.Color.Blue;
            this.lab5.Name = "lab5";
            // 
            // lab4
            // 
            resources.ApplyResources(this.lab4, "lab4");
            this.lab4.Name = "lab4";
            // 
            // tjc
            // 
            resources.ApplyResources(this.tjc, "tjc");
            this.tjc.MaxByteLength = 0;
            this.tjc.Name = "tjc";
            // 
            // lab9
            // 
            resources.ApplyResources(this.lab9, "lab9");
            this.lab9.Name = "lab9";
            // 
            // lab2
            // 
            resources.ApplyResources(this.lab2, "lab2");
            this.lab2.ForeColor = System.Drawing.Color.Blue;
            this.lab2.Name = "lab2";
            // 
            // clb
            // 
            resources.ApplyResources(this.clb, "clb");
            this.clb.FormattingEnabled = true;
            this.clb.Name = "clb";
            // 
            // editcl
            // 
            resources.ApplyResources(this, "$this");
            this.CancelButton = this.butno;
            this.Controls.Add(this.clb);
            this.Controls.Add(this.lab2);
            this.Controls.Add(this.tjc);
            this.Controls.Add(this.lab9);
            this.Controls.Add(this.butno);
            this.Controls.Add(this.butyes);
            this.Controls.Add(this.lab20);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.tbz);
            this.Controls.Add(this.lab6);
            this.Controls.Add(this.tdh);
            this.Controls.Add(this.lab1);
            this.Controls.Add(this.tbm);
            this.Controls.Add(this.tmc);
            this.Controls.Add(this.lab5);
            this.Controls.Add(this.lab4);
            this.Name = "editcl";
            this.Load += new System.EventHandler(this.editck_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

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
        private txt tbm;
        private txt tmc;
        private lab lab5;
        private lab lab4;
        private txt tjc;
        private lab lab9;
        private lab lab2;
        private com clb;
    }
}
