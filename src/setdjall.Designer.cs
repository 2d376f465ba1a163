namespace caltalia
{
    partial class setdjall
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(setdjall));
            this.c1 = new caltalia.com();
            this.c2 = new caltalia.com();
            this.lab1 = new caltalia.lab();
            this.c3 = new caltalia.com();
            this.n = new System.Windows.Forms.NumericUpDown();
            this.c4 = new caltalia.com();
            this.lab3 = new caltalia.lab();
            this.bok = new caltalia.but();
            this.bexit = new caltalia.but();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.n)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // c1
            // 
            this.c1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.c1.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.c1.FormattingEnabled = true;
            this.c1.Location = new System.Drawing.Point(11, 21);
            this.c1.Name = "c1";
            this.c1.Size = new System.Drawing.Size(95, 21);
            this.c1.TabIndex = 0;
            // 
            // c2
            // 
            this.c2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.c2.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.c2.FormattingEnabled = true;
            this.c2.Location = new System.Drawing.Point(126, 21);
            this.c2.Name = "c2";
            this.c2.Size = new System.Drawing.Size(95, 21);
            this.c2.TabIndex = 1;
            // 
            // lab1
            // 
            this.lab1.AutoSize = true;
            this.lab1.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab1.Location = new System.Drawing.Point(110, 24);
            this.lab1.Name = "lab1";
            this.lab1.Size = new System.Drawing.Size(14, 14);
            this.lab1.TabIndex = 2;
            this.lab1.Text = "=";
            // 
            // c3
            // 
            this.c3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.c3.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.c3.FormattingEnabled = true;
            this.c3.Items.AddRange(new object[] {
            "乘以",
            "除以"});
            this.c3.Location = new System.Drawing.Point(223, 21);
            this.c3.Name = "c3";
            this.c3.Size = new System.Drawing.Size(67, 21);
            this.c3.TabIndex = 3;
            // 
            // n
            // 
            this.n.DecimalPlaces = 2;
            this.n.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.n.Location = new System.Drawing.Point(293, 21);
            this.n.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.n.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.n.Name = "n";
            this.n.Size = new System.Drawing.Size(58, 21);
            this.n.TabIndex = 4;
            this.n.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n.ThousandsSeparator = true;
            this.n.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // c4
            // 
            this.c4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.c4.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.c4.FormattingEnabled = true;
            this.c4.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4"});
            this.c4.Location = new System.Drawing.Point(390, 21);
            this.c4.Name = "c4";
            this.c4.Size = new System.Drawing.Size(50, 21);
            this.c4.TabIndex = 6;
            // 
            // lab3
            // 
            this.lab3.AutoSize = true;
            this.lab3.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab3.Location = new System.Drawing.Point(355, 24);
            this.lab3.Name = "lab3";
            this.lab3.Size = new System.Drawing.Size(133, 14);
            this.lab3.TabIndex = 7;
            this.lab3.Text = "保留        位小数";
            // 
            // bok
            // 
            this.bok.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bok.Image = ((System.Drawing.Image)(resources.GetObject("bok.Image")));
            this.bok.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bok.Location = new System.Drawing.Point(371, 74);
            this.bok.Name = "bok";
            this.bok.Size = new System.Drawing.Size(64, 27);
            this.bok.TabIndex = 8;
            this.bok.Text = "确定";
            this.bok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bok.UseVisualStyleBackColor = true;
            // 
            // bexit
            // 
            this.bexit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bexit.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bexit.Image = ((System.Drawing.Image)(resources.GetObject("bexit.Image")));
            this.bexit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bexit.Location = new System.Drawing.Point(441, 74);
            this.bexit.Name = "bexit";
            this.bexit.Size = new System.Drawing.Size(64, 27);
            this.bexit.TabIndex = 9;
            this.bexit.Text = "退出";
            this.bexit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bexit.UseVisualStyleBackColor = true;
            this.bexit.Click += new System.EventHandler(this.bexit_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.c4);
            this.groupBox1.Controls.Add(this.n);
            this.groupBox1.Controls.Add(this.c3);
            this.groupBox1.Controls.Add(this.lab1);
            this.groupBox1.Controls.Add(this.c2);
            this.groupBox1.Controls.Add(this.c1);
            this.groupBox1.Controls.Add(this.lab3);
            this.groupBox1.Location = new System.Drawing.Point(8, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(500, 58);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "调价表达式";
            // 
            // setdjall
            // 
            this.AcceptButton = this.bok;
            this.CancelButton = this.bexit;
            this.ClientSize = new System.Drawing.Size(517, 105);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.bexit);
            this.Controls.Add(this.bok);
            this.Name = "setdjall";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "批量调价";
            ((System.ComponentModel.ISupportInitialize)(this.n)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private caltalia.lab lab1;
        private caltalia.lab lab3;
        private caltalia.but bexit;
        private System.Windows.Forms.GroupBox groupBox1;
        public caltalia.com c1;
        public caltalia.com c2;
        public caltalia.com c3;
        public System.Windows.Forms.NumericUpDown n;
        public caltalia.com c4;
        public caltalia.but bok;
    }
}
