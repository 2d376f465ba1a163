/*
 * Fills an Excel template with the rows of a DataGridView, then either prints the result or leaves
 * it open in Excel. start runs toexcel, and on an exception it closes the progress form, quits
 * Excel and shows the message. toexcel first resolves the template: a copy stored in the gsb
 * table, or else a file in the 打印模板 folder. It reads layout settings and a field map from sheet 2,
 * then writes dtis values and grid cells into sheet 1 at the mapped cells. After that it inserts
 * subtotal rows, repeated header rows and page breaks. During preview, closing the progress form
 * go1 sets the end flag, which stops the fill and quits Excel.
 */
namespace caltalia
{
    using System;
    using System.Data;
    using System.Drawing.Printing;
    using System.IO;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Threading;
    using System.Windows.Forms;
    using Microsoft.Office.Interop.Excel;

    internal class ExcelPrint
    {
        /// <summary>
        /// Grid whose columns are matched by Name against the field map and whose cell text fills
        /// the body rows; its row count also drives padding, macro runs and grouping.
        /// </summary>
        public DataGridView dgis;
        /// <summary>
        /// Optional table written before the grid; each column is matched by ColumnName against the
        /// same field map, and its rows are placed downward from the mapped cell.
        /// </summary>
        public System.Data.DataTable dtis;
        /// <summary>
        /// On entry this is a template name, looked up as name plus .xls, or a path; toexcel
        /// overwrites it with the resolved file path.
        /// </summary>
        public string Excelname = "";
        /// <summary>
        /// Set when the progress form closes; checked before every grid cell write so the fill can
        /// stop early.
        /// </summary>
        private bool end;
        private _Application excelapp;
        /// <summary>
        /// Field map indexed by sheet-2 row; only indexes 5 to 99 are filled, so entries 0 to 4
        /// keep a null name and never match a column.
        /// </summary>
        private gsrow[] gsrow1 = new gsrow[100];
        private go go1 = new go();
        /// <summary>
        /// Passed for every optional COM argument.
        /// </summary>
        private object oMissing = Missing.Value;
        /// <summary>
        /// True prints sheet 1 to the default printer and quits Excel; false shows the progress
        /// form and leaves Excel open for preview.
        /// </summary>
        public bool PrintIs;

        public void start()
        {
            // Any exception from toexcel, COM errors included, ends up here; the progress form is
            // closed and Excel quit before the message box blocks.
            try
            {
                this.toexcel();
            }
            catch (Exception exception)
            {
                this.go1.Close();
                this.quitExcel();
                exception.ToString();
                MessageBox.Show("通过 Excel 打印时发生错误！ \n\n" + exception.Message, lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                // Forces a collection after every run, success or failure, so unreferenced COM
                // wrappers for sheets and ranges can be finalized.
                GC.Collect();
            }
        }

        /// <summary>
        /// Resets end and sets the progress range to rows times columns, e.g. 20 rows by 6 columns
        /// gives 120. It then hooks FormClosed to raise end and shows the form non-modally.
        /// </summary>
        private void gonew()
        {
            this.end = false;
            // This static switch turns off cross-thread checks for every control in the process,
            // not just the progress form.
            Control.CheckForIllegalCrossThreadCalls = false;
            this.go1.progressBar1.Maximum = this.dgis.Rows.Count * this.dgis.Columns.Count;
            this.go1.FormClosed += new FormClosedEventHandler(this.go1_FormClosed);
            this.go1.Show();
        }

        private void go1_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.end = true;
        }

        /// <summary>
        /// Quits without save prompts; any COM failure during quit or release is swallowed, and the
        /// field is cleared either way, so a repeated call does nothing.
        /// </summary>
        private void quitExcel()
        {
            if (this.excelapp != null)
            {
                try
                {
                    this.excelapp.DisplayAlerts = false;
                    this.excelapp.Quit();
                    Marshal.ReleaseComObject(this.excelapp);
                }
                catch
                {
                }
                this.excelapp = null;
            }
        }

