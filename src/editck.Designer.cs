namespace caltalia
{
    partial class editck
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(editck));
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
            this.tbm = new txt();
            this.tmc = new txt();
            this.lab5 = new lab();
            this.lab4 = new lab();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tdz
            // 
            this.tdz.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tdz.Location = new System.Drawing.Point(71, 91);
            this.tdz.Margin = new System.Windows.Forms.Padding(2);
            this.tdz.MaxByteLength = 0;
            this.tdz.MaxLength = 40;
            this.tdz.Name = "tdz";
            this.tdz.Size = new System.Drawing.Size(340, 24);
            this.tdz.TabIndex = 3;
            // 
            // lab8
            // 
            this.lab8.AutoSize = true;
            this.lab8.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab8.Location = new System.Drawing.Point(15, 94);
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
            this.butno.Location = new System.Drawing.Point(338, 213);
            this.butno.Margin = new System.Windows.Forms.Padding(2);
            this.butno.Name = "butno";
            this.butno.Size = new System.Drawing.Size(73, 30);
            this.butno.TabIndex = 7;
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
            this.butyes.Location = new System.Drawing.Point(262, 213);
            this.butyes.Margin = new System.Windows.Forms.Padding(2);
            this.butyes.Name = "butyes";
            this.butyes.Size = new System.Drawing.Size(73, 30);
            this.butyes.TabIndex = 6;
            this.butyes.Text = "增加";
            this.butyes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butyes.UseVisualStyleBackColor = true;
            this.butyes.Click += new System.EventHandler(this.butyes_Click);
            // 
            // lab20
            // 
            this.lab20.AutoSize = true;
            this.lab20.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab20.Location = new System.Drawing.Point(15, 221);
            this.lab20.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab20.Name = "lab20";
            this.lab20.Size = new System.Drawing.Size(37, 15);
            this.lab20.TabIndex = 74;
            this.lab20.Text = "状态";
            this.lab20.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.r2);
            this.groupBox1.Controls.Add(this.r1);
            this.groupBox1.Location = new System.Drawing.Point(71, 208);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(155, 35);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            // 
            // r2
            // 
            this.r2.AutoSize = true;
            this.r2.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.r2.ForeColor = System.Drawing.Color.Red;
            this.r2.Location = new System.Drawing.Point(88, 12);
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
            this.r1.Location = new System.Drawing.Point(17, 12);
            this.r1.Name = "r1";
            this.r1.Size = new System.Drawing.Size(53, 18);
            this.r1.TabIndex = 49;
            this.r1.TabStop = true;
            this.r1.Text = "正常";
            // 
            // tbz
            // 
            this.tbz.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbz.Location = new System.Drawing.Point(71, 131);
            this.tbz.Margin = new System.Windows.Forms.Padding(2);
            this.tbz.MaxByteLength = 0;
            this.tbz.MaxLength = 200;
            this.tbz.Multiline = true;
            this.tbz.Name = "tbz";
            this.tbz.Size = new System.Drawing.Size(340, 71);
            this.tbz.TabIndex = 4;
            this.tbz.TabStop = false;
            // 
            // lab6
            // 
            this.lab6.AutoSize = true;
            this.lab6.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab6.Location = new System.Drawing.Point(15, 134);
            this.lab6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab6.Name = "lab6";
            this.lab6.Size = new System.Drawing.Size(37, 15);
            this.lab6.TabIndex = 72;
            this.lab6.Text = "备注";
            // 
            // tdh
            // 
            this.tdh.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tdh.Location = new System.Drawing.Point(71, 51);
            this.tdh.Margin = new System.Windows.Forms.Padding(2);
            this.tdh.MaxByteLength = 0;
            this.tdh.MaxLength = 40;
            this.tdh.Name = "tdh";
            this.tdh.Size = new System.Drawing.Size(340, 24);
            this.tdh.TabIndex = 2;
            // 
            // lab1
            // 
            this.lab1.AutoSize = true;
            this.lab1.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab1.Location = new System.Drawing.Point(14, 51);
            this.lab1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab1.Name = "lab1";
            this.lab1.Size = new System.Drawing.Size(37, 15);
            this.lab1.TabIndex = 71;
            this.lab1.Text = "电话";
            // 
            // tbm
            // 
            this.tbm.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbm.Location = new System.Drawing.Point(296, 11);
            this.tbm.Margin = new System.Windows.Forms.Padding(2);
            this.tbm.MaxByteLength = 0;
            this.tbm.MaxLength = 20;
            this.tbm.Name = "tbm";
            this.tbm.Size = new System.Drawing.Size(115, 24);
            this.tbm.TabIndex = 1;
            // 
            // tmc
            // 
            this.tmc.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tmc.Location = new System.Drawing.Point(71, 11);
            this.tmc.Margin = new System.Windows.Forms.Padding(2);
            this.tmc.MaxByteLength = 0;
            this.tmc.MaxLength = 10;
            this.tmc.Name = "tmc";
            this.tmc.Size = new System.Drawing.Size(168, 24);
            this.tmc.TabIndex = 0;
            this.tmc.TextChanged += new System.EventHandler(this.tmc_TextChanged);
            // 
            // lab5
            // 
            this.lab5.AutoSize = true;
            this.lab5.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab5.ForeColor = System.Drawing.Color.Blue;
            this.lab5.Location = new System.Drawing.Point(14, 14);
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
            this.lab4.Location = new System.Drawing.Point(255, 13);
            this.lab4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab4.Name = "lab4";
            this.lab4.Size = new System.Drawing.Size(37, 15);
            this.lab4.TabIndex = 58;
            this.lab4.Text = "编码";
            // 
            // editck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.CancelButton = this.butno;
            this.ClientSize = new System.Drawing.Size(430, 259);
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
            this.Controls.Add(this.tbm);
            this.Controls.Add(this.tmc);
            this.Controls.Add(this.lab5);
            this.Controls.Add(this.lab4);
            this.KeyPreview = true;
            this.Name = "editck";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "仓库资料添加";
            this.Load += new System.EventHandler(this.editck_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.editck_KeyDown);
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
        private txt tbm;
        private txt tmc;
        private lab lab5;
        private lab lab4;
    }
}
