/*
 * Lets the user choose which product-list columns the name filter searches. On load it lists the
 * string-typed columns of dgis, or the fixed tmcols names when dgis is null or has none. Names
 * already in lf.set.品名搜索方式 start ticked. Saving joins the ticked names with '+' in grid order and
 * writes the result to setpub and to this machine's setpub2 row before updating lf.set.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace caltalia
{
    /// <summary>
    /// 设置品名筛选方式:勾选在商品列表 dgis 的哪些列中搜索录入的文字.
    /// 保存到 lf.set.品名搜索方式(列名用+连接)和 setpub,lf.edit=1;调用者再把它交给 dginput.filter.
    /// </summary>
    public partial class sethhsele : myform
    {
        public DataGridView dgis;

        /// <summary>
        /// Searched fields of the SQL lookup that barcode mode uses (dginput.ProcessCmdKey), offered
        /// when the product list has no columns.
        /// </summary>
        static readonly string[] tmcols = { "品名", "条码", "别名", "拼音", "编码", "类别", "小类", "品牌" };

        public sethhsele()
        {
            InitializeComponent();
        }

        private void sethhsele_Load(object sender, EventArgs e)
        {
            List<string> cols = new List<string>();
            if (dgis != null)
            {
                foreach (DataGridViewColumn c in dgis.Columns)
                {
                    // Only text columns can take part in the "a+' '+b like" filter; 位置 is the
                    // list's own sort column.
                    if (c.ValueType == typeof(string) && c.Name != "位置") cols.Add(c.Name);
                }
            }
            // An unset dgis or a list without text columns falls back to the lookup's fields.
            if (cols.Count == 0) cols.AddRange(tmcols);

            // A setting of "品名+条码" ticks 品名 and 条码. An empty setting splits into a single empty
            // name and ticks none.
            List<string> now = new List<string>((lf.set.品名搜索方式 ?? "").Split('+'));
            foreach (string c in cols)
            {
                dg1.Rows.Add(now.Contains(c), c);
            }
        }

        private void butyes_Click(object sender, EventArgs e)
        {
            dg1.EndEdit();
            string s = "";
            for (int i = 0; i < dg1.Rows.Count; i++)
            {
                // Ticking 品名 and 拼音, in that grid order, gives "品名+拼音".
                if (Convert.ToBoolean(dg1["选择", i].Value)) s += (s == "" ? "" : "+") + lf.dgcell_c(dg1["列名", i]);
            }
            if (s == "")
            {
                MessageBox.Show("请至少选择一个筛选列!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The shared setting is updated, and this machine's own override too when it has one,
            // so the choice is still in force after the next sign-in.
            db_class db = new db_class("update setpub set 设置值=@sz where 名称='品名搜索方式'");
            if (!db.ok) return;
            db.add("sz", s);
            // Only a negative count stops the save. Zero updated rows still continue, so a missing
            // setpub2 row does not block it.
            if (db.GetRunRowNum() < 0) return;
            db.cmd.CommandText = "update setpub2 set 设置值=@sz where 名称='品名搜索方式' and 机器标识=@jq";
            // A null lf.jqmis is sent as an empty string. The sz parameter added earlier stays on
            // the same command.
            db.add("jq", lf.jqmis ?? "");
            if (db.GetRunRowNum() < 0) return;
            lf.set.品名搜索方式 = s;
            lf.edit = 1;
            Close();
        }

        private void butno_Click(object sender, EventArgs e)
        {
            Close();
        }

        private dg dg1;
        private DataGridViewCheckBoxColumn 选择;
        private DataGridViewTextBoxColumn 列名;
        private but butyes;
        private but butno;

        private void InitializeComponent()
        {
            this.dg1 = new dg();
            this.选择 = new DataGridViewCheckBoxColumn();
            this.列名 = new DataGridViewTextBoxColumn();
            this.butyes = new but();
            this.butno = new but();
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).BeginInit();
            this.SuspendLayout();
            // 
            // dg1
            // 
            this.dg1.AllowUserToAddRows = false;
            this.dg1.AllowUserToDeleteRows = false;
            this.dg1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dg1.Columns.AddRange(new DataGridViewColumn[] { this.选择, this.列名 });
            this.dg1.Location = new Point(4, 4);
            this.dg1.MultiSelect = false;
            this.dg1.Name = "dg1";
            this.dg1.RowHeadersVisible = false;
            this.dg1.RowTemplate.Height = 23;
            this.dg1.Size = new Size(220, 300);
            this.dg1.TabIndex = 0;
            // 
            // 选择
            // 
            this.选择.HeaderText = "筛选";
            this.选择.Name = "选择";
            this.选择.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.选择.Width = 45;
            // 
            // 列名
            // 
            this.列名.HeaderText = "列名";
            this.列名.Name = "列名";
            this.列名.ReadOnly = true;
            this.列名.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.列名.Width = 150;
            // 
            // butyes
            // 
            this.butyes.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.butyes.Location = new Point(60, 310);
            this.butyes.Name = "butyes";
            this.butyes.Size = new Size(80, 28);
            this.butyes.TabIndex = 1;
            this.butyes.Text = "保存";
            this.butyes.Click += new EventHandler(this.butyes_Click);
            // 
            // butno
            // 
            this.butno.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.butno.DialogResult = DialogResult.Cancel;
            this.butno.Location = new Point(144, 310);
            this.butno.Name = "butno";
            this.butno.Size = new Size(80, 28);
            this.butno.TabIndex = 2;
            this.butno.Text = "取消";
            this.butno.Click += new EventHandler(this.butno_Click);
            // 
            // sethhsele
            // 
            this.CancelButton = this.butno;
            this.ClientSize = new Size(228, 344);
            this.Controls.Add(this.dg1);
            this.Controls.Add(this.butyes);
            this.Controls.Add(this.butno);
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.MinimumSize = new Size(240, 260);
            this.Name = "sethhsele";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "设置品名筛选方式";
            this.Load += new EventHandler(this.sethhsele_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
