using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace caltalia
{
    partial class setpass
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(setpass));
            this.lab1 = new caltalia.lab();
            this.tczy = new caltalia.txt();
            this.toldpass = new caltalia.txt();
            this.lab2 = new caltalia.lab();
            this.tnewpass = new caltalia.txt();
            this.lab3 = new caltalia.lab();
            this.tnewpass2 = new caltalia.txt();
            this.lab4 = new caltalia.lab();
            this.butno = new caltalia.but();
            this.butyes = new caltalia.but();
            this.SuspendLayout();
            // 
            // lab1
            // 
            this.lab1.AutoSize = true;
            this.lab1.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab1.Location = new System.Drawing.Point(26, 19);
            this.lab1.Name = "lab1";
            this.lab1.Size = new System.Drawing.Size(52, 15);
            this.lab1.TabIndex = 0;
            this.lab1.Text = "操作员";
            // 
            // tczy
            // 
            this.tczy.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tczy.Location = new System.Drawing.Point(128, 19);
            this.tczy.MaxByteLength = 0;
            this.tczy.Name = "tczy";
            this.tczy.ReadOnly = true;
            this.tczy.Size = new System.Drawing.Size(115, 24);
            this.tczy.TabIndex = 1;
            this.tczy.TabStop = false;
            // 
            // toldpass
            // 
            this.toldpass.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toldpass.Location = new System.Drawing.Point(128, 61);
            this.toldpass.MaxByteLength = 0;
            this.toldpass.Name = "toldpass";
            this.toldpass.PasswordChar = '*';
            this.toldpass.Size = new System.Drawing.Size(115, 24);
            this.toldpass.TabIndex = 3;
            // 
            // lab2
            // 
            this.lab2.AutoSize = true;
            this.lab2.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab2.Location = new System.Drawing.Point(26, 61);
            this.lab2.Name = "lab2";
            this.lab2.Size = new System.Drawing.Size(82, 15);
            this.lab2.TabIndex = 2;
            this.lab2.Text = "输入旧密码";
            // 
            // tnewpass
            // 
            this.tnewpass.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tnewpass.Location = new System.Drawing.Point(128, 105);
            this.tnewpass.MaxByteLength = 0;
            this.tnewpass.Name = "tnewpass";
            this.tnewpass.PasswordChar = '*';
            this.tnewpass.Size = new System.Drawing.Size(115, 24);
            this.tnewpass.TabIndex = 5;
            // 
            // lab3
            // 
            this.lab3.AutoSize = true;
            this.lab3.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab3.Location = new System.Drawing.Point(26, 105);
            this.lab3.Name = "lab3";
            this.lab3.Size = new System.Drawing.Size(82, 15);
            this.lab3.TabIndex = 4;
            this.lab3.Text = "输入新密码";
            // 
            // tnewpass2
            // 
            this.tnewpass2.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tnewpass2.Location = new System.Drawing.Point(128, 148);
            this.tnewpass2.MaxByteLength = 0;
            this.tnewpass2.Name = "tnewpass2";
            this.tnewpass2.PasswordChar = '*';
            this.tnewpass2.Size = new System.Drawing.Size(115, 24);
            this.tnewpass2.TabIndex = 7;
            // 
            // lab4
            // 
            this.lab4.AutoSize = true;
            this.lab4.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab4.Location = new System.Drawing.Point(26, 148);
            this.lab4.Name = "lab4";
            this.lab4.Size = new System.Drawing.Size(82, 15);
            this.lab4.TabIndex = 6;
            this.lab4.Text = "确认新密码";
            // 
            // butno
            // 
            this.butno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butno.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.butno.Image = ((System.Drawing.Image)(resources.GetObject("butno.Image")));
            this.butno.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butno.Location = new System.Drawing.Point(174, 197);
            this.butno.Margin = new System.Windows.Forms.Padding(2);
            this.butno.Name = "butno";
            this.butno.Size = new System.Drawing.Size(69, 29);
            this.butno.TabIndex = 14;
            this.butno.Text = "放弃";
            this.butno.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butno.UseVisualStyleBackColor = true;
            // 
            // butyes
            // 
            this.butyes.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.butyes.Image = ((System.Drawing.Image)(resources.GetObject("butyes.Image")));
            this.butyes.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butyes.Location = new System.Drawing.Point(101, 197);
            this.butyes.Margin = new System.Windows.Forms.Padding(2);
            this.butyes.Name = "butyes";
            this.butyes.Size = new System.Drawing.Size(69, 29);
            this.butyes.TabIndex = 13;
            this.butyes.Text = "保存";
            this.butyes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butyes.UseVisualStyleBackColor = true;
            this.butyes.Click += new System.EventHandler(this.butyes_Click);
            // 
            // setpass
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(281, 242);
            this.Controls.Add(this.butno);
            this.Controls.Add(this.butyes);
            this.Controls.Add(this.tnewpass2);
            this.Controls.Add(this.lab4);
            this.Controls.Add(this.tnewpass);
            this.Controls.Add(this.lab3);
            this.Controls.Add(this.toldpass);
            this.Controls.Add(this.lab2);
            this.Controls.Add(this.tczy);
            this.Controls.Add(this.lab1);
            this.Name = "setpass";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "密码设置";
            this.Load += new System.EventHandler(this.setpass_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private lab lab1;
        private txt tczy;
        private txt toldpass;
        private lab lab2;
        private txt tnewpass;
        private lab lab3;
        private txt tnewpass2;
        private lab lab4;
        private but butno;
        private but butyes;
    }
}
