using System;
using System.Linq;
using System.Windows.Forms;
using caltalia;
using Xunit;
using static caltalia.Tests.ui;

namespace caltalia.Tests
{
    /// <summary>商品业务 sales: orders, invoices with payment, returns, quotations, gift slips, their queries, and 前台销售.</summary>
    public class salesTests
    {
        /// <summary>Adds a customer through 客户 list → 添加 → editkh; returns its number.</summary>
        static int AddKh(string mc)
        {
            string m = "";
            Run(() =>
            {
                name n = List("客户");
                m = Dialog<editkh>(DialogResult.OK, f =>
                {
                    ui.Field<TextBox>(f, "tmc").Text = mc;
                    ui.Field<Button>(f, "butyes").PerformClick();
                }, () => Menu(n, "dg1", 0, "添加"));
            });
            Assert.Contains("客户资料添加成功", m);
            return int.Parse(One("select bh from khb where mc=@p0", mc));
        }

        /// <summary>A customer and two products 甲/乙 + id of a new supplier (进价 2 and 4, 售价 4 and 8).</summary>
        static int Data(string id)
        {
            AddGys("供应商" + id);
            AddSp("甲" + id, "供应商" + id, 2m);
            AddSp("乙" + id, "供应商" + id, 4m);
            return AddKh("客户" + id);
        }

        /// <summary>Fills the entry window's customer and rows (name, quantity, price, ...).</summary>
        static void Fill(Form f, string kh, params object[] rows)
        {
            Pick(ui.Field<fast>(f, "fastkh"), kh);
            dginput g = ui.Field<dginput>(f, "dginput1");
            for (int i = 0; i < rows.Length; i += 3) Row(g, i / 3, (string)rows[i], (decimal)rows[i + 1], (decimal)rows[i + 2]);
        }

        /// <summary>Opens the payment window of a sales invoice, takes xj in cash and confirms the rest as debt.</summary>
        static string Pay(input_xsd f, decimal xj)
        {
            return Dialog<input_xssk>(DialogResult.Yes, k =>
            {
                k.txj.Text = xj.ToString();
                k.butyes.PerformClick();
            }, () => ui.Click(f, "sk_Click"));
        }

        /// <summary>The document query window of menu, queried over its default dates.</summary>
        static T Query<T>(EventHandler menu) where T : Form
        {
            T c = Open<T>(menu);
            object b = ui.Field<object>(c, "bcx");
            if (b is ToolStripItem) ((ToolStripItem)b).PerformClick(); else ((Button)b).PerformClick();
            return c;
        }

        static string Cell(Form f, int bh, string col, string dg = "dg1")
        {
            DataGridViewRow r = ui.Field<DataGridView>(f, dg).Rows.Cast<DataGridViewRow>().First(x => lf.dgcell_c(x.Cells["编号"]) == bh.ToString());
            return lf.dgcell_c(r.Cells[col]);
        }

        static string Money(string sql, int bh)
        {
            return One("select convert(float," + sql + ") from " + sql.Split('.')[0] + " where bh=@p0", bh);
        }

        static int Hh(string hh)
        {
            return int.Parse(One("select bh from spb where hh=@p0", hh));
        }

        /// <summary>Stock of products hh, as "sl|sl".</summary>
        static string Sl(params int[] hh)
        {
            return string.Join("|", hh.Select(h => lf.NumToString(Kc(h))));
        }

        static EventHandler Handler(string name)
        {
            return (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), lf.main, name);
        }

        /// <summary>Saves a document of customer 客户+id through its entry window (menu, save button); returns its number in table tb.</summary>
        static int Save<T>(EventHandler menu, string save, string tb, string id, params object[] rows) where T : Form
        {
            string m = "";
            Run(() =>
            {
                T f = Open<T>(menu);
                m = Answer(DialogResult.OK, () => { Fill(f, "客户" + id, rows); ui.Field<Button>(f, save).PerformClick(); });
            });
            Assert.Contains("保存单据成功", m);
            return int.Parse(One("select max(bh) from " + tb + " where kh=(select bh from khb where mc=@p0)", "客户" + id));
        }

