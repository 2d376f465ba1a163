/*
 * Copies data from the current database into a second database whose name is typed into tdb and
 * saved to config.ini on every edit. The basic-data button empties seven tables in the target and
 * refills them from the current database. The sales and inbound buttons first open a date-limited
 * picker, then delete and reinsert the chosen documents' header and detail rows. They then switch
 * the connection to the target to rebuild kcb and khb.je, and switch it back. Each handler refuses
 * to run when the target name equals lf.dbname, and each stops at the first step whose
 * GetRunRowNum is negative.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace caltalia
{
    public partial class set_out : myform
    {
        //用来读写配置文件
        [System.Runtime.InteropServices.DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section, string key,
            string val, string filePath);

        /// <summary>
        /// Reads one key from an INI file into retVal, up to size characters, returning def when
        /// the key is missing.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key,
            string def, StringBuilder retVal, int size, string filePath);

        /// <summary>
        /// Resolved against the working directory when the form is constructed, which need not be
        /// the executable's folder.
        /// </summary>
        private string FileName = System.Environment.CurrentDirectory + "\\config.ini";

        public set_out()
        {
            InitializeComponent();
        }

        private void set_out_Load(object sender, EventArgs e)
        {

            // Capacity 200 matches the size passed below; a missing key leaves tdb empty.
            StringBuilder temp = new StringBuilder(200);
            GetPrivateProfileString("登录设置", "目标数据库", "", temp, 200, FileName);
            tdb.Text = temp.ToString();

            // End date is tomorrow at midnight, so rows dated at any time today satisfy rq<=end.
            // Example: today the 10th and 单据查询天数 "30" gives d2 the 11th and d1 thirty days
            // earlier. int.Parse throws if the setting is not a number.
            d2.Value = DateTime.Now.Date.AddDays(1);
            d1.Value = d2.Value.AddDays(-int.Parse(lf.set.单据查询天数));
            
            
        }
        //目标数据库名称，作为标识符引用
        private string 目标库名()
        {
            // Doubling ']' keeps the name a single bracketed identifier, e.g. "a]b" becomes
            // "[a]]b]".
            return "[" + tdb.Text.Trim().Replace("]", "]]") + "]";
        }
        //生成基本资料的脚本
        private void bgx_Click(object sender, EventArgs e)
        {
            // Exact, case-sensitive comparison after trimming the typed name.
            if ((lf.dbname) == (tdb.Text.Trim()))
            {
                MessageBox.Show("目标数据库不能是当前数据库! ", lf.ts, MessageBoxButtons.OK,
                                 MessageBoxIcon.Hand);
                return;
            }
            string 基本资料 = 

                        @"delete  from 数据库.dbo.spb;  delete  from 数据库.dbo.ygb;  delete  from 数据库.dbo.khb;   delete  from 数据库.dbo.gys;  
                        delete  from 数据库.dbo.fyb;   delete  from 数据库.dbo.zhb;  delete  from 数据库.dbo.ckb";

            // Replace swaps every occurrence of the placeholder, so all seven statements point at
            // the target.
            基本资料 = 基本资料.Replace("数据库", 目标库名());
            db_class db = new db_class(基本资料);
            if (!db.ok)
            {
                ok=false;return;
            }   
 
       

                // Emptying first means the inserts below do not add duplicates; select * requires
                // the target tables to have the same column order.
                if (db.GetRunRowNum() < 0) { return; }

                                 基本资料 = @"insert into 数据库.dbo.spb select * from spb;   insert into 数据库.dbo.khb select * from khb;   insert into 数据库.dbo.ygb select * from ygb; 
                    insert into 数据库.dbo.gys select * from gys;   insert into 数据库.dbo.fyb select * from fyb;   insert into 数据库.dbo.zhb select * from zhb; 
                    insert into 数据库.dbo.ckb select * from ckb";
               基本资料 = 基本资料.Replace("数据库", 目标库名());

               db.cmd.CommandText = 基本资料;
               if (db.GetRunRowNum() < 0) { return; }
               MessageBox.Show("成功导出基本资料! ", lf.ts, MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);
        }
        //销售单导出
        private void bup_Click(object sender, EventArgs e)
        {
            if ((lf.dbname)==(tdb.Text.Trim()))
            {
                MessageBox.Show("目标数据库不能是当前数据库! ", lf.ts, MessageBoxButtons.OK,
                                 MessageBoxIcon.Hand);
                return;
            }
            string  num = lf.getsql("查询_销售单");
            // The dates are written in the current culture's short date format.
            num = num.Replace("日期限制", "rq>='"+d1.Value.ToShortDateString()+"' and rq<='"+d2.Value.ToShortDateString()+"' ");
            cx_tj_sele sel = new cx_tj_sele(num, "", "查询_销售单", "编号",lf.temp );
            sel.ShowDialog();

            // The code reads lf.temp after the dialog closes and stops here when it is empty.
            if (lf.temp == "") { return; }


            //1 删除目标数据库里有的，2 插入当前数据库里的
           string  基本资料 = @"delete from 数据库.dbo.xsd where bh in ( 单据 ) ; delete from 数据库.dbo.xsdmx where bh in ( 单据 )  ";


            基本资料 = 基本资料.Replace("数据库", 目标库名());
            // lf.temp goes into both IN (...) lists verbatim, so it must already be a valid SQL
            // value list.
            基本资料 = 基本资料.Replace("单据", lf.temp);

            db_class db = new db_class(基本资料);
            if (!db.ok)
            {
                ok = false; return;
            }   
            db.cmd.CommandText = 基本资料;
            // Deleting the chosen documents first lets an export be repeated, replacing earlier
            // copies instead of duplicating them.
            if (db.GetRunRowNum() < 0) { return; }


            基本资料 = @"insert into  数据库.dbo.xsd select * from xsd where bh in ( 单据 ) ; insert into  数据库.dbo.xsdmx select * from xsdmx where bh in ( 单据 )   ";
            基本资料 = 基本资料.Replace("数据库", 目标库名());
            基本资料 = 基本资料.Replace("单据", lf.temp);

            db.cmd.CommandText = 基本资料;
            if (db.GetRunRowNum() < 0) { return; }

           //刷新库存
            db.cmd.Connection.ChangeDatabase(tdb.Text.Trim());

            //写入最后一次期初
            db.cmd.CommandText = " delete from kcb ; insert into kcb (hh,ck,sl) " + lf.SqlKc.Replace("条件限制", "");
            // After the database switch, the unqualified kcb and whatever lf.SqlKc reads refer to
            // the target; removing 条件限制 leaves that query without extra conditions.
            if (db.GetRunRowNum() < 0) { MessageBox.Show("写入库存错误!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand); return; }

            //刷新余额
            db.cmd.CommandText = " update khb set je=isnull((select qm from (select kh,sum(jeint-jeout) as qm from (" + lf.SqlKh + ") AS AA group by kh) AS CC  where CC.kh=khb.bh),0)";
            // Each khb row gets the sum of jeint-jeout for its bh, or 0 when it has no rows; for
            // example 100 in and 30 out gives 70.
            if (db.GetRunRowNum() < 0) { MessageBox.Show("写入欠款余额错误!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand); return; }

            // Returns the connection to the current database once both refreshes succeed.
            db.cmd.Connection.ChangeDatabase(lf.dbname);


               MessageBox.Show("成功导出销售单! ", lf.ts, MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Same flow as bup_Click, applied to rkd and rkdmx instead of xsd and xsdmx.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if ((lf.dbname) == (tdb.Text.Trim()))
            {
                MessageBox.Show("目标数据库不能是当前数据库! ", lf.ts, MessageBoxButtons.OK,
                                 MessageBoxIcon.Hand);
                return;
            }
            string num = lf.getsql("查询_入库单");
            num = num.Replace("日期限制", "rq>='" + d1.Value.ToShortDateString() + "' and rq<='" + d2.Value.ToShortDateString() + "' ");
            cx_tj_sele sel = new cx_tj_sele(num, "", "查询_入库单", "编号", lf.temp);
            sel.ShowDialog();

            if (lf.temp == "") { return; }

            //1 删除目标数据库里有的，2 插入当前数据库里的
             string 基本资料 = @"delete from 数据库.dbo.rkd where bh in ( 单据 ) ; delete from 数据库.dbo.rkdmx where bh in ( 单据 )  ";
            基本资料 = 基本资料.Replace("数据库", 目标库名());
            基本资料 = 基本资料.Replace("单据", lf.temp);

            db_class db = new db_class(基本资料);
            if (!db.ok)
            {
                ok = false; return;
            }  
            db.cmd.CommandText = 基本资料;
            if (db.GetRunRowNum() < 0) { return; }


            基本资料 = @"insert into  数据库.dbo.rkd select * from rkd where bh in ( 单据 ) ; insert into  数据库.dbo.rkdmx select * from rkdmx where bh in ( 单据 )   ";
            基本资料 = 基本资料.Replace("数据库", 目标库名());
            基本资料 = 基本资料.Replace("单据", lf.temp);

            db.cmd.CommandText = 基本资料;
            if (db.GetRunRowNum() < 0) { return; }

           
           //刷新库存
            db.cmd.Connection.ChangeDatabase(tdb.Text.Trim());

            //写入最后一次期初
            db.cmd.CommandText = " delete from kcb ; insert into kcb (hh,ck,sl) " + lf.SqlKc.Replace("条件限制", "");
            if (db.GetRunRowNum() < 0) { MessageBox.Show("写入库存错误!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand); return; }

            //刷新余额
            db.cmd.CommandText = " update khb set je=isnull((select qm from (select kh,sum(jeint-jeout) as qm from (" + lf.SqlKh + ") AS AA group by kh) AS CC  where CC.kh=khb.bh),0)";
            if (db.GetRunRowNum() < 0) { MessageBox.Show("写入欠款余额错误!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand); return; }

            db.cmd.Connection.ChangeDatabase(lf.dbname);


               MessageBox.Show("成功导出入库单! ", lf.ts, MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);
        }
        //另外的数据库名称
        private void tdb_TextChanged(object sender, EventArgs e)
        {
             // Runs on every keystroke, so the INI always holds the latest text, including an
             // empty one.
             WritePrivateProfileString("登录设置", "目标数据库", tdb.Text, FileName);
        }
    }
}
