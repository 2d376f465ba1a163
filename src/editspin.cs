/*
 * Imports product records from the Sheet1 worksheet of an .xls file into the spb table, or updates
 * chosen columns of existing products. but1_Click reads the sheet into a DataView (dv) bound to
 * grid dg1, adding an empty 导入备注 note column. In either replace mode (chmc matches by 品名, chbh by
 * 编号), double-clicking columns rebuilds the shared updateis SET list. but2_Click then walks the
 * grid rows, finds or creates the supplier in gys, and runs one insert or update per row. It
 * writes an outcome note on each row and finally filters the view to rows not marked 成功.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

using System.Data.OleDb;
using Excel2K = Microsoft.Office.Interop.Excel;

namespace caltalia
{
    public class editspin : myform
    {
        private string updateis = "";
        /// <summary>
        /// Guard for chbh_CheckedChanged, set false while that handler unchecks chbh itself so the
        /// nested event returns at once. Inside but2_Click a local decimal of the same name (警告天数)
        /// hides this field.
        /// </summary>
        bool ts = true;
        public editspin()
        {
            InitializeComponent();
            string pp = "商品资料编辑";
            // The permission list must name this function or contain 所有. Otherwise ok is set false
            // and the constructor returns after the controls are already built.
            if (!lf.czqx.Contains(pp) && !lf.czqx.Contains("所有"))
            {
                MessageBox.Show("没有 [" + pp + "] 的权限,无法进行操作!",
                   lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ok = false;
                return;
            }
        }
        //打开表格
        private void but1_Click(object sender, EventArgs e)
        {
            // Jet only opens the sheet named Sheet1; a different sheet name ends in the catch
            // below with the matching message.
            OpenFileDialog openfile = new OpenFileDialog();
            openfile.Filter = "Excel2003 文件(*.xls)|*.xls";
            openfile.FilterIndex = 2;
            openfile.RestoreDirectory = true;
            if (openfile.ShowDialog() != DialogResult.OK) { return; }
            string filename = openfile.FileName;
            // Jet 4.0 with "Excel 8.0" reads the .xls format. hdr=Yes takes the first row as
            // column names, which lets the grid columns bind by DataPropertyName. IMEX=1 reads
            // mixed-type columns as text.
            OleDbConnection conn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" +
                filename + ";extended properties='Excel 8.0;hdr=Yes;IMEX=1';"); // 表示第一行为列名
            // The extra constant column gives every row an empty 导入备注 value for the import and
            // check handlers to overwrite. It binds to the hidden, frozen 导入备注 grid column.
            OleDbDataAdapter sda = new OleDbDataAdapter("SELECT *,'' as 导入备注 FROM [Sheet1$]", conn);
            OleDbCommandBuilder builder = new OleDbCommandBuilder(sda);
            DataSet dataset = new DataSet();
            try
            {
                // Any failure to open or read the file, including a missing Sheet1, is caught
                // below, and the grid keeps its previous data.
                conn.Open();
                sda.Fill(dataset, "ExcelInfo");
            }
            catch
            {
                conn.Close();
                MessageBox.Show("打开表格失败! 请确保要导入的数据在 Sheet1 工作表!",
                   lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // dv is kept in a field so the import and check handlers can clear and set its
            // RowFilter later.
            dv = new DataView(dataset.Tables[0]);
            dg1.DataSource = dv;
            dg1.AutoResizeColumns();
            conn.Close();
            // Import stays disabled until a file has loaded. Both replace modes and updateis are
            // cleared so each file starts as a plain insert.
            but2.Enabled = true;
            chbh.Checked = false;
            chmc.Checked = false;
            updateis = "";
        }
        //开始导入
        private void but2_Click(object sender, EventArgs e)
        {
            // Either replace mode needs at least one column chosen by double-click; otherwise
            // nothing is imported.
            if (chmc.Checked || chbh.Checked)
            {
                if (updateis == "")
                {
                    MessageBox.Show("启用了替换功能,但没有选择要替换的列,请双击表格列进行选择!",
                      lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            lf.edit = 0;
            bool add = false;
            // Rows are read by grid index, so any filter from a previous run must be removed first
            // or hidden rows would be skipped.
            dv.RowFilter = "";
            lf.ww.Show("", this.main);
            for (int aaa = 0; aaa < dg1.Rows.Count; aaa++)
            {
                lf.ww.ts.Text = "正在导入,共 " + dg1.Rows.Count + " 个,已处理 " + aaa + " 个";
                int cbh = 0;
                // In number mode each row needs a 编号 that parses as an int. A blank 编号 skips the
                // row with a note.
                if (chbh.Checked)
                {
                    string bbb = lf.dgcell_c(dg1["编号", aaa]);
                    if (bbb.Trim() == "")
                    {
                        dg1["导入备注", aaa].Value = "编号为空,忽略";
                        continue;
                    }
                    cbh = int.Parse(bbb);
                }
                string pp = lf.dgcell_c(dg1["品牌", aaa]);
                string lb = lf.dgcell_c(dg1["类别", aaa]);
                string mc = lf.dgcell_c(dg1["品名", aaa]); //品名
                // A blank 品名 skips the row in every mode.
                if (mc == "")
                {
                    dg1["导入备注", aaa].Value = "品名为空,忽略";
                    continue;
                }
                string mc2 = lf.dgcell_c(dg1["别名", aaa]);//别名
                string dw = lf.dgcell_c(dg1["单位", aaa]);
                string cd = lf.dgcell_c(dg1["产地", aaa]);
                string gg = lf.dgcell_c(dg1["规格", aaa]);
                string tm = lf.dgcell_c(dg1["条码", aaa]);
                string bm = lf.dgcell_c(dg1["编码", aaa]);
                string bz = lf.dgcell_c(dg1["备注", aaa]);
                // The py column is computed from the upper-cased 品名 followed by the upper-cased
                // 别名.
                string py = lf.GetPy(mc.ToUpper() + mc2.ToUpper());
                decimal jj = lf.dgcell_n(dg1["进价", aaa]);    //进价

                string xl = lf.dgcell_c(dg1["小类", aaa]);//小类
                string dw2 = lf.dgcell_c(dg1["大单位", aaa]);//大单位

                string kcsx = lf.dgcell_c(dg1["库存上限", aaa]); //库存上限
                string kcxx = lf.dgcell_c(dg1["库存下限", aaa]);
                decimal bzq = lf.dgcell_n(dg1["保质期", aaa]);
                decimal ts = lf.dgcell_n(dg1["警告天数", aaa]);

                decimal dwset = lf.dgcell_n(dg1["默认单位", aaa]); //默认单位
                // A zero default unit is stored as 1. The pack count keeps its raw text unless its
                // numeric value is zero, in which case "1" is stored.
                if (dwset == 0) { dwset = 1; }
                string bzs = lf.dgcell_c(dg1["包装数", aaa]); //包装数
                if (lf.dgcell_n(dg1["包装数", aaa]) == 0)
                { bzs = "1"; }
                decimal dj1 = lf.dgcell_n(dg1["价格1", aaa]);
                decimal dj2 = lf.dgcell_n(dg1["价格2", aaa]);
                decimal dj3 = lf.dgcell_n(dg1["价格3", aaa]);
                decimal dj4 = lf.dgcell_n(dg1["价格4", aaa]);
                decimal dj5 = lf.dgcell_n(dg1["价格5", aaa]);
                string z1 = lf.dgcell_c(dg1["自定义1", aaa]);
                string z2 = lf.dgcell_c(dg1["自定义2", aaa]);
                string z3 = lf.dgcell_c(dg1["自定义3", aaa]);
                string z4 = lf.dgcell_c(dg1["自定义4", aaa]);
                string z5 = lf.dgcell_c(dg1["自定义5", aaa]);

                string gys = lf.dgcell_c(dg1["供应商", aaa]); //供应商名称
                // A blank supplier becomes 其他厂家, so every product gets a gys record.
                if (gys == "")
                {
                    gys = "其他厂家";
                }
                int gysbh = 0;

                // spb keeps 品名 in hh and 别名 in mc, so name duplicates are found through hh.
                // GetOneString returning "*" is handled as no match, and null ends the import.
                string sql = "SELECT bh from spb where hh= @name and bh<>@bh";
                db_class db = new db_class(sql);
                if (db.ok == false) { return; }
                db.add("bh", bh);
                db.add("name", mc);
                string jg = db.GetOneString("*");
                if (jg == null) { return; }
                add = false;
                // The name already exists. Name mode turns the row into an update and plain mode
                // skips it. Number mode decides below. In name mode, a name not yet in spb leaves
                // add false, and the row is inserted as a new product.
                if (jg != "*")
                {
                    if (this.chmc.Checked)
                    {
                        add = true;
                    }
                    else
                    {
                        if (this.chbh.Checked == false)
                        {
                            dg1["导入备注", aaa].Value = "品名有重复,忽略";
                            continue;
                        }
                    }
                }
                //如果选择根据编号进行替换
                if (chbh.Checked)
                {
                    // Number mode ignores the name result above. The number must exist in spb, and
                    // no other product may carry the same 品名. Only then is the row an update keyed
                    // by that number.
                    add = false;
                    //检查编号是否存在
                    db.cmd.CommandText = "select bh from spb where bh=" + cbh;
                    string s4 = db.GetOneString("*");
                    if (s4 == null) { return; }
                    if (s4 == "*")
                    {
                        dg1["导入备注", aaa].Value = "找不到对应编号,忽略";
                        continue;
                    }
                    // The @name parameter added before is still attached here, since parameters
                    // are cleared only after this block.
                    db.cmd.CommandText = "select bh from spb where hh= @name and bh<>" + cbh;
                    string s5 = db.GetOneString("*");
                    if (s5 == null) { return; }
                    if (s5 != "*")
                    {
                        dg1["导入备注", aaa].Value = "存在相同品名,编号:" + s5;
                        continue;
                    }
                    add = true;
                }
                // Parameters are cleared so the earlier @bh and @name values are not bound to the
                // supplier query.
                db.cmd.Parameters.Clear();
                sql = "SELECT bh from gys where mc=@mc";
                db.cmd.CommandText = sql;
                db.add("mc", gys);

                string sgys = db.GetOneString("*");
                if (sgys == null) { return; }
                if (sgys == "*")
                {
                    // A new supplier gets max(bh)+1; an empty table gives "" and so number 1. For
                    // example, max 41 gives 42. The insert must affect exactly one row or the
                    // import stops.
                    db.cmd.CommandText = "SELECT max(bh) from gys ";
                    string b1 = db.GetOneString("");
                    if (b1 == null) { return; }
                    if (b1 == "") { b1 = "0"; }
                    gysbh = int.Parse(b1) + 1;
                    sql = "insert into gys (bh,mc,zt) values (@bh,@mc,'正常')";
                    db.cmd.CommandText = sql;
                    db.cmd.Parameters.Clear();
                    db.add("bh", gysbh);
                    db.add("mc", gys);
                    if (db.GetRunRowNum() != 1)
                    {
                        lf.ww.Hide();
                        MessageBox.Show("添加供应商名称失败!",
                            lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                else
                {
                    gysbh = int.Parse(sgys);
                }
                // The product statement starts from a fresh parameter set.
                db.cmd.Parameters.Clear();
                int mybh = 0;
                // mybh is max(spb.bh)+1, e.g. 57 when the highest number is 56. It is computed
                // even for updates because it also feeds the generated barcode.
                if (this.bh == 0)
                {
                    db.cmd.CommandText = "SELECT max(bh) from spb ";
                    string s3 = db.GetOneString("");
                    if (s3 == null) { return; }
                    if (s3 == "") { s3 = "0"; }
                    mybh = int.Parse(s3) + 1;
                    if (add)
                    {
                        if (this.chmc.Checked)
                        {
                            // Update by name matches hh. Number mode instead matches bh and
                            // overwrites the SQL string, and only one mode can be checked at a
                            // time.
                            sql = "update spb set " + updateis + " where hh=@hh";
                        }
                        if (this.chbh.Checked)
                        {
                            sql = "update spb set " + updateis + " where bh=" + cbh;
                        }
                    }
                    else
                    {
                        // Inserts fill every column, with bzs3 fixed at '1'. Updates change only
                        // the columns listed in updateis, even though every parameter below is
                        // bound.
                        sql = @"insert into spb (bh,pp,lb,hh,dw,cd,gg,tm,bm,py,bz,zt,jj,xl,dw2,bzs,dj1,dj2,dj3,dj4,dj5,gys,mc,bzs3,qt1,qt2,qt3,qt4,qt5,kcsx,kcxx,bzq,ts,dwset) values 
                                            (@bh,@pp,@lb,@hh,@dw,@cd,@gg,@tm,@bm,@py,@bz,@zt,@jj,@xl,@dw2,@bzs,@dj1,@dj2,@dj3,@dj4,@dj5,@gys,@mc,'1',@qt1,@qt2,@qt3,@qt4,@qt5,@kcsx,@kcxx,@bzq,@ts,@dwset)";
                    }
                    db.cmd.CommandText = sql;
                    db.add("bh", mybh);
                }
                db.add("pp", pp);
                // The sheet's 品名 goes to hh and its 别名 goes to mc.
                db.add("hh", mc);
                db.add("mc", mc2);
                db.add("lb", lb);
                db.add("dw", dw);
                db.add("cd", cd);
                db.add("gg", gg);
                string tm2 = "";
                // With auto barcodes on, the prefix is padded or cut to six characters, e.g. "69"
                // becomes "690000". That prefix is joined with mybh left-padded by zeros, then
                // passed through lf.SubRight and lf.GetTm13.
                if (lf.set.自动生成条码 == "是")
                {
                    tm2 = lf.GetTm13((lf.set.条码前六位 + "000000").Substring(0, 6) +
                        lf.SubRight("0000000" + mybh, 6));
                }
                // A barcode from the sheet wins; the generated one is used only when 条码 is blank.
                db.add("tm", tm == "" ? tm2 : tm);
                db.add("bm", bm);
                db.add("py", py);
                db.add("bz", bz);
                // Every imported row gets the status 查进销退.
                db.add("zt", "查进销退");
                db.add("jj", jj);
                db.add("xl", xl);
                db.add("dw2", dw2);
                db.add("bzs", bzs);
                db.add("dwset", dwset);
                db.add("dj1", dj1);
                db.add("dj2", dj2);
                db.add("dj3", dj3);
                db.add("dj4", dj4);
                db.add("dj5", dj5);
                db.add("qt1", z1);
                db.add("qt2", z2);
                db.add("qt3", z3);
                db.add("qt4", z4);
                db.add("qt5", z5);
                // gys stores the supplier number resolved above, not the supplier name.
                db.add("gys", gysbh);
                db.add("kcsx", kcsx);
                db.add("kcxx", kcxx);
                db.add("bzq", bzq);
                db.add("ts", ts);

                dg1["导入备注", aaa].Value = "成功";
                // Only a negative count counts as failure, so an update matching no row still
                // keeps 成功. A failure ends the whole import, and rows after it keep an empty note.
                if (db.GetRunRowNum() < 0)
                {
                    lf.ww.Hide();
                    MessageBox.Show("保存商品资料失败!",
                        lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            lf.ww.Hide();
            // The note column is shown, and the view then keeps only rows without 成功 so skipped
            // rows remain for review.
            dg1.Columns["导入备注"].Visible = true;
            dv.RowFilter = "not 导入备注='成功'";
            dg1.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
            MessageBox.Show("完成导入,请检查导入备注!",
                              lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
            // lf.edit goes back to 1 only when the loop completes; the early returns leave it at
            // 0.
            lf.edit = 1;
        }

        private void editspin_Load(object sender, EventArgs e)
        {
        }
        //选择替换列
        private void dg1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the row header column has index -1 and is ignored.
            if (e.ColumnIndex < 0) { return; }
            // The open button is disabled as soon as replace columns start being chosen.
            this.but1.Enabled = false;
            //可替换编辑
            string cll = dg1.Columns[e.ColumnIndex].Name;
            // Name mode forbids choosing 品名, since the name is the match key. Number mode below
            // allows it. The check is a substring test on the space-separated list.
            if (chmc.Checked && !(@"品牌 产地 类别 小类 规格 单位 大单位 默认单位 包装数 供应商 条码 进价 价格1 价格2 价格3 价格4 价格5 编码 别名 库存下限 库存上限 保质期 警告天数 备注 自定义1 自定义2 自定义3 自定义4 自定义5").Contains(cll))
            {
                MessageBox.Show("只允许替换  品牌 产地 类别 小类 规格 单位 大单位 默认单位 包装数 供应商 条码 进价 价格1 价格2 价格3 价格4 价格5  编码 别名 库存下限 库存上限  保质期 警告天数 备注 自定义1 自定义2 自定义3 自定义4 自定义5,请重新选择!",
                        lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (chbh.Checked && !(@"品名 品牌 产地 类别 小类 规格 单位 大单位 默认单位 包装数 供应商 条码 进价 价格1 价格2 价格3 价格4 价格5 编码 别名 库存下限 库存上限 保质期 警告天数 备注 自定义1 自定义2 自定义3 自定义4 自定义5").Contains(cll))
            {
                MessageBox.Show("只允许替换 品名 品牌 产地 类别 小类 规格 单位 大单位 默认单位 包装数 供应商 条码 进价 价格1 价格2 价格3 价格4 价格5  编码 别名 库存下限 库存上限  保质期 警告天数 备注 自定义1 自定义2 自定义3 自定义4 自定义5,请重新选择!",
                        lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The Tag marks a replace column: null means not chosen. Each double-click toggles it
            // and the " <替换>" header suffix.
            if (dg1.Columns[e.ColumnIndex].Tag != null)
            {
                dg1.Columns[e.ColumnIndex].Tag = null;
                dg1.Columns[e.ColumnIndex].HeaderText = dg1.Columns[e.ColumnIndex].Name;
            }
            else
            {
                dg1.Columns[e.ColumnIndex].Tag = "1";
                dg1.Columns[e.ColumnIndex].HeaderText = dg1.Columns[e.ColumnIndex].Name + " <替换>";
                dg1.Columns[e.ColumnIndex].AutoSizeMode =
                    DataGridViewAutoSizeColumnMode.AllCells;
            }
            // updateis is rebuilt from scratch over every tagged column in this fixed order. With
            // 品牌 and 进价 tagged, "pp=@pp,jj=@jj," becomes "pp=@pp,jj=@jj" after the trailing comma
            // is cut.
            string up = "";
            if (dg1.Columns["品名"].Tag != null)
            {
                up = up + "hh=@hh,";
            }
            if (dg1.Columns["品牌"].Tag != null)
            {
                up = up + "pp=@pp,";
            }
            if (dg1.Columns["产地"].Tag != null)
            {
                up = up + "cd=@cd,";
            }
            if (dg1.Columns["类别"].Tag != null)
            {
                up = up + "lb=@lb,";
            }
            if (dg1.Columns["小类"].Tag != null)
            {
                up = up + "xl=@xl,";
            }
            if (dg1.Columns["规格"].Tag != null)
            {
                up = up + "gg=@gg,";
            }
            if (dg1.Columns["单位"].Tag != null)
            {
                up = up + "dw=@dw,";
            }
            if (dg1.Columns["大单位"].Tag != null)
            {
                up = up + "dw2=@dw2,";
            }
            if (dg1.Columns["包装数"].Tag != null)
            {
                up = up + "bzs=@bzs,";
            }
            if (dg1.Columns["供应商"].Tag != null)
            {
                // Choosing 供应商 replaces the stored supplier number, which but2_Click resolves from
                // the sheet's supplier name.
                up = up + "gys=@gys,";
            }
            if (dg1.Columns["条码"].Tag != null)
            {
                up = up + "tm=@tm,";
            }
            if (dg1.Columns["进价"].Tag != null)
            {
                up = up + "jj=@jj,";
            }
            if (dg1.Columns["价格1"].Tag != null)
            {
                up = up + "dj1=@dj1,";
            }
            if (dg1.Columns["价格2"].Tag != null)
            {
                up = up + "dj2=@dj2,";
            }
            if (dg1.Columns["价格3"].Tag != null)
            {
                up = up + "dj3=@dj3,";
            }
            if (dg1.Columns["价格4"].Tag != null)
            {
                up = up + "dj4=@dj4,";
            }
            if (dg1.Columns["价格5"].Tag != null)
            {
                up = up + "dj5=@dj5,";
            }
            if (dg1.Columns["自定义1"].Tag != null)
            {
                up = up + "qt1=@qt1,";
            }
            if (dg1.Columns["自定义2"].Tag != null)
            {
                up = up + "qt2=@qt2,";
            }
            if (dg1.Columns["自定义3"].Tag != null)
            {
                up = up + "qt3=@qt3,";
            }
            if (dg1.Columns["自定义4"].Tag != null)
            {
                up = up + "qt4=@qt4,";
            }
            if (dg1.Columns["自定义5"].Tag != null)
            {
                up = up + "qt5=@qt5,";
            }
            if (dg1.Columns["库存上限"].Tag != null)
            {
                up = up + "kcsx=@kcsx,";
            }
            if (dg1.Columns["库存下限"].Tag != null)
            {
                up = up + "kcxx=@kcxx,";
            }
            if (dg1.Columns["保质期"].Tag != null)
            {
                up = up + "bzq=@bzq,";
            }
            if (dg1.Columns["警告天数"].Tag != null)
            {
                up = up + "ts=@ts,";
            }
            if (dg1.Columns["默认单位"].Tag != null)
            {
                up = up + "dwset=@dwset,";
            }
            if (dg1.Columns["编码"].Tag != null)
            {
                up = up + "bm=@bm,";
            }
            if (dg1.Columns["别名"].Tag != null)
            {
                up = up + "mc=@mc,";
            }
            if (dg1.Columns["备注"].Tag != null)
            {
                up = up + "bz=@bz,";
            }
            // With nothing tagged, updateis stays empty, which but2_Click refuses in replace mode.
            if (up != "")
            {
                up = up.Substring(0, up.Length - 1);
            }
            updateis = up;
        }
        //替换品名重复的商品资料
        private void chmc_CheckedChanged(object sender, EventArgs e)
        {
            // Only checking reacts. It makes cells read-only so double-clicks pick columns instead
            // of editing, and it unchecks chbh to keep the two modes exclusive.
            if (chmc.Checked == false) { return; }
            dg1.ReadOnly = true;
            chbh.Checked = false;
            MessageBox.Show("将使用批量替换功能，请双击要替换的表格列，如果遇到品名重复的商品，将替换所选择的列，达到批量修改资料的目的。",
                           lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        //导出表格
        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Nothing is exported without a current cell; the grid itself is handed to excelout.
            if (dg1.CurrentCell == null) { return; }
            excelout o = new excelout(dg1);
        }
        //复制表格
        private void 复制选定行ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null) { return; }
            // Copies the selected cells as text; passing true keeps the data on the clipboard
            // after the program exits.
            Clipboard.SetDataObject(dg1.GetClipboardContent().GetText(), true);
        }
        //检查品名
        private void 检查品名重复ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Requires a loaded file. Rows whose 品名 is not found in spb are marked 找不到对应商品, and
            // matched rows keep whatever note they already had.
            if (dv == null) { return; }
            dv.RowFilter = "";
            lf.ww.Show("", this.main);
            for (int aaa = 0; aaa < dg1.Rows.Count; aaa++)
            {
                lf.ww.ts.Text = "正在检查,共 " + dg1.Rows.Count + " 个,已处理 " + aaa + " 个";
                string mc = lf.dgcell_c(dg1["品名", aaa]); //names
                if (mc == "")
                {
                    dg1["导入备注", aaa].Value = "品名为空,忽略";
                    continue;
                }

                string sql = "SELECT bh from spb where hh= @name";
                // A new db_class is built for each row, and a failed one stops the check without
                // hiding the progress window.
                db_class db = new db_class(sql);
                if (db.ok == false)
                {
                    return;
                }
                db.add("name", mc);
                string jg = db.GetOneString("*");
                if (jg == null)
                {
                    return;
                }
                if (jg == "*")
                {
                    dg1["导入备注", aaa].Value = "找不到对应商品";
                }
            }
            lf.ww.Hide();
            dg1.Columns["导入备注"].Visible = true;
            MessageBox.Show("完成检查,请检查导入备注!",
                             lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void dg1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void chbh_CheckedChanged(object sender, EventArgs e)
        {
            // Returns when the handler itself is resetting chbh below.
            if (ts == false) { return; }
            // 编号 is not a designer column, so it exists only when the loaded sheet supplies it.
            // Without it, number mode is refused and the box is unchecked under the guard.
            if (dg1.Columns.Contains("编号") == false)
            {
                ts = false;
                chbh.Checked = false;
                ts = true;
                MessageBox.Show("表格中不存在<编号>列,无法进行操作! \n\n 编号为超管自动生成,可以从商品资料中导出.",
                             lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Like chmc: read-only grid, the other mode unchecked, then instructions.
            if (chbh.Checked == false) { return; }
            dg1.ReadOnly = true;
            chmc.Checked = false;
            MessageBox.Show("将使用批量替换功能，请双击要替换的表格列，如果遇到品名编号的商品，将替换所选择的列，达到批量修改资料的目的。",
                           lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Designer container; Dispose releases it, which includes the context menu m.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private dg dg1;
        private but but1;
        private but but2;
        private lab lab1;
        private lab lab2;
        private CheckBox chmc;
        private ContextMenuStrip m;
        private ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private ToolStripMenuItem 复制选定行ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem 检查品名重复ToolStripMenuItem;
        /// <summary>
        /// The designer columns bind by DataPropertyName to sheet headings of the same text; sheet
        /// columns in any order match. 拼音 is bound but hidden.
        /// </summary>
        private DataGridViewTextBoxColumn 导入备注;
        private DataGridViewTextBoxColumn 品名;
        private DataGridViewTextBoxColumn 品牌;
        private DataGridViewTextBoxColumn 产地;
        private DataGridViewTextBoxColumn 类别;
        private DataGridViewTextBoxColumn 小类;
        private DataGridViewTextBoxColumn 规格;
        private DataGridViewTextBoxColumn 单位;
        private DataGridViewTextBoxColumn 大单位;
        private DataGridViewTextBoxColumn 包装数;
        private DataGridViewTextBoxColumn 默认单位;
        private DataGridViewTextBoxColumn 供应商;
        private DataGridViewTextBoxColumn 条码;
        private DataGridViewTextBoxColumn 进价;
        private DataGridViewTextBoxColumn 价格1;
        private DataGridViewTextBoxColumn 价格2;
        private DataGridViewTextBoxColumn 价格3;
        private DataGridViewTextBoxColumn 价格4;
        private DataGridViewTextBoxColumn 价格5;
        private DataGridViewTextBoxColumn 自定义1;
        private DataGridViewTextBoxColumn 自定义2;
        private DataGridViewTextBoxColumn 自定义3;
        private DataGridViewTextBoxColumn 自定义4;
        private DataGridViewTextBoxColumn 自定义5;
        private DataGridViewTextBoxColumn 库存上限;
        private DataGridViewTextBoxColumn 库存下限;
        private DataGridViewTextBoxColumn 编码;
        private DataGridViewTextBoxColumn 保质期;
        private DataGridViewTextBoxColumn 警告天数;
        private DataGridViewTextBoxColumn 别名;
        private DataGridViewTextBoxColumn 备注;
        private DataGridViewTextBoxColumn 拼音;
        private CheckBox chbh;
        /// <summary>
        /// View over the loaded sheet table; it stays null until but1_Click succeeds.
        /// </summary>
        private DataView dv;

        /// <summary>
        /// Disposes the designer components before the base form.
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
        /// Builds the grid with one bound column per expected heading and the hidden, frozen 导入备注
        /// note column. It also sets up the context menu, both buttons (import starts disabled),
        /// the two replace checkboxes and the event wiring used above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(editspin));
            this.dg1 = new dg();
            this.导入备注 = new DataGridViewTextBoxColumn();
            this.品名 = new DataGridViewTextBoxColumn();
            this.品牌 = new DataGridViewTextBoxColumn();
            this.产地 = new DataGridViewTextBoxColumn();
            this.类别 = new DataGridViewTextBoxColumn();
            this.小类 = new DataGridViewTextBoxColumn();
            this.规格 = new DataGridViewTextBoxColumn();
            this.单位 = new DataGridViewTextBoxColumn();
            this.大单位 = new DataGridViewTextBoxColumn();
            this.包装数 = new DataGridViewTextBoxColumn();
            this.默认单位 = new DataGridViewTextBoxColumn();
            this.供应商 = new DataGridViewTextBoxColumn();
            this.条码 = new DataGridViewTextBoxColumn();
            this.进价 = new DataGridViewTextBoxColumn();
            this.价格1 = new DataGridViewTextBoxColumn();
            this.价格2 = new DataGridViewTextBoxColumn();
            this.价格3 = new DataGridViewTextBoxColumn();
            this.价格4 = new DataGridViewTextBoxColumn();
            this.价格5 = new DataGridViewTextBoxColumn();
            this.自定义1 = new DataGridViewTextBoxColumn();
            this.自定义2 = new DataGridViewTextBoxColumn();
            this.自定义3 = new DataGridViewTextBoxColumn();
            this.自定义4 = new DataGridViewTextBoxColumn();
            this.自定义5 = new DataGridViewTextBoxColumn();
            this.库存上限 = new DataGridViewTextBoxColumn();
            this.库存下限 = new DataGridViewTextBoxColumn();
            this.编码 = new DataGridViewTextBoxColumn();
            this.保质期 = new DataGridViewTextBoxColumn();
            this.警告天数 = new DataGridViewTextBoxColumn();
            this.别名 = new DataGridViewTextBoxColumn();
            this.备注 = new DataGridViewTextBoxColumn();
            this.拼音 = new DataGridViewTextBoxColumn();
            this.m = new ContextMenuStrip(this.components);
            this.导出ExcelToolStripMenuItem = new ToolStripMenuItem();
            this.复制选定行ToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.检查品名重复ToolStripMenuItem = new ToolStripMenuItem();
            this.but1 = new but();
            this.but2 = new but();
            this.lab1 = new lab();
            this.lab2 = new lab();
            this.chmc = new CheckBox();
            this.chbh = new CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).BeginInit();
            this.m.SuspendLayout();
            this.SuspendLayout();
            // dg1
            this.dg1.AllowUserToDeleteRows = true;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(237, 242, 250);
            this.dg1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dg1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(208, 192, 160);
            dataGridViewCellStyle2.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.dg1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dg1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg1.Columns.AddRange(new DataGridViewColumn[] {
            this.导入备注,
            this.品名,
            this.品牌,
            this.产地,
            this.类别,
            this.小类,
            this.规格,
            this.单位,
            this.大单位,
            this.包装数,
            this.默认单位,
            this.供应商,
            this.条码,
            this.进价,
            this.价格1,
            this.价格2,
            this.价格3,
            this.价格4,
            this.价格5,
            this.自定义1,
            this.自定义2,
            this.自定义3,
            this.自定义4,
            this.自定义5,
            this.库存上限,
            this.库存下限,
            this.编码,
            this.保质期,
            this.警告天数,
            this.别名,
            this.备注,
            this.拼音});
            this.dg1.ContextMenuStrip = this.m;
            this.dg1.Location = new Point(1, 2);
            this.dg1.Name = "dg1";
            this.dg1.ReadOnly = false;
            this.dg1.RowTemplate.Height = 23;
            this.dg1.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dg1.Size = new Size(746, 397);
            this.dg1.TabIndex = 0;
            this.dg1.测试属性 = false;
            this.dg1.CellDoubleClick += new DataGridViewCellEventHandler(this.dg1_CellDoubleClick);
            // 导入备注
            this.导入备注.DataPropertyName = "导入备注";
            this.导入备注.Frozen = true;
            this.导入备注.HeaderText = "导入备注";
            this.导入备注.Name = "导入备注";
            this.导入备注.Visible = false;
            // 品名
            this.品名.DataPropertyName = "品名";
            this.品名.HeaderText = "品名";
            this.品名.Name = "品名";
            this.品名.Width = 70;
            // 品牌
            this.品牌.DataPropertyName = "品牌";
            this.品牌.HeaderText = "品牌";
            this.品牌.Name = "品牌";
            this.品牌.Width = 70;
            // 产地
            this.产地.DataPropertyName = "产地";
            this.产地.HeaderText = "产地";
            this.产地.Name = "产地";
            this.产地.Width = 70;
            // 类别
            this.类别.DataPropertyName = "类别";
            this.类别.HeaderText = "类别";
            this.类别.Name = "类别";
            this.类别.Width = 70;
            // 小类
            this.小类.DataPropertyName = "小类";
            this.小类.HeaderText = "小类";
            this.小类.Name = "小类";
            this.小类.Width = 70;
            // 规格
            this.规格.DataPropertyName = "规格";
            this.规格.HeaderText = "规格";
            this.规格.Name = "规格";
            this.规格.Width = 70;
            // 单位
            this.单位.DataPropertyName = "单位";
            this.单位.HeaderText = "单位";
            this.单位.Name = "单位";
            this.单位.Width = 70;
            // 大单位
            this.大单位.DataPropertyName = "大单位";
            this.大单位.HeaderText = "大单位";
            this.大单位.Name = "大单位";
            this.大单位.Width = 70;
            // 包装数
            this.包装数.DataPropertyName = "包装数";
            this.包装数.HeaderText = "包装数";
            this.包装数.Name = "包装数";
            this.包装数.Width = 70;
            // 默认单位
            this.默认单位.DataPropertyName = "默认单位";
            this.默认单位.HeaderText = "默认单位";
            this.默认单位.Name = "默认单位";
            // 供应商
            this.供应商.DataPropertyName = "供应商";
            this.供应商.HeaderText = "供应商";
            this.供应商.Name = "供应商";
            this.供应商.Width = 80;
            // 条码
            this.条码.DataPropertyName = "条码";
            this.条码.HeaderText = "条码";
            this.条码.Name = "条码";
            this.条码.Width = 70;
            // 进价
            this.进价.DataPropertyName = "进价";
            this.进价.HeaderText = "进价";
            this.进价.Name = "进价";
            this.进价.Width = 70;
            // 价格1
            this.价格1.DataPropertyName = "价格1";
            this.价格1.HeaderText = "价格1";
            this.价格1.Name = "价格1";
            this.价格1.Width = 70;
            // 价格2
            this.价格2.DataPropertyName = "价格2";
            this.价格2.HeaderText = "价格2";
            this.价格2.Name = "价格2";
            this.价格2.Width = 70;
            // 价格3
            this.价格3.DataPropertyName = "价格3";
            this.价格3.HeaderText = "价格3";
            this.价格3.Name = "价格3";
            this.价格3.Width = 70;
            // 价格4
            this.价格4.DataPropertyName = "价格4";
            this.价格4.HeaderText = "价格4";
            this.价格4.Name = "价格4";
            this.价格4.Width = 70;
            // 价格5
            this.价格5.DataPropertyName = "价格5";
            this.价格5.HeaderText = "价格5";
            this.价格5.Name = "价格5";
            this.价格5.Width = 70;
            // 自定义1
            this.自定义1.DataPropertyName = "自定义1";
            this.自定义1.HeaderText = "自定义1";
            this.自定义1.Name = "自定义1";
            // 自定义2
            this.自定义2.DataPropertyName = "自定义2";
            this.自定义2.HeaderText = "自定义2";
            this.自定义2.Name = "自定义2";
            // 自定义3
            this.自定义3.DataPropertyName = "自定义3";
            this.自定义3.HeaderText = "自定义3";
            this.自定义3.Name = "自定义3";
            // 自定义4
            this.自定义4.DataPropertyName = "自定义4";
            this.自定义4.HeaderText = "自定义4";
            this.自定义4.Name = "自定义4";
            // 自定义5
            this.自定义5.DataPropertyName = "自定义5";
            this.自定义5.HeaderText = "自定义5";
            this.自定义5.Name = "自定义5";
            // 库存上限
            this.库存上限.DataPropertyName = "库存上限";
            this.库存上限.HeaderText = "库存上限";
            this.库存上限.Name = "库存上限";
            // 库存下限
            this.库存下限.DataPropertyName = "库存下限";
            this.库存下限.HeaderText = "库存下限";
            this.库存下限.Name = "库存下限";
            // 编码
            this.编码.DataPropertyName = "编码";
            this.编码.HeaderText = "编码";
            this.编码.Name = "编码";
            this.编码.Width = 70;
            // 保质期
            this.保质期.DataPropertyName = "保质期";
            this.保质期.HeaderText = "保质期";
            this.保质期.Name = "保质期";
            // 警告天数
            this.警告天数.DataPropertyName = "警告天数";
            this.警告天数.HeaderText = "警告天数";
            this.警告天数.Name = "警告天数";
            // 别名
            this.别名.DataPropertyName = "别名";
            this.别名.HeaderText = "别名";
            this.别名.Name = "别名";
            this.别名.Width = 70;
            // 备注
            this.备注.DataPropertyName = "备注";
            this.备注.HeaderText = "备注";
            this.备注.Name = "备注";
            this.备注.Width = 70;
            // 拼音
            this.拼音.DataPropertyName = "拼音";
            this.拼音.HeaderText = "拼音";
            this.拼音.Name = "拼音";
            this.拼音.Visible = false;
            this.拼音.Width = 70;
            // m
            this.m.Items.AddRange(new ToolStripItem[] {
            this.导出ExcelToolStripMenuItem,
            this.复制选定行ToolStripMenuItem,
            this.toolStripSeparator1,
            this.检查品名重复ToolStripMenuItem});
            this.m.Name = "mcgrk";
            this.m.Size = new Size(173, 76);
            // 导出ExcelToolStripMenuItem
            this.导出ExcelToolStripMenuItem.Image = ((Image)(resources.GetObject("导出ExcelToolStripMenuItem.Image")));
            this.导出ExcelToolStripMenuItem.Name = "导出ExcelToolStripMenuItem";
            this.导出ExcelToolStripMenuItem.Size = new Size(172, 22);
            this.导出ExcelToolStripMenuItem.Text = "导出Excel";
            this.导出ExcelToolStripMenuItem.Click += new EventHandler(this.导出ExcelToolStripMenuItem_Click);
            // 复制选定行ToolStripMenuItem
            this.复制选定行ToolStripMenuItem.Name = "复制选定行ToolStripMenuItem";
            this.复制选定行ToolStripMenuItem.Size = new Size(172, 22);
            this.复制选定行ToolStripMenuItem.Text = "复制(&C)    Ctrl+C";
            this.复制选定行ToolStripMenuItem.Click += new EventHandler(this.复制选定行ToolStripMenuItem_Click);
            // toolStripSeparator1
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(169, 6);
            // 检查品名重复ToolStripMenuItem
            this.检查品名重复ToolStripMenuItem.Name = "检查品名重复ToolStripMenuItem";
            this.检查品名重复ToolStripMenuItem.Size = new Size(172, 22);
            this.检查品名重复ToolStripMenuItem.Text = "检查品名";
            this.检查品名重复ToolStripMenuItem.Click += new EventHandler(this.检查品名重复ToolStripMenuItem_Click);
            // but1
            this.but1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.but1.Font = new Font("宋体", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.but1.Image = ((Image)(resources.GetObject("but1.Image")));
            this.but1.ImageAlign = ContentAlignment.MiddleLeft;
            this.but1.Location = new Point(1, 404);
            this.but1.Name = "but1";
            this.but1.Size = new Size(149, 43);
            this.but1.TabIndex = 1;
            this.but1.Text = "打开EXCEL表格";
            this.but1.TextAlign = ContentAlignment.MiddleRight;
            this.but1.UseVisualStyleBackColor = true;
            this.but1.Click += new EventHandler(this.but1_Click);
            // but2
            this.but2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.but2.Enabled = false;
            this.but2.Font = new Font("宋体", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.but2.Image = ((Image)(resources.GetObject("but2.Image")));
            this.but2.ImageAlign = ContentAlignment.MiddleLeft;
            this.but2.Location = new Point(606, 404);
            this.but2.Name = "but2";
            this.but2.Size = new Size(139, 43);
            this.but2.TabIndex = 2;
            this.but2.Text = "进行批量导入";
            this.but2.TextAlign = ContentAlignment.MiddleRight;
            this.but2.UseVisualStyleBackColor = true;
            this.but2.Click += new EventHandler(this.but2_Click);
            // lab1
            this.lab1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lab1.AutoSize = true;
            this.lab1.ForeColor = Color.FromArgb(0, 0, 192);
            this.lab1.Location = new Point(161, 410);
            this.lab1.Name = "lab1";
            this.lab1.Size = new Size(185, 12);
            this.lab1.TabIndex = 3;
            this.lab1.Text = "导入的内容必须存在Sheet1工作表\r\n";
            // lab2
            this.lab2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lab2.AutoSize = true;
            this.lab2.ForeColor = Color.FromArgb(0, 0, 192);
            this.lab2.Location = new Point(161, 428);
            this.lab2.Name = "lab2";
            this.lab2.Size = new Size(269, 12);
            this.lab2.TabIndex = 4;
            this.lab2.Text = "表格第一行的列名要求与上表一致,顺序可以任意.\r\n";
            // chmc
            this.chmc.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.chmc.AutoSize = true;
            this.chmc.Location = new Point(468, 408);
            this.chmc.Name = "chmc";
            this.chmc.Size = new Size(132, 16);
            this.chmc.TabIndex = 7;
            this.chmc.Text = "品名重复时进行替换";
            this.chmc.UseVisualStyleBackColor = true;
            this.chmc.CheckedChanged += new EventHandler(this.chmc_CheckedChanged);
            // chbh
            this.chbh.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.chbh.AutoSize = true;
            this.chbh.Location = new Point(468, 430);
            this.chbh.Name = "chbh";
            this.chbh.Size = new Size(132, 16);
            this.chbh.TabIndex = 8;
            this.chbh.Text = "编号重复时进行替换";
            this.chbh.UseVisualStyleBackColor = true;
            this.chbh.CheckedChanged += new EventHandler(this.chbh_CheckedChanged);
            // editspin
            this.ClientSize = new Size(748, 450);
            this.Controls.Add(this.chbh);
            this.Controls.Add(this.chmc);
            this.Controls.Add(this.lab2);
            this.Controls.Add(this.lab1);
            this.Controls.Add(this.but2);
            this.Controls.Add(this.but1);
            this.Controls.Add(this.dg1);
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.Name = "editspin";
            this.Text = "商品资料导入";
            this.Load += new EventHandler(this.editspin_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).EndInit();
            this.m.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
