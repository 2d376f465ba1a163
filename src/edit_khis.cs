/*
 * Loads the first worksheet of an Excel file into a grid and then inserts each listed row as a new
 * customer in khb. readxls builds a string DataTable from the header row and the data rows, wraps
 * it in the shared DataView dv and enables the import button. but2_Click walks dv and skips rows
 * already marked 成功, rows without a 名称 and names that already exist; it writes each row's outcome
 * to the added 导入备注 column. get looks columns up by header text, so their order in the sheet does
 * not matter.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace caltalia
{
    /// <summary>
    /// Excel导入客户: 打开 Excel 表格 (第一个工作表,第一行为列名),按列名导入客户资料到 khb。
    /// 列名: 名称(必需) 地区 分类 业务员 部门 联系人 电话 地址 编码 邮箱 备注 期初余额 自定义1-8,缺少的列按空值导入。
    /// 名称为空或与已有客户重复的行不导入,在 导入备注 中说明。与 Excel导入供应商 (edit_gysin) 对应;
    /// 表格经 Excel 读取,不用 Jet 驱动。
    /// </summary>
    public class edit_khis : myform
    {
        private dg dg1;
        private but but1;
        private but but2;
        private lab lab1;
        /// <summary>
        /// Shared by readxls, get and but2_Click. It is replaced on every file load, and its
        /// RowFilter decides which rows the import loop sees.
        /// </summary>
        DataView dv;

        public edit_khis()
        {
            string qx = "客户资料编辑";
            // Without 客户资料编辑 or 所有 the form sets ok to false and never builds its controls.
            if (!lf.czqx.Contains(qx) && !lf.czqx.Contains("所有"))
            {
                MessageBox.Show("没有 [" + qx + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.ok = false;
                return;
            }
            InitializeComponent();
        }

        private void but1_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.Filter = "Excel 文件(*.xls;*.xlsx)|*.xls;*.xlsx";
            fileDialog.RestoreDirectory = true;
            if (fileDialog.ShowDialog() != DialogResult.OK) return;
            readxls(fileDialog.FileName);
        }

        /// <summary>
        /// 读入表格文件到 dg1。
        /// </summary>
        void readxls(string file)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            Microsoft.Office.Interop.Excel._Application excel = new Microsoft.Office.Interop.Excel.ApplicationClass();
            try
            {
                excel.DisplayAlerts = false;
                // Workbooks.Add with a file name creates a new workbook based on that file, so the
                // file on disk is only read.
                excel.Workbooks.Add(file);
                Microsoft.Office.Interop.Excel.Worksheet sheet = (Microsoft.Office.Interop.Excel.Worksheet)excel.Sheets[1];
                // Header text becomes the column names, and reading stops at the first blank
                // header cell. For example, headers in A to C with D blank give three columns, and
                // any later columns are ignored. A repeated header makes Columns.Add throw, which
                // lands in the catch below.
                for (int c = 1; ; c++)
                {
                    string h = Convert.ToString(sheet.Cells[1, c].Text).Trim();
                    if (h == "") break;
                    dt.Columns.Add(h);
                }
                // Returning here still runs the finally block, so Excel is closed.
                if (!dt.Columns.Contains("名称"))
                {
                    MessageBox.Show("表格第一行没有 [名称] 列! 第一行应为列名.", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // 读到整行为空为止
                for (int r = 2; r <= 65536; r++)
                {
                    object[] v = new object[dt.Columns.Count];
                    bool empty = true;
                    for (int c = 0; c < v.Length; c++)
                    {
                        // Text is the cell's displayed text, so numbers and dates arrive exactly
                        // as formatted in the sheet.
                        v[c] = Convert.ToString(sheet.Cells[r, c + 1].Text).Trim();
                        if ((string)v[c] != "") empty = false;
                    }
                    // The first row whose header columns are all blank ends the read, so rows
                    // after a gap are not loaded.
                    if (empty) break;
                    dt.Rows.Add(v);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("打开表格失败! " + ex.Message, lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                excel.Workbooks.Close();
                excel.Quit();
            }
            // Added after the read so every row starts with an empty note, which but2_Click fills.
            dt.Columns.Add("导入备注");
            dv = new DataView(dt);
            // Clearing first drops columns left from a previously opened file before rebinding.
            dg1.Columns.Clear();
            dg1.DataSource = dv;
            dg1.AutoResizeColumns();
            but2.Enabled = dt.Rows.Count > 0;
        }

        string get(DataRowView r, string col)
        {
            // Missing columns yield an empty string, so a sheet without, say, 电话 imports blank
            // phone numbers instead of failing.
            return dv.Table.Columns.Contains(col) ? r[col].ToString().Trim() : "";
        }

        private void but2_Click(object sender, EventArgs e)
        {
            // lf.edit stays 0 unless at least one customer is inserted, in which case it becomes
            // 1.
            lf.edit = 0;
            // Clearing the filter brings back rows hidden after an earlier run; the 成功 check below
            // keeps them from being inserted twice.
            dv.RowFilter = "";
            db_class db = new db_class("");
            if (!db.ok) return;
            int n = 0;
            lf.ww.Show("", main);
            for (int i = 0; i < dv.Count; i++)
            {
                DataRowView r = dv[i];
                lf.ww.ts.Text = "正在导入,共 " + dv.Count + " 个,已处理 " + i + " 个";
                if (r["导入备注"].ToString() == "成功") continue;
                string mc = get(r, "名称");
                if (mc == "") { r["导入备注"] = "名称为空,忽略"; continue; }
                db.cmd.Parameters.Clear();
                db.cmd.CommandText = "SELECT bh from khb where mc=@mc";
                db.add("mc", mc);
                // The code treats null as a query failure and the passed "*" as no existing
                // customer with this name; any other value is a found bh.
                string re = db.GetOneString("*");
                if (re == null) { lf.ww.Hide(); return; }
                if (re != "*") { r["导入备注"] = "名称有重复,忽略"; continue; }
                db.cmd.CommandText = "SELECT max(bh) from khb";
                string maxbh = db.GetOneString("");
                if (maxbh == null) { lf.ww.Hide(); return; }
                // An empty khb gives an empty max, so the first customer gets bh 1; with a max of
                // 57 the next one gets 58.
                if (maxbh == "") maxbh = "0";
                // qcje is bound to both je and qcje, so the current balance starts equal to the
                // opening balance. zt is fixed to 正常, and djbh and zdbh are fixed to 0.
                db.cmd.CommandText = @"insert into khb (bh,dq,fl,yw,bumen,bm,mc,lxr,dh,dz,yx,py,bz,zt,jg,je,qcje,qt1,qt2,qt3,qt4,qt5,qt6,qt7,qt8,djbh,zdbh) values
                            (@bh,@dq,@fl,@yw,@bumen,@bm,@mc,@lxr,@dh,@dz,@yx,@py,@bz,'正常',@jg,@qcje,@qcje,@qt1,@qt2,@qt3,@qt4,@qt5,@qt6,@qt7,@qt8,0,0)";
                db.add("bh", int.Parse(maxbh) + 1);
                db.add("dq", get(r, "地区"));
                db.add("fl", get(r, "分类"));
                db.add("yw", get(r, "业务员"));
                db.add("bumen", get(r, "部门"));
                db.add("bm", get(r, "编码"));
                db.add("lxr", get(r, "联系人"));
                db.add("dh", get(r, "电话"));
                db.add("dz", get(r, "地址"));
                db.add("yx", get(r, "邮箱"));
                // py holds lf.GetPy of the upper-cased name.
                db.add("py", lf.GetPy(mc.ToUpper()));
                db.add("bz", get(r, "备注"));
                db.add("jg", lf.set.默认价格提取方式 ?? "");
                db.add("qcje", lf.StringToDecimal(get(r, "期初余额")));
                for (int k = 1; k <= 8; k++) db.add("qt" + k, get(r, "自定义" + k));
                // One failed insert stops the whole import; rows handled before it already carry
                // 成功, so a rerun skips them.
                if (db.GetRunRowNum() != 1)
                {
                    lf.ww.Hide();
                    MessageBox.Show("保存客户资料失败! " + mc, lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                r["导入备注"] = "成功";
                n++;
            }
            lf.ww.Hide();
            // Afterwards only rows that were not imported stay visible, each with its reason.
            dv.RowFilter = "导入备注<>'成功'";
            dg1.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
            if (n > 0) lf.edit = 1;
            MessageBox.Show("完成导入,成功导入 " + n + " 个客户,表格中剩下的是没有导入的,请检查导入备注!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void InitializeComponent()
        {
            this.dg1 = new dg();
            this.but1 = new but();
            this.but2 = new but();
            this.lab1 = new lab();
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).BeginInit();
            this.SuspendLayout();
            // 中文 Windows 的默认字体;没有设置字体的控件用它
            this.Font = new System.Drawing.Font("宋体", 9F);
            System.Drawing.Font f = new System.Drawing.Font("宋体", 11F);
            this.dg1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dg1.AllowUserToAddRows = false; this.dg1.AllowUserToDeleteRows = false;
            this.dg1.BackgroundColor = Color.WhiteSmoke; this.dg1.RowHeadersWidth = 25;
            this.dg1.Location = new System.Drawing.Point(1, 2); this.dg1.Size = new Size(723, 399); this.dg1.Name = "dg1";
            this.but1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left; this.but1.Font = f; this.but1.Location = new System.Drawing.Point(1, 406); this.but1.Size = new Size(149, 36); this.but1.Text = "打开EXCEL表格"; this.but1.Name = "but1";
            this.but1.Click += new EventHandler(this.but1_Click);
            this.lab1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left; this.lab1.AutoSize = true; this.lab1.Location = new System.Drawing.Point(161, 406);
            this.lab1.Text = "导入第一个工作表,第一行为列名: 名称 地区 分类 业务员 部门 联系人 电话\r\n地址 编码 邮箱 备注 期初余额 自定义1-8。名称重复的客户不导入。";
            this.but2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right; this.but2.Font = f; this.but2.Location = new System.Drawing.Point(583, 406); this.but2.Size = new Size(139, 36); this.but2.Text = "进行批量导入"; this.but2.Name = "but2"; this.but2.Enabled = false;
            this.but2.Click += new EventHandler(this.but2_Click);
            this.ClientSize = new Size(725, 446);
            this.Controls.AddRange(new Control[] { dg1, but1, lab1, but2 });
            this.Name = "edit_khis";
            this.Text = "Excel导入客户";
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