        /// <summary>Saves a sales invoice of customer 客户+id through 销售出库, xj taken in cash; returns its number.</summary>
        static int Sale(string id, decimal xj, params object[] rows)
        {
            Run(() =>
            {
                input_xsd f = Open<input_xsd>(lf.main.销售开单ToolStripMenuItem_Click);
                Fill(f, "客户" + id, rows);
                Assert.Contains("成功", Pay(f, xj) + Answer(DialogResult.OK, () => ui.Field<Button>(f, "butyes").PerformClick()));
            });
            return int.Parse(One("select max(bh) from xsd where kh=(select bh from khb where mc=@p0)", "客户" + id));
        }

        /// <summary>Opens document bh of query window c in its entry window T, sets the quantity of row r to sl and saves; returns the messages.</summary>
        static string Change<T>(Form c, int bh, int r, decimal sl) where T : Form
        {
            return Dialog<T>(DialogResult.OK, f =>
            {
                dginput g = ui.Field<dginput>(f, "dginput1");
                g.CurrentCell = g["数量", r];
                g["数量", r].Value = sl.ToString();
                g.getje();
                ui.Field<Button>(f, f is input_zsd ? "but1" : "butyes").PerformClick();
            }, () => Menu(c, "dg1", bh, "打开单据"));
        }

        [Fact]
        public void SalesInvoicePaidInPartIsSavedFoundAndEdited()
        {
            mainform main = Main();
            string id = lf.GetTimeId();
            int kh = Data(id), a = int.Parse(One("select bh from spb where hh=@p0", "甲" + id));
            int zh = int.Parse(One("select bh from zhb where mc=@p0", lf.set.默认现金账户));
            decimal zhje = lf.StringToDecimal(Money("zhb.je", zh));
            string m = "";
            Run(() =>
            {
                input_xsd f = Open<input_xsd>(main.销售开单ToolStripMenuItem_Click);
                Fill(f, "客户" + id, "甲" + id, 5m, 6m, "乙" + id, 4m, 10m);
                Dialog<input_xssk>(DialogResult.Yes, k => k.butno.PerformClick(), () => ui.Click(f, "sk_Click"));
                m = Pay(f, 50);
                Assert.True(f.Enabled && main.Enabled, "the payment window left its owners disabled");
                m += Answer(DialogResult.OK, () => ui.Field<Button>(f, "butyes").PerformClick());
            });
            Assert.Contains("未收款", m);
            int bh = int.Parse(One("select bh from xsd where kh=@p0", kh));
            Assert.Equal("70|50|20", One("select convert(varchar,convert(float,je))+'|'+convert(varchar,convert(float,xj))+'|'+convert(varchar,convert(float,gz)) from xsd where bh=@p0", bh));
            Assert.Equal(-5m, Kc(a));
            Assert.Equal("20", Money("khb.je", kh));
            Assert.Equal(zhje + 50, lf.StringToDecimal(Money("zhb.je", zh)));
            Run(() =>
            {
                cx_xsd c = Query<cx_xsd>(main.销售单查询ToolStripMenuItem_Click);
                Assert.Equal("50|20", Cell(c, bh, "现金") + "|" + Cell(c, bh, "挂账"));
                m = Dialog<input_xsd>(DialogResult.Yes, f =>
                {
                    ui.Field<dginput>(f, "dginput1")["数量", 0].Value = "6";
                    m = Dialog<input_xssk>(DialogResult.Yes, k => { k.txj.Text = "50"; k.butyes.PerformClick(); }, () => ui.Field<Button>(f, "butyes").PerformClick());
                }, () => Menu(c, "dg1", bh, "编辑"));
                Assert.Equal("50|26", Cell(c, bh, "现金") + "|" + Cell(c, bh, "挂账"));
            });
            Assert.Equal("26", Money("khb.je", kh));
            Assert.Equal(-6m, Kc(a));
            Assert.Equal("1", One("select count(*) from oldxsd where oldbh=@p0 and oldkh=@p1", bh, kh));
        }

