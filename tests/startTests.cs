using caltalia;
using Xunit;

namespace caltalia.Tests
{
    public class startTests
    {
        [Fact]
        public void SignInWithRightPasswordLoadsOperatorAndSettings()
        {
            Assert.Equal("", ui.SignIn("管理员", ""));
            Assert.Equal("管理员", lf.czy);
            Assert.Equal(1, lf.czybh);
            Assert.Contains("所有", lf.czqx);
            Assert.Equal("7", lf.set.单据查询天数);
            Assert.Equal(ui.db, lf.dbname);
        }

        [Fact]
        public void SignInWithWrongPasswordIsRefused()
        {
            lf.czy = "";
            string m = ui.SignIn("管理员", "wrong");
            Assert.Contains("密码错误", m);
            Assert.Equal("", lf.czy);
        }

        [Fact]
        public void MainWindowOpensNavigationAndProductList()
        {
            mainform main = ui.Main();
            ui.Run(() =>
            {
                Assert.Contains(main.MdiChildren, f => f is Form_dh);
                main.ShowName("商品");
                Assert.Contains(main.MdiChildren, f => f is name && f.Visible);
            });
        }
    }
}
