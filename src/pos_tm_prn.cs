/*
 * Builds a list of labels from the selected rows of another grid, lets the user enter a quantity
 * per row, and prints the labels in rows of three. The Load handler fills dg1 from dgspb and reads
 * the layout settings from tm.ini into the private fields. but1_Click expands the quantities into
 * one entry per label and pads the count to a multiple of three. Then, for each group of three, it
 * sets the tm000N, mc000N and dj000N fields and calls prn2, which sends one label row through TM.
 * pd_PrintPage draws from the same fields for the PrintDocument path in prn, and but2_Click reruns
 * Load after the settings dialog closes.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;            //使用API函数
using System.Drawing.Printing;

namespace caltalia
{
    public partial class pos_tm_prn : myform
    {

        /// <summary>
        /// Source grid passed to the constructor; Load copies its selected rows into dg1.
        /// </summary>
        public dg dgspb;

        #region 参数
        /// <summary>
        /// Barcode slots 1 to 3: position, width and height from sections tm01 to tm03. The _v
        /// fields are 1 to show the slot and 0 to hide it.
        /// </summary>
        private int tm1_x;
        private int tm1_y;
        private int tm1_w;
        private int tm1_h;
        private int tm1_v;

        private int tm2_x;
        private int tm2_y;
        private int tm2_w;
        private int tm2_h;
        private int tm2_v;


        private int tm3_x;
        private int tm3_y;
        private int tm3_w;
        private int tm3_h;
        private int tm3_v;

        /// <summary>
        /// Name-text slots from sections txt01 to txt03. _w is the length passed to lf.SubString to
        /// cut the name, and _h is passed as the font height.
        /// </summary>
        private int txt1_x;
        private int txt1_y;
        private int txt1_w;
        private int txt1_h;
        private int txt1_v;

        private int txt2_x;
        private int txt2_y;
        private int txt2_w;
        private int txt2_h;
        private int txt2_v;

        private int txt3_x;
        private int txt3_y;
        private int txt3_w;
        private int txt3_h;
        private int txt3_v;

        /// <summary>
        /// Price slots from sections dj01 to dj03, laid out like the text slots.
        /// </summary>
        private int dj1_x;
        private int dj1_y;
        private int dj1_w;
        private int dj1_h;
        private int dj1_v;

        private int dj2_x;
        private int dj2_y;
        private int dj2_w;
        private int dj2_h;
        private int dj2_v;

        private int dj3_x;
        private int dj3_y;
        private int dj3_w;
        private int dj3_h;
        private int dj3_v;

        /// <summary>
        /// Read from key z of each dj section and passed only in the fourth argument of the price
        /// TM.windowsfont calls; the name text passes 0 there.
        /// </summary>
        private int dj1_z;
        private int dj2_z;
        private int dj3_z;

        /// <summary>
        /// Label width and height from section page. They are sent as strings to TM.setup and
        /// scaled into the PaperSize in prn.
        /// </summary>
        private int row_w;
        private int row_h;
        /// <summary>
        /// When t_auto is 1, prn2 prints the part of the name that did not fit on a second line,
        /// t_h below the first.
        /// </summary>
        private int t_auto;
        private int t_h;
        //标贴打印

        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);
        /// <summary>
        /// Reads one key from an INI file into retVal. If the key is missing, it copies the def
        /// argument, which is an empty string in every call here.
        /// </summary>
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);

        /// <summary>
        /// Built from the current directory when the form is created, so a later change of working
        /// directory does not move it.
        /// </summary>
        string FileName = Environment.CurrentDirectory + "\\tm.ini";

        /// <summary>
        /// Text put in front of every price before it is cut to the dj width; read from page/djbz.
        /// </summary>
        string djbz = "";
        /// <summary>
        /// Printer name passed to TM.openport and shown in the error message. The key page/pname
        /// overrides it.
        /// </summary>
        string pname = "TSC TTP-244 Plus";

        /// <summary>
        /// Defaults for page/sd, page/nd and page/jg, passed unchanged as the third, fourth and
        /// sixth arguments of TM.setup.
        /// </summary>
        string sdis = "3";
        string ndis = "8";
        string jgis = "3";

        #endregion

        public string mc = "一地在要工上是中国同", tm = "123456789012"; //条码

        /// <summary>
        /// The source grid is stored before InitializeComponent, so it is set by the time Load
        /// runs.
        /// </summary>
        public pos_tm_prn(dg dgis)
        {
            dgspb = dgis;
            InitializeComponent();
        }

        /// <summary>
        /// Also called by but2_Click. When dg1 already has rows, the grid is kept as it is and only
        /// the settings are read again.
        /// </summary>
        private void pos_tm_prn_Load(object sender, EventArgs e)
        {

            if (dg1.Rows.Count == 0)
            {

                // With no selected rows in the source, ok is set to false and nothing is loaded,
                // including the settings.
                int i = dgspb.SelectedRows.Count;
                if (i == 0) { ok = false; return; }

                Random rnd = new Random();

                // Walks the selection from the last index to the first, so dg1 lists the rows in
                // reverse of their order in SelectedRows.
                for (int n = i - 1; n >= 0; n--)
                {
                    string tm1 = lf.dgcell_c(dgspb.SelectedRows[n].Cells["条码"]);

                    // Uses the column named by lf.set.价格2名称 when the source grid has it, otherwise
                    // the column named by lf.set.价格1名称.
                    string dj1 = lf.dgcell_c(dgspb.SelectedRows[n].Cells[dgspb.Columns.Contains(lf.set.价格2名称) ? lf.set.价格2名称 : lf.set.价格1名称]);

                    // int.Parse throws if the setting is not a number. A value of 0 or less keeps
                    // the price text as it is shown.
                    int zl = int.Parse(lf.set.价格加密串长度); ;
                    if (zl > 0)
                    {
                        string tmp = "";
                        for (int j = 0; j < zl; j++)
                        {
                            int m = rnd.Next(10);
                            tmp = tmp + m;
                        }
                        decimal djs = lf.dgcell_n(dgspb.SelectedRows[n].Cells[dgspb.Columns.Contains(lf.set.价格2名称) ? lf.set.价格2名称 : lf.set.价格1名称]);
                        // With zl 3 and a price of 12.5, the random part is three digits such as
                        // 407, djs*100 formats as 1250, and "00000000001250" is passed to
                        // lf.SubRight with 6. The label price is the random digits followed by
                        // that result.
                        dj1 = tmp + lf.SubRight("0000000000" + (djs * 100).ToString("F0"), 6);
                    }

                    string mc1 = lf.dgcell_c(dgspb.SelectedRows[n].Cells["品名"]);

                    // Only three values are given, so the 数量 cell starts empty and counts as
                    // nothing until the user types a quantity.
                    dg1.Rows.Add(tm1, mc1, dj1);
                }

            }



            dg1.AutoResizeColumn(0);
            dg1.AutoResizeColumn(1);
            dg1.AutoResizeColumn(2);

            // Puts the cursor in the quantity column of the first row so the user can type counts
            // at once.
            dg1.CurrentCell = dg1[3, 0];

            //读取配置参数

            StringBuilder sb = new StringBuilder(200);

            // Every call reuses sb, which receives each new value before it is tested. Because the
            // default is empty, a missing v key also gives 1, so a slot is hidden only by an
            // explicit 0.
            GetPrivateProfileString("tm01", "v", "", sb, 200, FileName);
            tm1_v = sb.ToString() != "0" ? 1 : 0;
            GetPrivateProfileString("tm01", "x", "", sb, 200, FileName);
            // For x, y, w, h and z, an empty result leaves the field as it was: 0 on the first
            // load, or the last value read when Load runs again. Text that is not a number makes
            // int.Parse throw.
            if (sb.ToString() != "") { tm1_x = int.Parse(sb.ToString()); }
            GetPrivateProfileString("tm01", "y", "", sb, 200, FileName);
            if (sb.ToString() != "") { tm1_y = int.Parse(sb.ToString()); }
            GetPrivateProfileString("tm01", "w", "", sb, 200, FileName);
            if (sb.ToString() != "") { tm1_w = int.Parse(sb.ToString()); }
            GetPrivateProfileString("tm01", "h", "", sb, 200, FileName);
            if (sb.ToString() != "") { tm1_h = int.Parse(sb.ToString()); }



            GetPrivateProfileString("tm02", "v", "", sb, 200, FileName);
            tm2_v = sb.ToString() != "0" ? 1 : 0;
            GetPrivateProfileString("tm02", "x", "", sb, 200, FileName);
            if (sb.ToString() != "") { tm2_x = int.Parse(sb.ToString()); }
            GetPrivateProfileString("tm02", "y", "", sb, 200, FileName);
            if (sb.ToString() != "") { tm2_y = int.Parse(sb.ToString()); }
            GetPrivateProfileString("tm02", "w", "", sb, 200, FileName);
            if (sb.ToString() != "") { tm2_w = int.Parse(sb.ToString()); }
            GetPrivateProfileString("tm02", "h", "", sb, 200, FileName);
            if (sb.ToString() != "") { tm2_h = int.Parse(sb.ToString()); }


            GetPrivateProfileString("tm03", "v", "", sb, 200, FileName);
            tm3_v = sb.ToString() != "0" ? 1 : 0;
            GetPrivateProfileString("tm03", "x", "", sb, 200, FileName);
            if (sb.ToString() != "") { tm3_x = int.Parse(sb.ToString()); }
            GetPrivateProfileString("tm03", "y", "", sb, 200, FileName);
            if (sb.ToString() != "") { tm3_y = int.Parse(sb.ToString()); }
            GetPrivateProfileString("tm03", "w", "", sb, 200, FileName);
            if (sb.ToString() != "") { tm3_w = int.Parse(sb.ToString()); }
            GetPrivateProfileString("tm03", "h", "", sb, 200, FileName);
            if (sb.ToString() != "") { tm3_h = int.Parse(sb.ToString()); }



            GetPrivateProfileString("txt01", "v", "", sb, 200, FileName);
            txt1_v = sb.ToString() != "0" ? 1 : 0;
            GetPrivateProfileString("txt01", "x", "", sb, 200, FileName);
            if (sb.ToString() != "") { txt1_x = int.Parse(sb.ToString()); }
            GetPrivateProfileString("txt01", "y", "", sb, 200, FileName);
            if (sb.ToString() != "") { txt1_y = int.Parse(sb.ToString()); }
            GetPrivateProfileString("txt01", "w", "", sb, 200, FileName);
            if (sb.ToString() != "") { txt1_w = int.Parse(sb.ToString()); }
            GetPrivateProfileString("txt01", "h", "", sb, 200, FileName);
            if (sb.ToString() != "") { txt1_h = int.Parse(sb.ToString()); }
            GetPrivateProfileString("txt02", "v", "", sb, 200, FileName);
            txt2_v = sb.ToString() != "0" ? 1 : 0;
            GetPrivateProfileString("txt02", "x", "", sb, 200, FileName);
            if (sb.ToString() != "") { txt2_x = int.Parse(sb.ToString()); }
            GetPrivateProfileString("txt02", "y", "", sb, 200, FileName);
            if (sb.ToString() != "") { txt2_y = int.Parse(sb.ToString()); }
            GetPrivateProfileString("txt02", "w", "", sb, 200, FileName);
            if (sb.ToString() != "") { txt2_w = int.Parse(sb.ToString()); }
            GetPrivateProfileString("txt02", "h", "", sb, 200, FileName);
            if (sb.ToString() != "") { txt2_h = int.Parse(sb.ToString()); }



            GetPrivateProfileString("txt03", "v", "", sb, 200, FileName);
            txt3_v = sb.ToString() != "0" ? 1 : 0;
            GetPrivateProfileString("txt03", "x", "", sb, 200, FileName);
            if (sb.ToString() != "") { txt3_x = int.Parse(sb.ToString()); }
            GetPrivateProfileString("txt03", "y", "", sb, 200, FileName);
            if (sb.ToString() != "") { txt3_y = int.Parse(sb.ToString()); }
            GetPrivateProfileString("txt03", "w", "", sb, 200, FileName);
            if (sb.ToString() != "") { txt3_w = int.Parse(sb.ToString()); }
            GetPrivateProfileString("txt03", "h", "", sb, 200, FileName);
            if (sb.ToString() != "") { txt3_h = int.Parse(sb.ToString()); }



            GetPrivateProfileString("dj01", "v", "", sb, 200, FileName);
            dj1_v = sb.ToString() != "0" ? 1 : 0;
            GetPrivateProfileString("dj01", "x", "", sb, 200, FileName);
            if (sb.ToString() != "") { dj1_x = int.Parse(sb.ToString()); }
            GetPrivateProfileString("dj01", "y", "", sb, 200, FileName);
            if (sb.ToString() != "") { dj1_y = int.Parse(sb.ToString()); }
            GetPrivateProfileString("dj01", "w", "", sb, 200, FileName);
            if (sb.ToString() != "") { dj1_w = int.Parse(sb.ToString()); }
            GetPrivateProfileString("dj01", "h", "", sb, 200, FileName);
            if (sb.ToString() != "") { dj1_h = int.Parse(sb.ToString()); }
            GetPrivateProfileString("dj01", "z", "", sb, 200, FileName);
            if (sb.ToString() != "") { dj1_z = int.Parse(sb.ToString()); }


            GetPrivateProfileString("dj02", "v", "", sb, 200, FileName);
            dj2_v = sb.ToString() != "0" ? 1 : 0;
            GetPrivateProfileString("dj02", "x", "", sb, 200, FileName);
            if (sb.ToString() != "") { dj2_x = int.Parse(sb.ToString()); }
            GetPrivateProfileString("dj02", "y", "", sb, 200, FileName);
            if (sb.ToString() != "") { dj2_y = int.Parse(sb.ToString()); }
            GetPrivateProfileString("dj02", "w", "", sb, 200, FileName);
            if (sb.ToString() != "") { dj2_w = int.Parse(sb.ToString()); }
            GetPrivateProfileString("dj02", "h", "", sb, 200, FileName);
            if (sb.ToString() != "") { dj2_h = int.Parse(sb.ToString()); }
            GetPrivateProfileString("dj02", "z", "", sb, 200, FileName);
            if (sb.ToString() != "") { dj2_z = int.Parse(sb.ToString()); }


            GetPrivateProfileString("dj03", "v", "", sb, 200, FileName);
            dj3_v = sb.ToString() != "0" ? 1 : 0;
            GetPrivateProfileString("dj03", "x", "", sb, 200, FileName);
            if (sb.ToString() != "") { dj3_x = int.Parse(sb.ToString()); }
            GetPrivateProfileString("dj03", "y", "", sb, 200, FileName);
            if (sb.ToString() != "") { dj3_y = int.Parse(sb.ToString()); }
            GetPrivateProfileString("dj03", "w", "", sb, 200, FileName);
            if (sb.ToString() != "") { dj3_w = int.Parse(sb.ToString()); }
            GetPrivateProfileString("dj03", "h", "", sb, 200, FileName);
            if (sb.ToString() != "") { dj3_h = int.Parse(sb.ToString()); }
            GetPrivateProfileString("dj03", "z", "", sb, 200, FileName);
            if (sb.ToString() != "") { dj3_z = int.Parse(sb.ToString()); }



            GetPrivateProfileString("page", "w", "", sb, 200, FileName);
            if (sb.ToString() != "") { row_w = int.Parse(sb.ToString()); }

            GetPrivateProfileString("page", "h", "", sb, 200, FileName);
            if (sb.ToString() != "") { row_h = int.Parse(sb.ToString()); }

            // String settings replace their defaults only when the key is present and not empty.
            GetPrivateProfileString("page", "sd", "", sb, 200, FileName);
            if (sb.ToString() != "") { sdis = sb.ToString(); }

            GetPrivateProfileString("page", "nd", "", sb, 200, FileName);
            if (sb.ToString() != "") { ndis = sb.ToString(); }

            GetPrivateProfileString("page", "jg", "", sb, 200, FileName);
            if (sb.ToString() != "") { jgis = sb.ToString(); }

            GetPrivateProfileString("page", "djbz", "", sb, 200, FileName);
            if (sb.ToString() != "") { djbz = sb.ToString(); }

            GetPrivateProfileString("page", "auto", "", sb, 200, FileName);
            if (sb.ToString() != "") { t_auto = int.Parse(sb.ToString()); }

            GetPrivateProfileString("page", "t", "", sb, 200, FileName);
            if (sb.ToString() != "") { t_h = int.Parse(sb.ToString()); }

            GetPrivateProfileString("page", "pname", "", sb, 200, FileName);
            if (sb.ToString() != "") { pname = sb.ToString(); }

            // The handler ignores its arguments, so passing null just refreshes the total label
            // for the quantities already in the grid.
            this.dg1_CellEndEdit(null, null);

        }



        private void bprn_Click(object sender, EventArgs e)
        {

            // Passes the whole grid, with the quantities typed so far, to excelout.
            new excelout(this.dg1);
        }

        /// <summary>
        /// Prints one page through PrintDocument, drawn by pd_PrintPage from the current tm000N and
        /// mc000N fields.
        /// </summary>
        private void prn()
        {
            //设置打印的内容
            PrintDocument pd = new PrintDocument();
            pd.DocumentName = "超管条码批量打印";
            pd.PrintPage += new PrintPageEventHandler(pd_PrintPage);
            pd.DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);
            // PaperSize takes hundredths of an inch. With row_w 400, the width is (int)(400 ×
            // 0.3937) = 157, a scale of 0.1 mm per unit.
            pd.DefaultPageSettings.PaperSize = new PaperSize("超管条码", (int)(row_w * 0.3937m), (int)(row_h * 0.3937m));

            // StandardPrintController prints without the progress dialog that the default
            // controller shows.
            StandardPrintController p = new StandardPrintController();

            pd.PrintController = p;
            //打印
            pd.Print();
        }

        /// <summary>
        /// Draws up to three barcodes and three names at the configured positions. Prices are
        /// printed only by prn2.
        /// </summary>
        void pd_PrintPage(object sender, PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;

            Rectangle rect = new Rectangle(tm1_x, tm1_y, tm1_w, tm1_h);
            if (tm1_v == 1)
            {
                // The rectangle is built even when the slot is hidden, but drawing happens only
                // when _v is 1.
                wctrl_BarCode.Paint_EAN13(tm0001, g, rect);
            }

            Rectangle rect1 = new Rectangle(tm2_x, tm2_y, tm2_w, tm2_h);
            if (tm2_v == 1)
            {
                wctrl_BarCode.Paint_EAN13(tm0002, g, rect1);
            }

            Rectangle rect2 = new Rectangle(tm3_x, tm3_y, tm3_w, tm3_h);
            if (tm3_v == 1)
            {
                wctrl_BarCode.Paint_EAN13(tm0003, g, rect2);
            }

            if (txt1_v == 1)
            {
                wctrl_BarCode.Paint_txt(lf.SubString(mc0001, txt1_w), g, txt1_x, txt1_y, txt1_h);
            }
            if (txt2_v == 1)
            {
                wctrl_BarCode.Paint_txt(lf.SubString(mc0002, txt2_w), g, txt2_x, txt2_y, txt2_h);
            }
            if (txt3_v == 1)
            {
                wctrl_BarCode.Paint_txt(lf.SubString(mc0003, txt3_w), g, txt3_x, txt3_y, txt3_h);
            }
            g.Dispose();
        }

        /// <summary>
        /// Sums the quantity column and shows the total as full rows of three plus the rest. With 7
        /// labels it shows 2 rows plus 1, for a total of 7.
        /// </summary>
        private void dg1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            int q = 0;
            for (int i = 0; i < dg1.Rows.Count; i++)
            {
                // The cast drops any fraction, so a quantity of 2.9 counts as 2.
                int k2 = (int)lf.dgcell_n(dg1["数量", i]);
                q = q + k2;
            }
            lab1.Text = "共打印 " + q / 3 + " 行加 " + q % 3 + " , 总计 " + q.ToString() + " 个条码";
        }

        /// <summary>
        /// The current row of three labels, written by but1_Click before each prn2 call and read by
        /// prn2 and pd_PrintPage. A null barcode marks an empty position.
        /// </summary>
        string tm0001 = "", tm0002 = "", tm0003 = "";
        string mc0001 = "", mc0002 = "", mc0003 = "";
        string dj0001 = "", dj0002 = "", dj0003 = "";

        private void but1_Click(object sender, EventArgs e)
        {
            int q = 0;
            for (int i = 0; i < dg1.Rows.Count; i++)
            {
                int k2 = (int)lf.dgcell_n(dg1["数量", i]);
                q = q + k2;
            }
            // Nothing is printed when every quantity is empty or 0.
            if (q == 0) { return; }

            // Over 100 labels needs confirmation, and the default button is No.
            if (q > 100 && MessageBox.Show("将打印超过 100 个条码,是否继续?", lf.ts, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) { return; }

            // Rounds up to a full row of three. A total of 7 becomes 7 + (3 − 1) = 9.
            q = q % 3 == 0 ? q : q + (3 - (q % 3));

            // tmp is a struct, so the padding entries past the real count keep null strings. For a
            // total of 7, entries 7 and 8 stay null, and the last row prints only its first
            // position.
            tmp[] tmps = new tmp[q];

            int k = 0;

            // Each grid row fills as many consecutive entries as its quantity, so copies of one
            // item sit next to each other across the rows of three.
            for (int j = 0; j < dg1.Rows.Count; j++)
            {
                int k2 = (int)lf.dgcell_n(dg1["数量", j]);
                for (int k1 = 0; k1 < k2; k1++)
                {
                    tmps[k].tm = lf.dgcell_c(dg1["条码", j]);
                    tmps[k].mc = lf.dgcell_c(dg1["品名", j]);
                    tmps[k].dj = lf.dgcell_c(dg1["价格", j]);
                    k++;
                }
            }

            lf.ww.Show("正在打印..", this);

            // One pass prints one row of three labels. The progress text shows the index of the
            // row's first label.
            for (int j = 0; j < q / 3; j++)
            {
                lf.ww.ts.Text = "正在批量打印条码....." + "共 " + q + " 个 第 " + j * 3 + " 个";
                tm0001 = tmps[j * 3].tm;
                tm0002 = tmps[j * 3 + 1].tm;
                tm0003 = tmps[j * 3 + 2].tm;
                mc0001 = tmps[j * 3].mc;
                mc0002 = tmps[j * 3 + 1].mc;
                mc0003 = tmps[j * 3 + 2].mc;
                // The djbz prefix is added here, before prn2 cuts the price to the slot width.
                dj0001 = djbz + tmps[j * 3].dj;
                dj0002 = djbz + tmps[j * 3 + 1].dj;
                dj0003 = djbz + tmps[j * 3 + 2].dj;
                // If one row fails, the loop stops at once. The rows already sent stay printed and
                // the rest are not sent.
                if (!prn2()) 
                { 
                
                    lf.ww.Hide();
                    MessageBox.Show("打印发生错误,请检查打印机连接.安装的打印机名是否为: " + pname, lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return; 
                
                }
            }
            lf.ww.Hide();

        }

        /// <summary>
        /// Sends the current row of three labels as one print job. It returns false when
        /// TM.openport returns 0 or any step throws.
        /// </summary>
        private bool prn2()
        {
            int isopen;
            isopen = TM.openport(pname);

            // A return of 0 is treated as failure. In that case the buffer is not cleared and no
            // close call is made.
            if (isopen == 0)
            {
                return false;
            }

            try
            {

                // Layout is set from the page width and height and the sd, nd and jg strings
                // before the buffer is cleared and filled.
                TM.setup(row_w.ToString(), row_h.ToString(), sdis, ndis, "0", jgis, "0");
                TM.clearbuffer();
                // The null check skips the padding positions of the last row, and the text and
                // price blocks below use the same check.
                if (tm1_v == 1 && tm0001 != null)
                {
                    TM.barcode(tm1_x.ToString(), tm1_y.ToString(), lf.set.条码打印类型, tm1_h.ToString(), "1", "0", "2", "4", tm0001);
                }


                if (tm2_v == 1 && tm0002 != null)
                {
                    TM.barcode(tm2_x.ToString(), tm2_y.ToString(), lf.set.条码打印类型, tm2_h.ToString(), "1", "0", "2", "4", tm0002);
                }

                if (tm3_v == 1 && tm0003 != null)
                {
                    TM.barcode(tm3_x.ToString(), tm3_y.ToString(), lf.set.条码打印类型, tm3_h.ToString(), "1", "0", "2", "4", tm0003);
                }

                if (txt1_v == 1 && tm0001 != null)
                {
                    TM.windowsfont(txt1_x, txt1_y, txt1_h, 0, 2, 0, "宋体", lf.SubString(mc0001, txt1_w));
                    // _temp2 is the name with the printed first line removed by Replace. If the
                    // cut part is ABCD from ABCDEFGH, the second line reads EFGH. If the cut part
                    // is blank, the whole name is used.
                    string _temp = lf.SubString(mc0001, txt1_w).Trim();
                    string _temp2 = _temp == "" ? mc0001 : mc0001.Replace(_temp, "");
                    if (t_auto == 1 && _temp2.Trim() != "")
                    {TM.windowsfont(txt1_x, txt1_y + t_h, txt1_h, 0, 2, 0, "宋体", _temp2); }


                }
                if (txt2_v == 1 && tm0002 != null)
                {
                    TM.windowsfont(txt2_x, txt2_y, txt2_h, 0, 2, 0, "宋体", lf.SubString(mc0002, txt2_w));
                    string _temp = lf.SubString(mc0002, txt2_w).Trim();
                    string _temp2 = _temp == "" ? mc0002 : mc0002.Replace(_temp, "");
                    if (t_auto == 1 && _temp2.Trim() != "")
                    {TM.windowsfont(txt2_x, txt2_y + t_h, txt2_h, 0, 2, 0, "宋体", _temp2); }
                    
                }
                if (txt3_v == 1 && tm0003 != null)
                {
                    TM.windowsfont(txt3_x, txt3_y, txt3_h, 0, 2, 0, "宋体", lf.SubString(mc0003, txt3_w));
                    string _temp = lf.SubString(mc0003, txt3_w).Trim();
                    string _temp2 = _temp == "" ? mc0003 : mc0003.Replace(_temp, "");
                    if (t_auto == 1 && _temp2.Trim() != "")
                    {TM.windowsfont(txt3_x, txt3_y + t_h, txt3_h, 0, 2, 0, "宋体", _temp2); }
                }


                // The price text is cut to the dj width and printed with the dj z value in the
                // fourth argument.
                if (dj1_v == 1 && tm0001 != null)
                {
                    TM.windowsfont(dj1_x, dj1_y, dj1_h, dj1_z, 2, 0, "宋体", lf.SubString(dj0001, dj1_w));
                }
                if (dj2_v == 1 && tm0002 != null)
                {
                    TM.windowsfont(dj2_x, dj2_y, dj2_h, dj2_z, 2, 0, "宋体", lf.SubString(dj0002, dj2_w));
                }
                if (dj3_v == 1 && tm0003 != null)
                {
                    TM.windowsfont(dj3_x, dj3_y, dj3_h, dj3_z, 2, 0, "宋体", lf.SubString(dj0003, dj3_w));
                }

                // Sends the label after every element has been put in the buffer, then closes the
                // port so the next row opens it again.
                TM.printlabel("1", "1");
                TM.closeport();
                return true;
            }
            catch
            {
                // On an exception, the buffer is cleared and the port closed so the next attempt
                // starts fresh. The wait window is hidden here as well as in but1_Click.
                TM.clearbuffer();
                TM.closeport();
                lf.ww.Hide();
                return false;
            }
        }

        /// <summary>
        /// The settings dialog is modal, so Load rereads tm.ini only after it closes. The grid and
        /// its quantities stay as they were.
        /// </summary>
        private void but2_Click(object sender, EventArgs e)
        {
            pos_tm_gs xs_set = new pos_tm_gs();

            xs_set.ShowDialog();
            pos_tm_prn_Load(null, null);

        }

        private void butexit_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// One label position: barcode, name and price text copied from one grid row.
        /// </summary>
        struct tmp
        {
            public string tm;
            public string mc;
            public string dj;
        }


    }
}