        [Fact]
        public void DeleteCommandShowsOnlyWhereTheQueryDeletes()
        {
            mainform main = Main();
            string shown = "";
            Run(() =>
            {
                foreach (EventHandler h in new EventHandler[] { main.销售退货查询ToolStripMenuItem_Click, main.赠送单查询ToolStripMenuItem_Click, main.销售订单查询ToolStripMenuItem_Click })
                {
                    h(null, null);
                    Form c = main.ActiveMdiChild;
                    ContextMenuStrip m = ui.Field<DataGridView>(c, "dg1").ContextMenuStrip;
                    m.Show(c, 10, 10);
                    shown += c.Text + ":" + m.Items.Cast<ToolStripItem>().First(x => x.Text == "删除单据").Visible + " ";
                    m.Close();
                }
            });
            Assert.Equal("销售退货查询:False 赠送单查询:False 销售订单查询:True ", shown);
        }

        [Fact]
        public void SalesOrderSavedAndFoundInItsQuery()
        {
            mainform main = Main();
            string id = lf.GetTimeId();
            Data(id);
            int bh = Save<input_xsdd>(Handler("销售订单ToolStripMenuItem_Click"), "butyes", "xsdd", id, "甲" + id, 3m, 5m, "乙" + id, 2m, 7.5m);
            Assert.Equal("30|5|0", Money("xsdd.je", bh) + "|" + One("select convert(float,sum(sl)) from xsddmx where bh=@p0", bh) + "|" + Sl(Hh("甲" + id)));
            Run(() =>
            {
                Form c = Query<cx_xsdd>(main.销售订单查询ToolStripMenuItem_Click);
                Assert.Equal("5|30", Cell(c, bh, "数量") + "|" + Cell(c, bh, "金额"));
            });
        }

        [Fact]
        public void PaymentWindowRefusesCashAboveTheInvoice()
        {
            mainform main = Main();
            string id = lf.GetTimeId();
            Data(id);
            string m = "";
            Run(() =>
            {
                input_xsd f = Open<input_xsd>(main.销售开单ToolStripMenuItem_Click);
                Fill(f, "客户" + id, "甲" + id, 1m, 6m, "乙" + id, 1m, 4m);
                m = Pay(f, 11);
                Answer(DialogResult.Yes, () => f.Close());
            });
            Assert.Contains("本次欠款不能小于零", m);
        }
            [Fact]
        public void SalesOrderOpenedChangedAndDeletedFromItsQuery()
        {
            mainform main = Main();
            string id = lf.GetTimeId();
            Data(id);
            int bh = Save<input_xsdd>(Handler("销售订单ToolStripMenuItem_Click"), "butyes", "xsdd", id, "甲" + id, 3m, 5m, "乙" + id, 2m, 7.5m);
            string m = "";
            Run(() =>
            {
                Form c = Query<cx_xsdd>(main.销售订单查询ToolStripMenuItem_Click);
                m = Change<input_xsdd>(c, bh, 1, 4);
                Assert.Equal("7|45", Cell(c, bh, "数量") + "|" + Cell(c, bh, "金额"));
                m += Menu(c, "dg1", bh, "删除单据", DialogResult.Yes);
                Assert.DoesNotContain(bh.ToString(), Col(ui.Field<DataGridView>(c, "dg1"), "编号"));
            });
            Assert.Equal("修改单据成功,窗口将关闭!\n确定删除此单?\n删除成功!\n", m);
            Assert.Equal("0|0", One("select convert(varchar,(select count(*) from xsdd where bh=@p0))+'|'+convert(varchar,(select count(*) from xsddmx where bh=@p0))", bh));
        }

