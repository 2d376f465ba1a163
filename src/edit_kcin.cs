/*
 * Imports stock rows from an Excel sheet, saves them as one profit-and-loss voucher, then rebuilds
 * the stock table. but1_Click reads Sheet1 into the DataView held in dv, binds it to dg1 and
 * enables but2. but2_Click walks the grid inside one serializable transaction. It numbers a new
 * syd header and writes a sydmx line for each row whose 品名 matches spb.hh. It then copies costs,
 * replaces all of kcb, and records each row's outcome in the 导入备注 column. The context menu exports
 * or copies grid content and can pre-check names against spb outside any transaction.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace caltalia
{
    public partial class edit_kcin : myform
    {
        /// <summary>
        /// Null until a sheet has been opened, which the check menu tests; its RowFilter decides
        /// which rows dg1 shows and so which rows the import and check loops visit.
        /// </summary>
        private DataView dv;
        private System.ComponentModel.IContainer components;
        private dg dg1;
        private but but1;
        private but but2;
        private lab lab1;
        private lab lab2;
        private DateTimePicker d1;
        private lab lab4;
        private DataGridViewTextBoxColumn 导入备注;
        private DataGridViewTextBoxColumn 品名;
        private DataGridViewTextBoxColumn 数量;
        private DataGridViewTextBoxColumn 单价;
        private ContextMenuStrip m;
        private ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private ToolStripMenuItem 复制选定行ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem 检查品名重复ToolStripMenuItem;
        private lab lab3;

        public edit_kcin()
        {
            InitializeComponent();
            // Defaults the voucher date to the same day one month back, e.g. opened on 15 March it
            // shows 15 February.
            d1.Value = DateTime.Now.Date.AddMonths(-1);

            string qx = "商品资料编辑";
            // Unless lf.czqx contains this right or 所有, the user is told and ok is set false.
            if (!lf.czqx.Contains(qx) && !lf.czqx.Contains("所有"))
            {
                MessageBox.Show("没有 [" + qx + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ok = false;
            }


        }

        private void but1_Click(object sender, EventArgs e)
        {

            
            OpenFileDialog opfile = new OpenFileDialog();
            opfile.Filter = "Excel2003 文件(*.xls)|*.xls";
            opfile.FilterIndex = 2;
            //此属性用于保证在对话框关闭时将焦点返回到原目录 。
            opfile.RestoreDirectory = true;

            if (opfile.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            string fileName = opfile.FileName;
            // hdr=Yes makes the first sheet row the column names, which is how 品名 and 数量 are found
            // whatever their order; IMEX=1 has Jet read mixed-type columns as text.
            System.Data.OleDb.OleDbConnection selectCon = new System.Data.OleDb.OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;" + "Data Source=" + fileName + ";" + "extended properties='Excel 8.0;hdr=Yes;IMEX=1';");

            // The constant empty 导入备注 column gives each row a bound cell where the import and
            // check loops can write a note.
            string strcom2 = "SELECT *,'' as 导入备注 FROM [Sheet1$]";

            System.Data.OleDb.OleDbDataAdapter diskCmd = new System.Data.OleDb.OleDbDataAdapter(strcom2, selectCon);
            System.Data.OleDb.OleDbCommandBuilder builder = new System.Data.OleDb.OleDbCommandBuilder(diskCmd);
            DataSet myDataSet2 = new DataSet();
            try
            {
                selectCon.Open();
                diskCmd.Fill(myDataSet2, "ExcelInfo");//读取Excel表到dataset,此处的“ExcelInfo”是自己命名的
            }
            catch (Exception myex)
            {
                selectCon.Close();
                MessageBox.Show("打开表格失败! 请确保要导入的数据在 Sheet1 工作表! \n\n"+myex.Message, lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Replacing dv discards any earlier sheet and its notes; the grid's columns pick up
            // fields by DataPropertyName.
            dv = new DataView(myDataSet2.Tables[0]);

            dg1.DataSource = dv;
            dg1.AutoResizeColumns();

            selectCon.Close();

            but2.Enabled = true;
        }

        private void but2_Click(object sender, EventArgs e)
        {
            lf.edit = 0;
            // Clears the filter left by an earlier run so dg1.Rows covers every imported row, not
            // only the failures shown last time.
            dv.RowFilter = "";
            lf.ww.Show("", this.main);

            int ord = 0;
            string SqlCon = "";
            db_class mydb = new db_class(SqlCon);
            if (!mydb.ok)
                return;

            // The number read, the voucher header, its lines, the cost update and the stock rebuild
            // share this transaction and only take effect at Commit.
            SqlTransaction myTran = lf.conis.BeginTransaction(IsolationLevel.Serializable);
            mydb.cmd.Transaction = myTran;

            // updlock keeps syd locked until the transaction ends, so two imports cannot both read
            // the same maximum and reuse a number.
            mydb.cmd.CommandText = "SELECT max(bh) from syd with (updlock) ";
            string SqlMax = mydb.GetOneString("");
            // A null result is treated as a failed read and rolled back; an empty one means no
            // voucher exists yet, so numbering starts at 1. Otherwise "41" gives voucher 42.
            if (SqlMax == null)
            {
                myTran.Rollback();
                return;
            }

            if (SqlMax == "")
                SqlMax = "0";

            int max = int.Parse(SqlMax) + 1;


            mydb.cmd.CommandText = "INSERT into syd (bh, rq, ck) " +
                                    "values (@bh, @rq, 1)";
            mydb.add("bh", max);
            mydb.add("rq", d1.Value.ToShortDateString());
            if (mydb.GetRunRowNum() != 1)
            {
                myTran.Rollback();
                MessageBox.Show("添加损益单错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // ord counts only lines actually inserted, so if row 0 is skipped and rows 1 and 2
            // match, they get ord 1 and 2. Repeated names produce separate lines, which the later
            // stock rebuild adds together.
            for (int i = 0; i < dg1.Rows.Count; i++)
            {
                lf.ww.ts.Text = "正在导入,共 " + dg1.Rows.Count + " 个,已处理 " + i + " 个";
                string pm = lf.dgcell_c(dg1["品名", i]);

                if (pm == "")
                {
                    dg1["导入备注", i].Value = "品名为空,忽略";
                    continue;
                }

                decimal sl = lf.dgcell_n(dg1["数量", i]);
                // The command object is reused, so the previous statement's parameters must be
                // cleared before new ones with the same names are added.
                mydb.cmd.Parameters.Clear();

                mydb.cmd.CommandText = "SELECT bh from spb where hh= @name";
                mydb.add("name", pm);
                // "*" is the fallback passed in, so it marks a name with no product; null is
                // treated as a database failure and aborts the whole import.
                string bh = mydb.GetOneString("*");
                if (bh == null)
                {
                    myTran.Rollback();
                    lf.ww.Hide();
                    return;
                }

                if (bh == "*")
                {
                    dg1["导入备注", i].Value = "找不到对应品名,忽略";
                    continue;
                }

                ord++;
                mydb.cmd.Parameters.Clear();

                mydb.cmd.CommandText = "INSERT into sydmx (bh,hh,sl,ord,ck) " +
                                    "values (@bh,@hh,@sl,@ord,@ck)";

                mydb.add("bh", max);
                mydb.add("ck", 1);
                mydb.add("hh", bh);
                mydb.add("sl", sl);
                mydb.add("ord", ord);

                if (mydb.GetRunRowNum() != 1)
                {
                    myTran.Rollback();
                    MessageBox.Show("添加损益单明细错误！ ", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                dg1["导入备注", i].Value = "成功";
            }

            lf.ww.ts.Text = "正在处理价格...";
            // Sets each line's unit price from its product's jj in one statement, limited to this
            // voucher by number.
            mydb.cmd.CommandText = "update sydmx set dj=" +
                "(select jj from spb " +
                "where bh=sydmx.hh) where bh=" + max;

            if (mydb.GetRunRowNum() < 0)
            {
                myTran.Rollback();
                MessageBox.Show("写成本错误！ ", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            lf.ww.ts.Text = "正在处理库存...";
            // Empties the whole stock table; the next statement refills it from lf.SqlKc with its
            // 条件限制 placeholder removed, so every product is recomputed, this voucher included.
            // Both run in the transaction, so a failure leaves the old stock in place.
            mydb.cmd.CommandText = " delete from kcb";



            if (mydb.GetRunRowNum() < 0)
            {
                myTran.Rollback();
                MessageBox.Show("删除原库存错误!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            mydb.cmd.CommandText = "insert into kcb (hh,ck,sl) " +
                lf.SqlKc.Replace("条件限制", "");

            if (mydb.GetRunRowNum() <0)
            {
                myTran.Rollback();
                MessageBox.Show("写入库存错误!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            lf.ww.Hide();
            // None of the writes above, including the new voucher number, are visible to other
            // connections until this commit.
            myTran.Commit();

            dg1.Columns["导入备注"].Visible = true;
            // The grid now shows only rows not marked 成功, that is, those skipped for an empty or
            // unknown name.
            dv.RowFilter = "not 导入备注='成功'";
            dg1.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
            MessageBox.Show("完成导入,请检查导入备注!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
            lf.edit = 1;
        }

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null)
                return;
            // excelout receives the grid itself and handles the export.
            new excelout(dg1);
        }

        private void 复制选定行ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null)
                return;
            // Copies the selected cells as text; true keeps the data on the clipboard after the
            // program exits.
            Clipboard.SetDataObject(dg1.GetClipboardContent().GetText(), true);

        }

        private void 检查品名重复ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Nothing to check until a sheet is opened.
            if (dv == null)
                return;
            dv.RowFilter = "";
            lf.ww.Show("", this.main);

            for (int i = 0; i < dg1.Rows.Count; i++)
            {
                lf.ww.ts.Text = "正在检查,共 " + dg1.Rows.Count + " 个,已处理 " + i + " 个";
                string pm = lf.dgcell_c(dg1["品名", i]);

                if (pm == "")
                {
                    dg1["导入备注", i].Value = "品名为空,忽略";
                    continue;
                }

                string sql = "SELECT bh from spb where hh= @name";
                // Each lookup opens its own db_class with no transaction, and a matching name
                // leaves its note unchanged, so only problem rows get marked.
                db_class mydb = new db_class(sql);
                if (!mydb.ok)
                    return;

                mydb.add("name", pm);
                string bh = mydb.GetOneString("*");
                if (bh == null)
                    return;

                if (bh == "*")
                {
                    dg1["导入备注", i].Value = "找不到对应商品";
                    continue;
                }

            }
            lf.ww.Hide();
            dg1.Columns["导入备注"].Visible = true;
            MessageBox.Show("完成检查,请检查导入备注!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void edit_kcin_Load(object sender, EventArgs e)
        {

        }

        #region Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Grid columns bind to sheet fields of the same name with 单价 hidden, but2 starts disabled
        /// until a sheet is loaded, and the context menu m carries the export, copy and check
        /// items.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(edit_kcin));
            this.dg1 = new caltalia.dg();
            this.导入备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.m = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.复制选定行ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.检查品名重复ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.but1 = new caltalia.but();
            this.but2 = new caltalia.but();
            this.lab1 = new caltalia.lab();
            this.lab2 = new caltalia.lab();
            this.d1 = new System.Windows.Forms.DateTimePicker();
            this.lab4 = new caltalia.lab();
            this.lab3 = new caltalia.lab();
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).BeginInit();
            this.m.SuspendLayout();
            this.SuspendLayout();
            // 
            // dg1
            // 
            this.dg1.AllowUserToDeleteRows = true;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(242)))), ((int)(((byte)(250)))));
            this.dg1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dg1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(192)))), ((int)(((byte)(160)))));
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dg1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.导入备注,
            this.品名,
            this.数量,
            this.单价});
            this.dg1.ContextMenuStrip = this.m;
            this.dg1.Location = new System.Drawing.Point(1, 2);
            this.dg1.Name = "dg1";
            this.dg1.ReadOnly = false;
            this.dg1.RowTemplate.Height = 23;
            this.dg1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dg1.Size = new System.Drawing.Size(645, 358);
            this.dg1.TabIndex = 0;
            this.dg1.测试属性 = false;
            // 
            // 导入备注
            // 
            this.导入备注.DataPropertyName = "导入备注";
            this.导入备注.HeaderText = "导入备注";
            this.导入备注.Name = "导入备注";
            this.导入备注.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 品名
            // 
            this.品名.DataPropertyName = "品名";
            this.品名.HeaderText = "品名";
            this.品名.Name = "品名";
            this.品名.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.品名.Width = 70;
            // 
            // 数量
            // 
            this.数量.DataPropertyName = "数量";
            this.数量.HeaderText = "数量";
            this.数量.Name = "数量";
            this.数量.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.数量.Width = 70;
            // 
            // 单价
            // 
            this.单价.DataPropertyName = "单价";
            this.单价.HeaderText = "单价";
            this.单价.Name = "单价";
            this.单价.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.单价.Visible = false;
            this.单价.Width = 70;
            // 
            // m
            // 
            this.m.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.导出ExcelToolStripMenuItem,
            this.复制选定行ToolStripMenuItem,
            this.toolStripSeparator1,
            this.检查品名重复ToolStripMenuItem});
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
            // 检查品名重复ToolStripMenuItem
            // 
            this.检查品名重复ToolStripMenuItem.Name = "检查品名重复ToolStripMenuItem";
            this.检查品名重复ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.检查品名重复ToolStripMenuItem.Text = "检查品名";
            this.检查品名重复ToolStripMenuItem.Click += new System.EventHandler(this.检查品名重复ToolStripMenuItem_Click);
            // 
            // but1
            // 
            this.but1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.but1.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.but1.Image = ((System.Drawing.Image)(resources.GetObject("but1.Image")));
            this.but1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.but1.Location = new System.Drawing.Point(355, 385);
            this.but1.Name = "but1";
            this.but1.Size = new System.Drawing.Size(149, 43);
            this.but1.TabIndex = 1;
            this.but1.Text = "打开EXCEL表格";
            this.but1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.but1.UseVisualStyleBackColor = true;
            this.but1.Click += new System.EventHandler(this.but1_Click);
            // 
            // but2
            // 
            this.but2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.but2.Enabled = false;
            this.but2.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.but2.Image = ((System.Drawing.Image)(resources.GetObject("but2.Image")));
            this.but2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.but2.Location = new System.Drawing.Point(505, 385);
            this.but2.Name = "but2";
            this.but2.Size = new System.Drawing.Size(139, 43);
            this.but2.TabIndex = 2;
            this.but2.Text = "进行批量导入";
            this.but2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.but2.UseVisualStyleBackColor = true;
            this.but2.Click += new System.EventHandler(this.but2_Click);
            // 
            // lab1
            // 
            this.lab1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lab1.AutoSize = true;
            this.lab1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lab1.Location = new System.Drawing.Point(9, 366);
            this.lab1.Name = "lab1";
            this.lab1.Size = new System.Drawing.Size(305, 12);
            this.lab1.TabIndex = 3;
            this.lab1.Text = "导入的内容必须存在Sheet1工作表,并且已导入商品资料.";
            // 
            // lab2
            // 
            this.lab2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lab2.AutoSize = true;
            this.lab2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lab2.Location = new System.Drawing.Point(311, 366);
            this.lab2.Name = "lab2";
            this.lab2.Size = new System.Drawing.Size(269, 12);
            this.lab2.TabIndex = 4;
            this.lab2.Text = "表格第一行的列名要求与上表一致,顺序可以任意.";
            // 
            // d1
            // 
            this.d1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.d1.Location = new System.Drawing.Point(236, 387);
            this.d1.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.d1.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.d1.Name = "d1";
            this.d1.Size = new System.Drawing.Size(111, 21);
            this.d1.TabIndex = 5;
            this.d1.TabStop = false;
            this.d1.Value = new System.DateTime(2009, 11, 1, 0, 0, 0, 0);
            // 
            // lab4
            // 
            this.lab4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lab4.AutoSize = true;
            this.lab4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lab4.Location = new System.Drawing.Point(9, 391);
            this.lab4.Name = "lab4";
            this.lab4.Size = new System.Drawing.Size(221, 12);
            this.lab4.TabIndex = 7;
            this.lab4.Text = "导入数据保存为损益单,请选择单据日期:";
            // 
            // lab3
            // 
            this.lab3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lab3.AutoSize = true;
            this.lab3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lab3.Location = new System.Drawing.Point(9, 413);
            this.lab3.Name = "lab3";
            this.lab3.Size = new System.Drawing.Size(251, 12);
            this.lab3.TabIndex = 8;
            this.lab3.Text = "品名重复库存将累加,找不到对应品名将被忽略";
            // 
            // edit_kcin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(647, 432);
            this.Controls.Add(this.lab3);
            this.Controls.Add(this.lab4);
            this.Controls.Add(this.d1);
            this.Controls.Add(this.lab2);
            this.Controls.Add(this.lab1);
            this.Controls.Add(this.but2);
            this.Controls.Add(this.but1);
            this.Controls.Add(this.dg1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "edit_kcin";
            this.Text = "库存导入";
            this.Load += new System.EventHandler(this.edit_kcin_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).EndInit();
            this.m.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }

}
