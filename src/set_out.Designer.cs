namespace caltalia
{
    partial class set_out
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(set_out));
            this.tdb = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.bgx = new System.Windows.Forms.Button();
            this.bup = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.d2 = new System.Windows.Forms.DateTimePicker();
            this.d1 = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // tdb
            // 
            this.tdb.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tdb.Location = new System.Drawing.Point(110, 12);
            this.tdb.Name = "tdb";
            this.tdb.Size = new System.Drawing.Size(142, 24);
            this.tdb.TabIndex = 8;
            this.tdb.TabStop = false;
            this.tdb.TextChanged += new System.EventHandler(this.tdb_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(14, 15);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(82, 15);
            this.label4.TabIndex = 9;
            this.label4.Text = "目标数据库";
            // 
            // bgx
            // 
            this.bgx.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.bgx.Font = new System.Drawing.Font("宋体", 10F);
            this.bgx.Image = ((System.Drawing.Image)(resources.GetObject("bgx.Image")));
            this.bgx.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bgx.Location = new System.Drawing.Point(281, 13);
            this.bgx.Name = "bgx";
            this.bgx.Size = new System.Drawing.Size(125, 24);
            this.bgx.TabIndex = 10;
            this.bgx.Text = "基本资料更新";
            this.bgx.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bgx.UseVisualStyleBackColor = false;
            this.bgx.Click += new System.EventHandler(this.bgx_Click);
            // 
            // bup
            // 
            this.bup.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.bup.Font = new System.Drawing.Font("宋体", 10F);
            this.bup.Image = ((System.Drawing.Image)(resources.GetObject("bup.Image")));
            this.bup.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bup.Location = new System.Drawing.Point(281, 46);
            this.bup.Name = "bup";
            this.bup.Size = new System.Drawing.Size(125, 24);
            this.bup.TabIndex = 17;
            this.bup.Text = "销售数据导出";
            this.bup.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bup.UseVisualStyleBackColor = false;
            this.bup.Click += new System.EventHandler(this.bup_Click);
            // 
            // button1
            // 
            this.button1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.button1.Font = new System.Drawing.Font("宋体", 10F);
            this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.Location = new System.Drawing.Point(281, 81);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(125, 24);
            this.button1.TabIndex = 19;
            this.button1.Text = "入库数据导出";
            this.button1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // d2
            // 
            this.d2.Font = new System.Drawing.Font("宋体", 11F);
            this.d2.Location = new System.Drawing.Point(110, 80);
            this.d2.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.d2.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.d2.Name = "d2";
            this.d2.Size = new System.Drawing.Size(142, 24);
            this.d2.TabIndex = 21;
            this.d2.TabStop = false;
            this.d2.Value = new System.DateTime(2009, 9, 1, 0, 0, 0, 0);
            // 
            // d1
            // 
            this.d1.Font = new System.Drawing.Font("宋体", 11F);
            this.d1.Location = new System.Drawing.Point(110, 45);
            this.d1.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.d1.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.d1.Name = "d1";
            this.d1.Size = new System.Drawing.Size(142, 24);
            this.d1.TabIndex = 20;
            this.d1.TabStop = false;
            this.d1.Value = new System.DateTime(2008, 8, 1, 0, 0, 0, 0);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(14, 85);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 15);
            this.label1.TabIndex = 22;
            this.label1.Text = "结束日期";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(14, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 15);
            this.label2.TabIndex = 23;
            this.label2.Text = "开始日期";
            // 
            // set_out
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(428, 128);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.d2);
            this.Controls.Add(this.d1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.tdb);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.bup);
            this.Controls.Add(this.bgx);
            this.MaximizeBox = false;
            this.Name = "set_out";
            this.Text = "单据导出";
            this.Load += new System.EventHandler(this.set_out_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox tdb;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button bgx;
        private System.Windows.Forms.Button bup;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.DateTimePicker d2;
        private System.Windows.Forms.DateTimePicker d1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
    }
}
