/*
 * Exercises purchasing end to end: suppliers and products are added through the list window, then
 * orders, receipts and returns are saved through their entry windows and checked in their query
 * windows and in the database. Save fills an entry window's supplier and grid and presses but1.
 * AddCgdd and AddRkd open their window from a lf.main menu handler and pass it to Save, and Query
 * opens a cx_base query window filtered on one supplier. Stock is read with Kc and the supplier
 * balance with Je, so each test can follow quantity × price through every saved slip.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;
using caltalia;
using Xunit;
using static caltalia.Tests.ui;

namespace caltalia.Tests
{
    public class purchaseTests
    {
        static string Je(int gys)
        {
            // Converting to float drops trailing zeros, so a balance of 34.10 reads as 34.1 and
            // 8.00 reads as 8.
            return One("select convert(float,je) from gys where bh=@p0", gys);
        }

        /// <summary>Fills an entry window's supplier and rows (name, quantity, price, ...) and presses its save button.</summary>
        static string Save(Form f, string gys, params object[] rows)
        {
            return ui.Answer(DialogResult.OK, () =>
            {
                // An empty supplier skips the pick and leaves the field blank, which the refusal
                // test relies on.
                if (gys != "") Pick(ui.Field<fast>(f, "fastgys"), gys);
                dginput g = ui.Field<dginput>(f, "dginput1");
                // rows is read in threes (name, quantity, price) into grid rows 0, 1 and so on;
                // quantity and price must be boxed decimals such as 5m or the cast throws, and a
                // length that is not a multiple of three reads past the end.
                for (int i = 0; i < rows.Length; i += 3) Row(g, i / 3, (string)rows[i], (decimal)rows[i + 1], (decimal)rows[i + 2]);
                ui.Field<Button>(f, "but1").PerformClick();
            });
        }

        /// <summary>Saves a purchase order through 商品业务 > 采购订单; returns its number.</summary>
        static int AddCgdd(string gys, params object[] rows)
        {
            string m = "";
            ui.Run(() => m = Save(Open<input_cgdd>(lf.main.采购订单ToolStripMenuItem_Click), gys, rows));
            Assert.Contains("保存单据成功", m);
            // The newest order of that supplier is taken to be the one just saved.
            return int.Parse(One("select max(bh) from cgdd where gys=(select bh from gys where mc=@p0)", gys));
        }

        /// <summary>Saves a purchase receipt through 商品业务 > 采购入库; returns the messages.</summary>
        static string AddRkd(string gys, params object[] rows)
        {
            string m = "";
            ui.Run(() => m = Save(Open<input_rkd>(lf.main.入库单ToolStripMenuItem_Click), gys, rows));
            // Messages are returned without a check, so callers can assert refusals as well as
            // success.
            return m;
        }

        /// <summary>Opens a query window, queries it for supplier gys and hands it to a.</summary>
        static void Query<T>(EventHandler menu, string gys, Action<T, DataGridView, DataGridView> a) where T : cx_base
        {
            ui.Run(() =>
            {
                T c = Open<T>(menu);
                // Only the first condition box is filled, with the supplier name, before the query
                // button is pressed.
                ui.Field<TextBox[]>(c, "tjtxt")[0].Text = gys;
                c.bcx.PerformClick();
                // a runs inside the same ui.Run call, so its asserts see the window while it is
                // still open.
                a(c, ui.Field<DataGridView>(c, "dg1"), ui.Field<DataGridView>(c, "dg2"));
            });
        }

        [Fact]
        public void ProductsAndSupplierAddedThroughListWindow()
        {
            ui.Main();
            string id = lf.GetTimeId();
            int gys = AddGys("供应商" + id);
            int a = AddSp("甲" + id, "供应商" + id, 2.5m);
            int b = AddSp("乙" + id, "供应商" + id, 4m);
            // Both products belong to the new supplier, and b keeps purchase price 4.
            Assert.Equal("2", One("select count(*) from spb where gys=@p0 and bh in (@p1,@p2)", gys, a, b));
            Assert.Equal("4", One("select convert(float,jj) from spb where bh=@p0", b));
            // After adding, the list's current row is the product added last.
            ui.Run(() => Assert.Equal(b, (int)lf.dgcell_n(ui.Field<DataGridView>(Child<name>(), "dg1").CurrentRow.Cells["编号"])));
        }

        [Fact]
        public void ProductEditedAndCopiedInListWindow()
        {
            ui.Main();
            string id = lf.GetTimeId();
            AddGys("供应商" + id);
            int a = AddSp("甲" + id, "供应商" + id, 2m);
            string m = "";
            ui.Run(() =>
            {
                name n = List("商品");
                m = Dialog<editsp>(DialogResult.OK, f =>
                {
                    ui.Field<TextBox>(f, "tjj").Text = "2.8";
                    ui.Field<Button>(f, "butyes").PerformClick();
                }, () => Menu(n, "dg1", a, "编辑"));
                m += Dialog<editsp>(DialogResult.OK, f =>
                {
                    // The copy dialog opens with the source product's values, including its name
                    // in thh; giving it a new name makes it a separate product.
                    Assert.Equal("甲" + id, ui.Field<TextBox>(f, "thh").Text);
                    ui.Field<TextBox>(f, "thh").Text = "丙" + id;
                    ui.Field<Button>(f, "butyes").PerformClick();
                }, () => Menu(n, "dg1", a, "复制商品"));
            });
            Assert.Equal("商品资料修改成功! 窗口将关闭!\n商品资料添加成功! 窗口将关闭!\n", m);
            Assert.Equal("2.8", One("select convert(float,jj) from spb where bh=@p0", a));
            // The copy keeps the edited price 2.8 and the lb value 测试 from its source.
            Assert.Equal("2.8|测试", One("select convert(varchar,convert(float,jj))+'|'+lb from spb where hh=@p0", "丙" + id));
        }

        [Fact]
        public void ProductOrSupplierInUseIsNotDeleted()
        {
            ui.Main();
            string id = lf.GetTimeId();
            int gys = AddGys("供应商" + id);
            int a = AddSp("甲" + id, "供应商" + id, 2m);
            int b = AddSp("乙" + id, "供应商" + id, 2m);
            AddCgdd("供应商" + id, "甲" + id, 1m, 2m);
            string m = "";
            ui.Run(() =>
            {
                name n = List("供应商");
                m = Menu(n, "dg1", gys, "删除", DialogResult.Yes);
                n = List("商品");
                m += Menu(n, "dg1", a, "删除", DialogResult.Yes);
                m += Menu(n, "dg1", b, "删除", DialogResult.Yes);
                // Under Mono the list keeps showing a row removed from its grid (see report), so
                // the list is closed and the database is checked.
                n.Close();
            });
            // The supplier counts as used twice, once per product, and 甲 is on the order; only 乙
            // is unused, so only it gets the confirmation and is deleted.
            Assert.Equal("供应商" + id + " 已使用 2 次,不能删除!\n甲" + id + " 已使用 1 次,不能删除!\n乙" + id + " 没有使用,是否确认删除?\n删除成功!\n", m);
            Assert.Equal("1|0", One("select convert(varchar,(select count(*) from spb where bh=@p0))+'|'+convert(varchar,(select count(*) from spb where bh=@p1))", a, b));
        }

        [Fact]
        public void PurchaseOrderOfTwoRowsSavedAndFoundInQuery()
        {
            ui.Main();
            string id = lf.GetTimeId();
            AddGys("供应商" + id);
            AddSp("甲" + id, "供应商" + id, 2m);
            AddSp("乙" + id, "供应商" + id, 3m);
            int bh = AddCgdd("供应商" + id, "甲" + id, 5m, 2.2m, "乙" + id, 7m, 3.3m);
            // 5 × 2.2 + 7 × 3.3 = 11 + 23.1 = 34.1.
            Assert.Equal("34.1", One("select convert(float,je) from cgdd where bh=@p0", bh));
            Query<cx_cgdd>(lf.main.采购订单查询ToolStripMenuItem1_Click, "供应商" + id, (c, dg1, dg2) =>
            {
                Assert.Equal(new[] { bh.ToString() }, Col(dg1, "编号"));
                Assert.Equal(new[] { "甲" + id, "乙" + id }, Col(dg2, "品名"));
                Assert.Equal(new[] { "5", "7" }, Col(dg2, "数量"));
            });
        }

        [Fact]
        public void OrderReopenedChangedAndDeletedFromQuery()
        {
            ui.Main();
            string id = lf.GetTimeId();
            AddGys("供应商" + id);
            AddSp("甲" + id, "供应商" + id, 2m);
            AddSp("乙" + id, "供应商" + id, 3m);
            int bh = AddCgdd("供应商" + id, "甲" + id, 5m, 2.2m, "乙" + id, 7m, 3.3m);
            string m = "";
            Query<cx_cgdd>(lf.main.采购订单查询ToolStripMenuItem1_Click, "供应商" + id, (c, dg1, dg2) =>
            {
                m = Dialog<input_cgdd>(DialogResult.OK, f =>
                {
                    dginput g = ui.Field<dginput>(f, "dginput1");
                    Assert.Equal(new[] { "甲" + id, "2.2", "乙" + id, "3.3" }, new[] { lf.dgcell_c(g["品名", 0]), lf.dgcell_c(g["单价", 0]), lf.dgcell_c(g["品名", 1]), lf.dgcell_c(g["单价", 1]) });
                    g["数量", 1].Value = "9";
                    // getje is called after the cell is written directly, so the row amounts
                    // follow the new quantity before saving.
                    g.getje();
                    ui.Field<Button>(f, "but1").PerformClick();
                }, () => ui.Field<Button>(c, "bopen").PerformClick());
                Assert.Equal(new[] { "5", "9" }, Col(dg2, "数量"));
                // Deleting asks for confirmation, which is answered Yes; it removes the order from
                // dg1 and its detail rows from the database.
                m += Menu(c, "dg1", bh, "删除单据", DialogResult.Yes);
                Assert.Empty(Col(dg1, "编号"));
            });
            Assert.Equal("修改单据成功,窗口将关闭!\n确定删除此单?\n删除成功!\n", m);
            Assert.Equal("0", One("select count(*) from cgddmx where bh=@p0", bh));
        }

        [Fact]
        public void OrderTakenIntoReceiptSavedRaisesStockAndShowsInQuery()
        {
            ui.Main();
            string id = lf.GetTimeId();
            int gys = AddGys("供应商" + id);
            int a = AddSp("甲" + id, "供应商" + id, 2m);
            int b = AddSp("乙" + id, "供应商" + id, 3m);
            int cg = AddCgdd("供应商" + id, "甲" + id, 5m, 2.2m, "乙" + id, 7m, 3.3m);
            string m = "";
            ui.Run(() =>
            {
                input_rkd f = Open<input_rkd>(lf.main.入库单ToolStripMenuItem_Click);
                // 调入订单: the order query opens for choosing; 选择 takes the current order.
                Dialog<cx_cgdd>(DialogResult.OK, c =>
                {
                    ui.Field<TextBox[]>(c, "tjtxt")[0].Text = "供应商" + id;
                    c.bcx.PerformClick();
                    ui.Field<Button>(c, "bopen").PerformClick();
                }, () => ui.Field<Button>(f, "but3").PerformClick());
                dginput g = ui.Field<dginput>(f, "dginput1");
                // Taking the order copies its number into tddh, along with its supplier and every
                // row's quantity and price.
                Assert.Equal(cg.ToString(), ui.Field<TextBox>(f, "tddh").Text);
                Assert.Equal("供应商" + id, ui.Field<fast>(f, "fastgys").txt1.Text);
                Assert.Equal(new[] { "甲" + id, "5", "2.2", "乙" + id, "7", "3.3" },
                    new[] { 0, 1 }.SelectMany(r => new[] { lf.dgcell_c(g["品名", r]), lf.dgcell_c(g["数量", r]), lf.dgcell_c(g["单价", r]) }));
                m = ui.Answer(DialogResult.OK, () => ui.Field<Button>(f, "but1").PerformClick());
            });
            Assert.Contains("入库单保存成功", m);
            // Stock started at zero, so it now equals the received quantities, and the supplier
            // balance equals the order total 34.1.
            Assert.Equal(5m, Kc(a));
            Assert.Equal(7m, Kc(b));
            Assert.Equal("34.1", Je(gys));
            Query<cx_rkd>(lf.main.入库单查询ToolStripMenuItem_Click, "供应商" + id, (c, dg1, dg2) =>
            {
                Assert.Equal(new[] { cg.ToString() }, Col(dg1, "订单号"));
                Assert.Equal(new[] { "甲" + id, "乙" + id }, Col(dg2, "品名"));
                // The row amounts are 5 × 2.2 = 11 and 7 × 3.3 = 23.1.
                Assert.Equal(new[] { "11", "23.1" }, Col(dg2, "金额"));
            });
        }

        [Fact]
        public void ReceiptChangedFromQueryMovesStockAndBalanceByDifference()
        {
            ui.Main();
            string id = lf.GetTimeId();
            int gys = AddGys("供应商" + id);
            int a = AddSp("甲" + id, "供应商" + id, 2m);
            AddRkd("供应商" + id, "甲" + id, 10m, 2m);
            string m = "";
            Query<cx_rkd>(lf.main.入库单查询ToolStripMenuItem_Click, "供应商" + id, (c, dg1, dg2) =>
            {
                m = Dialog<input_rkd>(DialogResult.OK, f =>
                {
                    dginput g = ui.Field<dginput>(f, "dginput1");
                    g["数量", 0].Value = "4";
                    g.getje();
                    ui.Field<Button>(f, "but1").PerformClick();
                }, () => ui.Field<Button>(c, "bopen").PerformClick());
                Assert.Equal(new[] { "4" }, Col(dg2, "数量"));
            });
            Assert.StartsWith("修改入库单据成功", m);
            // The first receipt of 10 at 2 gave stock 10 and balance 20; changing it to 4 moves
            // both by the difference, to 4 and 8.
            Assert.Equal(4m, Kc(a));
            Assert.Equal("8", Je(gys));
        }

        [Fact]
        public void ReturnLowersStockAndBalance()
        {
            ui.Main();
            string id = lf.GetTimeId();
            int gys = AddGys("供应商" + id);
            int a = AddSp("甲" + id, "供应商" + id, 2m);
            string m = AddRkd("供应商" + id, "甲" + id, 10m, 2m);
            ui.Run(() => m += Save(Open<input_rkthd>(lf.main.入库退货ToolStripMenuItem_Click), "供应商" + id, "甲" + id, 4m, 2m));
            Assert.Contains("入库单保存成功", m);
            Assert.Contains("保存单据成功", m);
            // 10 received and 4 returned at 2 leave stock 6 and a balance of 20 − 8 = 12.
            Assert.Equal(6m, Kc(a));
            Assert.Equal("12", Je(gys));
            Query<cx_rkthd>(lf.main.入库退货查询ToolStripMenuItem_Click, "供应商" + id, (c, dg1, dg2) =>
                Assert.Equal(new[] { "4" }, Col(dg2, "数量")));
        }

        [Fact]
        public void ReturnBeyondStockRefusedWhenNegativeStockForbidden()
        {
            ui.Main();
            string id = lf.GetTimeId();
            int gys = AddGys("供应商" + id);
            int a = AddSp("甲" + id, "供应商" + id, 2m);
            AddRkd("供应商" + id, "甲" + id, 3m, 2m);
            string m = "", old = lf.set.是否允许负数出库;
            // The setting is put back in finally, even if the save throws.
            lf.set.是否允许负数出库 = "禁止";
            try
            {
                ui.Run(() => m = Save(Open<input_rkthd>(lf.main.入库退货ToolStripMenuItem_Click), "供应商" + id, "甲" + id, 5m, 2m));
            }
            finally { lf.set.是否允许负数出库 = old; }
            // With 3 in stock, a return of 5 is refused and nothing moves: stock stays 3 and the
            // balance stays 3 × 2 = 6.
            Assert.Equal("甲" + id + " 库存数量 3,出库数量 5,系统限制负数出库,请更改出库数量!\n", m);
            Assert.Equal(3m, Kc(a));
            Assert.Equal("6", Je(gys));
        }

        [Fact]
        public void ReceiptWithoutSupplierIsRefused()
        {
            ui.Main();
            string id = lf.GetTimeId();
            AddGys("供应商" + id);
            int a = AddSp("甲" + id, "供应商" + id, 2m);
            Assert.Equal("供应商不能为空!请选择或添加!\n", AddRkd("", "甲" + id, 3m, 2m));
            // The refused receipt wrote no detail rows for the product.
            Assert.Equal("0", One("select count(*) from rkdmx where hh=@p0", a));
        }

        [Fact]
        public void ReceiptExportedToExcel()
        {
            ui.Main();
            string id = lf.GetTimeId();
            AddGys("供应商" + id);
            AddSp("甲" + id, "供应商" + id, 2m);
            string dir = System.IO.Path.Combine(Environment.CurrentDirectory, "excel_out");
            // Only files written from one second before the export are searched, so files left by
            // earlier runs are ignored.
            DateTime t = DateTime.Now.AddSeconds(-1);
            ui.Run(() =>
            {
                input_rkd f = Open<input_rkd>(lf.main.入库单ToolStripMenuItem_Click);
                Row(ui.Field<dginput>(f, "dginput1"), 0, "甲" + id, 3m, 2m);
                // An empty answer means the export showed no message box.
                Assert.Equal("", ui.Answer(DialogResult.OK, () => ui.Field<ToolStripItem>(f, "导出ExcelToolStripMenuItem").PerformClick()));
            });
            // The product name is searched for as UTF-16 little-endian bytes, the encoding that
            // Encoding.Unicode gives.
            byte[] name = System.Text.Encoding.Unicode.GetBytes("甲" + id);
            Assert.Contains(System.IO.Directory.GetFiles(dir, "*.xls").Where(p => System.IO.File.GetLastWriteTime(p) >= t),
                p => Contains(System.IO.File.ReadAllBytes(p), name));
        }

        static bool Contains(byte[] s, byte[] w)
        {
            // Tries each start position where w still fits: an empty w matches at position 0, and
            // a w longer than s matches nowhere.
            for (int i = 0; i + w.Length <= s.Length; i++)
                if (s.Skip(i).Take(w.Length).SequenceEqual(w)) return true;
            return false;
        }
    }
}
