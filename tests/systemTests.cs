using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace caltalia.Tests
{
    public class systemTests
    {
        [Fact]
        public void ExecuteCommandShowsRowsAndTheDatabaseError()
        {
            mainform main = ui.Main();
            ui.Run(() =>
            {
                Form_dh dh = main.MdiChildren.OfType<Form_dh>().First();
                ui.Modal<set_sql>(() => ui.Click(dh, "lab56_Click"), f =>
                {
                    ui.Field<txt>(f, "tsql").Text = "select xm, qx from ygb where bh=1";
                    ui.Answer(DialogResult.Yes, () => ui.Field<but>(f, "but1").PerformClick());
                    DataView dv = (DataView)ui.Field<dg>(f, "dg1").DataSource;
                    Assert.Equal("管理员", dv[0]["xm"]);
                    ui.Field<txt>(f, "tsql").Text = "select nothing from notable";
                    string m = ui.Answer(DialogResult.Yes, () => ui.Field<but>(f, "but1").PerformClick());
                    Assert.Contains("错误", m);
                    f.Close();
                });
            });
        }
    }
}
