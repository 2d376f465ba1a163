/*
 * Builds a day-end summary of POS orders between the dates in d1 and d2 and can send it to a
 * receipt printer. The constructor checks the permission string, builds the controls, may preset
 * fastcz to the current operator, and then runs but1_Click so that txt1 already holds a report
 * when the form opens. but1_Click and but4_Click differ only in the column the optional person
 * filter uses (czy or jsr) and in one header label. Each runs an ordered series of aggregate
 * queries on one db_class, reusing it by changing cmd.CommandText, and appends a line to str1 for
 * each result. but2_Click prints whatever txt1 currently shows, using the mode held in
 * lf.set.小票机打印模式.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Excel = Microsoft.Office.Interop.Excel;
using System.IO;
using System.Diagnostics;

namespace caltalia
{
    public partial class pos_rjz : myform
    {
        /// <summary>
        /// If lf.czqx lacks the right, ok is set to false and the constructor returns before
        /// InitializeComponent, so none of the controls are created.
        /// </summary>
        public pos_rjz()
        {
            string qxstr="日结账";
            // Contains is a substring test, so a right string that holds either the form's own
            // right or "所有" anywhere in it passes.
            if ((!lf.czqx.Contains(qxstr)) && (!lf.czqx.Contains("所有")))
            {
                MessageBox.Show("没有 [" + qxstr + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ok = false;
                return;
            }
            InitializeComponent();
            // fastcz is only created inside InitializeComponent, so start must come after it.
            fastcz.start("筛选_人员表", 0, 150);
            // Operators other than "管理员" get their own czybh preset, so the first report covers
            // only their orders; the admin keeps bh 0, which the queries treat as no person
            // filter.
            if (lf.czy !="管理员")
            {
                fastcz.SetValue(lf.czybh);
            }
            // Builds the report once at construction; sender and e are not used by but1_Click, so
            // passing null is harmless.
            but1_Click(null, null);
        }
        private void pos_rjz_Load(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// but3 is also the form's CancelButton, so Esc ends up here as well.
        /// </summary>
        private void but3_Click(object sender, EventArgs e)
        {

            Close();
        }
        private void but2_Click(object sender, EventArgs e)
        {
            // The three modes are tested separately, and a mode value other than "1", "2" or "3"
            // prints nothing.
            if (lf.set.小票机打印模式=="1")
            {
                POSPrinter ep = new POSPrinter();
                ep.PrintLine(txt1.Text);
            }
            if (lf.set.小票机打印模式 == "2")
            {
                LPTControl ep = new LPTControl();
                // If the port cannot be opened, the method stops before PrintLine, so nothing is
                // sent and Close is not called.
                if (!ep.Open()) //Open the port first.
                {
                    MessageBox.Show("打开端口失败!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                ep.PrintLine(txt1.Text);
                ep.Close();
            }
            if (lf.set.小票机打印模式 == "3")
            {
                // The old file is removed first because AppendText would otherwise add this
                // receipt after the previous one.
                if (System.IO.File.Exists("pos.txt") == true)
                {
                    System.IO.File.Delete("pos.txt");
                }
                // "pos.txt" is a relative path, so it resolves against the process's current
                // working directory.
                StreamWriter sw = System.IO.File.AppendText("pos.txt");
                sw.WriteLine(txt1.Text);
                sw.Flush();
                sw.Close();

                System.Diagnostics.Process p = new System.Diagnostics.Process();

                //设置要启动的进程
                p.StartInfo.FileName = "cmd.exe";
                p.StartInfo.UseShellExecute = false;
                p.StartInfo.RedirectStandardInput = true;
                p.StartInfo.RedirectStandardOutput = true;
                p.StartInfo.CreateNoWindow = true;
                p.Start();
                // cmd copies the file to the PRN device, and "exit" ends the shell so that
                // WaitForExit can return.
                p.StandardInput.WriteLine("type pos.txt > prn");
                p.StandardInput.WriteLine("exit");
                // Waits at most 10 seconds; Process.Close frees the Process object but does not
                // end a cmd that is still running.
                p.WaitForExit(10000);
                p.Close();
            }
        }
        private void but1_Click(object sender, EventArgs e)
        {
            string mul = "";
            // mul is appended to every query below; bh 0 means no filter. For example, bh 12 gives
            // " and czy=12".
            if (fastcz.bh != 0) mul = " and czy=" + fastcz.bh;
            //销售数据
            string cmdstr = lf.getsqlall("查询_销售单");
            // Fills the "日期限制" placeholder in the SQL template with an inclusive rq range and the
            // POS order prefix; the dates are formatted with ToShortDateString, so their text
            // follows the current culture.
            cmdstr = cmdstr.Replace("日期限制", "rq>='" + d1.Value.ToShortDateString() + "' and rq<='" + d2.Value.ToShortDateString() + "' and ddh like 'POS%' " + mul);
            db_class dc = new db_class(cmdstr);
            DataView tmp_dvm = dc.GetDataView();
            // A null view ends the method here, and at every later check like it, leaving txt1
            // with its previous report.
            if (tmp_dvm == null) return;
            if (tmp_dvm.Table.Rows.Count == 0)
            {
                MessageBox.Show("没有任何单据!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            cmdstr = "select ";
            string str1 = "日期:" + d1.Value.Month + "月" + d1.Value.Day + "日";
            // The end date is shown only when it differs from the start date; for example, 3/5 to
            // 3/7 gives "日期:3月5日-3月7日".
            if (d1.Value.Date.CompareTo(d2.Value.Date) != 0) str1 = str1 + "-" + d2.Value.Month + "月" + d2.Value.Day + "日";
            str1 = str1 + " 收银:" + ((fastcz.bh == 0) ? "全部" : fastcz.txt1.Text.Trim()) + "\r\n";
            // The start and end times are taken from the first and last rows, so they depend on
            // the row order the template query returns.
            str1 = str1 + "开始时间:" + tmp_dvm.Table.Rows[0]["时间"].ToString() + "\r\n";
            str1 = str1 + "结束时间:" + tmp_dvm.Table.Rows[tmp_dvm.Table.Rows.Count - 1]["时间"].ToString() + "\r\n";
            // Compute with an empty filter aggregates over every row of the table; the table
            // cannot be empty at this point because of the check above.
            str1 = str1 + "累计收款笔数: " + tmp_dvm.Table.Compute("count(编号)", "").ToString() + "\r\n";
            str1 = str1 + "累计收款金额: " + tmp_dvm.Table.Compute("sum(现金)", "").ToString() + "\r\n";
            str1 = str1 + "积分兑换金额: " + tmp_dvm.Table.Compute("sum(积分兑换)", "").ToString() + "\r\n";
            str1 = str1 + "购物卡金额: " + tmp_dvm.Table.Compute("sum(刷卡金额)", "").ToString() + "\r\n";
            DataView dvm;
            int hjcs;
            // The returns line is added only when the setting is exactly "是".
            if (lf.set.日结小票退货显示 == "是")
            {
                //退货数据
                cmdstr = "select count(*) as nn ,convert(float,sum((0-xsdmx.sl)*xsdmx.dj)) from xsd inner join  xsdmx on xsd.bh=xsdmx.bh where xsdmx.sl<0 and rq>='" + d1.Value.ToShortDateString() + "' and rq<='" + d2.Value.ToShortDateString() + "' " + " and ddh like 'POS%' " + mul;
                // Return lines have negative sl, so (0-sl)*dj gives a positive amount; for
                // example, sl -2 at dj 5 gives 10.
                dc.cmd.CommandText = cmdstr;
                dvm = dc.GetDataView();
                if (dvm == null) return;
                str1 = str1 + "退货商品:" + (dvm.Table.Rows[0][0]).ToString() + "个,金额:" + dvm.Table.Rows[0][1].ToString() + "\r\n";
            }
            //刷卡数据
            cmdstr = "select count(*) as nn,sum(xj) as je  from xsd where zh>1 and rq>='" + d1.Value.ToShortDateString() + "' and rq<='" + d2.Value.ToShortDateString() + "' " + " and ddh like 'POS%'" + mul;
            dc.cmd.CommandText = cmdstr;
            dvm = dc.GetDataView();
            if (dvm == null) return;
            // An aggregate with no GROUP BY always returns exactly one row, so Rows[0] exists; the
            // cast assumes count(*) comes back as an int.
            int hjcs1 = (int)dvm.Table.Rows[0][0];
            // The card line (zh>1) and the cash line (zh=1) are both written only when at least
            // one card order exists; with no card orders, neither line appears.
            if (hjcs1 > 0)
            {
                str1 = str1 + "刷卡:" + dvm.Table.Rows[0][0].ToString() + "笔,金额:" + dvm.Table.Rows[0][1].ToString() + "\r\n";
                //现金数据
                cmdstr = "select count(*) as nn,sum(xj) as je  from xsd where zh=1 and rq>='" + d1.Value.ToShortDateString() + "' and rq<='" + d2.Value.ToShortDateString() + "' " + " and ddh like 'POS%'" + mul;
                dc.cmd.CommandText = cmdstr;
                dvm = dc.GetDataView();
                if (dvm == null) return;
                str1 = str1 + "现金:" + dvm.Table.Rows[0][0].ToString() + "笔,金额:" + dvm.Table.Rows[0][1].ToString() + "\r\n";
            }
            //正常销售
            cmdstr = "select count(*) as nn ,convert(float,sum(xsdmx.sl*xsdmx.dj)) from xsd inner join  xsdmx on xsd.bh=xsdmx.bh where xsdmx.bz!='调拨' and xsdmx.bz!='特价'  and xsdmx.bz!='赠送' and rq>='" + d1.Value.ToShortDateString() + "' and rq<='" + d2.Value.ToShortDateString() + "' " + " and ddh like 'POS%' " + mul;
            dc.cmd.CommandText = cmdstr;
            dvm = dc.GetDataView();
            if (dvm == null) return;
            hjcs = (int)dvm.Table.Rows[0][0];
            // hjcs counts the joined detail lines, not orders; the amount line is skipped when
            // there are none.
            if (hjcs > 0) str1 = str1 + "正常销售金额:" + dvm.Table.Rows[0][1].ToString() + "\r\n";
            //特价销售
            cmdstr = "select count(*) as nn ,convert(float,sum(xsdmx.sl*xsdmx.dj)) from xsd inner join  xsdmx on xsd.bh=xsdmx.bh where xsdmx.bz='特价' and rq>='" + d1.Value.ToShortDateString() + "' and rq<='" + d2.Value.ToShortDateString() + "' " + " and ddh like 'POS%' " + mul;
            dc.cmd.CommandText = cmdstr;
            dvm = dc.GetDataView();
            if (dvm == null) return;
            hjcs = (int)dvm.Table.Rows[0][0];
            if (hjcs > 0) str1 = str1 + "特价销售金额:" + dvm.Table.Rows[0][1].ToString() + "\r\n";
            //内部调拨
            cmdstr = "select count(*) as nn ,convert(float,sum(xsdmx.sl*xsdmx.dj)) from xsd inner join  xsdmx on xsd.bh=xsdmx.bh where xsdmx.bz='调拨' and rq>='" + d1.Value.ToShortDateString() + "' and rq<='" + d2.Value.ToShortDateString() + "' " + " and ddh like 'POS%' " + mul;
            dc.cmd.CommandText = cmdstr;
            dvm = dc.GetDataView();
            if (dvm == null) return;
            hjcs = (int)dvm.Table.Rows[0][0];
            if (hjcs > 0) str1 = str1 + "内部调拨金额:" + dvm.Table.Rows[0][1].ToString() + "\r\n";
            // Looks at the text built so far, so the overall total is added only when the
            // special-price or transfer line was written above.
            if (str1.Contains("特价") || str1.Contains("调拨"))
            {
                //合计
                cmdstr = "select count(*) as nn ,convert(float,sum(xsdmx.sl*xsdmx.dj)) from xsd inner join  xsdmx on xsd.bh=xsdmx.bh where rq>='" + d1.Value.ToShortDateString() + "' and rq<='" + d2.Value.ToShortDateString() + "' " + " and ddh like 'POS%' " + mul;
                dc.cmd.CommandText = cmdstr;
                dvm = dc.GetDataView();
                if (dvm == null) return;
                hjcs = (int)dvm.Table.Rows[0][0];
                if (hjcs > 0) str1 = str1 + "销售金额合计:" + dvm.Table.Rows[0][1].ToString() + "\r\n";
            }
            //赠送销售
            cmdstr = "select count(*) as nn ,convert(float,sum(xsdmx.sl*spb.dj1)) from xsd inner join  xsdmx on xsd.bh=xsdmx.bh inner join spb on xsdmx.hh=spb.bh where xsdmx.bz='赠送' and rq>='" + d1.Value.ToShortDateString() + "' and rq<='" + d2.Value.ToShortDateString() + "' " + " and ddh like 'POS%' " + mul;
            dc.cmd.CommandText = cmdstr;
            dvm = dc.GetDataView();
            if (dvm == null) return;
            hjcs = (int)dvm.Table.Rows[0][0];
            if (hjcs > 0) str1 = str1 + "赠送次数:" + dvm.Table.Rows[0][0].ToString() + " 金额:" + dvm.Table.Rows[0][1].ToString() + "\r\n";
            // Extra text from the settings is appended verbatim, followed by a line break.
            if (lf.set.日结小票增加内容 != "")
            {
                str1 = str1 + lf.set.日结小票增加内容 + "\r\n";
            }
            // Four line breaks end the text after the print time.
            str1 = str1 + "打印时间: " + DateTime.Now.ToString() + "\r\n\r\n\r\n\r\n";
            // txt1 is only replaced here, once every query has succeeded.
            txt1.Text = str1;
        }

        /// <summary>
        /// Mirrors but1_Click step for step, but filters by jsr and labels the person as 经手.
        /// </summary>
        private void but4_Click(object sender, EventArgs e)
        {
            string mul = "";
            // For example, bh 7 gives " and jsr=7"; bh 0 leaves every query unfiltered.
            if (fastcz.bh != 0) mul = " and jsr=" + fastcz.bh;
            //销售数据
            string cmdstr = lf.getsqlall("查询_销售单");
            // No space is needed before mul because mul starts with its own space.
            cmdstr = cmdstr.Replace("日期限制", "rq>='" + d1.Value.ToShortDateString() + "' and rq<='" + d2.Value.ToShortDateString() + "' and ddh like 'POS%'" + mul);
            db_class dc = new db_class(cmdstr);
            DataView tmp_dvm = dc.GetDataView();
            if (tmp_dvm == null) return;
            if (tmp_dvm.Table.Rows.Count == 0)
            {
                MessageBox.Show("没有任何单据!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            string str1 = "日期:" + d1.Value.Month + "月" + d1.Value.Day + "日";
            if (d1.Value.Date.CompareTo(d2.Value.Date) != 0) str1 = str1 + "-" + d2.Value.Month + "月" + d2.Value.Day + "日";
            str1 = str1 + " 经手:" + ((fastcz.bh == 0) ? "全部" : fastcz.txt1.Text.Trim()) + "\r\n";
            str1 = str1 + "开始时间:" + tmp_dvm.Table.Rows[0]["时间"].ToString() + "\r\n";
            str1 = str1 + "结束时间:" + tmp_dvm.Table.Rows[tmp_dvm.Table.Rows.Count - 1]["时间"].ToString() + "\r\n";
            str1 = str1 + "累计销售笔数: " + tmp_dvm.Table.Compute("count(编号)", "").ToString() + "\r\n";
            str1 = str1 + "累计销售金额: " + tmp_dvm.Table.Compute("sum(现金)", "").ToString() + "\r\n";
            str1 = str1 + "积分兑换金额: " + tmp_dvm.Table.Compute("sum(积分兑换)", "").ToString() + "\r\n";
            str1 = str1 + "购物卡金额: " + tmp_dvm.Table.Compute("sum(刷卡金额)", "").ToString() + "\r\n";
            DataView dvm;
            int hjcs;
            if (lf.set.日结小票退货显示 == "是")
            {
                //退货数据
                cmdstr = "select count(*) as nn ,convert(float,sum((0-xsdmx.sl)*xsdmx.dj)) from xsd inner join  xsdmx on xsd.bh=xsdmx.bh where xsdmx.sl<0 and rq>='" + d1.Value.ToShortDateString() + "' and rq<='" + d2.Value.ToShortDateString() + "' " + " and ddh like 'POS%'" +mul;
                dc.cmd.CommandText = cmdstr;
                dvm = dc.GetDataView();
                if (dvm == null) return;
                str1 = str1 + "退货商品:" + (dvm.Table.Rows[0][0]).ToString() + "个,金额:" + dvm.Table.Rows[0][1].ToString() + "\r\n";
            }
            //刷卡数据
            cmdstr = "select count(*) as nn,sum(xj) as je  from xsd where zh>1 and rq>='" + d1.Value.ToShortDateString() + "' and rq<='" + d2.Value.ToShortDateString() + "' " + " and ddh like 'POS%'" +mul;
            dc.cmd.CommandText = cmdstr;
            dvm = dc.GetDataView();
            if (dvm == null) return;
            // As in but1_Click, the cash query runs only when this card count is above zero.
            int hjcs1 = (int)dvm.Table.Rows[0][0];
            if (hjcs1 > 0)
            {
                str1 = str1 + "刷卡:" + dvm.Table.Rows[0][0].ToString() + "笔,金额:" + dvm.Table.Rows[0][1].ToString() + "\r\n";
                //现金数据
                cmdstr = "select count(*) as nn,sum(xj) as je  from xsd where zh=1 and rq>='" + d1.Value.ToShortDateString() + "' and rq<='" + d2.Value.ToShortDateString() + "' " + " and ddh like 'POS%'" +mul;
                dc.cmd.CommandText = cmdstr;
                dvm = dc.GetDataView();
                if (dvm == null) return;
                str1 = str1 + "现金:" + dvm.Table.Rows[0][0].ToString() + "笔,金额:" + dvm.Table.Rows[0][1].ToString() + "\r\n";
            }
            //正常销售
            cmdstr = "select count(*) as nn ,convert(float,sum(xsdmx.sl*xsdmx.dj)) from xsd inner join  xsdmx on xsd.bh=xsdmx.bh where xsdmx.bz!='调拨' and xsdmx.bz!='特价'  and xsdmx.bz!='赠送' and rq>='" + d1.Value.ToShortDateString() + "' and rq<='" + d2.Value.ToShortDateString() + "' " + " and ddh like 'POS%' " +mul;
            dc.cmd.CommandText = cmdstr;
            dvm = dc.GetDataView();
            if (dvm == null) return;
            hjcs = (int)dvm.Table.Rows[0][0];
            if (hjcs > 0) str1 = str1 + "正常销售金额:" + dvm.Table.Rows[0][1].ToString() + "\r\n";
            //特价销售
            cmdstr = "select count(*) as nn ,convert(float,sum(xsdmx.sl*xsdmx.dj)) from xsd inner join  xsdmx on xsd.bh=xsdmx.bh where xsdmx.bz='特价' and rq>='" + d1.Value.ToShortDateString() + "' and rq<='" + d2.Value.ToShortDateString() + "' " + " and ddh like 'POS%' " +mul;
            dc.cmd.CommandText = cmdstr;
            dvm = dc.GetDataView();
            if (dvm == null) return;
            hjcs = (int)dvm.Table.Rows[0][0];
            if (hjcs > 0) str1 = str1 + "特价销售金额:" + dvm.Table.Rows[0][1].ToString() + "\r\n";
            //内部调拨
            cmdstr = "select count(*) as nn ,convert(float,sum(xsdmx.sl*xsdmx.dj)) from xsd inner join  xsdmx on xsd.bh=xsdmx.bh where xsdmx.bz='调拨' and rq>='" + d1.Value.ToShortDateString() + "' and rq<='" + d2.Value.ToShortDateString() + "' " + " and ddh like 'POS%'" +mul;
            dc.cmd.CommandText = cmdstr;
            dvm = dc.GetDataView();
            if (dvm == null) return;
            hjcs = (int)dvm.Table.Rows[0][0];
            if (hjcs > 0) str1 = str1 + "内部调拨金额:" + dvm.Table.Rows[0][1].ToString() + "\r\n";
            // The same test on the accumulated text decides whether the total line is added.
            if (str1.Contains("特价") || str1.Contains("调拨"))
            {
                //合计
                cmdstr = "select count(*) as nn ,convert(float,sum(xsdmx.sl*xsdmx.dj)) from xsd inner join  xsdmx on xsd.bh=xsdmx.bh where rq>='" + d1.Value.ToShortDateString() + "' and rq<='" + d2.Value.ToShortDateString() + "' " + " and ddh like 'POS%' " +mul;
                dc.cmd.CommandText = cmdstr;
                dvm = dc.GetDataView();
                if (dvm == null) return;
                hjcs = (int)dvm.Table.Rows[0][0];
                if (hjcs > 0) str1 = str1 + "销售金额合计:" + dvm.Table.Rows[0][1].ToString() + "\r\n";
            }
            //赠送销售
            cmdstr = "select count(*) as nn ,convert(float,sum(xsdmx.sl*spb.dj1)) from xsd inner join  xsdmx on xsd.bh=xsdmx.bh inner join spb on xsdmx.hh=spb.bh where xsdmx.bz='赠送' and rq>='" + d1.Value.ToShortDateString() + "' and rq<='" + d2.Value.ToShortDateString() + "' " + " and ddh like 'POS%' " +mul;
            dc.cmd.CommandText = cmdstr;
            dvm = dc.GetDataView();
            if (dvm == null) return;
            hjcs = (int)dvm.Table.Rows[0][0];
            if (hjcs > 0) str1 = str1 + "赠送次数:" + dvm.Table.Rows[0][0].ToString() + " 金额:" + dvm.Table.Rows[0][1].ToString() + "\r\n";
            if (lf.set.日结小票增加内容 != "")
            {
                str1 = str1 + lf.set.日结小票增加内容 + "\r\n";
            }
            str1 = str1 + "打印时间: " + DateTime.Now.ToString() + "\r\n\r\n\r\n\r\n";
            // As in but1_Click, any earlier return leaves txt1 showing the previous report.
            txt1.Text = str1;
        }

    }
}
