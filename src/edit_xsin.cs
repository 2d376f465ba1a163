/*
 * Imports sales records from the Sheet1 worksheet of an .xls file in two steps: but1_Click reads
 * the sheet into dv, shows it in dg1 and enables but2, then but2_Click walks the grid rows and
 * writes headers to xsd and lines to xsdmx inside one transaction. Consecutive rows with the same
 * 单号 share one header, customers not found in khb are inserted along the way, and each row's
 * outcome goes into its 导入备注 cell. After the loop the new headers get their totals recomputed and
 * kcb is rebuilt before commit.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace caltalia
{
    public class edit_xsin : myform
    {

        /// <summary>
        /// Holds the rows read from the sheet; but2_Click filters it and reads the grid bound to
        /// it, so it is null until but1_Click succeeds.
        /// </summary>
        DataView dv;

        private System.ComponentModel.IContainer components;

        #region xx
        private dg dg1;
        private but but1;
        private but but2;
        private lab lab1;
        private lab lab2;
        private DataGridViewTextBoxColumn 导入备注;
        private DataGridViewTextBoxColumn 仓库;
        private DataGridViewTextBoxColumn 日期;
        private DataGridViewTextBoxColumn 单号;
        private DataGridViewTextBoxColumn 业务;
        private DataGridViewTextBoxColumn 客户;
        private DataGridViewTextBoxColumn 品名;
        private DataGridViewTextBoxColumn 数量;
        private DataGridViewTextBoxColumn 单价;
        private DataGridViewTextBoxColumn 备注;
        private DataGridViewTextBoxColumn 拼音;
        private CheckBox ch1;
        #endregion
        /// <summary>
        /// If the permission check fails, ok is set to false and the method returns before
        /// InitializeComponent, so no controls are created.
        /// </summary>
        public edit_xsin()
        {
            string lb = "所有";
            //判断权限
            if (!lf.czqx.Contains(lb) && !lf.czqx.Contains("所有"))
            {
                ok = false;
                MessageBox.Show("没有 [" + lb + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            InitializeComponent();
        }
        private void but1_Click(object sender, EventArgs e)
        {

            OpenFileDialog ofd1 = new OpenFileDialog();
            ofd1.Filter = "Excel2003 文件(*.xls)|*.xls";
            ofd1.FilterIndex = 2;
            ofd1.RestoreDirectory = true;

            if (ofd1.ShowDialog() != DialogResult.OK) { return; }

            string f_name = ofd1.FileName;
            // HDR=Yes takes the first sheet row as column names, which the grid columns bind to by
            // DataPropertyName; IMEX=1 makes the Jet provider read mixed-type columns as text.
            OleDbConnection conn = new OleDbConnection
      ("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + f_name + ";extended properties='Excel 8.0;hdr=Yes;IMEX=1';");

            // The empty 导入备注 column gives each row a cell for its import status, and ordering by
            // 日期 and 单号 puts rows of one 单号 next to each other, which the header grouping in
            // but2_Click depends on.
            OleDbDataAdapter ad = new OleDbDataAdapter(@"SELECT *,'' as 导入备注 FROM [Sheet1$] order by 日期,单号", conn);
            OleDbCommandBuilder cb = new OleDbCommandBuilder(ad);//这个必须添加 不然不能更新
            DataSet ds = new DataSet();
            try { conn.Open(); ad.Fill(ds, "ExcelInfo"); }
            catch (Exception ee)
            {
                // On a failed open or fill, the method returns before dv and the grid change, so a
                // previously loaded sheet stays in place.
                conn.Close();
                MessageBox.Show("打开表格失败! 请确保要导入的数据在 Sheet1 工作表! \n\n" + ee.Message, lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            dv = new DataView(ds.Tables[0]);
            dg1.DataSource = dv;
            dg1.AutoResizeColumns();

            conn.Close();

            but2.Enabled = true;
        }

        private void but2_Click(object sender, EventArgs e)
        {
            lf.edit = 0; //防止冲突
            // Clearing the filter makes every loaded row visible in dg1 again, so the loop below
            // walks all of them and not only those a previous filter left.
            dv.RowFilter = "";

            lf.ww.Show("", main);

            string oldorder = "";
            Int32 x = 0;

            string sql = "";
            db_class c = new db_class(sql);
            if (!c.ok)
            {
                lf.ww.Hide();
                return;
            }
            // The timeout is in seconds and covers the whole import, including the kcb rebuild at
            // the end.
            c.cmd.CommandTimeout = 999;

            c.cmd.CommandText = "SELECT max(bh) from xsd ";
            string s = c.GetOneString("");
            if (s == null) { lf.ww.Hide(); return; }
            // An empty xsd yields an empty string here, so counting starts at 0 and the first
            // header created gets number 1.
            if (s == "") { s = "0"; }
            Int32 xsd_bh = Int32.Parse(s);
            // Headers this run created, whose totals are computed after the loop; sheet numbers
            // kept by ch1 may lie below the current maximum.
            List<string> xsds = new List<string>();

            //----事务开始,进行转移-----
            SqlTransaction ts = lf.conis.BeginTransaction(IsolationLevel.Serializable);
            c.cmd.Transaction = ts;

            // Any lookup error or failed insert rolls back the transaction and returns, so either
            // all rows are written or none are. Rows skipped for an empty or unknown 品名 only get a
            // note and do not stop the import.
            for (int i = 0; i < dg1.Rows.Count; i++)
            {
                lf.ww.ts.Text = "正在导入,共 " + dg1.Rows.Count + " 个,已处理 " + i + " 个";
                string hh = lf.dgcell_c(dg1["品名", i]);
                if (hh == "") { dg1["导入备注", i].Value = "品名为空,忽略"; continue; }

                string bh = lf.dgcell_c(dg1["单号", i]);
                string rq = lf.dgcell_c(dg1["日期", i]);
                string kh_temp = lf.dgcell_c(dg1["客户", i]);
                string yw = lf.dgcell_c(dg1["业务", i]);
                string bz = lf.dgcell_c(dg1["备注", i]);
                decimal sl = lf.dgcell_n(dg1["数量", i]);
                decimal dj = lf.dgcell_n(dg1["单价", i]);
                //-----判断品是否存在-------
                c.cmd.Parameters.Clear();
                c.cmd.CommandText = "SELECT bh from spb where hh= @name";
                c.add("name", hh);

                // The product's bh found here is what the detail row stores in its hh column.
                string string_task = c.GetOneString("*");  //error 返回空,  无数据返回 *
                if (string_task == null) { lf.ww.Hide(); ts.Rollback(); return; }
                if (string_task == "*")
                {
                    dg1["导入备注", i].Value = "找不到对应品名,忽略";
                    continue;
                }
                Int32 kh = 0;
                sql = "SELECT bh from khb where mc=@mc";

                c.cmd.Parameters.Clear();
                c.cmd.CommandText = sql;
                c.add("mc", kh_temp);
                string string_task1 = c.GetOneString("*");  //error 返回空,  无数据返回 *
                if (string_task1 == null) { lf.ww.Hide(); ts.Rollback(); return; }
                if (string_task1 == "*")
                {
                    c.cmd.Parameters.Clear();
                    c.cmd.CommandText = "SELECT max(bh) from khb ";
                    string s_kh = c.GetOneString("");
                    if (s_kh == null) { lf.ww.Hide(); ts.Rollback(); return; }
                    if (s_kh == "") { s_kh = "0"; }
                    // A missing customer gets the next number after the current maximum, for
                    // example 42 when the largest bh in khb is 41, and the later rows of this run
                    // then find it by name.
                    kh = Int32.Parse(s_kh) + 1;
                    sql = "insert into khb (bh,mc,zt,yw) values (@bh,@mc,'正常',@yw)";
                    c.cmd.CommandText = sql;
                    c.add("bh", kh);
                    c.add("mc", kh_temp);
                    c.add("yw", yw);
                    if (c.GetRunRowNum() != 1)
                    {
                        lf.ww.Hide();
                        ts.Rollback();
                        MessageBox.Show("添加客户名称失败!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        return;
                    }
                }
                else { kh = Int32.Parse(string_task1); }
                //--先添加主表数据
                c.cmd.Parameters.Clear();
                // Example: rows with 单号 A, A, B give header n+1 with lines ord 1 and 2, then
                // header n+2 with line ord 1. oldorder changes only after a row succeeds, so a
                // skipped row does not start a new header.
                if (oldorder != bh)
                {
                    x = 0;
                    xsd_bh++;
                    c.cmd.CommandText = @"INSERT into xsd (bh, rq, ddh, kh, ck,bz,zh) 
                                    values (@bh, @rq,@ddh , @kh, 1,@bz,1)";
                    c.add("rq", rq);
                    // When checked, the sheet's 单号 itself becomes the header number and ddh is
                    // left empty; otherwise the counter value is used and the sheet's 单号 is kept
                    // in ddh.
                    if (ch1.Checked)
                    {
                        c.add("bh", bh);
                        c.add("ddh", "");
                    }
                    else
                    {
                        c.add("bh", xsd_bh);
                        c.add("ddh", bh);
                    }
                    c.add("kh", kh);
                    c.add("bz", bz);

                    if (c.GetRunRowNum() != 1)
                    {
                        lf.ww.Hide();
                        ts.Rollback();
                        MessageBox.Show("添加销售单错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        return;
                    }
                    xsds.Add(ch1.Checked ? bh : xsd_bh.ToString());
                }

                // x numbers the lines within one header starting from 1 and is reset at each new
                // header.
                x++;
                c.cmd.Parameters.Clear();
                c.cmd.CommandText = @"INSERT into xsdmx (bh,hh,sl,dj,ord,ck) 
                                             values (@bh,@hh,@sl,@dj,@ord,@ck)";
                c.add("rq", rq);
                if (ch1.Checked) { c.add("bh", bh); }
                else { c.add("bh", xsd_bh); }
                c.add("ck", 1);
                c.add("hh", string_task);
                c.add("sl", sl);
                c.add("dj", dj);
                c.add("ord", x);
                if (c.GetRunRowNum() != 1)
                {
                    lf.ww.Hide();
                    ts.Rollback();
                    MessageBox.Show("添加销售单明细错误！ ", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                oldorder = bh;
                dg1["导入备注", i].Value = "成功";
            }

            // Recomputes quantity and amount totals for each header this run created.
            c.cmd.CommandText = @"update xsd set sl=(select sum(sl) from xsdmx where xsdmx.bh=xsd.bh),
                                                        je=(select sum(sl*dj) from xsdmx where xsdmx.bh=xsd.bh),
                                                        xj=(select sum(sl*dj) from xsdmx where xsdmx.bh=xsd.bh)
                                                        where bh=@bh";
            foreach (string xsdbh in xsds)
            {
                c.cmd.Parameters.Clear();
                c.add("bh", xsdbh);
                // Only a negative result counts as failure, so a header whose update touches no
                // rows does not stop the import.
                if (c.GetRunRowNum() < 0)
                {
                    lf.ww.Hide();
                    ts.Rollback();
                    MessageBox.Show("写汇总数据错误！ ", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
            }

            //-------开始汇总库存表-----
            c.cmd.CommandText = " delete from kcb ; insert into kcb (hh,ck,sl) " + lf.SqlKc.Replace("条件限制", "");
            if (c.GetRunRowNum() < 0)
            {
                lf.ww.Hide();
                ts.Rollback();
                MessageBox.Show("写入库存错误!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            lf.ww.Hide();
            ts.Commit();
            dg1.Columns["导入备注"].Visible = true;

            // After commit only rows whose note is not 成功 stay visible, so the grid lists the rows
            // that were skipped.
            dv.RowFilter = "not 导入备注='成功'";
            dg1.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);

            MessageBox.Show("完成导入,请检查导入备注!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
            // The imported rows would be inserted again by a second run; a new file enables it.
            but2.Enabled = false;
            lf.edit = 1;     //正常操作退出
        }

        private void edit_xsin_Load(object sender, EventArgs e)
        {

        }

        private void lab1_DoubleClick(object sender, EventArgs e)
        {
            // ch1 starts disabled, so double-clicking this label is the only way to let the
            // sheet's own numbers be used as header numbers.
            ch1.Enabled = true;
        }

        #region 设计器support

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grid with one column per expected sheet heading, bound by DataPropertyName,
        /// with 仓库 and 拼音 hidden. but2 and ch1 start disabled until a sheet is loaded or the label
        /// is double-clicked.
        /// </summary>
        private void InitializeComponent()
        {
            caltalia.DataGridViewCellStyle4 dataGridViewCellStyle3 = new caltalia.DataGridViewCellStyle4();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(edit_xsin));
            this.dg1 = new caltalia.dg();
            this.导入备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.业务 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.客户 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.拼音 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.but1 = new caltalia.but();
            this.but2 = new caltalia.but();
            this.lab1 = new caltalia.lab();
            this.lab2 = new caltalia.lab();
            this.ch1 = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).BeginInit();
            this.SuspendLayout();
            // 
            // dg1
            // 
            this.dg1.AllowUserToDeleteRows = true;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(242)))), ((int)(((byte)(250)))));
            this.dg1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dg1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(192)))), ((int)(((byte)(160)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dg1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.导入备注,
            this.仓库,
            this.日期,
            this.单号,
            this.业务,
            this.客户,
            this.品名,
            this.数量,
            this.单价,
            this.备注,
            this.拼音});
            this.dg1.Location = new System.Drawing.Point(1, 2);
            this.dg1.Name = "dg1";
            this.dg1.ReadOnly = false;
            this.dg1.RowTemplate.Height = 23;
            this.dg1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dg1.Size = new System.Drawing.Size(766, 399);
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
            // 仓库
            // 
            this.仓库.DataPropertyName = "仓库";
            this.仓库.HeaderText = "仓库";
            this.仓库.Name = "仓库";
            this.仓库.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.仓库.Visible = false;
            this.仓库.Width = 70;
            // 
            // 日期
            // 
            this.日期.DataPropertyName = "日期";
            this.日期.HeaderText = "日期";
            this.日期.Name = "日期";
            this.日期.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.日期.Width = 70;
            // 
            // 单号
            // 
            this.单号.DataPropertyName = "单号";
            this.单号.HeaderText = "单号";
            this.单号.Name = "单号";
            this.单号.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.单号.Width = 70;
            // 
            // 业务
            // 
            this.业务.DataPropertyName = "业务";
            this.业务.HeaderText = "业务";
            this.业务.Name = "业务";
            this.业务.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.业务.Width = 70;
            // 
            // 客户
            // 
            this.客户.DataPropertyName = "客户";
            this.客户.HeaderText = "客户";
            this.客户.Name = "客户";
            this.客户.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.客户.Width = 70;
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
            this.单价.Width = 70;
            // 
            // 备注
            // 
            this.备注.DataPropertyName = "备注";
            this.备注.HeaderText = "备注";
            this.备注.Name = "备注";
            this.备注.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.备注.Width = 70;
            // 
            // 拼音
            // 
            this.拼音.DataPropertyName = "拼音";
            this.拼音.HeaderText = "拼音";
            this.拼音.Name = "拼音";
            this.拼音.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.拼音.Visible = false;
            this.拼音.Width = 70;
            // 
            // but1
            // 
            this.but1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.but1.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.but1.Image = ((System.Drawing.Image)(resources.GetObject("but1.Image")));
            this.but1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.but1.Location = new System.Drawing.Point(1, 403);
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
            this.but2.Location = new System.Drawing.Point(626, 403);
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
            this.lab1.Location = new System.Drawing.Point(161, 410);
            this.lab1.Name = "lab1";
            this.lab1.Size = new System.Drawing.Size(305, 24);
            this.lab1.TabIndex = 3;
            this.lab1.Text = "导入的内容必须存在Sheet1工作表,并且已导入商品资料.\r\n\r\n";
            this.lab1.DoubleClick += new System.EventHandler(this.lab1_DoubleClick);
            // 
            // lab2
            // 
            this.lab2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lab2.AutoSize = true;
            this.lab2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lab2.Location = new System.Drawing.Point(161, 427);
            this.lab2.Name = "lab2";
            this.lab2.Size = new System.Drawing.Size(359, 24);
            this.lab2.TabIndex = 4;
            this.lab2.Text = "表格第一行的列名要求与上表一致,顺序可以任意.客户会自动添加.\r\n\r\n";
            // 
            // ch1
            // 
            this.ch1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ch1.AutoSize = true;
            this.ch1.Enabled = false;
            this.ch1.Location = new System.Drawing.Point(536, 407);
            this.ch1.Name = "ch1";
            this.ch1.Size = new System.Drawing.Size(84, 16);
            this.ch1.TabIndex = 5;
            this.ch1.Text = "使用原单号";
            this.ch1.UseVisualStyleBackColor = true;
            // 
            // edit_xsin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(768, 448);
            this.Controls.Add(this.ch1);
            this.Controls.Add(this.lab2);
            this.Controls.Add(this.lab1);
            this.Controls.Add(this.but2);
            this.Controls.Add(this.but1);
            this.Controls.Add(this.dg1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "edit_xsin";
            this.Text = "销售导入";
            this.Load += new System.EventHandler(this.edit_xsin_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
