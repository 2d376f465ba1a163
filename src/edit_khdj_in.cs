/*
 * Imports customer-specific prices from the Sheet1 worksheet of an .xls workbook into khdjb.
 * but1_Click loads the sheet into a DataView bound to the grid, whose predefined columns bind to
 * the sheet's same-named headers, and then enables the import button. but2_Click looks up each
 * row's customer name in khb and its product in spb, then inserts a new price, or updates an
 * existing one when the replace box is checked. Double-clicking column headers rebuilds the shared
 * updateis SET clause, and each row's outcome is written to 导入备注, which later filters the grid.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;


namespace caltalia
{
    public partial class edit_khdj_in : myform
    {
        public edit_khdj_in()
        {
            InitializeComponent();



            string tm = "客户资料编辑";
            // Both checks are substring matches on the rights text. Without the named right or the
            // 所有 entry, a message is shown and ok is cleared, but construction still finishes.
            if (!lf.czqx.Contains(tm) && !lf.czqx.Contains("所有"))
            {
                MessageBox.Show("没有 [" + tm + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ok = false;
            }
        }

        private string updateis = "";

        /// <summary>
        /// View over the sheet's table. but2_Click clears and resets its RowFilter around each
        /// import run.
        /// </summary>
        private DataView dv;

        private void but1_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd1 = new OpenFileDialog();

            ofd1.Filter = "Excel2003 文件(*.xls)|*.xls";
            ofd1.FilterIndex = 2;
            ofd1.RestoreDirectory = true;
            if (ofd1.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            string filepath = ofd1.FileName;

            // HDR=Yes takes the first sheet row as column names, which must match the grid's
            // DataPropertyName values. IMEX=1 reads mixed-type columns as text.
            OleDbConnection excelConnection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;" +
                            "Data Source=" + filepath + ";" +
                            "extended properties='Excel 8.0;" +
                          "hdr=Yes;" +
                          "IMEX=1';");
            // The constant empty 导入备注 column gives the hidden result column a field to bind to, so
            // every row can carry its import outcome.
            OleDbDataAdapter odda = new OleDbDataAdapter("SELECT *,'' as 导入备注 FROM [Sheet1$]", excelConnection);
            OleDbCommandBuilder oleComm = new OleDbCommandBuilder(odda);

            DataSet ds = new DataSet();

            try
            {
                excelConnection.Open();
                odda.Fill(ds, "ExcelInfo");

            }
            catch
            {
                excelConnection.Close();
                MessageBox.Show("打开表格失败! 请确保要导入的数据在 Sheet1 工作表!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            dv = new DataView(ds.Tables[0]);
            dg1.DataSource = dv;
            dg1.AutoResizeColumns();
            excelConnection.Close();
            but2.Enabled = true;
        }

        private void but2_Click(object sender, EventArgs e)
        {

  
            // In replace mode an empty updateis would produce an update with no SET list, so the
            // import is refused until at least one column is chosen.
            if (chmc.Checked && updateis == "")
            {
                MessageBox.Show("启用了替换功能,但没有选择要替换的列,请双击表格列进行选择!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            lf.edit = 0;
            bool update = false;

            // After a previous run the view shows only rows that did not succeed. Clearing the
            // filter makes the loop below cover every sheet row again.
            dv.RowFilter = "";//刷新全部

            lf.ww.Show("",main);
            for (int i = 0; i < dg1.Rows.Count; i++)
            {
                update = false;

                lf.ww.ts.Text = "正在导入,共 " + dg1.Rows.Count + " 个,已处理 " + i + " 个";

                string mc =lf.dgcell_c ( dg1["名称", i]) ;
                string mc_pm = lf.dgcell_c( dg1["品名", i]);
                decimal dj = lf.dgcell_n(dg1["单价", i]);
                decimal lsj = lf.dgcell_n(dg1["零售价", i]);
                string bm = lf.dgcell_c(dg1["店内编码", i]);
                string tm = lf.dgcell_c(dg1["特殊条码", i]);
                string mc_tm = lf.dgcell_c (dg1["特殊品名", i]);
                string bz = lf.dgcell_c(dg1["备注", i]);
              
           
                string s= "SELECT bh from khb where mc= @name";
                db_class db = new db_class(s);
                if(!db.ok) { return; }
                db.add("name", mc);
                // The code reads "*" as no matching row and null as a failure that ends the whole
                // import.
                string bh = db.GetOneString("*");
                if (bh == null) { return; }

                if (bh == "*")
                {
                   dg1["导入备注", i].Value = "找不到对应客户名称";
                   continue;
                }

                string bh_kh = bh;
                // The command is reused for each query, so parameters are cleared before a new set
                // is added.
                db.cmd.Parameters.Clear();


                db.cmd.CommandText = "SELECT bh from spb where hh= @name";
                db.add("name", mc_pm);
                bh = db.GetOneString("*");
 
                if (bh == "*")
                {
                    dg1["导入备注", i].Value = "找不到对应品名";
                    continue;
                }
                string bh_spb = bh;

                db.cmd.Parameters.Clear();
 

                // An existing row for this customer/product pair makes the row a duplicate. Its
                // ord value stays in bh and is passed as @ord on the update path.
                db.cmd.CommandText = "SELECT ord from khdjb where kh=@kh and hh=@hh";

                db.add("kh", bh_kh);
                db.add("hh", bh_spb);
                bh = db.GetOneString("*");
                if (bh == null) { return; }
                if (bh != "*")
                {
                    if (chmc.Checked)
                    {
                        update = true;
                    }
                    else
                    {

                        dg1["导入备注", i].Value = "定价有重复,忽略";
                        continue;
                    }
                }
                
                // @kh and @hh are not cleared here, so this query and the write below reuse them.
                // Removing or reordering the Clear calls would break the following statements.
                db.cmd.CommandText = "SELECT max(ord) from khdjb where kh=@kh";

                string ord = db.GetOneString("");
                if (ord == null) { return; }
                // A customer with no prices yet gets "0", so the first insert uses ord 1; a
                // maximum of 7 gives ord 8.
                if (ord == "") ord = "0";
                int num_max = int.Parse(ord);

                

                if (update)
                {
                    s = "update khdjb set " + updateis + " where kh=@kh and hh=@hh";
                }
                else
                {
                    s = @"insert into khdjb (kh,hh,dj,lsj,bm,tm,mc,ord,bz)
                                    values (@kh,@hh,@dj,@lsj,@bm,@tm,@mc,@ord,@bz)";
                }
                db.cmd.CommandText = s;
                db.add("dj", dj);
                db.add("lsj", lsj);
                db.add("bm", bm);
                db.add("tm", tm);
                db.add("mc", mc_tm);
                db.add("ord", update ? bh : (num_max + 1).ToString());
                db.add("bz", bz);
                // The row is marked before the write runs. On failure the loop stops at this row
                // and selects it, and later rows keep their empty note.
                dg1["导入备注", i].Value = "成功";

                if (db.GetRunRowNum() < 0)
                {
                    lf.ww.Hide();
                    MessageBox.Show("保存客户定价错误!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.dg1.CurrentCell = this.dg1[0, i];
                    return;
                }



             }

             lf.ww.Hide();

            dg1.Columns["导入备注"].Visible = true;
            // Once the run finishes, only rows with another outcome stay visible, such as missing
            // customer or product, or a skipped duplicate.
            dv.RowFilter = "not 导入备注='成功'";

            dg1.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);

            MessageBox.Show("完成导入,请检查导入备注!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);

            lf.edit = 1;




        }

        private void edit_khdj_in_Load(object sender, EventArgs e)
        {

        }

        private void chmc_CheckedChanged(object sender, EventArgs e)
        {
            if (!chmc.Checked)
            {
                return;
            }
            // Keeps the double-clicks that pick columns from starting cell edits. Unchecking
            // returns early and leaves both ReadOnly and updateis as they are.
            dg1.ReadOnly = true; //刷新列为只读,不让更改

            MessageBox.Show("将使用批量替换功能，请双击要替换的表格列，如果遇到名称重复的客户，将替换所选择的列，达到批量修改资料的目的。", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
          
        }

        private void dg1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative index means the row header was double-clicked.
            if (e.ColumnIndex < 0) return;
            string mc = dg1.Columns[e.ColumnIndex].Name;
            // This check is needed because the string test below would accept 品名 as part of 特殊品名.
            if (mc == "品名") return; //品名是不能替换的,因为与原来的客户定价品名不符,无法执行
            if (!"单价 零售价 店内编码 特殊条码 特殊品名 备注".Contains(mc))
            {
                MessageBox.Show("只允许替换  单价 零售价 店内编码 特殊条码 特殊品名 备注 ,请重新选择!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
        
            }
          
            // Tag marks a column as selected for replacement, and each double-click toggles it.
            if (dg1.Columns[e.ColumnIndex].Tag != null) //取消选择
            {
                dg1.Columns[e.ColumnIndex].Tag = null;
                dg1.Columns[e.ColumnIndex].HeaderText = dg1.Columns[e.ColumnIndex].Name;
            }
            else
            {
                dg1.Columns[e.ColumnIndex].Tag = "1";
                dg1.Columns[e.ColumnIndex].HeaderText = dg1.Columns[e.ColumnIndex].Name + " <替换>";
                dg1.Columns[e.ColumnIndex].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            }
            // The clause is rebuilt from every tagged column in a fixed order, regardless of click
            // order. For example, tagged 单价 and 备注 give "dj=@dj,bz=@bz," and then the trailing
            // comma is trimmed.
            string s = "";
            if (dg1.Columns["单价"].Tag != null)
            {
                s += "dj=@dj,";
            }
            if (dg1.Columns["零售价"].Tag != null)
            {
                s += "lsj=@lsj,";
           
            }
            if (dg1.Columns["店内编码"].Tag != null)
            {
                s += "bm=@bm,";
            }
            if (dg1.Columns["特殊条码"].Tag != null)
            {
                s += "tm=@tm,";

            }
            if (dg1.Columns["特殊品名"].Tag != null)
            {
                s += "mc=@mc,";

            }
            if (dg1.Columns["备注"].Tag != null)
            {
                s += "bz=@bz,";

            }


            if (s != "")
            {
                s = s.Substring(0,s.Length - 1); //去除最后的 逗号
            }
            updateis = s;

            
        }
    }
}
