/*
 * Provides a form for entering per-customer prices: the user picks a customer in fastkh, presses
 * bstart to unlock the grids, fills dginput1 with products and prices, then the confirm button
 * writes every row to khdjb inside one serializable transaction. The constructor checks the
 * permission string, configures dginput1's required columns, duplicate-row checks and product
 * filter, and restores saved layouts. Grid editing and saving only work after bstart_Click,
 * because dginput1, dg2 and the confirm button start disabled. Batch price adjustment shares the
 * fields c1–c4 and n with the setdjall dialog's bok handler, and lf.edit is a shared flag cleared
 * before dialogs or saving and checked afterwards.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
namespace caltalia
{
    public class input_khdj2 : myform
    {
        DataView dvjlb, dvdjb;
        setdjall djall;
        /// <summary>
        /// Filled only by bok_Click from the batch-adjust dialog: target column, source column,
        /// operator text and decimal places; c1 staying empty after the dialog closes is how
        /// 价格批量调整_Click detects a cancel.
        /// </summary>
        string c1, c2, c3, c4;
        /// <summary>
        /// Multiplier or divisor from the batch-adjust dialog, applied to every row whose source
        /// column is nonzero.
        /// </summary>
        decimal n;
        set_copy copy;
        private System.ComponentModel.IContainer components;
        private lab lab3;
        public DataGridView dg2;
        fast fastkh;
        but butyes;
        but but2;
        private dginput dginput1;
        private ContextMenuStrip M;
        private ToolStripMenuItem 删除行ToolStripMenuItem;
        private ToolStripMenuItem 插入一行ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripMenuItem 上移ToolStripMenuItem;
        private ToolStripMenuItem 下移ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripMenuItem 复制单元格ToolStripMenuItem;
        private ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem toolStripMenuItem8;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem 高级ToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem16;
        private ToolStripMenuItem toolStripMenuItem19;
        but bstart;
        private ToolStripMenuItem 粘贴ToolStripMenuItem;
        private DataGridViewTextBoxColumn 序号;
        private DataGridViewCheckBoxColumn 停用;
        private DataGridViewTextBoxColumn 品名;
        private DataGridViewTextBoxColumn 单价;
        private DataGridViewTextBoxColumn 零售价;
        private DataGridViewTextBoxColumn 原单价;
        private DataGridViewTextBoxColumn 特殊条码;
        private DataGridViewTextBoxColumn 特殊品名;
        private DataGridViewTextBoxColumn 店内编码;
        private DataGridViewTextBoxColumn 备注;
        private DataGridViewTextBoxColumn 品牌;
        private DataGridViewTextBoxColumn 条码;
        private DataGridViewTextBoxColumn 别名;
        private DataGridViewTextBoxColumn 单位;
        private DataGridViewTextBoxColumn 规格;
        private DataGridViewTextBoxColumn 编码;
        private DataGridViewTextBoxColumn 库存;
        private DataGridViewTextBoxColumn 门店库存;
        private DataGridViewTextBoxColumn 进价;
        private DataGridViewTextBoxColumn 类别;
        private DataGridViewTextBoxColumn 小类;
        private DataGridViewTextBoxColumn 大单位;
        private DataGridViewTextBoxColumn 价格1;
        private DataGridViewTextBoxColumn 编号;
        /// <summary>
        /// Without the 客户定价录入 or 所有 permission this sets ok to false and returns before
        /// InitializeComponent, so the form never gets its controls.
        /// </summary>
        public input_khdj2(int bhedit)
        {
            if (!(lf.czqx.Contains("客户定价录入") || lf.czqx.Contains("所有")))
            {
                _ = MessageBox.Show("没有 [" + "客户定价录入" + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.ok = false;
                return;
            }
            this.bh = bhedit;

            InitializeComponent();

            this.dginput1.wzbs = "位置_客户定价录入";
            this.dginput1.hh重复警告 = true;
            this.dginput1.hh重复允许 = false;
            this.dginput1.WhereToHh = "零售价";
            dginput1.Columns["序号"].Tag = "必需";
            dginput1.Columns["品名"].Tag = "必需";
            dginput1.Columns["零售价"].Tag = "必需";
            dginput1.Columns["单价"].Tag = "必需";
            dginput1.Columns["备注"].Tag = "必需";
            this.dginput1.start(dg2);
            // The same sale-status filter expression is handed to the cxhh picker in
            // 品名选择录入ToolStripMenuItem_Click.
            this.dginput1.ztis = "zt like '%销%'";
            this.dginput1.getspb();
            this.dginput1.filter = lf.@set.品名搜索方式;

            lf.wzget("位置_客户定价录入", this.dginput1);
            lf.wzget("位置_商品筛选表", this.dg2);
            this.fastkh.start("筛选_客户表", 0, 255);
            // Rows are cleared after the layouts are restored, so the grid opens empty whatever
            // was loaded.
            this.dginput1.Rows.Clear();
        }

        private void editsp_Load(object sender, EventArgs e)
        {
            
        }

        public void but1_Click(object sender, EventArgs e)
        {
            // lf.edit stays 0 on every failure or duplicate return and becomes 1 only after the
            // commit, so other code can read it to see whether the save happened.
            lf.edit = 0;
            
            // The initial query text is replaced for each row; the object is used for its command
            // and parameter helper.
            db_class sq1 = new db_class("select 1");
            // All rows are saved in one serializable transaction on the shared connection: every
            // early return rolls back first, and the finally block disposes the transaction on
            // both paths.
            SqlTransaction st = lf.conis.BeginTransaction(IsolationLevel.Serializable);
            sq1.cmd.Transaction = st;

            try
            {
            int i = 1;
            string sp = "";
            // Rows whose 编号 is 0 or blank are skipped entirely, so empty trailing rows are neither
            // saved nor checked for duplicates.
            for (int i100 = 0; i100 < this.dginput1.Rows.Count; i100++)
            {
                int hh1 = (int)lf.dgcell_n(this.dginput1["编号", i100]);
                decimal dj1 = lf.dgcell_n(this.dginput1["单价", i100]);
                decimal lsj = lf.dgcell_n(this.dginput1["零售价", i100]);
                string tm = lf.dgcell_c(this.dginput1["特殊条码", i100]);
                string mc1 = lf.dgcell_c(this.dginput1["特殊品名", i100]);
                string bm = lf.dgcell_c(this.dginput1["店内编码", i100]);
                string bz = lf.dgcell_c(this.dginput1["备注", i100]);
                string mc = lf.dgcell_c(this.dginput1["品名", i100]);
                int zt = 0;
                // A null check-box value counts as not disabled (zt 0); only a value that parses
                // as true gives zt 1.
                if(this.dginput1["停用", i100].Value!=null)
                {
                    if (bool.Parse(this.dginput1["停用", i100].Value.ToString()) == true)
                    {
                        zt = 1;
                    }
                }
                if (hh1 != 0)
                {
                    // Duplicates are judged by product name with @ delimiters, so a partial name
                    // cannot match: after A and B, sp is " @A@ @B@", and a second A finds "@A@"
                    // and stops the save.
                    if (sp.Contains("@" + mc + "@"))
                    {
                        st.Rollback();
                        MessageBox.Show(mc + " 存在重复定价，请修改！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        this.dginput1.CurrentCell = this.dginput1["品名", i100];
                        this.dginput1.Focus();
                        return;
                    }
                    else
                    {
                        sp = sp + " @" + mc + "@";
                    }

                    // The command is reused for every row, so the previous row's parameters must
                    // be cleared before adding new ones.
                    sq1.cmd.Parameters.Clear();
                    sq1.add("kh", this.fastkh.bh);
                    sq1.add("hh", hh1);
                    sq1.add("dj", dj1);
                    sq1.add("lsj", lsj);
                    sq1.add("tm", tm);
                    sq1.add("bm", bm);
                    sq1.add("mc", mc1);
                    sq1.add("bz", bz);
                    sq1.add("ord", 0);

                    sq1.add("zt", zt);

                    // Update first; when it does not affect exactly one row the same parameters
                    // are used for an insert, and an insert that does not affect exactly one row
                    // rolls back the whole save.
                    sq1.cmd.CommandText = "update khdjb set dj=@dj,lsj=@lsj,tm=@tm,mc=@mc,bz=@bz,ord=@ord,bm=@bm,zt=@zt where kh=@kh and hh=@hh ";
                    if (sq1.GetRunRowNum() != 1)
                    {
                        sq1.cmd.CommandText = "insert into khdjb(kh,hh,dj,lsj,tm,mc,bz,ord,bm,zt) values (@kh,@hh,@dj,@lsj,@tm,@mc,@bz,@ord,@bm,@zt) ";
                        if(sq1.GetRunRowNum() != 1)
                        {
                            st.Rollback();
                            MessageBox.Show("添加定价错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                    }
                    i += 1;
                }
            }
            st.Commit();
            }
            finally
            {
                st.Dispose();
            }

            lf.edit = 1;
            MessageBox.Show("修改定价成功,窗口将关闭!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            this.dginput1.clear();
            this.Close();
        }

        private void 设置表格显示内容ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lf.edit = 0;
            // The grid layout is reloaded only if the column dialog leaves lf.edit nonzero.
            setcolumns f1 = new setcolumns("位置_客户定价录入");
            f1.ShowDialog();
            if (lf.edit != 0)
            {
                lf.wzget("位置_客户定价录入", this.dginput1);
            }
        }

        private void 删除行ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.dginput1.DelRow();
        }

        private void 插入一行ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.dginput1.InsertRow();
        }

        private void 上移ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.dginput1.UpRow();
        }

        private void 下移ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.dginput1.DownRow();
        }

        private void 复制单元格ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Clipboard.SetDataObject(this.dginput1.GetClipboardContent().GetText(), true);
        }

        private void 设置筛选列表内容ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lf.edit = 0;
            // Reloads the product list only when the filter-column dialog leaves lf.edit nonzero.
            setwz f2 = new setwz("筛选_商品表");
            f2.ShowDialog();
            if (lf.edit != 0)
            {
                this.dginput1.getspb();
            }
        }

        private void 品名选择录入ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.dginput1.CurrentCell == null)
            {
                return;
            }
            // Ends any pending cell edit before the product picker opens, which receives this grid
            // and the sale-status filter.
            this.dginput1.EndEdit();

            cxhh f11 = new cxhh() { 
                ztis = "zt like '%销%'",
                dginput1= this.dginput1
            };
            f11.ShowDialog();
        }

        private void but2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            excelout f1 = new excelout(this.dginput1, this.fastkh.txt1.Text);
        }

        /// <summary>
        /// c1 is reset first so that closing the dialog without pressing its OK button leaves it
        /// empty and ends the method.
        /// </summary>
        private void 价格批量调整_Click(object sender, EventArgs e)
        {
            c1 = "";
            djall = new setdjall();
            djall.bok.Click += new EventHandler(bok_Click);
            djall.c1.Items.AddRange(new object[] {
                "单价",
                "零售价"});
            djall.c1.Text = "单价";
            djall.c2.Items.AddRange(new object[] {
                "进价",
                "单价",
                "原单价",
                "零售价",
                lf.@set.价格1名称});
            // Defaults give 单价 = 单价 × 2; the 价格1 entry's label comes from lf.set.价格1名称.
            djall.c2.Text = "单价";
            djall.c3.Text = "乘以";
            djall.c4.Text = "2";
            djall.ShowDialog();

            if (this.c1 == "")
            {
                return;
            }
            // The confirmation defaults to No, so pressing Enter does not start the adjustment.
            if (MessageBox.Show("将进行批量调价: " + c1 + " = (" + c2 + ") " + c3 + " (" + n + "), 是否继续?\n\n", lf.ts, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                return;
            }
            // The combo boxes accept typed text, so both names are checked against the grid's
            // columns before use.
            if (!this.dginput1.Columns.Contains(c1) || !this.dginput1.Columns.Contains(c2))
            {
                MessageBox.Show("找不到对应的列名!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (!this.dginput1.Columns[c1].Visible)
            {
                MessageBox.Show(c1 + " 列被隐藏，无法调价，请点设置表格内容！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // A row whose source column is 0 or blank is skipped and keeps its price.
            for (int i = 0; i < this.dginput1.Rows.Count; i++)
            {
                if (lf.dgcell_n(this.dginput1[c2, i]) == 0)
                {
                    continue;
                }
                // Each target cell is made current before getje runs for that row.
                this.dginput1.CurrentCell = this.dginput1[c1, i];

                if (this.c3 == "乘以")
                {
                    // Source 12.5, n = 2 and c4 = "2" give "25.00"; the N format also adds group
                    // separators, so 1234.5 × 2 becomes "2,469.00".
                    this.dginput1[c1, i].Value = (lf.dgcell_n(this.dginput1[c2, i]) * n).ToString("N"+ c4);
                }
                if (this.c3 == "除以")
                {
                    this.dginput1[c1, i].Value = (lf.dgcell_n(this.dginput1[c2, i]) / n).ToString("N" + c4);
                }
                
                // With an operator other than 乘以 or 除以 the value is left unchanged, but getje
                // still runs for the row.
                this.dginput1.getje();
            }
        }

        private void bok_Click(object sender, EventArgs e)
        {
            // The values are copied before Close because ShowDialog in 价格批量调整_Click returns once
            // the dialog closes, and the caller reads only these fields.
            c1 = djall.c1.Text;
            c2 = djall.c2.Text;
            c3 = djall.c3.Text;
            c4 = djall.c4.Text;
            n = djall.n.Value;
            djall.Close();
        }

        private void fastkh_Leave(object sender, EventArgs e)
        {
            
        }

        private void 粘贴ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            copy = new set_copy();
            copy.dginput1 = this.dginput1;

            // Each row names a grid column the paste dialog can fill; the order of these rows is
            // the order offered to the user.
            copy.dg2.Rows.Add("品名");
            copy.dg2.Rows.Add("单价");
            copy.dg2.Rows.Add("零售价");
            copy.dg2.Rows.Add("店内编码");
            copy.dg2.Rows.Add("特殊品名");
            copy.dg2.Rows.Add("特殊条码");
            copy.dg2.Rows.Add("备注");

            // The dialog is shown only when copy.ok is true after setup; otherwise it is closed
            // without showing.
            if (copy.ok)
            {
                copy.ShowDialog();
            }
            else
            {
                copy.Close();
            }
        }

        private void bstart_Click(object sender, EventArgs e)
        {
            // A customer number of 0 means none is selected, and editing cannot start.
            if (this.fastkh.bh == 0)
            {
                MessageBox.Show("请先选择客户!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.fastkh.Focus();
                return;
            }
            
            this.dginput1.khbh = this.fastkh.bh;
            this.dginput1.DjAuto2 = 22;
            // The duplicate-row warning is off while the grid is cleared and the customer set, and
            // back on before the user starts typing.
            this.dginput1.hh重复警告 = false;
            this.dginput1.clear();
            // The customer picker and start button are disabled, so one form session prices only
            // one customer and the customer number cannot change under the rows being saved.
            this.fastkh.Enabled = false;
            this.bstart.Enabled = false;
            this.dginput1.Enabled = true;
            this.dginput1.khbh = this.fastkh.bh;
            this.dg2.Enabled = true;
            this.butyes.Enabled = true;
            this.dginput1.Focus();
            this.dginput1.hh重复警告 = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(input_khdj2));
            dginput.DataGridViewCellStyle4 dataGridViewCellStyle5 = new dginput.DataGridViewCellStyle4();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lab3 = new caltalia.lab();
            this.dg2 = new System.Windows.Forms.DataGridView();
            this.M = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.删除行ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.插入一行ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.上移ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.下移ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.复制单元格ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.粘贴ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.高级ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem16 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem19 = new System.Windows.Forms.ToolStripMenuItem();
            this.fastkh = new caltalia.fast();
            this.butyes = new caltalia.but();
            this.but2 = new caltalia.but();
            this.dginput1 = new caltalia.dginput();
            this.序号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.停用 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.零售价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.原单价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.特殊条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.特殊品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.店内编码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.别名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.编码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.库存 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.门店库存 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.进价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.类别 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.小类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.大单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.价格1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.编号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bstart = new caltalia.but();
            ((System.ComponentModel.ISupportInitialize)(this.dg2)).BeginInit();
            this.M.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dginput1)).BeginInit();
            this.SuspendLayout();
            // 
            // lab3
            // 
            this.lab3.AutoSize = true;
            this.lab3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab3.Location = new System.Drawing.Point(7, 8);
            this.lab3.Name = "lab3";
            this.lab3.Size = new System.Drawing.Size(63, 14);
            this.lab3.TabIndex = 6;
            this.lab3.Text = "选择客户";
            // 
            // dg2
            // 
            this.dg2.AllowUserToAddRows = false;
            this.dg2.AllowUserToDeleteRows = false;
            this.dg2.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(242)))), ((int)(((byte)(250)))));
            this.dg2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dg2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg2.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dg2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dg2.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.RaisedVertical;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dg2.ContextMenuStrip = this.M;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dg2.DefaultCellStyle = dataGridViewCellStyle3;
            this.dg2.Enabled = false;
            this.dg2.Location = new System.Drawing.Point(2, 252);
            this.dg2.MultiSelect = false;
            this.dg2.Name = "dg2";
            this.dg2.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg2.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dg2.RowHeadersVisible = false;
            this.dg2.RowHeadersWidth = 25;
            this.dg2.RowTemplate.Height = 18;
            this.dg2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg2.ShowEditingIcon = false;
            this.dg2.Size = new System.Drawing.Size(587, 162);
            this.dg2.TabIndex = 3;
            this.dg2.TabStop = false;
            // 
            // M
            // 
            this.M.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem8,
            this.toolStripSeparator5,
            this.删除行ToolStripMenuItem,
            this.插入一行ToolStripMenuItem,
            this.toolStripSeparator11,
            this.上移ToolStripMenuItem,
            this.下移ToolStripMenuItem,
            this.toolStripSeparator12,
            this.复制单元格ToolStripMenuItem,
            this.粘贴ToolStripMenuItem,
            this.导出ExcelToolStripMenuItem,
            this.toolStripSeparator6,
            this.高级ToolStripMenuItem});
            this.M.Name = "M";
            this.M.Size = new System.Drawing.Size(197, 248);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem8.Image")));
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(196, 22);
            this.toolStripMenuItem8.Text = "价格批量调整";
            this.toolStripMenuItem8.Click += new System.EventHandler(this.价格批量调整_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(193, 6);
            // 
            // 删除行ToolStripMenuItem
            // 
            this.删除行ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("删除行ToolStripMenuItem.Image")));
            this.删除行ToolStripMenuItem.Name = "删除行ToolStripMenuItem";
            this.删除行ToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+Del";
            this.删除行ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Back) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control)));
            this.删除行ToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.删除行ToolStripMenuItem.Text = "删除整行(R)";
            this.删除行ToolStripMenuItem.Click += new System.EventHandler(this.删除行ToolStripMenuItem_Click);
            // 
            // 插入一行ToolStripMenuItem
            // 
            this.插入一行ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("插入一行ToolStripMenuItem.Image")));
            this.插入一行ToolStripMenuItem.Name = "插入一行ToolStripMenuItem";
            this.插入一行ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Control))));
            this.插入一行ToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.插入一行ToolStripMenuItem.Text = "插入一行(&A)";
            this.插入一行ToolStripMenuItem.Click += new System.EventHandler(this.插入一行ToolStripMenuItem_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(193, 6);
            // 
            // 上移ToolStripMenuItem
            // 
            this.上移ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("上移ToolStripMenuItem.Image")));
            this.上移ToolStripMenuItem.Name = "上移ToolStripMenuItem";
            this.上移ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control)));
            this.上移ToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.上移ToolStripMenuItem.Text = "上移(&W)";
            this.上移ToolStripMenuItem.Click += new System.EventHandler(this.上移ToolStripMenuItem_Click);
            // 
            // 下移ToolStripMenuItem
            // 
            this.下移ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("下移ToolStripMenuItem.Image")));
            this.下移ToolStripMenuItem.Name = "下移ToolStripMenuItem";
            this.下移ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control)));
            this.下移ToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.下移ToolStripMenuItem.Text = "下移(&S)";
            this.下移ToolStripMenuItem.Click += new System.EventHandler(this.下移ToolStripMenuItem_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(193, 6);
            // 
            // 复制单元格ToolStripMenuItem
            // 
            this.复制单元格ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("复制单元格ToolStripMenuItem.Image")));
            this.复制单元格ToolStripMenuItem.Name = "复制单元格ToolStripMenuItem";
            this.复制单元格ToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+C";
            this.复制单元格ToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.复制单元格ToolStripMenuItem.Text = "复制(&C)";
            this.复制单元格ToolStripMenuItem.Click += new System.EventHandler(this.复制单元格ToolStripMenuItem_Click);
            // 
            // 粘贴ToolStripMenuItem
            // 
            this.粘贴ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("粘贴ToolStripMenuItem.Image")));
            this.粘贴ToolStripMenuItem.Name = "粘贴ToolStripMenuItem";
            this.粘贴ToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.粘贴ToolStripMenuItem.Text = "粘贴";
            this.粘贴ToolStripMenuItem.Click += new System.EventHandler(this.粘贴ToolStripMenuItem_Click);
            // 
            // 导出ExcelToolStripMenuItem
            // 
            this.导出ExcelToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("导出ExcelToolStripMenuItem.Image")));
            this.导出ExcelToolStripMenuItem.Name = "导出ExcelToolStripMenuItem";
            this.导出ExcelToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.导出ExcelToolStripMenuItem.Text = "导出Excel";
            this.导出ExcelToolStripMenuItem.Click += new System.EventHandler(this.导出ExcelToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(193, 6);
            // 
            // 高级ToolStripMenuItem
            // 
            this.高级ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem16,
            this.toolStripMenuItem19});
            this.高级ToolStripMenuItem.Name = "高级ToolStripMenuItem";
            this.高级ToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.高级ToolStripMenuItem.Text = "高级";
            // 
            // toolStripMenuItem16
            // 
            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            this.toolStripMenuItem16.Size = new System.Drawing.Size(172, 22);
            this.toolStripMenuItem16.Text = "设置表格显示内容";
            this.toolStripMenuItem16.Click += new System.EventHandler(this.设置表格显示内容ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem19
            // 
            this.toolStripMenuItem19.Name = "toolStripMenuItem19";
            this.toolStripMenuItem19.Size = new System.Drawing.Size(172, 22);
            this.toolStripMenuItem19.Text = "设置筛选列表内容";
            this.toolStripMenuItem19.Click += new System.EventHandler(this.设置筛选列表内容ToolStripMenuItem_Click);
            // 
            // fastkh
            // 
            this.fastkh.bh = 0;
            this.fastkh.Enabled = false;
            this.fastkh.Location = new System.Drawing.Point(76, 3);
            this.fastkh.Name = "fastkh";
            this.fastkh.row = 0;
            this.fastkh.Size = new System.Drawing.Size(256, 25);
            this.fastkh.TabIndex = 0;
            this.fastkh.Leave += new System.EventHandler(this.fastkh_Leave);
            // 
            // butyes
            // 
            this.butyes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.butyes.Enabled = false;
            this.butyes.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.butyes.Image = ((System.Drawing.Image)(resources.GetObject("butyes.Image")));
            this.butyes.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.butyes.Location = new System.Drawing.Point(600, 363);
            this.butyes.Name = "butyes";
            this.butyes.Size = new System.Drawing.Size(81, 44);
            this.butyes.TabIndex = 4;
            this.butyes.Text = "确定";
            this.butyes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butyes.UseVisualStyleBackColor = true;
            this.butyes.Click += new System.EventHandler(this.but1_Click);
            // 
            // but2
            // 
            this.but2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.but2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.but2.Image = ((System.Drawing.Image)(resources.GetObject("but2.Image")));
            this.but2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.but2.Location = new System.Drawing.Point(685, 363);
            this.but2.Name = "but2";
            this.but2.Size = new System.Drawing.Size(81, 44);
            this.but2.TabIndex = 5;
            this.but2.Text = "取消";
            this.but2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.but2.UseVisualStyleBackColor = true;
            this.but2.Click += new System.EventHandler(this.but2_Click);
            // 
            // dginput1
            // 
            this.dginput1.AllowUserToOrderColumns = true;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(242)))), ((int)(((byte)(250)))));
            this.dginput1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dginput1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dginput1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.RaisedVertical;
            this.dginput1.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(192)))), ((int)(((byte)(160)))));
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dginput1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dginput1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dginput1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.序号,
            this.停用,
            this.品名,
            this.单价,
            this.零售价,
            this.原单价,
            this.特殊条码,
            this.特殊品名,
            this.店内编码,
            this.备注,
            this.品牌,
            this.条码,
            this.别名,
            this.单位,
            this.规格,
            this.编码,
            this.库存,
            this.门店库存,
            this.进价,
            this.类别,
            this.小类,
            this.大单位,
            this.价格1,
            this.编号});
            this.dginput1.ContextMenuStrip = this.M;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dginput1.DefaultCellStyle = dataGridViewCellStyle7;
            this.dginput1.Enabled = false;
            this.dginput1.hhget = false;
            this.dginput1.Location = new System.Drawing.Point(1, 34);
            this.dginput1.Name = "dginput1";
            this.dginput1.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dginput1.RowTemplate.Height = 21;
            this.dginput1.Size = new System.Drawing.Size(773, 216);
            this.dginput1.TabIndex = 2;
            this.dginput1.wzbs = null;
            // 
            // 序号
            // 
            this.序号.DataPropertyName = "序号";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.序号.DefaultCellStyle = dataGridViewCellStyle8;
            this.序号.HeaderText = "序号";
            this.序号.Name = "序号";
            this.序号.ReadOnly = true;
            this.序号.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.序号.Width = 43;
            // 
            // 停用
            // 
            this.停用.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.停用.HeaderText = "停用";
            this.停用.Name = "停用";
            this.停用.Width = 50;
            // 
            // 品名
            // 
            this.品名.DataPropertyName = "品名";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.品名.DefaultCellStyle = dataGridViewCellStyle9;
            this.品名.HeaderText = "品名";
            this.品名.Name = "品名";
            this.品名.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.品名.Width = 150;
            // 
            // 单价
            // 
            this.单价.DataPropertyName = "单价";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.单价.DefaultCellStyle = dataGridViewCellStyle10;
            this.单价.HeaderText = "单价";
            this.单价.Name = "单价";
            this.单价.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.单价.Width = 67;
            // 
            // 零售价
            // 
            this.零售价.DataPropertyName = "零售价";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.零售价.DefaultCellStyle = dataGridViewCellStyle11;
            this.零售价.HeaderText = "零售价";
            this.零售价.Name = "零售价";
            this.零售价.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 原单价
            // 
            this.原单价.HeaderText = "原单价";
            this.原单价.Name = "原单价";
            this.原单价.ReadOnly = true;
            this.原单价.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.原单价.Width = 65;
            // 
            // 特殊条码
            // 
            this.特殊条码.DataPropertyName = "特殊条码";
            this.特殊条码.HeaderText = "特殊条码";
            this.特殊条码.Name = "特殊条码";
            this.特殊条码.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 特殊品名
            // 
            this.特殊品名.DataPropertyName = "特殊品名";
            this.特殊品名.HeaderText = "特殊品名";
            this.特殊品名.Name = "特殊品名";
            this.特殊品名.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 店内编码
            // 
            this.店内编码.DataPropertyName = "店内编码";
            this.店内编码.HeaderText = "店内编码";
            this.店内编码.Name = "店内编码";
            this.店内编码.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 备注
            // 
            this.备注.DataPropertyName = "备注";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.备注.DefaultCellStyle = dataGridViewCellStyle12;
            this.备注.HeaderText = "备注";
            this.备注.Name = "备注";
            this.备注.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.备注.Width = 75;
            // 
            // 品牌
            // 
            this.品牌.DataPropertyName = "品牌";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.品牌.DefaultCellStyle = dataGridViewCellStyle13;
            this.品牌.HeaderText = "品牌";
            this.品牌.Name = "品牌";
            this.品牌.ReadOnly = true;
            this.品牌.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.品牌.Width = 67;
            // 
            // 条码
            // 
            this.条码.DataPropertyName = "条码";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.条码.DefaultCellStyle = dataGridViewCellStyle14;
            this.条码.HeaderText = "条码";
            this.条码.Name = "条码";
            this.条码.ReadOnly = true;
            this.条码.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 别名
            // 
            this.别名.DataPropertyName = "别名";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.别名.DefaultCellStyle = dataGridViewCellStyle15;
            this.别名.HeaderText = "别名";
            this.别名.Name = "别名";
            this.别名.ReadOnly = true;
            this.别名.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 单位
            // 
            this.单位.DataPropertyName = "单位";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.单位.DefaultCellStyle = dataGridViewCellStyle16;
            this.单位.HeaderText = "单位";
            this.单位.Name = "单位";
            this.单位.ReadOnly = true;
            this.单位.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.单位.Width = 45;
            // 
            // 规格
            // 
            this.规格.DataPropertyName = "规格";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.规格.DefaultCellStyle = dataGridViewCellStyle17;
            this.规格.HeaderText = "规格";
            this.规格.Name = "规格";
            this.规格.ReadOnly = true;
            this.规格.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.规格.Width = 56;
            // 
            // 编码
            // 
            this.编码.HeaderText = "编码";
            this.编码.Name = "编码";
            this.编码.ReadOnly = true;
            this.编码.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.编码.Visible = false;
            // 
            // 库存
            // 
            this.库存.DataPropertyName = "库存";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.库存.DefaultCellStyle = dataGridViewCellStyle18;
            this.库存.HeaderText = "库存";
            this.库存.Name = "库存";
            this.库存.ReadOnly = true;
            this.库存.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.库存.Width = 54;
            // 
            // 门店库存
            // 
            this.门店库存.HeaderText = "门店库存";
            this.门店库存.Name = "门店库存";
            this.门店库存.ReadOnly = true;
            this.门店库存.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.门店库存.Width = 80;
            // 
            // 进价
            // 
            this.进价.DataPropertyName = "进价";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.进价.DefaultCellStyle = dataGridViewCellStyle19;
            this.进价.HeaderText = "进价";
            this.进价.Name = "进价";
            this.进价.ReadOnly = true;
            this.进价.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.进价.Width = 69;
            // 
            // 类别
            // 
            this.类别.DataPropertyName = "类别";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.类别.DefaultCellStyle = dataGridViewCellStyle20;
            this.类别.HeaderText = "类别";
            this.类别.Name = "类别";
            this.类别.ReadOnly = true;
            this.类别.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.类别.Width = 60;
            // 
            // 小类
            // 
            this.小类.DataPropertyName = "小类";
            this.小类.HeaderText = "小类";
            this.小类.Name = "小类";
            this.小类.ReadOnly = true;
            this.小类.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 大单位
            // 
            this.大单位.DataPropertyName = "大单位";
            this.大单位.HeaderText = "大单位";
            this.大单位.Name = "大单位";
            this.大单位.ReadOnly = true;
            this.大单位.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 价格1
            // 
            this.价格1.DataPropertyName = "价格1";
            this.价格1.HeaderText = "价格1";
            this.价格1.Name = "价格1";
            this.价格1.ReadOnly = true;
            this.价格1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 编号
            // 
            this.编号.DataPropertyName = "编号";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.编号.DefaultCellStyle = dataGridViewCellStyle21;
            this.编号.HeaderText = "编号";
            this.编号.Name = "编号";
            this.编号.ReadOnly = true;
            this.编号.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.编号.Width = 55;
            // 
            // bstart
            // 
            this.bstart.Font = new System.Drawing.Font("宋体", 10F);
            this.bstart.Image = ((System.Drawing.Image)(resources.GetObject("bstart.Image")));
            this.bstart.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.bstart.Location = new System.Drawing.Point(338, 2);
            this.bstart.Name = "bstart";
            this.bstart.Size = new System.Drawing.Size(91, 26);
            this.bstart.TabIndex = 1;
            this.bstart.Text = "开始定价";
            this.bstart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bstart.UseVisualStyleBackColor = true;
            this.bstart.Click += new System.EventHandler(this.bstart_Click);
            // 
            // input_khdj2
            // 
            this.ClientSize = new System.Drawing.Size(777, 416);
            this.Controls.Add(this.fastkh);
            this.Controls.Add(this.dginput1);
            this.Controls.Add(this.bstart);
            this.Controls.Add(this.but2);
            this.Controls.Add(this.butyes);
            this.Controls.Add(this.dg2);
            this.Controls.Add(this.lab3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.MaximizeBox = true;
            this.MinimumSize = new System.Drawing.Size(785, 430);
            this.Name = "input_khdj2";
            this.Text = "客户定价录入";
            this.Load += new System.EventHandler(this.editsp_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dg2)).EndInit();
            this.M.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dginput1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
