namespace caltalia
{
    partial class set_bak_gx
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(set_bak_gx));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.l0 = new System.Windows.Forms.Label();
            this.tdb = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btest = new System.Windows.Forms.Button();
            this.tpwd = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tsa = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tserver = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.bgx = new System.Windows.Forms.Button();
            this.tck = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tdj = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.bup = new System.Windows.Forms.Button();
            this.bdel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.l0);
            this.groupBox1.Controls.Add(this.tdb);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.btest);
            this.groupBox1.Controls.Add(this.tpwd);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.tsa);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.tserver);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(267, 233);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "前台登录";
            // 
            // l0
            // 
            this.l0.AutoSize = true;
            this.l0.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.l0.ForeColor = System.Drawing.Color.Blue;
            this.l0.Location = new System.Drawing.Point(8, 193);
            this.l0.Name = "l0";
            this.l0.Size = new System.Drawing.Size(67, 15);
            this.l0.TabIndex = 10;
            this.l0.Text = "连接成功";
            this.l0.Visible = false;
            // 
            // tdb
            // 
            this.tdb.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tdb.Location = new System.Drawing.Point(94, 147);
            this.tdb.Name = "tdb";
            this.tdb.Size = new System.Drawing.Size(152, 24);
            this.tdb.TabIndex = 8;
            this.tdb.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(8, 149);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(82, 15);
            this.label4.TabIndex = 9;
            this.label4.Text = "数据库名称";
            // 
            // btest
            // 
            this.btest.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btest.Font = new System.Drawing.Font("宋体", 10F);
            this.btest.Image = ((System.Drawing.Image)(resources.GetObject("btest.Image")));
            this.btest.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btest.Location = new System.Drawing.Point(94, 189);
            this.btest.Name = "btest";
            this.btest.Size = new System.Drawing.Size(152, 24);
            this.btest.TabIndex = 3;
            this.btest.TabStop = false;
            this.btest.Text = "测试前台数据连接";
            this.btest.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btest.UseVisualStyleBackColor = false;
            this.btest.Click += new System.EventHandler(this.btest_Click);
            // 
            // tpwd
            // 
            this.tpwd.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tpwd.Location = new System.Drawing.Point(94, 106);
            this.tpwd.Name = "tpwd";
            this.tpwd.PasswordChar = '*';
            this.tpwd.Size = new System.Drawing.Size(152, 24);
            this.tpwd.TabIndex = 2;
            this.tpwd.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(8, 109);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 15);
            this.label3.TabIndex = 7;
            this.label3.Text = "登录密码";
            // 
            // tsa
            // 
            this.tsa.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsa.Location = new System.Drawing.Point(94, 65);
            this.tsa.Name = "tsa";
            this.tsa.Size = new System.Drawing.Size(152, 24);
            this.tsa.TabIndex = 1;
            this.tsa.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(8, 69);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 15);
            this.label2.TabIndex = 6;
            this.label2.Text = "登录用户";
            // 
            // tserver
            // 
            this.tserver.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tserver.Location = new System.Drawing.Point(94, 24);
            this.tserver.Name = "tserver";
            this.tserver.Size = new System.Drawing.Size(152, 24);
            this.tserver.TabIndex = 0;
            this.tserver.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(8, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 15);
            this.label1.TabIndex = 5;
            this.label1.Text = "服务器名称";
            // 
            // bgx
            // 
            this.bgx.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.bgx.Enabled = false;
            this.bgx.Font = new System.Drawing.Font("宋体", 10F);
            this.bgx.Image = ((System.Drawing.Image)(resources.GetObject("bgx.Image")));
            this.bgx.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bgx.Location = new System.Drawing.Point(303, 118);
            this.bgx.Name = "bgx";
            this.bgx.Size = new System.Drawing.Size(125, 24);
            this.bgx.TabIndex = 10;
            this.bgx.TabStop = false;
            this.bgx.Text = "基本资料更新";
            this.bgx.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bgx.UseVisualStyleBackColor = false;
            this.bgx.Click += new System.EventHandler(this.bgx_Click);
            // 
            // tck
            // 
            this.tck.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tck.Location = new System.Drawing.Point(373, 36);
            this.tck.Name = "tck";
            this.tck.ReadOnly = true;
            this.tck.Size = new System.Drawing.Size(55, 24);
            this.tck.TabIndex = 13;
            this.tck.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(300, 41);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(67, 15);
            this.label5.TabIndex = 14;
            this.label5.Text = "前台仓库";
            // 
            // tdj
            // 
            this.tdj.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tdj.Location = new System.Drawing.Point(373, 77);
            this.tdj.Name = "tdj";
            this.tdj.ReadOnly = true;
            this.tdj.Size = new System.Drawing.Size(55, 24);
            this.tdj.TabIndex = 15;
            this.tdj.TabStop = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(300, 82);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(67, 15);
            this.label6.TabIndex = 16;
            this.label6.Text = "前台价格";
            // 
            // bup
            // 
            this.bup.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.bup.Enabled = false;
            this.bup.Font = new System.Drawing.Font("宋体", 10F);
            this.bup.Image = ((System.Drawing.Image)(resources.GetObject("bup.Image")));
            this.bup.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bup.Location = new System.Drawing.Point(303, 159);
            this.bup.Name = "bup";
            this.bup.Size = new System.Drawing.Size(125, 24);
            this.bup.TabIndex = 17;
            this.bup.TabStop = false;
            this.bup.Text = "销售数据上传";
            this.bup.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bup.UseVisualStyleBackColor = false;
            this.bup.Click += new System.EventHandler(this.bup_Click);
            // 
            // bdel
            // 
            this.bdel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.bdel.Enabled = false;
            this.bdel.Font = new System.Drawing.Font("宋体", 10F);
            this.bdel.Image = ((System.Drawing.Image)(resources.GetObject("bdel.Image")));
            this.bdel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bdel.Location = new System.Drawing.Point(303, 201);
            this.bdel.Name = "bdel";
            this.bdel.Size = new System.Drawing.Size(125, 24);
            this.bdel.TabIndex = 18;
            this.bdel.TabStop = false;
            this.bdel.Text = "销售数据清除";
            this.bdel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bdel.UseVisualStyleBackColor = false;
            this.bdel.Click += new System.EventHandler(this.bdel_Click);
            // 
            // set_bak_gx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(445, 258);
            this.Controls.Add(this.bdel);
            this.Controls.Add(this.bup);
            this.Controls.Add(this.tdj);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.tck);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.bgx);
            this.Controls.Add(this.groupBox1);
            this.Name = "set_bak_gx";
            this.Text = "前台数据同步";
            this.Load += new System.EventHandler(this.set_bak_gx_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btest;
        private System.Windows.Forms.TextBox tpwd;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tsa;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox tserver;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tdb;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button bgx;
        public System.Windows.Forms.TextBox tck;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox tdj;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button bup;
        private System.Windows.Forms.Button bdel;
        private System.Windows.Forms.Label l0;
    }
}
