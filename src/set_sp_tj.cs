/*
 * A filter dialog for the product list: picking category, brand or supplier loads a grid of
 * per-group product counts, and confirming turns the chosen row and search boxes into a condition
 * string. The form reports back only through lf.temp (the condition) and lf.edit (0 for cancelled,
 * else a row count). Cancel resets both fields; confirm or a grid double-click builds them and
 * closes the form.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace caltalia {
    public class set_sp_tj : myform {

        DataView dv;
        private System.ComponentModel.IContainer components;
        private dg dg1;
        private System.Windows.Forms.RadioButton rlb;
        private System.Windows.Forms.RadioButton rpp;
        private System.Windows.Forms.RadioButton rgys;
        private lab lab1;
        private txt txthh;
        private txt txttm;
        private lab lab2;
        private but butno;
        private but butyes;
        private System.Windows.Forms.RadioButton rall;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.NumericUpDown nrow;
        private System.Windows.Forms.CheckBox chrow;

        public set_sp_tj() {
            // Starts at 0, so closing the form without confirming leaves edit at 0.
            lf.edit = 0;
            this.InitializeComponent();
        }

        private void butno_Click(object sender, EventArgs e) {
            lf.edit = 0;
            lf.temp = "";
        }

        private void rlb_CheckedChanged(object sender, EventArgs e) {
            // CheckedChanged also fires on the button being unchecked; returning then means only
            // the newly selected grouping queries.
            if (!rlb.Checked) return;
            // Only rows whose zt contains 查 are counted; the alias 类别 is the column name
            // butyes_Click reads back.
            string ds = "select lb as 类别,count(*) as 商品数 from spb where zt like '%查%' group by lb order by 类别";
            db_class my = new db_class(ds);
            if (!my.ok) {
                ok = false;
                return;
            }
            dv = my.GetDataView();
            if (dv == null) {
                ok = false;
                return;
            }
            // Clearing columns first keeps the previous grouping's columns from lingering after
            // rebinding.
            dg1.Columns.Clear();
            dg1.DataSource = dv;
            dg1.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        private void set_sp_tj_Load(object sender, EventArgs e) {
        }

        private void rpp_CheckedChanged(object sender, EventArgs e) {
            if (!rpp.Checked) return;
            string ds = "select pp as 品牌,count(*) as 商品数 from spb where zt like '%查%' group by pp order by 品牌";
            db_class my = new db_class(ds);
            if (!my.ok) {
                ok = false;
                return;
            }
            dv = my.GetDataView();
            if (dv == null) {
                ok = false;
                return;
            }
            dg1.Columns.Clear();
            dg1.DataSource = dv;
            dg1.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        private void rgys_CheckedChanged(object sender, EventArgs e) {
            if (!rgys.Checked) return;
            // The left join keeps products with no matching supplier under an empty name; bh is
            // selected so confirmation can filter by number.
            string ds = "select gys.mc as 供应商,count(*) as 商品数,gys.bh as 编号 from spb left join gys on spb.gys=gys.bh where spb.zt like '%查%' group by gys.mc,gys.bh order by gys.mc";
            db_class my = new db_class(ds);
            if (!my.ok) {
                ok = false;
                return;
            }
            dv = my.GetDataView();
            if (dv == null) {
                ok = false;
                return;
            }
            dg1.Columns.Clear();
            dg1.DataSource = dv;
            // Hidden from view but still readable through CurrentRow.Cells.
            dg1.Columns["编号"].Visible = false;
            dg1.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        private void rall_CheckedChanged(object sender, EventArgs e) {
            if (!rall.Checked) return;
            // Unbinding empties the grid; butyes_Click then adds no group condition since no group
            // button is checked.
            dg1.DataSource = null;
        }

        private void butyes_Click(object sender, EventArgs e) {
            // Starting from 1=1 lets every condition append as " and ...". E.g. category 饮料 plus
            // barcode 69 gives "1=1 and lb='饮料' and tm like '%69%'". Quotes are doubled so typed
            // text stays inside the literal.
            lf.temp = "1=1";
            if (rlb.Checked && dg1.CurrentRow != null) lf.temp += " and lb='" + lf.dgcell_c(dg1.CurrentRow.Cells["类别"]).Replace("'", "''") + "'";
            if (rpp.Checked && dg1.CurrentRow != null) lf.temp += " and pp='" + lf.dgcell_c(dg1.CurrentRow.Cells["品牌"]).Replace("'", "''") + "'";
            if (rgys.Checked && dg1.CurrentRow != null) lf.temp += " and gys=" + lf.dgcell_n(dg1.CurrentRow.Cells["编号"]);
            // Matches the text anywhere in hh, py and bm joined by spaces.
            if (txthh.Text.Trim() != "") lf.temp += " and hh+' '+py+' '+bm like '%" + txthh.Text.Trim().Replace("'", "''") + "%'";
            if (txttm.Text.Trim() != "") lf.temp += " and tm like '%" + txttm.Text.Trim().Replace("'", "''") + "%'";
            // With the limit on, edit is nrow's value (50 to 10000, step 50); otherwise 1.
            if (chrow.Checked) lf.edit = (int)nrow.Value;
            else lf.edit = 1;
            this.Close();
        }

        private void dg1_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            if (dg1.CurrentCell == null) return;
            // A double-click confirms using the current row, same as the confirm button.
            this.butyes_Click(null, null);
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(caltalia.set_sp_tj));
            this.dg1 = new caltalia.dg();
            this.rlb = new System.Windows.Forms.RadioButton();
            this.rpp = new System.Windows.Forms.RadioButton();
            this.rgys = new System.Windows.Forms.RadioButton();
            this.lab1 = new caltalia.lab();
            this.txthh = new caltalia.txt();
            this.txttm = new caltalia.txt();
            this.lab2 = new caltalia.lab();
            this.butno = new caltalia.but();
            this.butyes = new caltalia.but();
            this.rall = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.nrow = new System.Windows.Forms.NumericUpDown();
            this.chrow = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nrow)).BeginInit();
            this.SuspendLayout();
            // 
            // dg1
            // 
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(242)))), ((int)(((byte)(250)))));
            this.dg1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dg1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(192)))), ((int)(((byte)(160)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dg1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg1.Location = new System.Drawing.Point(3, 3);
            this.dg1.Name = "dg1";
            this.dg1.RowTemplate.Height = 23;
            this.dg1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg1.Size = new System.Drawing.Size(400, 409);
            this.dg1.TabIndex = 6;
            this.dg1.TabStop = false;
            this.dg1.测试属性 = false;
            this.dg1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg1_CellDoubleClick);
            // 
            // rlb
            // 
            this.rlb.AutoSize = true;
            this.rlb.Font = new System.Drawing.Font("宋体", 10F);
            this.rlb.Location = new System.Drawing.Point(29, 27);
            this.rlb.Name = "rlb";
            this.rlb.Size = new System.Drawing.Size(53, 18);
            this.rlb.TabIndex = 1;
            this.rlb.Text = "类别";
            this.rlb.UseVisualStyleBackColor = true;
            this.rlb.CheckedChanged += new System.EventHandler(this.rlb_CheckedChanged);
            // 
            // rpp
            // 
            this.rpp.AutoSize = true;
            this.rpp.Font = new System.Drawing.Font("宋体", 10F);
            this.rpp.Location = new System.Drawing.Point(29, 51);
            this.rpp.Name = "rpp";
            this.rpp.Size = new System.Drawing.Size(53, 18);
            this.rpp.TabIndex = 2;
            this.rpp.Text = "品牌";
            this.rpp.UseVisualStyleBackColor = true;
            this.rpp.CheckedChanged += new System.EventHandler(this.rpp_CheckedChanged);
            // 
            // rgys
            // 
            this.rgys.AutoSize = true;
            this.rgys.Font = new System.Drawing.Font("宋体", 10F);
            this.rgys.Location = new System.Drawing.Point(118, 27);
            this.rgys.Name = "rgys";
            this.rgys.Size = new System.Drawing.Size(67, 18);
            this.rgys.TabIndex = 3;
            this.rgys.Text = "供应商";
            this.rgys.UseVisualStyleBackColor = true;
            this.rgys.CheckedChanged += new System.EventHandler(this.rgys_CheckedChanged);
            // 
            // lab1
            // 
            this.lab1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lab1.AutoSize = true;
            this.lab1.Font = new System.Drawing.Font("宋体", 10F);
            this.lab1.Location = new System.Drawing.Point(424, 127);
            this.lab1.Name = "lab1";
            this.lab1.Size = new System.Drawing.Size(63, 14);
            this.lab1.TabIndex = 4;
            this.lab1.Text = "品名搜索";
            // 
            // txthh
            // 
            this.txthh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txthh.Font = new System.Drawing.Font("宋体", 10F);
            this.txthh.Location = new System.Drawing.Point(427, 144);
            this.txthh.MaxByteLength = 0;
            this.txthh.Name = "txthh";
            this.txthh.Size = new System.Drawing.Size(186, 23);
            this.txthh.TabIndex = 0;
            // 
            // txttm
            // 
            this.txttm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txttm.Font = new System.Drawing.Font("宋体", 10F);
            this.txttm.Location = new System.Drawing.Point(427, 209);
            this.txttm.MaxByteLength = 0;
            this.txttm.Name = "txttm";
            this.txttm.Size = new System.Drawing.Size(186, 23);
            this.txttm.TabIndex = 1;
            // 
            // lab2
            // 
            this.lab2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lab2.AutoSize = true;
            this.lab2.Font = new System.Drawing.Font("宋体", 10F);
            this.lab2.Location = new System.Drawing.Point(424, 192);
            this.lab2.Name = "lab2";
            this.lab2.Size = new System.Drawing.Size(63, 14);
            this.lab2.TabIndex = 6;
            this.lab2.Text = "条码搜索";
            // 
            // butno
            // 
            this.butno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.butno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butno.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.butno.Image = ((System.Drawing.Image)(resources.GetObject("butno.Image")));
            this.butno.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butno.Location = new System.Drawing.Point(545, 374);
            this.butno.Margin = new System.Windows.Forms.Padding(2);
            this.butno.Name = "butno";
            this.butno.Size = new System.Drawing.Size(69, 31);
            this.butno.TabIndex = 5;
            this.butno.TabStop = false;
            this.butno.Text = "放弃";
            this.butno.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butno.UseVisualStyleBackColor = true;
            this.butno.Click += new System.EventHandler(this.butno_Click);
            // 
            // butyes
            // 
            this.butyes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.butyes.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.butyes.Image = ((System.Drawing.Image)(resources.GetObject("butyes.Image")));
            this.butyes.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butyes.Location = new System.Drawing.Point(472, 374);
            this.butyes.Margin = new System.Windows.Forms.Padding(2);
            this.butyes.Name = "butyes";
            this.butyes.Size = new System.Drawing.Size(69, 31);
            this.butyes.TabIndex = 4;
            this.butyes.TabStop = false;
            this.butyes.Text = "查询";
            this.butyes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butyes.UseVisualStyleBackColor = true;
            this.butyes.Click += new System.EventHandler(this.butyes_Click);
            // 
            // rall
            // 
            this.rall.AutoSize = true;
            this.rall.Checked = true;
            this.rall.Font = new System.Drawing.Font("宋体", 10F);
            this.rall.Location = new System.Drawing.Point(118, 51);
            this.rall.Name = "rall";
            this.rall.Size = new System.Drawing.Size(53, 18);
            this.rall.TabIndex = 21;
            this.rall.TabStop = true;
            this.rall.Text = "全部";
            this.rall.UseVisualStyleBackColor = true;
            this.rall.CheckedChanged += new System.EventHandler(this.rall_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.rall);
            this.groupBox1.Controls.Add(this.rgys);
            this.groupBox1.Controls.Add(this.rpp);
            this.groupBox1.Controls.Add(this.rlb);
            this.groupBox1.Location = new System.Drawing.Point(414, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(205, 84);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "分组条件";
            // 
            // nrow
            // 
            this.nrow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nrow.Font = new System.Drawing.Font("宋体", 11F);
            this.nrow.Increment = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nrow.Location = new System.Drawing.Point(545, 288);
            this.nrow.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nrow.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nrow.Name = "nrow";
            this.nrow.Size = new System.Drawing.Size(68, 24);
            this.nrow.TabIndex = 3;
            this.nrow.TabStop = false;
            this.nrow.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nrow.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // chrow
            // 
            this.chrow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chrow.AutoSize = true;
            this.chrow.Checked = true;
            this.chrow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chrow.Font = new System.Drawing.Font("宋体", 10F);
            this.chrow.Location = new System.Drawing.Point(445, 290);
            this.chrow.Name = "chrow";
            this.chrow.Size = new System.Drawing.Size(96, 18);
            this.chrow.TabIndex = 2;
            this.chrow.TabStop = false;
            this.chrow.Text = "表格行限制";
            this.chrow.UseVisualStyleBackColor = true;
            // 
            // set_sp_tj
            // 
            this.AcceptButton = this.butyes;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.CancelButton = this.butno;
            this.ClientSize = new System.Drawing.Size(630, 416);
            this.Controls.Add(this.chrow);
            this.Controls.Add(this.nrow);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.butno);
            this.Controls.Add(this.butyes);
            this.Controls.Add(this.txttm);
            this.Controls.Add(this.lab2);
            this.Controls.Add(this.txthh);
            this.Controls.Add(this.lab1);
            this.Controls.Add(this.dg1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.MinimumSize = new System.Drawing.Size(500, 450);
            this.Name = "set_sp_tj";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "商品查看条件";
            this.Load += new System.EventHandler(this.set_sp_tj_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nrow)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
