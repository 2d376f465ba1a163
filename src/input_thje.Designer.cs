namespace caltalia
{
    partial class input_thje
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private lab lab2;
        private lab lab4;
        private lab lab1;
        private lab lab3;
        public but byes;
        private but bno;
        public txt txt1;
        public txt tbz;
        public txtn tje;
        public txtn ttf;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(input_thje));
            this.bno = new but();
            this.byes = new but();
            this.lab2 = new lab();
            this.lab4 = new lab();
            this.tje = new txtn();
            this.tbz = new txt();
            this.lab1 = new lab();
            this.ttf = new txtn();
            this.lab3 = new lab();
            this.txt1 = new txt();
            this.lab5 = new lab();
            this.SuspendLayout();
            // 
            // bno
            // 
            this.bno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bno.Font = new System.Drawing.Font("宋体", 11F);
            this.bno.Image = ((System.Drawing.Image)(resources.GetObject("bno.Image")));
            this.bno.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bno.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bno.Location = new System.Drawing.Point(297, 149);
            this.bno.Margin = new System.Windows.Forms.Padding(2);
            this.bno.Name = "bno";
            this.bno.Size = new System.Drawing.Size(62, 28);
            this.bno.TabIndex = 5;
            this.bno.TabStop = false;
            this.bno.Text = "取消";
            this.bno.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bno.UseVisualStyleBackColor = true;
            // 
            // byes
            // 
            this.byes.Font = new System.Drawing.Font("宋体", 11F);
            this.byes.Image = ((System.Drawing.Image)(resources.GetObject("byes.Image")));
            this.byes.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.byes.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.byes.Location = new System.Drawing.Point(226, 149);
            this.byes.Margin = new System.Windows.Forms.Padding(2);
            this.byes.Name = "byes";
            this.byes.Size = new System.Drawing.Size(67, 28);
            this.byes.TabIndex = 4;
            this.byes.TabStop = false;
            this.byes.Text = "确认";
            this.byes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.byes.UseVisualStyleBackColor = true;
            this.byes.Click += new System.EventHandler(this.byes_Click);
            // 
            // lab2
            // 
            this.lab2.AutoSize = true;
            this.lab2.Font = new System.Drawing.Font("宋体", 11F);
            this.lab2.Location = new System.Drawing.Point(8, 112);
            this.lab2.Name = "lab2";
            this.lab2.Size = new System.Drawing.Size(67, 15);
            this.lab2.TabIndex = 41;
            this.lab2.Text = "提货备注";
            // 
            // lab4
            // 
            this.lab4.AutoSize = true;
            this.lab4.Font = new System.Drawing.Font("宋体", 11F);
            this.lab4.Location = new System.Drawing.Point(8, 71);
            this.lab4.Name = "lab4";
            this.lab4.Size = new System.Drawing.Size(67, 15);
            this.lab4.TabIndex = 42;
            this.lab4.Text = "实收运费";
            // 
            // tje
            // 
            this.tje.dnn = 2;
            this.tje.Font = new System.Drawing.Font("宋体", 12F);
            this.tje.Location = new System.Drawing.Point(83, 66);
            this.tje.Name = "tje";
            this.tje.Size = new System.Drawing.Size(97, 26);
            this.tje.TabIndex = 1;
            // 
            // tbz
            // 
            this.tbz.Font = new System.Drawing.Font("宋体", 12F);
            this.tbz.Location = new System.Drawing.Point(83, 108);
            this.tbz.MaxByteLength = 0;
            this.tbz.Name = "tbz";
            this.tbz.Size = new System.Drawing.Size(276, 26);
            this.tbz.TabIndex = 3;
            // 
            // lab1
            // 
            this.lab1.AutoSize = true;
            this.lab1.Font = new System.Drawing.Font("宋体", 11F);
            this.lab1.Location = new System.Drawing.Point(204, 70);
            this.lab1.Name = "lab1";
            this.lab1.Size = new System.Drawing.Size(52, 15);
            this.lab1.TabIndex = 44;
            this.lab1.Text = "原提付";
            // 
            // ttf
            // 
            this.ttf.dnn = 2;
            this.ttf.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.ttf.Location = new System.Drawing.Point(262, 66);
            this.ttf.Name = "ttf";
            this.ttf.ReadOnly = true;
            this.ttf.Size = new System.Drawing.Size(97, 26);
            this.ttf.TabIndex = 2;
            this.ttf.TabStop = false;
            // 
            // lab3
            // 
            this.lab3.AutoSize = true;
            this.lab3.Font = new System.Drawing.Font("宋体", 11F);
            this.lab3.Location = new System.Drawing.Point(8, 16);
            this.lab3.Name = "lab3";
            this.lab3.Size = new System.Drawing.Size(67, 15);
            this.lab3.TabIndex = 46;
            this.lab3.Text = "运单摘要";
            // 
            // txt1
            // 
            this.txt1.Font = new System.Drawing.Font("宋体", 11F);
            this.txt1.Location = new System.Drawing.Point(83, 12);
            this.txt1.MaxByteLength = 0;
            this.txt1.Multiline = true;
            this.txt1.Name = "txt1";
            this.txt1.ReadOnly = true;
            this.txt1.Size = new System.Drawing.Size(276, 39);
            this.txt1.TabIndex = 0;
            this.txt1.TabStop = false;
            // 
            // lab5
            // 
            this.lab5.AutoSize = true;
            this.lab5.Font = new System.Drawing.Font("宋体", 11F);
            this.lab5.ForeColor = System.Drawing.Color.Blue;
            this.lab5.Location = new System.Drawing.Point(8, 156);
            this.lab5.Name = "lab5";
            this.lab5.Size = new System.Drawing.Size(188, 15);
            this.lab5.TabIndex = 47;
            this.lab5.Text = "实收运费 不包含 代收货款";
            // 
            // input_thje
            // 
            this.AcceptButton = this.byes;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.CancelButton = this.bno;
            this.ClientSize = new System.Drawing.Size(371, 189);
            this.Controls.Add(this.lab5);
            this.Controls.Add(this.lab3);
            this.Controls.Add(this.txt1);
            this.Controls.Add(this.lab1);
            this.Controls.Add(this.ttf);
            this.Controls.Add(this.lab2);
            this.Controls.Add(this.lab4);
            this.Controls.Add(this.tje);
            this.Controls.Add(this.tbz);
            this.Controls.Add(this.bno);
            this.Controls.Add(this.byes);
            this.Name = "input_thje";
            this.Text = "提货修改";
            this.Load += new System.EventHandler(this.input_thje_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private lab lab5;
    }
}
