// Stand-in for Microsoft.Office.Interop.Excel (Excel itself cannot run here).
// Holds only the types and members that src/ExcelPrint.cs and src/Excelout.cs use. Workbooks,
// sheets and cells live in memory as NPOI workbooks; templates (.xls/.xlt/.xlsx) are read
// through NPOI.
// What Excel would show or print goes to a file instead:
//   <working directory>/excel_out/<Caption>_<yyyyMMdd_HHmmss_fff>.xls
// written when the application is made Visible (and written again after each later change while
// it is visible), and ..._打印.xls for Worksheet.PrintOut, ..._预览.xls for Workbook.PrintPreview
// (PrintOut with PrToFileName writes that file instead).
// Macros: workbooks saved by NPOI hold no VBA, so Run() carries out the one macro the program's
// templates rely on, "复制行" (insert a copy of the first data row, whose number is in B1 of the
// second sheet, default 5, below it); any other macro raises the error Excel gives for a missing
// macro.
namespace Microsoft.Office.Interop.Excel
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using NPOI.SS.UserModel;
    using NPOI.SS.Util;

    public enum XlDirection { xlDown = -4121, xlToLeft = -4159, xlToRight = -4161, xlUp = -4162 }

    public enum XlBordersIndex
    {
        xlDiagonalDown = 5, xlDiagonalUp = 6, xlEdgeLeft = 7, xlEdgeTop = 8, xlEdgeBottom = 9,
        xlEdgeRight = 10, xlInsideVertical = 11, xlInsideHorizontal = 12
    }

    public enum XlPaperSize
    {
        xlPaperLetter = 1, xlPaperA3 = 8, xlPaperA4 = 9, xlPaperA5 = 11, xlPaperB4 = 12, xlPaperB5 = 13
    }

    internal static class Err
    {
        // HRESULT Excel gives for a failed method call (e.g. a macro it cannot find).
        internal static COMException Fail(string msg) { return new COMException(msg, unchecked((int)0x800A03EC)); }

        internal static bool Missing(object o) { return o == null || o is System.Reflection.Missing; }
    }

    /// <summary>The Excel application object the program holds.</summary>
    public class _Application
    {
        internal readonly List<Workbook> books = new List<Workbook>();
        internal Range clipboard;
        private bool visible;

        public _Application() { Workbooks = new Workbooks(this); Caption = "Microsoft Excel"; DisplayAlerts = true; }

        public Workbooks Workbooks { get; private set; }
        public string Caption { get; set; }
        /// <summary>
        /// Nothing reads this flag. Setting it false suppresses no prompts, and none ever appear,
        /// whereas Excel uses it to silence its dialogs.
        /// </summary>
        public bool DisplayAlerts { get; set; }
        /// <summary>No window exists here.</summary>
        public int Hwnd { get { return 0; } }

        public Workbook ActiveWorkbook { get { return books.Count == 0 ? null : books[books.Count - 1]; } }

        public Sheets Sheets
        {
            get
            {
                if (ActiveWorkbook == null) throw Err.Fail("没有打开的工作簿。");
                return ActiveWorkbook.Sheets;
            }
        }

        /// <summary>Showing Excel writes every open workbook to excel_out/.</summary>
        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (value) foreach (Workbook b in books) b.Show();
            }
        }

        /// <summary>
        /// The extra args are ignored, while Excel hands them to the macro.
        /// </summary>
        public object Run(object Macro, params object[] args)
        {
            string name = Convert.ToString(Macro);
            Workbook wb = ActiveWorkbook;
            if (wb != null && name == "复制行")
            {
                Worksheet data = (Worksheet)wb.Sheets[1];
                int first = 5;
                if (wb.Sheets.Count >= 2)
                {
                    double d;
                    string b1 = Convert.ToString(((Worksheet)wb.Sheets[2]).CellAt(1, 2).Text);
                    if (double.TryParse(b1, NumberStyles.Float, CultureInfo.InvariantCulture, out d) && d >= 1) first = (int)d;
                }
                data.InsertRows(first + 1, 1, data.RowRange(first, first));
                return null;
            }
            throw Err.Fail("无法运行宏\"" + name + "\"。该宏在此工作簿中不可用，或者所有的宏都被禁用。");
        }

        public void Quit()
        {
            // Only the workbook list and the copied range are cleared. Caption, Visible and the
            // object itself stay usable afterwards, whereas Excel's Quit ends the application.
            Workbooks.Close();
        }
    }

    /// <summary>new ApplicationClass() makes a plain in-process object.</summary>
    public class ApplicationClass : _Application
    {
    }

    public class Workbooks
    {
        private readonly _Application app;
        internal Workbooks(_Application app) { this.app = app; }

        public int Count { get { return app.books.Count; } }

        public Workbook this[object Index]
        {
            get
            {
                if (Index is string)
                {
                    foreach (Workbook b in app.books) if (string.Equals(b.Name, (string)Index, StringComparison.OrdinalIgnoreCase)) return b;
                    throw Err.Fail("下标越界。");
                }
                int i = Convert.ToInt32(Index);
                if (i < 1 || i > app.books.Count) throw Err.Fail("下标越界。");
                return app.books[i - 1];
            }
        }

        /// <summary>A new workbook: blank with three sheets, or a copy of the template file given.</summary>
        public Workbook Add(object Template)
        {
            IWorkbook wb;
            string name;
            if (Err.Missing(Template))
            {
                // Three sheets are made every time, whatever Excel's SheetsInNewWorkbook setting
                // would give.
                wb = new NPOI.HSSF.UserModel.HSSFWorkbook();
                for (int i = 1; i <= 3; i++) wb.CreateSheet("Sheet" + i);
                name = "工作簿" + (app.books.Count + 1);
            }
            else
            {
                string given = Convert.ToString(Template);
                string path = ExcelPath.Find(given);
                if (path == null) throw Err.Fail("找不到'" + given + "'。请检查文件名称的拼写，并验证文件位置是否正确。");
                using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    wb = WorkbookFactory.Create(fs);
                name = Path.GetFileNameWithoutExtension(path) + (app.books.Count + 1);
            }
            Workbook book = new Workbook(app, wb, name);
            app.books.Add(book);
            if (app.Visible) book.Show();
            return book;
        }

        /// <summary>Closes every workbook without saving (nothing is saved in Excel's sense here).</summary>
        public void Close()
        {
            app.books.Clear();
            app.clipboard = null;
        }
    }

    public class Workbook
    {
        internal readonly _Application app;
        internal readonly IWorkbook wb;
        internal readonly Dictionary<string, ICellStyle> styles = new Dictionary<string, ICellStyle>();
        private readonly List<Worksheet> sheets = new List<Worksheet>();
        private string shownFile;

        internal Workbook(_Application app, IWorkbook wb, string name)
        {
            this.app = app;
            this.wb = wb;
            Name = name;
            for (int i = 0; i < wb.NumberOfSheets; i++) sheets.Add(new Worksheet(this, wb.GetSheetAt(i)));
            Sheets = new Sheets(sheets);
        }

        public string Name { get; private set; }
        public Sheets Sheets { get; private set; }

        /// <summary>The workbook's pivot caches: NPOI keeps none in .xls files.</summary>
        public PivotCaches PivotCaches() { return new PivotCaches(); }

        /// <summary>The preview is written to excel_out/..._预览.xls.</summary>
        public void PrintPreview(object EnableChanges)
        {
            // EnableChanges is ignored and no preview window opens.
            SaveTo(ExcelPath.OutFile(app.Caption, "_预览", Ext));
        }

        internal string Ext { get { return wb is NPOI.HSSF.UserModel.HSSFWorkbook ? ".xls" : ".xlsx"; } }

        internal void Show()
        {
            if (shownFile == null) shownFile = ExcelPath.OutFile(app.Caption, "", Ext);
            SaveTo(shownFile);
        }

        /// <summary>Called after each change: a workbook on show is written again.</summary>
        internal void Changed()
        {
            if (app.Visible && shownFile != null) SaveTo(shownFile);
        }

        internal void SaveTo(string file)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(file)));
            using (FileStream fs = new FileStream(file, FileMode.Create, FileAccess.Write))
                wb.Write(fs);
        }

        /// <summary>A style like 'from' changed by 'change', made once per (style, key).</summary>
        internal ICellStyle Style(ICellStyle from, string key, Action<ICellStyle> change)
        {
            string k = from.Index + "|" + key;
            ICellStyle s;
            if (!styles.TryGetValue(k, out s))
            {
                s = wb.CreateCellStyle();
                s.CloneStyleFrom(from);
                change(s);
                styles[k] = s;
            }
            return s;
        }
    }

    public class PivotCaches
    {
        public int Count { get { return 0; } }
    }

    public class Sheets
    {
        private readonly List<Worksheet> list;
        internal Sheets(List<Worksheet> list) { this.list = list; }

        public int Count { get { return list.Count; } }

        public object this[object Index]
        {
            get
            {
                if (Index is string)
                {
                    foreach (Worksheet w in list) if (string.Equals(w.Name, (string)Index, StringComparison.OrdinalIgnoreCase)) return w;
                    throw Err.Fail("下标越界。");
                }
                int i = Convert.ToInt32(Index);
                if (i < 1 || i > list.Count) throw Err.Fail("下标越界。");
                return list[i - 1];
            }
        }
    }

    public class PageSetup
    {
        private readonly Worksheet ws;
        internal PageSetup(Worksheet ws) { this.ws = ws; }

        public XlPaperSize PaperSize
        {
            get { return (XlPaperSize)ws.sheet.PrintSetup.PaperSize; }
            set { ws.sheet.PrintSetup.PaperSize = (short)value; ws.book.Changed(); }
        }
    }

    public class _Worksheet
    {
        internal readonly Workbook book;
        internal readonly ISheet sheet;
        private readonly List<WeakReference> ranges = new List<WeakReference>();
        internal readonly int maxRow, maxCol;

        internal _Worksheet(Workbook book, ISheet sheet)
        {
            this.book = book;
            this.sheet = sheet;
            bool xls = book.wb is NPOI.HSSF.UserModel.HSSFWorkbook;
            maxRow = xls ? 65536 : 1048576;
            maxCol = xls ? 256 : 16384;
        }

        public string Name { get { return sheet.SheetName; } }

        /// <summary>All cells; Cells[row, column] is one cell (1-based).</summary>
        public Range Cells { get { return new Range((Worksheet)this, 1, 1, maxRow, maxCol, Range.Kind.Area); } }
        /// <summary>Rows[n, Missing] is the whole row n.</summary>
        public Range Rows { get { return new Range((Worksheet)this, 1, 1, maxRow, maxCol, Range.Kind.Rows); } }
        public Range Columns { get { return new Range((Worksheet)this, 1, 1, maxRow, maxCol, Range.Kind.Columns); } }
        public PageSetup PageSetup { get { return new PageSetup((Worksheet)this); } }

        /// <summary>The block spanned by two corners: each a Range or an A1 address.</summary>
        public Range get_Range(object Cell1, object Cell2)
        {
            Range a = Corner(Cell1);
            Range b = Err.Missing(Cell2) ? a : Corner(Cell2);
            return new Range((Worksheet)this, Math.Min(a.r1, b.r1), Math.Min(a.c1, b.c1), Math.Max(a.r2, b.r2), Math.Max(a.c2, b.c2), Range.Kind.Area);
        }

        private Range Corner(object o)
        {
            Range r = o as Range;
            if (r != null) return r;
            string s = Convert.ToString(o).Replace("$", "").Trim();
            int colon = s.IndexOf(':');
            if (colon > 0) return get_Range(s.Substring(0, colon), s.Substring(colon + 1));
            CellReference cr = new CellReference(s);
            if (cr.Row < 0 || cr.Col < 0) throw Err.Fail("引用无效: " + s);
            return new Range((Worksheet)this, cr.Row + 1, cr.Col + 1, cr.Row + 1, cr.Col + 1, Range.Kind.Area);
        }

        public void Activate()
        {
            int i = book.wb.GetSheetIndex(sheet);
            book.wb.SetActiveSheet(i);
            book.wb.SetSelectedTab(i);
        }

        /// <summary>Printing writes the workbook to excel_out/..._打印.xls (or to PrToFileName).</summary>
        public void PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate, object PrToFileName)
        {
            // From, To, Copies, Preview, ActivePrinter, PrintToFile and Collate are ignored. The
            // whole workbook is written once. PrToFileName is used even when PrintToFile is false,
            // whereas Excel prints only the pages and copies asked for and writes PrToFileName
            // only with PrintToFile true.
            string file = Err.Missing(PrToFileName) ? ExcelPath.OutFile(book.app.Caption, "_打印", book.Ext) : Convert.ToString(PrToFileName);
            book.SaveTo(file);
        }

        internal Range CellAt(int r, int c) { return new Range((Worksheet)this, r, c, r, c, Range.Kind.Area); }
        internal Range RowRange(int r1, int r2) { return new Range((Worksheet)this, r1, 1, r2, maxCol, Range.Kind.Area); }

        internal void Track(Range r)
        {
            if (ranges.Count > 2000) ranges.RemoveAll(w => !w.IsAlive);
            ranges.Add(new WeakReference(r));
        }

        /// <summary>Inserts n rows before row 'at' (1-based); with 'copy', they are copies of its rows.</summary>
        internal void InsertRows(int at, int n, Range copy)
        {
            List<RowCopy> saved = copy == null ? null : RowCopy.Take(copy);
            List<CellRangeAddress> merged = new List<CellRangeAddress>();
            if (copy != null)
                for (int i = 0; i < sheet.NumMergedRegions; i++)
                {
                    CellRangeAddress m = sheet.GetMergedRegion(i);
                    if (m.FirstRow >= copy.r1 - 1 && m.LastRow <= copy.r2 - 1)
                        merged.Add(new CellRangeAddress(m.FirstRow - (copy.r1 - 1), m.LastRow - (copy.r1 - 1), m.FirstColumn, m.LastColumn));
                }
            int r0 = at - 1;
            if (r0 <= sheet.LastRowNum) sheet.ShiftRows(r0, sheet.LastRowNum, n, true, false); // moves page breaks too
            foreach (Range r in Live())
            {
                if (r.r1 >= at) { r.r1 = Math.Min(r.r1 + n, maxRow); r.r2 = Math.Min(r.r2 + n, maxRow); }
                else if (r.r2 >= at) r.r2 = Math.Min(r.r2 + n, maxRow);
            }
            if (saved != null)
            {
                for (int i = 0; i < saved.Count && i < n; i++) saved[i].Put(this, r0 + i);
                foreach (CellRangeAddress m in merged)
                    sheet.AddMergedRegion(new CellRangeAddress(r0 + m.FirstRow, r0 + m.LastRow, m.FirstColumn, m.LastColumn));
            }
            book.Changed();
        }

        /// <summary>Deletes rows r1..r2 (1-based); the rows below move up.</summary>
        internal void DeleteRows(int r1, int r2)
        {
            int a = r1 - 1, b = r2 - 1, n = r2 - r1 + 1;
            for (int i = sheet.NumMergedRegions - 1; i >= 0; i--)
            {
                CellRangeAddress m = sheet.GetMergedRegion(i);
                if (m.FirstRow >= a && m.LastRow <= b) sheet.RemoveMergedRegion(i);
            }
            for (int i = a; i <= b && i <= sheet.LastRowNum; i++)
            {
                IRow row = sheet.GetRow(i);
                if (row != null) sheet.RemoveRow(row);
            }
            if (b + 1 <= sheet.LastRowNum) sheet.ShiftRows(b + 1, sheet.LastRowNum, -n, true, false);
            foreach (Range r in Live())
            {
                if (r.r2 < r1) continue;
                if (r.r1 > r2) { r.r1 -= n; r.r2 -= n; continue; }
                int left = (r.r2 - r.r1 + 1) - (Math.Min(r.r2, r2) - Math.Max(r.r1, r1) + 1);
                r.r1 = Math.Min(r.r1, r1);
                r.r2 = left > 0 ? r.r1 + left - 1 : r.r1; // a range wholly deleted points at the row that moved up
            }
            book.Changed();
        }

        private List<Range> Live()
        {
            List<Range> list = new List<Range>();
            ranges.RemoveAll(w => !w.IsAlive);
            foreach (WeakReference w in ranges) { Range r = w.Target as Range; if (r != null && r.kind == Range.Kind.Area) list.Add(r); }
            return list;
        }
    }

    public class Worksheet : _Worksheet
    {
        internal Worksheet(Workbook book, ISheet sheet) : base(book, sheet) { }
    }

    /// <summary>Cell contents of one row kept for a copy-insert.</summary>
    internal class RowCopy
    {
        private short height = -1;
        private readonly List<object[]> values = new List<object[]>();

        internal static List<RowCopy> Take(Range src)
        {
            List<RowCopy> list = new List<RowCopy>();
            for (int r = src.r1; r <= src.r2; r++)
            {
                RowCopy rc = new RowCopy();
                IRow row = src.ws.sheet.GetRow(r - 1);
                if (row != null)
                {
                    rc.height = row.Height;
                    foreach (ICell c in row)
                    {
                        if (c.ColumnIndex + 1 < src.c1 || c.ColumnIndex + 1 > src.c2) continue;
                        object v;
                        switch (c.CellType)
                        {
                            case CellType.Numeric: v = c.NumericCellValue; break;
                            case CellType.String: v = c.StringCellValue; break;
                            case CellType.Boolean: v = c.BooleanCellValue; break;
                            case CellType.Formula: v = new Formula(c.CellFormula); break;
                            default: v = null; break;
                        }
                        rc.values.Add(new object[] { c.ColumnIndex, v, c.CellStyle });
                    }
                }
                list.Add(rc);
            }
            return list;
        }

        internal void Put(_Worksheet ws, int row0)
        {
            IRow row = ws.sheet.GetRow(row0) ?? ws.sheet.CreateRow(row0);
            if (height >= 0) row.Height = height;
            foreach (object[] v in values)
            {
                ICell c = row.GetCell((int)v[0]) ?? row.CreateCell((int)v[0]);
                ICellStyle st = (ICellStyle)v[2];
                if (st != null) c.CellStyle = st; // rows are copied within one workbook
                if (v[1] == null) c.SetCellType(CellType.Blank);
                else if (v[1] is double) c.SetCellValue((double)v[1]);
                else if (v[1] is bool) c.SetCellValue((bool)v[1]);
                else if (v[1] is Formula) c.SetCellFormula(((Formula)v[1]).Text);
                else c.SetCellValue((string)v[1]);
            }
        }

        internal class Formula { internal string Text; internal Formula(string t) { Text = t; } }
    }

    /// <summary>A block of cells r1..r2 × c1..c2 (1-based), kept up to date as rows are inserted and deleted.</summary>
    public class Range
    {
        internal enum Kind { Area, Rows, Columns }
        internal readonly Worksheet ws;
        internal int r1, c1, r2, c2;
        internal readonly Kind kind;

        internal Range(Worksheet ws, int r1, int c1, int r2, int c2, Kind kind)
        {
            this.ws = ws; this.r1 = r1; this.c1 = c1; this.r2 = r2; this.c2 = c2; this.kind = kind;
            if (kind == Kind.Area && (r1 > 1 || r2 < ws.maxRow)) ws.Track(this);
        }

        private bool WholeRows { get { return c1 == 1 && c2 == ws.maxCol; } }

        /// <summary>
        /// On all cells or a block: [row, column] relative to the top-left cell. On Rows: [n] is
        /// row n; on Columns: [n] is column n. Setting it sets that cell's value.
        /// </summary>
        public dynamic this[object RowIndex, object ColumnIndex]
        {
            get { return At(RowIndex, ColumnIndex); }
            set { At(RowIndex, ColumnIndex).SetValue((object)value); }
        }

        private Range At(object ri, object ci)
        {
            int a = Convert.ToInt32(ri);
            if (kind == Kind.Rows) return new Range(ws, r1 + a - 1, 1, r1 + a - 1, ws.maxCol, Kind.Area);
            if (kind == Kind.Columns) return new Range(ws, 1, c1 + a - 1, ws.maxRow, c1 + a - 1, Kind.Area);
            if (Err.Missing(ci))
            {
                // A single index counts cells row by row across the block.
                int w = c2 - c1 + 1;
                return At((a - 1) / w + 1, (a - 1) % w + 1);
            }
            int r = r1 + a - 1, c = c1 + Convert.ToInt32(ci) - 1;
            if (r < 1 || c < 1 || r > ws.maxRow || c > ws.maxCol) throw Err.Fail("引用超出工作表范围。");
            return new Range(ws, r, c, r, c, Kind.Area);
        }

        public Range EntireColumn { get { return new Range(ws, 1, c1, ws.maxRow, c2, Kind.Columns); } }
        public Range EntireRow { get { return new Range(ws, r1, 1, r2, ws.maxCol, Kind.Area); } }

        /// <summary>Width of the columns, in characters.</summary>
        public object ColumnWidth
        {
            // Only the first column of the range is read. Excel gives null when the columns'
            // widths differ.
            get { return ws.sheet.GetColumnWidth(c1 - 1) / 256.0; }
            set
            {
                int w = (int)Math.Round(Math.Min(255.0, Math.Max(0.0, Convert.ToDouble(value))) * 256);
                // Only the first 256 columns are set, even in an .xlsx sheet whose columns go up
                // to 16384. Excel sets every column of the range.
                for (int c = c1; c <= Math.Min(c2, 256); c++) ws.sheet.SetColumnWidth(c - 1, w);
                ws.book.Changed();
            }
        }

        /// <summary>Fits the width of every column of the range that has contents.</summary>
        public object AutoFit()
        {
            int last = 0;
            for (int r = ws.sheet.FirstRowNum; r <= ws.sheet.LastRowNum; r++)
            {
                IRow row = ws.sheet.GetRow(r);
                if (row != null) last = Math.Max(last, row.LastCellNum);
            }
            for (int c = c1; c <= Math.Min(c2, last); c++) ws.sheet.AutoSizeColumn(c - 1, true);
            ws.book.Changed();
            return true;
        }

        private ICell Cell(int r, int c, bool create)
        {
            IRow row = ws.sheet.GetRow(r - 1);
            if (row == null) { if (!create) return null; row = ws.sheet.CreateRow(r - 1); }
            ICell cell = row.GetCell(c - 1);
            if (cell == null && create) cell = row.CreateCell(c - 1);
            return cell;
        }

        /// <summary>The text shown in the top-left cell.</summary>
        public object Text
        {
            get
            {
                // Only the top-left cell is read. Excel gives null when the cells' texts differ,
                // and "####" when the column is too narrow for a number.
                ICell cell = Cell(r1, c1, false);
                if (cell == null) return "";
                return new DataFormatter(CultureInfo.CurrentCulture).FormatCellValue(cell, ws.book.wb.GetCreationHelper().CreateFormulaEvaluator());
            }
        }

        public object Value { get { return Read(true); } set { SetValue(value); } }
        public object Value2 { get { return Read(false); } set { SetValue(value); } }

        private object Read(bool dates)
        {
            if (r1 == r2 && c1 == c2) return CellValue(Cell(r1, c1, false), dates);
            object[,] a = (object[,])Array.CreateInstance(typeof(object), new[] { r2 - r1 + 1, c2 - c1 + 1 }, new[] { 1, 1 });
            for (int r = r1; r <= r2; r++)
                for (int c = c1; c <= c2; c++) a[r - r1 + 1, c - c1 + 1] = CellValue(Cell(r, c, false), dates);
            return a;
        }

        private static object CellValue(ICell cell, bool dates)
        {
            if (cell == null) return null;
            CellType t = cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType;
            switch (t)
            {
                case CellType.Numeric:
                    if (dates && DateUtil.IsCellDateFormatted(cell)) return cell.DateCellValue;
                    return cell.NumericCellValue;
                case CellType.String: return cell.StringCellValue;
                case CellType.Boolean: return cell.BooleanCellValue;
                // This is NPOI's error byte, for example 7 for #DIV/0!. Excel's interop gives an
                // Int32 such as -2146826281 for the same error.
                case CellType.Error: return (int)cell.ErrorCellValue;
                default: return null;
            }
        }

        /// <summary>
        /// A 2-D array fills the block from its top-left cell; any other value goes into every
        /// cell. Strings are taken as Excel takes typed input: a leading ' keeps the rest as text,
        /// a number becomes a number, "=..." a formula.
        /// </summary>
        internal void SetValue(object value)
        {
            Array arr = value as Array;
            if (arr != null && arr.Rank == 2)
            {
                int lr = arr.GetLowerBound(0), lc = arr.GetLowerBound(1);
                int rows = Math.Min(arr.GetLength(0), r2 - r1 + 1), cols = Math.Min(arr.GetLength(1), c2 - c1 + 1);
                for (int i = 0; i < rows; i++)
                    for (int j = 0; j < cols; j++) Put(Cell(r1 + i, c1 + j, true), arr.GetValue(lr + i, lc + j));
            }
            else
            {
                for (int r = r1; r <= r2; r++)
                    for (int c = c1; c <= c2; c++) Put(Cell(r, c, true), value);
            }
            ws.book.Changed();
        }

        private void Put(ICell cell, object v)
        {
            if (v == null || v is DBNull || v is System.Reflection.Missing) { cell.SetCellType(CellType.Blank); return; }
            if (v is bool) { cell.SetCellValue((bool)v); return; }
            if (v is DateTime)
            {
                DateTime d = (DateTime)v;
                cell.SetCellValue(d);
                string fmt = d.TimeOfDay == TimeSpan.Zero ? "yyyy-m-d" : "yyyy-m-d h:mm";
                short f = ws.book.wb.CreateDataFormat().GetFormat(fmt);
                cell.CellStyle = ws.book.Style(cell.CellStyle, "fmt" + fmt, s => s.DataFormat = f);
                return;
            }
            if (v is string)
            {
                // Only plain invariant-culture numbers become numbers here. Thousand separators,
                // percent signs and date-like strings stay text, whereas Excel converts "50%" to
                // 0.5 and "2020-1-1" to a date.
                string s = (string)v;
                double d;
                if (s.StartsWith("'")) cell.SetCellValue(s.Substring(1));
                else if (s.Length > 1 && s[0] == '=')
                {
                    try { cell.SetCellFormula(s.Substring(1)); } catch (Exception) { cell.SetCellValue(s); }
                }
                else if (IsNumber(s, out d)) cell.SetCellValue(d);
                else cell.SetCellValue(s);
                return;
            }
            if (v is IConvertible && !(v is char))
            {
                try { cell.SetCellValue(Convert.ToDouble(v, CultureInfo.InvariantCulture)); return; }
                catch (FormatException) { }
                catch (InvalidCastException) { }
            }
            cell.SetCellValue(Convert.ToString(v));
        }

        private static bool IsNumber(string s, out double d)
        {
            d = 0;
            string t = s.Trim();
            if (t.Length == 0 || t.IndexOfAny("0123456789".ToCharArray()) < 0) return false;
            foreach (char ch in t) if (!(char.IsDigit(ch) || ch == '.' || ch == '-' || ch == '+' || ch == 'e' || ch == 'E')) return false;
            return double.TryParse(t, NumberStyles.Float, CultureInfo.InvariantCulture, out d) && !double.IsInfinity(d);
        }

        /// <summary>Deletes the rows of the range; the rows below move up.</summary>
        public object Delete(object Shift)
        {
            // Shift is ignored. A block that is not whole rows throws here, where Excel would
            // shift cells up or left.
            if (!WholeRows) throw new NotSupportedException("Excel 替身只能删除整行。");
            ws.DeleteRows(r1, r2);
            return true;
        }

        /// <summary>
        /// Inserts as many rows above the range as it has; if a range was copied (Copy with no
        /// destination), its rows are inserted instead, as Excel's "insert copied cells".
        /// </summary>
        public object Insert(object Shift, object CopyOrigin)
        {
            // Shift and CopyOrigin are ignored, so inserted rows take no format from above or
            // below. A range copied on another sheet is dropped and blank rows go in, where Excel
            // would insert the copied cells.
            if (!WholeRows) throw new NotSupportedException("Excel 替身只能插入整行。");
            Range clip = ws.book.app.clipboard;
            ws.book.app.clipboard = null;
            if (clip != null && clip.ws == ws) ws.InsertRows(r1, clip.r2 - clip.r1 + 1, clip);
            else ws.InsertRows(r1, r2 - r1 + 1, null);
            return true;
        }

        /// <summary>With no destination the range is kept for a following Insert; else its cells are copied there.</summary>
        public object Copy(object Destination)
        {
            Range dest = Destination as Range;
            if (dest == null)
            {
                ws.book.app.clipboard = new Range(ws, r1, c1, r2, c2, Kind.Area);
                return true;
            }
            for (int r = r1; r <= r2; r++)
                for (int c = c1; c <= c2; c++)
                {
                    ICell from = Cell(r, c, false);
                    ICell to = dest.Cell(dest.r1 + r - r1, dest.c1 + c - c1, true);
                    // Formulas arrive as their cached results, and merged areas, row heights and
                    // column widths are not carried over. Excel's Copy pastes formulas with
                    // adjusted references and keeps merges.
                    object v = CellValue(from, false);
                    dest.Put(to, v is string ? "'" + v : v);
                    // Styles are copied only within one workbook. A copy into another workbook
                    // keeps the destination cells' own formats.
                    if (from != null && dest.ws.book == ws.book) to.CellStyle = from.CellStyle;
                }
            dest.ws.book.Changed();
            return true;
        }

        /// <summary>A manual page break above the first row of the range (xlPageBreakNone, -4142, removes it).</summary>
        public object PageBreak
        {
            // Only manual breaks are seen. Excel's xlPageBreakAutomatic (-4105) is never given,
            // and any value other than -4142 sets a manual break.
            get { return r1 > 1 && ws.sheet.IsRowBroken(r1 - 2) ? -4135 : -4142; }
            set
            {
                if (r1 < 2) return;
                if (Convert.ToInt32(value) == -4142) ws.sheet.RemoveRowBreak(r1 - 2);
                else ws.sheet.SetRowBreak(r1 - 2);
                ws.book.Changed();
            }
        }

        public object MergeCells
        {
            get
            {
                for (int i = 0; i < ws.sheet.NumMergedRegions; i++)
                {
                    CellRangeAddress m = ws.sheet.GetMergedRegion(i);
                    // True only when one merged area matches the range exactly. Excel gives true
                    // for a cell inside a larger merged area, and null for a range that is partly
                    // merged.
                    if (m.FirstRow == r1 - 1 && m.LastRow == r2 - 1 && m.FirstColumn == c1 - 1 && m.LastColumn == c2 - 1) return true;
                }
                return false;
            }
            set
            {
                for (int i = ws.sheet.NumMergedRegions - 1; i >= 0; i--)
                {
                    CellRangeAddress m = ws.sheet.GetMergedRegion(i);
                    // Any merged area that merely touches the range is removed whole, including
                    // its cells outside the range.
                    if (m.FirstRow <= r2 - 1 && m.LastRow >= r1 - 1 && m.FirstColumn <= c2 - 1 && m.LastColumn >= c1 - 1) ws.sheet.RemoveMergedRegion(i);
                }
                if (Convert.ToBoolean(value) && (r1 != r2 || c1 != c2))
                    ws.sheet.AddMergedRegion(new CellRangeAddress(r1 - 1, r2 - 1, c1 - 1, c2 - 1));
                ws.book.Changed();
            }
        }

        public Borders Borders { get { return new Borders(this); } }

        /// <summary>Sets one edge of the cells of the range that lie on that edge (inside edges: between cells).</summary>
        internal void SetEdge(XlBordersIndex edge, BorderStyle style)
        {
            for (int r = r1; r <= r2; r++)
                for (int c = c1; c <= c2; c++)
                {
                    // The diagonal edges (xlDiagonalDown, xlDiagonalUp) match no case below, so
                    // setting them draws nothing, unlike Excel.
                    bool top = edge == XlBordersIndex.xlEdgeTop && r == r1 || edge == XlBordersIndex.xlInsideHorizontal && r > r1;
                    bool bottom = edge == XlBordersIndex.xlEdgeBottom && r == r2 || edge == XlBordersIndex.xlInsideHorizontal && r < r2;
                    bool left = edge == XlBordersIndex.xlEdgeLeft && c == c1 || edge == XlBordersIndex.xlInsideVertical && c > c1;
                    bool right = edge == XlBordersIndex.xlEdgeRight && c == c2 || edge == XlBordersIndex.xlInsideVertical && c < c2;
                    if (!(top || bottom || left || right)) continue;
                    ICell cell = Cell(r, c, true);
                    cell.CellStyle = ws.book.Style(cell.CellStyle, "b" + top + bottom + left + right + style, s =>
                    {
                        if (top) s.BorderTop = style;
                        if (bottom) s.BorderBottom = style;
                        if (left) s.BorderLeft = style;
                        if (right) s.BorderRight = style;
                    });
                }
            ws.book.Changed();
        }
    }

    /// <summary>The borders of a range: LineStyle sets every edge of every cell; [index] is one edge.</summary>
    public class Borders
    {
        private readonly Range range;
        internal Borders(Range range) { this.range = range; }

        public Border this[XlBordersIndex Index] { get { return new Border(range, new[] { Index }); } }

        private Border All
        {
            get
            {
                return new Border(range, new[] { XlBordersIndex.xlEdgeTop, XlBordersIndex.xlEdgeBottom, XlBordersIndex.xlEdgeLeft,
                    XlBordersIndex.xlEdgeRight, XlBordersIndex.xlInsideHorizontal, XlBordersIndex.xlInsideVertical });
            }
        }

        public object LineStyle { get { return All.LineStyle; } set { All.LineStyle = value; } }
        public object Weight { get { return All.Weight; } set { All.Weight = value; } }
    }

    /// <summary>
    /// One edge. LineStyle: 1 continuous, -4115 dash, -4118 dot, -4119 double, -4142 none.
    /// Weight: 1 hairline, 2 thin, 3 or -4138 medium, 4 thick.
    /// </summary>
    public class Border
    {
        private readonly Range range;
        private readonly XlBordersIndex[] edges;
        internal Border(Range range, XlBordersIndex[] edges) { this.range = range; this.edges = edges; }

        private ICell First { get { IRow row = range.ws.sheet.GetRow(range.r1 - 1); return row == null ? null : row.GetCell(range.c1 - 1); } }

        public object LineStyle
        {
            // Only the top edge of the top-left cell is read, and the answer is always 1 or -4142.
            // Excel reports dashed, dotted or double lines as such, and null when the edges
            // differ.
            get { return First == null || First.CellStyle.BorderTop == BorderStyle.None ? -4142 : 1; }
            set
            {
                int v = Convert.ToInt32(value);
                // Unknown LineStyle codes fall to a thin solid line. xlContinuous with a following
                // Weight sets the thickness.
                BorderStyle s = v == -4142 ? BorderStyle.None : v == -4115 ? BorderStyle.Dashed : v == -4118 ? BorderStyle.Dotted : v == -4119 ? BorderStyle.Double : BorderStyle.Thin;
                foreach (XlBordersIndex e in edges) range.SetEdge(e, s);
            }
        }

        public object Weight
        {
            get
            {
                BorderStyle s = First == null ? BorderStyle.None : First.CellStyle.BorderTop;
                // A cell with no border still reports 2 (thin), and dashed or dotted edges also
                // report 2.
                return s == BorderStyle.Hair ? 1 : s == BorderStyle.Medium ? -4138 : s == BorderStyle.Thick ? 4 : 2;
            }
            set
            {
                int v = Convert.ToInt32(value);
                // NPOI keeps one style for both line and weight. Setting Weight therefore turns a
                // dashed, dotted or double edge solid, where Excel keeps LineStyle and Weight
                // apart.
                BorderStyle s = v == 1 ? BorderStyle.Hair : v == 4 ? BorderStyle.Thick : (v == 3 || v == -4138) ? BorderStyle.Medium : BorderStyle.Thin;
                foreach (XlBordersIndex e in edges) range.SetEdge(e, s);
            }
        }
    }

    /// <summary>Windows paths the program passes, and where output goes.</summary>
    internal static class ExcelPath
    {
        /// <summary>The file a Windows-style path names here (backslashes, doubled separators, letter case), or null.</summary>
        internal static string Find(string p)
        {
            if (File.Exists(p)) return p;
            if (Path.DirectorySeparatorChar == '\\') return null;
            string q = p.Replace('\\', '/');
            while (q.Contains("//")) q = q.Replace("//", "/");
            if (File.Exists(q)) return q;
            string dir = q.StartsWith("/") ? "/" : Directory.GetCurrentDirectory();
            foreach (string part in q.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string next = null;
                if (!Directory.Exists(dir)) return null;
                foreach (string e in Directory.GetFileSystemEntries(dir))
                    if (string.Equals(Path.GetFileName(e), part, StringComparison.OrdinalIgnoreCase)) { next = e; break; }
                if (next == null) return null;
                dir = next;
            }
            // A path whose last part names a directory gives null, just as a missing file does.
            return File.Exists(dir) ? dir : null;
        }

        /// <summary>excel_out/&lt;caption&gt;_&lt;time&gt;&lt;suffix&gt;&lt;ext&gt; under the working directory.</summary>
        internal static string OutFile(string caption, string suffix, string ext)
        {
            string name = string.IsNullOrEmpty(caption) ? "Excel" : caption;
            foreach (char ch in Path.GetInvalidFileNameChars()) name = name.Replace(ch, '_');
            string dir = Path.Combine(Directory.GetCurrentDirectory(), "excel_out");
            string stem = Path.Combine(dir, name + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss_fff", CultureInfo.InvariantCulture) + suffix);
            string file = stem + ext;
            for (int i = 2; File.Exists(file); i++) file = stem + "_" + i + ext;
            return file;
        }
    }
}