        /// <summary>
        /// Used after preview to bring the Excel window, found through its Hwnd, to the front.
        /// </summary>
        [DllImport("user32.dll", EntryPoint="SetActiveWindow")]
        private static extern IntPtr SetActiveWindow(IntPtr hWnd);
        private void toexcel()
        {
            this.excelapp = new Microsoft.Office.Interop.Excel.ApplicationClass();
            // Template folder under the application base directory; it also holds the temporary CG
            // copies.
            DirectoryInfo info = new DirectoryInfo(Path.Combine(AppDomain.CurrentDomain.SetupInformation.ApplicationBase, "打印模板"));
            // Removes every earlier CG copy before a new one is written; a file still locked by
            // another process makes Delete throw, which start reports.
            FileInfo[] files = info.GetFiles( "CG*.*");
            if (files.Length > 0)
            {
                foreach (FileInfo info2 in files)
                {
                    info2.Delete();
                }
            }
            // Name for the temporary copy: CG plus lf.GetTimeId2() plus .xls.
            string str = Path.Combine(info.FullName, "CG" + lf.GetTimeId2() + ".xls");
            // A template stored in the database takes precedence over a file: when gsb has a row
            // whose mc equals the name plus .xls, its bz bytes become the template.
            db_class class2 = new db_class("select * from gsb where mc=@mc");
            class2.add("mc",Excelname+".xls");
            DataView view = class2.GetDataView();
            if ((view != null) && (view.Count > 0))
            {
                byte[] buffer1 = (byte[]) view.Table.Rows[0]["bz"];
                FileStream output = new FileStream(str, FileMode.Create);
                BinaryWriter writer = new BinaryWriter(output);
                writer.Write(buffer1);
                output.Close();
                writer.Close();
                // From here on Excelname points to the copy just written.
                this.Excelname = str;
            }
            else if (Path.GetFileName(this.Excelname) == this.Excelname)
            {
                // A bare name with no path is looked up in the local template folder.
                this.Excelname = Path.Combine(info.FullName, this.Excelname + ".xls");
            }
            this.Excelname = this.Excelname.Replace(@"\\", @"\");
            if (!File.Exists(this.Excelname))
            {
                this.go1.Dispose();
                this.quitExcel();
                MessageBox.Show("未找到打印格式: " + this.Excelname, lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                // Workbooks.Add opens a new workbook based on the template, so the template file
                // itself is not changed.
                this.excelapp.Workbooks.Add(this.Excelname);
                this.excelapp.Caption = "超管软件表格导出";
                // Sheet 2 holds the settings. B1 is the first data row and B2 the rows per group,
                // with a flag in C2; B3 and C3 give the header row span. B4 and C4 control
                // subtotals, B5 names the paper and B6 and C6 give a custom size; columns A to C
                // of rows 5 to 99 form the field map.
                _Worksheet worksheet1 = (_Worksheet) this.excelapp.Sheets[2];
                decimal d = lf.StringToDecimal(((Range) worksheet1.Cells[1, 2]).Text.ToString());
                // A blank or zero start row falls back to row 5.
                if (d == 0M)
                {
                    d = 5M;
                }
                decimal num2 = lf.StringToDecimal(((Range) worksheet1.Cells[2, 2]).Text.ToString());
                string str2 = ((Range) worksheet1.Cells[2, 3]).Text.ToString();
                int num3 = 0;
                // With 空行 in C2, padding rows complete the last group: 23 grid rows with 10 per
                // group give 23 % 10 = 3, so num3 = 7; an exact multiple gives 0.
                if ((num2 > 0M) && str2.Contains( "空行"))
                {
                    int num4 = this.dgis.Rows.Count % ((int) num2);
                    if (num4 != 0)
                    {
                        num3 = ((int) num2) - num4;
                    }
                }
                decimal num5 = lf.StringToDecimal(((Range) worksheet1.Cells[3, 2]).Text.ToString());
                decimal num6 = lf.StringToDecimal(((Range) worksheet1.Cells[3, 3]).Text.ToString());
                string text = ((Range) worksheet1.Cells[4, 2]).Text.ToString();
                string s = ((Range) worksheet1.Cells[4, 3]).Text.ToString();
                string str4 = ((Range) worksheet1.Cells[5, 2]).Text.ToString();
                string str5 = ((Range) worksheet1.Cells[6, 2]).Text.ToString();
                string str6 = ((Range) worksheet1.Cells[6, 3]).Text.ToString();
                PrintDocument document = new PrintDocument();
                string printerName = document.PrinterSettings.PrinterName;
                decimal num7 = lf.StringToDecimal(str5);
                decimal num8 = lf.StringToDecimal(str6);
                int value = 0;
                // The printer name comes from a default PrintDocument; a name containing 未设置 is
                // treated as no printer, and paper setup is skipped.
                if (!printerName.Contains("未设置"))
                {
                    DBPaperSize size = new DBPaperSize();
                    // A custom form is registered only for a printer name without \\, a positive
                    // width and height, and the paper name 自定义纸张; both sizes are passed multiplied
                    // by 10.
                    if (((num7 > 0M) && (num8 > 0M)) && (!printerName.Contains(@"\\") && (str4 == "自定义纸张")))
                    {
                        size.AddCustomPaperSize(printerName, "自定义纸张", (float) (num7 * 10M), (float) (num8 * 10M));
                    }
                    // The RawKind of the matched form is later cast to XlPaperSize; value stays 0
                    // when no form is found, and the template's paper size is then kept.
                    PaperSize printForm = size.GetPrintForm(printerName, str4);
                    if (printForm != null)
                    {
                        value = printForm.RawKind;
                    }
                }
                else
                {
                    MessageBox.Show("找不到任何打印机,无法进行预览或打印! 请先安装打印机驱动程序!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                // The progress form is shown on this thread, which paints it after each column,
                // and only during preview. During direct print it is never started.
                if (!this.PrintIs)
                {
                    this.gonew();
                }
                // Sheet-1 columns of 数量, 金额, 件数量 and 散数量, recorded while grid columns are mapped;
                // 0 means the column is absent and gets no subtotal.
                int quantityColumn = 0;
                int amountColumn = 0;
                int pieceColumn = 0;
                int looseColumn = 0;
                _Worksheet worksheet = (_Worksheet) this.excelapp.Sheets[1];
                _Worksheet worksheet3 = (_Worksheet) this.excelapp.Sheets[2];
                if (value > 0)
                {
                    worksheet.PageSetup.PaperSize = (XlPaperSize) value;
                }
                // Header rows B3 to C3 of sheet 1, copied in at each group boundary; a zero C3
                // makes it a single row, and the range stays null when B3 is 0.
                Range range = null;
                if (num5 > 0M)
                {
                    if (num6 == 0M)
                    {
                        num6 = num5;
                    }
                    range = worksheet.get_Range((Range) worksheet.Rows[num5, this.oMissing], (Range) worksheet.Rows[num6, this.oMissing]);
                }
                // Each map row holds a column name in A and the target row and column in B and C;
                // a 0 row or column disables the entry. Both numbers go through Int16, so values
                // above 32767 throw.
                for (int i = 5; i < 100; i++)
                {
                    this.gsrow1[i].gsmc = ((Range) worksheet3.Cells[i, 1]).Text.ToString().Trim();
                    string str8 = ((Range) worksheet3.Cells[i, 2]).Text.ToString().Trim();
                    this.gsrow1[i].row = Convert.ToInt16(lf.StringToDecimal(str8));
                    string str9 = ((Range) worksheet3.Cells[i, 3]).Text.ToString().Trim();
                    this.gsrow1[i].column = Convert.ToInt16(lf.StringToDecimal(str9));
                }
                worksheet.Activate();
                this.excelapp.DisplayAlerts = false;
                if (this.dtis != null)
                {
                    for (int j = 0;j < this.dtis.Columns.Count; j++)
                    {
                        string colName = this.dtis.Columns[j].ColumnName;
                        int setrow = 0;
                        int setcol = 0;
                        // The first map entry with a matching name wins; later duplicates are
                        // ignored.
                        for (int n = 0; n < 100; n++)
                        {
                            if (this.gsrow1[n].gsmc == colName)
                            {
                                setrow = this.gsrow1[n].row;
                                setcol = this.gsrow1[n].column;
                                break;
                            }
                        }
                        if ((setrow != 0) && (setcol != 0))
                        {
                            for (int y = 0; y< this.dtis.Rows.Count; y++)
                            {
                                string ss = this.dtis.Rows[y][j].ToString();
                                // Empty values leave the template cell untouched, and a literal
                                // "0" is written as a blank cell.
                                if (ss != "")
                                {
                                    worksheet.Cells[setrow + y, setcol] = ss == "0" ? "" : ss;
                                }
                            }
                        }
                    }
                }
                // Runs the template's 复制行 macro once per grid row and once per padding row; each
                // failure shows a message and the loop continues.
                for (int i = 0;i < this.dgis.Rows.Count + num3; i++)
                {
                    try
                    {
                        this.excelapp.Run("复制行", this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing);
                    }
                    catch
                    {
                        MessageBox.Show("错误，无法执行宏操作！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                // Both row references are taken before the first Delete, at d + N - 1 and d + N;
                // with d = 5 and 3 grid rows these are rows 7 and 8.
                Range range3 = (Range) worksheet.Rows[(d + this.dgis.Rows.Count) - 1,this.oMissing];
                Range range2 = (Range) worksheet.Rows[d + this.dgis.Rows.Count,this.oMissing];
                range3.Delete(XlDirection.xlDown);
                range2.Delete(XlDirection.xlDown);
                for (int i = 0; i< this.dgis.Columns.Count; i++)
                {
                    string dgcolname = this.dgis.Columns[i].Name;
                    int setrow = 0;
                    int setcol = 0;
                    // Same first-match lookup as for dtis; it also records where the four summed
                    // columns land.
                    for (int n = 0; n < 100; n++)
                    {
                        if (this.gsrow1[n].gsmc == dgcolname)
                        {
                            setrow = this.gsrow1[n].row;
                            setcol = this.gsrow1[n].column;
                            if (dgcolname == "数量")
                            {
                                quantityColumn = setcol;
                            }
                            if (dgcolname == "金额")
                            {
                                amountColumn = setcol;
                            }
                            if (dgcolname == "件数量")
                            {
                                pieceColumn = setcol;
                            }
                            if (dgcolname == "散数量")
                            {
                                looseColumn = setcol;
                            }
                            break;
                        }
                    }
                    if ((setrow != 0) && (setcol != 0))
                    {
                        for ( int j = 0; j< this.dgis.Rows.Count; j++)
                        {
                            // Checked per cell, so closing the progress form closes the workbooks,
                            // quits Excel and returns at once; no subtotals or macros run.
                            if (this.end)
                            {
                                this.excelapp.Workbooks.Close();
                                this.quitExcel();
                                return;
                            }
                            // lf.dgcell_c supplies the cell text; empty text is skipped and "0"
                            // becomes blank, as for dtis.
                            string str12 = lf.dgcell_c(this.dgis[i, j]);
                            if (str12 != "")
                            {
                                worksheet.Cells[setrow + j, setcol] = str12 == "0" ? "" : str12;
                            }
                        }
                        // Progress becomes completed columns times rows, and DoEvents lets the
                        // form repaint and deliver a close click that sets end; only mapped
                        // columns update it.
                        if (!this.PrintIs)
                        {
                            this.go1.progressBar1.Value = i * this.dgis.Rows.Count;
                            System.Windows.Forms.Application.DoEvents();
                        }
                    }
                }
                // The fill is finished, so the progress form is closed; in direct print it was
                // never shown.
                this.go1.Close();
                // num12 counts the rows inserted so far, both subtotal and copied header rows, so
                // d + num17 + num12 stays the sheet row just below grid row num17.
                int num12 = 0;
                decimal num13 = 0M;
                decimal amountSum = 0M;
                decimal num15 = 0M;
                decimal d1 = 0M;
                // Grouping runs only when B2 is above 0 and below the grid row count; otherwise
                // the first pass breaks out and nothing is inserted. Example with d = 5, B2 = 10,
                // subtotals on and header rows 1 to 2: at grid row 10 a subtotal goes into row 15
                // and num12 becomes 1. The header copy then raises num12 to 3, so the next
                // boundary is row 5 + 20 + 3 = 28.
                for (int num17 = 1; num17 <= this.dgis.Rows.Count; num17++)
                {
                    if ((num2 <= 0M) || (num2 >= this.dgis.Rows.Count))
                    {
                        break;
                    }
                    // The sums grow per row and are reset after each subtotal row, so each
                    // subtotal covers one group only.
                    if (this.dgis.Columns.Contains("数量"))
                    {
                        num13 += lf.dgcell_n(this.dgis[ "数量",num17 - 1]);
                    }
                    if (this.dgis.Columns.Contains("金额"))
                    {
                        amountSum += lf.dgcell_n(this.dgis[ "金额",num17 - 1]);
                    }
                    if (this.dgis.Columns.Contains("件数量"))
                    {
                        num15 += lf.dgcell_n(this.dgis[ "件数量",num17 - 1]);
                    }
                    if (this.dgis.Columns.Contains("散数量"))
                    {
                        d1 += lf.dgcell_n(this.dgis[ "散数量",num17 - 1]);
                    }
                    // Final partial group: the last row is no boundary, so its subtotal row is
                    // inserted here, and the label and sums are written num3 rows below it.
                    if (((num17 % num2) != 0M) && (num17 == this.dgis.Rows.Count) && (text == "是"))
                    {
                        Range range4 = (Range) worksheet.Rows[(d + num17) + num12,this.oMissing];
                        range4.Insert(this.oMissing, this.oMissing);
                        worksheet.Cells[((d + num17) + num12) + num3, 2] = "小计";
                        if (quantityColumn > 0)
                        {
                            // Quantity subtotals need the global 打印小计数量 setting or matching C4
                            // text; because 件数量 contains 数量, naming 件数量 in C4 also enables the 数量
                            // and 散数量 sums. Amount sums are written whenever that column exists.
                            if ((lf.set.打印小计数量 == "是") || s.Contains( "数量"))
                            {
                                worksheet.Cells[((d + num17) + num12) + num3, quantityColumn] = num13;
                            }
                        }
                        num13 = 0M;
                        if (amountColumn > 0)
                        {
                            worksheet.Cells[((d + num17) + num12) + num3, amountColumn] = amountSum;
                        }
                        amountSum = 0M;
                        if (pieceColumn > 0)
                        {
                            if ((lf.set.打印小计数量 == "是") || s.Contains( "件数量"))
                            {
                                worksheet.Cells[((d + num17) + num12) + num3, pieceColumn] = num15;
                            }
                        }
                        num15 = 0M;
                        if (looseColumn > 0)
                        {
                            if ((lf.set.打印小计数量 == "是") || s.Contains( "数量"))
                            {
                                worksheet.Cells[((d + num17) + num12) + num3, looseColumn] = d1;
                            }
                        }
                        d1 = 0M;
                        num12++;
                    }
                    // Group boundary at every B2-th row, e.g. B2 = 10 fires at rows 10, 20 and 30.
                    if ((num17 % num2) == 0M)
                    {
                        Range range5 = (Range) worksheet.Rows[(d + num17) + num12,this.oMissing];
                        if (text == "是")
                        {
                            range5.Insert(this.oMissing, this.oMissing);
                            worksheet.Cells[(d + num17) + num12,2] = "小计";
                            if (quantityColumn > 0)
                            {
                                if ((lf.set.打印小计数量 == "是") || s.Contains( "数量"))
                                {
                                    worksheet.Cells[(d + num17) + num12,quantityColumn] = num13;
                                }
                            }
                            num13 = 0M;
                            if (amountColumn > 0)
                            {
                                worksheet.Cells[(d + num17) + num12,amountColumn] = amountSum;
                            }
                            amountSum = 0M;
                            if (pieceColumn > 0)
                            {
                                if (((lf.set.打印小计数量 == "是") || s.Contains( "件数量")))
                                {
                                    worksheet.Cells[(d + num17) + num12, pieceColumn] = num15;
                                }
                            }
                            num15 = 0M;
                            if (looseColumn > 0)
                            {
                                if ((lf.set.打印小计数量 == "是") || s.Contains( "数量"))
                                {
                                    worksheet.Cells[(d + num17) + num12, looseColumn] = d1;
                                }
                            }
                            d1 = 0M;
                            num12++;
                        }
                        // Except after the last row, the header rows are copied and inserted at
                        // the boundary, and num12 grows by the header height, C3 - B3 + 1.
                        if ((num5 > 0M) && (num17 != this.dgis.Rows.Count))
                        {
                            range.Copy(this.oMissing);
                            range5.Insert(this.oMissing, this.oMissing);
                            num12 = Convert.ToInt16(((num12 + num6) - num5) + 1M);
                        }
                        // Skipped after the last grid row, so no break follows the data.
                        if (num17 != this.dgis.Rows.Count)
                        {
                            range5.PageBreak = 1;
                        }
                    }
                }
                try
                {
                    // The template macro 扩展功能 runs last, after subtotals and breaks; its absence
                    // or failure is silently ignored.
                    this.excelapp.Run("扩展功能", this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing);
                }
                catch
                {
                }
                // Direct print sends sheet 1 out without preview and then closes Excel; otherwise
                // Excel is made visible and its window activated so the filled sheet appears.
                if (this.PrintIs)
                {
                    worksheet.PrintOut(this.oMissing, this.oMissing, this.oMissing, false, this.oMissing, this.oMissing, this.oMissing, this.oMissing);
                    this.excelapp.Workbooks.Close();
                    this.quitExcel();
                }
                else
                {
                    this.excelapp.Visible = true;
                    IntPtr hWnd = new IntPtr(this.excelapp.Hwnd);
                    SetActiveWindow(hWnd);
                }
            }
        }

        /// <summary>
        /// One field-map entry: a column name and the sheet-1 row and column of its first value;
        /// later values go straight below.
        /// </summary>
        private struct gsrow
        {
            public string gsmc;
            public int row;
            public int column;
        }
    }
}
