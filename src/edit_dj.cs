/*
 * Bulk-edits product prices in a grid. dgcx loads rows from the query stored under "查询_批量调价" into
 * the DataView dv, which backs the grid, the search bar scc1 and the tree tree1. The user types
 * new prices into the "新…" columns, or fills them from an existing price column with the ratio
 * dialog. The bottom buttons then filter dv by the 是否选择 flag or by pending new prices. Saving
 * sends one UPDATE to spb per visible row, keyed by the hidden 编号 column, and then closes the
 * form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace caltalia
{
    public class edit_dj : myform
    {
        /// <summary>
        /// The grid's data source. The filter buttons replace its RowFilter, and scc1 and tree1
        /// receive this same view.
        /// </summary>
        public DataView dv;
        public DataView dv2;

        setdjall djall;
        /// <summary>
        /// c1 to c4 and n are copied from the ratio dialog by bok_Click and read by 价格批量调整_Click
        /// once ShowDialog returns. c1 is the target column, c2 the source column, c3 the operation
        /// and c4 the number of decimals.
        /// </summary>
        string c1, c2, c3, c4;
        Decimal n;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ContextMenuStrip m;
        private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 复制选定行ToolStripMenuItem;
        private dg dg1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 编号;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem 设置显示内容ToolStripMenuItem;
        private scc scc1;
        private tree tree1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private but but1;
        private but but6;
        private but but4;
        private but but5;
        private but but3;
        private but but2;
        private but but7;
        private but but8;

        public edit_dj()
        {

            //查看
            string t = "进价查看";
            // lf.czqx must contain each right, or "所有". On a miss the constructor shows an error,
            // sets ok to false and returns before InitializeComponent, so no controls are built.
            if (lf.czqx.Contains(t) == false && lf.czqx.Contains("所有") == false)
            {
                MessageBox.Show("没有 [" + t + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.ok= false; return;
            }
            //修改
            t = "商品资料编辑";
            if (lf.czqx.Contains(t) == false && lf.czqx.Contains("所有") == false)
            {
                MessageBox.Show("没有 [" + t + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.ok= false; return;
            }

            InitializeComponent();

           
        }

        /// <summary>
        /// Rebuilds the grid and then makes every column read-only except the "新…" price columns
        /// that exist and 是否选择. The setwz menu handler calls it again after the display settings
        /// change.
        /// </summary>
        private void cx_Load(object sender, EventArgs e)
        {
            dgcx();

            dg1.ReadOnly = false;
            for (int i = 0; i < dg1.Columns.Count; i++)
            {
                dg1.Columns[i].ReadOnly = true;

                //新的列，右对齐显示
                if (dg1.Columns[i].HeaderText.Contains("新"))
                {
                    dg1.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }

            }

            //新的列，可以修改
            if (dg1.Columns.Contains("新进价"))
            {
                dg1.Columns["新进价"].ReadOnly = false;
            }
            if (dg1.Columns.Contains("新" + lf.set.价格1名称))
            {
                dg1.Columns["新" + lf.set.价格1名称].ReadOnly = false;
            }
            if (dg1.Columns.Contains("新" + lf.set.价格2名称))
            {
                dg1.Columns["新" + lf.set.价格2名称].ReadOnly = false;
            }
            if (dg1.Columns.Contains("新" + lf.set.价格3名称))
            {
                dg1.Columns["新" + lf.set.价格3名称].ReadOnly = false;
            }
            if (dg1.Columns.Contains("新" + lf.set.价格4名称))
            {
                dg1.Columns["新" + lf.set.价格4名称].ReadOnly = false;
            }
            if (dg1.Columns.Contains("新" + lf.set.价格5名称))
            {
                dg1.Columns["新" + lf.set.价格5名称].ReadOnly = false;
            }

            //“是否选择”这一列，可以修改
            dg1.Columns["是否选择"].ReadOnly = false;
            dg1.Columns["是否选择"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

        }

        private void 设置显示内容ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Resetting lf.edit to 0 first means only a change made inside setwz, which sets it to
            // 1, triggers a reload.
            lf.edit = 0;
            setwz i = new setwz("查询_批量调价");
            i.ShowDialog();

            if (lf.edit == 1)
            {
                cx_Load(null, null);
            }
        }

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // An empty grid has no current cell, so export and copy do nothing then.
            if (dg1.CurrentCell==null) return;

            new excelout(dg1, "");
        }

        private void 复制选定行ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null) return;

            // Copies the text of the selected cells, and true keeps it on the clipboard after the
            // program exits.
            Clipboard.SetDataObject(dg1.GetClipboardContent().GetText(),true);
        }

        private void dgcx()
        {

            ///查询数据 
            string sql = lf.getsql("查询_批量调价");
            // The same key "查询_批量调价" is passed to setwz, so the columns chosen there shape this
            // query. A failed query or a null view sets ok to false and leaves the grid unchanged.
            db_class p = new db_class(sql);

            if (p.ok == false)
            {
                this.ok = false; return;
            }

            dv = p.GetDataView();
            if (dv == null)
            {
                this.ok = false; return;
            }

            // Clearing first lets the columns be regenerated from dv, which drops the designer's
            // 编号 column. The regenerated 编号 stays hidden but is still read as the key when saving.
            dg1.Columns.Clear();
            dg1.DataSource = dv;
            dg1.Columns["编号"].Visible = false;

            dg1.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);


            this.scc1.start(this.dv, "品名");

            tree1.start("资料_商品表", this.dv);

        }

        /// <summary>
        /// Fills "新…" price columns from another price column times or divided by a factor. c1 is
        /// cleared first, so closing the dialog without bok leaves it empty and the method returns
        /// at the c1 check.
        /// </summary>
        private void 价格批量调整_Click(object sender, EventArgs e)
        {
            c1 = "";

            djall = new setdjall();
            djall.bok.Click += bok_Click;

            // Each entry in c1 pairs by position with the entry in c2 that lacks the "新" prefix,
            // but the user may pick any combination.
            djall.c1.Items.AddRange(new object[] { "新进价", "新" + lf.set.价格1名称, "新" + lf.set.价格2名称, "新" + lf.set.价格3名称, "新" + lf.set.价格4名称, "新" + lf.set.价格5名称 });
            djall.c1.Text = "新" + lf.set.价格1名称;

            djall.c2.Items.AddRange(new object[]  { "进价", lf.set.价格1名称, lf.set.价格2名称, lf.set.价格3名称, lf.set.价格4名称, lf.set.价格5名称 });
            djall.c2.Text = lf.set.价格1名称; 

            djall.c3.Text = "乘以";

            djall.c4.Text = "2";
                

            djall.ShowDialog();

            if (c1 == "") return;
            if (MessageBox.Show("将进行批量调价: " + c1 + " = (" + c2 + ") " + c3 + " (" + n + "), 是否继续?\n\n", lf.ts, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;

            // Both names must be real grid columns, which depends on what setwz chose to show.
            if (dg1.Columns.Contains(c1) == false || dg1.Columns.Contains(c2) == false)
            {
                MessageBox.Show("找不到对应的列名!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return; 
            }

            for (int i = 0; i < dg1.Rows.Count; i++)
            {
                // Rows whose source price reads as 0 are skipped, so their target cell keeps
                // whatever it held.
                if (lf.dgcell_n(dg1[c2, i]) == 0) continue;

                dg1.CurrentCell = dg1[c1, i];
                // Example: a source of 10, "乘以", n = 1.2 and c4 = "2" give format "F2" and the
                // text "12.00". Any c3 other than "乘以" or "除以" leaves the cell unchanged.
                if (c3 == "乘以") dg1[c1, i].Value = (lf.dgcell_n(dg1[c2, i]) * n).ToString("F" + c4);
                if (c3 == "除以") dg1[c1, i].Value = (lf.dgcell_n(dg1[c2, i]) / n).ToString("F" + c4);
                // The edit box of the current cell takes the new value, or leaving the cell
                // writes its old text back (Mono).
                dg1.RefreshEdit();

            }

            if (dg1.Rows.Count > 0) dg1.CurrentCell = dg1[0, 0];


        }

        /// <summary>
        /// Copies the dialog's choices into the form's fields before closing it, because the dialog
        /// object is only read here.
        /// </summary>
        private void bok_Click(object sender, EventArgs e)
        {
            c1 = djall.c1.Text;
            c2 = djall.c2.Text;
            c3 = djall.c3.Text;
            c4 = djall.c4.Text;

            n = djall.n.Value;

            djall.Close();

            
        }

        private void but2_Click(object sender, EventArgs e)
        {
            // Walks from the last row down. If a filter on 是否选择 drops a changed row from the view,
            // the rows still to visit keep their indices.
            for (int i = dg1.Rows.Count - 1; i >= 0; i--)
            {
                DataRowView drv = (DataRowView)(dg1.Rows[i].DataBoundItem);
                drv.Row["是否选择"]=true;
            }
        }

        private void but3_Click(object sender, EventArgs e)
        {
            int n = dg1.Rows.Count;
            for (int i = n- 1; i >= 0; i--)
            {
                DataRowView drv = (DataRowView)(dg1.Rows[i].DataBoundItem);
                drv.Row["是否选择"] = false;
            }

            
        }



        private void but5_Click(object sender, EventArgs e)
        {
            // The filter text compares with 1 and 0; these filters only touch dv, not the data in
            // the table.
            this.dv.RowFilter = "是否选择=1";
        }

        private void but4_Click(object sender, EventArgs e)
        {
            this.dv.RowFilter = "是否选择=0";
        }

        private void but7_Click(object sender, EventArgs e)
        {
            this.dv.RowFilter = "";
        }

        /// <summary>
        /// Shows only rows with a non-empty value in at least one new-price column that exists.
        /// With 新进价 and one other new column the filter becomes "not 新进价 = '' or not 新X= ''", where
        /// X is that price's configured name. The trailing " or " is cut by removing the last 4
        /// characters.
        /// </summary>
        private void but8_Click(object sender, EventArgs e)
        {
            string s1 = "";
            if (dg1.Columns.Contains("新进价"))
            {
                s1 += "not 新进价 = '' or ";
            }

            if (dg1.Columns.Contains("新" + lf.set.价格1名称))
            {
                s1 += "not 新" + lf.set.价格1名称 + "= '' or ";
            }

            if (dg1.Columns.Contains("新" + lf.set.价格2名称))
            {
                s1 += "not 新" + lf.set.价格2名称 + "= '' or ";
            }

            if (dg1.Columns.Contains("新" + lf.set.价格3名称))
            {
                s1 += "not 新" + lf.set.价格3名称 + "= '' or ";
            }
            if (dg1.Columns.Contains("新" + lf.set.价格4名称))
            {
                s1 += "not 新" + lf.set.价格4名称 + "= '' or ";
            }
            if (dg1.Columns.Contains("新" + lf.set.价格5名称))
            {
                s1 += "not 新" + lf.set.价格5名称 + "= '' or ";
            }

            if (s1 != "")
            {
                this.dv.RowFilter = s1.Substring(0, s1.Length - 4);
            }
            else
            {
                MessageBox.Show("不存在新价格列,请右键点击表格进行设置显示内容!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            
        }

        //转换为数值文本,非法数值时设置 bad
        private static string sqlnum(string s, ref bool bad)
        {
            decimal v;
            if (decimal.TryParse(s, out v)) return v.ToString(System.Globalization.CultureInfo.InvariantCulture);
            bad = true;
            return "";
        }

        /// <summary>
        /// Applies the same filter as the pending-prices button, then saves the visible rows. It
        /// stops with a message if no new-price column exists or no row matches, and in that last
        /// case clears the filter again.
        /// </summary>
        private void but6_Click(object sender, EventArgs e)
        {
            string s1 = "";
            if (dg1.Columns.Contains("新进价"))
            {
                s1 += "not 新进价 = '' or ";
            }

            if (dg1.Columns.Contains("新" + lf.set.价格1名称))
            {
                s1 += "not 新" + lf.set.价格1名称 + "= '' or ";
            }

            if (dg1.Columns.Contains("新" + lf.set.价格2名称))
            {
                s1 += "not 新" + lf.set.价格2名称 + "= '' or ";
            }

            if (dg1.Columns.Contains("新" + lf.set.价格3名称))
            {
                s1 += "not 新" + lf.set.价格3名称 + "= '' or ";
            }
            if (dg1.Columns.Contains("新" + lf.set.价格4名称))
            {
                s1 += "not 新" + lf.set.价格4名称 + "= '' or ";
            }
            if (dg1.Columns.Contains("新" + lf.set.价格5名称))
            {
                s1 += "not 新" + lf.set.价格5名称 + "= '' or ";
            }

            if (s1 != "")
            {
                this.dv.RowFilter = s1.Substring(0, s1.Length - 4);
                if (dv.Count == 0)
                {
                    MessageBox.Show("没有任何更改!" , lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.dv.RowFilter = "";
                    return;
                }
            }
            else
            {
                MessageBox.Show("不存在新价格列,请右键点击表格进行设置显示内容!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            

            if (MessageBox.Show("将对 " + this.dv.Count + " 个商品进行批量修改价格,是否继续?\n\n调整之后将无法恢复原价,请仔细检查.", lf.ts, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;

            // Each row gets its own UPDATE that sets only the columns whose new cell is non-empty.
            // 新进价 maps to jj and the five configured prices to dj1 to dj5. For example, "jj=5 ,
            // dj1=8 , " is trimmed by 3 characters to "jj=5 , dj1=8".
            for (int i = 0; i < dg1.Rows.Count; i++)
            {
                string s2 = "";
                bool bad = false;
                if (dg1.Columns.Contains("新进价") && lf.dgcell_c(dg1.Rows[i].Cells["新进价"]) !="") s2 += "jj="+ sqlnum(lf.dgcell_c(dg1.Rows[i].Cells["新进价"]), ref bad) + " , ";
                if (dg1.Columns.Contains("新" + lf.set.价格1名称) && lf.dgcell_c(dg1.Rows[i].Cells["新" + lf.set.价格1名称]) != "") s2 += "dj1=" + sqlnum(lf.dgcell_c(dg1.Rows[i].Cells["新" + lf.set.价格1名称]), ref bad) + " , ";
                if (dg1.Columns.Contains("新" + lf.set.价格2名称) && lf.dgcell_c(dg1.Rows[i].Cells["新" + lf.set.价格2名称]) != "") s2 += "dj2=" + sqlnum(lf.dgcell_c(dg1.Rows[i].Cells["新" + lf.set.价格2名称]), ref bad) + " , ";
                if (dg1.Columns.Contains("新" + lf.set.价格3名称) && lf.dgcell_c(dg1.Rows[i].Cells["新" + lf.set.价格3名称]) != "") s2 += "dj3=" + sqlnum(lf.dgcell_c(dg1.Rows[i].Cells["新" + lf.set.价格3名称]), ref bad) + " , ";
                if (dg1.Columns.Contains("新" + lf.set.价格4名称) && lf.dgcell_c(dg1.Rows[i].Cells["新" + lf.set.价格4名称]) != "") s2 += "dj4=" + sqlnum(lf.dgcell_c(dg1.Rows[i].Cells["新" + lf.set.价格4名称]), ref bad) + " , ";
                if (dg1.Columns.Contains("新" + lf.set.价格5名称) && lf.dgcell_c(dg1.Rows[i].Cells["新" + lf.set.价格5名称]) != "") s2 += "dj5=" + sqlnum(lf.dgcell_c(dg1.Rows[i].Cells["新" + lf.set.价格5名称]), ref bad) + " , ";

                s2 = s2.Substring(0,s2.Length-3);
                s2 = "update spb set " + s2 + " where bh=" + sqlnum(lf.dgcell_c(dg1.Rows[i].Cells["编号"]), ref bad);

                // A bad value stops the loop before this row runs; rows saved earlier in the loop
                // stay saved.
                if (bad)
                {
                    MessageBox.Show(lf.dgcell_c(dg1.Rows[i].Cells["品名"]) + " 调价错误,请检查新价格是否为合法数值!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                db_class p = new db_class(s2);
                if (p.ok == false) return;
                // Exactly one affected row is required. Any other count, or a failed query, ends
                // the loop, and this method does not undo the updates that already ran.
                if (p.GetRunRowNum() != 1)
                {
                    MessageBox.Show(lf.dgcell_c(dg1.Rows[i].Cells["品名"]) + " 调价错误,请检查新价格是否为合法数值!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            MessageBox.Show("完成批量调价,窗口将关闭!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Closing on success discards the grid, so the new prices are seen only after
            // reopening.
            this.Close();
        }

        /// <summary>
        /// Disposes the designer container, which owns the context menu m, before the base form
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: tree1 on the left panel, and the search bar, grid and buttons on the
        /// right. EditOnEnter starts editing as soon as a cell becomes current, which the ratio
        /// fill relies on when it moves CurrentCell.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(edit_dj));
            this.tree1 = new tree();
            this.dg1 = new dg();
            this.编号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.m = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.复制选定行ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.设置显示内容ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.scc1 = new scc();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.but7 = new but();
            this.but8 = new but();
            this.but6 = new but();
            this.but4 = new but();
            this.but5 = new but();
            this.but3 = new but();
            this.but2 = new but();
            this.but1 = new but();
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).BeginInit();
            this.m.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tree1
            // 
            this.tree1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tree1.Location = new System.Drawing.Point(0, 0);
            this.tree1.Name = "tree1";
            this.tree1.Size = new System.Drawing.Size(124, 416);
            this.tree1.TabIndex = 9;
            // 
            // dg1
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(237, 242, 250);
            this.dg1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dg1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dg1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.RaisedVertical;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(208, 192, 160);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dg1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.编号});
            this.dg1.ContextMenuStrip = this.m;
            this.dg1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dg1.Location = new System.Drawing.Point(2, 25);
            this.dg1.Name = "dg1";
            this.dg1.RowTemplate.Height = 20;
            this.dg1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dg1.Size = new System.Drawing.Size(661, 358);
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
            this.m.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.导出ExcelToolStripMenuItem,
            this.复制选定行ToolStripMenuItem,
            this.toolStripSeparator1,
            this.设置显示内容ToolStripMenuItem});
            this.m.Name = "mcgrk";
            this.m.Size = new System.Drawing.Size(173, 76);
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
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(169, 6);
            // 
            // 设置显示内容ToolStripMenuItem
            // 
            this.设置显示内容ToolStripMenuItem.Name = "设置显示内容ToolStripMenuItem";
            this.设置显示内容ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.设置显示内容ToolStripMenuItem.Text = "设置显示内容";
            this.设置显示内容ToolStripMenuItem.Click += new System.EventHandler(this.设置显示内容ToolStripMenuItem_Click);
            // 
            // scc1
            // 
            this.scc1.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.scc1.Location = new System.Drawing.Point(3, 2);
            this.scc1.Name = "scc1";
            this.scc1.Size = new System.Drawing.Size(637, 22);
            this.scc1.TabIndex = 8;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.AutoScroll = true;
            this.splitContainer1.Panel1.Controls.Add(this.tree1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.but7);
            this.splitContainer1.Panel2.Controls.Add(this.but8);
            this.splitContainer1.Panel2.Controls.Add(this.but6);
            this.splitContainer1.Panel2.Controls.Add(this.but4);
            this.splitContainer1.Panel2.Controls.Add(this.but5);
            this.splitContainer1.Panel2.Controls.Add(this.but3);
            this.splitContainer1.Panel2.Controls.Add(this.but2);
            this.splitContainer1.Panel2.Controls.Add(this.but1);
            this.splitContainer1.Panel2.Controls.Add(this.dg1);
            this.splitContainer1.Panel2.Controls.Add(this.scc1);
            this.splitContainer1.Size = new System.Drawing.Size(792, 416);
            this.splitContainer1.SplitterDistance = 124;
            this.splitContainer1.SplitterWidth = 2;
            this.splitContainer1.TabIndex = 6;
            // 
            // but7
            // 
            this.but7.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.but7.Location = new System.Drawing.Point(486, 385);
            this.but7.Name = "but7";
            this.but7.Size = new System.Drawing.Size(63, 26);
            this.but7.TabIndex = 16;
            this.but7.Text = "全部显示";
            this.but7.UseVisualStyleBackColor = true;
            this.but7.Click += new System.EventHandler(this.but7_Click);
            // 
            // but8
            // 
            this.but8.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.but8.Location = new System.Drawing.Point(409, 385);
            this.but8.Name = "but8";
            this.but8.Size = new System.Drawing.Size(77, 26);
            this.but8.TabIndex = 15;
            this.but8.Text = "已调价商品";
            this.but8.UseVisualStyleBackColor = true;
            this.but8.Click += new System.EventHandler(this.but8_Click);
            // 
            // but6
            // 
            this.but6.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.but6.Font = new System.Drawing.Font("宋体", 10F);
            this.but6.Image = ((System.Drawing.Image)(resources.GetObject("but6.Image")));
            this.but6.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.but6.Location = new System.Drawing.Point(571, 385);
            this.but6.Name = "but6";
            this.but6.Size = new System.Drawing.Size(92, 26);
            this.but6.TabIndex = 14;
            this.but6.Text = "保存价格";
            this.but6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.but6.UseVisualStyleBackColor = true;
            this.but6.Click += new System.EventHandler(this.but6_Click);
            // 
            // but4
            // 
            this.but4.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.but4.Location = new System.Drawing.Point(324, 385);
            this.but4.Name = "but4";
            this.but4.Size = new System.Drawing.Size(63, 26);
            this.but4.TabIndex = 13;
            this.but4.Text = "未选商品";
            this.but4.UseVisualStyleBackColor = true;
            this.but4.Click += new System.EventHandler(this.but4_Click);
            // 
            // but5
            // 
            this.but5.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.but5.Location = new System.Drawing.Point(261, 385);
            this.but5.Name = "but5";
            this.but5.Size = new System.Drawing.Size(63, 26);
            this.but5.TabIndex = 12;
            this.but5.Text = "已选商品";
            this.but5.UseVisualStyleBackColor = true;
            this.but5.Click += new System.EventHandler(this.but5_Click);
            // 
            // but3
            // 
            this.but3.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.but3.Location = new System.Drawing.Point(179, 385);
            this.but3.Name = "but3";
            this.but3.Size = new System.Drawing.Size(63, 26);
            this.but3.TabIndex = 11;
            this.but3.Text = "全部取消";
            this.but3.UseVisualStyleBackColor = true;
            this.but3.Click += new System.EventHandler(this.but3_Click);
            // 
            // but2
            // 
            this.but2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.but2.Location = new System.Drawing.Point(116, 385);
            this.but2.Name = "but2";
            this.but2.Size = new System.Drawing.Size(63, 26);
            this.but2.TabIndex = 10;
            this.but2.Text = "全部选择";
            this.but2.UseVisualStyleBackColor = true;
            this.but2.Click += new System.EventHandler(this.but2_Click);
            // 
            // but1
            // 
            this.but1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.but1.Image = ((System.Drawing.Image)(resources.GetObject("but1.Image")));
            this.but1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.but1.Location = new System.Drawing.Point(4, 385);
            this.but1.Name = "but1";
            this.but1.Size = new System.Drawing.Size(93, 26);
            this.but1.TabIndex = 9;
            this.but1.Text = "按比例调价";
            this.but1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.but1.UseVisualStyleBackColor = true;
            this.but1.Click += new System.EventHandler(this.价格批量调整_Click);
            // 
            // edit_dj
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(792, 416);
            this.Controls.Add(this.splitContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.MinimumSize = new System.Drawing.Size(800, 450);
            this.Name = "edit_dj";
            this.Text = "商品价格批量修改";
            this.Load += new System.EventHandler(this.cx_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).EndInit();
            this.m.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
