/*
 * Imports supplier records from the Sheet1 worksheet of an .xls workbook into the gys table.
 * but1_Click loads the sheet into a DataView that the grid shows. but2_Click then walks the grid
 * rows: a row whose name already exists in gys is skipped, or updated when replace mode is on, and
 * every other row is inserted, with a per-row result written into the 导入备注 column. In replace
 * mode, double-clicking columns marks them, and dg1_CellDoubleClick rebuilds the SET list kept in
 * updateis, which but2_Click reuses for every update.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace caltalia {
    public partial class edit_gysin : myform {
        /// <summary>
        /// View over the loaded sheet; but2_Click clears and sets its RowFilter, and but2 starts
        /// disabled and is enabled only after a successful load.
        /// </summary>
        System.Data.DataView dv;
        string updateis = "";
        /// <summary>
        /// Users without 供应商资料编辑 or 所有 in lf.czqx get an error and the ok flag is cleared; the
        /// components are already built by then.
        /// </summary>
        public edit_gysin() {
            InitializeComponent();
            string qx = "供应商资料编辑";
            if (!lf.czqx.Contains(qx) && !lf.czqx.Contains("所有")) {
                MessageBox.Show("没有 [" + qx + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.ok = false; return;
            }
        }
        /// <summary>
        /// Opens the chosen .xls through the Jet OLE DB provider with the first row as headers and
        /// IMEX=1, so mixed-type columns are read as text. The query adds an empty 导入备注 column for
        /// per-row results. Sheet headers matching a grid column's DataPropertyName fill that
        /// column, so header order does not matter.
        /// </summary>
        private void but1_Click(object sender, EventArgs e) {
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.Filter = "Excel2003 文件(*.xls)|*.xls";
            fileDialog.FilterIndex = 2;
            fileDialog.RestoreDirectory = true;
            if (fileDialog.ShowDialog() != DialogResult.OK) return;
            string path = fileDialog.FileName;
            OleDbConnection conn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + path + ";extended properties='Excel 8.0;hdr=Yes;IMEX=1';");
            OleDbDataAdapter da = new OleDbDataAdapter("SELECT *,'' as 导入备注 FROM [Sheet1$]", conn);
            OleDbCommandBuilder cmUp2Exc = new OleDbCommandBuilder(da); //解决 Update 未知命令
            DataSet ds = new DataSet();
            try {
                conn.Open();
                da.Fill(ds, "ExcelInfo");
            } catch {
                conn.Close();
                MessageBox.Show("打开表格失败! 请确保要导入的数据在 Sheet1 工作表!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return;
            }
            dv = new System.Data.DataView(ds.Tables[0]);
            dg1.DataSource = dv;
            dg1.AutoResizeColumns();
            conn.Close();
            but2.Enabled = true;
        }
        /// <summary>
        /// Imports grid rows one at a time, each with its own queries; lf.edit stays 0 during the
        /// loop and is set back to 1 only when the loop finishes.
        /// </summary>
        private void but2_Click(object sender, EventArgs e) {
            // Replace mode needs at least one marked column, otherwise the update statement would
            // have an empty SET list.
            if (chmc.Checked && updateis == "") {
                MessageBox.Show("启用了替换功能,但没有选择要替换的列,请双击表格列进行选择!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return;
            }
            lf.edit = 0;
            bool UpdateYes = false;
            // Clears the filter left by an earlier run so the loop sees every loaded row, not just
            // the ones that failed before.
            dv.RowFilter = "";
            lf.ww.Show("", main);
            for (int i = 0; i < dg1.Rows.Count; i++) {
                UpdateYes = false;
                lf.ww.ts.Text = "正在导入,共 " + dg1.Rows.Count + " 个,已处理 " + i + " 个";
                string 地区 = lf.dgcell_c(dg1["地区", i]);
                string 分类 = lf.dgcell_c(dg1["分类", i]);
                string 业务员 = lf.dgcell_c(dg1["业务员", i]);
                string 名称 = lf.dgcell_c(dg1["名称", i]);
                string 联系人 = lf.dgcell_c(dg1["联系人", i]);
                string 电话 = lf.dgcell_c(dg1["电话", i]);
                string 地址 = lf.dgcell_c(dg1["地址", i]);
                string 编码 = lf.dgcell_c(dg1["编码", i]);
                string 备注 = lf.dgcell_c(dg1["备注", i]);
                string 自定义1 = lf.dgcell_c(dg1["自定义1", i]);
                string 自定义2 = lf.dgcell_c(dg1["自定义2", i]);
                string 自定义3 = lf.dgcell_c(dg1["自定义3", i]);
                string 自定义4 = lf.dgcell_c(dg1["自定义4", i]);
                string 自定义5 = lf.dgcell_c(dg1["自定义5", i]);
                string 自定义6 = lf.dgcell_c(dg1["自定义6", i]);
                string 自定义7 = lf.dgcell_c(dg1["自定义7", i]);
                string 自定义8 = lf.dgcell_c(dg1["自定义8", i]);
                string 自定义11 = lf.dgcell_c(dg1["自定义11", i]);
                string 自定义12 = lf.dgcell_c(dg1["自定义12", i]);
                string 自定义13 = lf.dgcell_c(dg1["自定义13", i]);
                string 自定义14 = lf.dgcell_c(dg1["自定义14", i]);
                string 自定义15 = lf.dgcell_c(dg1["自定义15", i]);
                string 自定义16 = lf.dgcell_c(dg1["自定义16", i]);
                string 自定义9 = lf.dgcell_c(dg1["自定义9", i]);
                string 自定义10 = lf.dgcell_c(dg1["自定义10", i]);
                // The pinyin value is derived from the upper-cased name instead of being read from
                // the sheet.
                string 拼音 = lf.GetPy(名称.ToUpper());
                decimal 期初余额 = lf.dgcell_n(dg1["期初余额", i]);
                //查看名称是否重复
                string sql = "SELECT bh from gys where mc= @name";
                db_class db3 = new db_class(sql); if (db3.ok == false) return;
                // The code treats "*" as no matching name and null as a failed query, which ends
                // the whole import.
                db3.add("name", 名称); string bh3 = db3.GetOneString("*"); if (bh3 == null) return;
                if (bh3 != "*") {
                    if (chmc.Checked) {
                        UpdateYes = true;
                    } else {
                        dg1["导入备注", i].Value = "名称有重复,忽略";
                        continue;
                    }
                }
                // Clears the name parameter so the same command object can be reused for the
                // following queries.
                db3.cmd.Parameters.Clear();
                //获取下一个可用编号
                int bh = 0;
                db3.cmd.CommandText = "SELECT max(bh) from gys ";
                string maxbh = db3.GetOneString("");
                if (maxbh == null) return;
                // The next number is max(bh)+1: with max 41 the row gets 42; on an empty table the
                // result is empty, becomes 0, and the row gets 1. The update statement does not
                // reference @bh, so in replace mode this number is not stored.
                if (maxbh == "") maxbh = "0";
                bh = int.Parse(maxbh) + 1;
                //执行跟新
                if (UpdateYes) {
                    // Matches by name, so every gys row with this name receives the marked
                    // columns.
                    sql = "update gys set " + updateis + " where mc=@mc";
                } else {
                    // New rows get the status 正常 and the opening balance in both je and qcje.
                    sql = @"insert into gys (bh,dq,fl,yw,bm,mc,lxr,dh,dz,py,bz,zt,je,qcje,qt1,qt2,qt3,qt4,qt5,qt6,qt7,qt8,qt11,qt12,qt13,qt14,qt15,qt16,qt9,qt10) values 
                            (@bh,@dq,@fl,@yw,@bm,@mc,@lxr,@dh,@dz,@py,@bz,@zt,@qcje,@qcje,@qt1,@qt2,@qt3,@qt4,@qt5,@qt6,@qt7,@qt8,@qt11,@qt12,@qt13,@qt14,@qt15,@qt16,@qt9,@qt10)";
                }
                // All parameters are added whatever the statement; the update references only
                // those named in updateis plus @mc.
                db3.cmd.CommandText = sql;
                db3.add("bh", bh);
                db3.add("dq", 地区);
                db3.add("fl", 分类);
                db3.add("yw", 业务员);
                db3.add("bm", 编码);
                db3.add("mc", 名称);
                db3.add("lxr", 联系人);
                db3.add("dh", 电话);
                db3.add("dz", 地址);
                db3.add("py", 拼音);
                db3.add("bz", 备注);
                db3.add("zt", "正常");
                db3.add("qcje", 期初余额);
                db3.add("qt1", 自定义1);
                db3.add("qt2", 自定义2);
                db3.add("qt3", 自定义3);
                db3.add("qt4", 自定义4);
                db3.add("qt5", 自定义5);
                db3.add("qt6", 自定义6);
                db3.add("qt7", 自定义7);
                db3.add("qt8", 自定义8);
                db3.add("qt11", 自定义11);
                db3.add("qt12", 自定义12);
                db3.add("qt13", 自定义13);
                db3.add("qt14", 自定义14);
                db3.add("qt15", 自定义15);
                db3.add("qt16", 自定义16);
                db3.add("qt9", 自定义9);
                db3.add("qt10", 自定义10);
                // The row is marked 成功 before execution; a negative result from GetRunRowNum hides
                // the progress window and stops the import, leaving later rows untouched.
                dg1["导入备注", i].Value = "成功";
                if (db3.GetRunRowNum() < 0) { 
                    lf.ww.Hide();
                    MessageBox.Show("保存供应商资料失败!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return; 
                }
            }
            lf.ww.Hide();
            dg1.Columns["导入备注"].Visible = true;
            // Afterwards only rows not marked 成功 stay visible, with the 导入备注 column shown, so
            // skipped rows are left for review.
            dv.RowFilter = "not 导入备注='成功'";
            dg1.AutoResizeColumns(System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells);
            MessageBox.Show("完成导入,请检查导入备注!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
            lf.edit = 1;
        }

        private void edit_gysin_Load(object sender, EventArgs e) {

        }

        /// <summary>
        /// Turning replace mode on makes the grid read-only so double-clicks mark columns rather
        /// than edit cells; turning it off leaves the grid read-only and the marks in place.
        /// </summary>
        private void chmc_CheckedChanged(object sender, EventArgs e) {
            if (!chmc.Checked) { return; }
            dg1.ReadOnly = true;
            MessageBox.Show("将使用批量替换功能，请双击要替换的表格列，如果遇到名称重复的供应商，将替换所选择的列，达到批量修改资料的目的。", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Toggles a column's replace mark, stored as a non-null Tag plus a " &lt;替换&gt;" header
        /// suffix, then rebuilds updateis from all marked columns in a fixed order and drops the
        /// trailing comma.
        /// </summary>
        private void dg1_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            if (e.ColumnIndex < 0) { return; }
            string 列名 = dg1.Columns[e.ColumnIndex].Name;
            string 不处理 = "地区 分类 业务员 联系人 电话 地址  编码 备注 期初余额 自定义1 自定义2 自定义3 自定义4 自定义5 自定义6 自定义7 自定义8 自定义11 自定义12 自定义13 自定义14 自定义15 自定义16 自定义9 自定义10";
            // The allowed list is one string checked with Contains, so any name that is a
            // substring of it passes; 名称 is absent because it is the match key.
            if (!不处理.Contains(列名)) {
                MessageBox.Show("只允许替换  地区 分类 业务员 联系人  电话  地址  编码  备注 期初余额 自定义1-16  ,请重新选择!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (dg1.Columns[e.ColumnIndex].Tag != null) {
                dg1.Columns[e.ColumnIndex].Tag = null;
                dg1.Columns[e.ColumnIndex].HeaderText = dg1.Columns[e.ColumnIndex].Name;
            } else {
                dg1.Columns[e.ColumnIndex].Tag = "1";
                dg1.Columns[e.ColumnIndex].HeaderText = dg1.Columns[e.ColumnIndex].Name + " <替换>";
                dg1.Columns[e.ColumnIndex].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            }
            string updsql = "";
            if (列已选("地区")) { updsql += "dq=@dq,"; }
            if (列已选("分类")) { updsql += "fl=@fl,"; }
            if (列已选("业务员")) { updsql += "yw=@yw,"; }
            if (列已选("联系人")) { updsql += "lxr=@lxr,"; }
            if (列已选("电话")) { updsql += "dh=@dh,"; }
            if (列已选("地址")) { updsql += "dz=@dz,"; }
            if (列已选("编码")) { updsql += "bm=@bm,"; }
            if (列已选("备注")) { updsql += "bz=@bz,"; }
            // Changing the opening balance shifts je by the difference: with qcje 100, je 300 and
            // a new value 150, je becomes 350 and qcje 150.
            if (列已选("期初余额")) { updsql += "je=je+(@qcje-qcje),qcje=@qcje,"; }
            if (列已选("自定义1")) { updsql += "qt1=@qt1,"; }
            if (列已选("自定义2")) { updsql += "qt2=@qt2,"; }
            if (列已选("自定义3")) { updsql += "qt3=@qt3,"; }
            if (列已选("自定义4")) { updsql += "qt4=@qt4,"; }
            if (列已选("自定义5")) { updsql += "qt5=@qt5,"; }
            if (列已选("自定义6")) { updsql += "qt6=@qt6,"; }
            if (列已选("自定义7")) { updsql += "qt7=@qt7,"; }
            if (列已选("自定义8")) { updsql += "qt8=@qt8,"; }
            if (列已选("自定义11")) { updsql += "qt11=@qt11,"; }
            if (列已选("自定义12")) { updsql += "qt12=@qt12,"; }
            if (列已选("自定义13")) { updsql += "qt13=@qt13,"; }
            if (列已选("自定义14")) { updsql += "qt14=@qt14,"; }
            if (列已选("自定义15")) { updsql += "qt15=@qt15,"; }
            if (列已选("自定义16")) { updsql += "qt16=@qt16,"; }
            if (列已选("自定义9")) { updsql += "qt9=@qt9,"; }
            if (列已选("自定义10")) { updsql += "qt10=@qt10,"; }
            if (updsql != "") { updsql = updsql.Substring(0, updsql.Length - 1); }
            this.updateis = updsql;
        }

        /// <summary>
        /// True only when the named column exists and carries a replace mark; an unknown name
        /// yields null from the collection and so false.
        /// </summary>
        private bool 列已选(string 列名) {
            DataGridViewColumn col = dg1.Columns[列名];
            return col != null && col.Tag != null;
        }


    }
}
