/*
 * Builds the outstanding-receivables report (未收款对账) for one customer up to a chosen date and shows
 * it in a grid. dgcx assembles a detail query over sales (xsd) and returns (xsthd) and places it
 * inside a stored report template from lf.getsql. It runs the result through db_class and binds
 * the DataView to both dg1 and sc1. The constructors can preselect a customer so the report builds
 * at once, and the column-setup dialog reruns dgcx when it reports a change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using functionlibrary;

namespace caltalia
{
    public class bb_khsk : myform
    {
        private IContainer components;
        private ContextMenuStrip m;
        private ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private ToolStripMenuItem 复制选定行ToolStripMenuItem;
        private dg dg1;
        private DataGridViewTextBoxColumn 编号;

        private fast fastkh;
        private lab lab2;
        private lab lab3;
        private but butyes;
        private ToolStripMenuItem 设置表格列ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private scc sc1;
        private DateTimePicker d1;
        private DataView dv;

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
            components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(bb_khsk));
            this.dg1 = new functionlibrary.dg();
            this.编号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.m = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.设置表格列ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.复制选定行ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fastkh = new functionlibrary.fast();
            this.lab2 = new functionlibrary.lab();
            this.lab3 = new functionlibrary.lab();
            this.butyes = new functionlibrary.but();
            this.sc1 = new functionlibrary.scc();
            this.d1 = new System.Windows.Forms.DateTimePicker();
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).BeginInit();
            this.m.SuspendLayout();
            this.SuspendLayout();

            // 
            // dataGridViewCellStyle4
            // 
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(242)))), ((int)(((byte)(250)))));
            // 
            // dg1
            // 
            this.dg1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dg1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.RaisedVertical;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(192)))), ((int)(((byte)(160)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dg1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.编号});
            this.dg1.ContextMenuStrip = this.m;
            this.dg1.Location = new System.Drawing.Point(3, 74);
            this.dg1.Name = "dg1";
            this.dg1.RowTemplate.Height = 20;
            this.dg1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg1.Size = new System.Drawing.Size(835, 314);
            this.dg1.TabIndex = 3;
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
            this.m.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.设置表格列ToolStripMenuItem,
            this.toolStripSeparator2,
            this.导出ExcelToolStripMenuItem,
            this.复制选定行ToolStripMenuItem});
            this.m.Name = "mcgrk";
            this.m.Size = new System.Drawing.Size(173, 76);
            // 
            // 设置表格列ToolStripMenuItem
            // 
            this.设置表格列ToolStripMenuItem.Name = "设置表格列ToolStripMenuItem";
            this.设置表格列ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.设置表格列ToolStripMenuItem.Text = "设置表格列";
            this.设置表格列ToolStripMenuItem.Click += new System.EventHandler(this.设置表格列ToolStripMenuItem_Click);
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
            // fastkh
            // 
            this.fastkh.bh = 0;
            this.fastkh.Enabled = false;
            this.fastkh.Location = new System.Drawing.Point(59, 39);
            this.fastkh.Name = "fastkh";
            this.fastkh.row = 0;
            this.fastkh.Size = new System.Drawing.Size(329, 24);
            this.fastkh.TabIndex = 0;
            // 
            // lab2
            // 
            this.lab2.AutoSize = true;
            this.lab2.Font = new System.Drawing.Font("宋体", 11F);
            this.lab2.Location = new System.Drawing.Point(14, 15);
            this.lab2.Name = "lab2";
            this.lab2.Size = new System.Drawing.Size(37, 15);
            this.lab2.TabIndex = 11;
            this.lab2.Text = "月份";
            // 
            // lab3
            // 
            this.lab3.AutoSize = true;
            this.lab3.Font = new System.Drawing.Font("宋体", 11F);
            this.lab3.Location = new System.Drawing.Point(12, 44);
            this.lab3.Name = "lab3";
            this.lab3.Size = new System.Drawing.Size(37, 15);
            this.lab3.TabIndex = 12;
            this.lab3.Text = "客户";
            // 
            // butyes
            // 
            this.butyes.Font = new System.Drawing.Font("宋体", 11F);
            this.butyes.Image = ((System.Drawing.Image)(resources.GetObject("butyes.Image")));
            this.butyes.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butyes.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.butyes.Location = new System.Drawing.Point(407, 36);
            this.butyes.Margin = new System.Windows.Forms.Padding(2);
            this.butyes.Name = "butyes";
            this.butyes.Size = new System.Drawing.Size(104, 30);
            this.butyes.TabIndex = 1;
            this.butyes.Text = "生成报表";
            this.butyes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butyes.UseVisualStyleBackColor = true;
            this.butyes.Click += new System.EventHandler(this.butyes_Click);
            // 
            // sc1
            // 
            this.sc1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.sc1.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sc1.Location = new System.Drawing.Point(5, 390);
            this.sc1.Name = "sc1";
            this.sc1.Size = new System.Drawing.Size(595, 21);
            this.sc1.TabIndex = 18;

            // 
            // d1
            // 
            this.d1.CustomFormat = "yyyy年MM月dd日";
            this.d1.Font = new System.Drawing.Font("宋体", 12F);
            this.d1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.d1.Location = new System.Drawing.Point(59, 7);
            this.d1.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.d1.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.d1.Name = "d1";
            this.d1.Size = new System.Drawing.Size(184, 26);
            this.d1.TabIndex = 21;
            this.d1.TabStop = false;
            // 
            // bb_khsk
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(841, 416);
            this.Controls.Add(this.d1);
            this.Controls.Add(this.sc1);
            this.Controls.Add(this.fastkh);
            this.Controls.Add(this.butyes);
            this.Controls.Add(this.lab3);
            this.Controls.Add(this.dg1);
            this.Controls.Add(this.lab2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MinimumSize = new System.Drawing.Size(800, 450);
            this.Name = "bb_khsk";
            this.Text = "未收款对账";
            this.Load += new System.EventHandler(this.bb_khsk_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).EndInit();
            this.m.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public bb_khsk()
        {
            InitializeComponent();
            fastkh.start("筛选_客户表", 0, 290);
            dgcx();
        }
        public bb_khsk(int khis)
        {
            InitializeComponent();
            fastkh.start("筛选_客户表", 0, 255);
            // The customer is set before dgcx runs; with the designer's bh of 0 the parameterless
            // constructor skips the query and focuses the picker instead.
            fastkh.SetValue(khis);
            dgcx();
        }
        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null)
            {
                return;
            }

            new excelout(dg1, "未收款单据");
        }

        private void 复制选定行ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null)
            {
                return;
            }
            // Copies the selected cells as text; the true argument keeps the data on the clipboard
            // after the application exits.
            Clipboard.SetDataObject(dg1.GetClipboardContent().GetText(), true);
        }

        private bool dgcx()
        {
            dg1.Focus();
            // With no customer chosen, nothing is queried and the customer picker gets focus.
            if(fastkh.bh==0) { fastkh.Focus();return false; }

            // Subtracting the day-of-month gives the last day of the previous month: a value on
            // day 15 minus 15 days lands on the prior month's final day.
            DateTime DT_lastmonth= d1.Value.AddDays(-d1.Value.Day);
            String khbdwh = "";
            String sql, sqlmx;
            db_class db;

            if (fastkh.bh != 0)
            {
                // Rows match when either kh or zdbh equals the selected customer number.
                khbdwh = " and (kh=" + fastkh.bh +" or zdbh=" + fastkh.bh + ")";
            }
            //明细表的收款单日期限制为上月最后一天
            sqlmx = "select xsd.kh,rq as 日期,bh as 单号,ddh as 订单号,bz as 备注,gz as 应收金额,"+
                    "isnull((select sum(khskdmx.je) from khskdmx inner join khskd on khskdmx.bh=khskd.bh  \r\n"+
                    "                                        where dh=xsd.bh and lx='销售' and skrq>0 and _收款单限制),0) as 已结金额,"+
                    "'销售' AS 类型,timeid from xsd where gz<>0 and _日期限制\r\n" +
                    "\r\n"+
                    "                union all select xsthd.kh, rq as 日期,bh as 单号,ddh,bz,gz-2*gz as 应收金额,"+
                    "isnull((select sum(khskdmx.je) from khskdmx inner join khskd on khskdmx.bh=khskd.bh \r\n"+
                    "                                        where dh=xsthd.bh and lx='退货' and skrq>0 and _收款单限制),0) as 已结金额,"+
                    "'退货' AS 类型,timeid from xsthd where gz<>0  and  _日期限制";
            // Documents are limited to the picked date, while settlements only count if their
            // receipt date is on or before the previous month's end.
            sqlmx = sqlmx.Replace("_日期限制", "rq<='" + d1.Value.ToShortDateString() + "'");
            sqlmx = sqlmx.Replace("_收款单限制", "khskd.rq<='"+ DT_lastmonth.ToShortDateString() + "'");

            sql = lf.getsql("报表_未收款对账表");
            sql = sql.Replace("_客户条件",khbdwh);
            // The template's 明细表 placeholder is replaced by the whole union subquery, so the
            // template must contain that token.
            sql = sql.Replace("明细表", sqlmx);
            db = new db_class(sql);
            if (!db.ok) { ok=false;  return false; }

            dv = db.GetDataView();
            if (dv == null)
            {
                ok = false;
                return false;
            }
            // Old columns are removed so the grid rebuilds them from the new DataView and the
            // summed-column setup.
            dg1.Columns.Clear();
            dg1.SetSumList("报表_未收款对账表", "应收金额,已结金额,未结金额", true);
            dg1.DataSource = dv;
            
            sc1.start(dv, "");
            dg1.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
            return true;
        }

        



        private void bb_khsk_Load(object sender, EventArgs e)
        {
            //权限相关
            String sql_qx = "客户报表";
            // Without 客户报表 or 所有 in the permission list, the customer picker is disabled.
            if (!lf.czqx.Contains(sql_qx))
            {
                if (!lf.czqx.Contains("所有"))
                {
                    fastkh.Enabled = false;
                   
                }
            }
        }

        private void butyes_Click(object sender, EventArgs e)
        {
            ActiveControl = dg1;
            dgcx();
        }

        private void 设置表格列ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reset so that only a change made in the dialog, which sets lf.edit to 1, triggers a
            // requery.
            lf.edit = 0;
            setwz df1 = new setwz("报表_未收款对账表");
            if (df1.ok)
            {
                df1.ShowDialog();
            }
            else { df1.Close(); }
            if (lf.edit == 1)
            {
                dgcx();
            }

        }
    }
}
