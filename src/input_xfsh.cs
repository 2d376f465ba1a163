using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace caltalia
{
    /// <summary>
    /// Waybill review screen. Rows come from the query configured as 查询_托运单审核. That query must
    /// return the columns 编号, 日期, 审核日期 and 审核人, because they are read by name below.
    /// </summary>
    public class input_xfsh : myform
    {
        String tj = "";
        DataView dv = null;

        public input_xfsh()
        {
            string cz = "托运单审核";
            if (lf.czqx.Contains(cz) == false && lf.czqx.Contains("所有") == false)
            {
                MessageBox.Show("没有 [" + cz + "] 的权限,无法进行操作!", lf.ts,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                // ok = false tells the opener not to show the form. Returning before
                // InitializeComponent leaves the controls uncreated.
                ok = false;
                return;
            }
            InitializeComponent();

            d2.Value = DateTime.Now;
            // Start date is today minus the configured number of days, for example day 10 with "7"
            // gives day 3. The setting must parse as an integer.
            d1.Value = d2.Value.AddDays(-int.Parse(lf.set.运单查询天数));
            dgcx();
        }

        private void cx_Load(object sender, EventArgs e)
        {
            bsh.Text += " " + lf.set.运单审核_确认;
            bshno.Text += " " + lf.set.运单审核_取消;
            if (lf.set.查询_默认光标位置 == "单号")
            {
                // Marks the number box as the last-used box without focusing it.
                tdh_Enter(null, null);
            }
        }

        private void 设置显示内容ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reset to 0 so that a 1 afterwards means the dialog saved changes. Only then is the
            // grid reloaded.
            lf.edit = 0;
            setwz f = new setwz("查询_托运单审核");
            f.ShowDialog();
            if (lf.edit == 1) { dgcx(); }
        }

        private void 编辑ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lf.edit = 0;
            if (dg1.CurrentCell == null) { return; }

            int bh = (int)dg1.CurrentRow.Cells["编号"].Value;
            string btname = dg1.CurrentCell.OwningColumn.HeaderText;
            // Double-clicking in a review column reviews the waybill instead of opening it for
            // editing.
            if (btname == "审核日期" || btname == "审核人")
            {
                签回ToolStripMenuItem_Click(null, null);
                return;
            }

            input_yddj f = new input_yddj(bh);
            if (f.ok) { f.ShowDialog(); }
            else { f.Close(); }
            if (lf.edit == 1) { dgcx(); }
        }

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null) { return; }
            new excelout((DataGridView)dg1);
        }

        private void 复制选定行ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null || dg1.GetClipboardContent() == null) { return; }
            Clipboard.SetDataObject(dg1.GetClipboardContent().GetText());
        }

        /// <summary>
        /// Reloads the grid from the configured query, using the date range and the current filter
        /// in tj. Returns false and sets ok to false if the query or its view fails.
        /// </summary>
        bool dgcx()
        {
            string sql = lf.getsql("查询_托运单审核");
            if (lf.set.运单审核筛选条件 != "") { tj += " and " + lf.set.运单审核筛选条件; }

            // The query template holds the placeholder 日期限制, which becomes the date range plus tj,
            // and 排序方式, which becomes the configured sort order.
            sql = sql.Replace("日期限制","rq>='"+d1.Value.ToShortDateString()+"' and rq<= '"+ d2.Value.ToShortDateString() + "' "+ tj);
            sql = sql.Replace("排序方式", lf.set.运单审核排序);

            db_class cs = new db_class(sql);
            if(cs.ok==false) { ok = false; return false; }

            dv = cs.GetDataView();
            if(dv==null) { ok = false; return false; }
             dg1.Columns.Clear();
            dg1.DataSource = dv;
            if (dv.Count > 0)
            {
                // Makes a cell in the last row current, which moves the grid to the newest row of
                // the result.
                dg1.CurrentCell= dg1[1,dv.Count-1];
            }
            else if(tj.Contains("max")==false) { MessageBox.Show("未查询到任何单据!",lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);  }

            dg1.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
            dg1.Columns["审核日期"].Width = 90;

            // Selects the number box's text so the next number typed replaces it.
            tdh.SelectAll();
            return true;
        }
        private void bcxydh_Click(object sender, EventArgs e)
        {
            if (tydh.Text == "")
            {
                MessageBox.Show("运单号不能为空!", lf.ts,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                tydh.Focus();
                return;
            }
            // Doubles single quotes so the text stays inside the SQL literal. The % on both sides
            // matches any waybill number containing the text.
            tj = " and ydh like '%" + tydh.Text.Trim().Replace("'", "''") + "%' ";
            dgcx();
            tydh.Focus();
        }

        private void bcxdh_Click(object sender, EventArgs e)
        {
            if (tdh.Text == "")
            {
                MessageBox.Show("单号不能为空!", lf.ts,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                tdh.Focus();
                return;
            }
            // Exact match on the number, unlike the partial search in bdh_Click.
            tj = " and dh ='" + tdh.Text.Trim().Replace("'", "''") + "'  ";
            dgcx();
            tdh.Focus();
        }

        private void tydh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                bcxydh_Click(null, null);
            }
        }

        private void tdh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                bcxdh_Click(null, null);
            }
        }

        /// <summary>
        /// TabStop records which search box was used last. The review handlers read it to decide
        /// where focus goes afterwards.
        /// </summary>
        private void tdh_Enter(object sender, EventArgs e)
        {
            tdh.TabStop = true;
            tydh.TabStop = false;
        }

        private void tydh_Enter(object sender, EventArgs e)
        {
            tdh.TabStop = false;
            tydh.TabStop = true;
        }

        private void bdh_Click(object sender, EventArgs e)
        {
            if (tdh.Text == "")
            {
                MessageBox.Show("单号不能为空!", lf.ts,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                tdh.Focus();
                return;
            }
            // str(dh,10) turns the number into text so LIKE can match part of it.
            tj = " and str(dh,10) like '%" + tdh.Text.Trim().Replace("'", "''") + "%'  ";
            dgcx();
            tdh.Focus();
        }

        private void bcxall_Click(object sender, EventArgs e)
        {
            // No filter, so only the date range applies.
            tj = "  ";
            dgcx();
            tydh.Focus();
        }

        private void dg1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            编辑ToolStripMenuItem_Click(null, null);
        }

        private void 查看调度发货单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null) { return; }

            string bh = dg1.CurrentRow.Cells["编号"].Value.ToString();
            //检查 运单是否进行过调度发货
            db_class cs = new db_class("select ddbh from tyd where bh=" + bh.ToString());
            string ddbh = cs.GetOneString("0");
            // A ddbh of 0 means the waybill has not been dispatched yet.
            if (int.Parse(ddbh) == 0) 
            {
                MessageBox.Show("此运单还没有进行调度发货!", lf.ts,
                                MessageBoxButtons.OK, MessageBoxIcon.Information); 
                return;
            }

            cx_ddb f = new cx_ddb(ddbh);
            f.AutoSetSize(main);
            if (f.ok) { f.Show(); }
            else { f.Close(); }
        }

        private void input_xfsh_KeyDown(object sender, KeyEventArgs e)
        {
            // Hotkeys are compared by Keys name against the settings. KeyPreview lets the form see
            // keys before the focused control. Both checks run, so one key set for both actions
            // triggers both.
            if (e.KeyCode.ToString() == lf.set.运单审核_确认)
            {
                签回ToolStripMenuItem_Click(null, null);
            }
            if (e.KeyCode.ToString() == lf.set.运单审核_取消)
            {
                取消签回ToolStripMenuItem_Click(null, null);
            }

        }




        /// <summary>
        /// Recolours every row on each paint: reviewed rows are green and the rest white.
        /// </summary>
        private void dg1_Paint(object sender, PaintEventArgs e)
        {
            for (int i = 0; i < dg1.Rows.Count; i++)
            {
                //检查 运单是否进行过签回
                string qh = lf.dgcell_c(dg1["审核日期", i]);

                if (qh.Trim() != "")
                {
                    dg1.Rows[i].DefaultCellStyle.BackColor = Color.PaleGreen;
                }
                else if (qh.Trim() == "")
                {
                    dg1.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }
            }
        }


        private void 签回ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null) { return; }
            int bh = (int)dg1.CurrentRow.Cells["编号"].Value;
            //检查 运单是否进行过签回
            if (lf.dgcell_c(dg1.CurrentRow.Cells["审核日期"]) != "")
            {
                MessageBox.Show("此运单已为审核状态!", lf.ts,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            DateTime dd = DateTime.Parse(lf.dgcell_c(dg1.CurrentRow.Cells["日期"]));
            DateTime dq = drq.Value;
            // The review date may not be earlier than the waybill date.
            if (dq.CompareTo(dd)<0)
            {
                MessageBox.Show("审核日期不能小于单据日期!", lf.ts,
                             MessageBoxButtons.OK, MessageBoxIcon.Error);
                return; }

            db_class cs = new db_class("update tyd set shrq='" + drq.Value.ToShortDateString() + "',sh=" +lf.czybh.ToString()+ " where bh=" + bh.ToString());


            // Exactly one row must change. Otherwise the grid is left as it was.
            if (cs.GetRunRowNum() != 1)
            {
                MessageBox.Show("写入审核数据错误!", lf.ts,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Updates the row in place instead of reloading, so the position in the grid is kept.
            dg1.CurrentCell.OwningRow.Cells["审核日期"].Value = drq.Value.ToShortDateString();
            dg1.CurrentCell.OwningRow.Cells["审核人"].Value= lf.czy;
            // Deselects the row so its new background shows instead of the selection colour.
            dg1.CurrentCell.Selected = false;
            if (lf.set.保存成功提示 == "开启") { MessageBox.Show("审核写入完成!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information); }
            
            if (tydh.TabStop) { tydh.Focus();tydh.SelectAll();}
            else { tdh.Focus(); }
        }

        private void 取消签回ToolStripMenuItem_Click(object sender,EventArgs e)
        {
            // Unreviewing needs its own permission, checked on every attempt.
            string cz = "托运单反审核";
            if (lf.czqx.Contains(cz) == false && lf.czqx.Contains("所有") == false)
            {
                MessageBox.Show("没有 [" + cz + "] 的权限,无法进行操作!", lf.ts,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                ok = false;
                return;
            }
            if (dg1.CurrentCell == null) { return; }
            int bh = (int)dg1.CurrentRow.Cells["编号"].Value;

            //检查 运单是否进行过签回
            if (lf.dgcell_c(dg1.CurrentRow.Cells["审核日期"]) == "")
            {
                MessageBox.Show("此运单为未审核状态!", lf.ts,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Unreviewed is stored as 0 in both shrq and sh.
            db_class cs = new db_class("update tyd set shrq=0,sh=0 where bh=" + bh.ToString());
            if (cs.GetRunRowNum() != 1)
            {
                MessageBox.Show("写入审核数据错误!", lf.ts,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Empty cells make this row count as unreviewed for the checks above and for the row
            // colouring.
            dg1.CurrentCell.OwningRow.Cells["审核日期"].Value = "";
            dg1.CurrentCell.OwningRow.Cells["审核人"].Value = "";
            dg1.CurrentCell.Selected = false;
            MessageBox.Show("取消审核 写入完成!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);

            if (tydh.TabStop) { tydh.Focus(); tydh.SelectAll(); }
            else { tdh.Focus(); }

        }

        private void 设置审核参数ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            setall f = new setall("功能设置", "运单审核筛选条件");
            f.ShowDialog();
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(input_xfsh));
            this.dg1 = new dg();
            this.编号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.m = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.审核ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.取消审核ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.编辑ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.查看调度发货单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.复制选定行ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.设置显示内容ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.d1 = new dtxt();
            this.lab1 = new lab();
            this.d2 = new dtxt();
            this.lab3 = new lab();
            this.bcxydh = new but();
            this.tydh = new txt();
            this.lab4 = new lab();
            this.bcxdh = new but();
            this.lab2 = new lab();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tdh = new txtn();
            this.bdh = new but();
            this.bcxall = new but();
            this.drq = new dtxt();
            this.lab5 = new lab();
            this.bsh = new but();
            this.bshno = new but();
            this.设置审核参数ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).BeginInit();
            this.m.SuspendLayout();
            this.SuspendLayout();
            // 
            // dg1
            // 
            this.dg1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dg1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dg1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.RaisedVertical;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(208, 192, 160);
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
            this.dg1.Location = new System.Drawing.Point(1, 73);
            this.dg1.MultiSelect = false;
            this.dg1.Name = "dg1";
            this.dg1.RowTemplate.Height = 20;
            this.dg1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg1.Size = new System.Drawing.Size(740, 261);
            this.dg1.TabIndex = 6;
            this.dg1.TabStop = false;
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
            this.审核ToolStripMenuItem,
            this.取消审核ToolStripMenuItem,
            this.toolStripSeparator4,
            this.编辑ToolStripMenuItem,
            this.toolStripSeparator3,
            this.查看调度发货单ToolStripMenuItem,
            this.toolStripSeparator2,
            this.导出ExcelToolStripMenuItem,
            this.复制选定行ToolStripMenuItem,
            this.toolStripSeparator1,
            this.设置显示内容ToolStripMenuItem,
            this.设置审核参数ToolStripMenuItem});
            this.m.Name = "mcgrk";
            this.m.Size = new System.Drawing.Size(173, 226);
            // 
            // 审核ToolStripMenuItem
            // 
            this.审核ToolStripMenuItem.Name = "审核ToolStripMenuItem";
            this.审核ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.审核ToolStripMenuItem.Text = "审核";
            this.审核ToolStripMenuItem.Click += new System.EventHandler(this.签回ToolStripMenuItem_Click);
            // 
            // 取消审核ToolStripMenuItem
            // 
            this.取消审核ToolStripMenuItem.Name = "取消审核ToolStripMenuItem";
            this.取消审核ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.取消审核ToolStripMenuItem.Text = "取消审核";
            this.取消审核ToolStripMenuItem.Click += new System.EventHandler(this.取消签回ToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(169, 6);
            // 
            // 编辑ToolStripMenuItem
            // 
            this.编辑ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("编辑ToolStripMenuItem.Image")));
            this.编辑ToolStripMenuItem.Name = "编辑ToolStripMenuItem";
            this.编辑ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.编辑ToolStripMenuItem.Text = "编辑运单";
            this.编辑ToolStripMenuItem.Click += new System.EventHandler(this.编辑ToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(169, 6);
            // 
            // 查看调度发货单ToolStripMenuItem
            // 
            this.查看调度发货单ToolStripMenuItem.Name = "查看调度发货单ToolStripMenuItem";
            this.查看调度发货单ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.查看调度发货单ToolStripMenuItem.Text = "查看调度发货单";
            this.查看调度发货单ToolStripMenuItem.Click += new System.EventHandler(this.查看调度发货单ToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(169, 6);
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
            this.设置显示内容ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("设置显示内容ToolStripMenuItem.Image")));
            this.设置显示内容ToolStripMenuItem.Name = "设置显示内容ToolStripMenuItem";
            this.设置显示内容ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.设置显示内容ToolStripMenuItem.Text = "设置显示内容";
            this.设置显示内容ToolStripMenuItem.Click += new System.EventHandler(this.设置显示内容ToolStripMenuItem_Click);
            // 
            // d1
            // 
            this.d1.Font = new System.Drawing.Font("宋体", 10F);
            this.d1.Location = new System.Drawing.Point(82, 6);
            this.d1.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.d1.MinDate = new System.DateTime(2009, 1, 1, 0, 0, 0, 0);
            this.d1.Name = "d1";
            this.d1.Size = new System.Drawing.Size(132, 23);
            this.d1.TabIndex = 4;
            this.d1.TabStop = false;
            // 
            // lab1
            // 
            this.lab1.AutoSize = true;
            this.lab1.Font = new System.Drawing.Font("宋体", 11F);
            this.lab1.Location = new System.Drawing.Point(5, 11);
            this.lab1.Name = "lab1";
            this.lab1.Size = new System.Drawing.Size(67, 15);
            this.lab1.TabIndex = 0;
            this.lab1.Text = "开始日期";
            // 
            // d2
            // 
            this.d2.Font = new System.Drawing.Font("宋体", 10F);
            this.d2.Location = new System.Drawing.Point(82, 39);
            this.d2.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.d2.MinDate = new System.DateTime(2009, 1, 1, 0, 0, 0, 0);
            this.d2.Name = "d2";
            this.d2.Size = new System.Drawing.Size(132, 23);
            this.d2.TabIndex = 5;
            this.d2.TabStop = false;
            // 
            // lab3
            // 
            this.lab3.AutoSize = true;
            this.lab3.Font = new System.Drawing.Font("宋体", 11F);
            this.lab3.Location = new System.Drawing.Point(5, 42);
            this.lab3.Name = "lab3";
            this.lab3.Size = new System.Drawing.Size(67, 15);
            this.lab3.TabIndex = 24;
            this.lab3.Text = "结束日期";
            // 
            // bcxydh
            // 
            this.bcxydh.Font = new System.Drawing.Font("宋体", 10F);
            this.bcxydh.Image = ((System.Drawing.Image)(resources.GetObject("bcxydh.Image")));
            this.bcxydh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bcxydh.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bcxydh.Location = new System.Drawing.Point(422, 6);
            this.bcxydh.Margin = new System.Windows.Forms.Padding(2);
            this.bcxydh.Name = "bcxydh";
            this.bcxydh.Size = new System.Drawing.Size(66, 28);
            this.bcxydh.TabIndex = 1;
            this.bcxydh.TabStop = false;
            this.bcxydh.Text = "查询";
            this.bcxydh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bcxydh.UseVisualStyleBackColor = true;
            this.bcxydh.Click += new System.EventHandler(this.bcxydh_Click);
            // 
            // tydh
            // 
            this.tydh.Font = new System.Drawing.Font("宋体", 12F);
            this.tydh.Location = new System.Drawing.Point(283, 6);
            this.tydh.MaxByteLength = 0;
            this.tydh.Name = "tydh";
            this.tydh.Size = new System.Drawing.Size(132, 26);
            this.tydh.TabIndex = 0;
            this.tydh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tydh_KeyDown);
            this.tydh.Enter += new System.EventHandler(this.tydh_Enter);
            // 
            // lab4
            // 
            this.lab4.AutoSize = true;
            this.lab4.Font = new System.Drawing.Font("宋体", 11F);
            this.lab4.Location = new System.Drawing.Point(226, 45);
            this.lab4.Name = "lab4";
            this.lab4.Size = new System.Drawing.Size(52, 15);
            this.lab4.TabIndex = 28;
            this.lab4.Text = "单据号";
            // 
            // bcxdh
            // 
            this.bcxdh.Font = new System.Drawing.Font("宋体", 10F);
            this.bcxdh.Image = ((System.Drawing.Image)(resources.GetObject("bcxdh.Image")));
            this.bcxdh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bcxdh.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bcxdh.Location = new System.Drawing.Point(422, 38);
            this.bcxdh.Margin = new System.Windows.Forms.Padding(2);
            this.bcxdh.Name = "bcxdh";
            this.bcxdh.Size = new System.Drawing.Size(66, 28);
            this.bcxdh.TabIndex = 3;
            this.bcxdh.TabStop = false;
            this.bcxdh.Text = "查询";
            this.bcxdh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bcxdh.UseVisualStyleBackColor = true;
            this.bcxdh.Click += new System.EventHandler(this.bcxdh_Click);
            // 
            // lab2
            // 
            this.lab2.AutoSize = true;
            this.lab2.Font = new System.Drawing.Font("宋体", 11F);
            this.lab2.Location = new System.Drawing.Point(226, 12);
            this.lab2.Name = "lab2";
            this.lab2.Size = new System.Drawing.Size(52, 15);
            this.lab2.TabIndex = 26;
            this.lab2.Text = "运单号";
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(169, 6);
            // 
            // tdh
            // 
            this.tdh.Font = new System.Drawing.Font("宋体", 12F);
            this.tdh.Location = new System.Drawing.Point(283, 39);
            this.tdh.Name = "tdh";
            this.tdh.Size = new System.Drawing.Size(132, 26);
            this.tdh.TabIndex = 2;
            this.tdh.TabStop = false;
            this.tdh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tdh_KeyDown);
            this.tdh.Enter += new System.EventHandler(this.tdh_Enter);
            // 
            // bdh
            // 
            this.bdh.Font = new System.Drawing.Font("宋体", 10F);
            this.bdh.Image = ((System.Drawing.Image)(resources.GetObject("bdh.Image")));
            this.bdh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bdh.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bdh.Location = new System.Drawing.Point(493, 38);
            this.bdh.Margin = new System.Windows.Forms.Padding(2);
            this.bdh.Name = "bdh";
            this.bdh.Size = new System.Drawing.Size(122, 28);
            this.bdh.TabIndex = 29;
            this.bdh.TabStop = false;
            this.bdh.Text = "单号模糊查询";
            this.bdh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bdh.UseVisualStyleBackColor = true;
            this.bdh.Click += new System.EventHandler(this.bdh_Click);
            // 
            // bcxall
            // 
            this.bcxall.Font = new System.Drawing.Font("宋体", 10F);
            this.bcxall.Image = ((System.Drawing.Image)(resources.GetObject("bcxall.Image")));
            this.bcxall.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bcxall.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bcxall.Location = new System.Drawing.Point(493, 6);
            this.bcxall.Margin = new System.Windows.Forms.Padding(2);
            this.bcxall.Name = "bcxall";
            this.bcxall.Size = new System.Drawing.Size(122, 28);
            this.bcxall.TabIndex = 30;
            this.bcxall.TabStop = false;
            this.bcxall.Text = "查询所有单据";
            this.bcxall.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bcxall.UseVisualStyleBackColor = true;
            this.bcxall.Click += new System.EventHandler(this.bcxall_Click);
            // 
            // drq
            // 
            this.drq.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.drq.Checked = false;
            this.drq.Font = new System.Drawing.Font("宋体", 10F);
            this.drq.Location = new System.Drawing.Point(82, 339);
            this.drq.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.drq.MinDate = new System.DateTime(2009, 1, 1, 0, 0, 0, 0);
            this.drq.Name = "drq";
            this.drq.Size = new System.Drawing.Size(121, 23);
            this.drq.TabIndex = 31;
            this.drq.TabStop = false;
            // 
            // lab5
            // 
            this.lab5.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lab5.AutoSize = true;
            this.lab5.Font = new System.Drawing.Font("宋体", 11F);
            this.lab5.Location = new System.Drawing.Point(5, 343);
            this.lab5.Name = "lab5";
            this.lab5.Size = new System.Drawing.Size(67, 15);
            this.lab5.TabIndex = 32;
            this.lab5.Text = "审核日期";
            // 
            // bsh
            // 
            this.bsh.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.bsh.Font = new System.Drawing.Font("宋体", 10F);
            this.bsh.Image = ((System.Drawing.Image)(resources.GetObject("bsh.Image")));
            this.bsh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bsh.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bsh.Location = new System.Drawing.Point(505, 336);
            this.bsh.Margin = new System.Windows.Forms.Padding(2);
            this.bsh.Name = "bsh";
            this.bsh.Size = new System.Drawing.Size(115, 28);
            this.bsh.TabIndex = 33;
            this.bsh.TabStop = false;
            this.bsh.Text = "确认审核";
            this.bsh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bsh.UseVisualStyleBackColor = true;
            this.bsh.Click += new System.EventHandler(this.签回ToolStripMenuItem_Click);
            // 
            // bshno
            // 
            this.bshno.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.bshno.Font = new System.Drawing.Font("宋体", 10F);
            this.bshno.Image = ((System.Drawing.Image)(resources.GetObject("bshno.Image")));
            this.bshno.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bshno.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bshno.Location = new System.Drawing.Point(623, 336);
            this.bshno.Margin = new System.Windows.Forms.Padding(2);
            this.bshno.Name = "bshno";
            this.bshno.Size = new System.Drawing.Size(115, 28);
            this.bshno.TabIndex = 34;
            this.bshno.TabStop = false;
            this.bshno.Text = "取消审核";
            this.bshno.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bshno.UseVisualStyleBackColor = true;
            this.bshno.Click += new System.EventHandler(this.取消签回ToolStripMenuItem_Click);
            // 
            // 设置审核参数ToolStripMenuItem
            // 
            this.设置审核参数ToolStripMenuItem.Name = "设置审核参数ToolStripMenuItem";
            this.设置审核参数ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.设置审核参数ToolStripMenuItem.Text = "设置审核参数";
            this.设置审核参数ToolStripMenuItem.Click += new System.EventHandler(this.设置审核参数ToolStripMenuItem_Click);
            // 
            // input_xfsh
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(742, 367);
            this.Controls.Add(this.drq);
            this.Controls.Add(this.bshno);
            this.Controls.Add(this.lab5);
            this.Controls.Add(this.bsh);
            this.Controls.Add(this.bcxall);
            this.Controls.Add(this.bdh);
            this.Controls.Add(this.lab2);
            this.Controls.Add(this.d1);
            this.Controls.Add(this.bcxdh);
            this.Controls.Add(this.lab4);
            this.Controls.Add(this.tdh);
            this.Controls.Add(this.lab1);
            this.Controls.Add(this.tydh);
            this.Controls.Add(this.d2);
            this.Controls.Add(this.bcxydh);
            this.Controls.Add(this.dg1);
            this.Controls.Add(this.lab3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.MaximizeBox = true;
            this.MinimumSize = new System.Drawing.Size(750, 300);
            this.Name = "input_xfsh";
            this.Text = "托运单审核";
            this.Load += new System.EventHandler(this.cx_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.input_xfsh_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).EndInit();
            this.m.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ContextMenuStrip m;
        private System.Windows.Forms.ToolStripMenuItem 编辑ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 复制选定行ToolStripMenuItem;
        private dg dg1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 编号;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem 设置显示内容ToolStripMenuItem;
        private dtxt d1;
        private lab lab1;
        private dtxt d2;
        private lab lab3;
        private but bcxydh;
        private txt tydh;
        private lab lab4;
        private but bcxdh;
        private lab lab2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private txtn tdh;
        private but bdh;
        private but bcxall;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem 查看调度发货单ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 审核ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 取消审核ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private dtxt drq;
        private lab lab5;
        private but bsh;
        private but bshno;
        private System.Windows.Forms.ToolStripMenuItem 设置审核参数ToolStripMenuItem;
    }
}
