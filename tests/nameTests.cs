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
                    name n = main.MdiChildren.OfType<name>().Single(f => f.Visible);
                    Assert.Equal("资料_" + kind + "表", n.Text);
                    Assert.True(ui.Field<dg>(n, "dg1").Columns.Contains("编号"), kind);
                }
                DataGridView dg1 = ui.Field<dg>(main.MdiChildren.OfType<name>().Single(f => f.Visible), "dg1");
                Assert.Contains(dg1.Rows.Cast<DataGridViewRow>(), r => r.Cells["名称"].Value.ToString() == "总仓");
            });
        }
    }
}
