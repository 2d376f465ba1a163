/*
 * Lists products whose highest or lowest unit price on sales documents within a date range differs
 * from their price 1 (spb.dj1), and writes the ticked prices back. The constructor checks
 * permission, builds the controls, sets the start date 61 days before the end date and runs dgcx
 * once. After that, bcx reruns the query, butall ticks every row, and but1 updates spb one product
 * at a time. The grid edits dv, the view dgcx returns, so ticks and edited prices stay in its
 * table until saved.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace caltalia
{
    /// <summary>
    /// 以实际发货价调整销售价: 列出期间内销售单的最高(或最低)实际单价与商品价格1 (spb.dj1) 不同的商品,
    /// 勾选 "是否调价" 的商品把价格1改为实际单价。与进价调整 (set_jj) 对应。
    /// </summary>
    public class set_xsj : myform
    {
        private dtxt d1;
        private dtxt d2;
        private com cmode;
        private lab lab1;
        private lab lab2;
        private but bcx;
        private dg dg1;
        private but butall;
        private but but1;
        private but but2;
        DataView dv;

        public set_xsj()
        {
            string qx = "商品资料编辑";
            // Either the specific permission or "所有" lets the user in.
            if (!lf.czqx.Contains(qx) && !lf.czqx.Contains("所有"))
            {
                MessageBox.Show("没有 [" + qx + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ok = false;
                // 商品列表的右键菜单不检查 ok 就打开窗口,这时直接关闭
                this.Load += delegate { Close(); };
                // The return comes before InitializeComponent, so the controls stay null and
                // nothing else may run on this instance. The Load handler closes it at once.
                return;
            }
            InitializeComponent();
            d1.Value = d2.Value.AddDays(-61);
            cmode.SelectedIndex = 0;
            dgcx();
        }

        bool dgcx()
        {
            // The having clause drops products whose extreme price already equals dj1 and those
            // whose extreme price is 0 or less. 是否调价 starts false on every row so that it can be
            // ticked.
            string sql = @"select spb.lb as 类别,spb.tm as 条码,spb.hh as 品名,spb.dw as 单位,convert(float,spb.dj1) as 系统售价,
                           convert(float,max(xsdmx.dj)) as 实际售价,convert(bit,0) as 是否调价,spb.bh as 编号
                           from xsd inner join xsdmx on xsd.bh=xsdmx.bh inner join spb on xsdmx.hh=spb.bh
                           where xsd.rq>=@rq1 and xsd.rq<=@rq2
                           group by spb.bh,spb.lb,spb.tm,spb.hh,spb.dw,spb.dj1
                           having max(xsdmx.dj)<>spb.dj1 and max(xsdmx.dj)>0";
            // Mode 1 turns every "max(" into "min(", in the select and the having clause alike.
            // For sold prices 8, 10 and 12 against a dj1 of 10, mode 0 lists 12 and mode 1 lists
            // 8.
            if (cmode.SelectedIndex == 1) sql = sql.Replace("max(", "min(");
            db_class db = new db_class(sql);
            if (!db.ok) { ok = false; return false; }
            db.add("rq1", d1.Value.ToShortDateString());
            db.add("rq2", d2.Value.ToShortDateString());
            dv = db.GetDataView();
            if (dv == null) { ok = false; return false; }
            dg1.Columns.Clear();
            dg1.DataSource = dv;
            // 编号 stays in the view because the update needs it, but the user does not see it.
            dg1.Columns["编号"].Visible = false;
            // Only the tick and the actual price can be edited, so the user may change the price
            // that will be written.
            foreach (DataGridViewColumn c in dg1.Columns) c.ReadOnly = c.Name != "是否调价" && c.Name != "实际售价";
            dg1.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
            return true;
        }

        private void bcx_Click(object sender, EventArgs e)
        {
            dgcx();
        }

        private void butall_Click(object sender, EventArgs e)
        {
            dg1.EndEdit();
            foreach (DataRowView r in dv) r["是否调价"] = true;
        }

        private void but1_Click(object sender, EventArgs e)
        {
            dg1.EndEdit();
            // Table.Select reads the DataTable, not the grid, so the pending row edit must be
            // pushed into the table first or the last tick could be missed.
            if (BindingContext[dv] != null) BindingContext[dv].EndCurrentEdit();
            DataRow[] rows = dv.Table.Select("是否调价=True");
            if (rows.Length == 0)
            {
                MessageBox.Show("未选择任何商品,请在<是否调价>打钩进行选择!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (MessageBox.Show("将以实际发货价调整 " + rows.Length + " 种商品的销售价 (" + lf.set.价格1名称 + "),是否继续? ", lf.ts, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;
            db_class db = new db_class("update spb set dj1=@dj where bh=@bh");
            if (!db.ok) return;
            foreach (DataRow r in rows)
            {
                db.cmd.Parameters.Clear();
                db.add("dj", lf.dtcell_n(r["实际售价"]));
                db.add("bh", (int)r["编号"]);
                // Stops at the first product whose update does not hit exactly one row. Earlier
                // updates stay written and lf.edit is not set.
                if (db.GetRunRowNum() != 1) return;
            }
            lf.edit = 1;
            MessageBox.Show("完成调价! 窗口将关闭!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
            Close();
        }

        private void but2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dg1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show("格式错误!请输入数值!不能使用全角数字,请按ESC取消!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void InitializeComponent()
        {
            this.d1 = new dtxt();
            this.d2 = new dtxt();
            this.cmode = new com();
            this.lab1 = new lab();
            this.lab2 = new lab();
            this.bcx = new but();
            this.dg1 = new dg();
            this.butall = new but();
            this.but1 = new but();
            this.but2 = new but();
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).BeginInit();
            this.SuspendLayout();
            // 中文 Windows 的默认字体;没有设置字体的控件用它
            this.Font = new Font("宋体", 9F);
            Font f = new Font("宋体", 10.5F);
            this.lab1.AutoSize = true; this.lab1.Font = f; this.lab1.Location = new Point(8, 12); this.lab1.Text = "开始";
            this.d1.Font = f; this.d1.Location = new Point(46, 8); this.d1.Size = new Size(120, 23); this.d1.Name = "d1";
            this.lab2.AutoSize = true; this.lab2.Font = f; this.lab2.Location = new Point(176, 12); this.lab2.Text = "结束";
            this.d2.Font = f; this.d2.Location = new Point(214, 8); this.d2.Size = new Size(120, 23); this.d2.Name = "d2";
            this.cmode.Font = f; this.cmode.DropDownStyle = ComboBoxStyle.DropDownList; this.cmode.Location = new Point(344, 8); this.cmode.Size = new Size(120, 23); this.cmode.Name = "cmode";
            this.cmode.Items.AddRange(new object[] { "提取最高售价", "提取最低售价" });
            this.bcx.Font = f; this.bcx.Location = new Point(474, 6); this.bcx.Size = new Size(75, 27); this.bcx.Text = "查询"; this.bcx.Name = "bcx";
            this.bcx.Click += new EventHandler(this.bcx_Click);
            this.dg1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dg1.AllowUserToAddRows = false; this.dg1.AllowUserToDeleteRows = false;
            this.dg1.BackgroundColor = Color.WhiteSmoke; this.dg1.RowHeadersWidth = 25;
            this.dg1.Location = new Point(8, 40); this.dg1.Size = new Size(774, 380); this.dg1.Name = "dg1";
            this.dg1.DataError += new DataGridViewDataErrorEventHandler(this.dg1_DataError);
            this.butall.Anchor = AnchorStyles.Bottom | AnchorStyles.Left; this.butall.Font = f; this.butall.Location = new Point(8, 428); this.butall.Size = new Size(90, 28); this.butall.Text = "全部选择"; this.butall.Name = "butall";
            this.butall.Click += new EventHandler(this.butall_Click);
            this.but1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right; this.but1.Font = f; this.but1.Location = new Point(606, 428); this.but1.Size = new Size(90, 28); this.but1.Text = "进行调价"; this.but1.Name = "but1";
            this.but1.Click += new EventHandler(this.but1_Click);
            this.but2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right; this.but2.Font = f; this.but2.Location = new Point(702, 428); this.but2.Size = new Size(80, 28); this.but2.Text = "关闭"; this.but2.Name = "but2";
            this.but2.Click += new EventHandler(this.but2_Click);
            this.ClientSize = new Size(790, 464);
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.Controls.AddRange(new Control[] { lab1, d1, lab2, d2, cmode, bcx, dg1, butall, but1, but2 });
            this.Name = "set_xsj";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "销售价调整";
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
