/*
 * A Windows Forms report of transfer details ("中转明细报表") for a date range, filtered by carrier,
 * origin station and destination station. The constructor checks the user's permission, sets the
 * date range, starts the three picker controls and runs the first query. `dgcx` is the one path
 * that loads data: it builds a WHERE fragment from the pickers, fills a DataView, inserts a
 * subtotal row between groups of rows with the same transfer station, and binds the result to the
 * grid. The edit and column-settings menu items reset `lf.edit` to 0, open a dialog, and rerun
 * `dgcx` only if the dialog sets it to 1.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.ComponentModel;
using System.Management;

namespace caltalia
{
    public class bb_zz_mx : myform
    {
        public bb_zz_mx()
        {
            string qxm = "应收应付报表";
            // Access is granted by the specific right or by "所有". Without it the constructor
            // returns before `InitializeComponent`, leaving `ok` false, so the caller must check
            // `ok` before showing the form.
            if (!(lf.czqx.Contains(qxm) || lf.czqx.Contains("所有")))
            {
                MessageBox.Show("没有 [" + qxm + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ok = false;
                return;
            }
            InitializeComponent();
            // `AddDays(1 - Day)` moves to day 1 of the current month, and `AddMonths(-1)` moves
            // that back one month. For example, day 15 of any month gives day 1 of the month
            // before.
            this.d1.Value = DateTime.Now.AddDays(1 - DateTime.Now.Day).AddMonths(-1);
            this.d2.Value = DateTime.Now;
            this.fastgys.start("筛选_同行表", 0, 250);
            this.fastfhz.start("筛选_站点表", 0, 200);
            this.fastdhz.start("筛选_站点表", 0, 200);
            // While `bh` is -1, `dgcx` adds " and zzz=-1" to this first query. Setting it back to
            // 0 afterwards means later queries skip the carrier filter.
            fastgys.bh = -1;
            dgcx();
            fastgys.bh = 0;
        }

        
        private DataView dv;
        private void cx_Load(object sender, EventArgs e)
        {
            dg1_CellEnter(null, null);
        }

        #region 右键菜单

        private void 设置显示内容ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lf.edit = 0;
            setwz s=new setwz("查询_中转明细");
            s.ShowDialog();
            if (lf.edit == 1)
            {
                dgcx();
            }
        }

        #endregion 右键菜单

        private void dg1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        private void dg1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void 编辑ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lf.edit = 0;
            if (dg1.CurrentCell == null)
            {
                return;
            }
            if (lf.dgcell_c(dg1.CurrentRow.Cells["编号"]) == "")
            {
                return;
            }

            int b = (int)(dg1.CurrentRow.Cells["编号"].Value);
            input_yddj y = new input_yddj(b);
            if (y.ok)
            {
                y.ShowDialog();
            }
            else
            {
                y.Close();
            }
            if (lf.edit == 1)
            {
                dgcx();
            }
        }

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null)
            {
                return;
            }
            excelout eo = new excelout(dg1);
        }

        private void 复制选定行ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null)
            {
                return;
            }
            Clipboard.SetDataObject(dg1.GetClipboardContent().GetText());
        }



        #region 刷新数据

        /// <summary>
        /// Returns false and leaves the grid unchanged if the dates are reversed, if both stations
        /// are set to the same nonzero value, or if the query fails.
        /// </summary>
        private bool dgcx()
        {
            if (this.d2.Value.CompareTo(this.d1.Value) < 0)
            {
                MessageBox.Show("开始日期 不应该大于 结束日期!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // A `bh` of 0 means no station was picked, so two empty pickers pass this check.
            if (this.fastfhz.bh == this.fastdhz.bh && this.fastfhz.bh != 0)
            {
                MessageBox.Show("发货站 与 到货站 不应该相同!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            string sql1 = "";
            if (fastgys.bh != 0)
            {
                sql1 = " and zzz=" + fastgys.bh.ToString();
            }
            string ssql2 = "";
            if (fastfhz.bh != 0)
            {
                ssql2 = " and fhz=" + fastfhz.bh.ToString();
            }
            string ssql3 = "";
            if (fastdhz.bh != 0)
            {
                ssql3 = " and dhz=" + fastdhz.bh.ToString();
            }
            string smysql = lf.getsql("查询_中转明细");
            // The "日期限制" placeholder in the configured SQL is filled only when the form's `bh` is
            // 0. Dates are written with `ToShortDateString`, so their text follows the current
            // culture.
            if (this.bh == 0)
                smysql = smysql.Replace("日期限制", " zzz<>0 and  rq>='" + this.d1.Value.ToShortDateString() + "' and rq<= '" + this.d2.Value.ToShortDateString() + "'" + sql1 + ssql2 + ssql3);

            db_class db = new db_class(smysql);
            if (!db.ok)
            {
                ok = false;
                return false;
            }
            this.dv = db.GetDataView();
            // A null view opens the column-settings dialog for the same query key.
            if (this.dv == null)
            {
                ok = false;
                setwz zxgs = new setwz("查询_中转明细");
                zxgs.ShowDialog();
                return false;
            }
            // `scc1` gets the view before the subtotal rows are added.
            this.scc1.start(dv, "运单号");
            var dt = this.dv.Table;
            int gs = 0;
            Decimal zje = 0.0M;
            if (dt.Rows.Count > 0)
            {
                string val1 = dt.Rows[0]["中转站"].ToString(), val2;
                // Walks the rows while inserting into the same table, so `Rows.Count` grows during
                // the loop. Stations A, A, B: i=0 and i=1 count 2 rows and add up their amounts.
                // At i=2, B differs, so a row "小计 / 2 单" is inserted at index 2 and B shifts to
                // index 3. At i=3, B is counted as 1, and because `gs` stays at 1, no trailing
                // subtotal is added.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    val2 = dt.Rows[i]["中转站"].ToString();
                    if (val1 != val2)
                    {
                        // `Rows.Add` appends the row at the end. Removing it lets `InsertAt` place
                        // it just before row i. A group of one row still gets this blank separator
                        // row.
                        DataRow dr = dv.Table.Rows.Add("");
                        dt.Rows.Remove(dr);
                        if (gs > 1)
                        {
                            dr["中转欠款"] = zje;
                            dr["日期"] = "小计";
                            dr["运单号"] = gs.ToString() + " 单";
                        }
                        dt.Rows.InsertAt(dr, i);
                        val1 = val2;
                        gs = 0;
                        zje = 0.0M;
                    }
                    else
                    {
                        gs++;
                        zje += lf.dtcell_n(dt.Rows[i]["中转欠款"]);
                    }
                }
                if (gs > 1)
                {
                    DataRow dr = dv.Table.Rows.Add("");
                    dr["中转欠款"] = zje;
                    dr["日期"] = "小计";
                    dr["运单号"] = gs.ToString() + " 单";
                }
            }
            // Clearing also drops the designer's hidden 编号 column, so the handlers that read
            // `Cells["编号"]` depend on the query returning that column.
            this.dg1.Columns.Clear();
            this.dg1.DataSource = this.dv;
            this.dg1.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
            return true;
        }

        #endregion

        private void bcx_Click(object sender, EventArgs e)
        {
            dgcx();
        }

        private void 查看对应总单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null)
                return;
            if (lf.dgcell_c(dg1.CurrentRow.Cells["编号"]) == "")
                return;
            string bh = dg1.CurrentRow.Cells["编号"].Value.ToString();
            // `ddbh` is 0 when the waybill has no dispatch record. `int.Parse` needs the query to
            // return a numeric string.
            db_class db = new db_class("select ddbh from tyd where bh=" + bh.ToString());
            string ddbh = db.GetOneString("0");
            if (int.Parse(ddbh) == 0)
            {
                MessageBox.Show("此运单还没有进行调度发货!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The dispatch window opens modeless with `Show`, so this form stays usable while it
            // is open.
            cx_ddb cx = new cx_ddb(ddbh);
            cx.AutoSetSize(main);
            if (cx.ok)
            {
                cx.Show();
            }
            else
            {
                cx.Close();
                return;
            }
        }

        private void dg1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
        }

        private void dg1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click goes through the same path as the "编辑" menu item.
            编辑ToolStripMenuItem_Click(null, null);
        }

        private void but1_Click(object sender, EventArgs e)
        {
            ExcelPrint p = new ExcelPrint();
            p.Excelname = "中转明细报表";
            p.dgis = dg1;
            p.start();
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. The three pickers start disabled with `bh` 0, and the only designer
        /// column is the hidden, read-only 编号 column.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle altStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(bb_zz_mx));
            this.dg1 = new dg();
            this.编号 = new DataGridViewTextBoxColumn();
            this.m = new ContextMenuStrip(this.components);
            this.编辑ToolStripMenuItem = new ToolStripMenuItem();
            this.查看对应总单ToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.导出ExcelToolStripMenuItem = new ToolStripMenuItem();
            this.复制选定行ToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.设置显示内容ToolStripMenuItem = new ToolStripMenuItem();
            this.fastgys = new fast();
            this.lab5 = new lab();
            this.d1 = new dtxt();
            this.lab1 = new lab();
            this.d2 = new dtxt();
            this.lab3 = new lab();
            this.bcx = new but();
            this.fastdhz = new fast();
            this.fastfhz = new fast();
            this.lab29 = new lab();
            this.lab2 = new lab();
            this.scc1 = new scc();
            this.but1 = new but();
            ((ISupportInitialize)(this.dg1)).BeginInit();
            this.m.SuspendLayout();
            this.SuspendLayout();
            // 
            // dg1
            // 
            altStyle.BackColor = Color.FromArgb(237, 242, 250);
            this.dg1.AlternatingRowsDefaultCellStyle = altStyle;
            this.dg1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dg1.CellBorderStyle = DataGridViewCellBorderStyle.RaisedVertical;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = Color.FromArgb(208, 192, 160);
            headerStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.dg1.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dg1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg1.Columns.AddRange(new DataGridViewColumn[] {
            this.编号});
            this.dg1.ContextMenuStrip = this.m;
            this.dg1.Location = new Point(1, 85);
            this.dg1.Name = "dg1";
            this.dg1.RowTemplate.Height = 20;
            this.dg1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dg1.Size = new Size(790, 296);
            this.dg1.TabIndex = 7;
            this.dg1.TabStop = false;
            this.dg1.测试属性 = false;
            this.dg1.CellDoubleClick += new DataGridViewCellEventHandler(this.dg1_CellDoubleClick);
            this.dg1.CellEnter += new DataGridViewCellEventHandler(this.dg1_CellEnter);
            this.dg1.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.dg1_DataBindingComplete);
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
            this.m.Items.AddRange(new ToolStripItem[] {
            this.编辑ToolStripMenuItem,
            this.查看对应总单ToolStripMenuItem,
            this.toolStripSeparator2,
            this.导出ExcelToolStripMenuItem,
            this.复制选定行ToolStripMenuItem,
            this.toolStripSeparator1,
            this.设置显示内容ToolStripMenuItem});
            this.m.Name = "mcgrk";
            this.m.Size = new Size(173, 126);
            // 
            // 编辑ToolStripMenuItem
            // 
            this.编辑ToolStripMenuItem.Image = ((Image)(resources.GetObject("编辑ToolStripMenuItem.Image")));
            this.编辑ToolStripMenuItem.Name = "编辑ToolStripMenuItem";
            this.编辑ToolStripMenuItem.Size = new Size(172, 22);
            this.编辑ToolStripMenuItem.Text = "编辑";
            this.编辑ToolStripMenuItem.Click += new EventHandler(this.编辑ToolStripMenuItem_Click);
            // 
            // 查看对应总单ToolStripMenuItem
            // 
            this.查看对应总单ToolStripMenuItem.Name = "查看对应总单ToolStripMenuItem";
            this.查看对应总单ToolStripMenuItem.Size = new Size(172, 22);
            this.查看对应总单ToolStripMenuItem.Text = "查看调度发货单";
            this.查看对应总单ToolStripMenuItem.Click += new EventHandler(this.查看对应总单ToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(169, 6);
            // 
            // 导出ExcelToolStripMenuItem
            // 
            this.导出ExcelToolStripMenuItem.Image = ((Image)(resources.GetObject("导出ExcelToolStripMenuItem.Image")));
            this.导出ExcelToolStripMenuItem.Name = "导出ExcelToolStripMenuItem";
            this.导出ExcelToolStripMenuItem.Size = new Size(172, 22);
            this.导出ExcelToolStripMenuItem.Text = "导出Excel";
            this.导出ExcelToolStripMenuItem.Click += new EventHandler(this.导出ExcelToolStripMenuItem_Click);
            // 
            // 复制选定行ToolStripMenuItem
            // 
            this.复制选定行ToolStripMenuItem.Name = "复制选定行ToolStripMenuItem";
            this.复制选定行ToolStripMenuItem.Size = new Size(172, 22);
            this.复制选定行ToolStripMenuItem.Text = "复制(&C)    Ctrl+C";
            this.复制选定行ToolStripMenuItem.Click += new EventHandler(this.复制选定行ToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(169, 6);
            // 
            // 设置显示内容ToolStripMenuItem
            // 
            this.设置显示内容ToolStripMenuItem.Name = "设置显示内容ToolStripMenuItem";
            this.设置显示内容ToolStripMenuItem.Size = new Size(172, 22);
            this.设置显示内容ToolStripMenuItem.Text = "设置显示内容";
            this.设置显示内容ToolStripMenuItem.Click += new EventHandler(this.设置显示内容ToolStripMenuItem_Click);
            // 
            // fastgys
            // 
            this.fastgys.bh = 0;
            this.fastgys.Enabled = false;
            this.fastgys.Location = new Point(467, 46);
            this.fastgys.Name = "fastgys";
            this.fastgys.row = 0;
            this.fastgys.Size = new Size(155, 24);
            this.fastgys.TabIndex = 4;
            // 
            // lab5
            // 
            this.lab5.AutoSize = true;
            this.lab5.Font = new Font("宋体", 11F);
            this.lab5.Location = new Point(424, 49);
            this.lab5.Name = "lab5";
            this.lab5.Size = new Size(37, 15);
            this.lab5.TabIndex = 2;
            this.lab5.Text = "同行";
            // 
            // d1
            // 
            this.d1.Font = new Font("宋体", 10F);
            this.d1.Location = new Point(83, 11);
            this.d1.MaxDate = new DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.d1.MinDate = new DateTime(2009, 1, 1, 0, 0, 0, 0);
            this.d1.Name = "d1";
            this.d1.Size = new Size(119, 23);
            this.d1.TabIndex = 0;
            this.d1.TabStop = false;
            this.d1.Value = new DateTime(2009, 1, 1, 0, 0, 0, 0);
            // 
            // lab1
            // 
            this.lab1.AutoSize = true;
            this.lab1.Font = new Font("宋体", 11F);
            this.lab1.Location = new Point(6, 16);
            this.lab1.Name = "lab1";
            this.lab1.Size = new Size(67, 15);
            this.lab1.TabIndex = 0;
            this.lab1.Text = "开始日期";
            // 
            // d2
            // 
            this.d2.Font = new Font("宋体", 10F);
            this.d2.Location = new Point(287, 11);
            this.d2.MaxDate = new DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.d2.MinDate = new DateTime(2009, 1, 1, 0, 0, 0, 0);
            this.d2.Name = "d2";
            this.d2.Size = new Size(120, 23);
            this.d2.TabIndex = 1;
            this.d2.TabStop = false;
            this.d2.Value = new DateTime(2009, 1, 1, 0, 0, 0, 0);
            // 
            // lab3
            // 
            this.lab3.AutoSize = true;
            this.lab3.Font = new Font("宋体", 11F);
            this.lab3.Location = new Point(213, 16);
            this.lab3.Name = "lab3";
            this.lab3.Size = new Size(67, 15);
            this.lab3.TabIndex = 24;
            this.lab3.Text = "结束日期";
            // 
            // bcx
            // 
            this.bcx.Font = new Font("宋体", 10F);
            this.bcx.Image = ((Image)(resources.GetObject("bcx.Image")));
            this.bcx.ImageAlign = ContentAlignment.MiddleLeft;
            this.bcx.ImeMode = ImeMode.NoControl;
            this.bcx.Location = new Point(639, 44);
            this.bcx.Margin = new Padding(2);
            this.bcx.Name = "bcx";
            this.bcx.Size = new Size(67, 28);
            this.bcx.TabIndex = 5;
            this.bcx.Text = "查询";
            this.bcx.TextAlign = ContentAlignment.MiddleRight;
            this.bcx.UseVisualStyleBackColor = true;
            this.bcx.Click += new EventHandler(this.bcx_Click);
            // 
            // fastdhz
            // 
            this.fastdhz.bh = 0;
            this.fastdhz.Enabled = false;
            this.fastdhz.Location = new Point(287, 46);
            this.fastdhz.Name = "fastdhz";
            this.fastdhz.row = 0;
            this.fastdhz.Size = new Size(120, 24);
            this.fastdhz.TabIndex = 3;
            // 
            // fastfhz
            // 
            this.fastfhz.bh = 0;
            this.fastfhz.Enabled = false;
            this.fastfhz.Location = new Point(83, 46);
            this.fastfhz.Name = "fastfhz";
            this.fastfhz.row = 0;
            this.fastfhz.Size = new Size(119, 24);
            this.fastfhz.TabIndex = 2;
            this.fastfhz.TabStop = false;
            // 
            // lab29
            // 
            this.lab29.AutoSize = true;
            this.lab29.Font = new Font("宋体", 11F);
            this.lab29.Location = new Point(219, 53);
            this.lab29.Name = "lab29";
            this.lab29.Size = new Size(52, 15);
            this.lab29.TabIndex = 48;
            this.lab29.Text = "到货站";
            // 
            // lab2
            // 
            this.lab2.AutoSize = true;
            this.lab2.Font = new Font("宋体", 11F);
            this.lab2.Location = new Point(12, 52);
            this.lab2.Name = "lab2";
            this.lab2.Size = new Size(52, 15);
            this.lab2.TabIndex = 46;
            this.lab2.Text = "发货站";
            // 
            // scc1
            // 
            this.scc1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.scc1.Font = new Font("宋体", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.scc1.Location = new Point(3, 388);
            this.scc1.Name = "scc1";
            this.scc1.Size = new Size(596, 22);
            this.scc1.TabIndex = 8;
            this.scc1.TabStop = false;
            // 
            // but1
            // 
            this.but1.Font = new Font("宋体", 10F);
            this.but1.Image = ((Image)(resources.GetObject("but1.Image")));
            this.but1.ImageAlign = ContentAlignment.MiddleLeft;
            this.but1.ImeMode = ImeMode.NoControl;
            this.but1.Location = new Point(712, 44);
            this.but1.Margin = new Padding(2);
            this.but1.Name = "but1";
            this.but1.Size = new Size(67, 28);
            this.but1.TabIndex = 6;
            this.but1.Text = "打印";
            this.but1.TextAlign = ContentAlignment.MiddleRight;
            this.but1.UseVisualStyleBackColor = true;
            this.but1.Click += new EventHandler(this.but1_Click);
            // 
            // bb_zz_mx
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.ClientSize = new Size(792, 416);
            this.Controls.Add(this.fastdhz);
            this.Controls.Add(this.fastfhz);
            this.Controls.Add(this.scc1);
            this.Controls.Add(this.but1);
            this.Controls.Add(this.fastgys);
            this.Controls.Add(this.d2);
            this.Controls.Add(this.lab2);
            this.Controls.Add(this.lab3);
            this.Controls.Add(this.d1);
            this.Controls.Add(this.lab29);
            this.Controls.Add(this.lab1);
            this.Controls.Add(this.dg1);
            this.Controls.Add(this.lab5);
            this.Controls.Add(this.bcx);
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.MinimumSize = new Size(800, 450);
            this.Name = "bb_zz_mx";
            this.Text = "中转明细报表";
            this.Load += new EventHandler(this.cx_Load);
            ((ISupportInitialize)(this.dg1)).EndInit();
            this.m.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ContextMenuStrip m;
        private ToolStripMenuItem 编辑ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private ToolStripMenuItem 复制选定行ToolStripMenuItem;
        private dg dg1;
        private DataGridViewTextBoxColumn 编号;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem 设置显示内容ToolStripMenuItem;
        /// <summary>
        /// The `bh` of each picker is the numeric key placed into the SQL filter, and 0 means no
        /// filter.
        /// </summary>
        private fast fastgys;
        private lab lab5;
        private dtxt d1;
        private lab lab1;
        private dtxt d2;
        private lab lab3;
        private but bcx;
        private fast fastdhz;
        private fast fastfhz;
        private lab lab29;
        private lab lab2;
        private scc scc1;
        private ToolStripMenuItem 查看对应总单ToolStripMenuItem;
        private but but1;
    }
}
