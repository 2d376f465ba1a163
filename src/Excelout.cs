/*
 * Exports data into a new Excel workbook built from a template and leaves Excel open for the user.
 * The DataGridView constructors call dgvout, which writes visible columns cell by cell while a
 * progress window runs. Closing that window sets the shared end flag and stops the export. The
 * DataTable constructor copies all values into an array and writes them with one range assignment.
 * The parameterless constructor and toexcel build a fixed sample sheet through Excelout.
 */
using Microsoft.Office.Interop.Excel;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using System;

namespace caltalia
{
    class excelout
    {
        /// <summary>
        /// Grid being exported; constructors set it before dgvout reads it.
        /// </summary>
        DataGridView dvis;
        /// <summary>
        /// Set to true by go1_FormClosed; dgvout checks it before each cell and, when set, closes
        /// the workbooks, quits Excel and returns.
        /// </summary>
        bool end;
        /// <summary>
        /// Kept as a field so the constructors' catch blocks can quit the instance that dgvout
        /// started.
        /// </summary>
        Microsoft.Office.Interop.Excel._Application excel;
        /// <summary>
        /// Title text; when not empty it replaces the cell B2 text after the data is written.
        /// </summary>
        public string bt = "";
        go go1 = new go();
        public excelout()
        {
            try{ Excelout(); }
            catch (Exception e)
            { MessageBox.Show(e.Message); }
            finally
            { GC.Collect(); }
        }
        /// <summary>
        /// On failure the progress window is closed and any Excel instance already started is quit,
        /// so no hidden Excel stays running.
        /// </summary>
        public excelout(DataGridView dv)
        {
            dvis = dv;
            try{ dgvout(); }
            catch (Exception e)
            {
                go1.Close();
                if (excel != null) excel.Quit();
                MessageBox.Show(e.Message); 
            }
            finally
            { GC.Collect(); }
        }
        public excelout(DataGridView dv,string sbt)
        {
            dvis = dv;
            bt = sbt;
            try { dgvout(); }
            catch (Exception e)
            {
                go1.Close();
                if (excel != null) excel.Quit();
                MessageBox.Show(e.Message);
            }
            finally
            { GC.Collect(); }
        }
        private void gonew()
        {
            end = false;
            // This turns off the cross-thread access check for all controls in the process, not
            // only go1.
            Control.CheckForIllegalCrossThreadCalls = false;
            go1.FormClosed += new FormClosedEventHandler(go1_FormClosed);
            go1.Show();
            
        }
        private void go1_FormClosed(object sender, FormClosedEventArgs e)
        {
            end = true;
        }
        private void dgvout()
        {
            excel = new Microsoft.Office.Interop.Excel.ApplicationClass();
            object Missing = System.Reflection.Missing.Value;
            // Appending to ApplicationBase can give a doubled backslash when the base already ends
            // in one; the Replace turns "C:\app\\x" into "C:\app\x".
            string sx = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "\\打印模板\\EXCEL表格导出.xlt";
            sx=sx.Replace("\\\\", "\\");
            excel.Workbooks.Add(sx);
            excel.Caption = "超管软件表格导出";
            // Worksheet indexes in this collection start at 1.
            Worksheet sheet1 = (Worksheet)excel.Sheets[1];
            Worksheet sheet2 = (Worksheet)excel.Sheets[2];
            sheet1.Activate();
            // Stops Excel from showing its prompts while cells are written.
            excel.DisplayAlerts=false;
            sheet1.Cells[2, 2] = lf.dwmc;
            sheet1.Cells[5, 2] = "序";
            // The progress window is shown on this thread, which lets it paint and close between
            // columns (Mono's windows do not take calls from another thread).
            // The maximum is set before the window shows, or a progress value above the default
            // 100 can come first.
            go1.progressBar1.Maximum = dvis.ColumnCount * dvis.RowCount;
            gonew();

            int num = 0;
            // Columns are exported in on-screen order: the outer loop walks display positions and
            // the inner loop picks the column whose DisplayIndex matches. Hidden columns, columns
            // whose name contains "序" and columns narrower than 10 pixels are skipped. num counts
            // only exported columns, so sheet columns stay packed from C onward.
            for (int j = 0; j < dvis.ColumnCount; j++)
            {
                foreach (DataGridViewColumn dc in dvis.Columns)
                {
                    if (dc.DisplayIndex == j && dc.Visible==true && !dc.Name.Contains("序") && dc.Width>=10)
                    {
                        // Pixel width divided by 7.5 gives Excel's width units: 150 px becomes 20.
                        // At 300 px the division also gives 40, so the cap joins smoothly.
                        if (dc.Width < 300)
                        { sheet1.Cells[5, 3 + num].EntireColumn.ColumnWidth = dc.Width/7.5; }
                        else
                        { sheet1.Cells[5, 3 + num].EntireColumn.ColumnWidth =40; }
                        sheet1.Cells[5, 3 + num] = dc.HeaderText;
                        for (int i = 0; i < dvis.RowCount; i++)
                        {
                            if (end) { excel.Workbooks.Close(); excel.Quit(); return; }
                            // Untyped and string columns get a leading apostrophe so Excel keeps
                            // the text as typed instead of turning it into numbers or dates. Line
                            // breaks become spaces so each value stays on one line.
                            if (dc.ValueType == null || dc.ValueType.ToString() == "System.String")
                                sheet1.Cells[6 + i, 3 + num] = "'" + lf.dgcell_c(dvis[dc.Index, i]).Replace("\n", " "); 
                            else
                                sheet1.Cells[6 + i, 3 + num] = lf.dgcell_c(dvis[dc.Index, i]);}
                        num++;
                        // Progress follows the display index, not num. With 4 columns and 10 rows
                        // the maximum is 40, and the column at display position 2 sets 20.
                        go1.progressBar1.Value = j * dvis.RowCount;
                        // Pumps pending messages so the progress window repaints and a close click
                        // can set end.
                        Application.DoEvents();
                    }
                }
            }
            for (int i = 0; i < dvis.RowCount; i++)
                sheet1.Cells[6 + i, 2] = (i + 1);
            // Spans the title from B2 across the row-number column and every exported column; with
            // num = 3 this is B2:E2.
            sheet1.get_Range(sheet1.Cells[2, 2], sheet1.Cells[2, 2 + num]).MergeCells = true;
            if (bt != "")
                sheet1.Cells[2, 2] = this.bt;
            // The border grid covers the header row down to the last data row, from column B to
            // the last exported column.
            sheet1.get_Range(sheet1.Cells[5, 2], sheet1.Cells[5 + dvis.RowCount, num + 2]).Borders.LineStyle = 1;
            sheet1.get_Range(sheet1.Cells[5, 2], sheet1.Cells[5, num + 2]).Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].Weight = 3;
            sheet1.get_Range(sheet1.Cells[5, 2], sheet1.Cells[5, num + 2]).Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = 3;
            // The workbook stays open and unsaved; making Excel visible hands it to the user.
            go1.Close();
            excel.Visible = true;
        }
        public void toexcel(DataGridView dv)
        {
            try{ Excelout(); }
            catch (Exception e)
            { MessageBox.Show(e.Message); }
            finally{ GC.Collect(); }
        }
        /// <summary>
        /// Uses its own local Excel instance and a template at a fixed path, fills sample text and
        /// borders, and opens a print preview. The workbooks are closed afterwards.
        /// </summary>
        private void Excelout()
        {
            Microsoft.Office.Interop.Excel._Application excel = new Microsoft.Office.Interop.Excel.ApplicationClass();
            try
            {

                object Missing = System.Reflection.Missing.Value;
                excel.Workbooks.Add("L:\\caltalia\\EXCEL表格导出.xlt");
                excel.Caption = "超管软件表格导出";
                Worksheet sheet1 = (Worksheet)excel.Sheets[1];
                Worksheet sheet2 = (Worksheet)excel.Sheets[2];
                sheet1.Activate();
                excel.Workbooks[1].PivotCaches();
                sheet1.Cells[2, 2] = "这是标题行";
                sheet1.Cells[5, 2] = "行头";
                sheet1.get_Range(sheet1.Cells[2, 2], sheet1.Cells[2, 7]).MergeCells = true;
                // Fills rows 6 to 99 in columns B and E.
                for (int i = 6; i < 100; i++)
                {
                    sheet1.Cells[i, 2] = "第" + i.ToString() + " 行";
                    sheet1.Cells[i, 5] = "第" + i.ToString() + " 行";
                }
                sheet1.Columns.EntireColumn.AutoFit();
                sheet1.get_Range(sheet1.Cells[5, 2], sheet1.Cells[100, 7]).Borders.LineStyle = 1;
                sheet1.get_Range(sheet1.Cells[5, 2], sheet1.Cells[5, 7]).Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].Weight = 3;
                sheet1.get_Range(sheet1.Cells[5, 2], sheet1.Cells[5, 7]).Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = 3;
                excel.DisplayAlerts = false;
                excel.Visible = true;
                excel.ActiveWorkbook.PrintPreview(Missing);
                excel.Workbooks.Close();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                excel.Quit();
            }
        }
        public excelout(DataTable dt)
        {
            bt = "";
            go1 = new go();
            int rowCount = dt.Rows.Count;
            int colCount = dt.Columns.Count;
            Object[,] valueArray=new Object[rowCount,colCount];
            for (int i = 0; i < rowCount; i++)
            {
                for (int j = 0; j < colCount; j++)
                {

                    // Reading the values of a deleted row throws, so these rows are skipped and
                    // their array row stays null, which leaves a blank sheet row.
                    if(dt.Rows[i].RowState!= DataRowState.Deleted)
                    { valueArray[i, j] = dt.Rows[i][j]; }
                    
                }
            }
            try
            {

                Microsoft.Office.Interop.Excel._Application excel = new Microsoft.Office.Interop.Excel.ApplicationClass();
                object Missing = System.Reflection.Missing.Value;
                excel.Workbooks.Add((AppDomain.CurrentDomain.SetupInformation.ApplicationBase+ "\\打印模板\\EXCEL表格导出.xlt").Replace("\\\\", "\\"));
                excel.Caption = "超管软件表格导出";
                Worksheet sheet1 = (Worksheet)excel.Sheets[1];
                Worksheet sheet2 = (Worksheet)excel.Sheets[2];
                sheet1.Activate();
                excel.DisplayAlerts = false;
                sheet1.Cells[2, 2] = lf.dwmc;
                excel.Visible = true;
                // Array row 0 lands on sheet row 7 and array column 0 on column A; 3 rows and 4
                // columns fill A7:D9. This is one COM call instead of one per cell.
                sheet1.get_Range("A7",sheet1.Cells[rowCount+6, colCount]).Value2 = valueArray;
            }
            catch (Exception e)
            {
                go1.Close();
                MessageBox.Show(e.Message);
            }
            finally
            { GC.Collect(); }
        }
    }
}
