using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using caltalia;
using Xunit;
using static caltalia.Tests.ui;

namespace caltalia.Tests
{
    /// <summary>基础资料: master data lists and dialogs, prices, opening balances, points and cards.</summary>
    public class basicTests
    {
        /// <summary>A private menu handler of o as the delegate its menu item calls.</summary>
        static EventHandler H(object o, string name)
        {
            return (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), o, name);
        }

        static void Set(Form f, string box, object text)
        {
            ui.Field<Control>(f, box).Text = text.ToString();
        }

        static void Press(Form f, string button)
        {
            ui.Field<Button>(f, button).PerformClick();
        }

        /// <summary>Types text into a grid cell through its editing box, as a user does.</summary>
        static void Type(DataGridView g, string col, int r, string text)
        {
            g.CurrentCell = g[col, r];
            g.BeginEdit(true);
            g.EditingControl.Text = text;
            g.EndEdit();
        }

        /// <summary>Index of the grid row whose column col shows v.</summary>
        static int At(DataGridView g, string col, string v)
        {
            return g.Rows.Cast<DataGridViewRow>().First(r => lf.dgcell_c(r.Cells[col]) == v).Index;
        }

        /// <summary>In the list window of kind, clicks menu on row bh (0: none) and works the dialog it opens with fill, then presses its save button.</summary>
        static string Edit<T>(string kind, int bh, string menu, Action<T> fill) where T : Form
        {
            string m = "";
            ui.Run(() =>
            {
                name n = List(kind);
                m = Dialog<T>(DialogResult.OK, f => { fill(f); Press(f, "butyes"); }, () => Menu(n, "dg1", bh, menu));
            });
            return m;
        }

        [Fact]
        public void CardToppedUpTwiceShowsTwoNumbersAndBalance()
        {
            ui.Main();
            string id = lf.GetTimeId(), card = "卡" + id;
            Assert.Contains("购物卡资料添加成功", Edit<edit_gwk>("购物卡", 0, "添加", f => { Set(f, "tmc", card); Set(f, "tje", 100); }));
            string m = "";
            ui.Run(() => m = Dialog<input_gwk>(DialogResult.OK, f =>
            {
                foreach (string je in new[] { "50", "-20", "" })
                {
                    Set(f, "tvip", card);
                    ui.Click(f, "tvip_Leave");
                    Set(f, "tje", je);
                    Press(f, "bsave");
                }
                Assert.Equal("130", ui.Field<Control>(f, "txtjf").Text);
            }, () => ui.Click(lf.main, "购物卡充值ToolStripMenuItem_Click")));
            Assert.Equal("购物卡业务保存成功! \n购物卡业务保存成功! \n金额不能为空!\n", m);
            ui.Run(() =>
            {
                cx_gwk c = Open<cx_gwk>(H(lf.main, "充值查询ToolStripMenuItem_Click"));
                ui.Field<TextBox[]>(c, "tjtxt")[0].Text = card;
                c.bcx.PerformClick();
                DataGridView g = ui.Field<DataGridView>(c, "dg1");
                Assert.Equal(new[] { "50", "-20" }, Col(g, "金额"));
                Assert.Equal(2, Col(g, "编号").Distinct().Count());
                Assert.Contains("金额: 30", lf.main.sum.Text);
            });
        }

        [Fact]
        public void TypedAndRatioPricesSaved()
        {
            ui.Main();
            string id = lf.GetTimeId();
            AddGys("供应商" + id);
            int a = AddSp("甲" + id, "供应商" + id, 2m), b = AddSp("乙" + id, "供应商" + id, 3m);
            string m = "";
            ui.Run(() =>
            {
                edit_dj f = Open<edit_dj>(lf.main.商品批量调价ToolStripMenuItem_Click);
                ui.Field<ComboBox>(ui.Field<scc>(f, "scc1"), "c3").Text = id;
                DataGridView g = ui.Field<DataGridView>(f, "dg1");
                Type(g, "新进价", At(g, "品名", "甲" + id), "2.2");
                m = Dialog<setdjall>(DialogResult.Yes, d =>
                {
                    d.c1.Text = "新价格2";
                    d.c2.Text = "价格1";
                    d.n.Value = 1.5m;
                    d.bok.PerformClick();
                }, () => Press(f, "but1"));
                m += ui.Answer(DialogResult.Yes, () => Press(f, "but6"));
            });
            Assert.Equal("将进行批量调价: 新价格2 = (价格1) 乘以 (1.5), 是否继续?\n\n\n将对 2 个商品进行批量修改价格,是否继续?\n\n调整之后将无法恢复原价,请仔细检查.\n完成批量调价,窗口将关闭!\n", m);
            Assert.Equal("2.2|6", One("select convert(varchar,convert(float,jj))+'|'+convert(varchar,convert(float,dj2)) from spb where bh=@p0", a));
            Assert.Equal("3|9", One("select convert(varchar,convert(float,jj))+'|'+convert(varchar,convert(float,dj2)) from spb where bh=@p0", b));
        }
    }
}
