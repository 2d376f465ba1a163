/*
 * UI tests drive the stock-entry window, the product picker, the column and report layout dialogs,
 * the tree grouping dialog and clipboard paste by calling menu handlers, pressing buttons and
 * setting grid cells, then check both the controls and the database rows behind them. The partial
 * ui class adds database helpers: NewSp inserts a product row, Rows reads rows for a key, and
 * PutWz and PutSqlb write saved layout rows back. The layout tests call PutWz and PutSqlb from
 * finally blocks so that later tests see the old layout. Each test builds its product names from
 * lf.GetTimeId so it can find its own rows by that id alone. Window work runs inside ui.Run, where
 * ui.Modal takes the action that shows a dialog plus a callback that works it, and ui.Answer
 * answers message boxes and returns their text.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using caltalia;
using Xunit;

namespace caltalia.Tests
{
    static partial class ui
    {
        /// <summary>A new product with status 查进销退; returns its bh.</summary>
        public static int NewSp(string hh)
        {
            // The new bh is one past the largest in spb, or 1 when spb is empty (a max of 41 gives
            // 42). jj is set to 2, which is the 单价 that the entry tests later expect and multiply
            // by.
            db_class db = new db_class("insert into spb (bh,hh,zt,dw,jj) select isnull(max(bh),0)+1,@hh,'查进销退','个',2 from spb");
            db.add("hh", hh);
            // Exactly one row must be inserted, or the test stops here before any window opens.
            Assert.Equal(1, db.GetRunRowNum());
            // The same command object is reused with only its text changed, so the @hh value bound
            // above still applies to this lookup.
            db.cmd.CommandText = "select bh from spb where hh=@hh";
            // The bh read back is the one later compared with the 编号 cell of an entry row.
            return int.Parse(db.GetOneString("0"));
        }

        /// <summary>The rows a query returns.</summary>
        public static DataTable Rows(string sql, string mc)
        {
            // The query may use @mc as its only parameter, since only mc is bound. Callers pass a
            // layout key or a setgroup tag.
            db_class db = new db_class(sql);
            db.add("mc", mc);
            // The whole table is returned, and callers keep it as a snapshot to write back later.
            return db.GetDataView().Table;
        }

        /// <summary>Puts back the wzb rows of a layout key as they were.</summary>
        public static void PutWz(string mc, DataTable old)
        {
            // Deleting every row of the key first means rows the dialog added are dropped, and
            // rows it removed come back when old is reinserted. An empty old leaves the key with
            // no rows.
            db_class db = new db_class("delete from wzb where 名称=@mc");
            db.add("mc", mc);
            db.GetRunRowNum();
            db.cmd.CommandText = "insert into wzb (名称,列名,序号,宽度,显示) values (@mc,@lm,@xh,@kd,@xs)";
            // Parameters are bound once with placeholder values, and only their values change per
            // row. add takes the name without '@', as the lookups by "@lm" show.
            db.add("lm", ""); db.add("xh", 0); db.add("kd", 0); db.add("xs", "");
            foreach (DataRow r in old.Rows)
            {
                db.cmd.Parameters["@lm"].Value = r["列名"];
                db.cmd.Parameters["@xh"].Value = r["序号"];
                db.cmd.Parameters["@kd"].Value = r["宽度"];
                db.cmd.Parameters["@xs"].Value = r["显示"];
                db.GetRunRowNum();
            }
        }

        /// <summary>Puts back 序号 and 显示 of the sqlb column rows of a key.</summary>
        public static void PutSqlb(string mc, DataTable old)
        {
            // Only 序号 and 显示 are written back, matched on 名称 and 列名. A 列名 not in old keeps what
            // the dialog saved, and one no longer in sqlb updates nothing.
            db_class db = new db_class("update sqlb set 序号=@xh,显示=@xs where 名称=@mc and 列名=@lm");
            db.add("mc", mc); db.add("lm", ""); db.add("xh", 0); db.add("xs", "");
            foreach (DataRow r in old.Rows)
            {
                db.cmd.Parameters["@lm"].Value = r["列名"];
                db.cmd.Parameters["@xh"].Value = r["序号"];
                db.cmd.Parameters["@xs"].Value = r["显示"];
                db.GetRunRowNum();
            }
        }

        /// <summary>Index of the dialog row whose column c holds v.</summary>
        public static int Row(DataGridView g, string c, string v)
        {
            // Single throws when no row, or more than one row, shows v in column c, so a test
            // fails early on a missing or repeated column name.
            return g.Rows.Cast<DataGridViewRow>().Single(r => lf.dgcell_c(r.Cells[c]) == v).Index;
        }

        /// <summary>Opens a window through its mainform menu handler and returns it.</summary>
        public static T Open<T>(mainform main, EventHandler menu) where T : Form
        {
            // The handler is called directly with a null sender and null args, so it must create
            // and show its window before returning.
            menu(null, null);
            // If several visible windows of type T are open, the last one in MdiChildren is taken.
            return main.MdiChildren.OfType<T>().Last(x => x.Visible);
        }
    }

    /// <summary>
    /// Each test opens the main form, seeds its own products or settings, and does all window work
    /// inside ui.Run.
    /// </summary>
    public class dialogTests
    {
        /// <summary>Raises key k in the grid's cell editing box as the message loop hands it on.</summary>
        static void Key(dginput d, Keys k)
        {
            // The message targets the editing control's handle with k as its key code, so the grid
            // sees the same message a real key press would bring.
            Message m = Message.Create(d.EditingControl.Handle, 0x100, (IntPtr)k, IntPtr.Zero);
            // Calling PreProcessMessage directly skips the message loop but still runs the
            // control's command-key and dialog-key processing.
            d.EditingControl.PreProcessMessage(ref m);
        }

        [Fact]
        public void EnterInEntryGridPicksTypedProductAndMovesOn()
        {
            mainform main = ui.Main();
            string id = lf.GetTimeId();
            int bh = ui.NewSp("回车" + id);
            ui.Run(() =>
            {
                input_rkd f = ui.Open<input_rkd>(main, main.入库单ToolStripMenuItem_Click);
                dginput d = ui.Field<dginput>(f, "dginput1");
                // Editing starts on row 0 of 品名.
                d.CurrentCell = d["品名", 0];
                d.BeginEdit(true);
                // Only the id is typed, not the full name, so the grid must find the product from
                // part of its name. The text goes into Tchange, the grid's own editing box, rather
                // than into the cell value.
                d.Tchange.Text = id;
                Key(d, Keys.Enter);
                // Enter with one matching product fills 编号 and 品名 and jumps straight to 数量.
                Assert.Equal("数量", d.CurrentCell.OwningColumn.Name);
                Assert.Equal(bh, lf.dgcell_n(d["编号", 0]));
                Assert.Equal("回车" + id, lf.dgcell_c(d["品名", 0]));
                d.BeginEdit(true);
                d.Tchange.Text = "3";
                Key(d, Keys.Enter);
                Assert.Equal(3m, lf.dgcell_n(d["数量", 0]));
                // After the quantity, Enter must land on the first visible column whose
                // DisplayIndex is past that of 数量. The target is computed here rather than named,
                // so the check holds whatever layout order is saved.
                Assert.Equal(d.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible && c.DisplayIndex > d.Columns["数量"].DisplayIndex).OrderBy(c => c.DisplayIndex).First(), d.CurrentCell.OwningColumn);
                // Close runs inside Answer with Yes, so a message box raised by closing the entry
                // window gets that answer instead of waiting.
                ui.Answer(DialogResult.Yes, () => f.Close());
            });
        }

        [Fact]
        public void ProductPickerFillsEntryRows()
        {
            mainform main = ui.Main();
            string id = lf.GetTimeId();
            // Both products share the id, so searching the picker by the id alone must return
            // exactly these two.
            ui.NewSp("拣A" + id);
            ui.NewSp("拣B" + id);
            ui.Run(() =>
            {
                input_rkd f = ui.Open<input_rkd>(main, main.入库单ToolStripMenuItem_Click);
                dginput d = ui.Field<dginput>(f, "dginput1");
                ui.Modal<cxhh>(() => ui.Field<ToolStripMenuItem>(f, "品名选择录入ToolStripMenuItem").PerformClick(), p =>
                {
                    ui.Field<txt>(p, "tcx").Text = id;
                    DataGridView g = ui.Field<dg>(p, "dg1");
                    Assert.Equal(2, g.Rows.Count);
                    // Ticking 选择 on every row and pressing butyes fills one entry row per ticked
                    // product, in the picker's order.
                    foreach (DataGridViewRow r in g.Rows) r.Cells["选择"].Value = true;
                    ui.Field<but>(p, "butyes").PerformClick();
                });
                Assert.Equal("拣A" + id, lf.dgcell_c(d["品名", 0]));
                Assert.Equal("拣B" + id, lf.dgcell_c(d["品名", 1]));
                // 单价 2 comes from the jj=2 that NewSp sets.
                Assert.Equal(2m, lf.dgcell_n(d["单价", 0]));
                ui.Answer(DialogResult.Yes, () => f.Close());
            });
        }

        [Fact]
        public void ColumnDialogChangeStaysWhenEntryWindowOpensAgain()
        {
            mainform main = ui.Main();
            // k is the wzb key of the entry grid layout. old holds its rows before the test and is
            // written back in finally, even if an assert fails.
            const string k = "位置_入库录入";
            DataTable old = ui.Rows("select 列名,序号,宽度,显示 from wzb where 名称=@mc", k);
            ui.Run(() =>
            {
                try
                {
                    input_rkd f = ui.Open<input_rkd>(main, main.入库单ToolStripMenuItem_Click);
                    ui.Modal<setcolumns>(() => ui.Field<ToolStripMenuItem>(f, "toolStripMenuItem16").PerformClick(), s =>
                    {
                        DataGridView g = ui.Field<dg>(s, "dg1");
                        // 条码 is hidden, and 规格 is moved up one place with bup before butyes saves.
                        g["显示", ui.Row(g, "列名", "条码")].Value = false;
                        g.CurrentCell = g["列名", ui.Row(g, "列名", "规格")];
                        ui.Field<but>(s, "bup").PerformClick();
                        ui.Field<but>(s, "butyes").PerformClick();
                    });
                    // The open grid already hides 条码, so the dialog applies the change at once as
                    // well as saving it.
                    Assert.False(ui.Field<dginput>(f, "dginput1").Columns["条码"].Visible);
                    f.Close();
                    f = ui.Open<input_rkd>(main, main.入库单ToolStripMenuItem_Click);
                    dginput d = ui.Field<dginput>(f, "dginput1");
                    Assert.False(d.Columns["条码"].Visible);
                    Assert.True(d.Columns["品名"].Visible);
                    // After the reopen, 规格 must sit right before 单位 (for example 单位 at 4 and 规格 at
                    // 3), which shows the new order was read back from wzb.
                    Assert.Equal(d.Columns["单位"].DisplayIndex - 1, d.Columns["规格"].DisplayIndex);
                    f.Close();
                }
                finally { ui.PutWz(k, old); }
            });
        }

        [Fact]
        public void ReportLayoutDialogSavesColumnOrder()
        {
            mainform main = ui.Main();
            const string k = "报表_进货分析表";
            // Only rows with 序号 of 1 or more are saved and restored, the same filter that the
            // order query below uses.
            DataTable old = ui.Rows("select 列名,序号,显示 from sqlb where 名称=@mc and 序号>=1", k);
            ui.Run(() =>
            {
                try
                {
                    bb_jh_sum f = ui.Open<bb_jh_sum>(main, main.进货汇总报表ToolStripMenuItem_Click);
                    ui.Modal<setwz>(() => ui.Field<ToolStripMenuItem>(f, "设置显示内容ToolStripMenuItem").PerformClick(), s =>
                    {
                        DataGridView g = ui.Field<dg>(s, "dg1");
                        g.CurrentCell = g["列名", ui.Row(g, "列名", "金额")];
                        // Two presses of bup move 金额 two places up, and the saved order must then
                        // start with it.
                        ui.Field<but>(s, "bup").PerformClick();
                        ui.Field<but>(s, "bup").PerformClick();
                        ui.Field<but>(s, "butyes").PerformClick();
                    });
                    DataTable t = ui.Rows("select 列名 from sqlb where 名称=@mc and 序号>=1 order by 序号", k);
                    // r[0] is 列名 taken in 序号 order, so the joined string shows the saved order.
                    Assert.Equal("金额,数量,件数,单数", string.Join(",", t.Rows.Cast<DataRow>().Select(r => r[0])));
                    DataGridView dg1 = ui.Field<dg>(f, "dg1");
                    Assert.True(dg1.Columns["金额"].Index < dg1.Columns["数量"].Index);
                    // 件数 is in the saved order yet is not a column of the report grid.
                    Assert.False(dg1.Columns.Contains("件数"));
                    f.Close();
                }
                finally { ui.PutSqlb(k, old); }
            });
        }

        [Fact]
        public void TreeGroupingSetInItsDialogFiltersTheList()
        {
            mainform main = ui.Main();
            string id = lf.GetTimeId();
            int a = ui.NewSp("树A" + id), b = ui.NewSp("树B" + id);
            // Product a gets xl '甲' and b gets '乙', and both share the lb "L"+id, so the tree puts
            // them under one lb node.
            db_class db = new db_class("update spb set lb=@lb,xl=case when bh=@a then '甲' else '乙' end where bh in (@a,@b)");
            db.add("lb", "L" + id); db.add("a", a); db.add("b", b);
            // Both product rows must change.
            Assert.Equal(2, db.GetRunRowNum());
            // The setgroup row 资料_商品表 is saved here and written back in finally. old.Rows[0] there
            // throws if that row does not exist.
            DataTable old = ui.Rows("select 分组选择,默认分组 from setgroup where 标识=@mc", "资料_商品表");
            ui.Run(() =>
            {
                try
                {
                    main.ShowName("商品");
                    name n = main.MdiChildren.OfType<name>().Single(f => f.Visible);
                    tree t = ui.Field<tree>(n, "tree1");
                    ToolStripItem set = ui.Field<ContextMenuStrip>(t, "menu").Items.Cast<ToolStripItem>().Single(x => x.Text == "分组设置");
                    // The dialog tells the user to part the levels with '>'.
                    Assert.Contains("保存成功", ui.Answer(DialogResult.OK, () => ui.Modal<Class_tree_set>(() => set.PerformClick(), d =>
                    {
                        // The two levels are given as 类别>小类 and saved with butyes, and Answer must
                        // return a message that contains 保存成功.
                        ui.Field<txt>(d, "tmr").Text = "类别>小类";
                        ui.Field<but>(d, "butyes").PerformClick();
                    })));
                    TreeView tv = ui.Field<TreeView>(t, "tv");
                    // The path walked is root, then the lb node "L"+id, then its xl child 甲, so
                    // the grouping has taken effect on the tree.
                    tv.SelectedNode = tv.Nodes[0].Nodes.Cast<TreeNode>().Single(x => x.Text == "L" + id).Nodes.Cast<TreeNode>().Single(x => x.Text == "甲");
                    DataView dv = (DataView)ui.Field<dg>(n, "dg1").DataSource;
                    // Selecting 甲 must leave only product a in the list's DataView, as the joined
                    // 品名 string shows.
                    Assert.Equal("树A" + id, string.Join(",", dv.Cast<DataRowView>().Select(r => r["品名"])));
                }
                finally
                {
                    db_class d = new db_class("update setgroup set 分组选择=@fz,默认分组=@mr where 标识='资料_商品表'");
                    d.add("fz", old.Rows[0][0]); d.add("mr", old.Rows[0][1]);
                    d.GetRunRowNum();
                }
            });
        }

        [Fact]
        public void PastedRowsGetTheirAmountsAndTotals()
        {
            mainform main = ui.Main();
            string id = lf.GetTimeId();
            ui.NewSp("贴A" + id);
            ui.NewSp("贴B" + id);
            ui.Run(() =>
            {
                input_rkd f = ui.Open<input_rkd>(main, main.入库单ToolStripMenuItem_Click);
                // The clipboard holds a header line naming 品名 and 数量, then one tab-separated line
                // per product, with lines split by CRLF.
                Clipboard.SetText("品名\t数量\r\n贴A" + id + "\t3\r\n贴B" + id + "\t4");
                ui.Modal<set_copy>(() => ui.Field<ToolStripMenuItem>(f, "粘贴ToolStripMenuItem").PerformClick(), c => ui.Field<but>(c, "butyes").PerformClick());
                dginput d = ui.Field<dginput>(f, "dginput1");
                Assert.Equal("贴B" + id, lf.dgcell_c(d["品名", 1]));
                // Row 1 has 数量 4 and 单价 2 from NewSp, so 金额 is 8. The total tje is 3×2 + 4×2 = 14.
                Assert.Equal(8m, lf.dgcell_n(d["金额", 1]));
                Assert.Equal(14m, ui.Field<txtn>(f, "tje").getvalue());
                ui.Answer(DialogResult.Yes, () => f.Close());
            });
        }

        [Fact]
        public void PastedRowWithMoreCellsThanTheHeaderIsTaken()
        {
            mainform main = ui.Main();
            string id = lf.GetTimeId();
            ui.NewSp("贴C" + id);
            ui.Run(() =>
            {
                input_rkd f = ui.Open<input_rkd>(main, main.入库单ToolStripMenuItem_Click);
                // The data line has three cells against a two-name header. The extra 备注 cell is
                // dropped and the row is still taken.
                Clipboard.SetText("品名\t数量\r\n贴C" + id + "\t5\t备注");
                ui.Modal<set_copy>(() => ui.Field<ToolStripMenuItem>(f, "粘贴ToolStripMenuItem").PerformClick(), c => ui.Field<but>(c, "butyes").PerformClick());
                dginput d = ui.Field<dginput>(f, "dginput1");
                Assert.Equal("贴C" + id, lf.dgcell_c(d["品名", 0]));
                Assert.Equal(5m, lf.dgcell_n(d["数量", 0]));
                ui.Answer(DialogResult.Yes, () => f.Close());
            });
        }

        [Fact]
        public void LayoutDialogsRefuseToHideEveryColumnOrANarrowColumn()
        {
            mainform main = ui.Main();
            ui.Run(() =>
            {
                bb_jh_sum b = ui.Open<bb_jh_sum>(main, main.进货汇总报表ToolStripMenuItem_Click);
                string m = ui.Answer(DialogResult.OK, () => ui.Modal<setwz>(() => ui.Field<ToolStripMenuItem>(b, "设置显示内容ToolStripMenuItem").PerformClick(), s =>
                {
                    // Unticking 显示 on every row and pressing butyes must raise a message and keep
                    // the dialog open.
                    foreach (DataGridViewRow r in ui.Field<dg>(s, "dg1").Rows) r.Cells["显示"].Value = false;
                    ui.Field<but>(s, "butyes").PerformClick();
                    Assert.True(s.Visible);
                }));
                Assert.Contains("请至少选择一个显示列", m);
                // lf.edit must still be 0 after the refusal.
                Assert.Equal(0, lf.edit);
                input_rkd f = ui.Open<input_rkd>(main, main.入库单ToolStripMenuItem_Click);
                m = ui.Answer(DialogResult.OK, () => ui.Modal<setcolumns>(() => ui.Field<ToolStripMenuItem>(f, "toolStripMenuItem16").PerformClick(), s =>
                {
                    DataGridView g = ui.Field<dg>(s, "dg1");
                    // A width of 3 for 规格 is refused the same way, with the dialog left open and
                    // lf.edit still 0.
                    g["宽度", ui.Row(g, "列名", "规格")].Value = "3";
                    ui.Field<but>(s, "butyes").PerformClick();
                    Assert.True(s.Visible);
                }));
                Assert.Contains("宽度不正确", m);
                Assert.Equal(0, lf.edit);
                b.Close();
                f.Close();
            });
        }
    }
}
