namespace caltalia
{
    partial class edit_gwk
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(edit_gwk));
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
            this.tmc = new caltalia.txt();
            this.lab5 = new caltalia.lab();
            this.lab2 = new caltalia.lab();
            this.txm = new caltalia.txt();
            this.lab7 = new caltalia.lab();
            this.cfl = new caltalia.com();
            this.lab10 = new caltalia.lab();
            this.l5 = new caltalia.lab();
            this.tje = new caltalia.txtn();
            this.lab3 = new caltalia.lab();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tdz
            // 
            this.tdz.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tdz.Location = new System.Drawing.Point(69, 137);
            this.tdz.Margin = new System.Windows.Forms.Padding(2);
            this.tdz.MaxByteLength = 0;
            this.tdz.MaxLength = 40;
            this.tdz.Name = "tdz";
            this.tdz.Size = new System.Drawing.Size(352, 24);
            this.tdz.TabIndex = 5;
            // 
            // lab8
            // 
            this.lab8.AutoSize = true;
            this.lab8.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab8.Location = new System.Drawing.Point(10, 140);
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
            this.butno.Location = new System.Drawing.Point(350, 308);
            this.butno.Margin = new System.Windows.Forms.Padding(2);
            this.butno.Name = "butno";
            this.butno.Size = new System.Drawing.Size(69, 29);
            this.butno.TabIndex = 9;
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
            this.butyes.Location = new System.Drawing.Point(277, 308);
            this.butyes.Margin = new System.Windows.Forms.Padding(2);
            this.butyes.Name = "butyes";
            this.butyes.Size = new System.Drawing.Size(69, 29);
            this.butyes.TabIndex = 8;
            this.butyes.Text = "增加";
            this.butyes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butyes.UseVisualStyleBackColor = true;
            this.butyes.Click += new System.EventHandler(this.butyes_Click);
            // 
            // lab20
            // 
            this.lab20.AutoSize = true;
            this.lab20.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab20.Location = new System.Drawing.Point(12, 311);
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
            this.groupBox1.Location = new System.Drawing.Point(67, 300);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(142, 35);
            this.groupBox1.TabIndex = 7;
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
            this.tbz.Location = new System.Drawing.Point(69, 212);
            this.tbz.Margin = new System.Windows.Forms.Padding(2);
            this.tbz.MaxByteLength = 0;
            this.tbz.MaxLength = 200;
            this.tbz.Multiline = true;
            this.tbz.Name = "tbz";
            this.tbz.Size = new System.Drawing.Size(352, 73);
            this.tbz.TabIndex = 7;
            this.tbz.TabStop = false;
            // 
            // lab6
            // 
            this.lab6.AutoSize = true;
            this.lab6.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab6.Location = new System.Drawing.Point(9, 215);
            this.lab6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab6.Name = "lab6";
            this.lab6.Size = new System.Drawing.Size(37, 15);
            this.lab6.TabIndex = 72;
            this.lab6.Text = "备注";
            // 
            // tdh
            // 
            this.tdh.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tdh.Location = new System.Drawing.Point(69, 97);
            this.tdh.Margin = new System.Windows.Forms.Padding(2);
            this.tdh.MaxByteLength = 0;
            this.tdh.MaxLength = 50;
            this.tdh.Name = "tdh";
            this.tdh.Size = new System.Drawing.Size(352, 24);
            this.tdh.TabIndex = 4;
            // 
            // lab1
            // 
            this.lab1.AutoSize = true;
            this.lab1.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab1.Location = new System.Drawing.Point(12, 97);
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
            this.cdq.Location = new System.Drawing.Point(69, 18);
            this.cdq.Margin = new System.Windows.Forms.Padding(2);
            this.cdq.MaxLength = 20;
            this.cdq.Name = "cdq";
            this.cdq.Size = new System.Drawing.Size(155, 23);
            this.cdq.TabIndex = 0;
            this.cdq.TabStop = false;
            // 
            // tmc
            // 
            this.tmc.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tmc.Location = new System.Drawing.Point(69, 56);
            this.tmc.Margin = new System.Windows.Forms.Padding(2);
            this.tmc.MaxByteLength = 0;
            this.tmc.MaxLength = 40;
            this.tmc.Name = "tmc";
            this.tmc.Size = new System.Drawing.Size(155, 24);
            this.tmc.TabIndex = 2;
            this.tmc.TextChanged += new System.EventHandler(this.tmc_TextChanged);
            // 
            // lab5
            // 
            this.lab5.AutoSize = true;
            this.lab5.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab5.ForeColor = System.Drawing.Color.Blue;
            this.lab5.Location = new System.Drawing.Point(12, 59);
            this.lab5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab5.Name = "lab5";
            this.lab5.Size = new System.Drawing.Size(37, 15);
            this.lab5.TabIndex = 59;
            this.lab5.Text = "卡号";
            // 
            // lab2
            // 
            this.lab2.AutoSize = true;
            this.lab2.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab2.Location = new System.Drawing.Point(12, 21);
            this.lab2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab2.Name = "lab2";
            this.lab2.Size = new System.Drawing.Size(37, 15);
            this.lab2.TabIndex = 56;
            this.lab2.Text = "地区";
            // 
            // txm
            // 
            this.txm.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txm.Location = new System.Drawing.Point(300, 56);
            this.txm.Margin = new System.Windows.Forms.Padding(2);
            this.txm.MaxByteLength = 0;
            this.txm.MaxLength = 40;
            this.txm.Name = "txm";
            this.txm.Size = new System.Drawing.Size(121, 24);
            this.txm.TabIndex = 3;
            // 
            // lab7
            // 
            this.lab7.AutoSize = true;
            this.lab7.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab7.Location = new System.Drawing.Point(239, 61);
            this.lab7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab7.Name = "lab7";
            this.lab7.Size = new System.Drawing.Size(37, 15);
            this.lab7.TabIndex = 80;
            this.lab7.Text = "姓名";
            // 
            // cfl
            // 
            this.cfl.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cfl.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cfl.Enabled = false;
            this.cfl.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cfl.Location = new System.Drawing.Point(300, 17);
            this.cfl.Margin = new System.Windows.Forms.Padding(2);
            this.cfl.MaxLength = 30;
            this.cfl.Name = "cfl";
            this.cfl.Size = new System.Drawing.Size(121, 23);
            this.cfl.TabIndex = 1;
            this.cfl.TabStop = false;
            this.cfl.Visible = false;
            // 
            // lab10
            // 
            this.lab10.AutoSize = true;
            this.lab10.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab10.Location = new System.Drawing.Point(239, 20);
            this.lab10.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab10.Name = "lab10";
            this.lab10.Size = new System.Drawing.Size(37, 15);
            this.lab10.TabIndex = 84;
            this.lab10.Text = "分类";
            this.lab10.Visible = false;
            // 
            // l5
            // 
            this.l5.AutoSize = true;
            this.l5.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.l5.Location = new System.Drawing.Point(9, 178);
            this.l5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.l5.Name = "l5";
            this.l5.Size = new System.Drawing.Size(37, 15);
            this.l5.TabIndex = 118;
            this.l5.Text = "金额";
            // 
            // tje
            // 
            this.tje.Font = new System.Drawing.Font("宋体", 11F);
            this.tje.Location = new System.Drawing.Point(69, 175);
            this.tje.Name = "tje";
            this.tje.Size = new System.Drawing.Size(155, 24);
            this.tje.TabIndex = 6;
            // 
            // lab3
            // 
            this.lab3.AutoSize = true;
            this.lab3.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab3.ForeColor = System.Drawing.Color.Blue;
            this.lab3.Location = new System.Drawing.Point(239, 178);
            this.lab3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab3.Name = "lab3";
            this.lab3.Size = new System.Drawing.Size(98, 15);
            this.lab3.TabIndex = 119;
            this.lab3.Text = "(初始卡金额)";
            // 
            // edit_gwk
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = false;
            this.CancelButton = this.butno;
            this.ClientSize = new System.Drawing.Size(449, 362);
            this.Controls.Add(this.lab3);
            this.Controls.Add(this.tje);
            this.Controls.Add(this.l5);
            this.Controls.Add(this.cfl);
            this.Controls.Add(this.lab10);
            this.Controls.Add(this.txm);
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
            this.Controls.Add(this.tmc);
            this.Controls.Add(this.lab5);
            this.Controls.Add(this.lab2);
            this.KeyPreview = true;
            this.Name = "edit_gwk";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "购物卡资料添加";
            this.Load += new System.EventHandler(this.edit_gwk_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.edit_gwk_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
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
        private txt tmc;
        private lab lab5;
        private lab lab2;
        private txt txm;
        private lab lab7;
        private com cfl;
        private lab lab10;
        private lab l5;
        private txtn tje;
        private lab lab3;
    }
}
