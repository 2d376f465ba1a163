/*
 * A dialog for choosing which customers to view. Picking a grouping fills the grid with counts of
 * customers whose zt is '正常', grouped by department, category or salesperson. Pressing 查询 builds a
 * SQL WHERE fragment in lf.temp from the selected row and the two search boxes, puts a row limit
 * in lf.edit, and closes the form. 放弃 resets both values.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;

namespace caltalia
{
    public class set_kh_tj : myform
    {
        /// <summary>
        /// Holds the grouping result that is currently bound to dg1.
        /// </summary>
        private System.Data.DataView dv;

        private System.ComponentModel.IContainer components;
        private dg dg1;
        private RadioButton rbm;
        private RadioButton rfl;
        private RadioButton ryw;
        private lab lab1;
        private txt txtkh;
        private txt txtdh;
        private lab lab2;
        private but butno;
        private but butyes;
        private RadioButton rall;
        private GroupBox groupBox1;
        private NumericUpDown nrow;
        private CheckBox chrow;

        public set_kh_tj()
        {
            // A value of 0 means 查询 was not completed, because butyes_Click always sets lf.edit to
            // 1 or more.
            lf.edit = 0;
            this.InitializeComponent();
        }

        private void butno_Click(object sender, EventArgs e)
        {
            lf.edit = 0;
            lf.temp = "";
        }

        private void rlb_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires on the radio being cleared as well as the one being set, so
            // only the newly checked one runs its query.
            if (!rbm.Checked) return;
            string str = "select bumen as 部门,count(*) as 客户数 from khb where zt = '正常' group by bumen order by 部门";
            db_class db = new db_class(str);
            // If the query fails, ok is set to false and the grid keeps its previous contents.
            if (!db.ok) { ok = false; return; }
            dv = db.GetDataView();
            if (dv == null) { ok = false; return; }
            // Clears the previous grouping's columns before the new view is bound.
            dg1.Columns.Clear();
            dg1.DataSource = dv;
            dg1.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        private void set_kh_tj_Load(object sender, EventArgs e)
        {
        }

        private void rpp_CheckedChanged(object sender, EventArgs e)
        {
            if (!rfl.Checked) return;
            string str = "select fl as 分类,count(*) as 客户数 from khb where zt = '正常' group by fl order by 分类";
            db_class db = new db_class(str);
            if (!db.ok) { ok = false; return; }
            dv = db.GetDataView();
            if (dv == null) { ok = false; return; }
            dg1.Columns.Clear();
            dg1.DataSource = dv;
            dg1.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        private void rgys_CheckedChanged(object sender, EventArgs e)
        {
            if (!ryw.Checked) return;
            string str = "select yw as 业务员,count(*) as 客户数 from khb where zt = '正常' group by yw order by 业务员";
            db_class db = new db_class(str);
            if (!db.ok) { ok = false; return; }
            dv = db.GetDataView();
            if (dv == null) { ok = false; return; }
            dg1.Columns.Clear();
            dg1.DataSource = dv;
            dg1.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        private void rall_CheckedChanged(object sender, EventArgs e)
        {
            if (!rall.Checked) return;
            // With 全部, butyes_Click adds no group condition.
            dg1.DataSource = null;
        }

        private void butyes_Click(object sender, EventArgs e)
        {
            // Starting with "1=1" lets each condition be appended with " and ". For example,
            // department row A plus phone text 5 gives "1=1 and bumen='A' and dh+cz like '%5%'".
            lf.temp = "1=1";
            // The cell names match the aliases in the grouping queries, and the condition is
            // skipped when no row is current.
            if (rbm.Checked && dg1.CurrentRow != null) 
                lf.temp += " and bumen='" + sqlstr(lf.dgcell_c(dg1.CurrentRow.Cells["部门"])) + "'";
            if (rfl.Checked && dg1.CurrentRow != null) 
                lf.temp += " and fl='" + sqlstr(lf.dgcell_c(dg1.CurrentRow.Cells["分类"])) + "'";
            if (ryw.Checked && dg1.CurrentRow != null) 
                lf.temp += " and yw='" + sqlstr(lf.dgcell_c(dg1.CurrentRow.Cells["业务员"])) + "'";
            // Joining mc, py and bm with spaces lets one pattern match any of them, and single
            // quotes are doubled.
            if (txtkh.Text.Trim() != "")
                lf.temp += " and mc+' '+py+' '+bm like '%" + txtkh.Text.Trim().Replace("'", "''") + "%'";
            if (txtdh.Text.Trim() != "")
                lf.temp += " and dh+cz like '%" + txtdh.Text.Trim().Replace("'", "''") + "%'";
            // nrow ranges from 50 to 10000 in steps of 50.
            if (chrow.Checked)
                lf.edit = (int)nrow.Value;
            else
                lf.edit = 1;
            this.Close();
        }

        private static string sqlstr(object v)
        {
            // Convert.ToString turns null into an empty string before quotes are doubled.
            return Convert.ToString(v).Replace("'", "''");
        }

        private void dg1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dg1.CurrentCell == null) return;
            // A double-click confirms the clicked row, the same as pressing 查询.
            butyes_Click(null, null);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// rall starts checked, so the grid starts empty. Esc triggers butno, which resets lf and
        /// closes the form with Cancel, and Enter triggers butyes.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(set_kh_tj));
            this.dg1 = new caltalia.dg();
            this.rbm = new System.Windows.Forms.RadioButton();
            this.rfl = new System.Windows.Forms.RadioButton();
            this.ryw = new System.Windows.Forms.RadioButton();
            this.lab1 = new caltalia.lab();
            this.txtkh = new caltalia.txt();
            this.txtdh = new caltalia.txt();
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
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(242)))), ((int)(((byte)(250)))));
            this.dg1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dg1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(192)))), ((int)(((byte)(160)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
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
            // rbm
            // 
            this.rbm.AutoSize = true;
            this.rbm.Font = new System.Drawing.Font("宋体", 10F);
            this.rbm.Location = new System.Drawing.Point(29, 27);
            this.rbm.Name = "rbm";
            this.rbm.Size = new System.Drawing.Size(53, 18);
            this.rbm.TabIndex = 1;
            this.rbm.Text = "部门";
            this.rbm.UseVisualStyleBackColor = true;
            this.rbm.CheckedChanged += new System.EventHandler(this.rlb_CheckedChanged);
            // 
            // rfl
            // 
            this.rfl.AutoSize = true;
            this.rfl.Font = new System.Drawing.Font("宋体", 10F);
            this.rfl.Location = new System.Drawing.Point(29, 51);
            this.rfl.Name = "rfl";
            this.rfl.Size = new System.Drawing.Size(53, 18);
            this.rfl.TabIndex = 2;
            this.rfl.Text = "分类";
            this.rfl.UseVisualStyleBackColor = true;
            this.rfl.CheckedChanged += new System.EventHandler(this.rpp_CheckedChanged);
            // 
            // ryw
            // 
            this.ryw.AutoSize = true;
            this.ryw.Font = new System.Drawing.Font("宋体", 10F);
            this.ryw.Location = new System.Drawing.Point(118, 27);
            this.ryw.Name = "ryw";
            this.ryw.Size = new System.Drawing.Size(67, 18);
            this.ryw.TabIndex = 3;
            this.ryw.Text = "业务员";
            this.ryw.UseVisualStyleBackColor = true;
            this.ryw.CheckedChanged += new System.EventHandler(this.rgys_CheckedChanged);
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
            this.lab1.Text = "客户搜索";
            // 
            // txtkh
            // 
            this.txtkh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtkh.Font = new System.Drawing.Font("宋体", 10F);
            this.txtkh.Location = new System.Drawing.Point(427, 144);
            this.txtkh.MaxByteLength = 0;
            this.txtkh.Name = "txtkh";
            this.txtkh.Size = new System.Drawing.Size(186, 23);
            this.txtkh.TabIndex = 0;
            // 
            // txtdh
            // 
            this.txtdh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtdh.Font = new System.Drawing.Font("宋体", 10F);
            this.txtdh.Location = new System.Drawing.Point(427, 209);
            this.txtdh.MaxByteLength = 0;
            this.txtdh.Name = "txtdh";
            this.txtdh.Size = new System.Drawing.Size(186, 23);
            this.txtdh.TabIndex = 1;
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
            this.lab2.Text = "电话搜索";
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
            this.groupBox1.Controls.Add(this.ryw);
            this.groupBox1.Controls.Add(this.rfl);
            this.groupBox1.Controls.Add(this.rbm);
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
            // set_kh_tj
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
            this.Controls.Add(this.txtdh);
            this.Controls.Add(this.lab2);
            this.Controls.Add(this.txtkh);
            this.Controls.Add(this.lab1);
            this.Controls.Add(this.dg1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.MinimumSize = new System.Drawing.Size(500, 450);
            this.Name = "set_kh_tj";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "客户查看条件";
            this.Load += new System.EventHandler(this.set_kh_tj_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nrow)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
