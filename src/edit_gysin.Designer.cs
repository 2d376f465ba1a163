using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing;

namespace caltalia {
    partial class edit_gysin {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(edit_gysin));
            this.dg1 = new caltalia.dg();
            this.but1 = new caltalia.but();
            this.but2 = new caltalia.but();
            this.lab1 = new caltalia.lab();
            this.lab2 = new caltalia.lab();
            this.chmc = new System.Windows.Forms.CheckBox();
            this.导入备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.地区 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.联系人 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.业务员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.电话 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.地址 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.编码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.拼音 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.期初余额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.自定义1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.自定义2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.自定义3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.自定义4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.自定义5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.自定义6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.自定义7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.自定义8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.自定义9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.自定义10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.自定义11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.自定义12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.自定义13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.自定义14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.自定义15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.自定义16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).BeginInit();
            this.SuspendLayout();
            // 
            // dg1
            // 
            this.dg1.AllowUserToDeleteRows = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(242)))), ((int)(((byte)(250)))));
            this.dg1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dg1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(192)))), ((int)(((byte)(160)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dg1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.导入备注,
            this.分类,
            this.地区,
            this.名称,
            this.联系人,
            this.业务员,
            this.电话,
            this.地址,
            this.编码,
            this.备注,
            this.拼音,
            this.期初余额,
            this.自定义1,
            this.自定义2,
            this.自定义3,
            this.自定义4,
            this.自定义5,
            this.自定义6,
            this.自定义7,
            this.自定义8,
            this.自定义9,
            this.自定义10,
            this.自定义11,
            this.自定义12,
            this.自定义13,
            this.自定义14,
            this.自定义15,
            this.自定义16});
            this.dg1.Location = new System.Drawing.Point(1, 2);
            this.dg1.Name = "dg1";
            this.dg1.ReadOnly = false;
            this.dg1.RowTemplate.Height = 23;
            this.dg1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dg1.Size = new System.Drawing.Size(723, 399);
            this.dg1.TabIndex = 0;
            this.dg1.测试属性 = false;
            this.dg1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg1_CellDoubleClick);
            // 
            // but1
            // 
            this.but1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.but1.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.but1.Image = ((System.Drawing.Image)(resources.GetObject("but1.Image")));
            this.but1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.but1.Location = new System.Drawing.Point(1, 403);
            this.but1.Name = "but1";
            this.but1.Size = new System.Drawing.Size(149, 43);
            this.but1.TabIndex = 1;
            this.but1.Text = "打开EXCEL表格";
            this.but1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.but1.UseVisualStyleBackColor = true;
            this.but1.Click += new System.EventHandler(this.but1_Click);
            // 
            // but2
            // 
            this.but2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.but2.Enabled = false;
            this.but2.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.but2.Image = ((System.Drawing.Image)(resources.GetObject("but2.Image")));
            this.but2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.but2.Location = new System.Drawing.Point(583, 403);
            this.but2.Name = "but2";
            this.but2.Size = new System.Drawing.Size(139, 43);
            this.but2.TabIndex = 2;
            this.but2.Text = "进行批量导入";
            this.but2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.but2.UseVisualStyleBackColor = true;
            this.but2.Click += new System.EventHandler(this.but2_Click);
            // 
            // lab1
            // 
            this.lab1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lab1.AutoSize = true;
            this.lab1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lab1.Location = new System.Drawing.Point(161, 410);
            this.lab1.Name = "lab1";
            this.lab1.Size = new System.Drawing.Size(185, 12);
            this.lab1.TabIndex = 3;
            this.lab1.Text = "导入的内容必须存在Sheet1工作表\r\n";
            // 
            // lab2
            // 
            this.lab2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lab2.AutoSize = true;
            this.lab2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lab2.Location = new System.Drawing.Point(161, 427);
            this.lab2.Name = "lab2";
            this.lab2.Size = new System.Drawing.Size(269, 12);
            this.lab2.TabIndex = 4;
            this.lab2.Text = "表格第一行的列名要求与上表一致,顺序可以任意.\r\n";
            // 
            // chmc
            // 
            this.chmc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chmc.AutoSize = true;
            this.chmc.Location = new System.Drawing.Point(443, 409);
            this.chmc.Name = "chmc";
            this.chmc.Size = new System.Drawing.Size(132, 16);
            this.chmc.TabIndex = 5;
            this.chmc.Text = "名称重复时进行替换";
            this.chmc.UseVisualStyleBackColor = true;
            this.chmc.CheckedChanged += new System.EventHandler(this.chmc_CheckedChanged);
            // 
            // 导入备注
            // 
            this.导入备注.DataPropertyName = "导入备注";
            this.导入备注.Frozen = true;
            this.导入备注.HeaderText = "导入备注";
            this.导入备注.Name = "导入备注";
            this.导入备注.Visible = false;
            // 
            // 分类
            // 
            this.分类.DataPropertyName = "分类";
            this.分类.HeaderText = "分类";
            this.分类.Name = "分类";
            // 
            // 地区
            // 
            this.地区.DataPropertyName = "地区";
            this.地区.HeaderText = "地区";
            this.地区.Name = "地区";
            // 
            // 名称
            // 
            this.名称.DataPropertyName = "名称";
            this.名称.HeaderText = "名称";
            this.名称.Name = "名称";
            // 
            // 联系人
            // 
            this.联系人.DataPropertyName = "联系人";
            this.联系人.HeaderText = "联系人";
            this.联系人.Name = "联系人";
            // 
            // 业务员
            // 
            this.业务员.DataPropertyName = "业务员";
            this.业务员.HeaderText = "业务员";
            this.业务员.Name = "业务员";
            // 
            // 电话
            // 
            this.电话.DataPropertyName = "电话";
            this.电话.HeaderText = "电话";
            this.电话.Name = "电话";
            // 
            // 地址
            // 
            this.地址.DataPropertyName = "地址";
            this.地址.HeaderText = "地址";
            this.地址.Name = "地址";
            // 
            // 编码
            // 
            this.编码.DataPropertyName = "编码";
            this.编码.HeaderText = "编码";
            this.编码.Name = "编码";
            // 
            // 备注
            // 
            this.备注.DataPropertyName = "备注";
            this.备注.HeaderText = "备注";
            this.备注.Name = "备注";
            // 
            // 拼音
            // 
            this.拼音.DataPropertyName = "拼音";
            this.拼音.HeaderText = "拼音";
            this.拼音.Name = "拼音";
            this.拼音.Visible = false;
            this.拼音.Width = 70;
            // 
            // 期初余额
            // 
            this.期初余额.DataPropertyName = "期初余额";
            this.期初余额.HeaderText = "期初余额";
            this.期初余额.Name = "期初余额";
            // 
            // 自定义1
            // 
            this.自定义1.DataPropertyName = "自定义1";
            this.自定义1.HeaderText = "自定义1";
            this.自定义1.Name = "自定义1";
            // 
            // 自定义2
            // 
            this.自定义2.DataPropertyName = "自定义2";
            this.自定义2.HeaderText = "自定义2";
            this.自定义2.Name = "自定义2";
            // 
            // 自定义3
            // 
            this.自定义3.DataPropertyName = "自定义3";
            this.自定义3.HeaderText = "自定义3";
            this.自定义3.Name = "自定义3";
            // 
            // 自定义4
            // 
            this.自定义4.DataPropertyName = "自定义4";
            this.自定义4.HeaderText = "自定义4";
            this.自定义4.Name = "自定义4";
            // 
            // 自定义5
            // 
            this.自定义5.DataPropertyName = "自定义5";
            this.自定义5.HeaderText = "自定义5";
            this.自定义5.Name = "自定义5";
            // 
            // 自定义6
            // 
            this.自定义6.DataPropertyName = "自定义6";
            this.自定义6.HeaderText = "自定义6";
            this.自定义6.Name = "自定义6";
            // 
            // 自定义7
            // 
            this.自定义7.DataPropertyName = "自定义7";
            this.自定义7.HeaderText = "自定义7";
            this.自定义7.Name = "自定义7";
            // 
            // 自定义8
            // 
            this.自定义8.DataPropertyName = "自定义8";
            this.自定义8.HeaderText = "自定义8";
            this.自定义8.Name = "自定义8";
            // 
            // 自定义9
            // 
            this.自定义9.DataPropertyName = "自定义9";
            this.自定义9.HeaderText = "自定义9";
            this.自定义9.Name = "自定义9";
            // 
            // 自定义10
            // 
            this.自定义10.DataPropertyName = "自定义10";
            this.自定义10.HeaderText = "自定义10";
            this.自定义10.Name = "自定义10";
            // 
            // 自定义11
            // 
            this.自定义11.DataPropertyName = "自定义11";
            this.自定义11.HeaderText = "自定义11";
            this.自定义11.Name = "自定义11";
            // 
            // 自定义12
            // 
            this.自定义12.DataPropertyName = "自定义12";
            this.自定义12.HeaderText = "自定义12";
            this.自定义12.Name = "自定义12";
            // 
            // 自定义13
            // 
            this.自定义13.DataPropertyName = "自定义13";
            this.自定义13.HeaderText = "自定义13";
            this.自定义13.Name = "自定义13";
            // 
            // 自定义14
            // 
            this.自定义14.DataPropertyName = "自定义14";
            this.自定义14.HeaderText = "自定义14";
            this.自定义14.Name = "自定义14";
            // 
            // 自定义15
            // 
            this.自定义15.DataPropertyName = "自定义15";
            this.自定义15.HeaderText = "自定义15";
            this.自定义15.Name = "自定义15";
            // 
            // 自定义16
            // 
            this.自定义16.DataPropertyName = "自定义16";
            this.自定义16.HeaderText = "自定义16";
            this.自定义16.Name = "自定义16";
            // 
            // edit_gysin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(725, 448);
            this.Controls.Add(this.chmc);
            this.Controls.Add(this.lab2);
            this.Controls.Add(this.lab1);
            this.Controls.Add(this.but2);
            this.Controls.Add(this.but1);
            this.Controls.Add(this.dg1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "edit_gysin";
            this.Text = "供应商资料导入";
            this.Load += new System.EventHandler(this.edit_gysin_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private dg dg1;
        private but but1;
        private but but2;
        private lab lab1;
        private lab lab2;
        private System.Windows.Forms.CheckBox chmc;
        private System.Windows.Forms.DataGridViewTextBoxColumn 导入备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 地区;
        private System.Windows.Forms.DataGridViewTextBoxColumn 名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 联系人;
        private System.Windows.Forms.DataGridViewTextBoxColumn 业务员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 电话;
        private System.Windows.Forms.DataGridViewTextBoxColumn 地址;
        private System.Windows.Forms.DataGridViewTextBoxColumn 编码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 拼音;
        private System.Windows.Forms.DataGridViewTextBoxColumn 期初余额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 自定义1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 自定义2;
        private System.Windows.Forms.DataGridViewTextBoxColumn 自定义3;
        private System.Windows.Forms.DataGridViewTextBoxColumn 自定义4;
        private System.Windows.Forms.DataGridViewTextBoxColumn 自定义5;
        private System.Windows.Forms.DataGridViewTextBoxColumn 自定义6;
        private System.Windows.Forms.DataGridViewTextBoxColumn 自定义7;
        private System.Windows.Forms.DataGridViewTextBoxColumn 自定义8;
        private System.Windows.Forms.DataGridViewTextBoxColumn 自定义9;
        private System.Windows.Forms.DataGridViewTextBoxColumn 自定义10;
        private System.Windows.Forms.DataGridViewTextBoxColumn 自定义11;
        private System.Windows.Forms.DataGridViewTextBoxColumn 自定义12;
        private System.Windows.Forms.DataGridViewTextBoxColumn 自定义13;
        private System.Windows.Forms.DataGridViewTextBoxColumn 自定义14;
        private System.Windows.Forms.DataGridViewTextBoxColumn 自定义15;
        private System.Windows.Forms.DataGridViewTextBoxColumn 自定义16;
    }
}
