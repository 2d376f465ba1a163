/*
 * Holds the program's shared static state (operator details, settings, connections, open forms and
 * registration values) plus helper routines used across forms. Some helpers use db_class: getsqlis
 * builds a query from a template row and column rows, wzget and wzsave restore and store a
 * DataGridView's column order, width and visibility under one key, and gxjzrq refreshes the shared
 * closing date. The rest are conversions. They turn cells into numbers, with 0 on failure, add
 * total and subtotal rows to DataTables, cut text by width, and produce pinyin initials, EAN-13
 * check digits and uppercase Chinese amounts. wwform is a small always-on-top wait window with a
 * stop flag that its button sets.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace caltalia
{
    /// <summary>
    /// 全局状态和公用函数:登录后由 start 填写操作员,设置和连接串.
    /// </summary>
    static partial class lf
    {
        public static string ts = "caltalia";          //提示框标题
        public static setis set = new setis();         //系统设置
        public static string czy = "";                 //操作员名称
        public static int czybh;                       //操作员编号
        public static string czqx = "";                //操作员权限
        public static int czfs;                        //登录方式,1=不能直接更换操作员
        public static string czbs = "";                //操作标识
        public static decimal czyzk;                   //操作员最大折扣
        public static string dwmc = "";                //单位名称
        public static string dbname = "caltalia";      //数据库名称
        public static string sqlstr = "";              //连接串
        public static SqlConnection conis;
        /// <summary>
        /// Keeps this initial value until gxjzrq finds a stored date that parses.
        /// </summary>
        public static DateTime jzrq = new DateTime(2000, 1, 1);   //结账日期
        public static int edit;
        public static string temp = "";
        public static string temp2 = "";
        public static mainform main;
        public static Form2 help;
        public static wwform ww;
        public static out_cx outcx;
        public static string jqmis = "";               //机器标识
        public static string zcm = "";                 //用户录入的注册码
        public static string zcmis;                    //本机应有的注册码
        public static int dgsl = 500;                  //未注册版本的销售单数量
        public static int labset = 100;                //字体缩放
        public static int cgis;                        //超级用户
        public static int 窗口缩进宽度 = 4;
        public static int 窗口缩进高度 = 4;
        public static OleDbConnection Access_conis;
        public static string Access_help = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=help.mdb";
        public static string Access_autosave = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=autosave.mdb";

        /// <summary>
        /// 取得保存的查询语句:序号0为模板,其余为列,模板中的 字段列表 换成显示的列.
        /// </summary>
        public static string getsql(string name)
        {
            return getsqlis(name, false);
        }

        /// <summary>
        /// 同 getsql,但包含全部的列(包括不显示的列).
        /// </summary>
        public static string getsqlall(string name)
        {
            return getsqlis(name, true);
        }

        /// <summary>
        /// Rows come in 序号 order. Row 0 supplies the template and each other row adds "内容 as 列名",
        /// joined by commas, if 显示 is 是 or all is true. For example, template "select 字段列表 from t",
        /// row a/甲/是 and row b/乙/否 give "select a as 甲 from t", or "select a as 甲,b as 乙 from t"
        /// when all is true.
        /// </summary>
        static string getsqlis(string name, bool all)
        {
            db_class db = new db_class("select 序号,列名,内容,显示 from sqlb where 名称=@mc order by 序号");
            if (!db.ok) return "";
            db.add("mc", name);
            DataView dv = db.GetDataView();
            if (dv == null || dv.Count == 0) return "";
            string sql = "", cols = "";
            foreach (DataRow r in dv.Table.Rows)
            {
                // With no row numbered 0, sql stays empty, and the Replace below then returns
                // empty text.
                if (r["序号"].ToString() == "0") sql = r["内容"].ToString();
                else if (all || r["显示"].ToString() == "是")
                    cols += (cols == "" ? "" : ",") + r["内容"] + " as " + r["列名"];
            }
            // A lone template row has no column rows, so it is returned as is, placeholder
            // included.
            if (dv.Count == 1) return sql;
            return sql.Replace("字段列表", cols);
        }

        /// <summary>
        /// 取得系统月结账日期
        /// </summary>
        public static void gxjzrq()
        {
            db_class db = new db_class("select setis from setis where name='结账日期'");
            if (!db.ok) return;
            string s = db.GetOneString("");
            DateTime d;
            // A missing or unparsable value leaves jzrq unchanged, so the earlier date stays in
            // force.
            if (s != null && DateTime.TryParse(s, out d)) jzrq = d;
        }

        /// <summary>
        /// Shared by every caller; GetTimeId2 advances it with Interlocked so concurrent calls get
        /// distinct counts.
        /// </summary>
        static int idcount;
        /// <summary>
        /// 新的时间标识:14位时间加上 GetTimeId2 的尾部
        /// </summary>
        public static string GetTimeId()
        {
            // Gives 21 characters: 14 digits of date and time followed by the 7 from GetTimeId2.
            return DateTime.Now.ToString("yyyyMMddHHmmss") + GetTimeId2();
        }

        public static string GetTimeId2()
        {
            // Three millisecond digits plus the counter modulo 10000 padded to four digits, e.g.
            // count 12345 gives 2345; the counter part repeats every 10000 calls.
            return DateTime.Now.ToString("fff") + (Interlocked.Increment(ref idcount) % 10000).ToString("0000");
        }

        /// <summary>
        /// 按保存的位置设置表格列的顺序,宽度和显示
        /// </summary>
        public static void wzget(string key, DataGridView dg)
        {
            db_class db = new db_class("select 列名,序号,宽度,显示 from wzb where 名称=@mc order by 序号");
            if (!db.ok) return;
            db.add("mc", key);
            DataView dv = db.GetDataView();
            if (dv == null) return;
            // Saved rows for columns the grid lacks are skipped, and grid columns with no saved
            // row keep their current settings.
            foreach (DataRow r in dv.Table.Rows)
            {
                string c = r["列名"].ToString();
                if (!dg.Columns.Contains(c)) continue;
                int xh = (int)dtcell_n(r["序号"]);
                // Out-of-range positions are ignored, since assigning a DisplayIndex outside the
                // column range throws.
                if (xh >= 0 && xh < dg.Columns.Count) dg.Columns[c].DisplayIndex = xh;
                int kd = (int)dtcell_n(r["宽度"]);
                // A width of zero or less, including unparsable text that dtcell_n turns into 0,
                // keeps the current width.
                if (kd > 0) dg.Columns[c].Width = kd;
                // 标记为 必需 的列总是显示
                dg.Columns[c].Visible = r["显示"].ToString() != "否" || "必需".Equals(dg.Columns[c].Tag);
            }
        }

        /// <summary>
        /// 保存表格列的顺序,宽度和显示
        /// </summary>
        public static void wzsave(string key, DataGridView dg)
        {
            // Old rows for the key are deleted first so the inserts replace the saved layout; a
            // negative delete result stops before any insert.
            db_class db = new db_class("delete from wzb where 名称=@mc");
            if (!db.ok) return;
            db.add("mc", key);
            if (db.GetRunRowNum() < 0) return;
            db.cmd.CommandText = "insert into wzb (名称,列名,序号,宽度,显示) values (@mc,@lm,@xh,@kd,@xs)";
            // Parameters are created once and their values overwritten per column, so one command
            // serves every insert.
            db.add("lm", ""); db.add("xh", 0); db.add("kd", 0); db.add("xs", "");
            foreach (DataGridViewColumn c in dg.Columns)
            {
                db.cmd.Parameters["@lm"].Value = c.Name;
                db.cmd.Parameters["@xh"].Value = c.DisplayIndex;
                db.cmd.Parameters["@kd"].Value = c.Width;
                db.cmd.Parameters["@xs"].Value = c.Visible ? "是" : "否";
                // Stops at the first insert that does not report exactly one row; columns written
                // before it stay saved.
                if (db.GetRunRowNum() != 1) return;
            }
        }

        static bool sumcolumn(DataColumn c)
        {
            // Only decimal, double and float columns are summed; integer columns are left out of
            // totals.
            return c.DataType == typeof(decimal) || c.DataType == typeof(double) || c.DataType == typeof(float);
        }

        /// <summary>
        /// 加入合计行:数值列合计,第一个文字列写 合计
        /// </summary>
        public static void AddSum(DataTable dt)
        {
            DataRow nr = dt.NewRow();
            bool bt = false;
            foreach (DataColumn c in dt.Columns)
            {
                // Compute runs before the new row is added, so the total covers only existing
                // rows; other non-string columns stay DBNull.
                if (sumcolumn(c)) nr[c] = dt.Compute("sum([" + c.ColumnName + "])", "");
                else if (!bt && c.DataType == typeof(string)) { nr[c] = "合计"; bt = true; }
            }
            dt.Rows.Add(nr);
        }

        /// <summary>
        /// 加入合计行:只合计 sumis 中的列(空格分隔),标题写入 labcol 列
        /// </summary>
        public static void AddSum(DataTable dt, string sumis, string labcol, string lab)
        {
            DataRow nr = dt.NewRow();
            // Names may be split by spaces or commas, e.g. "数量,金额 成本" sums three columns; names
            // absent from the table are ignored.
            foreach (string s in sumis.Split(new char[] { ' ', ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (dt.Columns.Contains(s)) nr[s] = dt.Compute("sum([" + s + "])", "");
            }
            if (dt.Columns.Contains(labcol)) nr[labcol] = lab;
            dt.Rows.Add(nr);
        }

        /// <summary>
        /// 在第 i 行插入小计行:合计前面 col 列等于 value 的行,标题写入 labcol 列.第 i 行是空行时直接使用.
        /// </summary>
        public static void AddSum(DataTable dt, int i, string col, string value, string labcol)
        {
            DataRow nr = null;
            if (i < dt.Rows.Count)
            {
                nr = dt.Rows[i];
                // Row i is reused only when every value in it is DBNull; any filled value makes a
                // new row be inserted at i, pushing that row down.
                foreach (object o in nr.ItemArray) if (!(o is DBNull)) { nr = null; break; }
            }
            if (nr == null) { nr = dt.NewRow(); dt.Rows.InsertAt(nr, i); }
            foreach (DataColumn c in dt.Columns)
            {
                if (!sumcolumn(c)) continue;
                decimal s = 0;
                // Only rows above i are scanned, matched by the text of col; e.g. with rows 0 and
                // 1 holding A and i = 2, both are added into the subtotal row.
                for (int r = 0; r < i; r++)
                    if (dt.Rows[r][col].ToString() == value) s += dtcell_n(dt.Rows[r][c]);
                nr[c] = s;
            }
            nr[labcol] = value + " 小计";
        }

        public static string dgcell_c(DataGridViewCell c)
        {
            if (c == null || c.Value == null) return "";
            return c.Value.ToString();
        }

        public static decimal dgcell_n(DataGridViewCell c)
        {
            if (c == null) return 0;
            return dtcell_n(c.Value);
        }

        public static decimal dtcell_n(object o)
        {
            // Null and DBNull give 0; every other value goes through its text, so 12.5 held as a
            // string or as a number gives the same result.
            if (o == null || o is DBNull) return 0;
            return StringToDecimal(o.ToString());
        }

        public static decimal StringToDecimal(string s)
        {
            decimal d;
            // NumberStyles.Any with a null provider parses by the current culture, accepting
            // spaces, group separators and currency signs; unparsable text gives 0, not an
            // exception.
            if (s == null || !decimal.TryParse(s.Trim(), System.Globalization.NumberStyles.Any, null, out d)) return 0;
            return d;
        }

        public static string NumToString(decimal d)
        {
            return NumToString(d, 4);
        }

        /// <summary>
        /// 数值显示文字,最多 n 位小数,去掉末尾的0
        /// </summary>
        public static string NumToString(decimal d, int n)
        {
            // Math.Round uses banker's rounding by default, so 2.5 with n = 0 gives "2"; the #
            // placeholders drop trailing zeros, e.g. 1.2300 gives "1.23" and 5.000 gives "5".
            return Math.Round(d, n).ToString("0." + new string('#', n));
        }

        public static string SubRight(string s, int n)
        {
            if (s == null) return "";
            // The whole string comes back when it has n or fewer characters.
            return s.Length <= n ? s : s.Substring(s.Length - n);
        }

        /// <summary>
        /// 按打印宽度截取,汉字占两个宽度
        /// </summary>
        public static string SubString(string s, int width)
        {
            if (s == null) return "";
            int w = 0;
            for (int i = 0; i < s.Length; i++)
            {
                // Every character above 127 counts as 2, not only Chinese ones; the cut falls
                // before the character that would exceed width, e.g. "ab汉字" with width 4 gives
                // "ab汉".
                w += s[i] > 127 ? 2 : 1;
                if (w > width) return s.Substring(0, i);
            }
            return s;
        }

        /// <summary>
        /// 全角转半角
        /// </summary>
        public static char quanbianban(char c)
        {
            if (c == 12288) return ' ';
            // Characters strictly between 65280 and 65375 move down by 65248, e.g. 65281 becomes
            // 33; all others are returned unchanged.
            if (c > 65280 && c < 65375) return (char)(c - 65248);
            return c;
        }

        /// <summary>
        /// 设置拼音缩写:按GB2312区位取得汉字拼音首字母,其他字符不变
        /// </summary>
        public static string GetPy(string s)
        {
            int[] qw = { 45217, 45253, 45761, 46318, 46826, 47010, 47297, 47614, 48119, 49062, 49324, 49896, 50371, 50614, 50622, 50906, 51387, 51446, 52218, 52698, 52980, 53689, 54481, 55290 };
            string zm = "ABCDEFGHJKLMNOPQRSTWXYZ";
            Encoding gb = Encoding.GetEncoding(936);
            StringBuilder sb = new StringBuilder();
            foreach (char c in s)
            {
                if (c < 128) { sb.Append(c); continue; }
                byte[] b = gb.GetBytes(c.ToString());
                // Characters that encode to a single byte in code page 936 are kept as they are.
                if (b.Length < 2) { sb.Append(c); continue; }
                // The two bytes form one number matched against half-open ranges qw[i] to qw[i+1].
                // qw has one more entry than zm, so each letter has an upper bound. A code outside
                // the table keeps the original character.
                int code = b[0] * 256 + b[1];
                char py = c;
                for (int i = 0; i < zm.Length; i++)
                    if (code >= qw[i] && code < qw[i + 1]) { py = zm[i]; break; }
                sb.Append(py);
            }
            return sb.ToString();
        }

        /// <summary>
        /// 12位数字加上EAN13校验位
        /// </summary>
        public static string GetTm13(string s)
        {
            int sum = 0;
            // s must start with 12 digits; even positions weigh 1 and odd ones 3. E.g.
            // "123456789012" sums to 92, so the digit is (10 - 2) % 10 = 8, giving
            // "1234567890128"; the outer % 10 turns 10 into 0.
            for (int i = 0; i < 12; i++) sum += (s[i] - '0') * (i % 2 == 0 ? 1 : 3);
            return s + ((10 - sum % 10) % 10).ToString();
        }

        /// <summary>
        /// 金额转换成中文大写
        /// </summary>
        public static string ConvertMoney(decimal je)
        {
            string sz = "零壹贰叁肆伍陆柒捌玖", dw = "分角元拾佰仟万拾佰仟亿拾佰仟";
            string fh = je < 0 ? "负" : "";
            // Works in whole fen, so each digit's distance from the right indexes dw: 0 is 分, 2 is
            // 元, 6 is 万, 10 is 亿.
            long n = (long)Math.Round(Math.Abs(je) * 100);
            if (n == 0) return "零元整";
            string s = n.ToString();
            StringBuilder sb = new StringBuilder();
            bool ling = false;
            for (int i = 0; i < s.Length; i++)
            {
                int w = s.Length - 1 - i, d = s[i] - '0';
                if (d == 0)
                {
                    ling = true;
                    // A zero at the 元, 万 or 亿 position still writes its unit and clears the
                    // pending 零, e.g. 100.05 gives 壹佰元零伍分.
                    if (w == 2 || w == 6 || w == 10) { sb.Append(dw[w]); ling = false; }
                }
                else
                {
                    // A run of zeros becomes one 零, written only before the next nonzero digit,
                    // e.g. 1005.20 gives 壹仟零伍元贰角 with nothing for the trailing zero.
                    if (ling) sb.Append('零');
                    sb.Append(sz[d]).Append(dw[w]);
                    ling = false;
                }
            }
            // An empty 万 group after 亿 leaves 亿万, e.g. 100000000 gives 壹亿万元 before this Replace
            // and 壹亿元整 after it.
            string r = sb.ToString().Replace("亿万", "亿");
            if (r.StartsWith("元")) r = r.Substring(1);
            // 整 is added only when both the 角 and 分 digits are zero.
            if (n % 100 == 0) r += "整";
            return fh + r;
        }

        /// <summary>
        /// 加密和解密使用同一个函数
        /// </summary>
        public static string jm(string s)
        {
            // Reverses the characters, so applying it twice returns the input, e.g. "abc" gives
            // "cba" and back.
            char[] c = s.ToCharArray();
            Array.Reverse(c);
            return new string(c);
        }

        /// <summary>
        /// 检查加密锁:本机没有加密锁,返回0
        /// </summary>
        public static int key()
        {
            return 0;
        }

        /// <summary>
        /// 序列号对应的注册码:本版本不生成注册码
        /// </summary>
        public static string GetReg(string xlh, int len)
        {
            // Both arguments are ignored.
            return null;
        }

        /// <summary>
        /// 本机序列号
        /// </summary>
        public static string GetXlh()
        {
            return IDE.Read(0).ToString();
        }
    }

    /// <summary>
    /// 请等待窗口:显示进度文字,停止按钮把 stop 设为 true
    /// </summary>
    public class wwform : Form
    {
        public Label ts = new Label();
        public Button bstop = new Button();
        /// <summary>
        /// Set by the stop button and cleared by Show, so it reflects only clicks since the last
        /// Show.
        /// </summary>
        public bool stop;

        public wwform()
        {
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ClientSize = new System.Drawing.Size(320, 90);
            this.Text = "请等待";
            ts.SetBounds(10, 10, 300, 40);
            bstop.SetBounds(120, 55, 80, 26);
            bstop.Text = "停止";
            // The button starts disabled, and Show disables it again, so stopping works only after
            // a caller enables bstop.
            bstop.Enabled = false;
            bstop.Click += delegate { stop = true; };
            this.Controls.Add(ts);
            this.Controls.Add(bstop);
        }

        public void Show(string s, Form f)
        {
            stop = false;
            bstop.Enabled = false;
            ts.Text = s;
            this.Show();
            // Refresh paints the window at once, so the message appears even if the caller then
            // keeps the UI thread busy.
            this.Refresh();
        }
    }
}
