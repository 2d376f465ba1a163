/*
 * Tests check Excel exports and receipt printing by their output: an export counts as the newest
 * file that appears in excel_out/, and a receipt counts as the bytes written to LPT1.txt in the
 * working directory. The ui helpers run each action on the UI thread, answer message boxes with OK
 * and pass the boxes' texts back. PosSale inserts one product, one sale header and two detail
 * lines, all tied together by one time id. Each test builds its rows from a fresh lf.GetTimeId()
 * so that lookups find only that test's records.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using caltalia;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace caltalia.Tests
{
    static partial class ui
    {
        /// <summary>Runs a (on the UI thread, answering message boxes) and returns the first sheet of the workbook it wrote to excel_out/, and the boxes' texts.</summary>
        public static ISheet Workbook(Action a, out string texts)
        {
            // m is assigned inside the UI-thread lambda and copied out to texts once Run returns.
            string dir = Path.Combine(Environment.CurrentDirectory, "excel_out"), m = null;
            Directory.CreateDirectory(dir);
            // The snapshot taken before the action means that only files written by a are
            // considered; if a writes several, the latest write wins, and if it writes none the
            // method returns null, which tests use to show that no export happened.
            string[] before = Directory.GetFiles(dir);
            Run(() => { m = Answer(DialogResult.OK, a); });
            texts = m;
            string file = Directory.GetFiles(dir).Except(before).OrderBy(File.GetLastWriteTimeUtc).LastOrDefault();
            if (file == null) return null;
            // Only sheet 0 of an .xls (HSSF) workbook is read, and the sheet is returned after the
            // stream is closed.
            using (FileStream fs = File.OpenRead(file)) return new HSSFWorkbook(fs).GetSheetAt(0);
        }

        /// <summary>Cell text of a sheet, row and column 1-based.</summary>
        public static string Cell(ISheet s, int r, int c)
        {
            // Converts to NPOI's 0-based indexes, so Cell(s, 2, 2) reads cell B2.
            IRow row = s.GetRow(r - 1);
            ICell cell = row == null ? null : row.GetCell(c - 1);
            // A missing row or cell gives "" rather than null, and DataFormatter renders values
            // the way Excel displays them, so a numeric 2 compares as "2".
            return cell == null ? "" : new DataFormatter().FormatCellValue(cell);
        }

        /// <summary>Runs a (on the UI thread, answering message boxes) on a new receipt port file; returns what the port got, and the boxes' texts.</summary>
        public static string Port(Action a, out string texts)
        {
            string port = Path.Combine(Environment.CurrentDirectory, "LPT1.txt"), m = null;
            // Deleting the file first lets a null return mean that nothing reached the port during
            // a; File.Delete does not throw when the file is absent.
            File.Delete(port);
            Run(() => { m = Answer(DialogResult.OK, a); });
            texts = m;
            return File.Exists(port) ? Encoding.Default.GetString(File.ReadAllBytes(port)) : null;
        }

        /// <summary>A POS sale of today: product "小票" + the last 6 digits of id, 2 and 1 at 2.5; returns its bh.</summary>
        public static int PosSale(string id)
        {
            // The new bh is max+1, computed inside the same statement, and isnull makes it 1 on an
            // empty table.
            db_class db = new db_class("insert into spb (bh,hh,tm,dw,zt) select isnull(max(bh),0)+1,@hh,@tm,'个','正常' from spb");
            db.add("hh", "小票" + lf.SubRight(id, 6));
            db.add("tm", id);
            Assert.Equal(1, db.GetRunRowNum());
            // The command and its parameters are reused, so @tm is still bound and the header's
            // timeid equals the product's tm; the totals 3 and 7.5 match the two lines added
            // below, 2×2.5 + 1×2.5 = 7.5.
            db.cmd.CommandText = "insert into xsd (bh,rq,ddh,sl,je,xj,zh,czy,jsr,timeid) select isnull(max(bh),0)+1,@rq,@ddh,3,7.5,7.5,1,1,1,@tm from xsd";
            db.add("rq", DateTime.Today);
            db.add("ddh", "POS" + id);
            Assert.Equal(1, db.GetRunRowNum());
            // The detail row joins the new header and product on the shared id; if that id were
            // already used, more rows would match and the assert of 1 would fail.
            db.cmd.CommandText = "insert into xsdmx (bh,hh,sl,dj,ord) select x.bh,s.bh,2,2.5,1 from xsd x, spb s where x.timeid=@tm and s.tm=@tm";
            Assert.Equal(1, db.GetRunRowNum());
            db.cmd.CommandText = "insert into xsdmx (bh,hh,sl,dj,ord) select x.bh,s.bh,1,2.5,2 from xsd x, spb s where x.timeid=@tm and s.tm=@tm";
            Assert.Equal(1, db.GetRunRowNum());
            db.cmd.CommandText = "select bh from xsd where timeid=@tm";
            return int.Parse(db.GetOneString(""));
        }
    }

    public class exportTests
    {
        /// <summary>
        /// A full path to a template file, used to show that PrintXsd also accepts a path instead
        /// of a template name.
        /// </summary>
        static string template = Path.Combine(Environment.CurrentDirectory, "打印模板", "销售单2.xls");

        /// <summary>Two products; opens the product list and returns its grid.</summary>
        static dg ProductList(string id, string tm1)
        {
            mainform main = ui.Main();
            // dj1 3.5 is read back later as the numeric 价格1 cell.
            db_class db = new db_class("insert into spb (bh,hh,tm,gg,zt,dj1) select isnull(max(bh),0)+1,@hh,@tm,'500g','正常',3.5 from spb");
            db.add("hh", "导出甲" + id);
            db.add("tm", tm1);
            Assert.Equal(1, db.GetRunRowNum());
            // The second product reuses the bound parameters with new values, so it gets barcode
            // "B" + id.
            db.cmd.Parameters["@hh"].Value = "导出乙" + id;
            db.cmd.Parameters["@tm"].Value = "B" + id;
            Assert.Equal(1, db.GetRunRowNum());
            dg g = null;
            ui.Run(() =>
            {
                main.ShowName("商品");
                // The grid is taken from the private field dg1 of the first visible name child
                // form.
                g = ui.Field<dg>(main.MdiChildren.OfType<name>().First(f => f.Visible), "dg1");
            });
            return g;
        }

        static ISheet Export(dg g)
        {
            string m;
            // Clicks the context-menu item by its text; an empty m means no message box appeared.
            ISheet s = ui.Workbook(() => g.ContextMenuStrip.Items.Cast<ToolStripItem>().First(i => i.Text == "导出Excel").PerformClick(), out m);
            Assert.Equal("", m);
            return s;
        }

        [Fact]
        public void ProductListExportWritesHeadersAndRows()
        {
            string id = lf.GetTimeId();
            // The header row is row 5 and data starts at row 6, so the sequence number in column 2
            // is r - 5; the first data row gives "1".
            ISheet s = Export(ProductList(id, "A" + id));
            Assert.Equal(lf.dwmc, ui.Cell(s, 2, 2));
            Assert.Equal(new[] { "序", "品名", "条码", "别名" }, Enumerable.Range(2, 4).Select(c => ui.Cell(s, 5, c)));
            // Row order is not fixed, so each product is located by its name in column 3; rows
            // past the end read as "", so the range may safely overshoot.
            int r = Enumerable.Range(6, s.LastRowNum).First(i => ui.Cell(s, i, 3) == "导出甲" + id);
            Assert.Equal(new[] { (r - 5).ToString(), "导出甲" + id, "A" + id }, Enumerable.Range(2, 3).Select(c => ui.Cell(s, r, c)));
            r = Enumerable.Range(6, s.LastRowNum).First(i => ui.Cell(s, i, 3) == "导出乙" + id);
            Assert.Equal(new[] { (r - 5).ToString(), "导出乙" + id, "B" + id }, Enumerable.Range(2, 3).Select(c => ui.Cell(s, r, c)));
        }

        [Fact]
        public void ExportFollowsShownColumnsAndKeepsTextAsText()
        {
            string id = lf.GetTimeId();
            // A barcode with leading zeros checks that the export writes it as a string cell,
            // since a numeric cell would lose the zeros.
            dg g = ProductList(id, "00" + lf.SubRight(id, 8));
            string[] shown = null;
            ui.Run(() =>
            {
                g.Columns["别名"].Visible = false;
                g.Columns["编码"].Width = 5;
                g.Columns["价格1"].DisplayIndex = 1;
                // The expected headers are the visible columns at least 10 wide, in display order,
                // so the width-5 编码 column and the hidden 别名 column drop out.
                shown = g.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible && c.Width >= 10).OrderBy(c => c.DisplayIndex).Select(c => c.HeaderText).ToArray();
            });
            ISheet s = Export(g);
            // Column 2 holds the sequence number, so shown[0] lands in column 3.
            Assert.Equal(shown, Enumerable.Range(3, shown.Length).Select(c => ui.Cell(s, 5, c)));
            Assert.DoesNotContain("别名", shown);
            Assert.DoesNotContain("编码", shown);
            int r = Enumerable.Range(6, s.LastRowNum).First(i => ui.Cell(s, i, 3) == "导出甲" + id);
            // The 0-based index 2 + i corresponds to 1-based column 3 + i, matching the header
            // layout.
            ICell tm = s.GetRow(r - 1).GetCell(2 + Array.IndexOf(shown, "条码")), price = s.GetRow(r - 1).GetCell(2 + Array.IndexOf(shown, "价格1"));
            Assert.Equal(CellType.String, tm.CellType);
            Assert.Equal("00" + lf.SubRight(id, 8), tm.StringCellValue);
            Assert.Equal(CellType.Numeric, price.CellType);
            Assert.Equal(3.5, price.NumericCellValue);
        }

        [Fact]
        public void TableExportFillsTheGridTemplateFromA7()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("品名");
            dt.Columns.Add("数量", typeof(decimal));
            dt.Rows.Add("导出丙", 2m);
            string m;
            // Constructing excelout with a table writes the workbook; data starts at A7, one row
            // below where the grid export starts.
            ISheet s = ui.Workbook(() => new excelout(dt), out m);
            Assert.Equal("", m);
            Assert.Equal(lf.dwmc, ui.Cell(s, 2, 2));
            Assert.Equal(new[] { "导出丙", "2" }, Enumerable.Range(1, 2).Select(c => ui.Cell(s, 7, c)));
        }

        [Fact]
        public void ClosingTheProgressWindowStopsTheExport()
        {
            dg g = ProductList(lf.GetTimeId(), "C" + lf.GetTimeId());
            bool closed = false;
            // A Forms timer ticks on the UI thread while the export runs, and the closed flag
            // limits it to closing the progress form once.
            Timer t = new Timer { Interval = 10 };
            t.Tick += delegate
            {
                go f = Application.OpenForms.OfType<go>().FirstOrDefault(x => x.Visible);
                if (f == null || closed) return;
                closed = true;
                f.Close();
            };
            ui.Run(t.Start);
            string m;
            ISheet s = ui.Workbook(() => g.ContextMenuStrip.Items.Cast<ToolStripItem>().First(i => i.Text == "导出Excel").PerformClick(), out m);
            ui.Run(t.Dispose);
            Assert.True(closed);
            // A null sheet means no new file appeared in excel_out.
            Assert.Null(s);
        }

        [Fact]
        public void ServerSettingsAreReadBackAtTheNextStart()
        {
            string id = lf.GetTimeId();
            ui.Run(() =>
            {
                // Each new start form reads the settings, so the values saved through the dialog
                // are checked on a fresh instance.
                start s = new start();
                s.Show();
                ui.Modal<setip>(() => s.butset.PerformClick(), f =>
                {
                    f.Controls["tbs"].Text = "标识" + id;
                    ((NumericUpDown)f.Controls["cs"]).Value = 9;
                });
                s.Close();
                s = new start();
                s.Show();
                Assert.Equal("标识" + id, s.bsis);
                Assert.Equal("9", s.timeis);
                // dkis is not edited by the dialog and still reads "1433".
                Assert.Equal("1433", s.dkis);
                // the values shown again, then put back: a key is rewritten where it stands
                ui.Modal<setip>(() => s.butset.PerformClick(), f =>
                {
                    Assert.Equal("标识" + id, f.Controls["tbs"].Text);
                    Assert.Equal(9, ((NumericUpDown)f.Controls["cs"]).Value);
                    f.Controls["tbs"].Text = "";
                    ((NumericUpDown)f.Controls["cs"]).Value = 5;
                });
                s.Close();
                s = new start();
                // An emptied text reads back as "" and the changed count as "5", so the saved
                // values replace the earlier ones.
                Assert.Equal("", s.bsis);
                Assert.Equal("5", s.timeis);
                s.Close();
            });
        }

        [Fact]
        public void DayEndReceiptGoesToThePort()
        {
            mainform main = ui.Main();
            ui.PosSale(lf.GetTimeId());
            string m, text = null;
            string got = ui.Port(() =>
            {
                lf.set.小票机打印模式 = "1";
                // The private menu handler is invoked by reflection with a null sender and null
                // event args.
                ui.Modal<pos_rjz>(() => typeof(mainform).GetMethod("日结账ToolStripMenuItem_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main, new object[] { null, null }), f =>
                {
                    text = ui.Field<TextBox>(f, "txt1").Text;
                    ui.Field<Button>(f, "but2").PerformClick();
                });
            }, out m);
            Assert.Equal("", m);
            Assert.Contains("累计收款笔数", text);
            // The port receives the dialog's text followed by one newline.
            Assert.Equal(text + Environment.NewLine, got);
        }

        [Fact]
        public void SaleReceiptGoesToThePortInEitherMode()
        {
            ui.Main();
            string id = lf.GetTimeId(), m;
            int bh = ui.PosSale(id);
            // Product names are padded with six spaces, followed by quantity, price and line total
            // in fixed-width fields.
            string name = "小票" + lf.SubRight(id, 6) + "      ";
            string got = ui.Port(() => lf.PrintPos(bh, 1), out m);
            Assert.Equal("", m);
            Assert.StartsWith(lf.dwmc + "\r\n销售小票\r\n单号:" + bh + "  收银:管理员\r\n", got);
            Assert.Contains("\r\n" + name + "     2     2.5       5\r\n" + name + "     1     2.5     2.5\r\n----", got);
            Assert.Contains("合计数量:3  金额:7.5\r\n", got);
            // Mode 2 prints the same text as mode 1 apart from trailing whitespace, and mode 0
            // writes nothing to the port.
            Assert.Equal(got.TrimEnd(), ui.Port(() => lf.PrintPos(bh, 2), out m).TrimEnd());
            Assert.Null(ui.Port(() => lf.PrintPos(bh, 0), out m));
        }

        [Fact]
        public void PortThatCannotBeOpenedIsReported()
        {
            ui.Main();
            int bh = ui.PosSale(lf.GetTimeId());
            // The port setting is put back in finally so that later tests see the original value
            // even if the assert fails.
            string m, old = lf.set.打印端口设置;
            lf.set.打印端口设置 = "NOPORT";
            try { Assert.Null(ui.Port(() => lf.PrintPos(bh, 1), out m)); }
            finally { lf.set.打印端口设置 = old; }
            Assert.Equal("打开端口错误!\n", m);
        }

        [Fact]
        public void SalePrintFillsTheTemplate()
        {
            ui.Main();
            string id = lf.GetTimeId(), m;
            int bh = ui.PosSale(id);
            // Row 6 is the first detail line, row 8 holds the totals and row 9 holds the total 7.5
            // written out in words.
            ISheet s = ui.Workbook(() => lf.PrintXsd(bh, "销售单", true, null, false), out m);
            Assert.Equal("", m);
            Assert.Equal(lf.dwmc, ui.Cell(s, 1, 1));
            Assert.Equal(bh.ToString(), ui.Cell(s, 3, 9));
            Assert.Equal("POS" + id, ui.Cell(s, 4, 9));
            Assert.Equal(new[] { "1", "小票" + lf.SubRight(id, 6), "个", "2", "2.5", "5" }, new[] { 1, 3, 5, 6, 7, 8 }.Select(c => ui.Cell(s, 6, c)));
            Assert.Equal(new[] { "2", "1", "2.5" }, new[] { 1, 6, 8 }.Select(c => ui.Cell(s, 7, c)));
            Assert.Equal(new[] { "合计", "3", "7.5" }, new[] { 1, 6, 8 }.Select(c => ui.Cell(s, 8, c)));
            Assert.Equal("柒元伍角", ui.Cell(s, 9, 2));
        }

        [Fact]
        public void SalePreviewTakesATemplateByPathAndMissingOnesAreReported()
        {
            ui.Main();
            string id = lf.GetTimeId(), m;
            int bh = ui.PosSale(id);
            ISheet s = ui.Workbook(() => lf.PrintXsd(bh, template, false, null, false), out m);
            Assert.Equal("", m);
            Assert.Equal("小票" + lf.SubRight(id, 6), ui.Cell(s, 6, 3));
            // An unknown template name or a bh with no sale writes no workbook and shows a message
            // instead.
            Assert.Null(ui.Workbook(() => lf.PrintXsd(bh, "没有这个格式", false, null, false), out m));
            Assert.StartsWith("未找到打印格式: ", m);
            Assert.Null(ui.Workbook(() => lf.PrintXsd(-bh, "销售单", false, null, false), out m));
            Assert.Equal("没有找到单据: " + -bh + "\n", m);
        }
    }
}
