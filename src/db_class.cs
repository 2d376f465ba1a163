/*
 * Wraps one SQL Server command over a single connection kept in lf.conis, which every instance
 * reuses. The constructor creates and opens that connection if needed and then loads the caller's
 * SQL text into cmd. Callers add parameters with the add overloads and run the command through
 * GetDataView, GetOneString or GetRunRowNum. Most of these show a message box on failure and
 * return null or -2 instead of throwing. gxpdb reuses the same command to recompute book
 * quantities in pddmx against current stock and to push each difference into pddmx and kcb.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace caltalia
{
    //该类封装了对所有表的访问示例
    class db_class
    {
        /// <summary>
        /// Stays false unless the constructor reaches its last line; every failure path returns
        /// early, and cmd is still null if the failure happens before the command is built.
        /// </summary>
        public bool ok;
        public SqlConnection conis;
        public SqlCommand cmd;
        /// <summary>
        /// Kept so the caller's text can replace the isolation-level statement that cmd carries
        /// first.
        /// </summary>
        string cmdtext = "";
        public db_class(string cmdstr)
        {
            cmdtext = cmdstr;
            // Only the first instance creates the connection; later instances pick up the one
            // already stored.
            if (lf.conis == null)
            {
                try
                {
                    lf.conis = new SqlConnection(lf.sqlstr);
                }
                catch (Exception e)
                {
                    ok = false;
                    lf.ww.Hide();
                    string m = e.Message;
                    // A message containing 命名管道 is dropped so that only the fixed hint text is
                    // shown; any other message is shown first, followed by a blank line.
                    if (m.Contains("命名管道")) m = "";
                    else m += "\n\n";
                    MessageBox.Show(m + "SQL数据库访问失败！ 原因可能是：\n\n1、服务器名称，用户或密码错误，可以使用IP地址或计算机名，如是本机可以设置为空\n\n2、服务器没有安装SQL数据库或没有启动服务，请检查是否存在 sqlserver.exe 进程  \n\n3、网络防火墙限制访问，关闭防火墙及杀毒软件再进行测试\n\n4、服务器没有启用文件共享，请检查 SERVER 服务是否被禁用，guest 用户是否被禁用 ", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            // Any state other than Open, such as Closed, causes the connection string to be
            // applied again from lf.sqlstr before opening.
            if (lf.conis.State != ConnectionState.Open)
            {
                try
                {
                    lf.conis.ConnectionString = lf.sqlstr;
                    lf.conis.Open();
                }
                catch (Exception e)
                {
                    ok = false;
                    lf.ww.Hide();
                    string m = e.Message;
                    if (m.Contains("命名管道")) m = "";
                    else m += "\n\n";
                    MessageBox.Show(m+"SQL数据库访问失败！ 原因可能是：\n\n1、服务器名称，用户或密码错误，可以使用IP地址或计算机名，如是本机可以设置为空\n\n2、服务器没有安装SQL数据库或没有启动服务，请检查是否存在 sqlserver.exe 进程  \n\n3、网络防火墙限制访问，关闭防火墙及杀毒软件再进行测试\n\n4、服务器没有启用文件共享，请检查 SERVER 服务是否被禁用，guest 用户是否被禁用 ", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            conis = lf.conis;
            // Every command is built with this isolation statement first; it only runs in 宽松模式,
            // and the text is swapped for cmdtext at the end either way.
            cmd = new SqlCommand("SET TRANSACTION ISOLATION LEVEL READ UNCOMMITTED", conis);
            // A null or empty setting leaves the default command timeout.
            if (lf.set.查询超时设置 != null && lf.set.查询超时设置 != "") cmd.CommandTimeout = int.Parse(lf.set.查询超时设置);
            if (lf.set.数据读取模式 == "宽松模式")
            {
                try
                {
                    // The isolation level lasts for the session, so later commands on the shared
                    // connection also read uncommitted data.
                    cmd.ExecuteNonQuery();        //设定数据读取模式
                }
                catch (Exception e)
                {
                    e.ToString();
                    // If setting the level fails, the connection is closed and reopened without
                    // retrying the statement; a failed reopen leaves ok false.
                    cmd.CommandText = cmdtext;
                    if (!opencon()) return;
                }
            }
            cmd.CommandText = cmdtext;
            ok = true;
        }
        /// <summary>
        /// Shows a generic message rather than the exception text, and returns false so the
        /// constructor can stop.
        /// </summary>
        bool opencon()
        {
            try
            {
                lf.conis.Close();
                lf.conis.ConnectionString = lf.sqlstr;
                lf.conis.Open();
            }
            catch (Exception e)
            {
                ok = false;
                lf.ww.Hide();
                string m = e.Message;
                MessageBox.Show("错误：无法连接到数据库!", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
               
                return false;
            }
            return true;
        }
        /// <summary>
        /// Each call fills a new DataSet table named tb; on error the failing SQL is copied to the
        /// clipboard and null is returned.
        /// </summary>
        public DataView GetDataView()
        {
            try
            {
                SqlDataAdapter dap = new SqlDataAdapter();
                dap.SelectCommand = cmd;
                DataSet ds = new DataSet();
                dap.Fill(ds, "tb");
                DataView dv = new DataView(ds.Tables["tb"]);
                return dv;
            }
            catch (Exception e)
            {
                lf.ww.Hide();
                Clipboard.SetDataObject(cmd.CommandText);
                MessageBox.Show("错误：" + e.Message + "\n","错误提示 GetDataView", MessageBoxButtons.OK, MessageBoxIcon.Error);
             
                return null;
            }
        }
        /// <summary>
        /// A SQL NULL comes back as DBNull, whose ToString is empty, so it yields no just like a
        /// missing row; null is returned only on error.
        /// </summary>
        public string GetOneString(string no)
        {
            try
            {
                object ob = cmd.ExecuteScalar();
                if (ob == null) return no;
                if (ob.ToString() == "") return no;
                return ob.ToString();
            }
            catch (Exception e)
            {
                lf.ww.Hide();
                MessageBox.Show("错误：" + e.Message, "错误提示 GetOneString", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }
        public string GetOneString()
        {
            return GetOneString("");
        }
        /// <summary>
        /// Here DBNull gives an empty string rather than no, because only a null reference maps to
        /// no; errors are swallowed and return error.
        /// </summary>
        public string GetOneString(string no, string error)
        {
            try
            {
                object ob = cmd.ExecuteScalar();
                if (ob == null) return no;
                return ob.ToString();
            }
            catch (Exception e)
            {
                e.ToString();
                return error;
            }
        }
        /// <summary>
        /// -2 marks failure; it is distinct from the -1 that ExecuteNonQuery reports for statements
        /// that affect no rows.
        /// </summary>
        public int GetRunRowNum()
        {
            try
            {
                int rn = cmd.ExecuteNonQuery();
                return rn;
            }
            catch (Exception e)
            {
                 lf.ww.Hide();
                MessageBox.Show("错误：" + e.Message, "错误提示 GetRunRowNum", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return -2;
            }
        }
        /// <summary>
        /// Parameters stay on cmd across executions, so a caller reusing cmd must remove them, as
        /// gxpdb does.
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
        public void add(string mc, object value)
        {
            cmd.Parameters.AddWithValue("@" + mc, value);
        }
        public bool gxpdb(string rq1, string hhall)
        {
            cmd.CommandText = @"SELECT spb.hh as 品名, convert(varchar(10),pdd.rq,120) as 盘点日期, pdd.bh 单号, pdd.ck 仓库, convert(float,pddmx.sps) 实盘数, convert(float,pddmx.zms) 原账面数,
                                    convert(float,pddmx.sl) 原盈亏数,0.0 新账面数,0.0 新盈亏数,0.0 变动数量, pddmx.hh AS 编号
                                    FROM  spb INNER JOIN pddmx ON spb.bh = pddmx.hh INNER JOIN pdd ON pdd.bh = pddmx.bh
                                    where spb.bh in (_hhall) and pdd.rq>=@gxpdb_rq1
                                    ORDER BY spb.hh, pdd.rq";
            // hhall is pasted into the IN list as text, so it must already be a comma-separated
            // list of values.
            cmd.CommandText = cmd.CommandText.Replace("_hhall", hhall);
            add("gxpdb_rq1", rq1 ?? "");

            DataView nDataT = GetDataView();
            // Removed before the null check so that the later commands reuse cmd without it,
            // whatever the outcome.
            cmd.Parameters.RemoveAt("@gxpdb_rq1");
            if (nDataT == null) return false;
            if (nDataT.Count == 0) return true;    //不存在需要更新的记录
            for (int i = 0; i < nDataT.Count; i++)
            {
                // Fills the 条件限制 placeholder with a filter on item, warehouse and dates up to the
                // count date, leaving out this count document's own rows (id='pd').
                cmd.CommandText = lf.SqlKc.Replace("条件限制", " where hh=" + nDataT.Table.Rows[i]["编号"].ToString() + " and ck=" + nDataT.Table.Rows[i]["仓库"] + " and rq<='" + nDataT.Table.Rows[i]["盘点日期"] + "' and  not (id='pd' and bh=" + nDataT.Table.Rows[i]["单号"] + " )");
                DataView skcnow = GetDataView();
                if (skcnow == null) return false;
                decimal know = 0;
                // If there is not exactly one row, the current stock counts as 0.
                if (skcnow.Table.Rows.Count == 1) know = decimal.Parse(skcnow.Table.Rows[0]["kc"].ToString());
                // Example: a book quantity of 10 with recalculated stock of 7 gives xsl 3, so zms
                // becomes 7, sl rises by 3 and kcb.sl rises by 3.
                decimal xsl = decimal.Parse(nDataT.Table.Rows[i]["原账面数"].ToString()) - know; //重新计算原账面数和当前库存之间的差距
                if (xsl != 0)
                {
                    cmd.CommandText = "update pddmx set zms=zms-(" + xsl + "),sl=sl+(" + xsl + ") where bh=" + nDataT.Table.Rows[i]["单号"] + " and hh=" + nDataT.Table.Rows[i]["编号"];
                    // Both updates must each touch exactly one row; a mismatch returns false, and
                    // updates already made in earlier passes stay in place.
                    if (GetRunRowNum() != 1) return false;
                    cmd.CommandText = "update kcb set sl=sl+(" + xsl + ") where ck=" + nDataT.Table.Rows[i]["仓库"] + " and hh=" + nDataT.Table.Rows[i]["编号"];
                    if (GetRunRowNum() != 1) return false;
                    nDataT.Table.Rows[i]["新账面数"] = know;
                    nDataT.Table.Rows[i]["新盈亏数"] = decimal.Parse(nDataT.Table.Rows[i]["原盈亏数"].ToString()) + xsl;
                    nDataT.Table.Rows[i]["变动数量"] = (double)xsl;
                }
            }
            // Only rows whose quantity changed stay visible; rows that were not updated keep 0.0
            // here.
            nDataT.RowFilter = "变动数量<>0";
            if (nDataT.Count > 0 && lf.set.盘点盈亏变动提醒 == "是")
            {
                // Removing the column from the underlying table hides item codes before display.
                nDataT.Table.Columns.Remove("编号");
                lf.outcx = new out_cx(nDataT, "盘点盈亏变动明细表");
                lf.outcx.AutoSetSize(lf.main);
                lf.outcx.Show();
            }
            return true;

        }


    }

}
