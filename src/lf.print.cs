/*
 * Builds printouts for sales, sales-return, consignment and dispatch documents. It also builds
 * receipt text for till printers and sends byte commands to a customer display and a cash drawer.
 * Document printing reads one header row through DocHead and the detail rows through DocLines,
 * turns them into a one-row field table and a line table, and hands both to ExcelPrint through
 * PrintDoc. Receipt printing fills bracketed placeholders in templates from a dictionary, pads
 * item columns by print width, and sends the text to one of three outputs chosen by mode. Settings
 * come from set; an empty setting uses the defaults below.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;

namespace caltalia
{
    /// <summary>
    /// 打印与前台设备: 单据通过 ExcelPrint 按 打印模板\ 中的格式打印(格式名或完整路径),
    /// 小票按 小票_(小票2_) 设置排版后送到小票机, 顾客显示屏走串口, 钱箱经小票机端口打开.
    /// </summary>
    static partial class lf
    {
        /// <summary>
        /// 小票格式里用 [名称] 表示数据, | 或换行分行. 细节格式对每一行商品使用,
        /// [品名][数量][单价][金额] 按各自的打印长度补齐(汉字占两位). 设置为空时用这里的默认格式.
        /// </summary>
        private const string 默认小票页头格式 = "[单位名称]|销售小票|单号:[单号]  收银:[收银员]|日期:[日期] [时间]";
        /// <summary>
        /// The default column titles span 32 print positions: 12, 8, 8 and 4. This matches the
        /// default column widths 12+6+7+7 and the 32-position minimum in PrintText.
        /// </summary>
        private const string 默认小票行头格式 = "品名        数量    单价    金额";
        /// <summary>
        /// There are no separators, so the four padded values sit side by side; the padding alone
        /// aligns them with the header line.
        /// </summary>
        private const string 默认小票细节格式 = "[品名][数量][单价][金额]";
        private const string 默认小票页尾格式 = "--------------------------------|合计数量:[总数量]  金额:[总金额]|现金:[现金]  挂账:[挂账]";
        /// <summary>
        /// Fill drops a line that turns blank only when it held a placeholder. So an empty 备注
        /// removes the first line here, while the thank-you line always prints.
        /// </summary>
        private const string 默认小票备注格式 = "[备注]|谢谢惠顾,欢迎再来!";
        /// <summary>开钱箱指令: 十进制字节, 逗号分开 (ESC p 0 60 120)</summary>
        private const string 默认开钱箱指令 = "27,112,0,60,120";

        #region 单据打印

        /// <summary>
        /// 销售单. format: 格式名(打印模板\format.xls 或数据库 gsb 中的格式)或模板完整路径;
        /// direct: true 直接打印, false 导出表格; merged: 同一商品同一单价的行合并.
        /// </summary>
        public static void PrintXsd(int bh, string format, bool direct, Form owner, bool merged)
        {
            // Names come from scalar subqueries, so a missing customer, warehouse or employee
            // yields null, and Text turns that into empty text.
            DataRow h = DocHead(@"select xsd.bh, xsd.rq, xsd.ddh, xsd.bz, xsd.sl, xsd.je, xsd.xj, xsd.gz, xsd.zt,
                (select mc from khb where khb.bh=xsd.kh) as khmc, (select dh from khb where khb.bh=xsd.kh) as khdh,
                (select dz from khb where khb.bh=xsd.kh) as khdz, (select mc from ckb where ckb.bh=xsd.ck) as ckmc,
                (select xm from ygb where ygb.bh=xsd.jsr) as jsrxm, (select xm from ygb where ygb.bh=xsd.czy) as czyxm
                from xsd where xsd.bh=@bh", bh);
            if (h == null) return;
            // With merged, rows with the same item and unit price are summed: quantities 2 and 3
            // at 5.00 print as one row of 5. Ordering by min(ord) keeps each group where its first
            // row stood. Row remarks are blanked because they cannot be combined.
            DataTable lines = DocLines(merged
                ? @"select spb.tm, spb.hh, spb.gg, spb.dw, sum(xsdmx.sl) as sl, xsdmx.dj, '' as bz from xsdmx left join spb on spb.bh=xsdmx.hh
                    where xsdmx.bh=@bh group by xsdmx.hh, spb.tm, spb.hh, spb.gg, spb.dw, xsdmx.dj order by min(xsdmx.ord)"
                : @"select spb.tm, spb.hh, spb.gg, spb.dw, xsdmx.sl, xsdmx.dj, xsdmx.bz from xsdmx left join spb on spb.bh=xsdmx.hh
                    where xsdmx.bh=@bh order by xsdmx.ord", bh);
            if (lines == null) return;
            // SaleHead leaves _现金 and _挂账 empty; the sales document fills both here, while the
            // return fills only 挂账.
            DataTable head = SaleHead(h);
            head.Rows[0]["_现金"] = NumToString(dtcell_n(h["xj"]), 2);
            head.Rows[0]["_挂账"] = NumToString(dtcell_n(h["gz"]), 2);
            PrintDoc(format, direct, owner, head, SaleLines(lines));
        }

        /// <summary>销售退货单, 参数同 PrintXsd.</summary>
        public static void PrintXsthd(int bh, string format, bool direct, Form owner)
        {
            // The return header has no xj column, so its _现金 field stays empty.
            DataRow h = DocHead(@"select xsthd.bh, xsthd.rq, xsthd.ddh, xsthd.bz, xsthd.sl, xsthd.je, xsthd.gz,
                (select mc from khb where khb.bh=xsthd.kh) as khmc, (select dh from khb where khb.bh=xsthd.kh) as khdh,
                (select dz from khb where khb.bh=xsthd.kh) as khdz, (select mc from ckb where ckb.bh=xsthd.ck) as ckmc,
                (select xm from ygb where ygb.bh=xsthd.jsr) as jsrxm, (select xm from ygb where ygb.bh=xsthd.czy) as czyxm
                from xsthd where xsthd.bh=@bh", bh);
            if (h == null) return;
            DataTable lines = DocLines(@"select spb.tm, spb.hh, spb.gg, spb.dw, xsthdmx.sl, xsthdmx.dj, xsthdmx.bz from xsthdmx
                left join spb on spb.bh=xsthdmx.hh where xsthdmx.bh=@bh order by xsthdmx.ord", bh);
            if (lines == null) return;
            DataTable head = SaleHead(h);
            head.Rows[0]["_挂账"] = NumToString(dtcell_n(h["gz"]), 2);
            PrintDoc(format, direct, owner, head, SaleLines(lines));
        }

        /// <summary>托运单(运单), 明细为货物行.</summary>
        public static void PrintYD(int bh, string format, bool direct, Form owner)
        {
            DataRow h = DocHead(@"select tyd.bh, tyd.rq, tyd.ydh, tyd.fhr, tyd.fhrdh, tyd.fhrdz, tyd.shr, tyd.shrdh, tyd.shrdz,
                tyd.fkfs, tyd.thfs, tyd.yfje, tyd.dshk, tyd.bjf, tyd.bz,
                (select mc from zdb where zdb.bh=tyd.fhz) as fhzmc, (select mc from zdb where zdb.bh=tyd.dhz) as dhzmc,
                (select xm from ygb where ygb.bh=tyd.kpr) as kprxm, (select xm from ygb where ygb.bh=tyd.czy) as czyxm
                from tyd where tyd.bh=@bh", bh);
            if (h == null) return;
            DataTable lines = DocLines("select hwmc, sl, tj, je, bz from tydmx where bh=@bh order by ord", bh);
            if (lines == null) return;
            decimal yf = dtcell_n(h["yfje"]);
            // Payment codes 1 to 4 map to labels, so fkfs 2 prints 提付; any other value prints
            // blank.
            int fk = (int)dtcell_n(h["fkfs"]);
            // _总数量 starts empty because HeadTable needs every column up front; the quantity total
            // is written in after the loop.
            DataTable head = HeadTable(new[,] {
                { "_单位名称", dwmc }, { "_运单号", Text(h["ydh"]) }, { "_日期", DateText(h["rq"]) },
                { "_付款方式", fk >= 1 && fk <= 4 ? new[] { "已付", "提付", "回单付", "现付未结" }[fk - 1] : "" },
                { "_发货站", Text(h["fhzmc"]) }, { "_到货站", Text(h["dhzmc"]) }, { "_送货方式", Text(h["thfs"]) },
                { "_发货人", Text(h["fhr"]) }, { "_发货人电话", Text(h["fhrdh"]) }, { "_发货人地址", Text(h["fhrdz"]) },
                { "_收货人", Text(h["shr"]) }, { "_收货人电话", Text(h["shrdh"]) }, { "_收货人地址", Text(h["shrdz"]) },
                { "_运费", NumToString(yf, 2) }, { "_大写运费", ConvertMoney(yf) }, { "_代收货款", NumToString(dtcell_n(h["dshk"]), 2) },
                { "_保价费", NumToString(dtcell_n(h["bjf"]), 2) }, { "_开票人", Text(h["kprxm"]) }, { "_操作员", Text(h["czyxm"]) },
                { "_备注", Text(h["bz"]) }, { "_总数量", "" } });
            DataTable rows = NewLines("序号", "货物名称", "数量", "重量_体积", "运费", "备注");
            decimal sl = 0;
            foreach (DataRow r in lines.Rows)
            {
                sl += dtcell_n(r["sl"]);
                // The serial number is the row count before the add, so rows are numbered 1, 2, 3
                // in query order.
                rows.Rows.Add(rows.Rows.Count + 1, Text(r["hwmc"]), NumToString(dtcell_n(r["sl"])), NumToString(dtcell_n(r["tj"])),
                    NumToString(dtcell_n(r["je"]), 2), Text(r["bz"]));
            }
            head.Rows[0]["_总数量"] = NumToString(sl);
            PrintDoc(format, direct, owner, head, rows);
        }

        /// <summary>发货调度表: 调度单 ddb 和调度到它的托运单.</summary>
        public static void PrintDD(int bh, string format, bool direct, Form owner)
        {
            DataRow h = DocHead(@"select ddb.bh, ddb.rq, ddb.dzyf, ddb.fzyf, ddb.bz,
                (select mc from zdb where zdb.bh=ddb.fhz) as fhzmc, (select mc from zdb where zdb.bh=ddb.dhz) as dhzmc,
                (select mc from clb where clb.bh=ddb.cl) as clmc, (select xm from ygb where ygb.bh=ddb.jsr) as jsrxm
                from ddb where ddb.bh=@bh", bh);
            if (h == null) return;
            // The lines are every consignment note whose ddbh is this dispatch, in record order.
            // Their totals are summed in the loop and placed in the header, which is built
            // afterwards.
            DataTable lines = DocLines("select ydh, fhr, shr, hwmc, slsum, yfje, dshk, fkfs from tyd where ddbh=@bh order by bh", bh);
            if (lines == null) return;
            DataTable rows = NewLines("序号", "运单号", "发货人", "收货人", "货物名称", "数量", "运费", "代收货款", "付款方式");
            decimal sl = 0, yf = 0, ds = 0;
            foreach (DataRow r in lines.Rows)
            {
                int fk = (int)dtcell_n(r["fkfs"]);
                sl += dtcell_n(r["slsum"]); yf += dtcell_n(r["yfje"]); ds += dtcell_n(r["dshk"]);
                rows.Rows.Add(rows.Rows.Count + 1, Text(r["ydh"]), Text(r["fhr"]), Text(r["shr"]), Text(r["hwmc"]),
                    NumToString(dtcell_n(r["slsum"])), NumToString(dtcell_n(r["yfje"]), 2), NumToString(dtcell_n(r["dshk"]), 2),
                    fk >= 1 && fk <= 4 ? new[] { "已付", "提付", "回单付", "现付未结" }[fk - 1] : "");
            }
            DataTable head = HeadTable(new[,] {
                { "_单位名称", dwmc }, { "_单号", Text(h["bh"]) }, { "_日期", DateText(h["rq"]) }, { "_车辆", Text(h["clmc"]) },
                { "_经手人", Text(h["jsrxm"]) }, { "_发货站", Text(h["fhzmc"]) }, { "_到货站", Text(h["dhzmc"]) },
                { "_发站运费", NumToString(dtcell_n(h["fzyf"]), 2) }, { "_到站运费", NumToString(dtcell_n(h["dzyf"]), 2) },
                { "_总数量", NumToString(sl) }, { "_总运费", NumToString(yf, 2) }, { "_总代收货款", NumToString(ds, 2) },
                { "_备注", Text(h["bz"]) } });
            PrintDoc(format, direct, owner, head, rows);
        }

        /// <summary>单据表头: 没有这张单据时提示并返回 null.</summary>
        private static DataRow DocHead(string sql, int bh)
        {
            // Returns null without a message when the query cannot be built or read; a message
            // appears only when the query runs and finds no row. Every caller stops on null.
            db_class db = new db_class(sql);
            if (!db.ok) return null;
            db.add("bh", bh);
            DataView dv = db.GetDataView();
            if (dv == null) return null;
            if (dv.Count == 0)
            {
                MessageBox.Show("没有找到单据: " + bh, ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return null;
            }
            return dv.Table.Rows[0];
        }

        /// <summary>
        /// No detail rows yields an empty table, not null, so a document with no lines still prints
        /// its header. Null means only that the query failed.
        /// </summary>
        private static DataTable DocLines(string sql, int bh)
        {
            db_class db = new db_class(sql);
            if (!db.ok) return null;
            db.add("bh", bh);
            DataView dv = db.GetDataView();
            return dv == null ? null : dv.Table;
        }

        private static string Text(object o)
        {
            // Both null and DBNull print as empty text; other values are trimmed.
            return o == null || o is DBNull ? "" : o.ToString().Trim();
        }

        private static string DateText(object o)
        {
            // Dates print as yyyy-MM-dd with no time part; any other value goes through Text.
            return o is DateTime ? ((DateTime)o).ToString("yyyy-MM-dd") : Text(o);
        }

        /// <summary>一行的表头数据表, 列名即模板中的 _字段.</summary>
        private static DataTable HeadTable(string[,] fields)
        {
            // Column i is named fields[i,0] and holds fields[i,1]. DataTable rejects a duplicate
            // column name, so every field name in one call must be unique.
            DataTable t = new DataTable();
            for (int i = 0; i < fields.GetLength(0); i++) t.Columns.Add(fields[i, 0]);
            DataRow r = t.NewRow();
            for (int i = 0; i < fields.GetLength(0); i++) r[i] = fields[i, 1];
            t.Rows.Add(r);
            return t;
        }

        /// <summary>
        /// Columns added by name alone are string columns, so numbers added later, such as serial
        /// numbers, are stored as text.
        /// </summary>
        private static DataTable NewLines(params string[] cols)
        {
            DataTable t = new DataTable();
            foreach (string c in cols) t.Columns.Add(c);
            return t;
        }

        /// <summary>销售单/退货单的表头 (h: DocHead 的结果).</summary>
        private static DataTable SaleHead(DataRow h)
        {
            // The figure and the capitalised amount both come from the same je value.
            decimal je = dtcell_n(h["je"]);
            DataTable t = HeadTable(new[,] {
                { "_单位名称", dwmc }, { "_日期", DateText(h["rq"]) }, { "_单号", Text(h["bh"]) }, { "_订单号", Text(h["ddh"]) },
                { "_客户", Text(h["khmc"]) }, { "_客户_电话", Text(h["khdh"]) }, { "_客户_地址", Text(h["khdz"]) },
                { "_仓库", Text(h["ckmc"]) }, { "_经手人", Text(h["jsrxm"]) }, { "_操作员", Text(h["czyxm"]) },
                { "_备注", Text(h["bz"]) }, { "_总数量", NumToString(dtcell_n(h["sl"])) }, { "_总金额", NumToString(je, 2) },
                { "_大写总金额", ConvertMoney(je) }, { "_现金", "" }, { "_挂账", "" } });
            return t;
        }

        /// <summary>商品行 (tm, hh, gg, dw, sl, dj, bz) 变成打印列.</summary>
        private static DataTable SaleLines(DataTable lines)
        {
            // Each amount is computed as sl×dj rounded to 2 places, not read from the database.
            // For example, 3 × 1.235 = 3.705 rounds to 3.70, because Math.Round on decimal rounds
            // halves to even.
            DataTable t = NewLines("序号", "条码", "品名", "规格", "单位", "数量", "单价", "金额", "备注");
            foreach (DataRow r in lines.Rows)
            {
                decimal sl = dtcell_n(r["sl"]), dj = dtcell_n(r["dj"]);
                t.Rows.Add(t.Rows.Count + 1, Text(r["tm"]), Text(r["hh"]), Text(r["gg"]), Text(r["dw"]),
                    NumToString(sl), NumToString(dj), NumToString(Math.Round(sl * dj, 2), 2), Text(r["bz"]));
            }
            return t;
        }

        /// <summary>
        /// 用 ExcelPrint 打印: 表头字段给 dtis, 明细行放进一个不显示的表格给 dgis.
        /// </summary>
        private static void PrintDoc(string format, bool direct, Form owner, DataTable head, DataTable lines)
        {
            // The line table is copied into a grid that is never shown, with column names kept.
            // AllowUserToAddRows is off so no blank new-row reaches the printout.
            DataGridView dg = new DataGridView();
            dg.AllowUserToAddRows = false;
            foreach (DataColumn c in lines.Columns) dg.Columns.Add(c.ColumnName, c.ColumnName);
            foreach (DataRow r in lines.Rows) dg.Rows.Add(r.ItemArray);
            ExcelPrint ep = new ExcelPrint();
            ep.Excelname = format;
            ep.dgis = dg;
            ep.dtis = head;
            ep.PrintIs = direct;
            // owner may be null; then no wait cursor is set.
            Cursor old = owner == null ? null : owner.Cursor;
            if (owner != null) owner.Cursor = Cursors.WaitCursor;
            try
            {
                ep.start();
            }
            finally
            {
                // The cursor is restored only while the owner form still exists, and the grid is
                // always disposed, even if start throws.
                if (owner != null && !owner.IsDisposed) owner.Cursor = old;
                dg.Dispose();
            }
        }

        #endregion

        #region 小票

        /// <summary>打印小票 (小票_ 设置). mode: 1 打印端口(POSPrinter), 2 并口(LPTControl), 3 Windows 打印机(小票打印机名称), 其他不打印.</summary>
        public static void PrintPos(int bh, int mode)
        {
            // Identical to PrintPos2 except that it reads the 小票_ settings.
            PrintReceipt(bh, mode, set.小票_页头格式, set.小票_行头格式, set.小票_细节格式, set.小票_页尾格式, set.小票_备注格式,
                set.小票_品名打印长度, set.小票_数量打印长度, set.小票_单价打印长度, set.小票_金额打印长度);
        }

        /// <summary>第二种小票格式 (小票2_ 设置), mode 同 PrintPos.</summary>
        public static void PrintPos2(int bh, int mode)
        {
            PrintReceipt(bh, mode, set.小票2_页头格式, set.小票2_行头格式, set.小票2_细节格式, set.小票2_页尾格式, set.小票2_备注格式,
                set.小票2_品名打印长度, set.小票2_数量打印长度, set.小票2_单价打印长度, set.小票2_金额打印长度);
        }

        private static void PrintReceipt(int bh, int mode, string fhead, string fcols, string fline, string ffoot, string fnote,
            string wname, string wsl, string wdj, string wje)
        {
            // Unsupported modes return before any database read.
            if (mode < 1 || mode > 3) return;
            string text = ReceiptText(bh, fhead, fcols, fline, ffoot, fnote, wname, wsl, wdj, wje);
            // Null means the document or its lines could not be read; DocHead has already reported
            // a missing document.
            if (text == null) return;
            if (mode == 1)
            {
                new POSPrinter().PrintLine(text);
            }
            else if (mode == 2)
            {
                LPTControl ep = new LPTControl();
                // Only this path reports an open failure; mode 1 shows no message here.
                if (!ep.Open())
                {
                    MessageBox.Show("打开端口失败!", ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                ep.PrintLine(text);
                ep.Close();
            }
            else
            {
                PrintText(text, set.小票打印机名称);
            }
        }

        /// <summary>按格式排好的小票文字 (单据不存在时为 null).</summary>
        private static string ReceiptText(int bh, string fhead, string fcols, string fline, string ffoot, string fnote,
            string wname, string wsl, string wdj, string wje)
        {
            DataRow h = DocHead(@"select xsd.bh, xsd.rq, xsd.ddh, xsd.bz, xsd.sl, xsd.je, xsd.xj, xsd.gz, xsd.zr, xsd.jf, xsd.gwje, xsd.timeid,
                (select mc from khb where khb.bh=xsd.kh) as khmc, (select xm from ygb where ygb.bh=xsd.czy) as czyxm,
                (select xm from ygb where ygb.bh=xsd.jsr) as jsrxm
                from xsd where xsd.bh=@bh", bh);
            if (h == null) return null;
            DataTable lines = DocLines(@"select spb.tm, spb.hh, spb.dw, xsdmx.sl, xsdmx.dj, xsdmx.bz from xsdmx left join spb on spb.bh=xsdmx.hh
                where xsdmx.bh=@bh order by xsdmx.ord", bh);
            if (lines == null) return null;

            // The first 14 characters of timeid are parsed as yyyyMMddHHmmss and only the time is
            // kept. When timeid is shorter or does not parse, the current clock time is used.
            string time = Text(h["timeid"]);
            DateTime t;
            time = time.Length >= 14 && DateTime.TryParseExact(time.Substring(0, 14), "yyyyMMddHHmmss", CultureInfo.InvariantCulture, DateTimeStyles.None, out t)
                ? t.ToString("HH:mm:ss") : DateTime.Now.ToString("HH:mm:ss");
            // Keys are stored without brackets; Fill adds them. A placeholder with no key here
            // stays in the text literally.
            var v = new System.Collections.Generic.Dictionary<string, string>
            {
                { "单位名称", dwmc }, { "单位地址", set.单位地址 ?? "" }, { "单位电话", set.单位电话 ?? "" },
                { "单号", Text(h["bh"]) }, { "订单号", Text(h["ddh"]) }, { "日期", DateText(h["rq"]) }, { "时间", time },
                { "打印时间", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") }, { "客户", Text(h["khmc"]) },
                { "收银员", Text(h["czyxm"]) }, { "经手人", Text(h["jsrxm"]) }, { "备注", Text(h["bz"]) },
                { "总数量", NumToString(dtcell_n(h["sl"])) }, { "总金额", NumToString(dtcell_n(h["je"]), 2) },
                { "大写总金额", ConvertMoney(dtcell_n(h["je"])) }, { "现金", NumToString(dtcell_n(h["xj"]), 2) },
                { "挂账", NumToString(dtcell_n(h["gz"]), 2) }, { "抹零", NumToString(dtcell_n(h["zr"]), 2) },
                { "积分", NumToString(dtcell_n(h["jf"]), 2) }, { "购物卡", NumToString(dtcell_n(h["gwje"]), 2) },
                { "行数", lines.Rows.Count.ToString() }
            };
            // The width settings are text: empty, "0" or non-numeric values give 12, 6, 7 and 7,
            // while "16" gives 16.
            int nw = Width(wname, 12), qw = Width(wsl, 6), pw = Width(wdj, 7), aw = Width(wje, 7);

            StringBuilder sb = new StringBuilder();
            Fill(sb, Fmt(fhead, 默认小票页头格式), v);
            Fill(sb, Fmt(fcols, 默认小票行头格式), v);
            foreach (DataRow r in lines.Rows)
            {
                decimal sl = dtcell_n(r["sl"]), dj = dtcell_n(r["dj"]);
                // Each line copies the document values, so the detail template can use header
                // fields as well. 品名 is left-aligned and the three numbers are right-aligned.
                var lv = new System.Collections.Generic.Dictionary<string, string>(v)
                {
                    ["品名"] = Pad(Text(r["hh"]), nw, false), ["数量"] = Pad(NumToString(sl), qw, true),
                    ["单价"] = Pad(NumToString(dj, 2), pw, true), ["金额"] = Pad(NumToString(Math.Round(sl * dj, 2), 2), aw, true),
                    ["条码"] = Text(r["tm"]), ["单位"] = Text(r["dw"]), ["行备注"] = Text(r["bz"])
                };
                Fill(sb, Fmt(fline, 默认小票细节格式), lv);
            }
            Fill(sb, Fmt(ffoot, 默认小票页尾格式), v);
            Fill(sb, Fmt(fnote, 默认小票备注格式), v);
            // The three extra line ends feed the paper past the tear bar.
            sb.Append("\r\n\r\n\r\n"); // 走纸, 以便撕下
            return sb.ToString();
        }

        /// <summary>
        /// Only null or empty text selects the default; a setting of spaces is used as given.
        /// </summary>
        private static string Fmt(string s, string def)
        {
            return string.IsNullOrEmpty(s) ? def : s;
        }

        private static int Width(string s, int def)
        {
            int n;
            // Zero, negative and non-numeric values all fall back to def.
            return int.TryParse(s, out n) && n > 0 ? n : def;
        }

        /// <summary>打印宽度: 汉字等全角字符占两位.</summary>
        private static int PrintWidth(string s)
        {
            int w = 0;
            // Any character from 0x80 up counts as two, so "可乐500ml" measures 2+2+5 = 9.
            foreach (char c in s) w += c < 0x80 ? 1 : 2;
            return w;
        }

        /// <summary>截到 width 宽, 再用空格补齐 (right: 右对齐).</summary>
        private static string Pad(string s, int width, bool right)
        {
            // After SubString limits s to width, spaces fill the gap. Math.Max keeps the count at
            // zero if s is still wider. For example, "12" right-aligned in 6 becomes four spaces
            // then "12".
            s = SubString(s, width);
            string sp = new string(' ', Math.Max(0, width - PrintWidth(s)));
            return right ? sp + s : s + sp;
        }

        /// <summary>把格式中的 [名称] 换成数据, 按 | 和换行分行; 全是空白的数据行不打印.</summary>
        private static void Fill(StringBuilder sb, string format, System.Collections.Generic.IDictionary<string, string> v)
        {
            // CRLF is normalised first so no stray \r is left on a line. A line left blank after
            // replacement is dropped only if it had a placeholder, so "||" still prints two empty
            // lines. Trailing spaces are trimmed and every line ends with CRLF.
            foreach (string line in format.Replace("\r\n", "\n").Split('|', '\n'))
            {
                string s = line;
                foreach (var kv in v) s = s.Replace("[" + kv.Key + "]", kv.Value);
                if (s.Trim() == "" && line.Contains("[")) continue;
                sb.Append(s.TrimEnd()).Append("\r\n");
            }
        }

        /// <summary>
        /// 小票文字送到 Windows 打印机 (名称为空时用默认打印机): 纸宽 58 毫米, 等宽字体,
        /// 字号按最长一行(至少 32 个半角字符)排满纸宽.
        /// </summary>
        private static void PrintText(string text, string printer)
        {
            // cols is the widest line in print positions, but never below 32.
            string[] lines = text.Replace("\r\n", "\n").Split('\n');
            int cols = 32;
            foreach (string l in lines) cols = Math.Max(cols, PrintWidth(l));
            string family = "宋体";
            // Uses the first candidate font that is installed; if none is found, the name 宋体 is
            // passed anyway.
            foreach (string name in new[] { "新宋体", "宋体", "NSimSun", "SimSun", "WenQuanYi Zen Hei Mono" })
            {
                bool found = false;
                foreach (FontFamily ff in FontFamily.Families) if (ff.Name == name) { found = true; break; }
                if (found) { family = name; break; }
            }
            // PaperSize and margins are in hundredths of an inch. The 212 usable units × 0.72 give
            // 152.64 points, which are divided by half a point per position over cols+3. For cols
            // 32 that is 152.64 / 17.5 ≈ 8.7 pt.
            using (PrintDocument pd = new PrintDocument())
            using (Font f = new Font(family, (228 - 16) * 0.72f / ((cols + 3) * 0.5f))) // 半角字符约宽半个字号, 留三位余量
            {
                // An empty name keeps the system default printer.
                if (!string.IsNullOrEmpty(printer)) pd.PrinterSettings.PrinterName = printer;
                if (!pd.PrinterSettings.IsValid)
                {
                    MessageBox.Show("找不到小票打印机: " + printer, ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // GetHeight(100) gives the line height in hundredths of an inch, the same unit as
                // the page size. The paper is made margins plus one more line than the text,
                // rounded up.
                float lineHeight = f.GetHeight(100);
                pd.DocumentName = "小票";
                pd.DefaultPageSettings.Margins = new Margins(8, 8, 8, 8);
                pd.DefaultPageSettings.PaperSize = new PaperSize("小票", 228, 16 + (int)Math.Ceiling(lineHeight * (lines.Length + 1)));
                // StandardPrintController prints without the progress dialog the default
                // controller shows.
                pd.PrintController = new StandardPrintController();
                pd.PrintPage += (s, e) =>
                {
                    // 按打印机上实际量得的宽度再缩放一次, 保证最长一行在纸内.
                    // Mono (libgdiplus) 在打印页上画出的文字比 MeasureString 量得的大 100/72 倍, 这里抵消.
                    SizeF w = e.Graphics.MeasureString(new string('0', cols), f, PointF.Empty, StringFormat.GenericTypographic);
                    // k only shrinks the font, never enlarges it.
                    float k = w.Width > e.MarginBounds.Width ? e.MarginBounds.Width / w.Width : 1f;
                    if (Type.GetType("Mono.Runtime") != null) k *= 0.72f;
                    using (Font pf = new Font(f.FontFamily, f.Size * k))
                    {
                        float y = e.MarginBounds.Top;
                        foreach (string l in lines)
                        {
                            e.Graphics.DrawString(l, pf, Brushes.Black, e.MarginBounds.Left, y, StringFormat.GenericTypographic);
                            // Line spacing uses the unscaled font's height, so it matches the
                            // paper height computed above even when pf is smaller.
                            y += lineHeight;
                        }
                    }
                };
                pd.Print();
            }
        }

        #endregion

        #region 顾客显示屏和钱箱

        /// <summary>
        /// 顾客显示屏: 把指令文字送到 顾客显示屏端口 (波特率 顾客显示屏端口波特率, 默认 2400).
        /// mode 为 0 时不显示; 端口打不开时什么也不做.
        /// </summary>
        public static void KhLed(int mode, string text)
        {
            // With mode 0 or no port set, nothing is sent.
            if (mode == 0 || string.IsNullOrEmpty(set.顾客显示屏端口)) return;
            int baud;
            // A missing, non-numeric or non-positive baud setting uses 2400.
            if (!int.TryParse(set.顾客显示屏端口波特率, out baud) || baud <= 0) baud = 2400;
            try
            {
                using (SerialPort port = new SerialPort(set.顾客显示屏端口, baud))
                {
                    // The port is opened and closed on every call. The one-second write timeout,
                    // together with the empty catch, keeps a stuck display from holding up the
                    // sale.
                    port.WriteTimeout = 1000;
                    port.Open();
                    port.Write(text);
                }
            }
            catch (Exception)
            {
                // 显示屏不在时收银照常进行
            }
        }

        /// <summary>开钱箱: mode 1 经小票机端口 (POSPrinter), 2 经并口 (LPTControl), 其他不开. 指令为 开钱箱指令.</summary>
        public static void OpenBox(int mode)
        {
            if (mode != 1 && mode != 2) return;
            StringBuilder cmd = new StringBuilder();
            // Parts may be separated by commas, spaces or semicolons. A part that is not a number
            // from 0 to 255 is dropped silently, so "27,112,300" sends two bytes.
            foreach (string p in Fmt(set.开钱箱指令, 默认开钱箱指令).Split(new[] { ',', ' ', ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int b;
                if (int.TryParse(p, out b) && b >= 0 && b < 256) cmd.Append((char)b);
            }
            // If no part is valid, nothing is sent to either device.
            if (cmd.Length == 0) return;
            if (mode == 1)
            {
                new POSPrinter().PrintLine(cmd.ToString());
            }
            else
            {
                LPTControl ep = new LPTControl();
                // An open failure is silent here, unlike the mode 2 receipt path.
                if (!ep.Open()) return;
                ep.PrintLine(cmd.ToString());
                ep.Close();
            }
        }

        #endregion
    }
}