        [Fact]
        public void SalesInvoicePrintedAuditedAndDeletedFromItsQuery()
        {
            mainform main = Main();
            string id = lf.GetTimeId();
            int kh = Data(id), a = Hh("甲" + id);
            int zh = int.Parse(One("select bh from zhb where mc=@p0", lf.set.默认现金账户));
            decimal zhje = lf.StringToDecimal(Money("zhb.je", zh));
            int bh = Sale(id, 50, "甲" + id, 5m, 6m, "乙" + id, 4m, 10m);
            cx_xsd c = null;
            Run(() => c = Query<cx_xsd>(main.销售单查询ToolStripMenuItem_Click));
            string m;
            NPOI.SS.UserModel.ISheet s = Workbook(() => Menu(c, "dg1", bh, "打印 (按住Ctrl直接打印)"), out m);
            Assert.Equal("", m);
            Assert.Equal(new[] { "客户" + id, "甲" + id, "5", "乙" + id, "70" }, new[] { ui.Cell(s, 3, 2), ui.Cell(s, 6, 3), ui.Cell(s, 6, 6), ui.Cell(s, 7, 3), ui.Cell(s, 8, 8) });
            Run(() =>
            {
                DataGridView g = ui.Field<DataGridView>(c, "dg1");
                m = Answer(DialogResult.Yes, () => { g.CurrentRow.Selected = true; ui.Click(c, "审核ToolStripMenuItem_Click"); });
                Assert.Equal("1", One("select sh from xsd where bh=@p0", bh));
                Assert.False(ui.Field<ToolStripMenuItem>(c, "编辑ToolStripMenuItem").Enabled);
                m += Answer(DialogResult.No, () => ui.Click(c, "编辑ToolStripMenuItem_Click"));
                m += Answer(DialogResult.Yes, () => { g.CurrentRow.Selected = true; ui.Click(c, "取消审核ToolStripMenuItem_Click"); });
                m += Menu(c, "dg1", bh, "删除", DialogResult.Yes);
            });
            Assert.Equal("是否确定对选定的 1 行进行审核?\n\n经审核的单据将不能编辑!\n审核成功!\n此单据已经过审核,无法编辑! 是否进行查看? \n"
                + "是否确定对选定的 1 行进行反审核?\n\n取消审核成功!\n确定删除此单? 客户:客户" + id + "\n删除成功！\n", m);
            Assert.Equal("0|0", Sl(a) + "|" + Money("khb.je", kh));
            Assert.Equal(zhje, lf.StringToDecimal(Money("zhb.je", zh)));
            Assert.Equal("0|1", One("select convert(varchar,(select count(*) from xsd where bh=@p0))+'|'+convert(varchar,(select count(*) from oldxsd where oldbh=@p0 and oldkh=@p1))", bh, kh));
        }

        [Fact]
        public void SalesReturnSavedThenChangedFromItsQuery()
        {
            mainform main = Main();
            string id = lf.GetTimeId();
            int kh = Data(id), a = Hh("甲" + id), b = Hh("乙" + id);
            int bh = Save<input_xsthd>(main.销售退货ToolStripMenuItem_Click, "butyes", "xsthd", id, "甲" + id, 2m, 6m, "乙" + id, 1m, 10m);
            Assert.Equal("2|1|-22", Sl(a, b) + "|" + Money("khb.je", kh));
            string m = "";
            Run(() =>
            {
                Form c = Query<cx_xsthd>(main.销售退货查询ToolStripMenuItem_Click);
                Assert.Equal("3|22", Cell(c, bh, "数量") + "|" + Cell(c, bh, "金额"));
                m = Change<input_xsthd>(c, bh, 0, 3);
                Assert.Equal("4|28", Cell(c, bh, "数量") + "|" + Cell(c, bh, "金额"));
            });
            Assert.StartsWith("修改单据成功", m);
            Assert.Equal("3|1|-28", Sl(a, b) + "|" + Money("khb.je", kh));
        }

