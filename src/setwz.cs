/*
 * Lets the user choose which columns of the sqlb entry named key are shown, and in what order. The
 * constructor loads that entry's rows with 序号>=1, in 序号 order, into dg1, ticking a row when its 显示
 * is 是. The buttons move rows with dg1.moverow. Saving renumbers every row 1..n in grid order and
 * writes 是 or 否 per 列名. Rows with 序号 below 1 are never loaded or changed.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace caltalia
{
    /// <summary>
    /// 设置查询和报表的显示内容:列出 sqlb 中该名称的列(序号>=1),勾选是否显示并调整顺序.
    /// 保存后 lf.edit=1,调用者据此重新查询(lf.getsql 按 显示 和 序号 组成字段列表).
    /// </summary>
    public partial class setwz : myform
    {
        string keyis;

        public setwz(string key)
        {
            keyis = key;
            InitializeComponent();
            this.Text = "设置显示内容 [" + key + "]";

            db_class db = new db_class("select 列名,显示 from sqlb where 名称=@mc and 序号>=1 order by 序号");
            if (!db.ok) { ok = false; return; }
            db.add("mc", key);
            DataView dv = db.GetDataView();
            if (dv == null) { ok = false; return; }
            // An entry with no settable rows shows a message and sets ok to false, and setwz_Load
            // then closes the form.
            if (dv.Count == 0)
            {
                MessageBox.Show("[" + key + "] 没有可以设置的显示列!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                ok = false;
                return;
            }
            foreach (DataRowView r in dv)
            {
                // Any value other than 是 loads unticked. The two cells follow the column order 显示,
                // 列名.
                dg1.Rows.Add(r["显示"].ToString() == "是", r["列名"].ToString());
            }
        }

        // Callers open the dialog without checking ok, so a failed start closes it at once.
        private void setwz_Load(object sender, EventArgs e)
        {
            if (!ok) Close();
        }

        private void bup_Click(object sender, EventArgs e)
        {
            dg1.moverow(-1);
        }

        private void bdown_Click(object sender, EventArgs e)
        {
            dg1.moverow(1);
        }

        private void butyes_Click(object sender, EventArgs e)
        {
            // EndEdit commits a checkbox that is still being edited, so the count and the writes
            // below see its latest state.
            dg1.EndEdit();
            int n = 0;
            for (int i = 0; i < dg1.Rows.Count; i++)
            {
                if (Convert.ToBoolean(dg1["显示", i].Value)) n++;
            }
            if (n == 0)
            {
                MessageBox.Show("请至少选择一个显示列!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // One command is reused: the parameters are added once with placeholder values, and
            // only their values change for each row.
            db_class db = new db_class("update sqlb set 序号=@xh,显示=@xs where 名称=@mc and 列名=@lm");
            if (!db.ok) return;
            db.add("mc", keyis);
            db.add("xh", 0);
            db.add("xs", "");
            db.add("lm", "");
            for (int i = 0; i < dg1.Rows.Count; i++)
            {
                // 序号 is the grid position plus one. For example, a row moved to the top gets 1 and
                // the row that was first gets 2.
                db.cmd.Parameters["@xh"].Value = i + 1;
                db.cmd.Parameters["@xs"].Value = Convert.ToBoolean(dg1["显示", i].Value) ? "是" : "否";
                db.cmd.Parameters["@lm"].Value = lf.dgcell_c(dg1["列名", i]);
                // A row that updates no record stops the loop, and the rows written before it keep
                // their new values.
                if (db.GetRunRowNum() < 1)
                {
                    MessageBox.Show("保存显示内容失败!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            // lf.edit is set only after every row is written; 取消 leaves it unchanged.
            lf.edit = 1;
            Close();
        }

        private void butno_Click(object sender, EventArgs e)
        {
            Close();
        }

        private dg dg1;
        private DataGridViewCheckBoxColumn 显示;
        private DataGridViewTextBoxColumn 列名;
        private but bup;
        private but bdown;
        private but butyes;
        private but butno;

        private void InitializeComponent()
        {
            this.dg1 = new dg();
            this.显示 = new DataGridViewCheckBoxColumn();
            this.列名 = new DataGridViewTextBoxColumn();
            this.bup = new but();
            this.bdown = new but();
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
            this.dg1.Columns.AddRange(new DataGridViewColumn[] { this.显示, this.列名 });
            this.dg1.Location = new Point(4, 4);
            this.dg1.MultiSelect = false;
            this.dg1.Name = "dg1";
            this.dg1.RowHeadersVisible = false;
            this.dg1.RowTemplate.Height = 23;
            this.dg1.Size = new Size(250, 380);
            this.dg1.TabIndex = 0;
            // 
            // 显示
            // 
            this.显示.HeaderText = "显示";
            this.显示.Name = "显示";
            this.显示.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.显示.Width = 45;
            // 
            // 列名
            // 
            this.列名.HeaderText = "列名";
            this.列名.Name = "列名";
            this.列名.ReadOnly = true;
            this.列名.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.列名.Width = 180;
            // 
            // bup
            // 
            this.bup.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.bup.Location = new Point(262, 4);
            this.bup.Name = "bup";
            this.bup.Size = new Size(80, 28);
            this.bup.TabIndex = 1;
            this.bup.Text = "上移";
            this.bup.Click += new EventHandler(this.bup_Click);
            // 
            // bdown
            // 
            this.bdown.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.bdown.Location = new Point(262, 36);
            this.bdown.Name = "bdown";
            this.bdown.Size = new Size(80, 28);
            this.bdown.TabIndex = 2;
            this.bdown.Text = "下移";
            this.bdown.Click += new EventHandler(this.bdown_Click);
            // 
            // butyes
            // 
            this.butyes.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.butyes.Location = new Point(262, 322);
            this.butyes.Name = "butyes";
            this.butyes.Size = new Size(80, 28);
            this.butyes.TabIndex = 3;
            this.butyes.Text = "保存";
            this.butyes.Click += new EventHandler(this.butyes_Click);
            // 
            // butno
            // 
            this.butno.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.butno.DialogResult = DialogResult.Cancel;
            this.butno.Location = new Point(262, 356);
            this.butno.Name = "butno";
            this.butno.Size = new Size(80, 28);
            this.butno.TabIndex = 4;
            this.butno.Text = "取消";
            this.butno.Click += new EventHandler(this.butno_Click);
            // 
            // setwz
            // 
            this.CancelButton = this.butno;
            this.ClientSize = new Size(348, 390);
            this.Controls.Add(this.dg1);
            this.Controls.Add(this.bup);
            this.Controls.Add(this.bdown);
            this.Controls.Add(this.butyes);
            this.Controls.Add(this.butno);
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.MinimumSize = new Size(300, 300);
            this.Name = "setwz";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(this.setwz_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
