/*
 * Builds double-entry voucher lines from business documents in a date range and exports them. defs
 * holds one row per document type, bcx_Click turns each row into a debit select and a credit
 * select joined by union all, and the result fills the grid that but1 sends to Excel. The export
 * button stays disabled until a query returns rows.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace caltalia
{
    /// <summary>
    /// 凭证导出: 把期间内的单据按固定科目生成记账凭证分录 (每张单据一借一贷),显示后导出到 Excel,
    /// 供财务软件录入。销售/退货/进货/进货退货/收款/付款/收支各有一对科目。
    /// </summary>
    public class set_pz_out : myform
    {
        // 类型, 表, 往来单位表, 往来单位列, 金额列, 附加条件, 借方科目, 贷方科目
        static readonly string[,] defs = {
            { "销售",     "xsd",   "khb", "kh",  "je",    "",             "应收账款", "主营业务收入" },
            { "销售退货", "xsthd", "khb", "kh",  "je",    "",             "主营业务收入", "应收账款" },
            { "进货",     "rkd",   "gys", "gys", "je",    "",             "库存商品", "应付账款" },
            { "进货退货", "rkthd", "gys", "gys", "je",    "",             "应付账款", "库存商品" },
            { "收款",     "khskd", "khb", "kh",  "je",    "",             "银行存款", "应收账款" },
            { "付款",     "fkd",   "gys", "gys", "je",    "",             "应付账款", "银行存款" },
            { "收入",     "fymx",  "fyb", "fy",  "jeint", " and jeint<>0", "银行存款", "其他业务收入" },
            { "费用",     "fymx",  "fyb", "fy",  "jeout", " and jeout<>0", "管理费用", "银行存款" }
        };
        private lab lab1;
        private lab lab2;
        private dtxt d1;
        private dtxt d2;
        private but bcx;
        private dg dg1;
        private but but1;
        private but but2;

        public set_pz_out()
        {
            // Needs the 应收应付报表 right, or 所有; without it ok is false and the constructor returns
            // before the controls are created.
            string q = "应收应付报表";
            if (!lf.czqx.Contains(q) && !lf.czqx.Contains("所有"))
            {
                MessageBox.Show("没有 [" + q + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                ok = false;
                return;
            }
            InitializeComponent();
            // Starts the range on day 1 of the month shown in d2, so by default it covers that
            // month up to d2.
            d1.Value = new DateTime(d2.Value.Year, d2.Value.Month, 1);
        }

        private void bcx_Click(object sender, EventArgs e)
        {
            // 表名和科目都取自上面的固定表,日期作为参数
            string sql = "";
            for (int i = 0; i < defs.GetLength(0); i++)
            {
                // j = 0 yields the debit line (amount in 借方, 0 in 贷方, 序 1) and j = 1 the credit
                // line, so the 8 defs rows make 16 selects. Example: a 销售 document with je 100
                // gives 应收账款 debit 100 and 主营业务收入 credit 100.
                for (int j = 0; j < 2; j++)
                {
                    if (sql != "") sql += " union all ";
                    sql += "select convert(varchar(10),rq,120) as 日期,'" + defs[i, 0] + "' as 类型,bh as 单号,'" + defs[i, 0] + " '+isnull((select mc from " + defs[i, 2] + " where bh=t." + defs[i, 3] + "),'') as 摘要,'"
                        + defs[i, 6 + j] + "' as 科目," + (j == 0 ? defs[i, 4] + " as 借方,0 as 贷方," : "0 as 借方," + defs[i, 4] + " as 贷方,") + (j + 1) + " as 序"
                        + " from " + defs[i, 1] + " t where rq>=@rq1 and rq<=@rq2 and " + defs[i, 4] + "<>0" + defs[i, 5];
                }
            }
            // Sorting on 序 after 日期, 类型 and 单号 keeps each document's debit line directly above its
            // credit line.
            sql = "select 日期,类型,单号,摘要,科目,convert(float,借方) as 借方,convert(float,贷方) as 贷方 from (" + sql + ") a order by 日期,类型,单号,序";
            db_class db = new db_class(sql);
            if (!db.ok) return;
            db.add("rq1", d1.Value.ToShortDateString());
            db.add("rq2", d2.Value.ToShortDateString());
            DataView dv = db.GetDataView();
            if (dv == null) return;
            // Columns are cleared so a rerun rebinds from scratch; the sum list named 凭证导出 covers
            // 借方 and 贷方, which match when every document contributes one equal pair.
            dg1.Columns.Clear();
            dg1.SetSumList("凭证导出", "借方,贷方", true);
            dg1.DataSource = dv;
            dg1.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
            but1.Enabled = dv.Count > 0;
        }

        private void but1_Click(object sender, EventArgs e)
        {
            if (dg1.Rows.Count == 0) return;
            new excelout(dg1, "凭证 " + d1.Value.ToShortDateString() + " 至 " + d2.Value.ToShortDateString());
        }

        private void but2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.lab1 = new lab();
            this.lab2 = new lab();
            this.d1 = new dtxt();
            this.d2 = new dtxt();
            this.bcx = new but();
            this.dg1 = new dg();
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
            this.bcx.Font = f; this.bcx.Location = new Point(344, 6); this.bcx.Size = new Size(90, 27); this.bcx.Text = "生成凭证"; this.bcx.Name = "bcx";
            this.bcx.Click += new EventHandler(this.bcx_Click);
            this.dg1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dg1.AllowUserToAddRows = false; this.dg1.AllowUserToDeleteRows = false; this.dg1.ReadOnly = true;
            this.dg1.BackgroundColor = Color.WhiteSmoke; this.dg1.RowHeadersWidth = 25;
            this.dg1.Location = new Point(8, 40); this.dg1.Size = new Size(774, 380); this.dg1.Name = "dg1";
            this.but1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right; this.but1.Font = f; this.but1.Location = new Point(596, 428); this.but1.Size = new Size(100, 28); this.but1.Text = "导出Excel"; this.but1.Name = "but1"; this.but1.Enabled = false;
            this.but1.Click += new EventHandler(this.but1_Click);
            this.but2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right; this.but2.Font = f; this.but2.Location = new Point(702, 428); this.but2.Size = new Size(80, 28); this.but2.Text = "关闭"; this.but2.Name = "but2";
            this.but2.Click += new EventHandler(this.but2_Click);
            this.ClientSize = new Size(790, 464);
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.Controls.AddRange(new Control[] { lab1, d1, lab2, d2, bcx, dg1, but1, but2 });
            this.Name = "set_pz_out";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "凭证导出";
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
