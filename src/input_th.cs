/*
 * Lists the waybills of one record (ddbh equal to bh) and lets the user mark pickup dates and, for
 * 提付 payment, collection dates, then writes only the changed dates back to tyd. dgcx loads the
 * configured query with four added columns: two 0/1 flags and the dates as stored in the database.
 * Double-clicks and context-menu items change only the bound DataView in memory, and dg1_Paint
 * colours rows from the flags. tsave_Click compares each row's current dates with the stored ones,
 * validates them and updates changed rows inside one serializable transaction, then closes the
 * form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

namespace caltalia
{
    /// <summary>
    /// Pickup-management form; bh (inherited) selects the record whose waybills are listed.
    /// </summary>
    public class input_th : myform
    {
        private IContainer components;
        private dg dg1;
        private DataGridViewTextBoxColumn 编号;
        private scc sc1;
        private ContextMenuStrip m;
        private ToolStripMenuItem 装车发货ToolStripMenuItem;
        private ToolStripMenuItem 取消发货ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem 全选AToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem 编辑ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private ToolStripMenuItem 复制选定行ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem 设置显示内容ToolStripMenuItem;
        private but but2;
        private but bsave;
        /// <summary>
        /// Date picker whose value is stamped into every date cell marked by double-click or the
        /// context menu.
        /// </summary>
        private dtxt drq;
        private lab lab5;
        private lab lab1;
        private ToolStripMenuItem 提付ToolStripMenuItem;
        private ToolStripMenuItem 取消提付ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        /// <summary>
        /// View returned by dgcx and bound to dg1; grid edits land here until tsave_Click writes
        /// them, and dgcx replaces it on each reload.
        /// </summary>
        private System.Data.DataView dv;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(input_th));
            this.dg1 = new dg();
            this.编号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.m = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.装车发货ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.取消发货ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.提付ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.取消提付ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.全选AToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.编辑ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.复制选定行ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.设置显示内容ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.but2 = new but();
            this.bsave = new but();
            this.sc1 = new scc();
            this.drq = new dtxt();
            this.lab5 = new lab();
            this.lab1 = new lab();
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).BeginInit();
            this.m.SuspendLayout();
            this.SuspendLayout();
            // 
            // dg1
            // 
            this.dg1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dg1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.RaisedVertical;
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
            this.编号});
            this.dg1.ContextMenuStrip = this.m;
            this.dg1.Location = new System.Drawing.Point(1, 41);
            this.dg1.Name = "dg1";
            this.dg1.RowTemplate.Height = 20;
            this.dg1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg1.Size = new System.Drawing.Size(790, 341);
            this.dg1.TabIndex = 0;
            this.dg1.测试属性 = false;
            this.dg1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg1_CellDoubleClick);
            this.dg1.Paint += new System.Windows.Forms.PaintEventHandler(this.dg1_Paint);
            // 
            // 编号
            // 
            this.编号.DataPropertyName = "编号";
            this.编号.HeaderText = "编号";
            this.编号.Name = "编号";
            this.编号.ReadOnly = true;
            this.编号.Visible = false;
            // 
            // m
            // 
            this.m.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.装车发货ToolStripMenuItem,
            this.取消发货ToolStripMenuItem,
            this.toolStripSeparator4,
            this.提付ToolStripMenuItem,
            this.取消提付ToolStripMenuItem,
            this.toolStripSeparator3,
            this.全选AToolStripMenuItem,
            this.toolStripSeparator5,
            this.编辑ToolStripMenuItem,
            this.toolStripSeparator2,
            this.导出ExcelToolStripMenuItem,
            this.复制选定行ToolStripMenuItem,
            this.toolStripSeparator1,
            this.设置显示内容ToolStripMenuItem});
            this.m.Name = "mcgrk";
            this.m.Size = new System.Drawing.Size(173, 232);
            // 
            // 装车发货ToolStripMenuItem
            // 
            this.装车发货ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("装车发货ToolStripMenuItem.Image")));
            this.装车发货ToolStripMenuItem.Name = "装车发货ToolStripMenuItem";
            this.装车发货ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.装车发货ToolStripMenuItem.Text = "提货";
            this.装车发货ToolStripMenuItem.Click += new System.EventHandler(this.装车发货ToolStripMenuItem_Click);
            // 
            // 取消发货ToolStripMenuItem
            // 
            this.取消发货ToolStripMenuItem.Name = "取消发货ToolStripMenuItem";
            this.取消发货ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.取消发货ToolStripMenuItem.Text = "取消提货";
            this.取消发货ToolStripMenuItem.Click += new System.EventHandler(this.取消发货ToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(169, 6);
            // 
            // 提付ToolStripMenuItem
            // 
            this.提付ToolStripMenuItem.Name = "提付ToolStripMenuItem";
            this.提付ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.提付ToolStripMenuItem.Text = "提付";
            this.提付ToolStripMenuItem.Click += new System.EventHandler(this.提付ToolStripMenuItem_Click);
            // 
            // 取消提付ToolStripMenuItem
            // 
            this.取消提付ToolStripMenuItem.Name = "取消提付ToolStripMenuItem";
            this.取消提付ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.取消提付ToolStripMenuItem.Text = "取消提付";
            this.取消提付ToolStripMenuItem.Click += new System.EventHandler(this.取消提付ToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(169, 6);
            // 
            // 全选AToolStripMenuItem
            // 
            this.全选AToolStripMenuItem.Name = "全选AToolStripMenuItem";
            this.全选AToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.全选AToolStripMenuItem.Text = "全选(&A)";
            this.全选AToolStripMenuItem.Click += new System.EventHandler(this.全选AToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(169, 6);
            // 
            // 编辑ToolStripMenuItem
            // 
            this.编辑ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("编辑ToolStripMenuItem.Image")));
            this.编辑ToolStripMenuItem.Name = "编辑ToolStripMenuItem";
            this.编辑ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.编辑ToolStripMenuItem.Text = "编辑";
            this.编辑ToolStripMenuItem.Click += new System.EventHandler(this.编辑ToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(169, 6);
            this.toolStripSeparator2.Visible = false;
            // 
            // 导出ExcelToolStripMenuItem
            // 
            this.导出ExcelToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("导出ExcelToolStripMenuItem.Image")));
            this.导出ExcelToolStripMenuItem.Name = "导出ExcelToolStripMenuItem";
            this.导出ExcelToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.导出ExcelToolStripMenuItem.Text = "导出Excel";
            this.导出ExcelToolStripMenuItem.Click += new System.EventHandler(this.导出ExcelToolStripMenuItem_Click);
            // 
            // 复制选定行ToolStripMenuItem
            // 
            this.复制选定行ToolStripMenuItem.Name = "复制选定行ToolStripMenuItem";
            this.复制选定行ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.复制选定行ToolStripMenuItem.Text = "复制(&C)    Ctrl+C";
            this.复制选定行ToolStripMenuItem.Click += new System.EventHandler(this.复制选定行ToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(169, 6);
            // 
            // 设置显示内容ToolStripMenuItem
            // 
            this.设置显示内容ToolStripMenuItem.Name = "设置显示内容ToolStripMenuItem";
            this.设置显示内容ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.设置显示内容ToolStripMenuItem.Text = "设置显示内容";
            this.设置显示内容ToolStripMenuItem.Click += new System.EventHandler(this.设置显示内容ToolStripMenuItem_Click);
            // 
            // but2
            // 
            this.but2.Font = new System.Drawing.Font("宋体", 10F);
            this.but2.Image = ((System.Drawing.Image)(resources.GetObject("but2.Image")));
            this.but2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.but2.Location = new System.Drawing.Point(685, 6);
            this.but2.Name = "but2";
            this.but2.Size = new System.Drawing.Size(89, 29);
            this.but2.TabIndex = 2;
            this.but2.Text = "放弃退出";
            this.but2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.but2.UseVisualStyleBackColor = true;
            this.but2.Click += new System.EventHandler(this.but2_Click);
            // 
            // bsave
            // 
            this.bsave.Font = new System.Drawing.Font("宋体", 10F);
            this.bsave.Image = ((System.Drawing.Image)(resources.GetObject("bsave.Image")));
            this.bsave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bsave.Location = new System.Drawing.Point(596, 6);
            this.bsave.Name = "bsave";
            this.bsave.Size = new System.Drawing.Size(89, 29);
            this.bsave.TabIndex = 1;
            this.bsave.Text = "保存更改";
            this.bsave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bsave.UseVisualStyleBackColor = true;
            this.bsave.Click += new System.EventHandler(this.tsave_Click);
            // 
            // sc1
            // 
            this.sc1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.sc1.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sc1.Location = new System.Drawing.Point(2, 388);
            this.sc1.Name = "sc1";
            this.sc1.Size = new System.Drawing.Size(624, 21);
            this.sc1.TabIndex = 0;
            // 
            // drq
            // 
            this.drq.Checked = false;
            this.drq.Font = new System.Drawing.Font("宋体", 10F);
            this.drq.Location = new System.Drawing.Point(83, 8);
            this.drq.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.drq.MinDate = new System.DateTime(2009, 1, 1, 0, 0, 0, 0);
            this.drq.Name = "drq";
            this.drq.Size = new System.Drawing.Size(132, 23);
            this.drq.TabIndex = 33;
            this.drq.TabStop = false;
            // 
            // lab5
            // 
            this.lab5.AutoSize = true;
            this.lab5.Font = new System.Drawing.Font("宋体", 11F);
            this.lab5.Location = new System.Drawing.Point(6, 12);
            this.lab5.Name = "lab5";
            this.lab5.Size = new System.Drawing.Size(67, 15);
            this.lab5.TabIndex = 34;
            this.lab5.Text = "当前日期";
            // 
            // lab1
            // 
            this.lab1.AutoSize = true;
            this.lab1.Font = new System.Drawing.Font("宋体", 11F);
            this.lab1.ForeColor = System.Drawing.Color.Blue;
            this.lab1.Location = new System.Drawing.Point(224, 12);
            this.lab1.Name = "lab1";
            this.lab1.Size = new System.Drawing.Size(346, 15);
            this.lab1.TabIndex = 35;
            this.lab1.Text = "说明: 双击进行提货,双击提付日期可设置提付时间";
            // 
            // input_th
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(792, 416);
            this.Controls.Add(this.drq);
            this.Controls.Add(this.lab1);
            this.Controls.Add(this.lab5);
            this.Controls.Add(this.dg1);
            this.Controls.Add(this.but2);
            this.Controls.Add(this.bsave);
            this.Controls.Add(this.sc1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.MinimumSize = new System.Drawing.Size(800, 450);
            this.Name = "input_th";
            this.Text = "提货管理";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.input_th_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).EndInit();
            this.m.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Builds the form and loads the grid straight away for record bhis.
        /// </summary>
        public input_th(int bhis)
        {
            InitializeComponent();
            string ss = "提货录入";
            // Users whose rights contain neither 提货录入 nor 所有 can still view and mark rows, but the
            // save button is disabled.
            if (!(lf.czqx.Contains(ss) || lf.czqx.Contains("所有")))
            {
                bsave.Enabled = false;
            }
            bh = bhis;
            dgcx();
        }

        /// <summary>
        /// The CurrentCell check skips the export when the grid is empty.
        /// </summary>
        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null)
            {
                return;
            }
            new excelout(dg1);
        }

        /// <summary>
        /// Puts the selected cells on the clipboard as plain text; an empty grid or empty selection
        /// does nothing.
        /// </summary>
        private void 复制选定行ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null || dg1.GetClipboardContent() == null)
            {
                return;
            }
            System.Windows.Forms.Clipboard.SetDataObject(this.dg1.GetClipboardContent().GetText());

        }

        /// <summary>
        /// Loads the grid from the saved query 查询_提货; returns false and clears ok if the query or
        /// its view fails, leaving the previous grid as it was.
        /// </summary>
        bool dgcx()
        {
            string ssq = lf.getsql("查询_提货");
            // The placeholder 日期限制 in the stored SQL becomes the record filter, e.g. bh 12 gives
            // ddbh=12.
            ssq = ssq.Replace("日期限制","ddbh="+ bh.ToString());
            // Years above 2000 count as set, so stored 1900-01-01 dates give flag '0' and an empty
            // original date; the original dates (yyyy-mm-dd, style 120) are what tsave_Click
            // compares against.
            ssq = ssq.Replace("SELECT", "SELECT case when year(thrq)>2000 then '1' else '0' end as 选择,"
                + "case when year(thjzrq)>2000 then '1' else '0' end as 提付选择,case when year(thrq)>2000 then " +
                " convert(varchar(10),thrq,120) else '' end  as 原提货日期,case when year(thjzrq)>2000 then " +
                " convert(varchar(10),thjzrq,120) else '' end  as 原提付日期, ");
            db_class mdb = new db_class(ssq);
            if (!mdb.ok)
            {
                ok = false;
                return false;
            }
            dv = mdb.GetDataView();
            if (dv == null)
            {
                ok = false;
                return false;
            }

            // Clearing also drops the designer's hidden 编号 column, so 编号 must come from the query.
            dg1.Columns.Clear();
            dg1.DataSource = dv;
            dv.Sort = lf.set.发货调度自动排序;
            // The four added columns come first in the SELECT list, so indexes 0 to 3 are the two
            // flags and the two original dates; other handlers read Cells[0] as 选择.
            dg1.Columns[0].Visible = false;
            dg1.Columns[1].Visible = false;
            dg1.Columns[2].Visible = false;
            dg1.Columns[3].Visible = false;
            dg1.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
            // The query must return 提货日期 and 提付日期, as well as 付款方式, 编号, 日期 and 运单号 used elsewhere.
            dg1.Columns["提货日期"].Width = 90;
            dg1.Columns["提付日期"].Width = 90;
            sc1.start(dv, "付款方式");
            return true;
        }

        /// <summary>
        /// Double-clicking the 提付日期 column toggles only the collection mark; double-clicking any
        /// other column toggles the pickup mark. Setting uses drq's date and clearing blanks the
        /// date.
        /// </summary>
        private void dg1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dg1.CurrentCell == null)
            {
                return;
            }
            string ss = dg1.CurrentCell.OwningColumn.HeaderText;
            string sk = lf.dgcell_c(dg1.CurrentRow.Cells["付款方式"]);
            if (ss == "提付日期")
            {
                // Collection dates apply only to rows whose payment method is 提付.
                if (!(sk == "提付"))
                {
                    MessageBox.Show("只有提付才能设置提付日期,如果是现付未结,请到 业务菜单 运费结算 处理 ！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // The flag holds '0' or '1' from the query or 0/1 set here; any other value
                // matches neither branch.
                int k = int.Parse(dg1.CurrentRow.Cells["提付选择"].Value.ToString());
                if (k == 0)
                {
                    dg1.CurrentRow.Cells["提付选择"].Value = 1;
                    dg1.CurrentRow.Cells["提付日期"].Value = drq.Value.ToShortDateString();
                    // Deselecting lets the row's painted background show instead of the selection
                    // colour.
                    dg1.CurrentRow.Selected = false;
                    return;
                }
                if (k == 1)
                {
                    dg1.CurrentRow.Cells["提付选择"].Value = 0;
                    dg1.CurrentRow.Cells["提付日期"].Value = "";
                    dg1.CurrentRow.Selected = false;
                    return;
                }
            }
            else
            {
                int k = int.Parse(dg1.CurrentRow.Cells["选择"].Value.ToString());
                if (k == 0)
                {
                    dg1.CurrentRow.Cells["选择"].Value = 1;
                    dg1.CurrentRow.Cells["提货日期"].Value = drq.Value.ToShortDateString();
                    // Marking pickup on a 提付 row also marks collection on the same date.
                    if (lf.dgcell_c(dg1.CurrentRow.Cells["付款方式"])=="提付")
                    {
                        dg1.CurrentRow.Cells["提付选择"].Value = ("1");
                        dg1.CurrentRow.Cells["提付日期"].Value = drq.Value.ToShortDateString();
                    }
                    dg1.CurrentRow.Selected = false;
                    return;
                }
                if (k == 1)
                {
                    // Clearing pickup clears collection too, since tsave_Click rejects a
                    // collection date without a pickup date.
                    dg1.CurrentRow.Cells["选择"].Value = 0;
                    dg1.CurrentRow.Cells["提货日期"].Value = "";
                    dg1.CurrentRow.Cells["提付选择"].Value = 0;
                    dg1.CurrentRow.Cells["提付日期"].Value = "";
                    dg1.CurrentRow.Selected = false;
                }
            }
        }

        /// <summary>
        /// Recolours on every paint from the current flags: yellow rows are marked picked up and a
        /// lime 提付日期 cell is marked collected, whether saved or not.
        /// </summary>
        private void dg1_Paint(object sender, PaintEventArgs e)
        {
            for (int i = 0; i < dg1.Rows.Count; i++)
            {
                string ss = lf.dgcell_c(dg1["选择", i]);
                string sf = lf.dgcell_c(dg1["提付选择", i]);
                if (ss.Trim() == "1")
                {
                    dg1.Rows[i].DefaultCellStyle.BackColor = Color.Yellow;
                }
                if (ss.Trim() == "0")
                {
                    dg1.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }

                if (sf.Trim() == "1")
                {
                    dg1.Rows[i].Cells["提付日期"].Style.BackColor = Color.Lime;
                }
                if (sf.Trim() == "0")
                {
                    dg1.Rows[i].Cells["提付日期"].Style.BackColor = Color.White;
                }
            }
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null)
            {
                return;
            }
            int i = int.Parse(this.dg1.CurrentRow.Cells["编号"].Value.ToString());
            input_yddj f = new input_yddj(i);
            f.ShowDialog();
        }

        /// <summary>
        /// Saves all changes at once; any validation failure rolls back every update already made
        /// and leaves the form open.
        /// </summary>
        private void tsave_Click(object sender, EventArgs e)
        {

            // The db_class is used only for its command, which is rebound to each UPDATE below.
            db_class mdb = new db_class("select * from ckb");
            // The transaction runs on the shared connection lf.conis and must be attached to the
            // command before any statement runs.
            System.Data.SqlClient.SqlTransaction mt = lf.conis.BeginTransaction(System.Data.IsolationLevel.Serializable);
            mdb.cmd.Transaction = mt;
            try
            {
            // Clearing the filter brings every row of the view into the grid so none is skipped.
            dv.RowFilter = "";
            for (int k = 0; k < dg1.Rows.Count; k++)
            {
                string d0 = lf.dgcell_c(dg1["原提货日期", k]);
                string th = lf.dgcell_c(dg1["提货日期", k]);
                string tf = lf.dgcell_c(dg1["提付日期", k]);
                // A collection date requires a pickup date.
                if (th == "" && tf != "")
                {
                    mt.Rollback();
                    MessageBox.Show("存在提付日期,提货日期不能为空！"+ lf.dgcell_c(dg1["运单号", k]), lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                string d1 = lf.dgcell_c(dg1["日期", k]);
                // Empty dates become 1900-01-01 so they can be compared; if original and current
                // are both empty, Days is 0 and no UPDATE runs.
                if (d0 == "")
                {
                    d0 = "1900-01-01";
                }
                if (th == "")
                {
                    th = "1900-01-01";
                }
                DateTime dt0 = DateTime.Parse(d0);
                DateTime dt = DateTime.Parse(th);
                DateTime dt1 = DateTime.Parse(d1);
                // Only rows whose pickup date differs by at least a day from the stored one are
                // written.
                if ((dt - dt0).Days != 0)
                {
                    // A real pickup date (year above 2000) may not be earlier than the waybill
                    // date 日期; a cleared date skips this check.
                    if (dt.Year > 2000 && (dt - dt1).Days < 0)
                    {
                        mt.Rollback();
                        MessageBox.Show("提货日期不能小于运单日期！"+ lf.dgcell_c(dg1["运单号", k]), lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    DateTime s = dt.Date;
                    if (lf.dgcell_c(dg1["提货日期", k]) == "")
                    {
                        s = new DateTime(1900, 1, 1);
                    }
                    mdb.cmd.CommandText = "update tyd set thrq=@rq where bh=@bh";
                    mdb.cmd.Parameters.Clear();
                    mdb.cmd.Parameters.AddWithValue("@rq", s);
                    mdb.cmd.Parameters.AddWithValue("@bh", lf.dgcell_c(dg1.Rows[k].Cells["编号"]));
                    // Each UPDATE must touch exactly one tyd row by 编号, otherwise everything is
                    // rolled back.
                    if (mdb.GetRunRowNum() != 1)
                    {
                        mt.Rollback();
                        MessageBox.Show("写提货数据错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
            }
            // Second pass does the same for the collection date thjzrq, checked against the pickup
            // date instead of the waybill date.
            for (int k = 0; k < dg1.Rows.Count; k++)
            {
                string d0 = lf.dgcell_c(dg1["原提付日期", k]);
                string tf = lf.dgcell_c(dg1["提付日期", k]);
                string th = lf.dgcell_c(dg1["提货日期", k]);
                string sd = lf.dgcell_c(dg1["提付日期", k]);
                if (th == "" && sd != "")
                {
                    mt.Rollback();
                    MessageBox.Show("未提货运单不能进行提付处理！" + lf.dgcell_c(dg1["运单号", k]), lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (d0 == "")
                {
                    d0 = "1900-01-01";
                }
                if (tf == "")
                {
                    tf = "1900-01-01";
                }
                if (th == "")
                {
                    th = "1900-01-01";
                }
                DateTime dt0 = DateTime.Parse(d0);
                DateTime dt = DateTime.Parse(tf);
                DateTime dt1 = DateTime.Parse(th);
                if ((dt - dt0).Days != 0)
                {
                    // For example, a collection date one day before the pickup date gives Days -1
                    // and is rejected.
                    if (dt.Year > 2000 && (dt - dt1).Days < 0)
                    {
                        mt.Rollback();
                        MessageBox.Show("提付日期不能小于提货日期！" + lf.dgcell_c(dg1["运单号", k]), lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    DateTime s = dt.Date;
                    if (lf.dgcell_c(dg1["提付日期", k]) == "")
                    {
                        s = new DateTime(1900, 1, 1);
                    }
                    mdb.cmd.CommandText = "update tyd set thjzrq=@rq where bh=@bh";
                    mdb.cmd.Parameters.Clear();
                    mdb.cmd.Parameters.AddWithValue("@rq", s);
                    mdb.cmd.Parameters.AddWithValue("@bh", lf.dgcell_c(dg1.Rows[k].Cells["编号"]));
                    if (mdb.GetRunRowNum() != 1)
                    {
                        mt.Rollback();
                        MessageBox.Show("写提付数据错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
            }

            }
            catch
            {
                // Date-parse or database exceptions undo the transaction and propagate.
                mt.Rollback();
                throw;
            }
            mt.Commit();
            // lf.edit = 1 tells the code that opened this form that data changed, the same signal
            // this form reads after its own dialogs.
            lf.edit = 1;
            MessageBox.Show("保存成功,窗口将关闭！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            Close();
        }

        private void input_th_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Marks pickup on every selected row with drq's date; unlike double-click it leaves the
        /// collection columns unchanged.
        /// </summary>
        private void 装车发货ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dg1.SelectedRows.Count; i++)
            {
                dg1.SelectedRows[i].Cells[0].Value = "1";
                dg1.SelectedRows[i].Cells["提货日期"].Value = drq.Value.ToShortDateString();
            }
            foreach (DataGridViewRow r in dg1.Rows)
            {
                r.Selected = false;
            }
        }

        /// <summary>
        /// Clears pickup and collection on every selected row.
        /// </summary>
        private void 取消发货ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dg1.SelectedRows.Count; i++)
            {
                dg1.SelectedRows[i].Cells[0].Value = ("0");
                dg1.SelectedRows[i].Cells["提货日期"].Value = "";
                dg1.SelectedRows[i].Cells["提付选择"].Value = "0";
                dg1.SelectedRows[i].Cells["提付日期"].Value = "";
            }
            foreach (DataGridViewRow r in dg1.Rows)
            {
                r.Selected = false;
            }
        }

        private void 全选AToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow r in dg1.Rows)
            {
                r.Selected = true;
            }
        }

        /// <summary>
        /// Opens the waybill editor for the current row; 编号 must hold an int because of the
        /// unboxing cast.
        /// </summary>
        private void 编辑ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lf.edit = 0;
            if (dg1.CurrentCell == null)
            {
                return;
            }
            int id = (int)dg1.CurrentRow.Cells["编号"].Value;
            input_yddj f = new input_yddj(id);
            if (f.ok)
            {
                f.ShowDialog();
            }
            else
            {
                f.Close();
            }
            // The editor sets lf.edit to 1 after a change; the reload rebuilds the view and
            // discards marks not yet saved here.
            if (lf.edit == 1)
            {
                dgcx();
            }
        }

        /// <summary>
        /// Edits the column setup of 查询_提货 and reloads if it changed, also losing unsaved marks.
        /// </summary>
        private void 设置显示内容ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lf.edit = 0;
            setwz su = new setwz("查询_提货");
            su.ShowDialog();
            if (lf.edit == 1)
            {
                dgcx();
            }
        }

        /// <summary>
        /// Closes without saving; marks made in the grid are discarded.
        /// </summary>
        private void but2_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Marks collection with drq's date only on selected rows paid by 提付; other rows are
        /// skipped.
        /// </summary>
        private void 提付ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dg1.SelectedRows.Count; i++)
            {
                if (lf.dgcell_c(dg1.SelectedRows[i].Cells["付款方式"]) != "提付")
                {
                    continue;
                }
                dg1.SelectedRows[i].Cells["提付选择"].Value = "1";
                dg1.SelectedRows[i].Cells["提付日期"].Value = drq.Value.ToShortDateString();
            }
            foreach (DataGridViewRow r in dg1.Rows)
            {
                r.Selected = false;
            }
        }

        /// <summary>
        /// Clears collection on all selected rows regardless of payment method.
        /// </summary>
        private void 取消提付ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dg1.SelectedRows.Count; i++)
            {
                dg1.SelectedRows[i].Cells["提付选择"].Value = "0";
                dg1.SelectedRows[i].Cells["提付日期"].Value = "";
            }
            foreach (DataGridViewRow r in dg1.Rows)
            {
                r.Selected = false;
            }
        }


    }
}
