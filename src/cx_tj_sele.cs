/*
 * A selection dialog that runs a query, shows the result in dg1 with a leading tick column 是否选择,
 * and hands the keys of the ticked rows back through lf.temp. The constructor prepares the SQL,
 * binds the resulting DataView dv to the grid, and passes the same view to tree1 and sc1. It then
 * pre-ticks rows already listed in selestr. The select-all, clear-all and filter buttons and menu
 * items share handlers that write 是否选择 on the bound rows or set dv.RowFilter on it. 确定 returns a
 * comma-joined key list and closes; 取消, closing the window, or an empty selection leave lf.temp
 * empty.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Text.RegularExpressions;

namespace caltalia
{
    /// <summary>
    /// 查询分析－周转率统计－选择条件，选择商品、职员等
    /// </summary>
    public class cx_tj_sele : myform
    {
        /// <summary>
        /// sqlbs  查询的sql语句，或简单的sql语句。
        ///     如：select 商品名称 from dbo.商品目录
        /// scbs  搜索栏-按“字段名”模糊查询。
        /// treebs 可选的“分组栏”结构
        ///     如：商品名称/0/201;商品类型/0/201;商品添加删除/1/202
        ///     其中：
        ///     "商品名称"是分组栏显示名
        ///     "0"是结果集中的某"字段名"
        ///     各组件之间用“;”分隔。
        /// selebs 选择列，选择后能传回的主键列字段名。如：商品编号
        /// selestr 已经选择了comma隔开的符合selebs字段的选中项。
        /// </summary>
        public cx_tj_sele(string sqlbs, string scbs, string treebs, string selebs, string selestr)
        {
            InitializeComponent();
            if (sqlbs != "")
            {
                string sql = sqlbs;
                // Text shorter than 20 characters is not run as SQL; it is a key that lf.getsql
                // turns into the query text.
                if (sql.Length < 20)
                {
                    sql = lf.getsql(sqlbs);
                }
                // The first SELECT keyword is matched in any case. The added bit column comes first, so it is the
                // only editable column once the loop below runs.
                sql = new Regex(@"\bselect\b", RegexOptions.IgnoreCase).Replace(sql, "SELECT cast(0 as bit) as 是否选择,", 1);
                db_class d = new db_class(sql);
                // On a failed query or a null view, ok is cleared and the constructor returns
                // early, so tree1 and sc1 are never started; callers should check ok before
                // showing the form.
                if (!d.ok)
                {
                    ok = false;
                    return;
                }

                dv = d.GetDataView();
                if (dv == null)
                {
                    ok = false;
                    return;
                }

                // Clearing removes the designer's hidden 编号 column, so the grid columns come from
                // dv and column 0 is the injected 是否选择.
                dg1.Columns.Clear();
                dg1.DataSource = dv;
                dg1.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
            }
            tree1.start(treebs, dv);
            sc1.start(dv, scbs);

            this.selebsis = selebs;
            // Cleared up front, so closing the form by any route other than 确定 returns an empty
            // result.
            lf.temp = "";
            dg1.ReadOnly = false; 

            // Starts at 1 so column 0, the tick column, stays editable while every data column is
            // read-only.
            for (int i = 1; i < dg1.Columns.Count; i++)
            {
                dg1.Columns[i].ReadOnly = true;
            }

            //初始化，选中已经选择的商品
            if (selestr != "")
            {
                int count = dg1.Rows.Count;
                for (int i = 0; i < count; i++)
                {
                    // Both sides are wrapped in commas so only whole items match; quotes are
                    // stripped so quoted and numeric lists compare alike. With selestr "'12','3'"
                    // the list becomes ",12,3,", which contains ",3," but not ",1,".
                    string id = "," + lf.dgcell_c(dg1[selebsis, i]) + ",";
                    if (("," + selestr.Replace("'","") + ",").Contains(id))
                    {
                        DataRowView dr = (DataRowView)dg1.Rows[i].DataBoundItem;
                        // Writes the underlying DataRow rather than the cell, so the value reaches
                        // dv and its row filters.
                        dr.Row["是否选择"] = true;
                    }
                }
            }

        }
       
        public string selebsis = "";// 选择列，选择后能传回的主键列字段名。如：商品编号
       
        /// <summary>
        /// 导出Exlel Excel；
        /// </summary>
        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null)
                return;

            new excelout(dg1);
        }

        //复制 Ctrl+C
        private void 复制选定行ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null)
                return;

            // With full-row selection, the clipboard receives the selected rows as text.
            Clipboard.SetDataObject(dg1.GetClipboardContent().GetText(), true);
        }

        private void cx_tj_sele_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 全部选择
        /// </summary>
        private void but2_Click(object sender, EventArgs e)
        {
            int count = dg1.Rows.Count;
            // Only rows the grid currently shows are changed. Going backwards keeps the remaining
            // indices valid when, under a "是否选择=0" filter, ticked rows drop out of the view.
            for (int i = count - 1; i >= 0; i--)
            {
                DataRowView dr = (DataRowView)dg1.Rows[i].DataBoundItem;
                dr.Row["是否选择"] = true;
            }
        }

        // 全部不选择
        private void but3_Click(object sender, EventArgs e)
        {
            int count = dg1.Rows.Count;
            for (int i = count - 1; i >= 0; i--)
            {
                DataRowView dr = (DataRowView)dg1.Rows[i].DataBoundItem;
                dr.Row["是否选择"] = false;
            }
        }

        // 显示已选择的整列
        private void but5_Click(object sender, EventArgs e)
        {
            // The bit column compares as 1 for ticked and 0 for unticked rows.
            dv.RowFilter = "是否选择=1";
        }

        // 显示未选择的整列
        private void but4_Click(object sender, EventArgs e)
        {
            dv.RowFilter = "是否选择=0";
        }

        // 显示全部的整列
        private void but7_Click(object sender, EventArgs e)
        {
            dv.RowFilter = "";
        }
        
        //[确定]
        private void but1_Click(object sender, EventArgs e)
        {
            // The filter is applied first so that the loop below walks only ticked rows. If none
            // are ticked, the filter is reset and the form stays open.
            dv.RowFilter = "是否选择=1";
            if (dv.Count == 0)
            {
                dv.RowFilter = "";
                lf.temp = "";
                MessageBox.Show("没有任何选择!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            string s = "";
            for (int i = 0; i < dg1.Rows.Count; i++)
            {
                string c = lf.dgcell_c(dg1[selebsis, i]);
                if (c == "")
                    continue;

                // A key column named 编号 is treated as numeric and left unquoted; any other column
                // is quoted. For example, keys A1 and B2 give "'A1','B2'", while 编号 values 3 and 7
                // give "3,7".
                if(selebsis!="编号")
                    s = s + "'" + c + "',"; //string
                else
                    s = s + c + ",";    //num
            }
            // Drops the trailing comma left by the loop.
            if (s != "")
                s = s.Substring(0, s.Length - 1);

            lf.temp = s;
            Close();
        }

        //取消
        private void but6_Click(object sender, EventArgs e)
        {
            lf.temp = "";
            Close();
        }

        //双击切换是否选择
        private void dg1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dg1.CurrentCell == null)
                return;

            // The cell is read as text: "False" ticks the row, and any other text, including
            // "True", unticks it.
            string s = lf.dgcell_c(dg1.CurrentCell.OwningRow.Cells["是否选择"]);
            if (s == "False")//b选择
            {
                dg1.CurrentCell.OwningRow.Cells["是否选择"].Value = true;
                return;
            }
            dg1.CurrentCell.OwningRow.Cells["是否选择"].Value = false;
        }

        private void splitContainer2_Panel2_Paint(object sender, PaintEventArgs e)
        {

        }

        private System.ComponentModel.IContainer components = null;
        private SplitContainer splitContainer2;
        private DataGridViewTextBoxColumn 编号;
        private but but7;
        private but but4;
        private but but5;
        private but but3;
        private but but2;
        private ToolStripMenuItem 计算周转率ToolStripMenuItem;
        private ContextMenuStrip m;
        private ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private ToolStripMenuItem 复制选定行ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem 全部选择ToolStripMenuItem;
        private ToolStripMenuItem 全部取消ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem 已选择商品ToolStripMenuItem;
        private ToolStripMenuItem 未选择商品ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem 全部显示ToolStripMenuItem;
        public tree tree1;
        public scc sc1;
        public dg dg1;
        private but but1;
        private but but6;
        /// <summary>
        /// The single view shared by the grid, tree1, sc1 and every RowFilter change in this form.
        /// </summary>
        public DataView dv;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// but6 is also the form's CancelButton with DialogResult Cancel, so Esc runs the same
        /// cancel path. The context-menu items reuse the button handlers, and 计算周转率 is created but
        /// never added to the menu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cx_tj_sele));
            DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            this.splitContainer2 = new SplitContainer();
            this.tree1 = new tree();
            this.but6 = new but();
            this.but1 = new but();
            this.but7 = new but();
            this.but4 = new but();
            this.but5 = new but();
            this.but3 = new but();
            this.but2 = new but();
            this.dg1 = new dg();
            this.编号 = new DataGridViewTextBoxColumn();
            this.m = new ContextMenuStrip(this.components);
            this.导出ExcelToolStripMenuItem = new ToolStripMenuItem();
            this.复制选定行ToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator7 = new ToolStripSeparator();
            this.全部选择ToolStripMenuItem = new ToolStripMenuItem();
            this.全部取消ToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator5 = new ToolStripSeparator();
            this.已选择商品ToolStripMenuItem = new ToolStripMenuItem();
            this.未选择商品ToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator6 = new ToolStripSeparator();
            this.全部显示ToolStripMenuItem = new ToolStripMenuItem();
            this.sc1 = new scc();
            this.计算周转率ToolStripMenuItem = new ToolStripMenuItem();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).BeginInit();
            this.m.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer2
            // 
            this.splitContainer2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.splitContainer2.BorderStyle = BorderStyle.FixedSingle;
            this.splitContainer2.Location = new Point(2, 1);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Panel1.Controls.Add(this.tree1);
            this.splitContainer2.Panel2.Controls.Add(this.but6);
            this.splitContainer2.Panel2.Controls.Add(this.but1);
            this.splitContainer2.Panel2.Controls.Add(this.but7);
            this.splitContainer2.Panel2.Controls.Add(this.but4);
            this.splitContainer2.Panel2.Controls.Add(this.but5);
            this.splitContainer2.Panel2.Controls.Add(this.but3);
            this.splitContainer2.Panel2.Controls.Add(this.but2);
            this.splitContainer2.Panel2.Controls.Add(this.dg1);
            this.splitContainer2.Panel2.Controls.Add(this.sc1);
            this.splitContainer2.Panel2.Paint += new PaintEventHandler(this.splitContainer2_Panel2_Paint);
            this.splitContainer2.Size = new Size(768, 413);
            this.splitContainer2.SplitterDistance = 141;
            this.splitContainer2.SplitterWidth = 2;
            this.splitContainer2.TabIndex = 0;
            // 
            // tree1
            // 
            this.tree1.Dock = DockStyle.Fill;
            this.tree1.Location = new Point(0, 0);
            this.tree1.Name = "tree1";
            this.tree1.Size = new Size(139, 411);
            this.tree1.TabIndex = 2;
            this.tree1.TabStop = false;
            // 
            // but6
            // 
            this.but6.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.but6.DialogResult = DialogResult.Cancel;
            this.but6.Font = new Font("宋体", 10F);
            this.but6.Image = ((Image)(resources.GetObject("but6.Image")));
            this.but6.ImageAlign = ContentAlignment.MiddleLeft;
            this.but6.Location = new Point(559, 380);
            this.but6.Name = "but6";
            this.but6.Size = new Size(61, 26);
            this.but6.TabIndex = 23;
            this.but6.Text = "取消";
            this.but6.TextAlign = ContentAlignment.MiddleRight;
            this.but6.UseVisualStyleBackColor = true;
            this.but6.Click += new EventHandler(this.but6_Click);
            // 
            // but1
            // 
            this.but1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.but1.Font = new Font("宋体", 10F);
            this.but1.Image = ((Image)(resources.GetObject("but1.Image")));
            this.but1.ImageAlign = ContentAlignment.MiddleLeft;
            this.but1.Location = new Point(497, 380);
            this.but1.Name = "but1";
            this.but1.Size = new Size(61, 26);
            this.but1.TabIndex = 22;
            this.but1.Text = "确定";
            this.but1.TextAlign = ContentAlignment.MiddleRight;
            this.but1.UseVisualStyleBackColor = true;
            this.but1.Click += new EventHandler(this.but1_Click);
            // 
            // but7
            // 
            this.but7.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.but7.Location = new Point(273, 380);
            this.but7.Name = "but7";
            this.but7.Size = new Size(63, 26);
            this.but7.TabIndex = 21;
            this.but7.Text = "全部显示";
            this.but7.UseVisualStyleBackColor = true;
            this.but7.Click += new EventHandler(this.but7_Click);
            // 
            // but4
            // 
            this.but4.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.but4.Location = new Point(210, 380);
            this.but4.Name = "but4";
            this.but4.Size = new Size(63, 26);
            this.but4.TabIndex = 20;
            this.but4.Text = "未选列表";
            this.but4.UseVisualStyleBackColor = true;
            this.but4.Click += new EventHandler(this.but4_Click);
            // 
            // but5
            // 
            this.but5.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.but5.Location = new Point(147, 380);
            this.but5.Name = "but5";
            this.but5.Size = new Size(63, 26);
            this.but5.TabIndex = 19;
            this.but5.Text = "已选列表";
            this.but5.UseVisualStyleBackColor = true;
            this.but5.Click += new EventHandler(this.but5_Click);
            // 
            // but3
            // 
            this.but3.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.but3.Location = new Point(67, 380);
            this.but3.Name = "but3";
            this.but3.Size = new Size(63, 26);
            this.but3.TabIndex = 18;
            this.but3.Text = "全部取消";
            this.but3.UseVisualStyleBackColor = true;
            this.but3.Click += new EventHandler(this.but3_Click);
            // 
            // but2
            // 
            this.but2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.but2.Location = new Point(4, 380);
            this.but2.Name = "but2";
            this.but2.Size = new Size(63, 26);
            this.but2.TabIndex = 17;
            this.but2.Text = "全部选择";
            this.but2.UseVisualStyleBackColor = true;
            this.but2.Click += new EventHandler(this.but2_Click);
            // 
            // dg1
            // 
            alternatingStyle.BackColor = Color.FromArgb(237, 242, 250);
            this.dg1.AlternatingRowsDefaultCellStyle = alternatingStyle;
            this.dg1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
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
            this.dg1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dg1.Size = new Size(619, 351);
            this.dg1.TabIndex = 1;
            this.dg1.测试属性 = false;
            this.dg1.CellDoubleClick += new DataGridViewCellEventHandler(this.dg1_CellDoubleClick);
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
            this.toolStripSeparator7,
            this.全部选择ToolStripMenuItem,
            this.全部取消ToolStripMenuItem,
            this.toolStripSeparator5,
            this.已选择商品ToolStripMenuItem,
            this.未选择商品ToolStripMenuItem,
            this.toolStripSeparator6,
            this.全部显示ToolStripMenuItem});
            this.m.Name = "mcgrk";
            this.m.Size = new Size(173, 176);
            // 
            // 导出ExcelToolStripMenuItem
            // 
            this.导出ExcelToolStripMenuItem.Image = ((Image)(resources.GetObject("导出ExcelToolStripMenuItem.Image")));
            this.导出ExcelToolStripMenuItem.Name = "导出ExcelToolStripMenuItem";
            this.导出ExcelToolStripMenuItem.Size = new Size(172, 22);
            this.导出ExcelToolStripMenuItem.Text = "导出Excel";
            this.导出ExcelToolStripMenuItem.Click += new EventHandler(this.导出ExcelToolStripMenuItem_Click);
            // 
            // 复制选定行ToolStripMenuItem
            // 
            this.复制选定行ToolStripMenuItem.Name = "复制选定行ToolStripMenuItem";
            this.复制选定行ToolStripMenuItem.Size = new Size(172, 22);
            this.复制选定行ToolStripMenuItem.Text = "复制(&C)    Ctrl+C";
            this.复制选定行ToolStripMenuItem.Click += new EventHandler(this.复制选定行ToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new Size(169, 6);
            // 
            // 全部选择ToolStripMenuItem
            // 
            this.全部选择ToolStripMenuItem.Name = "全部选择ToolStripMenuItem";
            this.全部选择ToolStripMenuItem.Size = new Size(172, 22);
            this.全部选择ToolStripMenuItem.Text = "全部选择";
            this.全部选择ToolStripMenuItem.Click += new EventHandler(this.but2_Click);
            // 
            // 全部取消ToolStripMenuItem
            // 
            this.全部取消ToolStripMenuItem.Name = "全部取消ToolStripMenuItem";
            this.全部取消ToolStripMenuItem.Size = new Size(172, 22);
            this.全部取消ToolStripMenuItem.Text = "全部取消";
            this.全部取消ToolStripMenuItem.Click += new EventHandler(this.but3_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new Size(169, 6);
            // 
            // 已选择商品ToolStripMenuItem
            // 
            this.已选择商品ToolStripMenuItem.Image = ((Image)(resources.GetObject("已选择商品ToolStripMenuItem.Image")));
            this.已选择商品ToolStripMenuItem.Name = "已选择商品ToolStripMenuItem";
            this.已选择商品ToolStripMenuItem.Size = new Size(172, 22);
            this.已选择商品ToolStripMenuItem.Text = "已选择列表";
            this.已选择商品ToolStripMenuItem.Click += new EventHandler(this.but5_Click);
            // 
            // 未选择商品ToolStripMenuItem
            // 
            this.未选择商品ToolStripMenuItem.Name = "未选择商品ToolStripMenuItem";
            this.未选择商品ToolStripMenuItem.Size = new Size(172, 22);
            this.未选择商品ToolStripMenuItem.Text = "未选择列表";
            this.未选择商品ToolStripMenuItem.Click += new EventHandler(this.but4_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new Size(169, 6);
            // 
            // 全部显示ToolStripMenuItem
            // 
            this.全部显示ToolStripMenuItem.Name = "全部显示ToolStripMenuItem";
            this.全部显示ToolStripMenuItem.Size = new Size(172, 22);
            this.全部显示ToolStripMenuItem.Text = "全部显示";
            this.全部显示ToolStripMenuItem.Click += new EventHandler(this.but7_Click);
            // 
            // sc1
            // 
            this.sc1.Font = new Font("宋体", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.sc1.Location = new Point(2, 2);
            this.sc1.Name = "sc1";
            this.sc1.Size = new Size(595, 21);
            this.sc1.TabIndex = 3;
            // 
            // 计算周转率ToolStripMenuItem
            // 
            this.计算周转率ToolStripMenuItem.Name = "计算周转率ToolStripMenuItem";
            this.计算周转率ToolStripMenuItem.Size = new Size(172, 22);
            this.计算周转率ToolStripMenuItem.Text = "计算周转率";
            // 
            // cx_tj_sele
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.CancelButton = this.but6;
            this.ClientSize = new Size(772, 416);
            this.Controls.Add(this.splitContainer2);
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.MinimumSize = new Size(780, 450);
            this.Name = "cx_tj_sele";
            this.Text = "选择条件  鼠标单击<是否选择> 或 双击表格行";
            this.Load += new EventHandler(this.cx_tj_sele_Load);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).EndInit();
            this.m.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
