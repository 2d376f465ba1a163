namespace caltalia
{
    partial class setztpass
    {
        /// <summary>
        /// 设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理任何使用的资源
        /// </summary>
        /// <param name="disposing">如果托管资源需要清理则为真，否则为假。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(setztpass));
            this.butno = new caltalia.but();
            this.butyes = new caltalia.but();
            this.tnewpass2 = new caltalia.txt();
            this.lab4 = new caltalia.lab();
            this.tnewpass = new caltalia.txt();
            this.lab3 = new caltalia.lab();
            this.toldpass = new caltalia.txt();
            this.lab2 = new caltalia.lab();
            this.SuspendLayout();
            // 
            // butno
            // 
            this.butno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butno.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.butno.Image = ((System.Drawing.Image)(resources.GetObject("butno.Image")));
            this.butno.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butno.Location = new System.Drawing.Point(182, 157);
            this.butno.Margin = new System.Windows.Forms.Padding(2);
            this.butno.Name = "butno";
            this.butno.Size = new System.Drawing.Size(69, 29);
            this.butno.TabIndex = 24;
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
            this.butyes.Location = new System.Drawing.Point(109, 157);
            this.butyes.Margin = new System.Windows.Forms.Padding(2);
            this.butyes.Name = "butyes";
            this.butyes.Size = new System.Drawing.Size(69, 29);
            this.butyes.TabIndex = 23;
            this.butyes.Text = "保存";
            this.butyes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butyes.UseVisualStyleBackColor = true;
            this.butyes.Click += new System.EventHandler(this.butyes_Click);
            // 
            // tnewpass2
            // 
            this.tnewpass2.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tnewpass2.Location = new System.Drawing.Point(135, 111);
            this.tnewpass2.MaxByteLength = 0;
            this.tnewpass2.Name = "tnewpass2";
            this.tnewpass2.PasswordChar = '*';
            this.tnewpass2.Size = new System.Drawing.Size(115, 24);
            this.tnewpass2.TabIndex = 22;
            // 
            // lab4
            // 
            this.lab4.AutoSize = true;
            this.lab4.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab4.Location = new System.Drawing.Point(23, 114);
            this.lab4.Name = "lab4";
            this.lab4.Size = new System.Drawing.Size(82, 15);
            this.lab4.TabIndex = 21;
            this.lab4.Text = "确认新密码";
            // 
            // tnewpass
            // 
            this.tnewpass.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tnewpass.Location = new System.Drawing.Point(135, 65);
            this.tnewpass.MaxByteLength = 0;
            this.tnewpass.Name = "tnewpass";
            this.tnewpass.PasswordChar = '*';
            this.tnewpass.Size = new System.Drawing.Size(115, 24);
            this.tnewpass.TabIndex = 20;
            // 
            // lab3
            // 
            this.lab3.AutoSize = true;
            this.lab3.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab3.Location = new System.Drawing.Point(23, 68);
            this.lab3.Name = "lab3";
            this.lab3.Size = new System.Drawing.Size(82, 15);
            this.lab3.TabIndex = 19;
            this.lab3.Text = "输入新密码";
            // 
            // toldpass
            // 
            this.toldpass.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toldpass.Location = new System.Drawing.Point(135, 20);
            this.toldpass.MaxByteLength = 0;
            this.toldpass.Name = "toldpass";
            this.toldpass.PasswordChar = '*';
            this.toldpass.Size = new System.Drawing.Size(115, 24);
            this.toldpass.TabIndex = 18;
            // 
            // lab2
            // 
            this.lab2.AutoSize = true;
            this.lab2.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab2.Location = new System.Drawing.Point(23, 23);
            this.lab2.Name = "lab2";
            this.lab2.Size = new System.Drawing.Size(97, 15);
            this.lab2.TabIndex = 17;
            this.lab2.Text = "账套管理密码";
            // 
            // setztpass
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(274, 208);
            this.Controls.Add(this.butno);
            this.Controls.Add(this.butyes);
            this.Controls.Add(this.tnewpass2);
            this.Controls.Add(this.lab4);
            this.Controls.Add(this.tnewpass);
            this.Controls.Add(this.lab3);
            this.Controls.Add(this.toldpass);
            this.Controls.Add(this.lab2);
            this.Name = "setztpass";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "密码设置";
            this.Load += new System.EventHandler(this.setztpass_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private but butno;
        private but butyes;
        private txt tnewpass2;
        private lab lab4;
        private txt tnewpass;
        private lab lab3;
        private txt toldpass;
        private lab lab2;

    }
}
