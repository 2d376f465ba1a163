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
            Assert.Equal("1", One("select count(*) from oldxsd where oldbh=@p0", bh));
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
            int kh = Data(id), a = int.Parse(One("select bh from spb where hh=@p0", "甲" + id));
            string m = "";
            Run(() =>
            {
                Form f = Open<input_xsdd>((EventHandler)Delegate.CreateDelegate(typeof(EventHandler), main, "销售订单ToolStripMenuItem_Click"));
                m = Answer(DialogResult.OK, () => { Fill(f, "客户" + id, "甲" + id, 3m, 5m, "乙" + id, 2m, 7.5m); ui.Field<Button>(f, "butyes").PerformClick(); });
            });
            Assert.Contains("保存单据成功", m);
            int bh = int.Parse(One("select bh from xsdd where kh=@p0", kh));
            Assert.Equal("30|5", One("select convert(varchar,convert(float,je))+'|'+(select convert(varchar,convert(float,sum(sl))) from xsddmx where bh=@p0) from xsdd where bh=@p0", bh));
            Assert.Equal(0m, Kc(a));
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
    }
}