        [Fact]
        public void TwoInvoicesSummedPerProduct()
        {
            Main();
            string id = lf.GetTimeId();
            Data(id);
            int x = Sale(id, 0, "甲" + id, 2m, 6m, "乙" + id, 1m, 10m), y = Sale(id, 0, "甲" + id, 3m, 6m);
            Run(() =>
            {
                Form c = Open<cx_xsd_sum>(Handler("多单汇总配送查询ToolStripMenuItem_Click"));
                ui.Field<TextBox[]>(c, "tjtxt")[0].Text = "客户" + id;
                ui.Field<Button>(c, "bcx").PerformClick();
                DataGridView g = ui.Field<DataGridView>(c, "dg1"), g2 = ui.Field<DataGridView>(c, "dg2");
                Assert.Equal(new[] { x.ToString(), y.ToString() }, Col(g, "编号"));
                foreach (DataGridViewRow r in g.Rows) r.Selected = true;
                Assert.Equal(new[] { "甲" + id, "乙" + id }, Col(g2, "品名"));
                Assert.Equal(new[] { "5|30|2", "1|10|1" }, g2.Rows.Cast<DataGridViewRow>().Select(r => lf.dgcell_c(r.Cells["数量"]) + "|" + lf.dgcell_c(r.Cells["金额"]) + "|" + lf.dgcell_c(r.Cells["单据数"])));
            });
        }

        [Fact]
        public void QuotationSavedThenChangedAndDeletedFromItsQuery()
        {
            mainform main = Main();
            string id = lf.GetTimeId();
            Data(id);
            int bh = Save<input_bjd>(main.报价单ToolStripMenuItem_Click, "butyes", "bjd", id, "甲" + id, 2m, 6.5m, "乙" + id, 3m, 9m);
            Assert.Equal("40|5|0", Money("bjd.je", bh) + "|" + One("select convert(float,sum(sl)) from bjdmx where bh=@p0", bh) + "|" + Sl(Hh("甲" + id)));
            string m = "";
            Run(() =>
            {
                Form c = Query<cx_bjd>(main.报价单查询ToolStripMenuItem_Click);
                Assert.Equal("5|40", Cell(c, bh, "数量") + "|" + Cell(c, bh, "金额"));
                m = Change<input_bjd>(c, bh, 1, 1);
                Assert.Equal("3|22", Cell(c, bh, "数量") + "|" + Cell(c, bh, "金额"));
                m += Menu(c, "dg1", bh, "删除单据", DialogResult.Yes);
            });
            Assert.Equal("修改单据成功,窗口将关闭!\n确定删除此单?\n删除成功!\n", m);
            Assert.Equal("0|0", One("select convert(varchar,(select count(*) from bjd where bh=@p0))+'|'+convert(varchar,(select count(*) from bjdmx where bh=@p0))", bh));
        }

        [Fact]
        public void GiftSlipLowersStockAndIsChangedFromItsQuery()
        {
            mainform main = Main();
            string id = lf.GetTimeId();
            int kh = Data(id), a = Hh("甲" + id), b = Hh("乙" + id);
            int bh = Save<input_zsd>(main.赠送录入ToolStripMenuItem_Click, "but1", "zsd", id, "甲" + id, 2m, 2m, "乙" + id, 1m, 4m);
            Assert.Equal("-2|-1|8|0", Sl(a, b) + "|" + Money("zsd.je", bh) + "|" + Money("khb.je", kh));
            string m = "";
            Run(() =>
            {
                Form c = Query<cx_zsd>(main.赠送单查询ToolStripMenuItem_Click);
                Assert.Equal("3|8", Cell(c, bh, "数量") + "|" + Cell(c, bh, "金额"));
                m = Change<input_zsd>(c, bh, 0, 5);
                Assert.Equal("6|14", Cell(c, bh, "数量") + "|" + Cell(c, bh, "金额"));
            });
            Assert.StartsWith("修改单据成功", m);
            Assert.Equal("-5|-1", Sl(a, b));
        }
    }
}
