namespace caltalia
{
    partial class Class_tree_set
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Class_tree_set));
            this.tfz = new caltalia.txt();
            this.lab1 = new caltalia.lab();
            this.butno = new caltalia.but();
            this.butyes = new caltalia.but();
            this.tmr = new caltalia.txt();
            this.lab2 = new caltalia.lab();
            this.lab3 = new caltalia.lab();
            this.SuspendLayout();

            // tfz
            this.tfz.Font = new System.Drawing.Font("宋体", 11F);
            this.tfz.Location = new System.Drawing.Point(81, 12);
            this.tfz.MaxByteLength = 0;
            this.tfz.Multiline = true;
            this.tfz.Name = "tfz";
            this.tfz.Size = new System.Drawing.Size(386, 58);
            this.tfz.TabIndex = 0;

            // lab1
            this.lab1.AutoSize = true;
            this.lab1.Font = new System.Drawing.Font("宋体", 10F);
            this.lab1.ForeColor = System.Drawing.Color.Blue;
            this.lab1.Location = new System.Drawing.Point(12, 128);
            this.lab1.Name = "lab1";
            this.lab1.Size = new System.Drawing.Size(455, 14);
            this.lab1.TabIndex = 1;
            this.lab1.Text = "设置说明: 各分组以半角逗号( ,)分隔,多层分组以半角大于号( > )分隔";

            // butno
            this.butno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butno.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.butno.Image = ((System.Drawing.Image)(resources.GetObject("butno.Image")));
            this.butno.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butno.Location = new System.Drawing.Point(400, 82);
            this.butno.Margin = new System.Windows.Forms.Padding(2);
            this.butno.Name = "butno";
            this.butno.Size = new System.Drawing.Size(68, 28);
            this.butno.TabIndex = 14;
            this.butno.Text = "放弃";
            this.butno.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butno.UseVisualStyleBackColor = true;

            // butyes
            this.butyes.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.butyes.Image = ((System.Drawing.Image)(resources.GetObject("butyes.Image")));
            this.butyes.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butyes.Location = new System.Drawing.Point(328, 82);
            this.butyes.Margin = new System.Windows.Forms.Padding(2);
            this.butyes.Name = "butyes";
            this.butyes.Size = new System.Drawing.Size(68, 28);
            this.butyes.TabIndex = 13;
            this.butyes.Text = "保存";
            this.butyes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butyes.UseVisualStyleBackColor = true;
            this.butyes.Click += new System.EventHandler(this.butyes_Click);

            // tmr
            this.tmr.Font = new System.Drawing.Font("宋体", 11F);
            this.tmr.Location = new System.Drawing.Point(82, 84);
            this.tmr.MaxByteLength = 0;
            this.tmr.Name = "tmr";
            this.tmr.Size = new System.Drawing.Size(152, 24);
            this.tmr.TabIndex = 15;

            // lab2
            this.lab2.AutoSize = true;
            this.lab2.Font = new System.Drawing.Font("宋体", 10F);
            this.lab2.Location = new System.Drawing.Point(12, 17);
            this.lab2.Name = "lab2";
            this.lab2.Size = new System.Drawing.Size(63, 14);
            this.lab2.TabIndex = 16;
            this.lab2.Text = "分组选择";

            // lab3
            this.lab3.AutoSize = true;
            this.lab3.Font = new System.Drawing.Font("宋体", 10F);
            this.lab3.Location = new System.Drawing.Point(13, 89);
            this.lab3.Name = "lab3";
            this.lab3.Size = new System.Drawing.Size(63, 14);
            this.lab3.TabIndex = 17;
            this.lab3.Text = "默认分组";

            // Class_tree_set
            this.AcceptButton = this.butyes;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.CancelButton = this.butno;
            this.ClientSize = new System.Drawing.Size(484, 151);
            this.Controls.Add(this.lab3);
            this.Controls.Add(this.lab2);
            this.Controls.Add(this.tmr);
            this.Controls.Add(this.butno);
            this.Controls.Add(this.butyes);
            this.Controls.Add(this.lab1);
            this.Controls.Add(this.tfz);
            this.Name = "Class_tree_set";
            this.Text = "分组设置";
            this.Load += new System.EventHandler(this.Class_tree_set_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private txt tfz;
        private lab lab1;
        private but butno;
        private but butyes;
        private txt tmr;
        private lab lab2;
        private lab lab3;
    }
}
