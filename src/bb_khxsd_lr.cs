/*
 * A WinForms report that lists per-customer sales profit for a date range. The constructor checks
 * the permission text in lf.czqx, sets the start date, and calls dgcx. dgcx loads a named SQL
 * template, fills its placeholder tokens with the dates, the customer filter and lf.SqlKh, and
 * runs it. It then inserts subtotal rows into the result, binds the result to dg1, works out
 * profit per row and hides columns by permission. The customer picker and the display-settings
 * dialog both change state and then call dgcx again; the query result is kept in dv, which the
 * subtotal passes also use.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace caltalia
{
    public class bb_khxsd_lr : myform
    {
        /// <summary>
        /// Replaced on every query; zdsum and the 业务 handler insert rows directly into its table.
        /// </summary>
        DataView dv;
        /// <summary>
        /// Empty means no customer filter; otherwise its text is placed inside "khb.bh in (...)",
        /// so it must already be a valid SQL list.
        /// </summary>
        public string cxtj = "";
        public bb_khxsd_lr()
        {
            string mk = "利润查看";
            // Either 利润查看 or 所有 allows the report; otherwise the constructor returns before
            // InitializeComponent, so no controls are created and ok stays false.
            if (!lf.czqx.Contains(mk) && !lf.czqx.Contains("所有"))
            {
                MessageBox.Show("没有 [" + mk + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ok = false;
                return;
            }
            InitializeComponent();
            // d2 keeps its default value, so the range covers the 30 days ending on d2 and
            // overrides the designer date set for d1.
            d1.Value = d2.Value.AddDays(-30);
            dgcx();
        }
       
        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null)
            {
                return;
            }
            new excelout(dg1, "客户销售利润分析报表");
        }

        private void 复制选定行ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null)
            {
                return;
            }
            // Copies only the text of the selected cells; the true argument keeps the data on the
            // clipboard after the application exits.
            Clipboard.SetDataObject(dg1.GetClipboardContent().GetText(), true);
        }

        bool dgcx()
        {
            dg1.Focus();         
            string sql = lf.getsql("报表_客户销售利润");
            // The placeholders are plain text substitutions, and the date literals follow the
            // current culture's short date format.
            sql = sql.Replace("日期限制", "rq>='" + d1.Value.ToShortDateString() + "' and rq<='" +d2.Value.ToShortDateString()+ "'");
            sql = sql.Replace("_查询条件", cxtj == "" ? "" : "and khb.bh in (" + cxtj + ")");

            sql = sql.Replace("期初限制", "rq<'" + d1.Value.ToShortDateString()+"'");
            sql = sql.Replace("期末限制", "rq<='" + d2.Value.ToShortDateString() + "'");
            sql = sql.Replace("客户业务明细", lf.SqlKh);
            // After lf.SqlKh is substituted, a query that contains no 业务 anywhere must not select
            // khb.yw, so that column is cut from the select list.
            if (!sql.Contains("业务"))
            {
                sql = sql.Replace("khb.yw,", "");
            }
            db_class db = new db_class(sql);
            if (!db.ok)
            {
                ok = false;
                return false; ;
            }
            dv = db.GetDataView();
            if (dv == null)
            {
                ok = false;
                return false;
            }            
            lf.AddSum(dv.Table);
            if (sql.Contains("业务"))
            {
                // The hidden menu handler is called directly to insert 业务 group rows before the 总店
                // pass.
                按业务进行汇总ToolStripMenuItem_Click(null, null);
            }
            zdsum();
            // Clearing removes the designer's 编号 column, so the grid builds its columns from dv.
            dg1.Columns.Clear();
            dg1.DataSource = dv;
            for (int i = 0; i < dg1.Rows.Count; i++)
            {
                // Example with 销售金额 1000, 退货金额 100, 销售成本 600, 退货成本 60 and the rest empty:
                // 1000−100−600+60 = 360.
                dg1["利润金额", i].Value = lf.dgcell_n(dg1["销售金额",i]) - lf.dgcell_n(dg1["退货金额",i]) - lf.dgcell_n(dg1["关联费用",i]) - lf.dgcell_n(dg1["销售折让",i]) - lf.dgcell_n(dg1["收款折让",i]) - lf.dgcell_n(dg1["销售成本",i]) + lf.dgcell_n(dg1["退货成本",i]) + lf.dgcell_n(dg1["损益成本",i])-lf.dgcell_n(dg1["赠送成本",i]);
                if (lf.dgcell_n(dg1["销售金额",i]) != 0)
                {
                    // Only runs when 销售金额 is non-zero, which avoids dividing by zero; for example
                    // 360/1000 gives "36.00%", passed through lf.SubRight with 8.
                    dg1["利润率", i].Value = lf.SubRight(Convert.ToDecimal(lf.dgcell_n(dg1["利润金额", i]) / lf.dgcell_n(dg1["销售金额", i]) * 100).ToString("F2") + "%", 8);
                }
                // A zero profit is blanked only after the rate has read it.
                if(lf.dgcell_n(dg1["利润金额", i])==0)
                {
                    dg1["利润金额", i].Value = DBNull.Value;
                }
                dg1["收款成本合计", i].Value = lf.dgcell_n(dg1["收款_销售成本", i]) + lf.dgcell_n(dg1["收款_退货成本", i]);
                if (lf.dgcell_n(dg1["收款成本合计", i]) == 0)
                {
                    dg1["收款成本合计", i].Value = DBNull.Value;
                }
            }
            dg1.Columns["编号"].Visible = false;
            // Without 进价查看 the cost columns are hidden too; the else branch is reached only when
            // 进价查看 is held, and there 退货成本 stays visible.
            if (!lf.czqx.Contains("进价查看") && !lf.czqx.Contains("所有"))
            {
                dg1.Columns["利润金额"].Visible = false;
                dg1.Columns["销售成本"].Visible = false;
                dg1.Columns["退货成本"].Visible = false;
                dg1.Columns["利润率"].Visible = false;
            }
            else if (!lf.czqx.Contains("利润查看") && !lf.czqx.Contains("所有"))
            {
                dg1.Columns["利润金额"].Visible = false;
                dg1.Columns["销售成本"].Visible = false;
                dg1.Columns["利润率"].Visible = false;
            }
            


            dg1.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
            sc1.start(dv, "");
            // The context menu m also serves as the drop-down of the 功能 toolbar button.
            cz.DropDown = m;
            return true;
        }

        private void bcx_Click(object sender, EventArgs e)
        {
            this.ActiveControl = dg1;            
            dgcx();
        }

        private void bb_khxsd_lr_Load(object sender, EventArgs e)
        {

        }
        
        private void 选择客户ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            cx_tj_sele frm = new cx_tj_sele("资料_客户表", "名称", "资料_客户表", "编号",cxtj);
            frm.ShowDialog();
            // An empty lf.temp leaves the previous filter and grid unchanged.
            if (lf.temp != "")
            {
                cxtj = lf.temp;
                dgcx();
            }
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            // Reset first so that only the dialog setting lf.edit to 1 triggers a requery.
            lf.edit = 0;
            setwz frm = new setwz("报表_客户销售利润");
            frm.ShowDialog();
            if (lf.edit == 1)
            {
                dgcx();
            }
        }

        private void 按业务进行汇总ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Walks rows in order and compares 业务 with the current group's value; on a change it
            // inserts a blank row at i and has lf.AddSum fill it for the finished group.
            string temp1 = dv.Table.Rows[0]["业务"].ToString();
            for (int i = 1; i < dv.Table.Rows.Count; i++)  //插入新行的变量
            {
                string temp2 = dv.Table.Rows[i]["业务"].ToString();
                if (temp2 != temp1)
                {
                    dv.Table.Rows.InsertAt(dv.Table.NewRow(), i);
                    lf.AddSum(dv.Table, i, "业务", temp1, "业务");
                    i++;
                    i++;
                    temp1 = temp2;
                }
            }
        }

        void zdsum()
        {          
            // n counts the extra rows in a run sharing a non-blank 总店, so a run of one row or a
            // blank 总店 gets no subtotal.
            string temp1 = dv.Table.Rows[0]["总店"].ToString();
            int n = 0;
            for (int i = 1; i < dv.Table.Rows.Count; i++)  //插入新行的变量             
            {
                string temp2 = dv.Table.Rows[i]["总店"].ToString();
                string temp3 = dv.Table.Columns.Contains("业务") ? dv.Table.Rows[i-1]["业务"].ToString() : "";
                if (temp2 == temp1&&temp2.Trim()!="")
                {
                    n++;                   
                }
                else
                {
                    if(n>0)
                    {
                        // For 总店 X,X,Y: at i=1 n becomes 1, and at i=2 the change calls lf.AddSum
                        // at index 2 for X, labelled in the 客户 column.
                        lf.AddSum(dv.Table, i, "总店", temp1, "客户");
                        if (dv.Table.Columns.Contains("业务"))
                        {
                            // temp3 is the 业务 of the row just before i, copied into row i.
                            dv.Table.Rows[i]["业务"] = temp3;
                        }
                        i++;
                    }
                    temp1 = temp2;
                    n = 0;
                }
            }
        }

        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires the menu, toolbar and Load events; d2's value is left at
        /// its default.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(bb_khxsd_lr));
            this.d1 = new DateTimePicker();
            this.d2 = new DateTimePicker();
            this.splitContainer2 = new SplitContainer();
            this.tree1 = new tree();
            this.dg1 = new dg();
            this.编号 = new DataGridViewTextBoxColumn();
            this.m = new ContextMenuStrip(this.components);
            this.导出ExcelToolStripMenuItem = new ToolStripMenuItem();
            this.复制选定行ToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripMenuItem3 = new ToolStripMenuItem();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.选择客户ToolStripMenuItem = new ToolStripMenuItem();
            this.按业务进行汇总ToolStripMenuItem = new ToolStripMenuItem();
            this.sc1 = new scc();
            this.cz = new ToolStripDropDownButton();
            this.toolStrip1 = new ToolStrip();
            this.toolStripLabel1 = new ToolStripLabel();
            this.toolStripLabel2 = new ToolStripLabel();
            this.bcx = new ToolStripButton();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((ISupportInitialize)(this.dg1)).BeginInit();
            this.m.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // d1
            // 
            this.d1.Location = new Point(41, 3);
            this.d1.MaxDate = new DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.d1.MinDate = new DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.d1.Name = "d1";
            this.d1.Size = new Size(107, 21);
            this.d1.TabIndex = 5;
            this.d1.TabStop = false;
            this.d1.Value = new DateTime(2008, 8, 1, 0, 0, 0, 0);
            // 
            // d2
            // 
            this.d2.Location = new Point(188, 3);
            this.d2.MaxDate = new DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.d2.MinDate = new DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.d2.Name = "d2";
            this.d2.Size = new Size(108, 21);
            this.d2.TabIndex = 6;
            this.d2.TabStop = false;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.splitContainer2.BorderStyle = BorderStyle.FixedSingle;
            this.splitContainer2.Location = new Point(3, 29);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Panel1.Controls.Add(this.tree1);
            this.splitContainer2.Panel1Collapsed = true;
            this.splitContainer2.Panel2.Controls.Add(this.dg1);
            this.splitContainer2.Panel2.Controls.Add(this.sc1);
            this.splitContainer2.Size = new Size(787, 386);
            this.splitContainer2.SplitterDistance = 120;
            this.splitContainer2.SplitterWidth = 2;
            this.splitContainer2.TabIndex = 0;
            // 
            // tree1
            // 
            this.tree1.Dock = DockStyle.Fill;
            this.tree1.Location = new Point(0, 0);
            this.tree1.Name = "tree1";
            this.tree1.Size = new Size(118, 98);
            this.tree1.TabIndex = 2;
            this.tree1.TabStop = false;
            // 
            // dg1
            // 
            alternatingStyle.BackColor = Color.FromArgb(237, 242, 250);
            this.dg1.AlternatingRowsDefaultCellStyle = alternatingStyle;
            this.dg1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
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
            this.dg1.Location = new Point(2, 25);
            this.dg1.Name = "dg1";
            this.dg1.RowTemplate.Height = 20;
            this.dg1.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dg1.Size = new Size(781, 358);
            this.dg1.TabIndex = 1;
            this.dg1.测试属性 = false;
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
            this.导出ExcelToolStripMenuItem,
            this.复制选定行ToolStripMenuItem,
            this.toolStripSeparator1,
            this.toolStripMenuItem3,
            this.toolStripSeparator2,
            this.选择客户ToolStripMenuItem,
            this.按业务进行汇总ToolStripMenuItem});
            this.m.Name = "mcgrk";
            this.m.Size = new Size(170, 148);
            // 
            // 导出ExcelToolStripMenuItem
            // 
            this.导出ExcelToolStripMenuItem.Image = ((Image)(resources.GetObject("导出ExcelToolStripMenuItem.Image")));
            this.导出ExcelToolStripMenuItem.Name = "导出ExcelToolStripMenuItem";
            this.导出ExcelToolStripMenuItem.Size = new Size(169, 22);
            this.导出ExcelToolStripMenuItem.Text = "导出Excel";
            this.导出ExcelToolStripMenuItem.Click += new EventHandler(this.导出ExcelToolStripMenuItem_Click);
            // 
            // 复制选定行ToolStripMenuItem
            // 
            this.复制选定行ToolStripMenuItem.Name = "复制选定行ToolStripMenuItem";
            this.复制选定行ToolStripMenuItem.Size = new Size(169, 22);
            this.复制选定行ToolStripMenuItem.Text = "复制(&C)    Ctrl+C";
            this.复制选定行ToolStripMenuItem.Click += new EventHandler(this.复制选定行ToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(166, 6);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new Size(169, 22);
            this.toolStripMenuItem3.Text = "设置显示内容";
            this.toolStripMenuItem3.Click += new EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(166, 6);
            // 
            // 选择客户ToolStripMenuItem
            // 
            this.选择客户ToolStripMenuItem.Name = "选择客户ToolStripMenuItem";
            this.选择客户ToolStripMenuItem.Size = new Size(169, 22);
            this.选择客户ToolStripMenuItem.Text = "选择客户";
            this.选择客户ToolStripMenuItem.Click += new EventHandler(this.选择客户ToolStripMenuItem_Click);
            // 
            // 按业务进行汇总ToolStripMenuItem
            // 
            this.按业务进行汇总ToolStripMenuItem.Name = "按业务进行汇总ToolStripMenuItem";
            this.按业务进行汇总ToolStripMenuItem.Size = new Size(169, 22);
            this.按业务进行汇总ToolStripMenuItem.Text = "按业务进行汇总";
            this.按业务进行汇总ToolStripMenuItem.Visible = false;
            this.按业务进行汇总ToolStripMenuItem.Click += new EventHandler(this.按业务进行汇总ToolStripMenuItem_Click);
            // 
            // sc1
            // 
            this.sc1.Font = new Font("宋体", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.sc1.Location = new Point(2, 2);
            this.sc1.Name = "sc1";
            this.sc1.Size = new Size(595, 21);
            this.sc1.TabIndex = 3;
            // 
            // cz
            // 
            this.cz.Image = ((Image)(resources.GetObject("cz.Image")));
            this.cz.ImageTransparentColor = Color.Magenta;
            this.cz.Margin = new Padding(15, 1, 0, 2);
            this.cz.Name = "cz";
            this.cz.Size = new Size(61, 25);
            this.cz.Text = "功能";
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripLabel1,
            this.toolStripLabel2,
            this.bcx,
            this.cz});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(792, 28);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new Size(32, 25);
            this.toolStripLabel1.Text = "开始";
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Padding = new Padding(230, 0, 0, 0);
            this.toolStripLabel2.Size = new Size(262, 25);
            this.toolStripLabel2.Text = "结束";
            // 
            // bcx
            // 
            this.bcx.Image = ((Image)(resources.GetObject("bcx.Image")));
            this.bcx.ImageTransparentColor = Color.Magenta;
            this.bcx.Margin = new Padding(10, 1, 0, 2);
            this.bcx.Name = "bcx";
            this.bcx.Size = new Size(76, 25);
            this.bcx.Text = "进行汇总";
            this.bcx.Click += new EventHandler(this.bcx_Click);
            // 
            // bb_khxsd_lr
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.ClientSize = new Size(792, 416);
            this.Controls.Add(this.splitContainer2);
            this.Controls.Add(this.d2);
            this.Controls.Add(this.d1);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.MinimumSize = new Size(800, 450);
            this.Name = "bb_khxsd_lr";
            this.Text = "客户销售利润分析";
            this.Load += new EventHandler(this.bb_khxsd_lr_Load);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            ((ISupportInitialize)(this.dg1)).EndInit();
            this.m.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
        }

        private DateTimePicker d1;
        private DateTimePicker d2;
        private SplitContainer splitContainer2;
        private tree tree1;
        private scc sc1;
        private ContextMenuStrip m;
        private ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private ToolStripMenuItem 复制选定行ToolStripMenuItem;
        private dg dg1;
        private DataGridViewTextBoxColumn 编号;
        private ToolStrip toolStrip1;
        private ToolStripLabel toolStripLabel1;
        private ToolStripLabel toolStripLabel2;
        private ToolStripButton bcx;
        private ToolStripDropDownButton cz;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem 选择客户ToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripSeparator toolStripSeparator2;
        /// <summary>
        /// Hidden in the menu; its handler is only reached from dgcx.
        /// </summary>
        private ToolStripMenuItem 按业务进行汇总ToolStripMenuItem;
    }
}
