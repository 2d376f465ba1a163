using System;
using System.Linq;
using System.Windows.Forms;
using caltalia;
using Xunit;
using static caltalia.Tests.ui;

namespace caltalia.Tests
{
    /// <summary>Stock jobs: transfers, recipes, assembly, loss/gain, counts, special prices (jobs 46–56).</summary>
    public class stockTests
    {
        /// <summary>A supplier of its own and products named name+id at cost jj; returns their numbers.</summary>
        static int[] Sps(string id, decimal jj, params string[] names)
        {
            AddGys("供应商" + id);
            return names.Select(n => AddSp(n + id, "供应商" + id, jj)).ToArray();
        }

        static decimal Kc(int hh, int ck)
        {
            return lf.StringToDecimal(One("select isnull(sum(sl),0) from kcb where hh=@p0 and ck=@p1", hh, ck));
        }

        /// <summary>Picks product hh into row r of an entry grid and types qty into column col.</summary>
        static void Put(dginput g, int r, string hh, string col, decimal qty)
        {
            g.CurrentCell = g["品名", r];
            g.BeginEdit(true);
            g.Tchange.Text = hh;
            g.gethh();
            g.EndEdit();
            g[col, r].Value = qty.ToString();
            g.getje();
        }

        /// <summary>Fills rows (name, quantity, ...) into column col of f's grid and presses save; returns the messages.</summary>
        static string Save(Form f, string col, params object[] rows)
        {
            return Answer(DialogResult.OK, () =>
            {
                dginput g = Field<dginput>(f, "dginput1");
                for (int i = 0; i < rows.Length; i += 2) Put(g, i / 2, (string)rows[i], col, (decimal)rows[i + 1]);
                Field<Button>(f, "but1").PerformClick();
            });
        }

        /// <summary>Saves a stock count in 总仓 through 商品业务 > 仓库盘点; returns the messages.</summary>
        static string Pdd(params object[] rows)
        {
            string m = "";
            Run(() =>
            {
                input_pdd f = Open<input_pdd>(lf.main.仓库盘点ToolStripMenuItem_Click);
                Pick(Field<fast>(f, "fastck"), "总仓");
                Click(f, "fastck_Leave");
                m = Save(f, "实盘数", rows);
            });
            return m;
        }

        /// <summary>Saves a loss/gain slip in the default warehouse through 商品业务 > 仓库损益; returns the messages.</summary>
        static string Syd(params object[] rows)
        {
            string m = "";
            Run(() => m = Save(Open<input_syd>(lf.main.仓库损益ToolStripMenuItem_Click), "数量", rows));
            return m;
        }

        /// <summary>Opens a query window through its menu handler, fills condition 0 and queries.</summary>
        static void Query<T>(EventHandler menu, string t0, Action<T, DataGridView, DataGridView> a) where T : cx_base
        {
            Run(() =>
            {
                T c = Open<T>(menu);
                Field<TextBox[]>(c, "tjtxt")[0].Text = t0;
                c.bcx.PerformClick();
                a(c, Field<DataGridView>(c, "dg1"), Field<DataGridView>(c, "dg2"));
            });
        }

        [Fact]
        public void CountOpenedFromQueryAndSavedUnchangedKeepsItsTotals()
        {
            Main();
            string id = lf.GetTimeId();
            int[] sp = Sps(id, 5m, "甲", "乙");
            Assert.Contains("保存单据成功", Syd("甲" + id, 12m, "乙" + id, 4m));
            Assert.Contains("保存单据成功", Pdd("甲" + id, 10m, "乙" + id, 7m));
            string bh = One("select max(bh) from pddmx where hh=@p0", sp[0]);
            Assert.Equal("1|5", One("select convert(varchar,convert(float,sl))+'|'+convert(varchar,convert(float,je)) from pdd where bh=@p0", bh));
            string m = "";
            Query<cx_pdd>(lf.main.仓库盘点查询ToolStripMenuItem_Click, "总仓", (c, dg1, dg2) =>
            {
                dg1.CurrentCell = dg1.Rows.Cast<DataGridViewRow>().First(r => lf.dgcell_c(r.Cells["编号"]) == bh).Cells["日期"];
                m = Dialog<input_pdd>(DialogResult.OK, f => Field<Button>(f, "but1").PerformClick(),
                    () => Field<Button>(c, "bopen").PerformClick());
            });
            Assert.Equal("修改单据成功,窗口将关闭!\n", m);
            Assert.Equal("1|5", One("select convert(varchar,convert(float,sl))+'|'+convert(varchar,convert(float,je)) from pdd where bh=@p0", bh));
            Assert.Equal(10m, Kc(sp[0], 1));
            Assert.Equal(7m, Kc(sp[1], 1));
        }
    }
}
