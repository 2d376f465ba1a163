/*
 * Drives the master-data list window (name) and its edit dialogs through mainform and the ui
 * helpers, then checks the results on screen and in the database with ui.One. Each test calls
 * ui.Main first and does its form work inside ui.Run; database checks run after ui.Run returns.
 * Names built from lf.GetTimeId keep each run's records apart, and a setting a test changes is put
 * back in a finally block.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace caltalia.Tests
{
    public class nameTests
    {
        [Fact]
        public void ListWindowShowsEveryKindOfMasterData()
        {
            mainform main = ui.Main();
            ui.Run(() =>
            {
                foreach (string kind in new[] { "商品", "客户", "供应商", "员工", "账户", "仓库" })
                {
                    main.ShowName(kind);
                    // Single throws unless exactly one list child is visible, so each ShowName
                    // call must leave only the list of that kind showing.
                    name n = main.MdiChildren.OfType<name>().Single(f => f.Visible);
                    Assert.Equal("资料_" + kind + "表", n.Text);
                    Assert.True(ui.Field<dg>(n, "dg1").Columns.Contains("编号"), kind);
                }
                // After the loop the visible list is the last kind, 仓库, and its grid must hold a
                // row named 总仓.
                DataGridView dg1 = ui.Field<dg>(main.MdiChildren.OfType<name>().Single(f => f.Visible), "dg1");
                Assert.Contains(dg1.Rows.Cast<DataGridViewRow>(), r => r.Cells["名称"].Value.ToString() == "总仓");
            });
        }

        [Fact]
        public void NewProductWithoutCodeIsSavedWithTheSupplierCode()
        {
            ui.Main();
            // bm is G followed by the GetTimeId text from index 8 on, and Substring throws if that
            // text is shorter than 8 characters; old keeps the code setting for the finally block.
            string id = lf.GetTimeId(), bm = "G" + id.Substring(8), old = lf.set.自动生成编码, m = "";
            ui.Run(() => m = ui.Dialog<editgys>(DialogResult.OK, f =>
            {
                ui.Field<TextBox>(f, "tmc").Text = "供应商" + id;
                ui.Field<TextBox>(f, "tbm").Text = bm;
                ui.Field<Button>(f, "butyes").PerformClick();
            }, () => ui.Menu(ui.List("供应商"), "dg1", 0, "添加")));
            Assert.Contains("供应商资料添加成功", m);
            lf.set.自动生成编码 = "使用供应商编码";
            try
            {
                int sp = ui.AddSp("甲" + id, "供应商" + id, 2m);
                // With the setting on 使用供应商编码, a product added without a code under the supplier
                // coded bm is expected to get bm followed by 0001.
                Assert.Equal(bm + "0001", ui.One("select bm from spb where bh=@p0", sp));
            }
            finally { lf.set.自动生成编码 = old; }
        }

        [Fact]
        public void BatchDeleteKeepsAProductUsedOnlyOnAQuotation()
        {
            mainform main = ui.Main();
            string id = lf.GetTimeId(), m = "";
            ui.AddGys("供应商" + id);
            int a = ui.AddSp("甲" + id, "供应商" + id, 2m);
            ui.Run(() =>
            {
                Form f = ui.Open<input_bjd>(main.报价单ToolStripMenuItem_Click);
                m = ui.Answer(DialogResult.OK, () =>
                {
                    ui.Pick(ui.Field<fast>(f, "fastkh"), "现金销售");
                    ui.Row(ui.Field<dginput>(f, "dginput1"), 0, "甲" + id, 1m, 4m);
                    ui.Field<Button>(f, "butyes").PerformClick();
                });
                name n = ui.List("商品");
                DataGridView g = ui.Field<dg>(n, "dg1");
                // The current cell is the first visible cell of the row whose 编号 is a, because a
                // DataGridView refuses a hidden cell as its current cell.
                g.CurrentCell = g.Rows.Cast<DataGridViewRow>().First(r => (int)lf.dgcell_n(r.Cells["编号"]) == a).Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                m += ui.Answer(DialogResult.Yes, () => ui.Click(n, "删除选定商品ToolStripMenuItem_Click"));
            });
            Assert.Contains("保存单据成功", m);
            Assert.Contains("完成操作!", m);
            // The product is still in spb after the batch delete, because the saved quotation uses
            // it.
            Assert.Equal("1", ui.One("select count(*) from spb where bh=@p0", a));
        }

        [Fact]
        public void ClearingAWarehouseRecordsTheLossSlipInThatWarehouse()
        {
            ui.Main();
            string id = lf.GetTimeId(), m = "";
            int ck = 0;
            ui.Run(() =>
            {
                name n = ui.List("仓库");
                m = ui.Dialog<editck>(DialogResult.OK, f =>
                {
                    ui.Field<TextBox>(f, "tmc").Text = "仓库" + id;
                    ui.Field<Button>(f, "butyes").PerformClick();
                }, () => ui.Menu(n, "dg1", 0, "添加"));
            });
            // The new warehouse's number is read from ckb between the two ui.Run calls, so the
            // second call can target its row.
            ck = int.Parse(ui.One("select bh from ckb where mc=@p0", "仓库" + id));
            ui.Run(() => m += ui.Menu(ui.List("仓库"), "dg1", ck, "清空库存", DialogResult.Yes));
            Assert.Contains("库存清空成功!", m);
            // The newest syd row must carry this warehouse's number in its ck column.
            Assert.Equal(ck.ToString(), ui.One("select ck from syd where bh=(select max(bh) from syd)"));
        }
    }
}
