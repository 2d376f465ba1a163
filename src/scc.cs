/*
 * Narrows a DataView by setting its RowFilter from a chosen column (c1), an operator (c2) and a
 * typed value (c3). start must run first: it stores the view and lists its columns, and choosing a
 * column rebuilds the operator list for that column's type and suggests its values. In direct mode
 * (r1), edits to c3 can reapply a filter at once. In result mode (r2), the Find button ANDs a new
 * condition onto the current filter, and setold and oldwhe remember the last condition and the
 * filter to fall back to.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace caltalia
{
    /// <summary>
    /// DataView查找用户控件
    /// </summary>
    public class scc : UserControl
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// RowFilter saved just before but1_Click adds a condition, restored if the user goes back
        /// after an empty result.
        /// </summary>
        private string oldwhe = "";
        private com c1;
        private com c2;
        private com c3;
        private RadioButton r1;
        private RadioButton r2;
        /// <summary>
        /// Last condition built by but1_Click; an identical repeat is refused until this is
        /// cleared.
        /// </summary>
        private string setold = "";
        private but but1;
        private lab lab1;
        private Label l;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(scc));
            this.r2 = new System.Windows.Forms.RadioButton();
            this.r1 = new System.Windows.Forms.RadioButton();
            this.l = new System.Windows.Forms.Label();
            this.lab1 = new caltalia.lab();
            this.c3 = new caltalia.com();
            this.but1 = new caltalia.but();
            this.c1 = new caltalia.com();
            this.c2 = new caltalia.com();
            this.SuspendLayout();
            // 
            // r2
            // 
            this.r2.AutoSize = true;
            this.r2.Location = new System.Drawing.Point(416, 3);
            this.r2.Name = "r2";
            this.r2.Size = new System.Drawing.Size(109, 18);
            this.r2.TabIndex = 4;
            this.r2.Text = "在结果中查找";
            this.r2.UseVisualStyleBackColor = true;
            this.r2.CheckedChanged += new System.EventHandler(this.r2_CheckedChanged);
            // 
            // r1
            // 
            this.r1.AutoSize = true;
            this.r1.Checked = true;
            this.r1.Location = new System.Drawing.Point(330, 3);
            this.r1.Name = "r1";
            this.r1.Size = new System.Drawing.Size(81, 18);
            this.r1.TabIndex = 3;
            this.r1.TabStop = true;
            this.r1.Text = "直接查找";
            this.r1.UseVisualStyleBackColor = true;
            this.r1.CheckedChanged += new System.EventHandler(this.r1_CheckedChanged);
            // 
            // l
            // 
            this.l.AutoSize = true;
            this.l.BackColor = System.Drawing.SystemColors.Window;
            this.l.Enabled = false;
            this.l.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.l.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.l.Location = new System.Drawing.Point(183, 4);
            this.l.Name = "l";
            this.l.Size = new System.Drawing.Size(95, 12);
            this.l.TabIndex = 7;
            this.l.Text = "输入搜索内容...";
            // 
            // lab1
            // 
            this.lab1.AutoSize = true;
            this.lab1.Location = new System.Drawing.Point(3, 4);
            this.lab1.Name = "lab1";
            this.lab1.Size = new System.Drawing.Size(35, 14);
            this.lab1.TabIndex = 6;
            this.lab1.Text = "筛选";
            // 
            // c3
            // 
            this.c3.FormattingEnabled = true;
            this.c3.Location = new System.Drawing.Point(180, 0);
            this.c3.Name = "c3";
            this.c3.Size = new System.Drawing.Size(146, 21);
            this.c3.TabIndex = 0;
            this.c3.SelectedIndexChanged += new System.EventHandler(this.c3_SelectedIndexChanged);
            this.c3.TextChanged += new System.EventHandler(this.c3_TextChanged);
            this.c3.Enter += new System.EventHandler(this.c3_Enter);
            this.c3.Leave += new System.EventHandler(this.c3_Leave);
            // 
            // but1
            // 
            this.but1.Enabled = false;
            this.but1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.but1.Font = new System.Drawing.Font("宋体", 9F);
            this.but1.ForeColor = System.Drawing.Color.Blue;
            this.but1.Image = ((System.Drawing.Image)(resources.GetObject("but1.Image")));
            this.but1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.but1.Location = new System.Drawing.Point(528, 0);
            this.but1.Name = "but1";
            this.but1.Size = new System.Drawing.Size(65, 21);
            this.but1.TabIndex = 5;
            this.but1.Text = "查找";
            this.but1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.but1.Click += new System.EventHandler(this.but1_Click);
            // 
            // c1
            // 
            this.c1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.c1.FormattingEnabled = true;
            this.c1.Location = new System.Drawing.Point(40, 0);
            this.c1.Name = "c1";
            this.c1.Size = new System.Drawing.Size(75, 21);
            this.c1.TabIndex = 1;
            this.c1.SelectedIndexChanged += new System.EventHandler(this.c1_SelectedIndexChanged);
            // 
            // c2
            // 
            this.c2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.c2.Enabled = false;
            this.c2.FormattingEnabled = true;
            this.c2.Location = new System.Drawing.Point(116, 0);
            this.c2.Name = "c2";
            this.c2.Size = new System.Drawing.Size(63, 21);
            this.c2.TabIndex = 1;
            this.c2.TabStop = false;
            // 
            // scc
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.l);
            this.Controls.Add(this.lab1);
            this.Controls.Add(this.c3);
            this.Controls.Add(this.but1);
            this.Controls.Add(this.c1);
            this.Controls.Add(this.c2);
            this.Controls.Add(this.r2);
            this.Controls.Add(this.r1);
            this.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "scc";
            this.Size = new System.Drawing.Size(596, 22);
            this.Load += new System.EventHandler(this.sc_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public scc()
        {
            InitializeComponent();
        }

        private void sc_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The view being filtered; set by start and read by every handler that filters.
        /// </summary>
        DataView dv11;

        /// <summary>
        /// Adding the column names and then selecting fdis, or the first column when the table
        /// lacks fdis, raises c1_SelectedIndexChanged whenever the index changes.
        /// </summary>
        public void start(DataView dvis, string fdis)
        {
            dv11 = dvis;
            c1.Items.Clear();
            foreach (DataColumn tdc in dv11.Table.Columns)
            {
                c1.Items.Add(tdc.ColumnName.Trim());
            }

            if (!dvis.Table.Columns.Contains(fdis))
            {
                c1.SelectedIndex = 0;
            }
            else
            {
                c1.Text = fdis;
            }
        }

        /// <summary>
        /// Operator choice and the Find button are usable only in result mode.
        /// </summary>
        private void r2_CheckedChanged(object sender, EventArgs e)
        {
            c2.Enabled = r2.Checked;
            but1.Enabled = r2.Checked;
        }

        private void c3_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// In result mode, typing leaves the filter alone until Find is clicked.
        /// </summary>
        private void c3_TextChanged(object sender, EventArgs e)
        {
            if (r2.Checked)
            {
                return;
            }

            string filstr = c3.Text.Trim();

            // Brackets go through placeholders so the brackets added for "[" are not escaped again
            // by the "]" step, e.g. "a[b]" becomes "a-- --b++ ++" and then "a[[]b[]]".
            filstr = filstr.Replace("[", "-- --").Trim();
            filstr = filstr.Replace("]", "++ ++").Trim();

            filstr = filstr.Replace("-- --", "[[]").Trim();
            filstr = filstr.Replace("++ ++", "[]]").Trim();

            // * and % are LIKE wildcards in RowFilter; bracketing them makes them literal.
            filstr = filstr.Replace("*", "[*]");
            filstr = filstr.Replace("%", "[%]").Trim();

            try
            {
                // The raw text is tested, so clearing c3 removes the whole filter, including
                // conditions added in result mode.
                if (c3.Text.Trim().Length == 0)
                {
                    dv11.RowFilter = "";
                    return;
                }

                // Only 包含有 and = build a filter here; other operators leave RowFilter unchanged.
                if (r1.Checked)
                {
                    if (c2.Text == "包含有")
                    {
                        // Apostrophes are doubled to stay inside the literal, e.g. column Name
                        // with O'Neil gives "Name like '%O''Neil%'".
                        dv11.RowFilter = c1.Text.Trim() + " like '%" + filstr.Replace("'", "''") + "%'";
                    }

                    if (c2.Text == "=")
                    {
                        // The value goes in unquoted, which fits numeric columns.
                        dv11.RowFilter = c1.Text.Trim() + " = " + filstr;
                    }
                }
            }
            catch (Exception erre)
            {
                MessageBox.Show(erre.Message);
            }
        }

        private void c1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Setting c3.Text to empty may raise c3_TextChanged, which in direct mode clears
            // RowFilter.
            c2.Items.Clear();
            c3.Items.Clear();
            c3.Text = "";

            // The first ten characters of the full type name choose the operator set, so
            // System.Int16, Int32 and Int64 all match "System.Int".
            switch (dv11.Table.Columns[c1.Text].DataType.ToString().Substring(0, 10))
            {
                case "System.Str":
                    c2.Items.Add("包含有");
                    c2.Items.Add("不包含");
                    c2.Items.Add("全等于");
                    c2.Items.Add("开头为");
                    c2.Items.Add("为空");
                    c2.SelectedIndex = 0;
                    break;

                case "System.Int":
                    c2.Items.Add("=");
                    c2.Items.Add(">");
                    c2.Items.Add(">=");
                    c2.Items.Add("<");
                    c2.Items.Add("<=");
                    c2.Items.Add("<>");
                    c2.SelectedIndex = 0;
                    break;

                case "System.Dec":
                    c2.Items.Add("=");
                    c2.Items.Add(">");
                    c2.Items.Add(">=");
                    c2.Items.Add("<");
                    c2.Items.Add("<=");
                    c2.Items.Add("<>");
                    c2.SelectedIndex = 0;
                    break;

                case "System.Dou":
                    c2.Items.Add("=");
                    c2.Items.Add(">");
                    c2.Items.Add(">=");
                    c2.Items.Add("<");
                    c2.Items.Add("<=");
                    c2.Items.Add("<>");
                    c2.SelectedIndex = 0;
                    break;

                case "System.Boo":
                    c2.Items.Add("");
                    c2.Items.Add("=");
                    c2.Items.Add("<>");
                    c2.SelectedIndex = 0;
                    break;

                // Other types, such as DateTime, get only an empty operator, and a message names
                // the type.
                default:
                    c2.Items.Add("");
                    c2.SelectedIndex = 0;
                    MessageBox.Show("未知类型:" + dv11.Table.Columns[c1.Text].DataType.ToString());
                    break;
            }

            // Suggestions come from non-deleted rows of the whole table, not only rows in the
            // view. Once there are 201 distinct values, a marker is appended and the scan stops.
            for (int i = 0; i < dv11.Table.Rows.Count; i++)
            {
                if (dv11.Table.Rows[i].RowState != DataRowState.Deleted)
                {
                    if (!c3.Items.Contains(dv11.Table.Rows[i][c1.Text]))
                    {
                        c3.Items.Add(dv11.Table.Rows[i][c1.Text]);
                    }

                    if (c3.Items.Count > 200)
                    {
                        c3.Items.Add("....(已忽略)");
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Builds one condition and rejects it if it matches the last one. It then ANDs the
        /// condition onto the current filter; on an empty result the user restores the previous
        /// filter or clears it.
        /// </summary>
        private void but1_Click(object sender, EventArgs e)
        {
            string Swhe = "";
            string filstr = c3.Text.Trim();
            // LIKE patterns escape brackets, wildcards and apostrophes.
            string likestr = System.Text.RegularExpressions.Regex.Replace(filstr, @"[\[\]*%]", "[$0]").Replace("'", "''");
            // filstr escapes only wildcards and keeps brackets; it serves 全等于 and the default
            // case.
            filstr = filstr.Replace("*", "[*]");
            filstr = filstr.Replace("%", "[%]");

            switch (c2.Text.Trim())
            {
                case "包含有":
                    Swhe = c1.Text.Trim() + " like " + "'%" + likestr + "%'";
                    break;

                case "不包含":
                    Swhe = "not " + c1.Text.Trim() + " like " + "'%" + likestr + "%'";
                    break;

                case "全等于":
                    Swhe = c1.Text.Trim() + " = " + "'" + filstr.Replace("'", "''") + "'";
                    break;

                case "开头为":
                    Swhe = c1.Text.Trim() + " like " + "'" + likestr + "%'";
                    break;

                case "为空":
                    // Matches empty strings and nulls, since isnull substitutes 'nullis' for null.
                    Swhe = "(len(" + c1.Text.Trim() + ")= 0 or isnull(" + c1.Text.Trim() + ",'nullis')='nullis')";
                    break;

                default:
                    // Numeric and boolean operators join the parts without spaces or quotes, e.g.
                    // Qty, >= and 5 give "Qty>=5".
                    Swhe = c1.Text.Trim() + c2.Text.Trim() + filstr + "";
                    break;
            }

            // The comparison happens before the existing filter is prefixed, so only the new
            // condition is compared.
            if (setold == Swhe)
            {
                MessageBox.Show("查询条件与上次相同！请更改！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                c3.Focus();
                return;
            }

            setold = Swhe;

            oldwhe = dv11.RowFilter;

            if (dv11.RowFilter.Trim().Length != 0)
            {
                // e.g. "Qty>5" plus "Name like '%a%'" gives "Qty>5 and Name like '%a%'".
                Swhe = dv11.RowFilter + " and " + Swhe;
            }

            try
            {
                dv11.RowFilter = Swhe;

                if (dv11.Count == 0)
                {
                    if (MessageBox.Show("找不到任何记录，[确定] 返回上一条件   [取消] 显示全部", lf.ts, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        c3.Focus();
                        dv11.RowFilter = oldwhe;
                    }
                    else
                    {
                        dv11.RowFilter = "";
                    }

                    // Cleared so the same condition can be submitted again after going back.
                    setold = "";
                }

                c3.Focus();
            }
            catch (Exception erre)
            {
                MessageBox.Show(erre.Message);
            }
        }

        private void r1_CheckedChanged(object sender, EventArgs e)
        {
            // Runs on both check and uncheck, so either mode switch resets the operator to the
            // first entry.
            c2.SelectedIndex = 0;
        }

        private void c3_Enter(object sender, EventArgs e)
        {
            // The placeholder label is hidden while c3 has focus, and it is shown again on leaving
            // only if c3 is blank.
            l.Visible = false;
        }

        private void c3_Leave(object sender, EventArgs e)
        {
            if (c3.Text.Trim() == "")
            {
                l.Visible = true;
            }
        }
    }
}
