/*
 * Condition grid for summary reports, with five blank rows to start. gettjstr turns each row that
 * has both a column and a value into a bracketed comparison and joins them with and. Both 确定 and
 * closing by hand only hide the window, so the rows stay for the next query. 清除条件 resets the grid
 * to five empty rows.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace caltalia
{
    /// <summary>
    /// 汇总报表的查询条件窗口:每行为 列名 条件 内容,列名是报表流水明细表的列.
    /// 报表把 gettjstr() 的结果(各条件用 and 连接,没有条件时为空)放进 流水表条件 处.
    /// 窗口不带参数建立,报表关闭时关闭;点关闭只隐藏,条件保留到下次查询.
    /// </summary>
    public partial class cxtj : myform
    {
        public cxtj()
        {
            InitializeComponent();
            dg1.Rows.Add(5);
        }

        /// <summary>
        /// The filled rows as a SQL condition, e.g. [品名] like '%奶%' and [仓库]='一号库'. The text
        /// is pasted into the report's SQL, so quotes in the value are doubled.
        /// </summary>
        public string gettjstr()
        {
            dg1.EndEdit();
            string s = "";
            for (int i = 0; i < dg1.Rows.Count; i++)
            {
                // ] is removed so the name cannot close the bracket early. Rows with an empty
                // column or value are skipped below.
                string c = lf.dgcell_c(dg1["列名", i]).Trim().Replace("]", "");
                string v = lf.dgcell_c(dg1["内容", i]).Trim().Replace("'", "''");
                string t = lf.dgcell_c(dg1["条件", i]);
                if (c == "" || v == "") continue;
                string one;
                switch (t)
                {
                    case "等于": one = "='" + v + "'"; break;
                    case "不等于": one = "<>'" + v + "'"; break;
                    case "大于": one = ">'" + v + "'"; break;
                    case "小于": one = "<'" + v + "'"; break;
                    case "大于等于": one = ">='" + v + "'"; break;
                    case "小于等于": one = "<='" + v + "'"; break;
                    case "不包含": one = " not like '%" + v + "%'"; break;
                    // An empty or unknown condition falls back to a contains match; for example,
                    // 品名 with no condition and 奶 gives [品名] like '%奶%'.
                    default: one = " like '%" + v + "%'"; break;
                }
                s += (s == "" ? "" : " and ") + "[" + c + "]" + one;
            }
            return s;
        }

        private void butyes_Click(object sender, EventArgs e)
        {
            Hide();
        }

        private void bclear_Click(object sender, EventArgs e)
        {
            dg1.Rows.Clear();
            dg1.Rows.Add(5);
        }

        private void cxtj_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The report keeps this window and reads gettjstr() on every query, so closing it
            // by hand only hides it.
            if (e.CloseReason == CloseReason.UserClosing && Visible)
            {
                e.Cancel = true;
                Hide();
            }
        }

        private dg dg1;
        private DataGridViewComboBoxColumn 列名;
        private DataGridViewComboBoxColumn 条件;
        private DataGridViewTextBoxColumn 内容;
        private but butyes;
        private but bclear;

        private void InitializeComponent()
        {
            this.dg1 = new dg();
            this.列名 = new DataGridViewComboBoxColumn();
            this.条件 = new DataGridViewComboBoxColumn();
            this.内容 = new DataGridViewTextBoxColumn();
            this.butyes = new but();
            this.bclear = new but();
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).BeginInit();
            this.SuspendLayout();
            // 
            // dg1
            // 
            this.dg1.AllowUserToAddRows = false;
            this.dg1.AllowUserToDeleteRows = false;
            this.dg1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dg1.Columns.AddRange(new DataGridViewColumn[] { this.列名, this.条件, this.内容 });
            this.dg1.Location = new Point(4, 4);
            this.dg1.Name = "dg1";
            this.dg1.RowHeadersVisible = false;
            this.dg1.RowTemplate.Height = 23;
            this.dg1.Size = new Size(392, 160);
            this.dg1.TabIndex = 0;
            // 
            // 列名
            // 
            this.列名.HeaderText = "列名";
            this.列名.Items.AddRange(new object[] { "", "品名", "客户", "供应商", "仓库", "类别", "小类", "品牌", "经手人", "单号", "发货站", "到货站", "发货人", "收货人", "货物名称", "运单号" });
            this.列名.Name = "列名";
            this.列名.Width = 110;
            // 
            // 条件
            // 
            this.条件.HeaderText = "条件";
            this.条件.Items.AddRange(new object[] { "包含", "不包含", "等于", "不等于", "大于", "小于", "大于等于", "小于等于" });
            this.条件.Name = "条件";
            this.条件.Width = 90;
            // 
            // 内容
            // 
            this.内容.HeaderText = "内容";
            this.内容.Name = "内容";
            this.内容.Width = 170;
            // 
            // butyes
            // 
            this.butyes.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.butyes.Location = new Point(316, 170);
            this.butyes.Name = "butyes";
            this.butyes.Size = new Size(80, 28);
            this.butyes.TabIndex = 2;
            this.butyes.Text = "确定";
            this.butyes.Click += new EventHandler(this.butyes_Click);
            // 
            // bclear
            // 
            this.bclear.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.bclear.Location = new Point(232, 170);
            this.bclear.Name = "bclear";
            this.bclear.Size = new Size(80, 28);
            this.bclear.TabIndex = 1;
            this.bclear.Text = "清除条件";
            this.bclear.Click += new EventHandler(this.bclear_Click);
            // 
            // cxtj
            // 
            this.ClientSize = new Size(400, 204);
            this.Controls.Add(this.dg1);
            this.Controls.Add(this.bclear);
            this.Controls.Add(this.butyes);
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.Name = "cxtj";
            this.Text = "查询条件 (各行同时满足)";
            this.FormClosing += new FormClosingEventHandler(this.cxtj_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
