namespace caltalia
{
    partial class set_sp_change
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(set_sp_change));
            this.fastsp = new fast();
            this.lab6 = new lab();
            this.bexit = new but();
            this.bsave = new but();
            this.fastsp2 = new fast();
            this.lab1 = new lab();
            this.lab3 = new lab();
            this.lab4 = new lab();
            this.lab2 = new lab();
            this.lab5 = new lab();
            this.lab7 = new lab();
            this.SuspendLayout();
            // 
            // fastsp
            // 
            this.fastsp.bh = 0;
            this.fastsp.Enabled = false;
            this.fastsp.Location = new System.Drawing.Point(100, 12);
            this.fastsp.Name = "fastsp";
            this.fastsp.row = 0;
            this.fastsp.Size = new System.Drawing.Size(247, 24);
            this.fastsp.TabIndex = 1;
            // 
            // lab6
            // 
            this.lab6.AutoSize = true;
            this.lab6.Font = new System.Drawing.Font("宋体", 11F);
            this.lab6.Location = new System.Drawing.Point(14, 15);
            this.lab6.Name = "lab6";
            this.lab6.Size = new System.Drawing.Size(52, 15);
            this.lab6.TabIndex = 4;
            this.lab6.Text = "原品名";
            // 
            // bexit
            // 
            this.bexit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bexit.Font = new System.Drawing.Font("宋体", 11F);
            this.bexit.Image = ((System.Drawing.Image)(resources.GetObject("bexit.Image")));
            this.bexit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bexit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bexit.Location = new System.Drawing.Point(281, 240);
            this.bexit.Margin = new System.Windows.Forms.Padding(2);
            this.bexit.Name = "bexit";
            this.bexit.Size = new System.Drawing.Size(66, 34);
            this.bexit.TabIndex = 0;
            this.bexit.Text = "退出";
            this.bexit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bexit.UseVisualStyleBackColor = true;
            this.bexit.Click += new System.EventHandler(this.bexit_Click);
            // 
            // bsave
            // 
            this.bsave.Font = new System.Drawing.Font("宋体", 11F);
            this.bsave.Image = ((System.Drawing.Image)(resources.GetObject("bsave.Image")));
            this.bsave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bsave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bsave.Location = new System.Drawing.Point(209, 240);
            this.bsave.Margin = new System.Windows.Forms.Padding(2);
            this.bsave.Name = "bsave";
            this.bsave.Size = new System.Drawing.Size(66, 34);
            this.bsave.TabIndex = 3;
            this.bsave.Text = "确定";
            this.bsave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bsave.UseVisualStyleBackColor = true;
            this.bsave.Click += new System.EventHandler(this.bsave_Click);
            // 
            // fastsp2
            // 
            this.fastsp2.bh = 0;
            this.fastsp2.Enabled = false;
            this.fastsp2.Location = new System.Drawing.Point(100, 52);
            this.fastsp2.Name = "fastsp2";
            this.fastsp2.row = 0;
            this.fastsp2.Size = new System.Drawing.Size(247, 24);
            this.fastsp2.TabIndex = 2;
            // 
            // lab1
            // 
            this.lab1.AutoSize = true;
            this.lab1.Font = new System.Drawing.Font("宋体", 11F);
            this.lab1.Location = new System.Drawing.Point(14, 55);
            this.lab1.Name = "lab1";
            this.lab1.Size = new System.Drawing.Size(52, 15);
            this.lab1.TabIndex = 5;
            this.lab1.Text = "新品名";
            // 
            // lab3
            // 
            this.lab3.AutoSize = true;
            this.lab3.Font = new System.Drawing.Font("宋体", 11F);
            this.lab3.ForeColor = System.Drawing.Color.Blue;
            this.lab3.Location = new System.Drawing.Point(97, 109);
            this.lab3.Name = "lab3";
            this.lab3.Size = new System.Drawing.Size(233, 15);
            this.lab3.TabIndex = 7;
            this.lab3.Text = "1.将用新品名替换原品名所有业务";
            // 
            // lab4
            // 
            this.lab4.AutoSize = true;
            this.lab4.Font = new System.Drawing.Font("宋体", 11F);
            this.lab4.ForeColor = System.Drawing.Color.Blue;
            this.lab4.Location = new System.Drawing.Point(97, 137);
            this.lab4.Name = "lab4";
            this.lab4.Size = new System.Drawing.Size(256, 15);
            this.lab4.TabIndex = 8;
            this.lab4.Text = "2.原品名将被删除,库存累加到新品名";
            // 
            // lab2
            // 
            this.lab2.AutoSize = true;
            this.lab2.Font = new System.Drawing.Font("宋体", 11F);
            this.lab2.ForeColor = System.Drawing.Color.Blue;
            this.lab2.Location = new System.Drawing.Point(97, 165);
            this.lab2.Name = "lab2";
            this.lab2.Size = new System.Drawing.Size(226, 15);
            this.lab2.TabIndex = 9;
            this.lab2.Text = "3.厂家,价格不同的商品不要合并";
            // 
            // lab5
            // 
            this.lab5.AutoSize = true;
            this.lab5.Font = new System.Drawing.Font("宋体", 11F);
            this.lab5.ForeColor = System.Drawing.Color.Blue;
            this.lab5.Location = new System.Drawing.Point(97, 193);
            this.lab5.Name = "lab5";
            this.lab5.Size = new System.Drawing.Size(203, 15);
            this.lab5.TabIndex = 10;
            this.lab5.Text = "4.合并之前请先做好数据备份";
            // 
            // lab7
            // 
            this.lab7.AutoSize = true;
            this.lab7.Font = new System.Drawing.Font("宋体", 11F);
            this.lab7.Location = new System.Drawing.Point(14, 109);
            this.lab7.Name = "lab7";
            this.lab7.Size = new System.Drawing.Size(75, 15);
            this.lab7.TabIndex = 11;
            this.lab7.Text = "注意事项:";
            // 
            // set_sp_change
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.CancelButton = this.bexit;
            this.ClientSize = new System.Drawing.Size(366, 284);
            this.Controls.Add(this.lab7);
            this.Controls.Add(this.fastsp);
            this.Controls.Add(this.fastsp2);
            this.Controls.Add(this.lab1);
            this.Controls.Add(this.lab6);
            this.Controls.Add(this.bexit);
            this.Controls.Add(this.bsave);
            this.Controls.Add(this.lab5);
            this.Controls.Add(this.lab2);
            this.Controls.Add(this.lab4);
            this.Controls.Add(this.lab3);
            this.Name = "set_sp_change";
            this.Text = "商品合并";
            this.Load += new System.EventHandler(this.set_sp_change_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private fast fastsp;
        private lab lab6;
        private but bexit;
        private but bsave;
        private fast fastsp2;
        private lab lab1;
        private lab lab3;
        private lab lab4;
        private lab lab2;
        private lab lab5;
        private lab lab7;
    }
}
