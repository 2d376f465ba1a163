namespace caltalia
{
    partial class edit_xsdzt
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private netbuild.but butno;
        public netbuild.but butyes;
        public System.Windows.Forms.CheckBox ch1;
        private netbuild.com tqt1;
        private System.Windows.Forms.CheckBox cqt1;
        private System.Windows.Forms.CheckBox cqt3;
        private netbuild.com tqt3;
        private System.Windows.Forms.CheckBox cqt4;
        private netbuild.com tqt4;
        private System.Windows.Forms.CheckBox cqt2;
        private netbuild.com tqt2;
        private System.Windows.Forms.CheckBox cqt5;
        private netbuild.com tqt5;
        private System.Windows.Forms.CheckBox cbz;
        private netbuild.txt tbz;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(edit_xsdzt));
            this.butno = new netbuild.but();
            this.butyes = new netbuild.but();
            this.ch1 = new System.Windows.Forms.CheckBox();
            this.tqt1 = new netbuild.com();
            this.cqt1 = new System.Windows.Forms.CheckBox();
            this.cqt3 = new System.Windows.Forms.CheckBox();
            this.tqt3 = new netbuild.com();
            this.cqt4 = new System.Windows.Forms.CheckBox();
            this.tqt4 = new netbuild.com();
            this.cqt2 = new System.Windows.Forms.CheckBox();
            this.tqt2 = new netbuild.com();
            this.cqt5 = new System.Windows.Forms.CheckBox();
            this.tqt5 = new netbuild.com();
            this.cbz = new System.Windows.Forms.CheckBox();
            this.tbz = new netbuild.txt();
            this.SuspendLayout();
            // 
            // butno
            // 
            this.butno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butno.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.butno.Image = ((System.Drawing.Image)(resources.GetObject("butno.Image")));
            this.butno.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butno.Location = new System.Drawing.Point(246, 245);
            this.butno.Margin = new System.Windows.Forms.Padding(2);
            this.butno.Name = "butno";
            this.butno.Size = new System.Drawing.Size(69, 29);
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
            this.butyes.Location = new System.Drawing.Point(173, 245);
            this.butyes.Margin = new System.Windows.Forms.Padding(2);
            this.butyes.Name = "butyes";
            this.butyes.Size = new System.Drawing.Size(69, 29);
            this.butyes.TabIndex = 6;
            this.butyes.Text = "保存";
            this.butyes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butyes.UseVisualStyleBackColor = true;
            this.butyes.Click += new System.EventHandler(this.butyes_Click);
            // 
            // ch1
            // 
            this.ch1.AutoSize = true;
            this.ch1.Checked = true;
            this.ch1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ch1.Location = new System.Drawing.Point(32, 254);
            this.ch1.Name = "ch1";
            this.ch1.Size = new System.Drawing.Size(108, 16);
            this.ch1.TabIndex = 3;
            this.ch1.TabStop = false;
            this.ch1.Text = "忽略已录入单据";
            this.ch1.UseVisualStyleBackColor = true;
            // 
            // tqt1
            // 
            this.tqt1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.tqt1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tqt1.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tqt1.Location = new System.Drawing.Point(115, 15);
            this.tqt1.Margin = new System.Windows.Forms.Padding(2);
            this.tqt1.MaxLength = 20;
            this.tqt1.Name = "tqt1";
            this.tqt1.Size = new System.Drawing.Size(200, 23);
            this.tqt1.TabIndex = 0;
            // 
            // cqt1
            // 
            this.cqt1.AutoSize = true;
            this.cqt1.Checked = true;
            this.cqt1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cqt1.Font = new System.Drawing.Font("宋体", 11F);
            this.cqt1.Location = new System.Drawing.Point(27, 17);
            this.cqt1.Name = "cqt1";
            this.cqt1.Size = new System.Drawing.Size(64, 19);
            this.cqt1.TabIndex = 79;
            this.cqt1.TabStop = false;
            this.cqt1.Text = "其他1";
            this.cqt1.UseVisualStyleBackColor = true;
            // 
            // cqt3
            // 
            this.cqt3.AutoSize = true;
            this.cqt3.Checked = true;
            this.cqt3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cqt3.Font = new System.Drawing.Font("宋体", 11F);
            this.cqt3.Location = new System.Drawing.Point(27, 79);
            this.cqt3.Name = "cqt3";
            this.cqt3.Size = new System.Drawing.Size(64, 19);
            this.cqt3.TabIndex = 81;
            this.cqt3.TabStop = false;
            this.cqt3.Text = "其他1";
            this.cqt3.UseVisualStyleBackColor = true;
            // 
            // tqt3
            // 
            this.tqt3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.tqt3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tqt3.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tqt3.Location = new System.Drawing.Point(115, 77);
            this.tqt3.Margin = new System.Windows.Forms.Padding(2);
            this.tqt3.MaxLength = 20;
            this.tqt3.Name = "tqt3";
            this.tqt3.Size = new System.Drawing.Size(200, 23);
            this.tqt3.TabIndex = 2;
            // 
            // cqt4
            // 
            this.cqt4.AutoSize = true;
            this.cqt4.Checked = true;
            this.cqt4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cqt4.Font = new System.Drawing.Font("宋体", 11F);
            this.cqt4.Location = new System.Drawing.Point(27, 110);
            this.cqt4.Name = "cqt4";
            this.cqt4.Size = new System.Drawing.Size(64, 19);
            this.cqt4.TabIndex = 83;
            this.cqt4.TabStop = false;
            this.cqt4.Text = "其他1";
            this.cqt4.UseVisualStyleBackColor = true;
            // 
            // tqt4
            // 
            this.tqt4.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.tqt4.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tqt4.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tqt4.Location = new System.Drawing.Point(115, 108);
            this.tqt4.Margin = new System.Windows.Forms.Padding(2);
            this.tqt4.MaxLength = 20;
            this.tqt4.Name = "tqt4";
            this.tqt4.Size = new System.Drawing.Size(200, 23);
            this.tqt4.TabIndex = 3;
            // 
            // cqt2
            // 
            this.cqt2.AutoSize = true;
            this.cqt2.Checked = true;
            this.cqt2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cqt2.Font = new System.Drawing.Font("宋体", 11F);
            this.cqt2.Location = new System.Drawing.Point(27, 48);
            this.cqt2.Name = "cqt2";
            this.cqt2.Size = new System.Drawing.Size(64, 19);
            this.cqt2.TabIndex = 85;
            this.cqt2.TabStop = false;
            this.cqt2.Text = "其他1";
            this.cqt2.UseVisualStyleBackColor = true;
            // 
            // tqt2
            // 
            this.tqt2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.tqt2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tqt2.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tqt2.Location = new System.Drawing.Point(115, 46);
            this.tqt2.Margin = new System.Windows.Forms.Padding(2);
            this.tqt2.MaxLength = 20;
            this.tqt2.Name = "tqt2";
            this.tqt2.Size = new System.Drawing.Size(200, 23);
            this.tqt2.TabIndex = 1;
            // 
            // cqt5
            // 
            this.cqt5.AutoSize = true;
            this.cqt5.Checked = true;
            this.cqt5.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cqt5.Font = new System.Drawing.Font("宋体", 11F);
            this.cqt5.Location = new System.Drawing.Point(27, 141);
            this.cqt5.Name = "cqt5";
            this.cqt5.Size = new System.Drawing.Size(64, 19);
            this.cqt5.TabIndex = 87;
            this.cqt5.TabStop = false;
            this.cqt5.Text = "其他1";
            this.cqt5.UseVisualStyleBackColor = true;
            // 
            // tqt5
            // 
            this.tqt5.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.tqt5.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tqt5.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tqt5.Location = new System.Drawing.Point(115, 139);
            this.tqt5.Margin = new System.Windows.Forms.Padding(2);
            this.tqt5.MaxLength = 20;
            this.tqt5.Name = "tqt5";
            this.tqt5.Size = new System.Drawing.Size(200, 23);
            this.tqt5.TabIndex = 4;
            // 
            // cbz
            // 
            this.cbz.AutoSize = true;
            this.cbz.Font = new System.Drawing.Font("宋体", 11F);
            this.cbz.Location = new System.Drawing.Point(27, 176);
            this.cbz.Name = "cbz";
            this.cbz.Size = new System.Drawing.Size(56, 19);
            this.cbz.TabIndex = 88;
            this.cbz.TabStop = false;
            this.cbz.Text = "备注";
            this.cbz.UseVisualStyleBackColor = true;
            // 
            // tbz
            // 
            this.tbz.Font = new System.Drawing.Font("宋体", 11F);
            this.tbz.Location = new System.Drawing.Point(115, 172);
            this.tbz.MaxByteLength = 0;
            this.tbz.MaxLength = 250;
            this.tbz.Multiline = true;
            this.tbz.Name = "tbz";
            this.tbz.Size = new System.Drawing.Size(200, 58);
            this.tbz.TabIndex = 5;
            this.tbz.TabStop = false;
            // 
            // edit_xsdzt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.CancelButton = this.butno;
            this.ClientSize = new System.Drawing.Size(352, 294);
            this.Controls.Add(this.tbz);
            this.Controls.Add(this.cbz);
            this.Controls.Add(this.cqt5);
            this.Controls.Add(this.tqt5);
            this.Controls.Add(this.cqt2);
            this.Controls.Add(this.tqt2);
            this.Controls.Add(this.cqt4);
            this.Controls.Add(this.tqt4);
            this.Controls.Add(this.cqt3);
            this.Controls.Add(this.tqt3);
            this.Controls.Add(this.cqt1);
            this.Controls.Add(this.tqt1);
            this.Controls.Add(this.ch1);
            this.Controls.Add(this.butno);
            this.Controls.Add(this.butyes);
            this.Name = "edit_xsdzt";
            this.Text = "批量修改";
            this.Load += new System.EventHandler(this.edit_xsdzt_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
