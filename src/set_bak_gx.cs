/*
 * Synchronises a front-end SQL Server database with the database behind db_class and lf.conis,
 * through three buttons that stay disabled until a connection test succeeds. On load, connection
 * settings are read from config.ini and btest_Click runs at once. A successful test keeps con_pos
 * and cmd open, reads the warehouse and price settings, saves the settings back to the file and
 * enables the buttons. bgx_Click replaces the front-end goods, staff, supplier and promotion
 * tables. bup_Click copies unflagged front-end sales bills across and rebuilds stock and account
 * balances, and bdel_Click purges older uploaded bills; all three reuse the shared cmd.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Data.SqlClient;

namespace caltalia
{
    public partial class set_bak_gx : myform
    {
        #region INI文件操作
        /// <summary>
        /// Win32 INI-file calls: WritePrivateProfileString stores one key under a section, and
        /// GetPrivateProfileString copies a key's value, or the given default when the key is
        /// absent, into a StringBuilder of the stated size.
        /// </summary>
        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);

        //声明读写INI文件的API函数 
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string def, System.Text.StringBuilder retVal, int size, string filePath);

        /// <summary>
        /// Resolved against the process's current directory when the form is created, not against
        /// the executable's folder, so the file read depends on where the program was started.
        /// </summary>
        private string FileName = Environment.CurrentDirectory + "\\config.ini";
        /// <summary>
        /// Connection timeout in seconds, appended as text to the connection string;
        /// set_bak_gx_Load replaces it only with a non-empty value from the file.
        /// </summary>
        public String timeis = "5";
        #endregion
        /// <summary>
        /// Last connection string built by btest_Click, kept so the connection can be recreated
        /// from the same text.
        /// </summary>
        String sqlstr = "";
        public set_bak_gx()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Front-end connection, replaced on every test; bgx_Click, bup_Click and bdel_Click assume
        /// it is open, which holds because their buttons are enabled only after a successful test.
        /// </summary>
        SqlConnection con_pos;
        /// <summary>
        /// Single command bound to con_pos and shared by every handler and by the add overloads;
        /// each user sets CommandText, clears Parameters and sets Transaction as needed.
        /// </summary>
        SqlCommand cmd;
        private void btest_Click(object sender, EventArgs e)
        {
            // Passes this form as the second argument; every exit from this method, success or
            // failure, reaches lf.ww.Hide.
            lf.ww.Show("正在进行连接,请耐心等待......", this);

            // An empty user name adds Trusted_Connection=SSPI, so SqlClient uses Windows
            // integrated authentication and ignores the user id and pwd values; otherwise SQL
            // Server login with the given user and password is used.
            if (tsa.Text.Trim() == "")
            {
                sqlstr = "Data Source=" + tserver.Text.Trim() + ";user id=" + tsa.Text.Trim() + ";pwd=" + tpwd.Text.Trim() + ";Trusted_Connection=SSPI;database=" + tdb.Text.Trim() + ";connection Timeout=" + timeis;
            }
            else
              sqlstr = "Data Source=" + tserver.Text.Trim() + ";user id=" + tsa.Text.Trim() + ";pwd=" + tpwd.Text.Trim() + ";database=" + tdb.Text.Trim() + ";connection Timeout=" + timeis;


            // Closes a still-open previous connection before the field is overwritten, so repeated
            // tests do not leave open connections behind.
            if (con_pos != null && con_pos.State == ConnectionState.Open) con_pos.Close();
            con_pos = new SqlConnection(sqlstr);
            try
            {
                con_pos.Open();
                lf.ww.Hide();

                // The setis table must hold a row for each setting; if the query returns no row,
                // ExecuteScalar gives null, ToString throws, and the catch disables all three
                // action buttons.
                cmd = new SqlCommand("select setis from setis where name='仓库编号'", con_pos);
                tck.Text = cmd.ExecuteScalar().ToString();
                cmd.CommandText = "select setis from setis where name='使用价格'";
                tdj.Text = cmd.ExecuteScalar().ToString();

                //写ini
                WritePrivateProfileString("登录设置", "POS服务器名称", tserver.Text, FileName);
                WritePrivateProfileString("登录设置", "POS登录用户", tsa.Text, FileName);
                WritePrivateProfileString("登录设置", "POS登录密码", tpwd.Text, FileName);
                WritePrivateProfileString("登录设置", "POS数据库名称", tdb.Text, FileName);

                // Enabling these buttons is what makes con_pos and cmd usable by the other
                // handlers.
                bgx.Enabled = true;
                bdel.Enabled = true;
                bup.Enabled = true;
                l0.Visible = true;
            }
            catch (Exception ess)
            {
                lf.ww.Hide();

                bgx.Enabled = false;
                bdel.Enabled = false;
                bup.Enabled = false;
                l0.Visible = false;
                MessageBox.Show("无法连接前台数据!\n\n错误提示：" + ess.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #region 函数
        //读ini
        private void set_bak_gx_Load(object sender, EventArgs e)
        {
            // The buffer holds 200 characters; later reads pass 100 as the size limit, so those
            // values are cut to 99 characters.
            System.Text.StringBuilder temp = new System.Text.StringBuilder(200);
            GetPrivateProfileString("登录设置", "POS服务器名称", "", temp, 200, FileName);
            tserver.Text = temp.ToString();
            GetPrivateProfileString("登录设置", "POS登录用户", "", temp, 100, FileName);
            tsa.Text = temp.ToString();
            GetPrivateProfileString("登录设置", "POS登录密码", "", temp, 100, FileName);
            tpwd.Text = temp.ToString();
            GetPrivateProfileString("登录设置", "POS数据库名称", "", temp, 100, FileName);
            tdb.Text = temp.ToString();

            // Defaults to "5" when the key is missing; an empty value in the file leaves timeis
            // unchanged.
            GetPrivateProfileString("登录设置", "连接超时", "5", temp, 100, FileName);
            if (temp.ToString() != "") timeis = temp.ToString();

            // Connects automatically on opening; btest_Click ignores its sender and event
            // arguments, so null is accepted.
            btest_Click(null, null);

        }
        /// <summary>
        /// Runs everything on the front end inside one serializable transaction on con_pos: the
        /// four tables are emptied first, then refilled from the other database, and any failure
        /// rolls back so the earlier contents stay intact.
        /// </summary>
        private void bgx_Click(object sender, EventArgs e)
        {
            //先删除前台资料，再插入

            db_class d = new db_class("select * from spb");
            // d.ok is checked before anything on the front end is touched, so an unusable d leaves
            // it unchanged.
            if (!d.ok) return;

            SqlTransaction ts;
            ts = con_pos.BeginTransaction(System.Data.IsolationLevel.Serializable);
            cmd.Transaction = ts;
            cmd.CommandText = "delete from spb;delete from gys;delete from ygb;delete from tjmx";
            // ExecuteNonQuery returns the total rows deleted by the batch, so empty tables give 0
            // and pass; only a negative result stops the run.
            if (cmd.ExecuteNonQuery() < 0)
            {
                ts.Rollback();
                MessageBox.Show("删除前台商品错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Only goods whose zt contains '销' are copied; kc is each item's summed sl in kcb for
            // the warehouse shown in tck, or 0 when there is none. Example: kcb rows of 3 and 5
            // for the item give kc 8.
            d.cmd.CommandText = "select *,isnull((select sum(sl) as kc from kcb where ck=@ck and hh=spb.bh),0) as kc from spb where zt like '%销%'";
            d.add("ck", tck.Text);
            DataView dv = d.GetDataView();
            if (dv == null)
            {
                ts.Rollback();
                MessageBox.Show("查询商品错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            lf.ww.Show("正在更新,请耐心等待......", this);
            // Every insert must report exactly one row; an exception is turned into -1 so it takes
            // the same rollback path.
            for (int i = 0; i < dv.Table.Rows.Count; i++)
            {
                lf.ww.ts.Text = "正在更新, 共 " + (dv.Table.Rows.Count + 1) + " 个,已完成 " + i + " 个";
                cmd.Parameters.Clear();
                cmd.CommandText = @"insert into spb (bh,xl,lb,hh,dw,gg,tm,bm,py,bz,pp,gys,dw2,dj1,mc,cd,bzs,zt,kc,jj) values 
                                   ( @bh,@xl,@lb,@hh,@dw,@gg,@tm,@bm,@py,@bz,@pp,@gys,@dw2,@dj1,@mc,@cd,@bzs,@zt,@kc,@jj)";

                add("bh", dv.Table.Rows[i]["bh"].ToString());
                add("xl", dv.Table.Rows[i]["xl"].ToString());
                add("lb", dv.Table.Rows[i]["lb"].ToString());
                add("hh", dv.Table.Rows[i]["hh"].ToString());
                add("dw", dv.Table.Rows[i]["dw"].ToString());
                add("gg", dv.Table.Rows[i]["gg"].ToString());
                add("tm", dv.Table.Rows[i]["tm"].ToString());
                add("bm", dv.Table.Rows[i]["bm"].ToString());
                add("py", dv.Table.Rows[i]["py"].ToString());
                add("bz", dv.Table.Rows[i]["bz"].ToString());
                add("zt", dv.Table.Rows[i]["zt"].ToString());
                add("pp", dv.Table.Rows[i]["pp"].ToString());
                add("gys", dv.Table.Rows[i]["gys"].ToString());
                add("dw2", dv.Table.Rows[i]["dw2"].ToString());
                add("kc", dv.Table.Rows[i]["kc"].ToString());

                // The price column is chosen by the text in tdj: a value of 2 reads column dj2
                // into the front end's dj1. A column name that does not exist throws here.
                add("dj1", dv.Table.Rows[i]["dj" + tdj.Text].ToString());
                add("jj", dv.Table.Rows[i]["jj"].ToString());
                add("mc", dv.Table.Rows[i]["mc"].ToString());
                add("cd", dv.Table.Rows[i]["cd"].ToString());
                add("bzs", dv.Table.Rows[i]["bzs"].ToString());
                int n;
                try { n = cmd.ExecuteNonQuery(); } catch { n = -1; }
                if (n != 1)
                {
                    ts.Rollback();
                    MessageBox.Show("更新商品资料错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            lf.ww.Hide();

            //更新员工
            d.cmd.CommandText = "select * from ygb ";
            dv = d.GetDataView();
            if (dv == null)
            {
                ts.Rollback();
                MessageBox.Show("查询员工错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            for (int i = 0; i < dv.Table.Rows.Count; i++)
            {
                cmd.Parameters.Clear();
                cmd.CommandText = @"insert into ygb (bh,xm,czjb,zt,mm,zk) values 
                                    (@bh,@xm,@czjb,@zt,@mm,@zk)";

                add("bh", dv.Table.Rows[i]["bh"].ToString());
                add("xm", dv.Table.Rows[i]["xm"].ToString());
                add("czjb", dv.Table.Rows[i]["czjb"].ToString());
                add("mm", dv.Table.Rows[i]["mm"].ToString());
                add("zt", dv.Table.Rows[i]["zt"].ToString());
                add("zk", dv.Table.Rows[i]["zk"].ToString());

                int n;
                try { n = cmd.ExecuteNonQuery(); } catch { n = -1; }
                if (n != 1)
                {
                    ts.Rollback();
                    MessageBox.Show("更新员工资料错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            //更新供应商
            d.cmd.CommandText = "select * from gys ";
            dv = d.GetDataView();
            if (dv == null)
            {
                ts.Rollback();
                MessageBox.Show("查询供应商错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            for (int i = 0; i < dv.Table.Rows.Count; i++)
            {
                cmd.Parameters.Clear();
                cmd.CommandText = @"insert into gys (bh,dq,mc,lxr,dh,dz,bz,zt) values 
                (@bh,@dq,@mc,@lxr,@dh,@dz,@bz,@zt)";

                add("bh", dv.Table.Rows[i]["bh"].ToString());
                add("mc", dv.Table.Rows[i]["mc"].ToString());
                add("dq", dv.Table.Rows[i]["dq"].ToString());
                add("lxr", dv.Table.Rows[i]["lxr"].ToString());
                add("dh", dv.Table.Rows[i]["dh"].ToString());
                add("dz", dv.Table.Rows[i]["dz"].ToString());
                add("bz", dv.Table.Rows[i]["bz"].ToString());
                add("zt", dv.Table.Rows[i]["zt"].ToString());

                int n;
                try { n = cmd.ExecuteNonQuery(); } catch { n = -1; }
                if (n != 1)
                {
                    ts.Rollback();
                    MessageBox.Show("更新供应商资料错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            //更新特价
            d.cmd.CommandText = "select * from tjmx where rq1<='" + DateTime.Now.Date.ToShortDateString() + "' and rq2>='" + DateTime.Now.Date.ToShortDateString() + "'";
            dv = d.GetDataView();
            if (dv == null)
            {
                ts.Rollback();
                MessageBox.Show("查询特价错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            for (int i = 0; i < dv.Table.Rows.Count; i++)
            {

                cmd.Parameters.Clear();
                cmd.CommandText = @"insert into tjmx (bh,rq1,rq2,kh,hh,tj,lsj) values 
                (@bh,@rq1,@rq2,@kh,@hh,@tj,@lsj)";

                add("bh", dv.Table.Rows[i]["bh"].ToString());
                add("rq1", dv.Table.Rows[i]["rq1"].ToString());
                add("rq2", dv.Table.Rows[i]["rq2"].ToString());
                add("kh", dv.Table.Rows[i]["kh"].ToString());
                add("hh", dv.Table.Rows[i]["hh"].ToString());
                add("tj", dv.Table.Rows[i]["tj"].ToString());
                add("lsj", dv.Table.Rows[i]["lsj"].ToString());

                int n;
                try { n = cmd.ExecuteNonQuery(); } catch { n = -1; }
                if (n != 1)
                {
                    ts.Rollback();
                    MessageBox.Show("更新特价错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            // Nothing on the front end is replaced until this commit; every earlier return has
            // already rolled back.
            ts.Commit();
            MessageBox.Show("更新成功！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        /// <summary>
        /// The C# overload picks the SQL type: int maps to Int, string to VarChar and decimal to
        /// Decimal. Values read from rows are converted with ToString, so the VarChar overload is
        /// used and the server converts to the column type.
        /// </summary>
        public void add(string mc, int value)
        {
            cmd.Parameters.Add("@" + mc, SqlDbType.Int).Value = value;
        }
        public void add(string mc, string value)
        {
            cmd.Parameters.Add("@" + mc, SqlDbType.VarChar).Value = value;
        }

        public void add(string mc, decimal value)
        {
            cmd.Parameters.Add("@" + mc, SqlDbType.Decimal).Value = value;
        }

        #endregion


        /// <summary>
        /// Uses two serializable transactions: ts on lf.conis through d.cmd, and tspos on con_pos
        /// through cmd. Every failure path rolls back both, and both are committed only at the end.
        /// </summary>
        private void bup_Click(object sender, EventArgs e)
        {
            db_class d = new db_class("select bh from khb where mc = '现金销售'");
            if (!d.ok) return;
            // The code treats "无" returned by GetOneString as no matching row; the cash customer
            // and cash account numbers are required before any transaction starts.
            string kh = d.GetOneString("无");
            if (kh == "无")
            {
                MessageBox.Show("请先在基本资料中添加 [现金销售] 客户 ！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            d.cmd.CommandText = "select bh from zhb where mc='现金'";
            String zh = d.GetOneString("无");
            if (zh == "无")
            {
                MessageBox.Show("请先在基本资料中添加 [现金] 账户 ！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            //启动事务
            SqlTransaction ts = lf.conis.BeginTransaction(System.Data.IsolationLevel.Serializable);
            d.cmd.Transaction = ts;
            //启动事务
            SqlTransaction tspos = con_pos.BeginTransaction(System.Data.IsolationLevel.Serializable);
            cmd.Transaction = tspos;

            //查询销售单
            cmd.CommandText = "select * from xsd where gx=0 order by rq,bh";
            DataView dvXsd;
            try
            {
                SqlDataAdapter da = new SqlDataAdapter();
                da.SelectCommand = cmd;
                DataSet Myds = new DataSet();
                da.Fill(Myds, "tb");
                dvXsd = new DataView(Myds.Tables["tb"]);
            }
            catch
            {
                ts.Rollback();
                tspos.Rollback();
                MessageBox.Show("查询销售单错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // With no pending bills, nothing is written and both transactions are rolled back.
            if (dvXsd.Table.Rows.Count == 0)
            {
                ts.Rollback();
                tspos.Rollback();
                MessageBox.Show("找不到销售单，无法上传销售数据！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            //查看头表的最大号
            d.cmd.CommandText = "select max(bh) as bh from xsd";
            // "0" is the default when there is no result; null is treated as a query failure.
            // int.Parse expects an integer bill number.
            string s = d.GetOneString("0");
            if (s == null)
            {
                ts.Rollback();
                tspos.Rollback();
                MessageBox.Show("计算最大单据号错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            int maxbh = int.Parse(s);
            // Each uploaded bill gets the next number after the current maximum: with max 120 and
            // three new bills, they become 121, 122 and 123.
            for (int i = 0; i < dvXsd.Table.Rows.Count; i++)
            {
                d.cmd.Parameters.Clear();
                d.cmd.CommandText = "select bh from xsd where timeid=@timeid";
                d.add("timeid", dvXsd.Table.Rows[i]["timeid"].ToString());
                // A bill whose timeid already exists in xsd is skipped and consumes no number, so
                // bills copied by an earlier run are not inserted twice.
                if (d.GetOneString("无") != "无") continue;//如果存在则不执行

                maxbh++;

                d.cmd.Parameters.Clear();
                d.cmd.CommandText = @"INSERT into xsd (bh, rq, ddh, kh, ck, timeid, sl, je, czy, gz, xj, zr,zh,sd,sh,shrq) 
                                    values (@bh, @rq, @ddh, @kh, @ck, @timeid, @sl, @je, @czy, @gz, @xj, @zr, @zh,@sd,@sh,@shrq)";

                d.add("bh", maxbh);
                d.add("rq", dvXsd.Table.Rows[i]["rq"].ToString());
                // The front-end bill number is kept with the warehouse as prefix: warehouse 01 and
                // front bill 35 give 01_35.
                d.add("ddh", tck.Text+"_"+dvXsd.Table.Rows[i]["bh"].ToString());
                d.add("kh", kh);
                d.add("ck", tck.Text);
                d.add("timeid", dvXsd.Table.Rows[i]["timeid"].ToString());
                d.add("sl", dvXsd.Table.Rows[i]["sl"].ToString());
                d.add("je", dvXsd.Table.Rows[i]["je"].ToString());
                d.add("czy", dvXsd.Table.Rows[i]["czy"].ToString());
                d.add("gz", dvXsd.Table.Rows[i]["gz"].ToString());
                d.add("xj", dvXsd.Table.Rows[i]["xj"].ToString());
                d.add("zr", dvXsd.Table.Rows[i]["zr"].ToString());
                d.add("zh", zh);
                d.add("sd", dvXsd.Table.Rows[i]["sd"].ToString());
                // The uploaded bill is assigned the cash customer and cash account found above,
                // and the current lf.czybh with today's date.
                d.add("sh", lf.czybh);
                d.add("shrq", DateTime.Now.ToShortDateString());

                if (d.GetRunRowNum() != 1)
                {
                    ts.Rollback();
                    tspos.Rollback();
                    MessageBox.Show("添加销售单错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                //查询销售单明细
                cmd.Parameters.Clear();
                // Detail rows are read by the front-end bill number but written under the new
                // number maxbh.
                cmd.CommandText = "select * from xsdmx where bh=@bh";
                add("bh", dvXsd.Table.Rows[i]["bh"].ToString());

                DataView dvXsdmx;
                try
                {
                    SqlDataAdapter da = new SqlDataAdapter();
                    da.SelectCommand = cmd;
                    DataSet Myds = new DataSet();
                    da.Fill(Myds, "tb");
                    dvXsdmx = new DataView(Myds.Tables["tb"]);
                }
                catch
                {
                    ts.Rollback();
                    tspos.Rollback();
                    MessageBox.Show("查询销售单明细错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                for (int j = 0; j < dvXsdmx.Table.Rows.Count; j++)
                {
                    d.cmd.Parameters.Clear();
                    d.cmd.CommandText = @"INSERT into xsdmx (bh,hh,sl,dj,ord,ck) 
                                             values (@bh,@hh,@sl,@dj,@ord,@ck)";
                    d.add("bh", maxbh);
                    d.add("ck", tck.Text);
                    d.add("hh", dvXsdmx.Table.Rows[j]["hh"].ToString());
                    d.add("sl", dvXsdmx.Table.Rows[j]["sl"].ToString());
                    d.add("dj", dvXsdmx.Table.Rows[j]["dj"].ToString());
                    d.add("ord", dvXsdmx.Table.Rows[j]["ord"].ToString());
                    if (d.GetRunRowNum() != 1)
                    {
                        ts.Rollback();
                        tspos.Rollback();
                        MessageBox.Show("添加销售单明细错误！ ", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                }


                // Fills cbj from each item's jj in spb, or 0; maxbh is an int, so concatenating it
                // is only a number. A bill with no detail rows updates nothing and rolls back the
                // whole upload.
                d.cmd.CommandText = @"UPDATE xsdmx SET cbj =isnull((SELECT jj FROM spb WHERE bh = xsdmx.hh),0) where xsdmx.bh=" + maxbh;//更新销售商品的对应的成本价
                if (d.GetRunRowNum() < 1)
                {
                    ts.Rollback();
                    tspos.Rollback();
                    MessageBox.Show("写商品成本错误！ 单号:" + dvXsd.Table.Rows[i]["bh"].ToString(), lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }


            //写销售单修改过标志
            cmd.CommandText = "update xsd set gx=1 ";
            int n;
            try { n = cmd.ExecuteNonQuery(); } catch { n = -1; }
            if (n < 1)
            {
                ts.Rollback();
                tspos.Rollback();
                MessageBox.Show("写更新标志错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            //重写库存
            d.cmd.CommandText = " delete from kcb";
            if (d.GetRunRowNum() < 0)
            {
                ts.Rollback();
                tspos.Rollback();
                MessageBox.Show("删除原库存错误!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            d.cmd.CommandText = "insert into kcb (hh,ck,sl) " + lf.SqlKc.Replace("条件限制", "");
            if (d.GetRunRowNum() < 0)
            {
                ts.Rollback();
                tspos.Rollback();
                MessageBox.Show("写入库存错误!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            //重写账户余额
            string sqlstr = ("select zh,sum(jeint-jeout) as qm from (" + lf.SqlZh + ") AS AA group by zh");
            d.cmd.CommandText = " update zhb set je=isnull((select qm from (" + sqlstr + ") AS CC  where CC.zh=zhb.bh),0)";
            if (d.GetRunRowNum() < 0)
            {
                ts.Rollback();
                tspos.Rollback();
                MessageBox.Show("重写账户余额错误!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The local transaction commits first, then the front-end one that holds the gx flags.
            ts.Commit();
            tspos.Commit();
            MessageBox.Show("上传销售数据成功！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

        }

        /// <summary>
        /// Runs without a transaction; needs the open con_pos and cmd from a successful test.
        /// </summary>
        private void bdel_Click(object sender, EventArgs e)
        {
            // The default button is the second one, No, so pressing Enter cancels.
            if (MessageBox.Show(" 是否清除今天以前并已上传销售单?", lf.ts, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;
            cmd.Parameters.Clear();
            // Detail rows are deleted before their headers because the first statement finds them
            // through xsd; only uploaded bills (gx=1) dated before today are removed.
            cmd.CommandText = "delete from xsdmx where bh in (select bh from xsd where gx=1 and rq<@rq); delete from xsd where gx=1 and rq<@rq";
            add("rq", DateTime.Now.ToShortDateString());

            if (cmd.ExecuteNonQuery() < 0)
            {
                MessageBox.Show("删除错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            MessageBox.Show("删除成功！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

    }
}
