/*
 * Builds a per-中转站 summary of unsettled and settled counts and amounts over a date range,
 * optionally narrowed by a sending and a receiving station. The constructor checks the user's
 * permission, then sets a default range, loads both station pickers and runs the query once; the
 * 查询 button reruns it. dgcx fetches a stored SQL template through lf.getsql, fills in its filter,
 * wraps it in a grouping query and binds the result to dg1 through dv. The grid's context menu
 * exports the grid to Excel or copies the selected rows.
 */
namespace caltalia
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class bb_yf_month : myform
    {
        private IContainer components;
        private ContextMenuStrip m;
        private ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private ToolStripMenuItem 复制选定行ToolStripMenuItem;
        private dg dg1;
        private DataGridViewTextBoxColumn 编号;
        private dtxt d1;
        private lab lab1;
        private dtxt d2;
        private lab lab3;
        private but bcx;
        private fast fastdhz;
        private fast fastfhz;
        private lab lab29;
        private lab lab2;
        /// <summary>
        /// Holds the last successful query result; dgcx replaces it and rebinds dg1 to it on each
        /// run.
        /// </summary>
        private DataView dv;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(bb_yf_month));
            this.dg1 = new dg();
            this.编号 = new DataGridViewTextBoxColumn();
            this.m = new ContextMenuStrip(this.components);
            this.导出ExcelToolStripMenuItem = new ToolStripMenuItem();
            this.复制选定行ToolStripMenuItem = new ToolStripMenuItem();
            this.d1 = new dtxt();
            this.lab1 = new lab();
            this.d2 = new dtxt();
            this.lab3 = new lab();
            this.bcx = new but();
            this.fastdhz = new fast();
            this.fastfhz = new fast();
            this.lab29 = new lab();
            this.lab2 = new lab();
            ((ISupportInitialize) this.dg1).BeginInit();
            this.m.SuspendLayout();
            base.SuspendLayout();
            style.BackColor = Color.FromArgb(0xed, 0xf2, 250);
            this.dg1.AlternatingRowsDefaultCellStyle = style;
            this.dg1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dg1.CellBorderStyle = DataGridViewCellBorderStyle.RaisedVertical;
            style2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style2.BackColor = Color.FromArgb(0xd0, 0xc0, 160);
            style2.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style2.ForeColor = SystemColors.WindowText;
            style2.SelectionBackColor = SystemColors.Highlight;
            style2.SelectionForeColor = SystemColors.HighlightText;
            style2.WrapMode = DataGridViewTriState.True;
            this.dg1.ColumnHeadersDefaultCellStyle = style2;
            this.dg1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg1.Columns.AddRange(new DataGridViewColumn[] { this.编号 });
            this.dg1.ContextMenuStrip = this.m;
            this.dg1.Location = new Point(1, 0x55);
            this.dg1.Name = "dg1";
            this.dg1.RowTemplate.Height = 20;
            this.dg1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dg1.Size = new Size(790, 0x14f);
            this.dg1.TabIndex = 6;
            this.dg1.TabStop = false;
            this.dg1.测试属性 = false;
            this.编号.DataPropertyName = "编号";
            this.编号.HeaderText = "编号";
            this.编号.Name = "编号";
            this.编号.ReadOnly = true;
            this.编号.Visible = false;
            this.m.Items.AddRange(new ToolStripItem[] { this.导出ExcelToolStripMenuItem, this.复制选定行ToolStripMenuItem });
            this.m.Name = "mcgrk";
            this.m.Size = new Size(0xad, 0x30);
            this.导出ExcelToolStripMenuItem.Image = resources.GetObject("导出ExcelToolStripMenuItem.Image") as Image;
            this.导出ExcelToolStripMenuItem.Name = "导出ExcelToolStripMenuItem";
            this.导出ExcelToolStripMenuItem.Size = new Size(0xac, 0x16);
            this.导出ExcelToolStripMenuItem.Text = "导出Excel";
            this.导出ExcelToolStripMenuItem.Click += new EventHandler(this.导出ExcelToolStripMenuItem_Click);
            this.复制选定行ToolStripMenuItem.Name = "复制选定行ToolStripMenuItem";
            this.复制选定行ToolStripMenuItem.Size = new Size(0xac, 0x16);
            this.复制选定行ToolStripMenuItem.Text = "复制(&C)    Ctrl+C";
            this.复制选定行ToolStripMenuItem.Click += new EventHandler(this.复制选定行ToolStripMenuItem_Click);
            this.d1.Font = new Font("宋体", 10f);
            this.d1.Location = new Point(0x4b, 11);
            this.d1.MaxDate = new DateTime(0x834, 12, 0x1f, 0, 0, 0, 0);
            this.d1.MinDate = new DateTime(0x7d9, 1, 1, 0, 0, 0, 0);
            this.d1.Name = "d1";
            this.d1.Size = new Size(0x84, 0x17);
            this.d1.TabIndex = 0;
            this.d1.TabStop = false;
            this.d1.Value = new DateTime(0x7d9, 1, 1, 0, 0, 0, 0);
            this.lab1.AutoSize = true;
            this.lab1.Font = new Font("宋体", 11f);
            this.lab1.Location = new Point(6, 0x10);
            this.lab1.Name = "lab1";
            this.lab1.Size = new Size(0x43, 15);
            this.lab1.TabIndex = 0;
            this.lab1.Text = "开始日期";
            this.d2.Font = new Font("宋体", 10f);
            this.d2.Location = new Point(0x128, 11);
            this.d2.MaxDate = new DateTime(0x834, 12, 0x1f, 0, 0, 0, 0);
            this.d2.MinDate = new DateTime(0x7d9, 1, 1, 0, 0, 0, 0);
            this.d2.Name = "d2";
            this.d2.Size = new Size(0x81, 0x17);
            this.d2.TabIndex = 0;
            this.d2.TabStop = false;
            this.d2.Value = new DateTime(0x7d9, 1, 1, 0, 0, 0, 0);
            this.lab3.AutoSize = true;
            this.lab3.Font = new Font("宋体", 11f);
            this.lab3.Location = new Point(0xe1, 0x10);
            this.lab3.Name = "lab3";
            this.lab3.Size = new Size(0x43, 15);
            this.lab3.TabIndex = 0x18;
            this.lab3.Text = "结束日期";
            this.bcx.Font = new Font("宋体", 10f);
            this.bcx.Image = resources.GetObject("bcx.Image") as Image;
            this.bcx.ImageAlign = ContentAlignment.MiddleLeft;
            this.bcx.ImeMode = ImeMode.NoControl;
            this.bcx.Location = new Point(0x1b8, 0x2f);
            this.bcx.Margin = new Padding(2);
            this.bcx.Name = "bcx";
            this.bcx.Size = new Size(0x44, 0x1b);
            this.bcx.TabIndex = 5;
            this.bcx.Text = "查询";
            this.bcx.TextAlign = ContentAlignment.MiddleRight;
            this.bcx.UseVisualStyleBackColor = true;
            this.bcx.Click += new EventHandler(this.bcx_Click);
            this.fastdhz.bh = 0;
            this.fastdhz.Enabled = false;
            this.fastdhz.Location = new Point(0x128, 0x31);
            this.fastdhz.Name = "fastdhz";
            this.fastdhz.row = 0;
            this.fastdhz.Size = new Size(0x81, 0x18);
            this.fastdhz.TabIndex = 2;
            this.fastdhz.TabStop = false;
            this.fastfhz.bh = 0;
            this.fastfhz.Enabled = false;
            this.fastfhz.Location = new Point(0x4b, 0x31);
            this.fastfhz.Name = "fastfhz";
            this.fastfhz.row = 0;
            this.fastfhz.Size = new Size(0x84, 0x18);
            this.fastfhz.TabIndex = 1;
            this.fastfhz.TabStop = false;
            this.lab29.AutoSize = true;
            this.lab29.Font = new Font("宋体", 11f);
            this.lab29.Location = new Point(0xe1, 0x34);
            this.lab29.Name = "lab29";
            this.lab29.Size = new Size(0x34, 15);
            this.lab29.TabIndex = 0x30;
            this.lab29.Text = "到货站";
            this.lab2.AutoSize = true;
            this.lab2.Font = new Font("宋体", 11f);
            this.lab2.Location = new Point(6, 0x34);
            this.lab2.Name = "lab2";
            this.lab2.Size = new Size(0x34, 15);
            this.lab2.TabIndex = 0x2e;
            this.lab2.Text = "发货站";
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.ClientSize = new Size(0x318, 0x1a5);
            base.Controls.Add(this.fastfhz);
            base.Controls.Add(this.fastdhz);
            base.Controls.Add(this.lab3);
            base.Controls.Add(this.d2);
            base.Controls.Add(this.d1);
            base.Controls.Add(this.lab2);
            base.Controls.Add(this.lab29);
            base.Controls.Add(this.lab1);
            base.Controls.Add(this.dg1);
            base.Controls.Add(this.bcx);
            base.FormBorderStyle = FormBorderStyle.Sizable;
            base.MaximizeBox = true;
            this.MinimumSize = new Size(800, 450);
            base.Name = "bb_yf_month";
            this.Text = "应收应付报表";
            ((ISupportInitialize) this.dg1).EndInit();
            this.m.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        public bb_yf_month()
        {
            string str = "应收应付报表";
            // The user needs either this report's name or "所有" in lf.czqx. Without it, ok is set
            // false and InitializeComponent never runs, so every control field stays null.
            if (!lf.czqx.Contains(str) && !lf.czqx.Contains("所有"))
            {
                MessageBox.Show("没有 [" + str + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.ok = false;
            }
            else
            {
                this.InitializeComponent();
                // Moving back Day-1 days lands on the first of the current month, and
                // AddMonths(-1) then gives the first of the previous month. On 15 March,
                // AddDays(-14) gives 1 March, then 1 February.
                this.d1.Value = DateTime.Now.AddDays((double) (1 - DateTime.Now.Day)).AddMonths(-1);
                this.d2.Value = DateTime.Now;
                // Both pickers load from the same "筛选_站点表" source. Their bh stays 0 until a
                // station is chosen, and dgcx reads 0 as "no station filter".
                this.fastfhz.start("筛选_站点表", 0, 200);
                this.fastdhz.start("筛选_站点表", 0, 200);
                this.dgcx();
            }
        }

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The grid has no current cell when it holds no rows, so nothing is exported then.
            if (this.dg1.CurrentCell != null)
            {
                new excelout(this.dg1);
            }
        }

        private void 复制选定行ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.dg1.CurrentCell != null)
            {
                // With FullRowSelect, the clipboard content covers whole selected rows, copied as
                // text.
                Clipboard.SetDataObject(this.dg1.GetClipboardContent().GetText());
            }
        }

        /// <summary>
        /// Returns true only after the grid has been rebound. Validation failures return false and
        /// leave the grid unchanged; database failures also set ok false.
        /// </summary>
        private bool dgcx()
        {
            DateTime time = this.d2.Value;
            if (time.CompareTo(this.d1.Value) < 0)
            {
                MessageBox.Show("开始日期 不应该大于 结束日期!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            // Both pickers at 0 means "all stations", so the sameness check applies only once a
            // station is actually chosen.
            if ((this.fastfhz.bh == this.fastdhz.bh) && (this.fastfhz.bh != 0))
            {
                MessageBox.Show("发货站 与 到货站 不应该相同!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            string str2 = " ";
            string str3 = "";
            if (this.fastfhz.bh != 0)
            {
                str3 = " and fhz=" + this.fastfhz.bh.ToString();
            }
            string str4 = "";
            if (this.fastdhz.bh != 0)
            {
                str4 = " and dhz=" + this.fastdhz.bh.ToString();
            }
            string str5 = lf.getsql("查询_应收应付");
            // The "日期限制" placeholder in the template is replaced only when bh is 0. Example: with
            // fhz 3 chosen and no dhz, it becomes "zzz<>0 and rq>='<d1>' and rq<= '<d2>' and
            // fhz=3". The dates come from ToShortDateString, so their format follows the current
            // culture.
            if (this.bh == 0)
            {
                str5 = str5.Replace("日期限制", "zzz<>0 and  rq>='" + this.d1.Value.ToShortDateString() + "' and rq<= '" + this.d2.Value.ToShortDateString() + "'" + str2 + str3 + str4);
            }
            // The filled template is placed where 明细表 sits and becomes the derived table mxb. Its
            // "ORDER BY tyd.rq,tyd.bh" is stripped because the outer query does the grouping and
            // ordering. A null 结账日期 counts as unsettled, and each amount is 应收+应付 with nulls taken
            // as 0.
            string sql = ("select 中转站,sum(case when isnull(结账日期,'0')='0' then 1 else 0 end) as 未结单数,\r\n                                sum(case when isnull(结账日期,'0')='0' then isnull(应收,0)+isnull(应付,0) else 0 end) as 未结金额,\r\n                                sum(case when isnull(结账日期,'0')<>'0' then 1 else 0 end) as 已结单数,\r\n                                sum(case when isnull(结账日期,'0')<>'0' then isnull(应收,0)+isnull(应付,0) else 0 end) as 已结金额,\r\n                                count(*) AS 总单数,sum(isnull(应收,0)+isnull(应付,0)) as 总金额 from ( 明细表 ) AS mxb  group by 中转站 order by 中转站 " + "").Replace("明细表", str5).Replace("ORDER BY tyd.rq,tyd.bh", "");
            db_class @class = new db_class(sql);
            if (!@class.ok)
            {
                this.ok = false;
                return false;
            }
            this.dv = @class.GetDataView();
            if (this.dv == null)
            {
                this.ok = false;
                // A null view opens setwz on the same template name "查询_应收应付".
                new setwz("查询_应收应付").ShowDialog();
                return false;
            }
            lf.AddSum(this.dv.Table);
            // Clearing the columns drops the designer's hidden 编号 column before the new view is
            // bound.
            this.dg1.Columns.Clear();
            this.dg1.DataSource = this.dv;
            this.dg1.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
            return true;
        }

        private void bcx_Click(object sender, EventArgs e)
        {
            this.dgcx();
        }
    }
}
